/*
 * Burn status effect that, when played, builds a shader request from its configured shader name
 * and time and applies it to the owner's target. Release and Cancel cancel that shader by name and
 * hand the instance back to MesMgr's pool.
 */
using UnityEngine;

public class MesBurn : Mes
{
	private ShaderDataInfo m_BurnShaderDataInfo = null;

	public override void Play (bool addEffect = true)
	{
		if (mesInfo.mesType != MesTypes.MesBurn)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesBurn");
			return;
		}

		base.Play(addEffect);

		// Kept so a later Release or Cancel can cancel the same shader name; a null field means
		// nothing has been applied yet.
		m_BurnShaderDataInfo = new ShaderDataInfo();
		m_BurnShaderDataInfo.shaderName = mesInfo.shaderName;
		m_BurnShaderDataInfo.time = mesInfo.time;

		owner.Target.ApplyShader(m_BurnShaderDataInfo);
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

		// Reached when Play never ran or an earlier Release or Cancel cleared the field, so the
		// instance is not handed back to the pool here.
		if (null == m_BurnShaderDataInfo)
		{
			return;
		}

		shaderCtrl.CancelShader(m_BurnShaderDataInfo.shaderName);
		m_BurnShaderDataInfo = null;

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

		if (null == m_BurnShaderDataInfo)
		{
			return;
		}

		shaderCtrl.CancelShader(m_BurnShaderDataInfo.shaderName);
		m_BurnShaderDataInfo = null;

		MesMgr.instance.RestoreMes(this);
	}

	public override void Extends (MesInfo.Mes mesInfo)
	{
		base.Extends (mesInfo);
	}
}
