/*
 * Applies server replies for character sell, transcendence, reinforcement, combine and recombine
 * requests to the client's cached game data. Each handler decodes the byte payload with
 * GetProtoBuf, sends result codes that sort below the operation's OK value to DefaultResHandle,
 * and on success copies the returned wallet, quest progress, tutorial completions and character
 * stats into the GameMain.instance singleton. The handlers share that singleton's m_UnitDatas
 * roster, wallet and questMap. They also read selection fields such as currentSellCharacter,
 * reinforceOfferCharacter, combineOfferCharacter and reCombineCharacter, which must already hold
 * the characters the request named. The updated data is then handed to the current party,
 * reinforce or combine state.
 */
using System.Linq;
using System.IO;
using UnityEngine;
using lego;

/// <summary>
/// パケットレシーバ
/// </summary>
public partial class PacketReciever : MonoBehaviour
{
    /// <summary>
    /// Handles the sell reply. Failure codes sort below lego.sellResult.SELL_PACKET_RESULT_OK, so a single "less than"
    /// test catches every failure. A failure is passed to DefaultResHandle and stops here. A result
    /// above SUCCESS skips the roster and wallet update but still reaches the party screen.
    /// </summary>
    void OnRsellCharacter(byte[] arg)
    {
        // Trace logging goes to DebugFileLogger only while DebugMessage is set. The error logs on
        // the failure path are written regardless of that flag.
        if(DebugMessage)
            DebugFileLogger.Log("OnRsellCharacter");

        var rSellCharacter = this.GetProtoBuf<RsellCharacter>(arg);

        if(DebugMessage)
            DebugFileLogger.Log(string.Format("rSellCharacter.res : {0}", rSellCharacter.res));

        if (rSellCharacter.res < lego.sellResult.SELL_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("OnRsellCharacter res = " + rSellCharacter.res);
            // The cost-mismatch and insufficient-cost cases take no action of their own. Every
            // failure, listed or not, ends in the same DefaultResHandle call below.
            switch (rSellCharacter.res)
            {
                case lego.sellResult.SELL_COST_NOT_MATCH_ERROR:
                    break;
                case lego.sellResult.SELL_COST_ENOUGH_ERROR:
                    break;
            }

            // Every failure passes the enum name and false. The return that follows means the
            // wallet, the roster and currentInvenCharacter keep the values they had before the
            // request.
            DefaultResHandle(rSellCharacter.res.ToString(), rSellCharacter.res, false);
            return;
        }

        if (rSellCharacter.res == lego.sellResult.SELL_PACKET_RESULT_OK)
        {
            #region シリアライズ

            // Wallet fields are copied only when the reply carries a wallet. A null wallet leaves
            // luna, silver and fp at their pre-sale values.
            if (rSellCharacter.wallet != null)
            {
                GameMain.instance.clientInfo.wallet.luna = rSellCharacter.wallet.luna;
                GameMain.instance.clientInfo.wallet.silver = rSellCharacter.wallet.silver;
                GameMain.instance.clientInfo.wallet.fp = rSellCharacter.wallet.fp;
            }
            
            // currentSellCharacter must list the characters this sale named. For each one,
            // FindIndex locates the first roster entry with the same characteruid and removes it.
            // A uid with no roster entry is skipped silently.
            GameMain.instance.currentSellCharacter.ForEach(x =>
            {
                int charIndex = GameMain.instance.m_UnitDatas.FindIndex(y =>
                {
                    return x.characteruid == y.characteruid;
                });

                if (charIndex > -1)
                {
                    GameMain.instance.m_UnitDatas.RemoveAt(charIndex);
                }
            });

            // The selected inventory character is cleared after every successful sale, whether or
            // not it was among the sold units. The transcendence, reinforce and combine handlers
            // below read this field, so it needs a new selection before those requests.
            GameMain.instance.currentInvenCharacter = null;

            #endregion

            // sellCharacterCount is read from this class rather than derived from
            // currentSellCharacter. Only when it exceeds one is a multi-sale flagged and the
            // equipment list rebuilt. With a count of 1 or 0, equipedStatusList keeps its previous
            // contents.
            if (this.sellCharacterCount > 1)
            {

                //複数売却の場合

                GameMain.instance.isSellMultipleCharacter = true;

                // The list is rebuilt from scratch using only the units still in the roster, so
                // gear held by the sold characters drops out.
                GameMain.instance.equipedStatusList.Clear();

                // Each unit contributes every equipment uid above zero. For example, a unit with
                // weapon 501, armor 0, accessory1 733 and accessory2 0 adds 501 and then 733.
                GameMain.instance.m_UnitDatas.ForEach(x =>
                {
                    if (x.weapon > 0)
                        GameMain.instance.equipedStatusList.Add(x.weapon);
                    if (x.armor > 0)
                        GameMain.instance.equipedStatusList.Add(x.armor);
                    if (x.accessory1 > 0)
                        GameMain.instance.equipedStatusList.Add(x.accessory1);
                    if (x.accessory2 > 0)
                        GameMain.instance.equipedStatusList.Add(x.accessory2);
                });
            }

            // Set on every successful sale, single or multiple. This handler never clears it or
            // isSellMultipleCharacter.
            GameMain.instance.isPartyMemberChange = true;
        }

        // Reached on success and on results above SELL_PACKET_RESULT_OK. If the active state is
        // not a PartyState, the roster and wallet changes above still stand and only the
        // completion callback is skipped.
        var partyState = GameStateMgr.instance.currentGameState as PartyState;
        
        if (null == partyState)
        {
            DebugFileLogger.Log("null == partyState ");
            return;
        }

        // Passes the whole decoded reply, result code included. The state therefore gets the same
        // message whether or not the updates above ran.
        partyState.CompleteSellCharacter(rSellCharacter);
    }

