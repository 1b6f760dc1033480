/*
 * Makes the local player's unit untargetable for a configured time. Skill data supplies canTarget
 * and canTargetTime through Initialize. RunBehaviour checks that the container and its owner
 * exist, that the owner is the local player, is alive and has an AI, then calls DisableCanTarget
 * with canTargetTime.
 */
using UnityEngine;

public class RunCanTarget : Ev.ExBehaviour
{
    [SerializeField]
    public float canTargetTime = 0;

    [SerializeField]
    public bool canTarget = true;

    /// <summary>
    /// This overload only checks for null and copies nothing, so an AI-driven instance keeps the
    /// field defaults, including a canTargetTime of 0.
    /// </summary>
    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        this.canTarget = behave.canTarget;
        this.canTargetTime = behave.canTargetTime;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (container.owner == null)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        // Any owner whose Target has isMe false is rejected with a log before the alive check.
        if (!container.owner.Target.isMe)
        {
            DebugFileLogger.LogError("Not Support NPC");
            return;
        }

        if (!container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        if (container.owner.Target.ai == null)
        {
            DebugFileLogger.LogError("container.owner.Target.ai == null");
            return;
        }

        container.owner.Target.DisableCanTarget(this.canTargetTime);
    }
}
