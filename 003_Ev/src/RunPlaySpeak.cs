/*
 * Holds speak settings copied from a skill behaviour: a duration, two locale strings and a speak
 * type. The AI-list overload only checks for null and copies nothing. RunBehaviour performs no
 * action, so these fields are not read within this type.
 */
using static AIInfo;
using Ev;
using static SkillInfo;
using UnityEngine;

public class RunPlaySpeak : ExBehaviour
{
	public float		duration;
	public string		manSpeakLocale = string.Empty;
	public string		womanSpeakLocale = string.Empty;
	public SpeakTypes	speakTypes;

	public RunPlaySpeak()
	{
	}

	public override void			Initialize(AIList.StateAction.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}
	}

	public override void			Initialize(SkillInfo.Skill.Expression.Behaviour behave)
	{
		if (behave == null)
		{
			DebugFileLogger.LogError("null == behave");
			return;
		}

		duration = behave.duration;
		manSpeakLocale = behave.manSpeakLocale;
		womanSpeakLocale = behave.womanSpeakLocale;
		speakTypes = behave.speakType;
	}

	public override void			RunBehaviour(ExContainer container)
	{
	}
}
