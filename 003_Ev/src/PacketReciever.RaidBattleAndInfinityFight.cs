/*
 * Handles server packets for raid battles and the infinity-fight mode. Each handler deserializes
 * its byte payload with GetProtoBuf and checks the result code, then updates units, the wallet,
 * quests or the UI of the current game state. Error codes that sort below the OK value usually
 * raise a popup whose message is the localized text for the enum name; packet-error codes are only
 * logged or dropped. Most in-battle handlers ignore packets whose useruid is the local user, so
 * only other users' actions are mirrored here. The handlers share the GameMain, UnitMgr and
 * GameStateMgr singletons and find their UI by casting currentGameState.uiRoot, returning early
 * when the cast yields null.
 */
using Ev;
using lego;
using UnityEngine;


public partial class PacketReciever : MonoBehaviour {
    /// <summary>
    /// Handles the raid end packet. The guard below logs and drops any result other than
    /// RAID_INGAME_RESULT_OK before the switch runs. The OK branch records the participating users,
    /// stops stage timing and opens the raid result window on the in-game GUI.
    /// </summary>
    private void OnNGameFail(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNGameClear");
        }

        var nGameFail = GetProtoBuf<lego.NGameFail>(arg);
        if (null == nGameFail)
        {
            DebugFileLogger.LogError("null == nGameFail");
            return;
        }
        
        // Every result except RAID_INGAME_RESULT_OK stops here, so only the OK branch of the
        // switch does work for packets that pass.
        if (nGameFail.res != lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            DebugFileLogger.LogError("nGameFail.res != 0");
            return;
        }

