/// <summary>
/// Slows the owner target by subtracting slowValue percent of its walking and dash speeds, and of
/// their animation speeds, from the matching buff fields. Play stores each amount it subtracts and
/// Reverse adds them back, and both then refresh the current action's animation. Extends and
/// Release both reverse first, then either reapply or hand the instance back to MesMgr.
/// </summary>
public class MesSlowMoveSpeed : Mes
{
	/// <summary>
	/// Holds the amounts Play subtracted, so that Reverse can add back the same values.
	/// </summary>
	private float m_AddWalkingSpeed;
	private float m_AddWalkingAnimationSpeed;

	private float m_AddDashSpeed;
	private float m_AddDashAnimationSpeed;

	public override void Play(bool addEffect = true)
	{
		if(MesTypes.MesSlowMoveSpeed != mesInfo.mesType)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesSlowMoveSpeed");
			return;
		}

		// Each amount is slowValue percent of the base speed: a walkingSpeed of 4 and a slowValue
		// of 25 give 1, which lowers buffWalkingSpeed by 1.
		m_AddWalkingSpeed = owner.Target.walkingSpeed * slowValue / 100f;
		owner.Target.buffWalkingSpeed -= m_AddWalkingSpeed;

		m_AddWalkingAnimationSpeed = owner.Target.walkingAnimationSpeed * slowValue / 100f;
		owner.Target.buffWalkingAnimationSpeed -= m_AddWalkingAnimationSpeed;

		m_AddDashSpeed = owner.Target.dashSpeed * slowValue / 100f;
		owner.Target.buffDashSpeed -= m_AddDashSpeed;

		m_AddDashAnimationSpeed = owner.Target.dashAnimationSpeed * slowValue / 100f;
		owner.Target.buffDashAnimationSpeed -= m_AddDashAnimationSpeed;

		// With no current action the buffs still change but the animation is not refreshed, and
		// Play then skips base.Play.
		var currentAction = owner.Target.fsm.currentState.currentAction;
		if(null == currentAction)
		{
			DebugFileLogger.LogError("currentAction == null");
			return;
		}

		owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName, owner.Target.fsm.currentState.currentAction.animationSpeed);

		base.Play(addEffect);
	}

	public override void Reverse()
	{
		if(MesTypes.MesSlowMoveSpeed != mesInfo.mesType)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesSlowMoveSpeed");
			return;
		}

		owner.Target.buffWalkingSpeed += m_AddWalkingSpeed;
		owner.Target.buffWalkingAnimationSpeed += m_AddWalkingAnimationSpeed;

		m_AddDashSpeed = owner.Target.dashSpeed * slowValue / 100f;
		owner.Target.buffDashSpeed += m_AddDashSpeed;
		owner.Target.buffDashAnimationSpeed += m_AddDashAnimationSpeed;

		m_AddWalkingSpeed = 0;
		m_AddWalkingAnimationSpeed = 0;
		m_AddDashSpeed = 0;
		m_AddDashAnimationSpeed = 0;

		var currentAction = owner.Target.fsm.currentState.currentAction;
		if(null == currentAction)
		{
			DebugFileLogger.LogError("currentAction == null");
			return;
		}

		owner.Target.animationController.UpdateAnimation(owner.Target.fsm.currentState.currentAction.activeAnimationName, owner.Target.fsm.currentState.currentAction.animationSpeed);
	}

	public override void Pause()
	{
		
	}

	public override void Resume()
	{
		
	}

	public override void Stop()
	{
		
	}

	public override void Release()
	{
		Reverse();

		base.Release();
		MesMgr.instance.RestoreMes(this);
	}

	public override void Extends(MesInfo.Mes mesInfo)
	{
		// Undoing the current slow first keeps the reapplied slow under the new info from stacking
		// on the old one.
		Reverse();

		base.Extends(mesInfo);

		Play(false);
	}
}
