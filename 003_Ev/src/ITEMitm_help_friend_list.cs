/*
 * Handles the two buttons on one helper-friend row of the adventure-ready dialog. The row's
 * GameObject name ends in "$N", where N is a 1-based position in GameMain.instance.friendsList.
 * One button starts the stage with that friend, and the other moves the select marker to this row.
 */
using System.Linq;
using UnityEngine;

public class ITEMitm_help_friend_list : UIRootEx
{
    public void OnButton_btn_with_go(GameObject btnobject)
    {
        if (this.canAcceptEvent == false)
            return;

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("null == currentState");
            return;
        }

        // Entering a stage is only allowed from the AdventureReady state, whose UI root must be
        // GUIadv_adventureready.
        if (currentState.gameStateType != GameStateTypes.AdventureReady)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.AdventureReady");
            return;
        }

        GUIadv_adventureready adventureReady = currentState.uiRoot as GUIadv_adventureready;
        if (null == adventureReady)
        {
            DebugFileLogger.LogError("null == adventureReady");
            return;
        }

        string[] splitStr;
        // The name suffix after "$" is 1-based, so "$3" selects friendsList[2].
        splitStr = this.gameObject.name.Split('$');

        // Both uids are narrowed from their stored type to int before they are passed on.
        int useruid = (int)GameMain.instance.friendsList[int.Parse(splitStr[1]) - 1].useruId;
        int unituid = (int)GameMain.instance.friendsList[int.Parse(splitStr[1]) - 1].lcharacterUid;


        DebugFileLogger.Log("Stage Enter With Friend // [FriendUser Uid] : " + useruid + " [FriendUnit Uid] : " + unituid);


        adventureReady.Enter2Stage(useruid, unituid);
    }

    public void OnButton_btn_help_friend_list(GameObject btnobject)
    {
        if (this.canAcceptEvent == false)
            return;

        string[] splitStr = new string[2];
        splitStr = this.gameObject.name.Split('$');

        // The marker is found by a path built from this row's own name suffix.
        GameObject selectBtnObject = GetObject("itm_adv_ready_dlg_help_friend_list$" + splitStr[1] + "/dspr_select");

        if (selectBtnObject.activeInHierarchy)
        {
            selectBtnObject.SetActive(false);
        }
        else
        {
            selectBtnObject.SetActive(true);
        }

        var anotherObjects = this.gameObject.Sibling();

        // Returns when no sibling has a dspr_select child, leaving only this row's toggle applied.
        if (!anotherObjects.Where(x => x.transform.FindChild("dspr_select")).Any())
        {
            DebugFileLogger.LogError("!anotherObjects.Where(x => x.transform.FindChild(dspr_select)).Any()");
            return;
        }

        // Clears the marker on the siblings so that only this row can keep one lit.
        anotherObjects.Each(x => x.transform.FindChild("dspr_select")
                       .gameObject.SetActive(false));
    }
}
