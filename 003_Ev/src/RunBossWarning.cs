/*
 * Shows the boss warning on the in-game UI. RunBehaviour requires a current game state of type
 * GameRoom with a UI root, casts that root to GUIingame and calls BossWArning on it. A missing
 * state or a wrong state type logs an error, while a missing UI root returns without logging.
 */
using UnityEngine;

public class RunBossWarning : Ev.ExBehaviour
{
    public float time = 0;
    public float count = 0;

    public override void RunBehaviour(Ev.ExContainer container)
    {
        var currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }

        if (currentState.gameStateType != GameStateTypes.GameRoom)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
            return;
        }

        if (currentState.uiRoot == null) return;

        GUIingame guiingame = (GUIingame)currentState.uiRoot;
        if (null == guiingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }

        guiingame.BossWArning();
    }
}
