/*
 * Decides whether a round is over by checking GameStateMgr and GameMain, and ignores the container
 * except for a null check. It goes on only while the current state is the game room, that room has
 * a UI root, and no PvP result has been recorded. GameMain.deathTeamTypes picks which party to
 * inspect. When that party has nobody alive in slots 0 to 2, the method writes the matching PvP
 * result into GameMain and returns true. While that result stays set, later calls stop at the
 * pvpResult guard and return false, and every failed guard also returns false.
 */
using UnityEngine;
using Ev;
/// <summary>
/// Ends the round: true when either party is wiped, setting Lose or Win.
/// </summary>
public class ChkStopRound : Ev.ExCondition
{
    public override bool CheckCondition(Ev.ExContainer container)
    {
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
        // A stored result blocks re-evaluation, so the Lose/Win write below can only happen while
        // pvpResult is still None.
        if (GameMain.instance.pvpResult != PVPResult.None)
        {
            return false;
        }
        // With no death recorded neither party is examined and the method falls through to false.
        if (GameMain.instance.deathTeamTypes != TeamTypes.None)
        {
            if (GameMain.instance.deathTeamTypes == TeamTypes.Ally)
            {
                // A missing leader is only logged; the test that follows counts a null slot 0 the
                // same as a dead leader.
                if (GameMain.instance.currentParty[0] == null)
                {
                    DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Leader] == null");
                }
                // This runs only once the leader is gone. A living member in slot 1 or 2 then
                // keeps the round going, and null slots count as dead. For example, leader dead
                // and slot 1 alive gives false, while leader dead, slot 1 null and slot 2 dead
                // gives Lose.
                if (GameMain.instance.currentParty[0] == null || !GameMain.instance.currentParty[0].isAlive)
                {
                    if (GameMain.instance.currentParty[1] != null)
                    {
                        if (GameMain.instance.currentParty[1].isAlive)
                        {
                            return false;
                        }
                    }
                    if (GameMain.instance.currentParty[2] != null)
                    {
                        if (GameMain.instance.currentParty[2].isAlive)
                        {
                            return false;
                        }
                    }
                    // Recording the result here is a side effect of the check, and it is what
                    // makes later calls return false.
                    GameMain.instance.pvpResult = PVPResult.Lose;
                    return true;
                }
            }
            // Mirrors the ally branch for enemyPlayerParty and records Win instead of Lose.
            if (GameMain.instance.deathTeamTypes == TeamTypes.Enemy)
            {
                if (GameMain.instance.enemyPlayerParty[0] == null)
                {
                    DebugFileLogger.LogError("GameMain.instance.enemyPlayerParty[(int)PartyIndex.Leader] == null");
                }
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
                    GameMain.instance.pvpResult = PVPResult.Win;
                    return true;
                }
            }
        }
        return false;
    }
}
