/*
 * Plays one sound through SoundMgr using delay, duration, source, sync flag and volume copied from
 * either behaviour kind. Both Initialize overloads copy the same five values, so AI and skill
 * definitions behave alike. RunBehaviour builds a fresh PlaySoundInfo on every run and uses the
 * container only for its null check.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunPlaySound : ExBehaviour
{
	public float	duration;
	public float	soundDelay;
	public string	source = string.Empty;
	/// <summary>
	/// Starts as true when no behaviour is copied, and is passed on as the request's sync flag.
	/// </summary>
	public bool		syncAction = true;
	public float	volume = 1f;

	public RunPlaySound()
	{
	}

	public override void			Initialize(AIList.StateAction.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		soundDelay = behave.delay;
		duration = behave.duration;
		source = behave.source;
		syncAction = behave.syncAction;
		volume = behave.volume;
	}

	public override void			Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		soundDelay = behave.delay;
		duration = behave.duration;
		source = behave.source;
		syncAction = behave.syncAction;
		volume = behave.volume;
	}

	public override void			RunBehaviour(ExContainer container)
	{
		if (null == container)
		{
			DebugFileLogger.LogError("null == container");
			return;
		}

		if (null == SoundMgr.instance)
		{
			DebugFileLogger.LogError("null == SoundMgr.instance");
			return;
		}

		SoundMgr.instance.Play(new PlaySoundInfo
		{
			delay = soundDelay,
			duration = duration,
			source = source,
			sync = syncAction,
			volume = volume,
		});
	}
}
