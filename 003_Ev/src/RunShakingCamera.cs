/*
 * Shakes the camera from start to end over time, with these values copied from either behaviour
 * kind. RunBehaviour requires a living owner. It acts only when that owner's Target has isMe set;
 * other units return quietly. Each run hands CameraMgr a new CameraShakingInfo built from the
 * stored fields.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunShakingCamera : ExBehaviour
{
	public Vector3	start = Vector3.zero;
	public Vector3	end = Vector3.zero;
	public float	time;

	public RunShakingCamera()
	{
	}

	public override void			Initialize(AIList.StateAction.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		start = behave.start;
		end = behave.end;
		time = behave.time;
	}

	public override void			Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		start = behave.start;
		end = behave.end;
		time = behave.time;
	}

	public override void			RunBehaviour(ExContainer container)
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

		if (container.owner.IsAlive == false)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return;
		}

		// Returns without logging, unlike the checks around it, so units without isMe are not
		// treated as errors.
		if (container.owner.Target.isMe == false)
			return ;

		if (null == CameraMgr.instance)
		{
			DebugFileLogger.LogError("null == CameraMgr.instance");
			return;
		}
			
		CameraShakingInfo cameraShakingInfo	= new CameraShakingInfo();
		cameraShakingInfo.start				= start;
		cameraShakingInfo.end				= end;
		cameraShakingInfo.time				= time;

		CameraMgr.instance.Shaking(cameraShakingInfo);
	}
}
