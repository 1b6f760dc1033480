/*
 * Uses the skill at the command's index for the addressed unit through SkillMgr. It checks the
 * typed command, the unit, its private skill info and the cooldown and skill entries at that
 * index, logging an error and stopping on any null.
 */
using UnityEngine;

public class SkillCommandAction : ICommandAction
{
	public static void OnCommand(ActionCommand actionCommand)
	{
		if( null == actionCommand )
		{
			DebugFileLogger.LogError("null == actionCommand");
			return;
		}

		SkillCommand skillCmd = actionCommand.command as SkillCommand;
		if( null == skillCmd )
		{
			DebugFileLogger.LogError("null == skillCmd");
			return;
		}

        if( null == actionCommand.unit )
		{
			DebugFileLogger.LogError("null == actionCommand.unit");
			return;
		}

        PrivateSkillIinfo currSkillInfo = actionCommand.unit.privateSkillIinfo;

		if( null == currSkillInfo )
		{
			DebugFileLogger.LogError( "null == privateSkillInfo" );
			return;
		}

		SkillCooltimeInfo skillCooltimeInfo = currSkillInfo.coolTimeInfo[ ( int )skillCmd.skillIndex ];
		if( null == skillCooltimeInfo )
		{
			DebugFileLogger.LogError( "null == skillcooltimeInfo" );
			return;
		}

		SkillInfo.Skill skillInfo = currSkillInfo.skillInfo[ ( int )skillCmd.skillIndex ];
		if( null == skillInfo )
		{
			DebugFileLogger.LogError( "null == skillInfo" );
			return;
		}

        // A skill still on cooldown is a normal refusal, so unlike the null checks it returns
        // without logging.
        if (false == skillCooltimeInfo.canUse)
        {
            return;
        }

        Unit skillUser = actionCommand.unit;

        SkillMgr.instance.UseSkill(skillUser, skillCmd.skillIndex);
	}
}
