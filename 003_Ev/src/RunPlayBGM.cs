/*
 * Plays a background track through SoundMgr and can queue a second track after it. Both Initialize
 * overloads set only delay, duration, source, sync and volume; fades, loop and the next-track
 * fields keep their field values. RunBehaviour plays the first track, and if nextSource is set it
 * starts NextSoundPlay. NextSoundPlay waits until SoundMgr has no current BGM, then plays
 * nextSource with its own duration and volume but the same delay, fades and loop.
 */
using UnityEngine;
using System.Collections;
using Ev;

public class RunPlayBGM : ExBehaviour
{
	public float duration				= 0.0f;
	public float bgmDelay				= 0.0f;
	public float nextDuration			= 0.0f;
	public float fadeInTime				= 0.0f;
	public float fadeOutTime			= 0.0f;
	public bool  loop					= false;

	public string source				= string.Empty;
	public bool syncAction				= true;
	public float volume					= 1.0f;

	public string nextSource			= string.Empty;
	public float nextVolume				= 1.0f;

	public RunPlayBGM() {}

	public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
	{
		if(null== behave)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}
		
		bgmDelay				= behave.delay;
		duration				= behave.duration;
		source					= behave.source;
		syncAction				= behave.syncAction;
		volume					= behave.volume;
	}

	public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if(null== behave)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		bgmDelay				= behave.delay;
		duration				= behave.duration;
		source					= behave.source;
		syncAction				= behave.syncAction;
		volume					= behave.volume;

	}

	public override void RunBehaviour(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}
		
		if(null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}
		
		SoundMgr.instance.Play(new PlaySoundInfo()
		                       {
			delay = bgmDelay,
			duration = duration,
			source = source,
			sync = syncAction,
			volume = volume,
			isBGM = true,
			fadeInTime = fadeInTime,
			fadeOutTime = fadeOutTime,
			loop = loop
		});

		//사운드 큐일시만 사용
		if(!string.IsNullOrEmpty(nextSource))
		{
			// The coroutine is started by method name, so renaming NextSoundPlay breaks this call.
			CoroutineEx.StartCoroutineEx(this, "NextSoundPlay", null, null);
		}

	}

	public IEnumerator NextSoundPlay()
	{
		//앞의 bgm이 끊어질때가지 대기
		yield return new WaitForCondition(()=>
	   {
			// Polled until no BGM is current, e.g. after the first track ends or is stopped.
			return SoundMgr.instance.currentBGM == null; 
		}
		);
		
		SoundMgr.instance.Play(new PlaySoundInfo()
		                       {
			delay = bgmDelay,
			duration = nextDuration,
			source = nextSource,
			sync = syncAction,
			volume = nextVolume,
			isBGM = true,
			fadeInTime = fadeInTime,
			fadeOutTime = fadeOutTime,
			loop = loop
		});
	}
}
