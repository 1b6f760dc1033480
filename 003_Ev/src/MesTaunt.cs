/// <summary>
/// Taunt effect that checks its type before base.Play and hands itself back to MesMgr on Release or
/// Cancel.
/// </summary>
public class MesTaunt : Mes
{
	public override void Play(bool addEffect = true)
	{
		if(MesTypes.MesTaunt != mesInfo.mesType)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesTaunt");
			return;
		}

		base.Play(addEffect);
	}

	public override void Reverse()
	{
		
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
		base.Release();

		// Only Release clears the owner target's container target; Cancel does not.
		owner.Target.container.target = null;
		MesMgr.instance.RestoreMes(this);
	}

	public override void Extends(MesInfo.Mes mesInfo)
	{
		base.Extends(mesInfo);
	}

	public override void Cancel()
	{
		base.Cancel();
		MesMgr.instance.RestoreMes(this);
	}
}
