/*
 * Shows the end-of-round result panel for the current game mode. After checking for a GameRoom
 * state with a UI root, it picks the PVP or Legion result display on GUIingame according to
 * GameMain's gameSubType. Any other sub type shows nothing.
 */
using UnityEngine;

public class RunDisplayRoundResult : Ev.ExBehaviour
{
    void OnDestroy()
    {
    }
    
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

        if (currentState.uiRoot == null)
            return;

        GUIingame guiingame =(GUIingame)currentState.uiRoot;
        if (null == guiingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }
        
        if(GameMain.instance.gameSubType == GameSubTypes.PVP)      // PVP 결과창 표시
            guiingame.SetPVPResultDisplay();
        else if(GameMain.instance.gameSubType == GameSubTypes.Legion) //군단전 결과창 표시
            guiingame.SetLegionResultDisplay();
    }
}