    /// <summary>
    /// Handles the transcendence reply. The current state must be a ReinforceState of type
    /// Reinforce with a GUIreinforce root; otherwise the handler returns early, before the result
    /// code is looked at. Only a result equal to TRANSCENDENCE_RESULT_OK changes data. It removes
    /// the offered character, refreshes the selected character from the server copy and notifies
    /// the state.
    /// </summary>
    void OnRTranscendence(byte[] arg)
    {
        if(DebugMessage)
            DebugFileLogger.Log("OnRTranscendence");
        
        // The bytes are decoded before the state checks, so the reply is parsed even when it is
        // then dropped.
        var rTranscendence = this.GetProtoBuf<Rtranscendence>(arg);
        // The state checks come before the result check. A reply arriving while another state is
        // current is therefore dropped without reaching DefaultResHandle, even when it reports a
        // failure.
        var currentState = GameStateMgr.instance.currentGameState as ReinforceState;
        
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        
        if (currentState.gameStateType != GameStateTypes.Reinforce)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Reinforce");
            return;
        }
        
        // A missing UI root returns without any log, unlike the other early exits.
        if (null == currentState.uiRoot)
            return;
        
        // The as-cast yields null for a root of another type, and the check below logs that case.
        var guiReinforce = currentState.uiRoot as GUIreinforce;
        
        if (null == guiReinforce)
        {
            DebugFileLogger.LogError("null == guireinforce");
            return;
        }

        // This failure branch has no return. A failure falls through to the block below, which
        // calls Clone on the selected character but applies nothing, because the result is not OK.
        if (rTranscendence.res < lego.transcendenceResult.TRANSCENDENCE_RESULT_OK)
        {
            DebugFileLogger.LogError("OnRTranscendence res = " + rTranscendence.res);
            switch (rTranscendence.res)
            {
                case lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_LEVEL_ERROR:
                    break;
                case lego.transcendenceResult.TRANSCENDENCE_BASECHARACTER_TRANSCENDENCE_COUNT_ERROR:
                    break;
            }
            
            DefaultResHandle(rTranscendence.res.ToString(), rTranscendence.res, false);
        }

