/*
 * Fires a named projectile from the owner at the target. RunBehaviour needs a live owner and a
 * live target; a missing target returns without logging. It fetches the projectile object and its
 * info by name from ProjectileMgr, loads the info and sets the rotation to face the target. It
 * then initializes the projectile with both units and plays it.
 */
using UnityEngine;

public class RunPlayProjectile : Ev.ExBehaviour
{
    public EffectRotationDirection m_EffectRotationDirection;
    public string m_ProjectileName = string.Empty;

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        
        this.m_ProjectileName = behave.projectileName;
        this.m_EffectRotationDirection = behave.effectRotationDirection;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (null == container.owner)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (!container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        if (null == container.target)
            return;

        if (!container.target.IsAlive)
        {
            DebugFileLogger.LogError("container.target.IsAlive == false");
            return;
        }

        Projectile runPlayProjectile = ProjectileMgr.instance.GetProjectile(this.m_ProjectileName);
        if (runPlayProjectile == null)
        {
            DebugFileLogger.LogError("runPlayProjectile == null");
            return;
        }

        ProjectileInfo.Projectile projectileInfo = ProjectileMgr.instance.GetProjectileInfo(this.m_ProjectileName);
        if (projectileInfo == null)
        {
            DebugFileLogger.LogError("projectileInfo == null");
            return;
        }

        runPlayProjectile.Load(projectileInfo);

        Vector3 dir = container.target.Target.transform.position - container.owner.Target.transform.position;
        Quaternion lookRotation = Quaternion.LookRotation(dir);
        // All keeps the full look rotation. Y zeroes the quaternion's x and z components, and XY
        // replaces its x component with an angle derived from the height gap. Other values leave
        // the rotation unchanged.
        if (this.m_EffectRotationDirection != EffectRotationDirection.All)
        {
            if (this.m_EffectRotationDirection == EffectRotationDirection.Y)
            {
                lookRotation.x = 0.0f;
                lookRotation.z = 0.0f;
            }
            else if (this.m_EffectRotationDirection == EffectRotationDirection.XY)
            {
                // height is the owner's controller height minus the target's controller height,
                // and dis is the horizontal distance with both y values set to 0.
                var height = container.owner.Target.characterController.height - container.target.Target.characterController.height;

                Vector3 targetPosition = container.target.Target.transform.position;
                Vector3 ownerPosition = container.owner.Target.transform.position;

                targetPosition.y = ownerPosition.y = 0;

                float dis = Vector3.Distance(targetPosition, ownerPosition);

                // Mathf.Tan is applied to the ratio, and the sign comes from height. Example:
                // heights 2 and 1 at distance 4 give Tan(0.25) ≈ 0.255, kept positive; swapping
                // the heights makes height -1, and x becomes -0.255.
                var angle = Mathf.Tan(Mathf.Abs(height) / dis);
                if (height < float.Epsilon)
                    lookRotation.x = angle * -1;
                else
                    lookRotation.x = angle;
            }
        }

        runPlayProjectile.transform.rotation = lookRotation;
        runPlayProjectile.Initialize(container.owner.Target, container.target.Target);
        runPlayProjectile.Play();
    }
}
