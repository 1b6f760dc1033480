/*
 * Handles the server packets for solo raids and multiplayer raid rooms, from room entry through
 * readiness, game start, in-game unit actions and the clear result. Each handler decodes its bytes
 * with GetProtoBuf, returns when that gives null, and treats result codes below the packet's OK
 * value as errors, mostly shown as a localized popup. The entry handlers copy the server wallet
 * into GameMain.instance.clientInfo, rebuild per-slot PartyInfo from character_master, refresh
 * known quests and switch to the GameRoom state. They share GameMain.instance fields such as
 * raidUsers, raidUserPartyInfo and currentPartyInfo: OnNRoomStart fills raidUsers, which
 * OnNRoomReady later updates by user id, and OnREntSoloRaid expects soloRaidUserUid to be filled
 * beforehand and clears it when done. Move, chase and skill packets from the local user are
 * ignored, and other users' actions become commands or FSM actions on their units.
 */
using System;
using System.IO;
using System.Linq;
using Ev;
using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
    /// <summary>
    /// Handles the solo raid entry reply. On success it syncs the wallet, puts the local party in
    /// slot 0, adds one RaidUser and PartyInfo per support party, refreshes quests, records battle
    /// info and enters the GameRoom state. Each failed check logs and returns, and whatever was
    /// written before it stays in place.
    /// </summary>
    private void OnREntSoloRaid(byte[] arg)
    {
        if (DebugMessage) {
            DebugFileLogger.Log("OnNRoomStart");
            NGUIDebug.Log("OnNRoomStart");
        }

        lego.REntSoloRaid rEntSoloRaid = GetProtoBuf<lego.REntSoloRaid>(arg);
        if (rEntSoloRaid == null)
            return;
        // The clock is synced from server_time before the result is checked, so even a rejected
        // entry updates the client's UTC reference.
        GameTime.SetUTCStandard(rEntSoloRaid.server_time);
        // Result codes below ENTER_SOLORAID_PACKET_RESULT_OK are failures. After handling one, the
        // method returns without touching any raid state.
        if (rEntSoloRaid.res < lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_RESULT_OK)
        {
            switch (rEntSoloRaid.res)
            {
                // 재화 부족
                case lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOT_ENOUGH_ERROR:
                    // For this code only the wallet is resynced from the reply, and
                    // DefaultResHandle is not called.
                    Client.instance.SyncWallet(rEntSoloRaid.wallet); break;
                default:
                    DefaultResHandle(rEntSoloRaid.res.ToString(), rEntSoloRaid.res); break;
            }

            return;
        }

        // Each of the four checks below guards a dereference in the wallet copy. Any missing
        // object ends entry before any client wallet field is changed.
        if (rEntSoloRaid.wallet == null)
        {
            DebugFileLogger.LogError("null == rEntSoloRaid.wallet");
            return;
        }

        if (rEntSoloRaid.wallet.ink == null)
        {
            DebugFileLogger.LogError("null == rEntSoloRaid.wallet.ink");
            return;
        }

        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        if (GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return;
        }

        // Ink fields are copied only when the client already holds an ink object; no new one is
        // created here.
        if (null != GameMain.instance.clientInfo.wallet.ink)
        {
            GameMain.instance.clientInfo.wallet.ink.inklastvalue = rEntSoloRaid.wallet.ink.last_value;
            GameMain.instance.clientInfo.wallet.ink.inklastupdate = rEntSoloRaid.wallet.ink.last_update;
        }

        if (null != GameMain.instance.clientInfo.wallet.raidTicket && null != rEntSoloRaid.wallet.raid_ticket)
        {
            // raid_ticket is copied only when both the server and the client side have it.
            GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = rEntSoloRaid.wallet.raid_ticket.last_value;
            GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = rEntSoloRaid.wallet.raid_ticket.last_update;
        }
        // silver, fp and luna overwrite the client values outright; they are not added to them.
        GameMain.instance.clientInfo.wallet.silver = rEntSoloRaid.wallet.silver;
        GameMain.instance.clientInfo.wallet.fp = rEntSoloRaid.wallet.fp;
        GameMain.instance.clientInfo.wallet.luna = rEntSoloRaid.wallet.luna;
        // Slot 0 holds the local player. Its PartyInfo is created on demand and its three units
        // come from currentPartyInfo positions 0 to 2. This runs before the raidUsers count check,
        // so it stays set even if that check ends entry.
        if (null == GameMain.instance.raidUserPartyInfo[0]) GameMain.instance.raidUserPartyInfo[0] = new PartyInfo();
        GameMain.instance.raidUserPartyInfo[0].unitInfo[0] = GameMain.instance.currentPartyInfo[0];
        GameMain.instance.raidUserPartyInfo[0].unitInfo[1] = GameMain.instance.currentPartyInfo[1];
        GameMain.instance.raidUserPartyInfo[0].unitInfo[2] = GameMain.instance.currentPartyInfo[2];
        // At this point raidUsers must hold exactly one entry, the local user. Support users are
        // appended after it, so any other count stops entry.
        if (GameMain.instance.raidUsers.Count() != 1)
        {
            DebugFileLogger.LogError("GameMain.instance.raidUsers.Count != 1");
            return;
        }
        // The single entry takes slot 0, which matches the party placed in raidUserPartyInfo[0]
        // above.
        GameMain.instance.raidUsers.FirstOrDefault().slot = 0;
        lego.RaidUser user = null;
        DebugFileLogger.Log("rEntSoloRaid.support_partys count : " + rEntSoloRaid.support_partys.Count());
        // Each support party takes the uid at its own position in soloRaidUserUid, so that list
        // needs at least as many entries. For example, 3 support parties with only 2 uids would
        // index past the end, so entry stops here instead.
        if (GameMain.instance.soloRaidUserUid.Count() < rEntSoloRaid.support_partys.Count())
        {
            DebugFileLogger.LogError("GameMain.instance.soloRaidUserUid.Count() <rEntSoloRaid.support_partys.Count()");
            return;
        }
        rEntSoloRaid.support_partys.Each((x) =>
        {
            PartyInfo partyInfo = new PartyInfo();
            // useruid is the uid at the same index as x in support_partys; the second support
            // party (index 1) takes soloRaidUserUid[1]. The slot comes straight from the packet.
            user = new lego.RaidUser()
            {
                useruid = GameMain.instance.soloRaidUserUid[rEntSoloRaid.support_partys.FindIndex((y) => y == x)],
                lcharacter = x.lcharacter,
                p1character = x.p1character,
                p2character = x.p2character,
                slot = x.slot
            };
            GameMain.instance.raidUsers.Add(user);

            // A missing leader is logged, but the party is still stored, with unitInfo[0] left as
            // PartyInfo has it by default.
            if (null == x.lcharacter)
            {
                DebugFileLogger.LogError("null == x.lcharacter");
            }
            else
            {
                // The packet stats override the master values from UnitInfo.Create. hp and maxHP
                // both take character_hp, so the unit starts at full health. If the character id
                // is not in character_master, this position is left unset.
                lego.CHARACTER_MASTER __character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x.lcharacter.character_id);
                if (null != __character)
                {
                    partyInfo.unitInfo[0] = UnitInfo.Create(__character);
                    partyInfo.unitInfo[0].criticalPower = x.lcharacter.character_critical;
                    partyInfo.unitInfo[0].attackPower = x.lcharacter.character_ap;
                    partyInfo.unitInfo[0].defencePoint = x.lcharacter.character_dp;
                    partyInfo.unitInfo[0].hp = x.lcharacter.character_hp;
                    partyInfo.unitInfo[0].maxHP = x.lcharacter.character_hp;
                    partyInfo.unitInfo[0].weaponId = x.lcharacter.weapon_id;
                    partyInfo.unitInfo[0].partySlot.Add(0);
                    partyInfo.unitInfo[0].partyIndex = 0;
                }
            }

            // Partner units are optional: a null p1character or p2character is skipped without a
            // log.
            if (null != x.p1character)
            {
                lego.CHARACTER_MASTER __character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x.p1character.character_id);
                if (null != __character)
                {
                    partyInfo.unitInfo[1] = UnitInfo.Create(__character);
                    partyInfo.unitInfo[1].criticalPower = x.p1character.character_critical;
                    partyInfo.unitInfo[1].attackPower = x.p1character.character_ap;
                    partyInfo.unitInfo[1].defencePoint = x.p1character.character_dp;
                    partyInfo.unitInfo[1].hp = x.p1character.character_hp;
                    partyInfo.unitInfo[1].maxHP = x.p1character.character_hp;
                    partyInfo.unitInfo[1].weaponId = x.p1character.weapon_id;
                    partyInfo.unitInfo[1].partySlot.Add(0);
                    partyInfo.unitInfo[1].partyIndex = 1;
                }
            }

            if (null != x.p2character)
            {
                lego.CHARACTER_MASTER __character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x.p2character.character_id);
                if (null != __character)
                {
                    partyInfo.unitInfo[2] = UnitInfo.Create(__character);
                    partyInfo.unitInfo[2].criticalPower = x.p2character.character_critical;
                    partyInfo.unitInfo[2].attackPower = x.p2character.character_ap;
                    partyInfo.unitInfo[2].defencePoint = x.p2character.character_dp;
                    partyInfo.unitInfo[2].hp = x.p2character.character_hp;
                    partyInfo.unitInfo[2].maxHP = x.p2character.character_hp;
                    partyInfo.unitInfo[2].weaponId = x.p2character.weapon_id;
                    partyInfo.unitInfo[2].partySlot.Add(0);
                    partyInfo.unitInfo[2].partyIndex = 2;
                }
            }
            // The party is stored by its server slot, so a later party with the same slot replaces
            // an earlier one.
            GameMain.instance.raidUserPartyInfo[x.slot] = partyInfo;
            DebugFileLogger.Log(x.slot.ToString());
        }
        );

        // Only quests already tracked in questMap are replaced, and unknown quest ids are ignored.
        // needResetQuestList is set whenever a tracked quest changes.
        rEntSoloRaid.quest.Each((x) =>
        {
            if (GameMain.instance.questMap.ContainsKey(x.quest_id))
            {
                GameMain.instance.questMap[x.quest_id] = new lego.Quest() { quest_id = x.quest_id, count = x.count, status = x.status };
                GameMain.instance.needResetQuestList = true;
            }
        });

        // START_TIME is read from the client clock at entry, not from the packet.
        GameMain.instance.AddBattleInfo(BattleInfo_Index.START_TIME, GameTime.GetCurrntUTCTime());
        GameMain.instance.AddBattleInfo(BattleInfo_Index.BLESS_TYPE, rEntSoloRaid.bless_id);

        // The uid list is used up by the support-party mapping above and emptied here, so the next
        // solo raid entry needs it filled again.
        GameMain.instance.soloRaidUserUid.Clear();
        GameStateMgr.instance.SetState(GameStateTypes.GameRoom);
    }

    /// <summary>
    /// Handles the solo raid result. Errors show a popup; otherwise quests are refreshed and the
    /// in-game GUI shows the result with a win flag and the first reward.
    /// </summary>
    private void OnRSoloRaidResult(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRSoloRaidResult");
            NGUIDebug.Log("OnRSoloRaidResult");
        }

        lego.RSoloRaidResult rSoloRaidResult = GetProtoBuf<lego.RSoloRaidResult>(arg);
        if (rSoloRaidResult == null)
            return;

        // The popup message is looked up by the enum name of the result code, so each error code
        // is shown through its own locale entry.
        if (rSoloRaidResult.res < lego.SoloRaidResult.SOLORAID_RESULT_PACKET_OK)
        {
            NGUIDebug.Log("rSoloRaidResult.res != 0");
            DebugFileLogger.LogError("rSoloRaidResult.res != 0" + rSoloRaidResult.res);
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rSoloRaidResult.res.ToString())
            }, null);
            return;
        }

        rSoloRaidResult.quest.Each((x) =>
        {
            if (GameMain.instance.questMap.ContainsKey(x.quest_id))
            {
                GameMain.instance.questMap[x.quest_id] = new lego.Quest() { quest_id = x.quest_id, count = x.count, status = x.status };
                GameMain.instance.needResetQuestList = true;
            }
        });


        // The result is shown only when the current root UI is a GUIingame; otherwise nothing is
        // shown after the quest update.
        GUIingame gui = GameMain.instance.GetCurrentRoot() as GUIingame;
        if (null != gui)
        {
            // Codes below OK have already returned, so here LOSE passes false and every other
            // remaining code passes true. FirstOrDefault gives null when reward is empty. The
            // array is matched by position to the coroutine named by the string.
            if (rSoloRaidResult.res == lego.SoloRaidResult.SOLORAID_RESULT_LOSE)
            {
                CoroutineEx.StartCoroutineEx(gui, "ShowSoloRaidResult", new object[] { false, rSoloRaidResult.reward.FirstOrDefault() }, null);
            }
            else
            {
                CoroutineEx.StartCoroutineEx(gui, "ShowSoloRaidResult", new object[] { true, rSoloRaidResult.reward.FirstOrDefault() }, null);
            }
        }
    }

    /// <summary>
    /// Handles the room start. It replaces raidUsers with the server list and syncs the wallet. It
    /// builds PartyInfo for other users and puts the room's bless and enchant data on the local
    /// party. It then refreshes quests, resets every user's state and enters the GameRoom state.
    /// </summary>
    private void OnNRoomStart(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNRoomStart");
        }

        lego.NRoomStart nRoomStart = GetProtoBuf<lego.NRoomStart>(arg);
        if (nRoomStart == null)
            return;

        if (nRoomStart.res < lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("nRoomStart.res != 0" + nRoomStart.res);
            // The popup is shown only when the result name is also a LocalizingTextIndex member;
            // otherwise the error is logged and no popup appears.
            if (!(Enum.IsDefined(typeof(LocalizingTextIndex), nRoomStart.res.ToString())))
            {
                DebugFileLogger.LogError("Enum Type is Not Match : " + nRoomStart.res.ToString());
                return;
            }
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nRoomStart.res.ToString())
            }, null);
            return;
        }
        //Room 들어오는 패킷
        ulong meUId = GameMain.instance.clientInfo.useruId;
        // raidUsers is replaced before the wallet checks, so it already holds the new room list
        // even when a later check returns.
        GameMain.instance.raidUsers = nRoomStart.user;

        //Green Ink 정보 복제
        if (nRoomStart.wallet == null)
        {
            DebugFileLogger.LogError("null == nRoomStart.wallet");
            return;
        }

        if (nRoomStart.wallet.ink == null)
        {
            DebugFileLogger.LogError("null == nRoomStart.wallet.ink");
            return;
        }

        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        if (GameMain.instance.clientInfo.wallet == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
            return;
        }

        if (null != GameMain.instance.clientInfo.wallet.ink)
        {
            GameMain.instance.clientInfo.wallet.ink.inklastvalue = nRoomStart.wallet.ink.last_value;
            GameMain.instance.clientInfo.wallet.ink.inklastupdate = nRoomStart.wallet.ink.last_update;
        }

        if (null != GameMain.instance.clientInfo.wallet.raidTicket && null != nRoomStart.wallet.raid_ticket)
        {
            GameMain.instance.clientInfo.wallet.raidTicket.inklastvalue = nRoomStart.wallet.raid_ticket.last_value;
            GameMain.instance.clientInfo.wallet.raidTicket.inklastupdate = nRoomStart.wallet.raid_ticket.last_update;
        }

        GameMain.instance.clientInfo.wallet.silver = nRoomStart.wallet.silver;
        GameMain.instance.clientInfo.wallet.fp = nRoomStart.wallet.fp;
        GameMain.instance.clientInfo.wallet.luna = nRoomStart.wallet.luna;
        // Each user other than the local one gets a fresh PartyInfo built from its packet
        // characters. The local user keeps currentPartyInfo and only takes the room's bless and
        // enchant data.
        nRoomStart.user.Each(x =>
        {
            DebugFileLogger.Log("x ? " + x.bless_id);
            // lcharacter is logged here only when present; it is checked again further down.
            if (null != x.lcharacter)
                DebugFileLogger.Log("defencepoint : " + x.lcharacter.character_dp);
            // The user is compared with meUId, which is read from clientInfo before any of the
            // checks above.
            if (x.useruid != meUId)
            {
                PartyInfo partyInfo = new PartyInfo();

                if (null == x.lcharacter)
                {
                    DebugFileLogger.LogError("null == x.lcharacter");
                }
                else
                {
                    lego.CHARACTER_MASTER __character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x.lcharacter.character_id);
                    if (null != __character)
                    {
                        partyInfo.unitInfo[0] = UnitInfo.Create(__character);
                        partyInfo.unitInfo[0].criticalPower = x.lcharacter.character_critical;
                        partyInfo.unitInfo[0].attackPower = x.lcharacter.character_ap;
                        partyInfo.unitInfo[0].defencePoint = x.lcharacter.character_dp;
                        partyInfo.unitInfo[0].hp = x.lcharacter.character_hp;
                        partyInfo.unitInfo[0].maxHP = x.lcharacter.character_hp;
                        partyInfo.unitInfo[0].weaponId = x.lcharacter.weapon_id;
                        partyInfo.unitInfo[0].partySlot.Add(0);
                        partyInfo.unitInfo[0].partyIndex = 0;
                        // The fields match the solo raid build, plus the owning user's bless_id
                        // and enchant ids, which all three of that user's units share. A null
                        // enchant_id leaves enchantIds as UnitInfo.Create set them.
                        partyInfo.unitInfo[0].blessId = x.bless_id;
                        if (null != x.enchant_id)
                            partyInfo.unitInfo[0].enchantIds = x.enchant_id.ToArray();
                        else
                            DebugFileLogger.Log("null == x.enchant_id " + __character.prefabname);
                    }

                }

                if (null != x.p1character)
                {
                    lego.CHARACTER_MASTER __character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x.p1character.character_id);
                    if (null != __character)
                    {
                        partyInfo.unitInfo[1] = UnitInfo.Create(__character);
                        partyInfo.unitInfo[1].criticalPower = x.p1character.character_critical;
                        partyInfo.unitInfo[1].attackPower = x.p1character.character_ap;
                        partyInfo.unitInfo[1].defencePoint = x.p1character.character_dp;
                        partyInfo.unitInfo[1].hp = x.p1character.character_hp;
                        partyInfo.unitInfo[1].maxHP = x.p1character.character_hp;
                        partyInfo.unitInfo[1].weaponId = x.p1character.weapon_id;
                        partyInfo.unitInfo[1].partySlot.Add(0);
                        partyInfo.unitInfo[1].partyIndex = 1;
                        partyInfo.unitInfo[1].blessId = x.bless_id;
                        if (null != x.enchant_id)
                            partyInfo.unitInfo[1].enchantIds = x.enchant_id.ToArray();
                        else
                            DebugFileLogger.Log("null == x.enchant_id " + __character.prefabname);

                    }
                }

                if (null != x.p2character)
                {
                    lego.CHARACTER_MASTER __character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x.p2character.character_id);
                    if (null != __character)
                    {
                        partyInfo.unitInfo[2] = UnitInfo.Create(__character);
                        partyInfo.unitInfo[2].criticalPower = x.p2character.character_critical;
                        partyInfo.unitInfo[2].attackPower = x.p2character.character_ap;
                        partyInfo.unitInfo[2].defencePoint = x.p2character.character_dp;
                        partyInfo.unitInfo[2].hp = x.p2character.character_hp;
                        partyInfo.unitInfo[2].maxHP = x.p2character.character_hp;
                        partyInfo.unitInfo[2].weaponId = x.p2character.weapon_id;
                        partyInfo.unitInfo[2].partySlot.Add(0);
                        partyInfo.unitInfo[2].partyIndex = 2;
                        partyInfo.unitInfo[2].blessId = x.bless_id;
                        if (null != x.enchant_id)
                            partyInfo.unitInfo[2].enchantIds = x.enchant_id.ToArray();
                        else
                            DebugFileLogger.Log("null == x.enchant_id " + __character.prefabname);

                    }
                }
                // The party is indexed by the user's server slot and replaces any PartyInfo
                // already there.
                GameMain.instance.raidUserPartyInfo[x.slot] = partyInfo;
            }
            else
            {
                // Every non-null unit of the local party takes the user's bless_id. enchantIds are
                // replaced only when the packet carries them; otherwise the earlier values stay.
                GameMain.instance.currentPartyInfo.Where(y => y != null).Each(y =>
                {
                    DebugFileLogger.Log(y.prefabName + " : bless_id_" + x.bless_id);
                    y.blessId = x.bless_id;
                    if (null != x.enchant_id)
                    {
                        DebugFileLogger.Log(x.enchant_id.Count().ToString());
                        y.enchantIds = x.enchant_id.ToArray();
                    }
                });
                // The local slot's PartyInfo is created on demand, and its unitInfo is then set to
                // currentPartyInfo.
                if (null == GameMain.instance.raidUserPartyInfo[x.slot])
                    GameMain.instance.raidUserPartyInfo[x.slot] = new PartyInfo();
                GameMain.instance.raidUserPartyInfo[x.slot].unitInfo = GameMain.instance.currentPartyInfo;
            }
        });

        //Quest 갱신
        nRoomStart.quest.Each((x) =>
            {
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    GameMain.instance.questMap[x.quest_id] = new lego.Quest() { quest_id = x.quest_id, count = x.count, status = x.status };
                    GameMain.instance.needResetQuestList = true;
                }
            });

        GameMain.instance.AddBattleInfo(BattleInfo_Index.START_TIME, GameTime.GetCurrntUTCTime());

        // Every user starts the room in ROOM_CLEAR and the local ready flag is reset, so readiness
        // has to come in again through OnNRoomReady.
        GameMain.instance.raidUsers.Each((x) => { x.state = lego.UserState.ROOM_CLEAR; });
        GameMain.instance.isReadyRaid = false;
        GameStateMgr.instance.SetState(GameStateTypes.GameRoom);
    }

    /// <summary>
    /// Handles a change in ready state. It replaces the matching user in raidUsers, recomputes
    /// canStartRaid and, for non-masters, isReadyRaid, and then refreshes the ready UI if it is
    /// open.
    /// </summary>
    private void OnNRoomReady(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNRoomReady");
        }

        lego.NRoomReady nRoomReady = GetProtoBuf<lego.NRoomReady>(arg);
        if (nRoomReady == null)
            return;

        // This code is checked before the general error branch, so it returns with no popup and no
        // state change.
        if (nRoomReady.res == lego.RoomReadyResult.ROOM_READY_GAME_ALREADY_STARTED_ERROR)
        {
            DebugFileLogger.Log("You Can't Cancel Ready Because Already Game Start");
            // ready 취소를 눌렀으나 서버에서 이미 시작했다는 메세지
            return;
        }

        if (nRoomReady.res < lego.RoomReadyResult.ROOM_READY_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("nRoomReady.res != 0");
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nRoomReady.res.ToString())
            }, null);
            return;
        }

        DebugFileLogger.Log(nRoomReady.user.useruid);
        DebugFileLogger.Log(nRoomReady.user.state);
        // The user is matched by useruid. A user not found in raidUsers, for example before
        // OnNRoomStart has filled it, is logged and ignored.
        int index = GameMain.instance.raidUsers.FindIndex((x) => x.useruid == nRoomReady.user.useruid);
        if (index == -1)
        {
            DebugFileLogger.LogError("-1 == index");
            return;
        }

        GameMain.instance.raidUsers[index] = nRoomReady.user;
        // This is true when every user other than the chief is ROOM_READY. Example: a chief plus
        // two members, one still ROOM_CLEAR, gives false. With only the chief, Any sees no users
        // and the result is true.
        GameMain.instance.canStartRaid = ((!GameMain.instance.raidUsers.Where(x => x.chief != 1).Any(x => x.state != lego.UserState.ROOM_READY)));

        {
            // Only non-masters copy their own server state into isReadyRaid; for the master it
            // keeps its previous value.
            if (false == GameMain.instance.isMaster)
            {
                var raidUser = GameMain.instance.raidUsers.FirstOrDefault(x => x.useruid == GameMain.instance.clientInfo.useruId);
                if (raidUser == null)
                {
                    DebugFileLogger.LogError("null == raidUser");
                    return;
                }
                GameMain.instance.isReadyRaid = raidUser.state == lego.UserState.ROOM_READY;
            }
        }

        // The UI refresh needs the current state to be a RaidReadyState whose root is a
        // GUIraid_ready. In any other state the data above is still updated, but nothing is
        // redrawn.
        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
        if (null == raidReadyState)
        {
            DebugFileLogger.LogError("raidReadyState == null");
            return;
        }

        GUIraid_ready guiraid_ready = raidReadyState.uiRoot as GUIraid_ready;
        if (null == guiraid_ready)
        {
            DebugFileLogger.LogError("null == guiraid_ready");
            return;
        }

        guiraid_ready.RaidUsersSetting();
    }

    /// <summary>
    /// Handles game start. On success it sets readyToStart, stores the server tick in
    /// raidStartDelayTime and replaces raidUsers with the start list; no game state change happens
    /// here.
    /// </summary>
    private void OnNGameStart(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNGameStart");
        }

        lego.NGameStart nGameStart = GetProtoBuf<lego.NGameStart>(arg);
        if (nGameStart == null)
        {
            DebugFileLogger.LogError("null == nGameStart");
            return;
        }
        if (nGameStart.res < lego.GameStartResult.GAME_START_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("nGameStart.res != 0");
            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nGameStart.res.ToString())
            }, null);
            return;
        }

        GameMain.instance.readyToStart = true;
        GameMain.instance.raidStartDelayTime = nGameStart.tick;
        GameMain.instance.raidUsers = nGameStart.user;
    }

    /// <summary>
    /// Replays another user's move: the three target components become a Vector3 that is sent as a
    /// MoveCommand to unit_id.
    /// </summary>
    private void OnNMove(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNMove");
        }

        lego.NMove nMove = GetProtoBuf<lego.NMove>(arg);

        if (nMove == null)
        {
            DebugFileLogger.LogError("null == nMove");
            return;
        }
        // For in-game codes below OK, RAID_INGAME_PACKET_ERROR is only logged, and any other error
        // shows a popup.
        if (nMove.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nMove.res == lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                DebugFileLogger.LogError("OnNMove lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR");
                return;
            }

            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nMove.res.ToString())
            }, null);
            return;
        }

        // The target must carry exactly three components, used as x, y and z; any other count
        // drops the move.
        if (nMove.target.p.Count != 3)
        {
            DebugFileLogger.LogError("nMove.target.Count != 3");
            return;
        }
        // Moves from the local user are dropped, so this packet only drives other users' units.
        if (nMove.useruid == GameMain.instance.clientInfo.useruId)
        {
            return;
        }

        Vector3 target = new Vector3(nMove.target.p[0], nMove.target.p[1], nMove.target.p[2]);
        CommandMgr.instance.OnCommand(new MoveCommand()
        {
            pick = target,
            to = nMove.unit_id
        });
    }

    /// <summary>
    /// Replays another user's chase. Both units are looked up in UnitMgr, the target goes into the
    /// chaser's container as a weak reference, and the chaser's FSM switches to
    /// BattleChasingAction.
    /// </summary>
    private void OnNChasing(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNChasing");
        }

        lego.NChasing nChasing = GetProtoBuf<lego.NChasing>(arg);
        if (nChasing == null)
        {
            DebugFileLogger.LogError("null == nMove");
            return;
        }

        if (nChasing.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nChasing.res == lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                DebugFileLogger.LogError("OnNChasing lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR");
                return;
            }

            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nChasing.res.ToString())
            }, null);
            return;
        }

        if (nChasing.useruid == GameMain.instance.clientInfo.useruId)
        {
            return;
        }
        // Both the chasing unit and its target must resolve in UnitMgr; if either is missing, the
        // chase is dropped.
        Unit unit = UnitMgr.instance.GetUnit(nChasing.unit_id);
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

        Unit chasingTarget = UnitMgr.instance.GetUnit(nChasing.target_id);
        if (null == chasingTarget)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }


        if (null == unit.container)
        {
            DebugFileLogger.LogError("null == unit.container");
            return;
        }

        // The weak reference holder is created on first use and reused after that. The target is
        // assigned before the fsm check, so it stays set even if that check returns.
        if (null == unit.container.target)
            unit.container.target = new WeakReferenceEx<Unit>();
        unit.container.target.Target = chasingTarget;

        if (null == unit.fsm)
        {
            DebugFileLogger.LogError("null == unit.fsm");
            return;
        }

        unit.fsm.SetAction(FSMStateActionTypes.BattleChasingAction);
    }

    /// <summary>
    /// Replays another user's skill as a SkillCommand for unit_id, once UnitMgr confirms that the
    /// unit exists.
    /// </summary>
    void OnNSkill(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNSkill");
        }

        lego.NSkill nSkill = GetProtoBuf<lego.NSkill>(arg);
        if (nSkill == null)
        {
            DebugFileLogger.LogError("null == nSkill");
            return;
        }

        if (nSkill.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nSkill.res == lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                DebugFileLogger.LogError("OnNSkill lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR");
                return;
            }

            PopupMgr.instance.Push(new PopupInfo()
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nSkill.res.ToString())
            }, null);
            return;
        }

        if (nSkill.useruid == GameMain.instance.clientInfo.useruId)
        {
            return;
        }

        Unit unit = UnitMgr.instance.GetUnit(nSkill.unit_id);
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

        // privateSkillidx counts from one in the packet, so 1 becomes PrivateSkillIndex value 0.
        CommandMgr.instance.OnCommand(new SkillCommand()
        {
            skillIndex = (PrivateSkillIndex)(nSkill.privateSkillidx - 1),
            to = nSkill.unit_id
        });
    }

    /// <summary>
    /// Handles the raid clear packet according to its result code. Errors end the game,
    /// CLEAR_FAILURE shows the raid result window, CLEAR_SUCCESS goes through DefaultResHandle, and
    /// any other code, OK included, leaves the game.
    /// </summary>
    private void OnNGameClear(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNGameClear");
        }

        lego.NGameClear nGameClear = GetProtoBuf<lego.NGameClear>(arg);
        if (nGameClear == null)
        {
            DebugFileLogger.LogError("null == nGameClear");
            return;
        }

        string resultCodeString = string.Empty;

        // resultCodeString is filled only for non-OK codes, and only the two error cases below use
        // it.
        if (nGameClear.res != lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            resultCodeString = GameMain.instance.GetResString(nGameClear.res.ToString());
        }

        switch (nGameClear.res)
        {
            // Packet and no-room errors show the popup, then call CancelGame and OutGame, in that
            // order and with the same arguments in both cases.
            case lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR:
                {
                    PopupMgr.instance.Push(new PopupInfo()
                    {
                        taskName = GameMain.instance.GetLocaleString(8000339),
                        message = resultCodeString
                    }, null);
                    RoundMgr.instance.CancelGame(-1);
                    RoundMgr.instance.OutGame(1);
                }
                break;
            case lego.RaidInGameResult.RAID_INGAME_NO_ROOM_ERROR:
                {
                    PopupMgr.instance.Push(new PopupInfo()
                    {
                        taskName = GameMain.instance.GetLocaleString(8000339),
                        message = resultCodeString
                    }, null);
                    RoundMgr.instance.CancelGame(-1);
                    RoundMgr.instance.OutGame(1);
                }
                break;
            case lego.RaidInGameResult.RAID_INGAME_CLEAR_FAILURE:
                {
                    // raidPlayUserIds is rebuilt from this packet's users, which drops ids from
                    // earlier games.
                    GameMain.instance.raidPlayUserIds.Clear();
                    nGameClear.user.Each((x) => GameMain.instance.raidPlayUserIds.Add(x.useruid));

                    nGameClear.quest.Each((x) =>
                    {
                        if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                        {
                            GameMain.instance.questMap[x.quest_id] = new lego.Quest() { quest_id = x.quest_id, count = x.count, status = x.status };
                            GameMain.instance.needResetQuestList = true;
                        }
                    }
                    );

                    // The window needs a GameRoomState whose root is a GUIingame. If either is
                    // missing, the method returns before GameTime.EndStage, so the stage is not
                    // ended.
                    GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
                    if (null == gameRoomState)
                    {
                        DebugFileLogger.LogError("null == gameRoomState");
                        return;
                    }

                    GUIingame guiingame = gameRoomState.uiRoot as GUIingame;
                    if (null == guiingame)
                    {
                        DebugFileLogger.LogError("null == guiingame");
                        return;
                    }

                    GameTime.EndStage();

                    // The user list and true are passed by position to the coroutine named
                    // ShowRaidResultWindow.
                    CoroutineEx.StartCoroutineEx(guiingame, "ShowRaidResultWindow", new object[] { nGameClear.user, true }, null);
                }
                break;
            case lego.RaidInGameResult.RAID_INGAME_CLEAR_SUCCESS:
                {
                    // This code goes to DefaultResHandle with its enum name, then CancelGame;
                    // OutGame is not called here.
                    DefaultResHandle(nGameClear.res.ToString(), nGameClear.res);
                    RoundMgr.instance.CancelGame(-1);
                }
                break;
            // Any other code, including RAID_INGAME_RESULT_OK, only calls OutGame.
            default:
                {
                    RoundMgr.instance.OutGame(1);
                }
                break;
        }
    }
}
