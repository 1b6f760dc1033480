/*
 * Shows a team skill message for the configured skillIndex on the in-game GUI, and only for the
 * player's own living unit. skillIndex comes from skill behaviour records. The AI overload only
 * checks for null, so AI-configured instances keep -1.
 */
using UnityEngine;

public class RunShowSkillMessage : Ev.ExBehaviour
{
    public int skillIndex = -1;

    public RunShowSkillMessage()
    {

    }

    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if(null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        skillIndex = behave.skillIndex;
    }

    /// <summary>
    /// Checks run in order: container, owner, player-only (isMe), then alive; each failure logs and
    /// stops.
    /// </summary>
    public override void RunBehaviour(Ev.ExContainer container)
    {
        if(null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }
        if(null == container.owner)
        {
            DebugFileLogger.LogError("null == container.owner");
            return;
        }
        if(false == container.owner.Target.isMe)
        {
            DebugFileLogger.LogError("Not Support NPC");
            return;
        }
        if(false == container.owner.IsAlive)
        {
            DebugFileLogger.LogError("false == container.owner.IsAlive");
            return;
        }
        // The current game state is read as GameRoomState, and its uiRoot is cast to GUIingame,
        // whose ShowTeamSkillMessage receives the index.
        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if(null == gameRoomState.uiRoot)
        {
            DebugFileLogger.LogError("null == gameRoomState.uiRoot");
            return;
        }
        GUIingame guiingame = (GUIingame)gameRoomState.uiRoot;
        if (null == guiingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }
        guiingame.ShowTeamSkillMessage(skillIndex);    
    }
}
