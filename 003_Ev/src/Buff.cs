/*
 * Abstract base for buff components. Initialize records the owning unit and copies the timing and
 * value settings of a BuffInfo.Buff into public fields, and each subclass decides how Play,
 * Reverse, Pause, Resume, Stop and Release act on them.
 */
using UnityEngine;

public abstract class Buff : MonoBehaviour
{
	public string buffName=string.Empty;
	public string durationEffectName=string.Empty;
	public string durationSoundName=string.Empty;
	public int id;
	public Ev.WeakReferenceEx<Unit> owner = new Ev.WeakReferenceEx<Unit>();
	public BuffTypes bufftype;
	public float delayTime;
	public float buffValue;
	public float duration;
	public float buffTicktime;
	public bool m_Pause = false;
	public bool m_Stop = false;
	public BuffInfo.Buff buffInfo = null;

	public virtual void Initialize( Unit owner, BuffInfo.Buff buff )
	{
		this.owner.Target = owner;
		this.buffInfo = new BuffInfo.Buff();
		// buffInfo keeps the caller's own buff object, while the fields below are copies of its
		// values taken at this call.
		this.buffInfo = buff;
		this.bufftype = buff.buffType;
		this.buffName = buff.buffName;
		this.delayTime = buff.delayTime;
		this.buffValue = buff.buffValue;
		this.duration = buff.duration;
		this.durationEffectName = buff.durationEffect;
		this.durationSoundName = buff.durationSound;
		this.buffTicktime = buff.buffTicktime;
	}

	public abstract void Play();

	public abstract void Reverse();

	public abstract void Pause();

	public abstract void Resume();

	public abstract void Stop();

	public abstract void Release();
	
}
