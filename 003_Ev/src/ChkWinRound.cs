/*
 * The win-only form of the round-end check. It applies the same guards: game-room state, a UI
 * root, and no stored PvP result. Only when GameMain.deathTeamTypes is Enemy does it test the
 * enemy party. If no enemy in slots 0 to 2 is alive, it stores PVPResult.Win and returns true. An
 * ally death never triggers it, and while any result is stored every call returns false.
 */
using UnityEngine;
using Ev;
public class ChkWinRound : Ev.ExCondition
{
    public override bool CheckCondition(Ev.ExContainer container)
    {
        // The container is only null-checked; the outcome depends on global state alone.
        if (container == null)
        {
            DebugFileLogger.LogError("null == container");
            return false;
        }
        GameState currentState = GameStateMgr.instance.currentGameState;
        if (currentState == null)
        {
            DebugFileLogger.LogError(" null == currentState");
            return false;
        }
        if (currentState.gameStateType != GameStateTypes.GameRoom)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
            return false;
        }
        // A missing UI root returns false without logging, unlike the other guards.
        if (currentState.uiRoot == null)
        {
            return false;
        }
        GUIingame guiingame = (GUIingame)currentState.uiRoot;
        if (guiingame == null)
        {
            DebugFileLogger.LogError("null == guiingame");
            return false;
        }
        // Any stored result, including one set by another check, turns this condition off.
        if (GameMain.instance.pvpResult != PVPResult.None)
        {
            return false;
        }
        if (GameMain.instance.deathTeamTypes != TeamTypes.None)
        {
            if (GameMain.instance.deathTeamTypes == TeamTypes.Enemy)
            {
                // A missing enemy leader is only logged, and the test below treats it as dead.
                if (GameMain.instance.enemyPlayerParty[0] == null)
                {
                    DebugFileLogger.LogError("GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader] == null");
                }
                // The leader in slot 0 dying is the trigger; slots 1 and 2 then only block the win
                // while alive, and empty slots, slot 0 included, count as dead.
                if (GameMain.instance.enemyPlayerParty[0] == null || !GameMain.instance.enemyPlayerParty[0].isAlive)
                {
                    if (GameMain.instance.enemyPlayerParty[1] != null)
                    {
                        if (GameMain.instance.enemyPlayerParty[1].isAlive)
                        {
                            return false;
                        }
                    }
                    if (GameMain.instance.enemyPlayerParty[2] != null)
                    {
                        if (GameMain.instance.enemyPlayerParty[2].isAlive)
                        {
                            return false;
                        }
                    }
                    // Storing Win here is what blocks every later call at the pvpResult guard.
                    GameMain.instance.pvpResult = PVPResult.Win;
                    return true;
                }
            }
        }
        return false;
    }
}
