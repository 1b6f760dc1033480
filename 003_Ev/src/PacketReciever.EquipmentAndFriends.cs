/*
 * Handles server responses for equipment install, removal and sale, the friend lists and friend
 * actions, the gift box, shop wallet and potion purchases, party setup, stage retries and the raid
 * server lookup. Each handler decodes the raw bytes into a typed response with GetProtoBuf and
 * branches on its res code. On success it copies the data into shared GameMain.instance state,
 * such as equipment, wallet, quest map, friend lists and party slots. It then notifies whichever
 * state or GUI root GameStateMgr reports as current. Errors go to DefaultResHandle or to a popup
 * whose message is looked up by the result enum's name, and several handlers depend on fields the
 * request side set beforehand, such as currentInvenCharacter, currentInvenEquipment and
 * partyTempInfos.
 */
using System;
using System.Linq;

using UnityEngine;
using lego;

public partial class PacketReciever
	: MonoBehaviour
{
    #region RInstallEquipment
    /// <summary>
    /// equip - RinstallEquipment
    /// </summary>
    /// <param name="packetByte"></param>
    private void OnRequipmentInstall(byte[] arg)
    {
        // Logging is gated by DebugMessage, but the handler body runs either way.
        if (DebugMessage) { DebugFileLogger.Log("OnRequipmentInstall"); }
        // Every later branch reads document.res, so this decode must come first.
        var document = GetProtoBuf<REquipmentInstall>(arg);


        // ITEM_STATUS_INSTALL_ERROR takes the same outer branch as OK. Tutorial progress, quest
        // updates and the party UI refresh still run for it; only the equipment handling in the
        // inner branch differs.
        if (document.res == lego.ItemResult.ITEM_PACKET_RESULT_OK || document.res == ItemResult.ITEM_STATUS_INSTALL_ERROR)
        {
            //튜토리얼 진행
            if (document.complete_tutorial != null &&
                document.complete_tutorial.Count > 0)
            {
                // The completed tutorial list is replaced only when the server sent a non-empty
                // list. A null or empty list leaves tutorial progress as it was.
                TutorialMgr.instance.ReflashCompleteList(document.complete_tutorial);
            }

            // On this code the local equipment list has drifted from the server, so the server's
            // equipment list replaces it instead of applying the install locally.
            if (document.res == ItemResult.ITEM_STATUS_INSTALL_ERROR)
            {
                DebugFileLogger.LogError(" lego.ItemResult.ITEM_STATUS_INSTALL_ERROR");

                //클라이언트 장비 리스트 갱신
                Client.instance.SyncEquipments(document.equipment);
            }
            else
            {
                // The response carries no unit or equipment id for the OK path, so the target unit
                // comes from GameMain state set when the request was sent.
                UnitInfo unitInfo = GameMain.instance.currentInvenCharacter; // 장착하는 유닛
                if (null == unitInfo)
                {
                    DebugFileLogger.LogError("null == unitinfo");
                    // Returning here also skips the quest updates and the party screen refresh
                    // further down, not only the local install.
                    return;
                }

                // The equipment being equipped comes from the same request-time GameMain state as
                // the unit.
                EquipmentData equipment = GameMain.instance.currentInvenEquipment; // 장착하는 장비
                if (null == equipment)
                {
                    DebugFileLogger.LogError("null == equipment");
                    return;
                }

                // The install is applied to local data only after the server reported OK and both
                // the unit and the equipment were found.
                ItemMgr.instance.InstallEquipment(unitInfo, equipment);
            }

            //퀘스트 갱신
            document.quest.Each(x =>
            {
                // Only quest ids already in questMap are updated; unknown ids are ignored. For
                // example, if the server sends ids 10 and 99 and the map holds only 10, only entry
                // 10 is replaced.
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    // The entry is replaced with a new Quest built from the three response fields,
                    // rather than having its existing fields edited.
                    GameMain.instance.questMap[x.quest_id] = new Quest
                    {
                        quest_id = x.quest_id,
                        count = x.count,
                        status = x.status
                    };
                    // Setting this flag once per replaced quest lets the quest list be rebuilt
                    // later, not here.
                    GameMain.instance.needResetQuestList = true;
                }
            });


            // If the player has already left the party screen, the data changes above still stand
            // and only the UI refresh is skipped, with an error logged.
            PartyState partyState = GameStateMgr.instance.currentGameState as PartyState;
            if (partyState == null)
            {
                DebugFileLogger.LogError("partyState == null");
                return;
            }

            GUIparty guiParty = partyState.uiRoot as GUIparty;
            if (guiParty == null)
            {
                DebugFileLogger.LogError("guiParty == null");
                return;
            }

            // Redraws the character info on the party screen so it shows the new equipment.
            guiParty.CharacterInfo();
        }
        else if (document.res == lego.ItemResult.ITEM_DIFFRENT_ERROR) // 클라이언트에 해당 정보가 없음
        {
            //클라이언트 장비 리스트 갱신
            Client.instance.SyncEquipments(document.equipment);
            
            // For ITEM_DIFFRENT_ERROR the local list is resynced first, and the error is still
            // reported to the user afterwards.
            DefaultResHandle(document.res.ToString(), document.res, false);
        }
        else
        {
            // Any other result is only reported, and no local state changes.
            DefaultResHandle(document.res.ToString(), document.res, false);
        }
    }
    #endregion

    #region Requipmentremove
    /// <summary>
    /// equip - Requipmentremove
    /// </summary>
    /// <param name="packetByte"></param>
    private void OnRequipmentClear(byte[] arg)
    {
        // Gated logging, as in the other handlers.
        if (DebugMessage) { DebugFileLogger.Log("OnRequipmentClear"); }
        // Decodes the clear response before any branching on its result.
        var document = GetProtoBuf<REquipmentClear>(arg);

        // Here ITEM_DIFFRENT_ERROR counts as a handled outcome. It resyncs and then refreshes the
        // UI, unlike the install handler, which reports it as an error.
        if (document.res == lego.ItemResult.ITEM_PACKET_RESULT_OK || document.res == lego.ItemResult.ITEM_DIFFRENT_ERROR)
        {
            UnitInfo unitInfo = GameMain.instance.currentInvenCharacter; // 장착하는 유닛
            // Only the unit is null-checked below; the equipment value is passed to ClearEquipment
            // as it is.
            EquipmentData equipment = GameMain.instance.currentInvenEquipment; // 장착하는 장비
            if (null == unitInfo)
            {
                DebugFileLogger.LogError("null == unitinfo");
                // Without a unit, nothing is cleared, synced or refreshed.
                return;
            }

            // On a mismatch, the server's equipment data is applied instead of clearing the
            // equipment locally.
            if (document.res == lego.ItemResult.ITEM_DIFFRENT_ERROR)
            {
                //클라이언트 장비 리스트 갱신
                Client.instance.SyncEquipment(document.equipment);
            }
            else
            {
                // Removes the equipment from the unit in local data after the server reported OK.
                ItemMgr.instance.ClearEquipment(unitInfo, equipment);
            }
            

            // 파티 
            PartyState partyState = GameStateMgr.instance.currentGameState as PartyState;
            // Unlike install, a missing party state or GUI is skipped silently with no error log.
            if (partyState != null)
            {
                GUIparty guiParty = partyState.uiRoot as GUIparty;
                if (guiParty != null)
                {
                    // The unused-equipment view is updated before the character info is redrawn.
                    guiParty.UpdateUnUsingEquipment(unitInfo);
                    guiParty.CharacterInfo();
                }
            }
        }
        else
        {
            // Failed removals are only reported, and local data is left unchanged.
            DefaultResHandle(document.res.ToString(), document.res, false);
        }
    }
    #endregion

    #region RsellEquipment
    /// <summary>
    /// shop - 장비 판매
    /// </summary>
    /// <param name="packetByte"></param>
    private void OnRsellEquipment(byte[] arg)
    {
        // Gated logging for the sell response.
        if (DebugMessage) { DebugFileLogger.Log("OnRsellEquipment"); }

        // The sell response is only handled on the Party state with a UI root. If any check fails,
        // the response bytes are never decoded.
        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        if (currentState.gameStateType != GameStateTypes.Party)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Party");
            return;
        }
        if (currentState.uiRoot == null)
        {
            // A missing UI root returns silently without a log, unlike the other checks.
            return;
        }
        // The root is cast directly to GUIparty, so the checks above are what make this cast
        // expected to succeed.
        GUIparty guiparty = (GUIparty)currentState.uiRoot;
        if (null == guiparty)
        {
            DebugFileLogger.LogError("null == guiparty");
            return;
        }


        // Decoded only after the state checks pass.
        var rsellEquipment = GetProtoBuf<RsellEquipment>(arg);

        if (rsellEquipment.res == lego.sellResult.SELL_PACKET_RESULT_OK)
        {            
            // The sold item is located by the uid of currentInvenEquipment, which was set when the
            // sale was requested, and is then removed from the owned equipment list.
            int index = GameMain.instance.m_EquipmentDatas.FindIndex(x => x.equipmentUid == GameMain.instance.currentInvenEquipment.equipmentUid);
            GameMain.instance.m_EquipmentDatas.RemoveAt(index);

            // Reattaches the focused unit's weapon model, and guiparty.OnCompleteWeaponLoad is
            // passed as the completion callback.
            ItemMgr.instance.AttachWeapon(GameMain.instance.focusingUnit, guiparty.OnCompleteWeaponLoad);


            // Balances are copied field by field, and fame_point maps to famePoint. A response
            // with no wallet leaves all balances unchanged.
            if (null != rsellEquipment.wallet)
            {
                GameMain.instance.clientInfo.wallet.luna = rsellEquipment.wallet.luna;
                GameMain.instance.clientInfo.wallet.silver = rsellEquipment.wallet.silver;
                GameMain.instance.clientInfo.wallet.fp = rsellEquipment.wallet.fp;
                GameMain.instance.clientInfo.wallet.famePoint = rsellEquipment.wallet.fame_point;
            }

            // The party GUI is told of the sale only after the equipment list and wallet are
            // updated.
            guiparty.RecieverSellEquipment();
        }
        else if(rsellEquipment.res < 0)
        {
            // Negative codes are errors whose message is looked up with GetResString by the enum
            // name.
            DebugFileLogger.LogError("rsellEquipment.res : " + rsellEquipment.res);

            // The lookup key is the enum member name, so a message text must exist under that
            // exact name.
            string Message = GameMain.instance.GetResString(rsellEquipment.res.ToString());
            guiparty.RecieverPacket(false, Message);
        }
        else
        {
            // Positive codes other than OK are shown as the raw enum name, without any text
            // lookup.
            DebugFileLogger.LogError("rsellEquipment.res : " + rsellEquipment.res);

            guiparty.RecieverPacket(false, rsellEquipment.res.ToString());
        }
	}
    #endregion


    #region NetWork.cs
    #region RfriendList
    /// <summary>
    /// Rebuilds GameMain.instance.friendsList from the server, then notifies the Friend or
    /// RaidReady state if one of them is current.
    /// </summary>
    private void OnRfriendList(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRfriendList"); }

        // Friend entries are only present when the request succeeded.
        var rFriendList = GetProtoBuf<RfriendList>(arg);

        // 성공시만 받는 리스트
        if (rFriendList.res < 0)
        {
            // For negative codes, a popup appears only if the code's name is also a member of
            // LocalizingTextIndex; otherwise the error is only logged.
            DebugFileLogger.LogError("rFriendList.res != 0 : " + rFriendList.res.ToString());

            if (!Enum.IsDefined(typeof(LocalizingTextIndex), rFriendList.res.ToString()))
            {
                DebugFileLogger.LogError("LocalizingTextIndex is Not Exist " + rFriendList.res.ToString());
                return;
            }
            // The enum name doubles as the localization key.
            string message = GameMain.instance.GetLocaleString(rFriendList.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);

            return;
        }

        if (DebugMessage) { DebugFileLogger.Log(string.Format("rFriendList.res : {0}", rFriendList.res)); }

        // A non-negative code that is still not OK is logged, and the existing friends list is
        // kept.
        if (rFriendList.res != lego.friendResult.FRIEND_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("rFriendList.res != 0");
            return;
        }

        // The list is cleared before it is refilled, so it mirrors the server's response exactly;
        // an empty user_friends leaves it empty.
        GameMain.instance.friendsList.Clear();

        rFriendList.user_friends.Each(x =>
        {
            // Only this list copies fp_endtime into fpendtime; the other friend lists built in
            // this file leave it unset.
            GameMain.instance.friendsList.Add(new FriendInfo
            {
                fpendtime = x.fp_endtime,
                useruId = x.useruid,
                nickName = x.nickname,
                lcharacterId = x.lcharacter_id,
                lastLogin = x.lastlogin,
                lcharacterUid = x.lcharacteruid,
                level = x.level
            });
        });

        // In any other state the list is still updated, but no callback is made. This branch reads
        // currentGameState without a null check.
        if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.Friend)
        {
            FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;
            if (null != friendState)
            {
                friendState.CompleteFriendList();
            }
        }
        else if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidReady)
        {
            RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;

            if (null != raidReadyState)
            {
                raidReadyState.CompleteFriendList();
            }
        }
    }
    #endregion

    #region RrecommendFriendList
    /// <summary>
    /// Builds the recommended friend list and filters out users the player already has a
    /// relationship with.
    /// </summary>
    private void OnRrecommendFriendList(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRrecommendFriendList"); }

        var rRecommendFriendList = GetProtoBuf<RrecommendFriendList>(arg);

        if (DebugMessage) { DebugFileLogger.Log(string.Format("rRecommendFriendList.res : {0}", rRecommendFriendList.res)); }

        // The Friend state check comes before the result check, so an error that arrives outside
        // the Friend state shows no popup.
        FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;
        if (null == friendState)
        {
            DebugFileLogger.Log("null == friendState ");
            return;
        }

        // 리스트 정상 받아옴
        if (rRecommendFriendList.res < 0)
        {
            // Negative codes show a localized error popup and keep the previous recommendations.
            DebugFileLogger.LogError("rRecommendFriendList.res != 0 : " + rRecommendFriendList.res.ToString());
            string message = GameMain.instance.GetLocaleString(rRecommendFriendList.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);

            return;
        }

        // The previous recommendations are discarded before filtering.
        GameMain.instance.recommendFriendList.Clear();

        // This count is logged at warning level on every call, whatever DebugMessage is set to.
        DebugFileLogger.LogWarning("Count : " + rRecommendFriendList.recommend_user.Count);

        
        rRecommendFriendList.recommend_user.Each(x =>
        {
            // A user is skipped if their uid is in requestFriendList or matches any friend's
            // useruId. For example, if the server recommends A, B and C, B is in requestFriendList
            // and C is a friend, only A is added. The result depends on friendsList being up to
            // date.
            if (!GameMain.instance.requestFriendList.Contains(x.useruid) && !GameMain.instance.friendsList.Any(f => f.useruId == x.useruid))
            {
                GameMain.instance.recommendFriendList.Add(new FriendInfo
                {
                    useruId = x.useruid,
                    nickName = x.nickname,
                    lcharacterId = x.lcharacter_id,
                    lastLogin = x.lastlogin,
                    lcharacterUid = x.lcharacteruid,
                    level = x.level
                });
            }
        });

        // The Friend state is notified after filtering, even when no candidates remain.
        friendState.CompleteRrecommendFriendList();
    }
    #endregion

    #region RfriendInviteList
    /// <summary>
    /// Refills the pending invite list for the Friend state.
    /// </summary>
    private void OnRfriendInviteList(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRfriendInviteList"); }

        var rFriendInviteList = GetProtoBuf<RfriendInviteList>(arg);

        if (DebugMessage) { DebugFileLogger.Log(string.Format("rFriendInviteList.res : {0}", rFriendInviteList.res)); }

        // A null current state is logged as an error, while a non-Friend state is only logged at
        // normal level.
        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;
        if (null == friendState)
        {
            DebugFileLogger.Log("null == friendState ");
            return;
        }

        // 성공시 받아옴
		if (rFriendInviteList.res < 0)
        {
            // Errors here show a popup but write no error log.
            string message = GameMain.instance.GetLocaleString(rFriendInviteList.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);

            return;
        }

        // The invite list is cleared and fully rebuilt from user_friends.
        GameMain.instance.friendInviteList.Clear();
        rFriendInviteList.user_friends.Each(x =>
        {
            GameMain.instance.friendInviteList.Add(new FriendInfo
            {
                useruId = x.useruid,
                nickName = x.nickname,
                lcharacterId = x.lcharacter_id,
                lastLogin = x.lastlogin,
                lcharacterUid = x.lcharacteruid,
                level = x.level
            });
        });

        // The Friend state is notified after the list is complete.
        friendState.CompleteFriendInviteList();
    }
    #endregion

    #region RfriendBreaking
    /// <summary>
    /// Handles the result of removing a friend.
    /// </summary>
    private void OnRfriendBreaking(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRfriendBreaking"); }

        var document = GetProtoBuf<RfriendBreaking>(arg);

        if (DebugMessage) { DebugFileLogger.Log("rFriendBreaking.res : " + document.res); }
            
        // Fetched before the result check, so outside the Friend state even errors are dropped
        // after one log line.
        FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;

        if (null == friendState)
        {
            DebugFileLogger.LogError("friendState == null");
            return;
        }

        if (document.res < 0)
        {
            DebugFileLogger.LogError("rFriendBreaking.res < 0");
            // FRIEND_OFFLINE_ERROR shows no popup and gets only the log line above. Every other
            // negative code shows a localized popup.
            if (document.res == lego.friendResult.FRIEND_OFFLINE_ERROR)
            {
            }
            else
            {
                string message = GameMain.instance.GetLocaleString(document.res.ToString());
                PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
            }
            return;
        }

        // Resetting the current page is the only success action; no local friend list is edited in
        // this handler.
        friendState.CurrentPageReset();
    }
    #endregion

    #region RfriendInvite
    /// <summary>
    /// Handles the result of sending a friend invite.
    /// </summary>
    private void OnRfriendInvite(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRfriendInvite"); }

        var rFriendInvite = GetProtoBuf<RfriendInvite>(arg);

        if (DebugMessage) { DebugFileLogger.Log("rFriendInvite.res : " + rFriendInvite.res); }
        if (rFriendInvite.res < 0)
        {
            // Every negative code goes through DefaultResHandle first. The four codes listed next
            // also notify the Friend state.
            DefaultResHandle(rFriendInvite.res.ToString(), rFriendInvite.res, false);

            // These four codes mean the target cannot be invited, such as a missing user or an
            // existing friend or invite. The Friend state gets a dedicated error callback for
            // them.
            if (rFriendInvite.res == lego.friendResult.FRIEND_USER_NOT_FOUND_ERROR ||
                rFriendInvite.res == lego.friendResult.FRIEND_RECV_ALREADY_ERROR ||
                rFriendInvite.res == lego.friendResult.FRIEND_ALREADY_INVITEFRIEND_ERROR ||
                rFriendInvite.res == lego.friendResult.FRIEND_ALREADY_FRIEND_ERROR)
            {
                FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;
                if (null == friendState)
                {
                    DebugFileLogger.LogError("friendState == null");
                    return;
                }

                friendState.FriendInvitePacketError();

                return;
            }
            // Other negative codes stop after the default handling.
            return;
        }

        // The recommendation cache is updated before the state checks, so it happens on every
        // success, even if no matching state is current.
        ResponseCache.instance.UpdateQrecommendFriendListCache();


        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        // Only the Friend, FriendLobby and RaidReady states react; in any other state only the
        // cache update happens.
        if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.Friend)
        {
            FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;
            if (null == friendState)
            {
                DebugFileLogger.LogError("friendState == null");
                return;
            }

            friendState.CompleteInviteFriend();
        }
        else if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.FriendLobby)
        {
            FriendLobbyState friendLobbyState = GameStateMgr.instance.currentGameState as FriendLobbyState;
            if (null == friendLobbyState)
            {
                DebugFileLogger.Log("null == friendLobbyState ");
                return;
            }

            // The lobby gets its own completion callback instead of the Friend state's callback.
            friendLobbyState.RCompleteSendInvite();
        }
        else if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidReady)
        {
            RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
            if (null == raidReadyState)
            {
                DebugFileLogger.Log("null == raidReadyState ");
                return;
            }

            // In RaidReady the confirmation is a popup with FriendInvited text; the popup reuses
            // the ErrTitle text as its title.
            string message = GameMain.instance.GetLocaleString(LocalizingTextIndex.FriendInvited);
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
        }
    }
    #endregion

    #region RfriendAccept
    /// <summary>
    /// Handles accepting a friend request.
    /// </summary>
    private void OnRfriendAccept(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRfriendAccept "); }

        var rFriendAccept = GetProtoBuf<RfriendAccept>(arg);

        if (DebugMessage) { DebugFileLogger.Log("rFriendAccept.res : " + rFriendAccept.res); }

        // Read before the result check but used only on success. If the state is null, the success
        // is not passed on.
        FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;
        if (rFriendAccept.res < 0)
        {
            DebugFileLogger.LogError("rFriendAccept.res < 0");
            // Errors show a localized popup whatever the current state is.
            string message = GameMain.instance.GetLocaleString(rFriendAccept.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);


            return;
        }

        if (null != friendState)
        {
            // Only the Friend state is notified of the accepted request.
            friendState.CompleteAcceptFriend();
        }
    }
    #endregion

    #region RfriendDecline
    /// <summary>
    /// Handles declining a friend request, and follows the same pattern as accept.
    /// </summary>
    private void OnRfriendDecline(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRfriendDecline"); }

        var rFriendDecline = GetProtoBuf<RfriendDecline>(arg);

        if (DebugMessage) { DebugFileLogger.Log("rFriendDecline.res : " + rFriendDecline.res); }

        // Negative codes show a localized popup and end the handler.
        if (rFriendDecline.res < 0)
        {
            DebugFileLogger.LogError("rFriendDecline.res != 0 : " + rFriendDecline.res.ToString());
            string message = GameMain.instance.GetLocaleString(rFriendDecline.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
            return;
        }
        
        // Success reaches the Friend state only if it is current.
        FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;
        if (null != friendState)
        {
            friendState.CompleteDeclineFriend();
        }
    }
    #endregion

    #region OnRNickNameSearch
    /// <summary>
    /// Fills IDSearchList with users found by nickname search.
    /// </summary>
    private void OnRNickNameSearch(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRNickNameSearch"); }

        var rNickNameSearch = GetProtoBuf<RnicknameSearch>(arg);

        if (DebugMessage) { DebugFileLogger.Log(string.Format("rNickNameSearch.res : {0}", rNickNameSearch.res)); }

        // 리스트 정상 받아옴
        if (rNickNameSearch.res != lego.nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("rNickNameSearch.res != 0 : " + rNickNameSearch.res.ToString());
            string message = GameMain.instance.GetLocaleString(rNickNameSearch.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
            return;
        }

        // The search results are stored even when the Friend state is no longer current; only the
        // notification depends on it.
        GameMain.instance.IDSearchList.Clear();
        rNickNameSearch.search_user.Each(x =>
        {
            GameMain.instance.IDSearchList.Add(new FriendInfo
            {
                useruId = x.useruid,
                nickName = x.nickname,
                lastLogin = x.lastlogin,
                lcharacterId = x.lcharacter_id,
                lcharacterUid = x.lcharacteruid,
                level = x.level
            });
        });

        FriendState friendState = GameStateMgr.instance.currentGameState as FriendState;

        if (null == friendState)
        {
            DebugFileLogger.Log("null == friendState ");
            return;
        }

        // The Friend state is told the search results are ready.
        friendState.CompleteSearchFriend();
    }
    #endregion
    #endregion


    #region Rgiftlist
    /// <summary>
    /// 선물함 /Rgiftlist
    /// </summary>
    /// <param name="packetByte"></param>
    private void OnRgiftList(byte[] arg)
    {
        // Handles the gift box list response.
        if (DebugMessage) { DebugFileLogger.Log("OnRgiftList"); }

        var rgiftlist = GetProtoBuf<RgiftList>(arg);


        if (DebugMessage) { DebugFileLogger.Log(string.Format("rRgiftList.res : {0}", rgiftlist.res)); }

        // Negative codes go to the default handler and keep the previous gift list.
        if (rgiftlist.res < 0)
        {
            DefaultResHandle(rgiftlist.res.ToString(), rgiftlist.res, false);
            return;
        }

        // The gift count and each gift's type and title below are logged on every call, whatever
        // DebugMessage is set to.
        DebugFileLogger.Log(string.Format("rRgiftList.giftcount : {0}", rgiftlist.gift.Count));


        // The stored gift list is cleared and rebuilt from this response.
        GameMain.instance.giftInfoList.Clear();

        rgiftlist.gift.Each(x =>
        {
            // atype is copied to an int only to log it.
            int atype_int = x.atype;
            DebugFileLogger.Log(atype_int.ToString());
            DebugFileLogger.Log(x.title);
            // Each gift's fields are copied one to one into GiftInfo.
            GameMain.instance.giftInfoList.Add(new GiftInfo
            {
                giftboxuid = x.giftboxuid,
                wuseruid = x.wuseruid,
                wnickname = x.wnickname,
                wpartyleader = x.wpartyleader,
                title = x.title,
                atype = x.atype,
                aqty = x.aqty,
                id = x.id,
                level = x.level,
                reinforce = x.reinforce,
                awaken = x.awaken,
                gettime = x.gettime
            });
        });

        // This check runs after the gift list has already been stored, so the data stays updated
        // even if it fails.
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GiftBoxState giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;

        if (null == giftBoxState)
        {
            DebugFileLogger.LogError("null == giftBoxState");
            return;
        }

        // Both the state and its GUI must be present before either one is notified.
        GUIgiftbox guiGiftBox = giftBoxState.uiRoot as GUIgiftbox;
        if (null == guiGiftBox)
        {
            DebugFileLogger.LogError("null == guigiftbox");
            return;
        }

        // The count display is refreshed before the state processes the full gift list.
        guiGiftBox.DisplayGiftBoxCount();

        giftBoxState.RecieveAllGiftBox();
    }
    #endregion

	#region RBuyWallet
	/// <summary>
	/// shop - /RBuyWallet
	/// </summary>
	/// <param name="packetByte"></param>
	private void OnRBuyWallet(byte[] arg)
	{
		// Handles buying wallet currency in the shop.
		if(DebugMessage) {DebugFileLogger.Log("OnRBuyWallet");}

        // Outside the shop state the response is dropped before it is decoded.
        ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
        if (null == shopState)
        {
            DebugFileLogger.LogError("shopstate == null");
            return;
        }

        if (shopState.uiRoot != null)
        {
            // UI input is turned back on before the result check, so the shop becomes usable again
            // after success and after failure.
            shopState.uiRoot.canAcceptEvent = true;
        }

		// Decoded only after the shop state is confirmed.
		var rbuyWallet = GetProtoBuf<RbuyWallet>(arg);      

		if(rbuyWallet.res < 0)
		{
            // INK_LIMIT_OVER also syncs the wallet from the response before reporting the error.
            // Every other negative code is only reported.
            switch (rbuyWallet.res)
            {
                case lego.BuyWalletResult.BUYWALLET_INK_LIMIT_OVER_ERROR:
                    {
                        Client.instance.SyncWallet(rbuyWallet.wallet);
                        DefaultResHandle(rbuyWallet.res.ToString(), rbuyWallet.res, false);
                        return;
                    }
                default:
                    DefaultResHandle(rbuyWallet.res.ToString(), rbuyWallet.res, false);
                    return;
            }
		}

		// addItems is cleared and always ends with exactly two entries, add_item_1 then
		// add_item_2.
		GameMain.instance.addItems.Clear();
		GameMain.instance.addItems.Add(rbuyWallet.add_item_1);
		GameMain.instance.addItems.Add(rbuyWallet.add_item_2);

		//퀘스트 갱신
		rbuyWallet.quest.Each(x =>
		{
			// Quest updates follow the same rule as the install handler: only ids already in
			// questMap are replaced.
			if(GameMain.instance.questMap.ContainsKey(x.quest_id))
			{
				GameMain.instance.questMap[x.quest_id] = new Quest
				{
					quest_id = x.quest_id,
					count = x.count,
					status = x.status
				};
				GameMain.instance.needResetQuestList = true;
			}
		});

		// The shop is notified only when the response carries a wallet. With no wallet, the
		// balances and the shop UI stay as they were.
		if(null != rbuyWallet.wallet)
		{
			GameMain.instance.clientInfo.wallet.luna = rbuyWallet.wallet.luna;
			GameMain.instance.clientInfo.wallet.silver = rbuyWallet.wallet.silver;
			GameMain.instance.clientInfo.wallet.fp = rbuyWallet.wallet.fp;
			GameMain.instance.clientInfo.wallet.famePoint = rbuyWallet.wallet.fame_point;

            // Ink values are updated only when the wallet includes an ink record.
            if (null != rbuyWallet.wallet.ink)
            {
                GameMain.instance.clientInfo.wallet.ink.inklastvalue = rbuyWallet.wallet.ink.last_value;
                GameMain.instance.clientInfo.wallet.ink.inklastupdate = rbuyWallet.wallet.ink.last_update;
            }

            // Called after every balance field has been copied.
            shopState.ReciveWallet(true);			
		}
	}
	#endregion

	#region Rpotion
	/// <summary>
	/// shop - /Rpotion
	/// </summary>
	/// <param name="packetByte"></param>
	private void OnRPotion(byte[] arg)
	{
        // Handles buying potions in the shop.
        if (DebugMessage) { DebugFileLogger.Log("OnRPotion"); }

		// Unlike the wallet purchase, the response is decoded before the shop state is checked.
		var rbuyPotion = GetProtoBuf<RbuyPotion>(arg);

        ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
        if (null == shopState)
        {
            DebugFileLogger.LogError("shopstate == null");
            return;
        }

        if (shopState.uiRoot != null)
        {
            // UI input is turned back on before the result is known, matching the wallet purchase.
            shopState.uiRoot.canAcceptEvent = true;
        }

        // Negative codes show a localized popup and leave silver and the potion count unchanged.
        if (rbuyPotion.res < 0)
        {
            DebugFileLogger.LogError("rRPotion != 0");
            string message = GameMain.instance.GetLocaleString(rbuyPotion.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
            return;
        }

        // Both silver and potion_count are applied only when a wallet is present; otherwise
        // potion_count is ignored.
        if (null != rbuyPotion.wallet)
		{
			GameMain.instance.clientInfo.wallet.silver = rbuyPotion.wallet.silver;
			GameMain.instance.PotionCount = rbuyPotion.potion_count;

            // The shop is notified after both values are set.
            shopState.RecivePotion(true);			
		}
	}
	#endregion

	#region OnRsetparty

	/// <summary>
	/// Confirms a party setup by copying the pending slots in partyTempInfos into partyInfos.
	/// </summary>
	private void OnRsetparty(byte[] arg)
	{
        if (DebugMessage) { DebugFileLogger.Log("OnRsetparty"); }

		var rsetparty = GetProtoBuf<Rsetparty>(arg);

        if (DebugMessage) { DebugFileLogger.Log("rsetparty.res : " + rsetparty.res); }

		// On failure the same 5 by 3 copy from partyTempInfos runs before the error popup.
		// Tutorial and quest updates are skipped.
		if(rsetparty.res < 0)
		{
            DebugFileLogger.LogError("rsetparty.res < 0 ");

			// Covers 5 parties with 3 unit slots each, so both arrays must hold at least that many
			// entries.
			for(int i = 0; i < 5; ++i)
			{
				for(int j = 0; j < 3; ++j)
				{
					GameMain.instance.partyInfos[i].unitInfo[j] = GameMain.instance.partyTempInfos[i].unitInfo[j];
				}
			}
            string message = GameMain.instance.GetLocaleString(rsetparty.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
			return;
		}

        //튜토리얼 진행
        if (rsetparty.complete_tutorial != null &&
            rsetparty.complete_tutorial.Count > 0)
        {
            // Tutorial progress is replaced only when the list is non-empty.
            TutorialMgr.instance.ReflashCompleteList(rsetparty.complete_tutorial);
        }

        // Copies 5 × 3 = 15 slot values from the pending party into the live party.
        for (int i = 0; i < 5; ++i)
        {
            for (int j = 0; j < 3; ++j)
            {
                GameMain.instance.partyInfos[i].unitInfo[j] = GameMain.instance.partyTempInfos[i].unitInfo[j];
            }
        }


		//퀘스트 갱신
		rsetparty.quest.Each(x =>
		{
			// Only quest ids already known locally are replaced, and each replacement flags the
			// quest list for a rebuild.
			if(GameMain.instance.questMap.ContainsKey(x.quest_id))
			{
				GameMain.instance.questMap[x.quest_id] = new Quest
				{
					quest_id = x.quest_id,
					count = x.count,
					status = x.status
				};
				GameMain.instance.needResetQuestList = true;
			}
		});
	}


	#endregion

    #region OnRretryEntStage
    /// <summary>
    /// Handles a stage retry; the log call here is not gated by DebugMessage.
    /// </summary>
    void OnRretryEntStage(byte[] arg)
    {
        DebugFileLogger.Log("OnRretryEntStage");

        var document = GetProtoBuf<RretryEntStage>(arg);

        // Requires the GameRoom state with a GUIingame root. If any check fails, the decoded
        // response is ignored.
        GameState currentState = GameStateMgr.instance.currentGameState;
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
        {
            // A missing UI root returns silently without a log.
            return;
        }

        GUIingame guiingame = (GUIingame)currentState.uiRoot;
        if (null == guiingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }

        if (document.res == lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK)
        {
            // The new luna balance comes as a top-level field and is cast to ulong before it is
            // stored.
            GameMain.instance.clientInfo.wallet.luna = (ulong)(document.luna);
            // Re-entry is started only after the balance is updated.
            guiingame.RetryStageEnter();
        }
        else
        {
            DebugFileLogger.Log("rRetryEntStage.res : " + document.res);
            // The failure text is looked up by the enum name of the result.
            string message = GameMain.instance.GetLocaleString(document.res.ToString());

            PopupMgr.instance.Push(new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle),
                message = message,
                okAction = () =>
                {
                    // Dismissing the popup sets isBlockButton to false so the in-game buttons
                    // respond again.
                    guiingame.isBlockButton = false;
                }
            }, null);
        }
    }
    #endregion

    #region RretryInfinityEnt
    /// <summary>
    /// Handles an infinity fight retry with the same state checks as the stage retry.
    /// </summary>
    void OnRretryInfinityFight(byte[] arg)
    {
        var document = GetProtoBuf<RretryInfinityFight>(arg);

        GameState currentState = GameStateMgr.instance.currentGameState;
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
        {
            return;
        }

        GUIingame guiingame = (GUIingame)currentState.uiRoot;
        if (null == guiingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            return;
        }

        if (document.res == lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK)
        {
            // Here luna is read from the nested wallet object rather than from a top-level field.
            GameMain.instance.clientInfo.wallet.luna = document.wallet.luna;
            guiingame.RetryStageEnter();
        }
        else
        {
            DebugFileLogger.Log("rRetryEntStage.res : " + document.res);
            string message = GameMain.instance.GetLocaleString(document.res.ToString());
            // The popup carries no okAction, so isBlockButton is not changed here.
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
        }
    }
    #endregion

    #region RgetRaidServer Because 최대수치변경
    /// <summary>
    /// Resolves the raid server address and token, then switches to the raid lobby.
    /// </summary>
    void OnRgetRaidServer(byte[] arg)
    {
        if (DebugMessage) { DebugFileLogger.Log("OnRgetRaidServer"); }

        var document = GetProtoBuf<RgetRaidServer>(arg);

        // A null decode result is logged and ignored.
        if (null == document)
        {
            DebugFileLogger.LogError("null == rgetRaidServer");
            return;
        }

        // Negative codes show a localized popup, and the state stays as it is.
        if (document.res < 0)
        {
            DebugFileLogger.LogError("rgetRaidServer.res " + document.res);
            string message = GameMain.instance.GetLocaleString(document.res.ToString());
            PopupMgr.instance.Push(new PopupInfo { taskName = GameMain.instance.GetLocaleString(LocalizingTextIndex.ErrTitle), message = message }, null);
            return;
        }


        // The checks that follow expect the current state to be RaidLobby once this call returns.
        GameStateMgr.instance.SetState(GameStateTypes.RaidLobby, true);

        // When joining by invite with a non-zero friendUid, the address comes from raidInviteInfo
        // and only the token from the response. Otherwise the ip, port and token all come from the
        // response.
        if (GameMain.instance.raidInviteCondition && GameMain.instance.raidInviteInfo.friendUid != 0)
        {
            GameMain.instance.raidServerIP = GameMain.instance.raidInviteInfo.ip;
            GameMain.instance.raidServerPort = GameMain.instance.raidInviteInfo.port;
            GameMain.instance.raidToken = document.token;

            GameState currentState = GameStateMgr.instance.currentGameState;
            if (null == currentState)
            {
                DebugFileLogger.LogError(" null == currentState");
                return;
            }
            if (currentState.gameStateType != GameStateTypes.RaidLobby)
            {
                DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.RaidLobby");
                return;
            }

            RaidLobbyState raidLobbyState = GameStateMgr.instance.currentGameState as RaidLobbyState;
            // The invite flow logs in right away; the plain lookup only stores the address for
            // later use.
            raidLobbyState.RaidInviteLogIn();
        }
        else
        {
            GameMain.instance.raidServerIP = document.ip;
            GameMain.instance.raidServerPort = document.port;
            GameMain.instance.raidToken = document.token;
        }
        // The chosen address and token are logged on every call, whatever DebugMessage is set to.
        DebugFileLogger.Log(GameMain.instance.raidServerIP + " " + GameMain.instance.raidServerPort + " " + GameMain.instance.raidToken);
    }
    #endregion


}
