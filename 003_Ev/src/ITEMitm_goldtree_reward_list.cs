/*
 * One row of the gold tree reward list. It stores its list index and a receive flag, and its
 * button passes the index to the lobby GUI.
 */
using UnityEngine;

public class ITEMitm_goldtree_reward_list : UIRootEx
{
    bool isCanReceive = false;
    /// <summary>
    /// Stays -1 until index is assigned, and that value would then be passed on.
    /// </summary>
    int myIndex = -1;

    public int index
    {
        get { return myIndex; }
        set { myIndex = value; }
    }

    public bool bCanReceive
    {
        get { return isCanReceive; }
        set { isCanReceive = value; }
    }
    public void OnButton_btn_reward_get(GameObject btnObject)
    {
        // Presses are ignored while the row has event handling turned off.
        if (canAcceptEvent == false)
            return;

        LobbyState lobbyState = (GameStateMgr.instance.currentGameState as LobbyState);
        if (lobbyState == null)
        {
            DebugFileLogger.LogError("lobbyState == null");
            return;
        }

        GUIlobby guiLobby = (lobbyState.uiRoot as GUIlobby);
        if (guiLobby == null)
        {
            DebugFileLogger.LogError("guiLobby == null");
            return;
        }

        // The lobby GUI handles the claim for this row's index.
        guiLobby.GoldTreeGetReward(myIndex);
    }
}