        switch (nGameFail.res)
        {
            case lego.RaidInGameResult.RAID_INGAME_CANT_MATCH_INFO_ERROR:
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nGameFail.res.ToString())
                }, null);
                RoundMgr.instance.CancelGame(-1);
                break;
            case RaidInGameResult.RAID_INGAME_PACKET_ERROR:
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nGameFail.res.ToString())
                }, null);
                RoundMgr.instance.CancelGame(-1);
                break;
            case lego.RaidInGameResult.RAID_INGAME_RESULT_OK:

                // Clearing first means raidPlayUserIds holds exactly this packet's user list
                // afterwards, with no ids left over from an earlier raid.
                GameMain.instance.raidPlayUserIds.Clear();
                nGameFail.user.Each(x => { GameMain.instance.raidPlayUserIds.Add(x); });
                // Stage timing is ended before the result window is opened.
                GameTime.EndStage();

                // The result window is shown only when the game is in a GameRoomState whose uiRoot
                // is a GUIingame; otherwise the user list is still updated but nothing is shown.
                var lobbyState = GameStateMgr.instance.currentGameState as GameRoomState;
                if (null == lobbyState)
                {
                    DebugFileLogger.LogError("null == gameRoomState");
                    return;
                }

                var guiingame = lobbyState.uiRoot as GUIingame;
                if (null == guiingame)
                {
                    DebugFileLogger.LogError("null == guiingame");
                    return;
                }

                // The coroutine is named by a string, so this text must match the method name on
                // GUIingame. Its arguments are GameMain.instance.raidUsers and false.
                CoroutineEx.StartCoroutineEx(guiingame, "ShowRaidResultWindow", new object[] { GameMain.instance.raidUsers, false }, null, null);
                break;
            // An unknown error is logged and the round is cancelled with -1, with no popup.
            case RaidInGameResult.RAID_INGAME_UNKNOWN_ERROR:
                DebugFileLogger.LogError("nGameClear.res == RAID_INGAME_UNKNOWN_ERROR");
                RoundMgr.instance.CancelGame(-1);
                break;
        }
    }
    /// <summary>
    /// Mirrors another user's heal onto a unit. HP is set to the server's absolute character_hp,
    /// and a heal entry carrying plus_hp is queued through UnitMgr.
    /// </summary>
    private void OnNHealChar(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNHealChar");
        }
        var nHealChar = GetProtoBuf<lego.NHealChar>(arg);
        if (null == nHealChar)
        {
            DebugFileLogger.LogError("null == nHealChar");
            return;
        }

        // The check relies on error codes sorting below RAID_INGAME_RESULT_OK. A packet error is
        // only logged; every other error shows a popup; in both cases the heal is dropped.
        if (nHealChar.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nHealChar.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nHealChar.res.ToString())
                }, null);
            }
            else
            {
                DebugFileLogger.LogError("OnNHealChar lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR");
            }
            return;
        }
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNHealChar");
        }

        // Heals reported for the local user are skipped here.
        if (nHealChar.useruid == GameMain.instance.clientInfo.useruId)
            return;

        var character = UnitMgr.instance.GetUnit(nHealChar.unit_id);

        if (null == character)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

        // The server's HP is applied only when the unit is not unbeatable. UpdateHp is called
        // before hp is overwritten so that it receives both the old and new values; for example,
        // with hp 500 and character_hp 620 it gets (500, 620), and then hp becomes 620.
        if (character.unbeatable == false)
        {
            GUIMgr.instance.UpdateHp(character, character.hp, nHealChar.character_hp);
            character.hp = nHealChar.character_hp;
        }

        // An inactive unit keeps the synced HP but gets no heal entry.
        if (character.gameObject.activeSelf == false)
        {
            DebugFileLogger.Log("OnNHealChar Begining");
            return;
        }

        // The healer is set to 0, and healValue carries the amount healed (plus_hp), not the new
        // total.
        HealInfo healInfo = new HealInfo();
        healInfo.healer = 0;
        healInfo.healValue.Set(nHealChar.plus_hp);
        
        UnitMgr.instance.AddDamageObject(character, healInfo);
    }
    /// <summary>
    /// Updates ping displays. When the echo is for the local user, it measures the round-trip
    /// latency on the client; for other users it shows the latency reported in the packet. Which
    /// GUI shows the value depends on whether the game is in the room or the raid-ready state.
    /// </summary>
    void OnNRaidPing(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNRaidPing");
        }

        var nRaidPing = GetProtoBuf<lego.NRaidPing>(arg);
        // Any result below RAID_PING_RESULT_OK shows a popup and stops.
        if (nRaidPing.res < lego.PingResult.RAID_PING_RESULT_OK)
        {
            DebugFileLogger.LogError("nRaidPing.res != 0");
            PopupMgr.instance.Push(new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nRaidPing.res.ToString())
            }, null);
            return;
        }

        //핑 시간 계산.
        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        // Latency is Time.time minus lastPingTime, both in seconds, scaled to milliseconds and
        // truncated to int. For example, 12.38 - 12.30 gives 80 ms. It is only measured when the
        // echo is for the local user and tcpEx exists.
        if (GameMain.instance.clientInfo.useruId == nRaidPing.useruid && null != Client.tcpEx)
        {
             Client.tcpEx.latancy = (int)((Time.time - Client.tcpEx.lastPingTime) * 1000);
        }

        var curState = GameStateMgr.instance.currentGameState;
        if (null == curState)
        {
            DebugFileLogger.LogError("null == currentState");
            return;
        }

        // In GameRoomState the value goes to GUIingame, and in RaidReadyState it goes to
        // GUIraid_ready. Any other state updates no display.
        if (curState is GameRoomState)
        {
            var guiingame = curState.uiRoot as GUIingame;
            if (null == guiingame)
            {
                DebugFileLogger.LogError("null == guiingame");
                return;
            }

            // The local user's row shows the latency just measured; other users' rows use the
            // latency value sent by the server.
            if (GameMain.instance.clientInfo.useruId == nRaidPing.useruid)
            {

                guiingame.ShowPingStateForRaid(GameMain.instance.clientInfo.useruId, Client.tcpEx.latancy);
            }
            else
            {
                guiingame.ShowPingStateForRaid(nRaidPing.useruid, nRaidPing.latency);
            }
        }
        else if (curState is RaidReadyState)
        {
            var gui_raid_ready = curState.uiRoot as GUIraid_ready;
            if (null == gui_raid_ready)
            {
                DebugFileLogger.LogError("null == guiRaid_ready");
                return;
            }

            // Uses the same split as above: the local entry uses Client.tcpEx.latancy, while other
            // users use nRaidPing.latency. The latter is also logged.
            if (GameMain.instance.clientInfo.useruId == nRaidPing.useruid)
            {

                gui_raid_ready.ShowPingStateForRaid(GameMain.instance.clientInfo.useruId, Client.tcpEx.latancy);
            }
            else
            {
                gui_raid_ready.ShowPingStateForRaid(nRaidPing.useruid, nRaidPing.latency);
                DebugFileLogger.Log(nRaidPing.useruid + " ping : " + nRaidPing.latency);
            }
        }
    }
    /// <summary>
    /// Applies the result of opening a raid room. The new room state is stored in both
    /// raidRoomInfo.state and prevRaidRoomType, then the ready screen switches to its public-room
    /// layout.
    /// </summary>
    void OnNOpenRaidRoom(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNOpenRaidRoom");
        }

        var nOpenRaidRoom = GetProtoBuf<lego.NOpenRaidRoom>(arg);
        // Any result below RAID_OPEN_ROOM_RESULT_OK is logged with its code, shown in a popup and
        // leaves the room state untouched.
        if (nOpenRaidRoom.res < lego.OpenRaidRoomResult.RAID_OPEN_ROOM_RESULT_OK)
        {
            DebugFileLogger.LogError("nOpenRaidRoom.res != 0 : " + nOpenRaidRoom.res);
            PopupMgr.instance.Push(new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(nOpenRaidRoom.res.ToString())
            }, null);
            return;
        }

        if (GameMain.instance.clientInfo == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.clientInfo");
            return;
        }

        if (null == GameStateMgr.instance.currentGameState)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
            return;
        }

        // The state is only written when the game is in RaidReadyState. In any other state the
        // packet is dropped, after the checks above.
        var raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;
        if (raidReadyState == null)
        {
            DebugFileLogger.LogError("raidReadyState == null");
            return;
        }


        // Both fields are written before the GUI lookup, so they are updated even if uiRoot is not
        // a GUIraid_ready.
        GameMain.instance.raidRoomInfo.state = nOpenRaidRoom.state;
        GameMain.instance.prevRaidRoomType = nOpenRaidRoom.state;

        var guiraid_ready = raidReadyState.uiRoot as GUIraid_ready;
        if (null == guiraid_ready)
        {
            DebugFileLogger.LogError("null == guiraid_ready");
            return;
        }

        // Runs only once the state fields above hold the new value.
        guiraid_ready.ChangePublicRoomGUI();
        
    }
    /// <summary>
    /// Sets or clears the target of another user's unit. A target_id of -1 clears the target; any
    /// other id must resolve to a unit, or the packet is dropped.
    /// </summary>
    private void OnNTarget(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNTarget");
        }
        var nTarget = GetProtoBuf<lego.NTarget>(arg);

        // Packet errors are only logged; other errors below OK show a popup. Both end the handler.
        if (nTarget.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nTarget.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message =  GameMain.instance.GetLocaleString(nTarget.res.ToString())
                }, null);
            }
            else
            {
                DebugFileLogger.LogError("OnNTarget lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR");
            }
            return;
        }

        // Targeting changes made by the local user are skipped.
        if (nTarget.useruid == GameMain.instance.clientInfo.useruId)
            return;

        var character = UnitMgr.instance.GetUnit(nTarget.unit_id);

        if (null == character)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

        // The weak-reference holder is created on first use, so the assignments below always have
        // a holder to write into.
        if (character.container.target == null)
        {
            character.container.target = new WeakReferenceEx<Unit>();
            if (null == character.container.target)
            {
                DebugFileLogger.LogError("null == unit.container.target");
                return;
            }
        }

        // -1 clears the target and returns before any unit lookup.
        if (nTarget.target_id == -1)
        {
            character.container.target.Target = null;
            return;
        }

        var target = UnitMgr.instance.GetUnit(nTarget.target_id);
        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }

        DebugFileLogger.Log("QTarget me " + character.gameObject.name + " id: " + nTarget.unit_id);
        DebugFileLogger.Log("QTarget target " + target.gameObject.name + " id: " + target.id);
        // The target is stored through the weak reference rather than as a direct field.
        character.container.target.Target = target;

    }
    /// <summary>
    /// Forces another user's unit into BattleReturnAction. Error handling and the local-user skip
    /// follow the same pattern as the other in-battle handlers.
    /// </summary>
    private void OnNReturnToBase(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNReturnToBase");
        }
        var nReturnToBase = GetProtoBuf<lego.NReturnToBase>(arg);

        if (nReturnToBase.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nReturnToBase.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message =  GameMain.instance.GetLocaleString(nReturnToBase.res.ToString())
                }, null);
            }
            else
            {
                DebugFileLogger.LogError("OnNReturnToBase lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR");
            }
            return;
        }

        if (nReturnToBase.useruid == GameMain.instance.clientInfo.useruId)
            return;

        var character = UnitMgr.instance.GetUnit(nReturnToBase.unit_id);

        if (null == character)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }
        // The flags are passed as-is to the FSM; they match the ones OnNSwapCharacter uses for its
        // SetAction calls.
        character.fsm.SetAction(FSMStateActionTypes.BattleReturnAction, true, true, false);
    }
    /// <summary>
    /// Applies server-reported damage to an NPC unit. Unlike most handlers here, it does not skip
    /// packets from the local user. The damage amount comes directly from the packet rather than
    /// being derived from HP.
    /// </summary>
    private void OnNDamageMob(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNDamageMob");
        }
        //몹의 HP를 서버와 맞춘다.
        var nDamageMob = GetProtoBuf<lego.NDamageMob>(arg);

        // Packet errors are dropped silently; other errors below OK are logged and shown in a
        // popup.
        if (nDamageMob.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nDamageMob.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                string phrase = nDamageMob.res.ToString();
                DebugFileLogger.LogError("nDamageMob.res " + phrase);
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nDamageMob.res.ToString())
                }, null);
            }
            return;
        }

        var mob = UnitMgr.instance.GetUnit(nDamageMob.unit_id);
        if (null == mob)
        {
            DebugFileLogger.LogError("null == mob");
            return;
        }

        // Only NPC units accept this packet; player units are handled by OnNDamageChar.
        if (mob.characterType != CharacterTypes.NPC)
        {
            DebugFileLogger.LogError("mob.characterType != CharacterTypes.NPC");
            return;
        }

        // Negative damage is logged and the packet is dropped before any DamageInfo is built.
        int curDamage = nDamageMob.damage;
        if (curDamage < 0)
        {
            DebugFileLogger.LogError("curDamage < 0");
            return;
        }
        int elementDamage = 0;
        // Element damage is used only when isProperty is set; otherwise it stays 0 even if
        // element_damage is non-zero.
        if (nDamageMob.isProperty) elementDamage = nDamageMob.element_damage;
        // ignorCombo is true when there is no local unit or it is dead. It is false only when the
        // id of the local unit's current Target equals the packet's attacker id.
        bool ignorCombo = UnitMgr.instance.me == null || !UnitMgr.instance.me.IsAlive ?
            true : UnitMgr.instance.me.Target.id == nDamageMob.attacker ? false : true;

        DamageInfo damageInfo = new DamageInfo();
        damageInfo.attacker = nDamageMob.attacker;
        damageInfo.damage.Set(curDamage);
        damageInfo.ignoreComboCount = ignorCombo;
        damageInfo.elementdamage.Set(elementDamage);
        // Only the value 2 marks a critical hit; any other value is treated as non-critical.
        damageInfo.isCritical = nDamageMob.isCritical == 2;
        damageInfo.isProperty = nDamageMob.isProperty;

        mob.AcceptDamage(damageInfo);
    }
    /// <summary>
    /// Applies damage to another user's player unit. The amount is derived from the gap between the
    /// unit's local hp and the server's health value, then delivered through AcceptDamage like the
    /// mob path, but without element damage.
    /// </summary>
    private void OnNDamageChar(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNDamageChar");
        }
        var nDamageChar = GetProtoBuf<lego.NDamageChar>(arg);

        // Packet errors are dropped silently; other errors below OK show a popup.
        if (nDamageChar.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nDamageChar.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nDamageChar.res.ToString())
                }, null);
            }
            return;
        }

        if (nDamageChar.useruid == GameMain.instance.clientInfo.useruId)
            return;

        var mob = UnitMgr.instance.GetUnit(nDamageChar.unit_id);

        if (null == mob)
        {
            DebugFileLogger.LogError("null == character");
            return;
        }

        // Only Player units are accepted; NPC damage goes through OnNDamageMob.
        if (mob.characterType != CharacterTypes.Player)
        {
            DebugFileLogger.LogError("mob.characterType != CharacterTypes.Player");
            return;
        }

        // Damage is the local hp minus the server's health. With hp 900 and health 750 the unit
        // takes 150. If the server reports more HP than the client holds, for example 1000 against
        // 900, the result is negative and the packet is dropped, so hp is never raised here.
        int curDamage = mob.hp - nDamageChar.health;
        if (curDamage < 0)
        {
            DebugFileLogger.LogError("curDamage < 0");
            return;
        }

        DebugFileLogger.Log(nDamageChar.unit_id + " " + curDamage);
        // Uses the same rule as in OnNDamageMob: the combo is counted only when the attacker is
        // the local unit's current target.
        bool ignorCombo = UnitMgr.instance.me == null || !UnitMgr.instance.me.IsAlive ? 
            true : UnitMgr.instance.me.Target.id == nDamageChar.attacker ? false : true;

        DamageInfo damageInfo = new DamageInfo();
        damageInfo.attacker = nDamageChar.attacker;
        damageInfo.damage.Set(curDamage);
        damageInfo.ignoreComboCount = ignorCombo;
        damageInfo.isCritical = nDamageChar.isCritical == 2;
        damageInfo.isProperty = nDamageChar.isProperty;
        
        mob.AcceptDamage(damageInfo);
    }
    /// <summary>
    /// Starts a named effect on another user's unit. It looks up the MesMgr entry by mesname and
    /// the attacker unit, then passes both to AcceptMes, with the attacker wrapped in a new weak
    /// reference.
    /// </summary>
    private void OnNStartMes(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNStartMes");
        }
        var nStartMes = GetProtoBuf<lego.NStartMes>(arg);

        if (nStartMes.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nStartMes.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                string phrase = nStartMes.res.ToString();
                DebugFileLogger.LogError("nStartMes.res " + phrase);
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nStartMes.res.ToString())
                }, null);
            }
            return;
        }

        if (nStartMes.useruid == GameMain.instance.clientInfo.useruId)
            return;

        var user = UnitMgr.instance.GetUnit(nStartMes.unit_id);

        if (null == user)
        {
            DebugFileLogger.LogError("null == user");
            return;
        }

        // An unknown mesname drops the packet before the attacker is looked up.
        var mes = MesMgr.instance.GetMesInfo(nStartMes.mesname);
        if (null == mes)
        {
            DebugFileLogger.LogError("null == mes");
            return;
        }

        // attacker_id is cast to int for the lookup. A missing attacker drops the packet, even
        // though the user and the entry were found.
        var attacker = UnitMgr.instance.GetUnit((int)nStartMes.attacker_id);
        if (null == attacker)
        {
            DebugFileLogger.LogError("null == attacker");
            return;
        }

        // A fresh wrapper is made for each call, so each AcceptMes receives its own reference
        // object.
        var weakAttacker = new WeakReferenceEx<Unit>();
        weakAttacker.Target = attacker;
        user.AcceptMes(mes, weakAttacker);
    }
    /// <summary>
    /// Ends a named effect on another user's unit. It needs only the unit lookup; mesname is passed
    /// to EndOfMes without being checked against MesMgr.
    /// </summary>
    private void OnNEndMes(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNEndMes");
        }
        var nEndMes = GetProtoBuf<lego.NEndMes>(arg);

        if (nEndMes.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nEndMes.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                string phrase = nEndMes.res.ToString();
                DebugFileLogger.LogError("nEndMes.res " + phrase);
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nEndMes.res.ToString())
                }, null);
            }
            return;
        }


        if (nEndMes.useruid == GameMain.instance.clientInfo.useruId)
            return;

        var user = UnitMgr.instance.GetUnit(nEndMes.unit_id);

        if (null == user)
        {
            DebugFileLogger.LogError("null == user");
            return;
        }

        user.EndOfMes(nEndMes.mesname);
    }
    /// <summary>
    /// Replaces another user's active unit with a party member. The incoming unit takes the
    /// outgoing unit's position and the server's HP. The outgoing unit is parked and deactivated,
    /// the party id order is swapped, and the AI, camera and in-game GUI are updated.
    /// </summary>
    private void OnNSwapCharacter(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnNSwapCharacter");
        }
        var nSwapCharacter = GetProtoBuf<lego.NSwapCharacter>(arg);

        if (nSwapCharacter.res < lego.RaidInGameResult.RAID_INGAME_RESULT_OK)
        {
            if (nSwapCharacter.res != lego.RaidInGameResult.RAID_INGAME_PACKET_ERROR)
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(nSwapCharacter.res.ToString())
                }, null);
            }
            return;
        }

        if (nSwapCharacter.useruid == GameMain.instance.clientInfo.useruId)
            return;

        var leaderUnit = UnitMgr.instance.GetUnit(nSwapCharacter.unit_id);

        if (null == leaderUnit)
        {
            DebugFileLogger.LogError("null == leader");
            return;
        }

        // The swap below writes into this array, and the same array is then assigned to the leader
        // and to the members at slots 1 and 2.
        int[] partyIds = leaderUnit.partyIds;

        // partyIndex is one-based. With partyIds [10, 11, 12] and partyIndex 3, the incoming unit
        // is 12.
        int nextUnitId = partyIds[nSwapCharacter.partyIndex - 1];
        // The position is captured before the outgoing unit is moved away, so the incoming unit
        // appears on the same spot.
        Vector3 prevPos = leaderUnit.transform.position;

        var nextUnit = UnitMgr.instance.GetUnit(nextUnitId);

        if (null == nextUnit)
        {
            DebugFileLogger.LogError("null == nextChar");
            return;
        }

        // The outgoing unit's buffs and effects are released before it is parked.
        leaderUnit.buffCtrl.Release();
        leaderUnit.mesCtrl.Release();

        nextUnit.transform.position = prevPos;
        nextUnit.hp = nSwapCharacter.character_hp;

        // A Summon component on the incoming unit is removed with DestroyImmediate, which takes
        // effect in this frame, and the unit is made targetable.
        var summon = nextUnit.GetComponent<Summon>();
        if (null != summon)
        {
            nextUnit.canTarget = true;
            DestroyImmediate(summon);
        }

        // The camera switches while both units are still in place; the outgoing unit is moved away
        // only afterwards.
        GameMain.instance.ChangeRaidCameraTarget(leaderUnit, nextUnit);

        // The outgoing unit is parked far above the field at y 1000. It has no target mode, waits,
        // and is then deactivated.
        leaderUnit.transform.position = new Vector3(0, 1000, 0);
        leaderUnit.targetMode = TargetModes.None;
        leaderUnit.fsm.SetAction(FSMStateActionTypes.WaitAction, true, true, false);

        leaderUnit.gameObject.SetActive(false);

        // Slot 0 and the chosen slot trade ids. For example, [10, 11, 12] with partyIndex 3
        // becomes [12, 11, 10].
        int temp = partyIds[0];
        int tempp = partyIds[nSwapCharacter.partyIndex - 1];

        partyIds[0] = tempp;
        partyIds[nSwapCharacter.partyIndex - 1] = temp;

        leaderUnit.partyIds = partyIds;

        // A zero id marks an empty slot, so only non-zero members at slots 1 and 2 receive the
        // reordered array.
        if (leaderUnit.partyIds[1] != 0)
        {
            Unit unit = UnitMgr.instance.GetUnit(leaderUnit.partyIds[1]);
            if (unit != null) unit.partyIds = partyIds;
        }

        if (leaderUnit.partyIds[2] != 0)
        {
            Unit unit = UnitMgr.instance.GetUnit(leaderUnit.partyIds[2]);
            if (unit != null) unit.partyIds = partyIds;
        }

        nextUnit.gameObject.SetActive(true);
        if (null != nextUnit.shadowObjet)
        {
            nextUnit.shadowObjet.SetActive(true);
        }

        // Both units get an attack material built from skill 9999 and are put into
        // BattleSkillAction. The incoming unit is handled first, then the outgoing one after the
        // AI is told it left.
        nextUnit.attackMaterial = AttackMaterial.Create(SkillMgr.instance.GetSkillInfo(9999), 9999);
        nextUnit.fsm.SetAction(FSMStateActionTypes.BattleSkillAction, true, true, false);

        // The AI learns about the arrival before the departure.
        AIMgr.instance.OnUnitAppear(nextUnit);
        AIMgr.instance.OnUnitDisappear(leaderUnit);

        leaderUnit.attackMaterial = AttackMaterial.Create(SkillMgr.instance.GetSkillInfo(9999), 9999);
        leaderUnit.fsm.SetAction(FSMStateActionTypes.BattleSkillAction, true, true, false);

        // Unit changes above are applied even when no in-game GUI is found; only the GUI refresh
        // is skipped.
        var gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameRoomState)
        {
            DebugFileLogger.LogError("null == gameRoomState");
            return;
        }

        var guiIngame = gameRoomState.uiRoot as GUIingame;
        if (null == guiIngame)
        {
            DebugFileLogger.LogError("null == guiIngame");
            return;
        }
        DebugFileLogger.Log("Swap Character : " + nextUnit.name);
        guiIngame.GUISwapCharacter(nextUnit, nSwapCharacter.useruid);
    }

    /// <summary>
    /// Stores infinity-fight ranking data in GameMain on success, then notifies the lobby if it is
    /// the current state. Results below OK go through DefaultResHandle, and the loading display is
    /// ended. Results above OK other than OK do nothing.
    /// </summary>
    public void OnRInfinityRank(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRInfinityRank");
        }

        var rInfinityRank = GetProtoBuf<lego.RInfinityRanking>(arg);

        if (rInfinityRank.res == lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK)
        {
            // All five fields are saved before the state check, so they are kept even when the
            // lobby is not showing.
            GameMain.instance.infinityFriendRank = rInfinityRank.friend_rank;
            GameMain.instance.infinityGeneralRank = rInfinityRank.general_rank;
            GameMain.instance.infinityMyInfo = rInfinityRank.infinity_fight_my_info;
            GameMain.instance.infinityMyRank = rInfinityRank.my_rank;
            GameMain.instance.isGetReward = rInfinityRank.reward;

            if (null == GameStateMgr.instance.currentGameState)
            {
                return;
            }

            InfiniteLobbyState infiniteLobbyState = GameStateMgr.instance.currentGameState as InfiniteLobbyState;

            if (infiniteLobbyState == null)
            {
                DebugFileLogger.LogError("infiniteLobbyState == null");
                return;
            }

            infiniteLobbyState.RecieveRankingInfo();
        }
        else if (rInfinityRank.res < lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("rInfinityRanking = " + rInfinityRank.res);
            // The enum name is used as the message key together with the code itself.
            DefaultResHandle(rInfinityRank.res.ToString(), rInfinityRank.res);
            GameStateMgr.instance.currentGameState.EndLoading();
        }
    }

    /// <summary>
    /// Replaces the general ranking list and reports the outcome to the infinite lobby through
    /// ReceiveRankGeneralResult. Success requires the OK code, a non-null general_rank and the
    /// lobby being the current state. Any other outcome reports false to the lobby if it is
    /// present.
    /// </summary>
    public void OnRInfinityRankingGeneral(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRInfinityRankingGeneral");
        }

        var rInfinityInfinityRankingGeneral = GetProtoBuf<lego.RInfinityRankingGeneral>(arg);

        InfiniteLobbyState infiniteLobbyState = GameStateMgr.instance.currentGameState as InfiniteLobbyState;

        if (rInfinityInfinityRankingGeneral.res == lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK)
        {
            if (infiniteLobbyState != null)
            {
                // A successful response without a list reports false and keeps the old list.
                if (rInfinityInfinityRankingGeneral.general_rank == null)
                {
                    infiniteLobbyState.ReceiveRankGeneralResult(false);
                }
                else
                {
                    // The old list is emptied before the reference is replaced, so any code still
                    // holding the old list object sees it empty.
                    GameMain.instance.infinityGeneralRank.Clear();
                    GameMain.instance.infinityGeneralRank = rInfinityInfinityRankingGeneral.general_rank;
                    infiniteLobbyState.ReceiveRankGeneralResult(true);
                }
            }
        }
        else
        {
            if (infiniteLobbyState != null)
            {
                infiniteLobbyState.ReceiveRankGeneralResult(false);
            }

            // Only results below OK show a popup; other non-OK codes just report false.
            if (rInfinityInfinityRankingGeneral.res < lego.InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK)
            {
                DebugFileLogger.LogError("rInfinityRankingGeneral.res < 0");

                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(rInfinityInfinityRankingGeneral.res.ToString())
                }, null);
            }
        }
    }

    /// <summary>
    /// Handles entry into an infinity fight. On success it updates quests, the current party's
    /// bless id, the wallet and the battle start info, then switches to the GameRoom state. On
    /// failure it shows a popup; for insufficient cost it also syncs the wallet and returns to the
    /// lobby once the popup is confirmed.
    /// </summary>
    public void OnREntInfinityFight(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnREntInfinityFight");
        }

        var rEntInfinityFight = GetProtoBuf<lego.RentInfinityFight>(arg);
        if (rEntInfinityFight.res < lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("rEntInfinityFight.res != 0 : " + rEntInfinityFight.res);

            // For insufficient cost, the wallet is synced only when the response carries one, and
            // the popup's OK action switches to the Lobby state.
            if (rEntInfinityFight.res == lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR)
            {
                if (null != rEntInfinityFight.wallet)
                {
                    GameMain.instance.SetWallet(rEntInfinityFight.wallet);
                }

                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(rEntInfinityFight.res.ToString()),
                    okAction = () =>
                    {
                        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
                    }
                }, null);
            }
            else
            {
                PopupMgr.instance.Push(new PopupInfo
                {
                    taskName = GameMain.instance.GetLocaleString(8000339),
                    message = GameMain.instance.GetLocaleString(rEntInfinityFight.res.ToString())
                }, null);
            }
        }
        else
        {
            //퀘스트 업데이트
            rEntInfinityFight.quest.Each(x =>
            {
                // Only quests already in questMap are replaced; unknown quest ids in the packet
                // are ignored. needResetQuestList is set only if at least one quest was replaced.
                if (!GameMain.instance.questMap.ContainsKey(x.quest_id))
                    return;

                GameMain.instance.questMap[x.quest_id] = new lego.Quest
                {
                    quest_id = x.quest_id, 
                    count = x.count, 
                    status = x.status
                };

                GameMain.instance.needResetQuestList = true;
            });
            //버프 업데이트
            GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo.Each(x =>
            {
                // Null unit slots in the current party are skipped; every other unit gets this
                // fight's bless_id.
                if (null == x)
                    return;

                x.blessId = rEntInfinityFight.bless_id;
            });
            // A response without a wallet leaves the local wallet unchanged. Otherwise each field
            // is copied individually, including the infinity ticket's last value and update time.
            if (null != rEntInfinityFight.wallet)
            {
                GameMain.instance.clientInfo.wallet.luna = rEntInfinityFight.wallet.luna;
                GameMain.instance.clientInfo.wallet.silver = rEntInfinityFight.wallet.silver;
                GameMain.instance.clientInfo.wallet.fp = rEntInfinityFight.wallet.fp;
                GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue = rEntInfinityFight.wallet.infinity_ticket.last_value;
                GameMain.instance.clientInfo.wallet.infinityTicket.inklastupdate = rEntInfinityFight.wallet.infinity_ticket.last_update;
                GameMain.instance.clientInfo.wallet.famePoint = rEntInfinityFight.wallet.fame_point;
            }

            // The start time and bless type are recorded before the state change to GameRoom.
            GameMain.instance.AddBattleInfo(BattleInfo_Index.START_TIME, GameTime.GetCurrntUTCTime());
            GameMain.instance.AddBattleInfo(BattleInfo_Index.BLESS_TYPE, rEntInfinityFight.bless_id);

            GameStateMgr.instance.SetState(GameStateTypes.GameRoom);
        }
    }

    /// <summary>
    /// Handles moving to the next infinity round. Any result other than OK cancels the game and
    /// goes through DefaultResHandle; OK advances from RoundMgr's current round.
    /// </summary>
    public void OnRNextInfinityFight(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRNextInfinityFight");
        }

        var rNextInfinityFight = GetProtoBuf<lego.RnextInfinityFight>(arg);

        // This is an exact equality check, so positive non-OK codes also cancel the game.
        if (rNextInfinityFight.res != lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK)
        {
            RoundMgr.instance.CancelGame(-1);
            DefaultResHandle(rNextInfinityFight.res.ToString(), rNextInfinityFight.res);
        }
        else
        {
            RoundMgr.instance.NextRound(RoundMgr.instance.current);
        }
    }

    /// <summary>
    /// Handles the end of an infinity fight. On success it applies quest updates and four wallet
    /// fields, then ends stage timing and shows the result popup on the in-game GUI. Results below
    /// OK cancel the game and show an error popup.
    /// </summary>
    public void OnRResultInfinityFight(byte[] arg)
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("OnRResultInfinityFight");
        }

        var rResultInfinityFight = GetProtoBuf<lego.RresultInfinityFight>(arg);
        if (rResultInfinityFight.res < lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("rResultInfinityFight.res != " + rResultInfinityFight.res);
            RoundMgr.instance.CancelGame(-1);
            PopupMgr.instance.Push(new PopupInfo
            {
                taskName = GameMain.instance.GetLocaleString(8000339),
                message = GameMain.instance.GetLocaleString(rResultInfinityFight.res.ToString())
            }, null);
        }
        else
        {
            //퀘스트 업데이트
            rResultInfinityFight.quest.Each(x =>
            {
                // Uses the same rule as on entry: only quests already in questMap are replaced,
                // and the list is flagged for reset.
                if (!GameMain.instance.questMap.ContainsKey(x.quest_id))
                    return;

                GameMain.instance.questMap[x.quest_id] = new lego.Quest
                {
                    quest_id = x.quest_id,
                    count = x.count,
                    status = x.status
                };

                GameMain.instance.needResetQuestList = true;
            });
            // Only silver, fp, luna and fame points are copied; the infinity ticket fields are not
            // touched here.
            GameMain.instance.clientInfo.wallet.silver = rResultInfinityFight.wallet.silver;
            GameMain.instance.clientInfo.wallet.fp = rResultInfinityFight.wallet.fp;
            GameMain.instance.clientInfo.wallet.luna = rResultInfinityFight.wallet.luna;
            GameMain.instance.clientInfo.wallet.famePoint = rResultInfinityFight.wallet.fame_point;

            var gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
            if (gameRoomState == null)
            {
                DebugFileLogger.LogError("gameRoomState == null");
                return;
            }

            // A missing uiRoot returns quietly, without stopping stage timing.
            if (null == gameRoomState.uiRoot)
            {
                return;
            }

            // Unlike the as-casts elsewhere, this cast throws InvalidCastException if uiRoot is
            // some other type.
            var guiIngame = (GUIingame)gameRoomState.uiRoot;
            if (guiIngame == null)
            {
                DebugFileLogger.LogError("guiIngame == null");
                return;
            }

            // Stage timing ends just before the result popup opens, the same order OnNGameFail
            // uses.
            GameTime.EndStage();
            guiIngame.PopupResultInfiniteDungeon(rResultInfinityFight);
        }
    }
}
