/*
 * Switches the camera to settings copied from skill data, but only for a living owner whose unit
 * has isMe set. The skill overload of Initialize fills the single RequestCameraInfo instance, and
 * RunBehaviour passes that same instance to CameraMgr.ChangeCamera on every run.
 */
using UnityEngine;

public class RunPlayCameraLerp : Ev.ExBehaviour
{
    [SerializeField] public RequestCameraInfo requestCameraInfo = new RequestCameraInfo();

    public RunPlayCameraLerp()
    {
    }

    /// <summary>
    /// Copies nothing, so requestCameraInfo keeps its default values when the behaviour is set up
    /// from AI data.
    /// </summary>
    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (null == behave) {
            DebugFileLogger.LogError("null == behave");
            return;
        }
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave) {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        requestCameraInfo.cameraMode = behave.cameraMode;
        requestCameraInfo.cameraInputMode = behave.cameraInputMode;
        requestCameraInfo.lerpTime = behave.lerpTime;
        requestCameraInfo.stayTime = behave.stayTime;
        requestCameraInfo.cameraPresetName = behave.cameraPresetName;
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container) {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (null == container.owner) {
            DebugFileLogger.LogError("null == container.owner");
            return;
        }
        
        // owner.Target is read before the IsAlive check. Units with isMe false are logged as
        // unsupported NPCs and get no camera change.
        if (container.owner.Target.isMe == false) {
            DebugFileLogger.LogError("Not Support NPC");
            return;
        }

        if (null == container.owner) {
            DebugFileLogger.LogError("null == container.owner");
            return;
        }

        if (false == container.owner.IsAlive) {
            DebugFileLogger.LogError("false == container.owner.IsAlive");
            return;
        }

        // ChangeCamera is reached only when CameraMgr.instance exists.
        if (CameraMgr.instance == null) {
            DebugFileLogger.LogError("CameraMgr.instance == null");
            return;
        }

        CameraMgr.instance.ChangeCamera(requestCameraInfo);
    }
}
