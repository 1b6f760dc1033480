/// <summary>
/// Stun effect whose own work is a type check before base.Play. Release and Cancel both finish by
/// handing the instance to MesMgr through RestoreMes.
/// </summary>
public class MesStun : Mes
{
	public override void Play(bool addEffect = true)
	{
		if(MesTypes.MesStun != mesInfo.mesType)
		{
			DebugFileLogger.LogError("mesInfo.mesType != MesTypes.MesStun");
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