        {
            // UnitInfo.Clone is called on the selected character before any of its fields are
            // overwritten below. Its result is what the state later receives as the old info.
            var oldPlayerInfo = UnitInfo.Clone(GameMain.instance.currentInvenCharacter);
            // Any result other than OK, including codes above OK, leaves the wallet, roster and
            // quests untouched and never calls RecieverPacket.
            if (rTranscendence.res == lego.transcendenceResult.TRANSCENDENCE_RESULT_OK)
            {
                // Only silver and luna are refreshed here; fp keeps its earlier value.
                GameMain.instance.clientInfo.wallet.silver = rTranscendence.wallet.silver;
                GameMain.instance.clientInfo.wallet.luna = rTranscendence.wallet.luna;
                
                // The roster is searched for reinforceOfferCharacter's uid. When found, that entry
                // is removed, the entry at index currentReinforceCharacterId is removed from
                // m_ReinforceUnitDatas, and reinforceOfferCharacter is cleared. That index is used
                // as is, with no uid check against the second list. If the uid is absent, neither
                // list changes and reinforceOfferCharacter stays set.
                var invenCharIndex = GameMain.instance.m_UnitDatas.FindIndex(x =>
                                                                    x.characteruid == GameMain.instance.reinforceOfferCharacter.characteruid);
                
                if (invenCharIndex > -1)
                {
                    GameMain.instance.m_UnitDatas.RemoveAt(invenCharIndex);
                    GameMain.instance.m_ReinforceUnitDatas.RemoveAt(GameMain.instance.currentReinforceCharacterId);
                    GameMain.instance.reinforceOfferCharacter = null;
                }
                
                // The server copy overwrites the selected character in place, field by field. Both
                // maxHP and hp take the returned hp, so a returned hp of 1500 sets both to 1500.
                // The transcendence count and max level are copied too.
                GameMain.instance.currentInvenCharacter.characteruid = rTranscendence.character.characteruid;
                GameMain.instance.currentInvenCharacter.unitInfoId = rTranscendence.character.character_id;
                GameMain.instance.currentInvenCharacter.attackPower = rTranscendence.character.ap;
                GameMain.instance.currentInvenCharacter.defencePoint = rTranscendence.character.dp;
                GameMain.instance.currentInvenCharacter.maxHP = rTranscendence.character.hp;
                GameMain.instance.currentInvenCharacter.hp = rTranscendence.character.hp;
                GameMain.instance.currentInvenCharacter.criticalPower = rTranscendence.character.critpower;
                GameMain.instance.currentInvenCharacter.level = rTranscendence.character.level;
                GameMain.instance.currentInvenCharacter.exp = rTranscendence.character.exp;
                GameMain.instance.currentInvenCharacter.reinforce = rTranscendence.character.reinforce;
                GameMain.instance.currentInvenCharacter.rpoint = rTranscendence.character.rpoint;
                GameMain.instance.currentInvenCharacter.awaken = rTranscendence.character.awaken;
                GameMain.instance.currentInvenCharacter.weapon = rTranscendence.character.weaponuid;
                GameMain.instance.currentInvenCharacter.weaponId = rTranscendence.character.weapon_id;
                GameMain.instance.currentInvenCharacter.armor = rTranscendence.character.armoruid;
                GameMain.instance.currentInvenCharacter.armorId = rTranscendence.character.armor_id;
                GameMain.instance.currentInvenCharacter.accessory1 = rTranscendence.character.accessoryuid1;
                GameMain.instance.currentInvenCharacter.accessory2 = rTranscendence.character.accessoryuid2;
                GameMain.instance.currentInvenCharacter.accessory1Id = rTranscendence.character.accessory_id1;
                GameMain.instance.currentInvenCharacter.accessory2Id = rTranscendence.character.accessory_id2;
                GameMain.instance.currentInvenCharacter.status = rTranscendence.character.status;
                GameMain.instance.currentInvenCharacter.gettime = rTranscendence.character.gettime;
                GameMain.instance.currentInvenCharacter.rpoint = rTranscendence.character.rpoint;     
                GameMain.instance.currentInvenCharacter.transcendence = rTranscendence.character.transcendence_count;
                DebugFileLogger.Log(
                    "rTranscendenceCount : " + rTranscendence.character.transcendence_count +
                    " /// rTranscendence maxLevel : " + rTranscendence.character.max_level);
                
                // MaxLevel comes from the reply's max_level, which is logged just above together
                // with the transcendence count.
                GameMain.instance.currentInvenCharacter.MaxLevel = rTranscendence.character.max_level;
                // Only quests already present in questMap are replaced, each with a fresh Quest
                // built from id, count and status. Ids the client does not track are ignored. Any
                // replacement raises needResetQuestList, which is never lowered here.
                rTranscendence.quest.Each(x =>
                {
                    if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                    {
                        GameMain.instance.questMap[x.quest_id] = new Quest()
                        {
                            quest_id = x.quest_id,
                            count = x.count,
                            status = x.status
                        };
                        GameMain.instance.needResetQuestList = true;
                    }
                });
                // Logged at error level on the success path too, carrying the OK result code.
                DebugFileLogger.LogError("rRinfoce.res : " + rTranscendence.res);
                // Called last, after the roster, wallet, character and quests are all updated. It
                // passes true, the Clone result taken before the changes, and the raw character
                // message from the reply.
                currentState.RecieverPacket(true, oldPlayerInfo, rTranscendence.character);
            }
        }
    }
    
    /// <summary>
    /// Handles the reinforcement reply. Codes below CHARACTERREINFORCE_PACKET_RESULT_OK go to
    /// DefaultResHandle and stop there. Any other code updates tutorials, silver, quests and the
    /// selected character before the state is told whether the reinforcement succeeded or failed.
    /// </summary>
    void OnRcharacterreinforce(byte[] arg)
    {
        if(DebugMessage)
            DebugFileLogger.Log("OnRcharacterreinforce");
        
        var rCharacterReinforce = this.GetProtoBuf<Rcharacterreinforce>(arg);
        // The current state is taken as a ReinforceState and its UI root is read at once. This
        // handler therefore expects to run only while the reinforce state is current.
        var currentState = GameStateMgr.instance.currentGameState as ReinforceState;
        var guiReinforce = currentState.uiRoot as GUIreinforce;
        
        if (rCharacterReinforce.res < lego.characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("OnRcharacterreinforce res = "+rCharacterReinforce.res);
            // Each listed error code breaks out at once. All failures are handled identically by
            // the DefaultResHandle call below.
            switch (rCharacterReinforce.res)
            {
                case lego.characterreinforceResult.CHARACTERREINFORCE_REINFORCE_POINT_NOT_ENOUGH_ERROR:
                    break;
                case lego.characterreinforceResult.CHARACTERREINFORCE_REINFORCE_FIGURE_MAX_ERROR:
                    break;
                case lego.characterreinforceResult.CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR:
                    break;
                case lego.characterreinforceResult.CHARACTERREINFORCE_COST_NOT_MATCHED_ERROR:
                    break;
            }
            
            DefaultResHandle(rCharacterReinforce.res.ToString(), rCharacterReinforce.res, false);
            return;
        }

        // Tutorial completion is refreshed only when the reply lists at least one completed
        // tutorial. A null or empty list leaves TutorialMgr as it was.
        if (rCharacterReinforce.complete_tutorial != null && rCharacterReinforce.complete_tutorial.Count > 0)
        {
            TutorialMgr.instance.ReflashCompleteList(rCharacterReinforce.complete_tutorial);
        }

        // Applied for every non-failing code, including CHARACTERREINFORCE_PACKET_RESULT_FAILED,
        // because it runs before the result codes are told apart. Only silver is taken from the
        // reply wallet.
        GameMain.instance.clientInfo.wallet.silver = rCharacterReinforce.wallet.silver;
        // A reply without quest data is logged as an error and processing continues. Otherwise
        // only ids already in questMap are replaced and raise needResetQuestList.
        if (rCharacterReinforce.quest != null)
        {
            rCharacterReinforce.quest.Each(x =>
            {
                if (GameMain.instance.questMap.ContainsKey(x.quest_id))
                {
                    GameMain.instance.questMap[x.quest_id] = new Quest()
                    {
                        quest_id = x.quest_id,
                        count = x.count,
                        status = x.status
                    };
                    GameMain.instance.needResetQuestList = true;
                }
            });
        }
        else
        {
            DebugFileLogger.LogError("null != rRinfoce.quest");
        }
        // Clone is called on the selected character before the returned stats are written into it.
        // That result is what RecieverPacket gets as the old info.
        var oldPlayerInfo = UnitInfo.Clone(GameMain.instance.currentInvenCharacter);
        // With a null character, the selected one keeps its fields, yet the state is still called
        // back with a null character. Unlike the transcendence handler, this copy skips the
        // transcendence count and max level. hp and maxHP both take the returned hp.
        if (rCharacterReinforce.character != null)
        {
            GameMain.instance.currentInvenCharacter.characteruid = rCharacterReinforce.character.characteruid;
            GameMain.instance.currentInvenCharacter.unitInfoId = rCharacterReinforce.character.character_id;
            GameMain.instance.currentInvenCharacter.attackPower = rCharacterReinforce.character.ap;
            GameMain.instance.currentInvenCharacter.defencePoint = rCharacterReinforce.character.dp;
            GameMain.instance.currentInvenCharacter.maxHP = rCharacterReinforce.character.hp;
            GameMain.instance.currentInvenCharacter.hp = rCharacterReinforce.character.hp;
            GameMain.instance.currentInvenCharacter.criticalPower = rCharacterReinforce.character.critpower;
            GameMain.instance.currentInvenCharacter.level = rCharacterReinforce.character.level;
            GameMain.instance.currentInvenCharacter.exp = rCharacterReinforce.character.exp;
            GameMain.instance.currentInvenCharacter.reinforce = rCharacterReinforce.character.reinforce;
            GameMain.instance.currentInvenCharacter.rpoint = rCharacterReinforce.character.rpoint;
            GameMain.instance.currentInvenCharacter.awaken = rCharacterReinforce.character.awaken;
            GameMain.instance.currentInvenCharacter.weapon = rCharacterReinforce.character.weaponuid;
            GameMain.instance.currentInvenCharacter.weaponId = rCharacterReinforce.character.weapon_id;
            GameMain.instance.currentInvenCharacter.armor = rCharacterReinforce.character.armoruid;
            GameMain.instance.currentInvenCharacter.armorId = rCharacterReinforce.character.armor_id;
            GameMain.instance.currentInvenCharacter.accessory1 = rCharacterReinforce.character.accessoryuid1;
            GameMain.instance.currentInvenCharacter.accessory2 = rCharacterReinforce.character.accessoryuid2;
            GameMain.instance.currentInvenCharacter.accessory1Id = rCharacterReinforce.character.accessory_id1;
            GameMain.instance.currentInvenCharacter.accessory2Id = rCharacterReinforce.character.accessory_id2;
            GameMain.instance.currentInvenCharacter.status = rCharacterReinforce.character.status;
            GameMain.instance.currentInvenCharacter.gettime = rCharacterReinforce.character.gettime;
            GameMain.instance.currentInvenCharacter.rpoint = rCharacterReinforce.character.rpoint;            
        }
        else
        {
            DebugFileLogger.LogError("null != rRinfoce.character");
        }				
        // Only the two listed codes produce a callback: true for OK and false for FAILED. FAILED
        // can land here only if it sorts at or above OK, since lower codes returned earlier. Any
        // other non-failing code updates data but notifies no one.
        if (rCharacterReinforce.res == lego.characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK)
        {
            currentState.RecieverPacket(true, oldPlayerInfo, rCharacterReinforce.character);
        }
        else if (rCharacterReinforce.res == lego.characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_FAILED)
        {
            currentState.RecieverPacket(false, oldPlayerInfo, rCharacterReinforce.character);
        }

        // Clears only this local variable; the reference already handed to RecieverPacket is
        // unaffected.
        oldPlayerInfo = null;
    }

    
    /// <summary>
    /// Handles the combine reply. On success the base and offered characters are removed from the
    /// roster and a new UnitInfo built from the returned character is appended.
    /// combineResultCharacter is then filled from the server data and the character master entry
    /// before CombineState is notified.
    /// </summary>
    void OnRcharactercombine(byte[] arg)
    {
		// Reset before any check, so every combine reply clears the retry counter. This includes
		// replies dropped below for a wrong state and replies reporting a failure.
		this.currentResponseRetryCount = 0;

        if(DebugMessage)
            DebugFileLogger.Log("OnRcharactercombine");
        
        var rCombinras = this.GetProtoBuf<Rcharactercombine>(arg);
        // Replies are ignored unless the current state is a CombineState whose type is Combine and
        // whose UI root is set. Each rejection except a null root is logged.
        var currentState = GameStateMgr.instance.currentGameState as CombineState;

        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        
        if (currentState.gameStateType != GameStateTypes.Combine)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Combine");
            return;
        }
        
        if (null == currentState.uiRoot)
            return;
        
        // This is a direct cast, unlike the as-casts in the reinforce handlers. A root of another
        // type throws an InvalidCastException here instead of reaching the null check.
        var guiCombine = (GUIcombine)currentState.uiRoot;
        
        if (null == guiCombine)
        {
            DebugFileLogger.LogError("null == guicombine");
            return;
        }
        
        if (rCombinras.res < lego.charactercombineResult.CHARACTERCOMBINE_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("OnRcharactercombine res = "+rCombinras.res);
            // On failure the GUI is told first, with the result name and no character, and only
            // then does DefaultResHandle run. The return keeps the roster unchanged.
            guiCombine.RecieverPacket(false, rCombinras.res.ToString(), null);
            switch (rCombinras.res)
            {
                case lego.charactercombineResult.CHARACTERCOMBINE_COST_NOT_ENOUGH_ERROR:
                    break;
                case lego.charactercombineResult.CHARACTERCOMBINE_COST_NOT_MATCHED_ERROR:
                    break;
            }
            
            DefaultResHandle(rCombinras.res.ToString(), rCombinras.res, false);
            return;
        }

        // Codes above OK do nothing beyond the retry reset and the state checks, and no callback
        // is made.
        if (rCombinras.res == lego.charactercombineResult.CHARACTERCOMBINE_PACKET_RESULT_OK)
        {
            var completeTutorial = rCombinras.complete_tutorial;
            
            if (completeTutorial != null && completeTutorial.Count > 0)
            {
                TutorialMgr.instance.ReflashCompleteList(completeTutorial);
            }

            // Only ids already in questMap are replaced, each with a new Quest holding the reply's
            // count and status, and each replacement raises needResetQuestList.
            rCombinras.quest.Each(quest =>
            {
                if (GameMain.instance.questMap.ContainsKey(quest.quest_id))
                {
                    GameMain.instance.questMap[quest.quest_id] = new Quest()
                    {
                        quest_id = quest.quest_id,
                        count = quest.count,
                        status = quest.status
                    };
                    GameMain.instance.needResetQuestList = true;
                }
            });

            // Both inputs of the combine leave the roster: first the entry matching
            // currentInvenCharacter's uid, then the one matching combineOfferCharacter's uid. Each
            // lookup removes only the first match and skips silently when none is found.
            var charIndex = GameMain.instance.m_UnitDatas.FindIndex(x =>
                                                                    x.characteruid == GameMain.instance.currentInvenCharacter.characteruid);
            
            if (charIndex > -1)
            {
                GameMain.instance.m_UnitDatas.RemoveAt(charIndex);
            }

            var charIndexOfferChar = GameMain.instance.m_UnitDatas.FindIndex(x =>
                                                                        x.characteruid == GameMain.instance.combineOfferCharacter.characteruid);
            
            if (charIndexOfferChar > -1)
            {
                GameMain.instance.m_UnitDatas.RemoveAt(charIndexOfferChar);
            }

            // The new character is appended at the end of m_UnitDatas. Removals and the append
            // shift positions, so any index into the list taken before this reply may now point at
            // a different unit.
            GameMain.instance.m_UnitDatas.Add(
                UnitInfo.Create(new UnitData()
                {
                    characteruid = rCombinras.character.characteruid,
                    characterId = rCombinras.character.character_id,
                    ap = rCombinras.character.ap,
                    dp = rCombinras.character.dp,
                    hp = rCombinras.character.hp,
                    critpower = rCombinras.character.critpower,
                    level = rCombinras.character.level,
                    exp = rCombinras.character.exp,
                    reinforce = rCombinras.character.reinforce,
                    rpoint = rCombinras.character.rpoint,
                    awaken = rCombinras.character.awaken,
                    weapon = rCombinras.character.weaponuid,
                    weaponId = rCombinras.character.weapon_id,
                    armor = rCombinras.character.armoruid,
                    armorId = rCombinras.character.armor_id,
                    accessory1 = rCombinras.character.accessoryuid1,
                    accessory2 = rCombinras.character.accessoryuid2,
                    accessory1Id = rCombinras.character.accessory_id1,
                    accessory2Id = rCombinras.character.accessory_id2,
                    transcendence = rCombinras.character.transcendence_count,
                    maxLevel = rCombinras.character.max_level,
                    status = rCombinras.character.status,
                    gettime = rCombinras.character.gettime,

                })
            );

            // combineResultCharacter is overwritten field by field rather than replaced, and hp
            // and maxHP both take the returned hp.
            GameMain.instance.combineResultCharacter.characteruid = rCombinras.character.characteruid;
            GameMain.instance.combineResultCharacter.unitInfoId = rCombinras.character.character_id;
            GameMain.instance.combineResultCharacter.attackPower = rCombinras.character.ap;
            GameMain.instance.combineResultCharacter.defencePoint = rCombinras.character.dp;
            GameMain.instance.combineResultCharacter.hp = rCombinras.character.hp;
            GameMain.instance.combineResultCharacter.maxHP = rCombinras.character.hp;
            GameMain.instance.combineResultCharacter.criticalPower = rCombinras.character.critpower;
            GameMain.instance.combineResultCharacter.level = rCombinras.character.level;
            GameMain.instance.combineResultCharacter.exp = rCombinras.character.exp;
            GameMain.instance.combineResultCharacter.reinforce = rCombinras.character.reinforce;
            GameMain.instance.combineResultCharacter.rpoint = rCombinras.character.rpoint;
            GameMain.instance.combineResultCharacter.awaken = rCombinras.character.awaken;
            GameMain.instance.combineResultCharacter.weapon = rCombinras.character.weaponuid;
            GameMain.instance.combineResultCharacter.weaponId = rCombinras.character.weapon_id;
            GameMain.instance.combineResultCharacter.armor = rCombinras.character.armoruid;
            GameMain.instance.combineResultCharacter.armorId = rCombinras.character.armor_id;
            GameMain.instance.combineResultCharacter.accessory1 = rCombinras.character.accessoryuid1;
            GameMain.instance.combineResultCharacter.accessory2 = rCombinras.character.accessoryuid2;
            GameMain.instance.combineResultCharacter.accessory1Id = rCombinras.character.accessory_id1;
            GameMain.instance.combineResultCharacter.accessory2Id = rCombinras.character.accessory_id2;
            GameMain.instance.combineResultCharacter.status = rCombinras.character.status;
            GameMain.instance.combineResultCharacter.gettime = rCombinras.character.gettime;
            
            // FirstOrDefault returns the first master entry whose character_id matches. With no
            // entry the handler logs and returns before RecieverPacket. The roster is already
            // updated at that point, but the state is never notified.
            var charMaster =
                GameMain.instance.gameData.character_master.FirstOrDefault(
                    x => x.character_id == rCombinras.character.character_id);
            
            if(charMaster == null)
            {
                DebugFileLogger.LogError("charMaster == null");
                return;
            }
            
            GameMain.instance.combineResultCharacter.baseWeaponId = charMaster.base_weapon_id;
            GameMain.instance.combineResultCharacter.skillNormal1 = charMaster.skill_normal1;
            GameMain.instance.combineResultCharacter.skillNormal2 = charMaster.skill_normal2;
            GameMain.instance.combineResultCharacter.skillNormal3 = charMaster.skill_normal3;
            GameMain.instance.combineResultCharacter.skillStriker = charMaster.skill_striker;

            // These lookups repeat charMaster's predicate, so they select that same first entry
            // and read its first character_property, its job_subtype and its rarity.
            var charPropertyType =
                GameMain.instance.gameData.character_master.Where(
                    x => x.character_id == rCombinras.character.character_id).Select(x =>
                                                                                            x.character_property.FirstOrDefault()).FirstOrDefault();
            
            var jobSubType =
                GameMain.instance.gameData.character_master.Where(
                    x => x.character_id == rCombinras.character.character_id).Select(x =>
                                                                                            x.job_subtype).FirstOrDefault();
            
            GameMain.instance.combineResultCharacter.characterPropertyType = (int)charPropertyType;
            GameMain.instance.combineResultCharacter.jobSubType = (JobSubTypes)jobSubType;
            GameMain.instance.combineResultCharacter.rarity =
                GameMain.instance.gameData.character_master.Where(
                    x => x.character_id == rCombinras.character.character_id).Select(x =>
                                                                                            x.rarity).FirstOrDefault();

            // The master speciality is cast to Speciality and mapped to an icon: S gives
            // rare_gold, SS rare_silver, SSS rare_bronze and anything else None. For example, a
            // master value equal to Speciality.SS yields SpecialityIcon.rare_silver.
            GameMain.instance.combineResultCharacter.speciality = (Speciality)charMaster.speciality;
            GameMain.instance.combineResultCharacter.specialityIcon =
                GameMain.instance.combineResultCharacter.speciality == Speciality.S
                ? SpecialityIcon.rare_gold
                : GameMain.instance.combineResultCharacter.speciality == Speciality.SS
                  ? SpecialityIcon.rare_silver
                  : GameMain.instance.combineResultCharacter.speciality == Speciality.SSS
                    ? SpecialityIcon.rare_bronze
                    : SpecialityIcon.None;

            // Success goes to the state with an empty message and the raw character message. The
            // GUI's RecieverPacket is called only on the failure path.
            currentState.RecieverPacket(true, string.Empty, rCombinras.character);
        }
    }
    
    /// <summary>
    /// Handles the recombine reply. On success it ends network loading and updates the owner list.
    /// It then swaps the reCombineCharacter entry in m_UnitDatas for the returned character and
    /// refreshes combineResultCharacter. Finally it notifies CombineState and only then updates the
    /// wallet.
    /// </summary>
    void OnRCharacterRecombine(byte[] arg)
    {
		// As in the combine handler, the retry counter is cleared before the reply is validated.
		this.currentResponseRetryCount = 0;

        if(DebugMessage)
            DebugFileLogger.Log("OnRCharacterRecombine");

        var rCombinras = this.GetProtoBuf<Rcharacter_recombine>(arg);
        var currentState = GameStateMgr.instance.currentGameState as CombineState;
        
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            return;
        }
        
        if (currentState.gameStateType != GameStateTypes.Combine)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.Combine");
            return;
        }
        
        if (null == currentState.uiRoot)
            return;
        
        // This uses the same direct cast as the combine handler, so an unexpected root type throws
        // here.
        var guiCombine = (GUIcombine)currentState.uiRoot;
        if (null == guiCombine)
        {
            DebugFileLogger.LogError("null == guicombine");
            return;
        }

        if (rCombinras.res < lego.character_recombineResult.CHARACTERRECOMBINE_PACKET_RESULT_OK)
        {
            DebugFileLogger.LogError("OnRCharacterRecombine res = " + rCombinras.res);
            // The GUI hears of the failure before DefaultResHandle runs. The return below keeps
            // the owner list, roster and wallet unchanged.
            guiCombine.RecieverPacket(false, rCombinras.res.ToString(), null);
            switch (rCombinras.res)
            {
                case lego.character_recombineResult.CHARACTERRECOMBINE_COST_NOT_ENOUGH_ERROR:
                    break;
                case lego.character_recombineResult.CHARACTERRECOMBINE_COST_NOT_MATCH_ERROR:
                    break;
            }
            
            DefaultResHandle(rCombinras.res.ToString(), rCombinras.res, false);
            return;
        }

        if (rCombinras.res == lego.character_recombineResult.CHARACTERRECOMBINE_PACKET_RESULT_OK)
        {
            // Network loading is ended before any data is touched, and only for an OK result.
            GameStateMgr.instance.OnEndNetworkdLoading();
            {
                // The owner list swaps the first entry whose uid matches the returned character's for the
                // server copy. If none matches, the new character is still appended.
                for (var i = 0; i < GameMain.instance.clientInfo.unit_list_owner.Count; i++)
                {
                    if (rCombinras.character.characteruid == GameMain.instance.clientInfo.unit_list_owner[i].characteruid)
                    {
                        GameMain.instance.clientInfo.unit_list_owner.RemoveAt(i);
                        break;
                    }
                }
                GameMain.instance.clientInfo.unit_list_owner.Add(rCombinras.character);

                // oldinfo is read by position from m_UnitDatas using
                // currentSelectedInvenCharacterIndex, so that index must still be in range for the
                // roster when the reply arrives.
                UnitInfo oldinfo = GameMain.instance.m_UnitDatas[GameMain.instance.currentSelectedInvenCharacterIndex];
                UnitInfo updateinfo = null;
            
                // reCombineCharacterid chooses how updateinfo is found. 0 picks the first unit
                // with the same uid and unitInfoId as oldinfo, which can be oldinfo itself. 1
                // picks the first unit with the same unitInfoId but a different uid. Any other
                // value leaves updateinfo null with no log. A failed match is only logged.
                if (currentState.reCombineCharacterid == 0)
                {
                    updateinfo =
                        GameMain.instance.m_UnitDatas.FirstOrDefault(
                            x => x.characteruid == oldinfo.characteruid && x.unitInfoId == oldinfo.unitInfoId);
                    
                    if (updateinfo == null)
                    {
                        DebugFileLogger.LogError("id == 0 updateinfo == null");
                    }
                }else if (currentState.reCombineCharacterid == 1)
                {
                    updateinfo =
                        GameMain.instance.m_UnitDatas.FirstOrDefault(
                            x => x.characteruid != oldinfo.characteruid && x.unitInfoId == oldinfo.unitInfoId);

                    if (updateinfo == null)
                    {
                        DebugFileLogger.LogError("id == 1 updateinfo == null");
                    }
                }

                // The roster entry whose uid matches reCombineCharacter is removed before the
                // returned character is appended. A character whose uid is unchanged by
                // recombining therefore appears once, with the new data. If no entry matches, the
                // new one is still appended.
                var charIndex = GameMain.instance.m_UnitDatas.FindIndex(x =>
                                                                        x.characteruid == GameMain.instance.reCombineCharacter.characteruid);
            
                if (charIndex > -1)
                {
                    GameMain.instance.m_UnitDatas.RemoveAt(charIndex);
                }

                // Unlike the combine handler, no second roster entry is removed. At most one entry
                // leaves and exactly one arrives.
                GameMain.instance.m_UnitDatas.Add(
                    UnitInfo.Create(new UnitData()
                    {
                        characteruid = rCombinras.character.characteruid,
                        characterId = rCombinras.character.character_id,
                        ap = rCombinras.character.ap,
                        dp = rCombinras.character.dp,
                        hp = rCombinras.character.hp,
                        critpower = rCombinras.character.critpower,
                        level = rCombinras.character.level,
                        exp = rCombinras.character.exp,
                        reinforce = rCombinras.character.reinforce,
                        rpoint = rCombinras.character.rpoint,
                        awaken = rCombinras.character.awaken,
                        weapon = rCombinras.character.weaponuid,
                        weaponId = rCombinras.character.weapon_id,
                        armor = rCombinras.character.armoruid,
                        armorId = rCombinras.character.armor_id,
                        accessory1 = rCombinras.character.accessoryuid1,
                        accessory2 = rCombinras.character.accessoryuid2,
                        accessory1Id = rCombinras.character.accessory_id1,
                        accessory2Id = rCombinras.character.accessory_id2,
                        status = rCombinras.character.status,
                        gettime = rCombinras.character.gettime,
                        transcendence = rCombinras.character.transcendence_count,
                        maxLevel = rCombinras.character.max_level,

                    })
                    );
            }
            {
                // hp is written but maxHP is not, and neither baseWeaponId nor the speciality
                // fields are set, so those keep their previous values. The transcendence count and
                // MaxLevel are copied, which the combine handler leaves out.
                GameMain.instance.combineResultCharacter.characteruid = rCombinras.character.characteruid;
                GameMain.instance.combineResultCharacter.unitInfoId = rCombinras.character.character_id;
                GameMain.instance.combineResultCharacter.attackPower = rCombinras.character.ap;
                GameMain.instance.combineResultCharacter.defencePoint = rCombinras.character.dp;
                GameMain.instance.combineResultCharacter.hp = rCombinras.character.hp;
                GameMain.instance.combineResultCharacter.criticalPower = rCombinras.character.critpower;
                GameMain.instance.combineResultCharacter.level = rCombinras.character.level;
                GameMain.instance.combineResultCharacter.exp = rCombinras.character.exp;
                GameMain.instance.combineResultCharacter.reinforce = rCombinras.character.reinforce;
                GameMain.instance.combineResultCharacter.rpoint = rCombinras.character.rpoint;
                GameMain.instance.combineResultCharacter.awaken = rCombinras.character.awaken;
                GameMain.instance.combineResultCharacter.weapon = rCombinras.character.weaponuid;
                GameMain.instance.combineResultCharacter.weaponId = rCombinras.character.weapon_id;
                GameMain.instance.combineResultCharacter.armor = rCombinras.character.armoruid;
                GameMain.instance.combineResultCharacter.armorId = rCombinras.character.armor_id;
                GameMain.instance.combineResultCharacter.accessory1 = rCombinras.character.accessoryuid1;
                GameMain.instance.combineResultCharacter.accessory2 = rCombinras.character.accessoryuid2;
                GameMain.instance.combineResultCharacter.accessory1Id = rCombinras.character.accessory_id1;
                GameMain.instance.combineResultCharacter.accessory2Id = rCombinras.character.accessory_id2;
                GameMain.instance.combineResultCharacter.status = rCombinras.character.status;
                GameMain.instance.combineResultCharacter.gettime = rCombinras.character.gettime;
                GameMain.instance.combineResultCharacter.transcendence = rCombinras.character.transcendence_count;
                GameMain.instance.combineResultCharacter.MaxLevel = rCombinras.character.max_level;
            
                // With no master entry for the returned id, the handler returns here. By then the
                // roster and owner list have changed, but RecieverPacket and the wallet update
                // below have not run.
                var charMaster =
                    GameMain.instance.gameData.character_master.FirstOrDefault(
                        x => x.character_id == rCombinras.character.character_id);
            
                if(charMaster == null)
                {
                    DebugFileLogger.LogError("charMaster == null");
                    return;
                }
                         
                GameMain.instance.combineResultCharacter.skillNormal1 = charMaster.skill_normal1;
                GameMain.instance.combineResultCharacter.skillNormal2 = charMaster.skill_normal2;
                GameMain.instance.combineResultCharacter.skillNormal3 = charMaster.skill_normal3;
                GameMain.instance.combineResultCharacter.skillStriker = charMaster.skill_striker;

                // These use the same predicate as charMaster, so they read the first matching
                // entry's first character_property, job_subtype and rarity.
                var charPropertyType =
                    GameMain.instance.gameData.character_master.Where(
                        x => x.character_id == rCombinras.character.character_id).Select(x =>
                                                                                                x.character_property.FirstOrDefault()).FirstOrDefault();
            
                var jobSubType =
                    GameMain.instance.gameData.character_master.Where(
                        x => x.character_id == rCombinras.character.character_id).Select(x =>
                                                                                                x.job_subtype).FirstOrDefault();
            
                GameMain.instance.combineResultCharacter.characterPropertyType = (int)charPropertyType;
                GameMain.instance.combineResultCharacter.jobSubType = (JobSubTypes)jobSubType;
                GameMain.instance.combineResultCharacter.rarity =
                    GameMain.instance.gameData.character_master.Where(
                        x => x.character_id == rCombinras.character.character_id).Select(x =>
                                                                                                x.rarity).FirstOrDefault();
            }

            // The state is notified before the wallet is refreshed. Anything it reads from
            // clientInfo.wallet during this call still sees the pre-recombine balances.
            currentState.RecieverPacket(true, string.Empty, rCombinras.character);
            
            // All three balances come from the reply's wallet, which is read only on this OK path.
            GameMain.instance.clientInfo.wallet.fp = rCombinras.wallet.fp;
            GameMain.instance.clientInfo.wallet.luna = rCombinras.wallet.luna;
            GameMain.instance.clientInfo.wallet.silver = rCombinras.wallet.silver;
        }
        else
        {
            //성공 이외 case
            DebugFileLogger.LogError("rCombinras.res : " + rCombinras.res);
            // Reached only for codes above OK, since lower ones returned earlier. The GUI is told
            // of the failure, but DefaultResHandle is not called.
            guiCombine.RecieverPacket(false, rCombinras.res.ToString(), null);
        }
    }

}
