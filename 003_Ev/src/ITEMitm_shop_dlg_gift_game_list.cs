/*
 * Handles picking a gift target in the shop's game-friend list. After checking that the shop state
 * and its GUIshop screen are current, it reads the one-based $N suffix of the row name and shows
 * that row's check mark. It then records friendsList[N-1] as
 * GameMain.instance.currentGiftFirendUid and clears the check marks of the sibling rows.
 */
using JetBrains.Annotations;
using System.Linq;
using UnityEngine;

public class ITEMitm_shop_dlg_gift_game_list : UIRootEx
{
    [UsedImplicitly]
    public void OnButton_btn_game_gift_select(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
            return;
        }
        var currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("null == currentState");
            return;
        }
        if (currentState.gameStateType != GameStateTypes.Shop)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Shop");
            return;
        }
        var guiShop = currentState.uiRoot as GUIshop;
        if (null == guiShop)
        {
            DebugFileLogger.LogError("null == guiShop");
            return;
        }
        var splitStr = new string[2];
        splitStr = gameObject.name.Split('$');
        var checkmarkObject = GetObject("shop/AnchorCenter/dlg_gift/grp_gift_game_list/grp_gift_game_grid/itm_shop_dlg_gift_game_list$" + splitStr[1] + "/btn_game_gift_select/dspr_check");
        if (checkmarkObject == null)
        {
            DebugFileLogger.Log("checkmarkObject == null");
            return;
        }
        // A click on the row that is already checked does nothing.
        if (checkmarkObject.activeSelf)
        {
            return;
        }
        checkmarkObject.SetActive(true);
        // With fewer than two friends, the mark is shown but no uid is recorded and no sibling is
        // cleared.
        if (GameMain.instance.friendsList.Count < 2)
        {
            return;
        }
        // Example: row $2 picks friendsList[1].
        GameMain.instance.currentGiftFirendUid = GameMain.instance.friendsList[int.Parse(splitStr[1]) - 1].useruId;
        var anotherObjects = gameObject.Sibling();
        // Returns without clearing when no sibling has a check mark under its select button.
        if (anotherObjects.Where(x => x.transform.FindChild("btn_game_gift_select").gameObject.transform.FindChild("dspr_check")).Any() == false)
        {
            DebugFileLogger.LogError("false == anotherObjects.Where(x => x.transform.FindChild(btn_game_gift_select).gameObject.transform.FindChild(dspr_check)).Any()");
            return;
        }
        anotherObjects.Each(x => x.transform.FindChild("btn_game_gift_select").gameObject.transform.FindChild("dspr_check").gameObject.SetActive(false));
    }
}
