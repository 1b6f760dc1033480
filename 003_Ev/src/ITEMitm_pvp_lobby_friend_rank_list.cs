/*
 * Row of the friends-only PvP ranking list, working the same way as the all-rank row but indexing
 * GameMain.pvpFriendsRanker. The go-friend button turns the 1-based number after '$' in the row
 * name into a zero-based index and stores that friend's uid and nickname on GameMain. It then
 * requests the user's info, unless the uid is below 1, in which case the fields stay set but no
 * request is made.
 */
using UnityEngine;
using System;

public class ITEMitm_pvp_lobby_friend_rank_list : UIRootEx
{
    public override void DragFinished()
    {
        UpdateTexture();
    }

    public void OnButton_btn_boss_attack_start(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

    }

    public void OnButton_btn_go_friend_lobby(GameObject btnobject)
    {
        if (!canAcceptEvent)
            return;

        string[] parseString = new string[2];
        parseString = gameObject.name.Split('$');

        if (GameStateMgr.instance.DebugMessage)
        {
            DebugFileLogger.Log("friendId : " + parseString);
        }
        GameMain.instance.currentUserInfoUid = GameMain.instance.pvpFriendsRanker[(int.Parse(parseString[1]) - 1)].useruid;
        GameMain.instance.currentFriendNickname = GameMain.instance.pvpFriendsRanker[(int.Parse(parseString[1]) - 1)].nickname;
        if (GameMain.instance.currentUserInfoUid < 1)
        {
            if (GameStateMgr.instance.DebugMessage)
            {
                DebugFileLogger.LogError("GameMain.instance.currentRecommandFriendUid < 1");
            }
            return;
        }
        GameMain.instance.RequestUserInfo();
    }
}
