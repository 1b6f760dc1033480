/*
 * Starts a striker dash on the owner's unit by attaching a new Striker component to its GameObject
 * and initializing it with settings copied from skill data. The six offset floats are packed into
 * start and end Vector3 offsets, and postSkillIndex is passed on as the Striker's skillIndex. Each
 * run adds another Striker component.
 */
using UnityEngine;

public class RunDoStriker : Ev.ExBehaviour
{
    //필드를 이용해 전략을 파라미터화.
    public int postSkillIndex;

    public float offsetStartPositionX;
    public float offsetStartPositionY;
    public float offsetStartPositionZ;

    public float offsetendPositionX;
    public float offsetendPositionY;
    public float offsetendPositionZ;

    /// <summary>
    /// Holds 1.0 only until the skill Initialize runs, which overwrites it with the data's value.
    /// </summary>
    public float dashMoveSpeed = 1.0f;

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        this.postSkillIndex = behave.postSkillIndex;
        this.offsetStartPositionX = behave.offsetStartPositionX;
        this.offsetStartPositionY = behave.offsetStartPositionY;
        this.offsetStartPositionZ = behave.offsetStartPositionZ;

        this.offsetendPositionX = behave.offsetendPositionX;
        this.offsetendPositionY = behave.offsetendPositionY;
        this.offsetendPositionZ = behave.offsetendPositionZ;

        this.dashMoveSpeed = behave.dashMoveSpeed;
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

        // The owner must exist and be alive before any component is added.
        if (!container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        var striker = container.owner.Target.gameObject.AddComponent<Striker>();
        if (null == striker)
        {
            DebugFileLogger.LogError("null == striker");
            return;
        }

        // The owner's Target becomes the Striker's owner; how the offsets and speed are used is
        // decided inside Striker.
        striker.Initialize(new StrikerInfo()
        {
            dashMoveSpeed = this.dashMoveSpeed,
            offsetStartPosition = new Vector3(this.offsetStartPositionX, this.offsetStartPositionY, this.offsetStartPositionZ),
            offsetEndPosition = new Vector3(this.offsetendPositionX, this.offsetendPositionY, this.offsetendPositionZ),
            owner = container.owner.Target,
            skillIndex = this.postSkillIndex
        });
    }
}
