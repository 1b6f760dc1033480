/*
 * Row of the overall infinity ranking. Its button reads the "$N" suffix of the row's name, stores
 * that entry's user uid and nickname in GameMain, and requests that user's info.
 */
using System;
using UnityEngine;

public class ITEMitm_infinity_lobby_all_rank_list : UIRootEx
{
    public override void DragFinished()
    {
        UpdateTexture();
    }

    public void OnButton_btn_go_friend_lobby(GameObject btnobject)
    {
        if (this.canAcceptEvent == false)
            return;

        string[] splitStr = new string[2];
        splitStr = this.gameObject.name.Split('$');

        if (GameStateMgr.instance.DebugMessage)
        { DebugFileLogger.Log("friendId : " + splitStr); }

        // The suffix is 1-based, so "$4" reads infinityGeneralRank[3].
        GameMain.instance.currentUserInfoUid = GameMain.instance.infinityGeneralRank[int.Parse(splitStr[1]) - 1].useruid;
        GameMain.instance.currentFriendNickname = GameMain.instance.infinityGeneralRank[int.Parse(splitStr[1]) - 1].nickname;
        // A uid below 1 stops before the request, but the uid and nickname just written stay in
        // GameMain.
        if (GameMain.instance.currentUserInfoUid < 1)
        {
            if (GameStateMgr.instance.DebugMessage)
            { DebugFileLogger.LogError("GameMain.instance.currentRecommandFriendUid < 1"); }
            return;
        }

        // The request reads currentUserInfoUid, so it must come after the assignments above.
        GameMain.instance.RequestUserInfo();

    }
}
