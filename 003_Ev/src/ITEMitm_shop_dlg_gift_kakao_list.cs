/*
 * Handles picking a gift target in the shop's Kakao friend list, the same way as the game-friend
 * list. After checking that the shop state and its GUIshop screen are current, it reads the
 * one-based $N suffix of the row name and shows that row's check mark. It then records
 * kakaoFriendList[N-1]'s useruid and MemberNo as the current gift target and clears the sibling
 * rows' check marks.
 */
using JetBrains.Annotations;
using System.Linq;
using UnityEngine;

public class ITEMitm_shop_dlg_gift_kakao_list : UIRootEx
{
    /// <summary>
    /// Refreshes the row's texture after the list stops dragging.
    /// </summary>
    public override void DragFinished()
    {
        UpdateTexture();
    }

    [UsedImplicitly]
    public void OnButton_btn_kakao_gift_select(GameObject btnobject)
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
        var checkmarkObject = GetObject("shop/AnchorCenter/dlg_gift/grp_gift_kakao_list/grp_gift_kakao_grid/itm_shop_dlg_gift_kakao_list$" + splitStr[1] + "/btn_kakao_gift_select/dspr_check");
        if (checkmarkObject == null)
        {
            DebugFileLogger.Log("checkmarkObject == null");
            return;
        }
        // An already checked row ignores the click.
        if (checkmarkObject.activeSelf)
        {
            return;
        }
        checkmarkObject.SetActive(true);
        // With fewer than two friends, the check mark stays shown but no gift target is stored and
        // the siblings keep their marks.
        if (GameMain.instance.kakaoFriendList.Count < 2)
        {
            return;
        }
        // The uid and the member number come from the same entry N-1, so row $1 uses
        // kakaoFriendList[0] for both.
        GameMain.instance.currentGiftFirendUid = GameMain.instance.kakaoFriendList[int.Parse(splitStr[1]) - 1].useruid;
        GameMain.instance.currentGiftMemberNo = GameMain.instance.kakaoFriendList[int.Parse(splitStr[1]) - 1].MemberNo;
        var anotherObjects = gameObject.Sibling();
        if (anotherObjects.Where(x => x.transform.FindChild("btn_kakao_gift_select").gameObject.transform.FindChild("dspr_check")).Any() == false)
        {
            DebugFileLogger.LogError("false == anotherObjects.Where(x => x.transform.FindChild(btn_kakao_gift_select).gameObject.transform.FindChild(dspr_check)).Any()");
            return;
        }
        anotherObjects.Each(x => x.transform.FindChild("btn_kakao_gift_select").gameObject.transform.FindChild("dspr_check").gameObject.SetActive(false));
    }
}
