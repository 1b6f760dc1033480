/*
 * Plays the owner unit's trail object over its current animation, using configured frames, colour,
 * lifetime and widths. Either Initialize overload copies the same six settings from an AI or skill
 * record. RunBehaviour checks the owner and reads the active animation name from the unit's FSM.
 * It then passes everything to trailObject.Play in a TrailObjectInfo.
 */
using UnityEngine;

public class RunTrail : Ev.ExBehaviour
{
    /// <summary>
    /// Start and end frames default to -1 and alive time to 0.07 until Initialize copies values
    /// over them.
    /// </summary>
    public float trailStartFrame = -1f;
    public float trailEndFrame = -1f;
    public Color trailColor = Color.white;
    public float trailAliveTime = 0.07f;
    public float trailStartWidth = 1f;
    public float trailEndWidth = 1f;

    public RunTrail()
    {

    }

    /// <summary>
    /// A null record is logged and leaves the defaults in place.
    /// </summary>
    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if(null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        trailStartFrame = behave.trailStartFrame;
        trailEndFrame = behave.trailEndFrame;
        trailColor = behave.trailColor;
        trailAliveTime = behave.trailAliveTime;
        trailStartWidth = behave.trailStartWidth;
        trailEndWidth = behave.trailEndWidth;
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if(null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        trailStartFrame = behave.trailStartFrame;
        trailEndFrame = behave.trailEndFrame;
        trailColor = behave.trailColor;
        trailAliveTime = behave.trailAliveTime;
        trailStartWidth = behave.trailStartWidth;
        trailEndWidth = behave.trailEndWidth;
    }
    /// <summary>
    /// Owner problems are logged, but a unit lacking a trail object, FSM, current state or
    /// animation name returns silently.
    /// </summary>
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if(null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if(null == container.owner)
        {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (false == container.owner.IsAlive)
        {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        if (null == container.owner.Target.trailObject)
        {
            return;
        }
        if(null == container.owner.Target.fsm)
        {
            return;
        }
        if (null == container.owner.Target.fsm.currentState)
        {
            return;
        }
        // The animation name comes from the current state's current action, and the trail is tied
        // to that animation by name.
        string animationName = container.owner.Target.fsm.currentState.currentAction.activeAnimationName;

        if (string.IsNullOrEmpty(animationName))
        {
            return;
        }

        // The fields are copied into a new TrailObjectInfo on every run.
        TrailObjectInfo trailObjectInfo = new TrailObjectInfo();
        trailObjectInfo.animationName = animationName;
        trailObjectInfo.startFrame = trailStartFrame;
        trailObjectInfo.endFrame = trailEndFrame;
        trailObjectInfo.color = trailColor;
        trailObjectInfo.aliveTime = trailAliveTime;
        trailObjectInfo.startWidth = trailStartWidth;
        trailObjectInfo.endWidth = trailEndWidth;
        container.owner.Target.trailObject.Play(trailObjectInfo);
    }
}
