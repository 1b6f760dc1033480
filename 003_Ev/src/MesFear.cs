/*
 * Fear status effect with no behaviour of its own: Play checks that the configured type is MesFear
 * before running the base logic, and the other hooks are empty or defer to the base.
 */
using UnityEngine;

public class MesFear : Mes
{
	public override void Play (bool addEffect = true)
	{
		if (mesInfo.mesType != MesTypes.MesFear)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesFear");
			return;
		}

		base.Play(addEffect);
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
		base.Release();
	}

	public override void Extends (MesInfo.Mes mesInfo)
	{
		base.Extends (mesInfo);
	}
}
