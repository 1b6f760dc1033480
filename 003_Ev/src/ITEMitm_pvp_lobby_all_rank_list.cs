/*
 * Row of the all-players PvP ranking list. Its go-friend button reads the 1-based index after '$'
 * in the row's GameObject name and takes the matching GameMain.pvpAllRanker entry, so ...$1 is
 * element 0. It stores that ranker's uid and nickname on GameMain, then requests the user's info
 * unless the uid is below 1. In that case it returns after setting both fields, and logs only when
 * DebugMessage is on.
 */
using UnityEngine;
using System;

public class ITEMitm_pvp_lobby_all_rank_list : UIRootEx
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
        GameMain.instance.currentUserInfoUid = GameMain.instance.pvpAllRanker[(int.Parse(parseString[1]) - 1)].useruid;
        GameMain.instance.currentFriendNickname = GameMain.instance.pvpAllRanker[(int.Parse(parseString[1]) - 1)].nickname;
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
