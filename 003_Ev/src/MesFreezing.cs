/*
 * Freezing status effect built like the burn effect: Play applies a shader request made from the
 * configured name and time, and Release or Cancel cancel it by name and return the instance to
 * MesMgr's pool. Extends instead refreshes the held request with the new time and re-applies it.
 * When the target's current state action is a BattleMesAction, it also switches that action's
 * animation to the new settings.
 */
using UnityEngine;

public class MesFreezing : Mes
{
	private ShaderDataInfo m_FreezeShaderDataInfo = null;

	public override void Play (bool addEffect = true)
	{
		if (mesInfo.mesType != MesTypes.MesFreezing)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesFreezing");
			return;
		}

		base.Play(addEffect);

		m_FreezeShaderDataInfo = new ShaderDataInfo();
		m_FreezeShaderDataInfo.shaderName = mesInfo.shaderName;
		m_FreezeShaderDataInfo.time = mesInfo.time;

		owner.Target.ApplyShader(m_FreezeShaderDataInfo);
	}
	
	public override void Reverse ()
	{
	}
	
	public override void Pause ()
	{
	}
	
	public override void Resume ()
	{
	}
	
	public override void Stop ()
	{
	}
	
	public override void Release ()
	{
		base.Release ();
		
		ShaderController shaderCtrl = owner.Target.shaderContrl;
		if (shaderCtrl == null)
		{
			DebugFileLogger.LogError("shaderCtrl == null");
			return;
		}
		
		if (null == m_FreezeShaderDataInfo)
		{
			return;
		}
		
		shaderCtrl.CancelShader(m_FreezeShaderDataInfo.shaderName);
		m_FreezeShaderDataInfo = null;
		
		MesMgr.instance.RestoreMes(this);
	}
	
	public override void Cancel()
	{
		base.Cancel ();
		
		ShaderController shaderCtrl = owner.Target.shaderContrl;
		if (shaderCtrl == null)
		{
			DebugFileLogger.LogError("shaderCtrl == null");
			return;
		}
		
		if (null == m_FreezeShaderDataInfo)
		{
			return;
		}
		
		shaderCtrl.CancelShader(m_FreezeShaderDataInfo.shaderName);
		m_FreezeShaderDataInfo = null;
		
		MesMgr.instance.RestoreMes(this);
	}

	public override void Extends (MesInfo.Mes mesInfo)
	{
		base.Extends (mesInfo);
		// Reuses the request built in Play, so Play must have run first; only the time is
		// replaced, and the shader name stays as first configured.
		m_FreezeShaderDataInfo.time = mesInfo.time;
		
		owner.Target.ApplyShader(m_FreezeShaderDataInfo);
		if(this.owner.Target.fsm.currentState.currentAction is BattleMesAction)
		{
			BattleMesAction battleMesAction = this.owner.Target.fsm.currentState.currentAction as BattleMesAction;
			battleMesAction.ChangeMesAnimation(mesInfo);
		}
	}
}
