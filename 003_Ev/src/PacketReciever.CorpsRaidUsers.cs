/*
 * Turns raid data already held on GameMain into battle party setups. For a solo raid, each support
 * party becomes a RaidUser appended to GameMain.raidUsers, along with a PartyInfo of up to three
 * UnitInfo stat blocks stored under the party's slot. For a corps fight, each enemy party's
 * characters are matched by uid in the fight's character list and given their weapon's equipment
 * abilities. Each resulting PartyInfo goes to GameMain.SetLegionInfo as enemy data. Both methods
 * only read and write GameMain's shared state, so the matching response must already be stored
 * there before they run.
 */
using System.IO;
using UnityEngine;
using ProtoBuf;
using System.Linq;

public partial class PacketReciever : MonoBehaviour
{
    /// <summary>
    /// Handler signature that takes a packet body as a raw byte array.
    /// </summary>
    public delegate void PacketRecieveFunction(byte[] arg);
    
    /// <summary>
    /// Runs once for each support party in soloRaidInfo and appends to raidUsers without clearing
    /// it first, so a second call adds every support party again.
    /// </summary>
    private void AddUserByCorpsRaid()
    {
        lego.REntSoloRaid rEntSoloRaid = GameMain.instance.soloRaidInfo;
        rEntSoloRaid.support_partys.ForEach(delegate(lego.SupportParty x)
        {
            PartyInfo partyInfo = new PartyInfo();
            // FindIndex recovers this party's position so the uid comes from the parallel
            // soloRaidUserUid collection; for example, the third support party reads
            // soloRaidUserUid[2]. That collection therefore needs an entry for every support
            // party.
            var user = new lego.RaidUser
            {
                useruid = GameMain.instance.soloRaidUserUid[rEntSoloRaid.support_partys.FindIndex(y => y == x)],
                lcharacter = x.lcharacter,
                p1character = x.p1character,
                p2character = x.p2character,
                slot = x.slot
            };

            // The user is added even when none of its characters resolve below, so every support
            // party yields both a RaidUser and a stored PartyInfo.
            GameMain.instance.raidUsers.Add(user);
            // A party without a leader is only logged, and its leader slot stays as PartyInfo
            // created it, while the other two members are still filled in.
            if (x.lcharacter == null)
            {
                DebugFileLogger.LogError("null == x.lcharacter");
            }
            else
            {
                // Base data comes from the character master row with the same character_id; when
                // no row matches, that member is skipped without a log line.
                lego.CHARACTER_MASTER cmastr = GameMain.instance.gameData.character_master.FirstOrDefault(y => (y.character_id == x.lcharacter.character_id));
                if (cmastr != null)
                {
                    partyInfo.unitInfo[(int)PartyIndex.Leader] = UnitInfo.Create(cmastr);
                    // Server-sent stats overwrite the master values set by UnitInfo.Create; hp and
                    // maxHP both take character_hp, so the unit starts at full health.
                    partyInfo.unitInfo[(int)PartyIndex.Leader].criticalPower = x.lcharacter.character_critical;
                    partyInfo.unitInfo[(int)PartyIndex.Leader].attackPower = x.lcharacter.character_ap;
                    partyInfo.unitInfo[(int)PartyIndex.Leader].defencePoint = x.lcharacter.character_dp;
                    partyInfo.unitInfo[(int)PartyIndex.Leader].hp = x.lcharacter.character_hp;
                    partyInfo.unitInfo[(int)PartyIndex.Leader].maxHP = x.lcharacter.character_hp;
                    partyInfo.unitInfo[(int)PartyIndex.Leader].weaponId = x.lcharacter.weapon_id;
                    partyInfo.unitInfo[(int)PartyIndex.Leader].partySlot.Add((int)PartyIndex.Leader);
                    partyInfo.unitInfo[(int)PartyIndex.Leader].partyIndex = (int)PartyIndex.Leader;
                }
            }
            // Members 1 and 2 are optional: a null entry, or an id missing from the master, leaves
            // that unitInfo slot untouched.
            if (x.p1character != null)
            {
                lego.CHARACTER_MASTER cmastr2 = GameMain.instance.gameData.character_master.FirstOrDefault(y => (y.character_id == x.p1character.character_id));
                if (cmastr2 != null)
            {
                    partyInfo.unitInfo[1] = UnitInfo.Create(cmastr2);
                    partyInfo.unitInfo[1].criticalPower = x.p1character.character_critical;
                    partyInfo.unitInfo[1].attackPower = x.p1character.character_ap;
                    partyInfo.unitInfo[1].defencePoint = x.p1character.character_dp;
                    partyInfo.unitInfo[1].hp = x.p1character.character_hp;
                    partyInfo.unitInfo[1].maxHP = x.p1character.character_hp;
                    partyInfo.unitInfo[1].weaponId = x.p1character.weapon_id;
                    partyInfo.unitInfo[1].partySlot.Add((int)PartyIndex.Leader);
                    partyInfo.unitInfo[1].partyIndex = 1;
                }
            }
            if (x.p2character != null)
            {
                lego.CHARACTER_MASTER cmastr3 = GameMain.instance.gameData.character_master.FirstOrDefault(y => (y.character_id == x.p2character.character_id));
                if (cmastr3 != null)
                {
                    partyInfo.unitInfo[2] = UnitInfo.Create(cmastr3);
                    partyInfo.unitInfo[2].criticalPower = x.p2character.character_critical;
                    partyInfo.unitInfo[2].attackPower = x.p2character.character_ap;
                    partyInfo.unitInfo[2].defencePoint = x.p2character.character_dp;
                    partyInfo.unitInfo[2].hp = x.p2character.character_hp;
                    partyInfo.unitInfo[2].maxHP = x.p2character.character_hp;
                    partyInfo.unitInfo[2].weaponId = x.p2character.weapon_id;
                    partyInfo.unitInfo[2].partySlot.Add((int)PartyIndex.Leader);
                    partyInfo.unitInfo[2].partyIndex = 2;
                }
            }
            // Stored under the party's own slot value, so if two support parties share a slot,
            // only the later one's PartyInfo remains.
            GameMain.instance.raidUserPartyInfo[x.slot] = partyInfo;
            DebugFileLogger.Log(x.slot.ToString());
        });
    }
    /// <summary>
    /// Builds an enemy PartyInfo for each party in enemyFindLegion.e_party, resolving the leader
    /// and both members in the same way.
    /// </summary>
    private void AddCorpsRaidUser()
    {
        lego.REntCorpsFight rEntCorpsFight = GameMain.instance.enemyFindLegion;
        rEntCorpsFight.e_party.ForEach(delegate(lego.Party x)
        {
            // A fresh three-element array is made for each party; a member whose uid is not found
            // in e_character stays null in the PartyInfo passed on.
            UnitInfo[] unitInfos = new UnitInfo[3];
            lego.Character character = rEntCorpsFight.e_character.FirstOrDefault(y => y.characteruid == x.lcharacteruid);
            if (character != null)
            {
                unitInfos[0] = UnitInfo.Create(character);
                // The unit's weapon value is matched against equipmentuid in this fight's own
                // e_equipment list, and the ability is applied only when both the equipment and
                // its converted data exist.
                lego.Equipment equipment = rEntCorpsFight.e_equipment.FirstOrDefault(y => y.equipmentuid == unitInfos[0].weapon);
                if (equipment != null)
                {
                    var equipmentData = EquipmentEx.CreateEquipmentData(equipment);
                    if (equipmentData != null)
                    {
                        ItemMgr.instance.ApplyEquipAbility(unitInfos[0], equipmentData);
                    }
                }
            }
            lego.Character character2 = rEntCorpsFight.e_character.FirstOrDefault(y => y.characteruid == x.p1characteruid);
            if (character2 != null)
            {
                unitInfos[1] = UnitInfo.Create(character2);
                lego.Equipment equipment2 = rEntCorpsFight.e_equipment.FirstOrDefault(y => y.equipmentuid == unitInfos[1].weapon);
                if (equipment2 != null)
                {
                    var equipmentData2 = EquipmentEx.CreateEquipmentData(equipment2);
                    if (equipmentData2 != null)
                    {
                        ItemMgr.instance.ApplyEquipAbility(unitInfos[1], equipmentData2);
                    }
                }
            }
            lego.Character character3 = rEntCorpsFight.e_character.FirstOrDefault(y => y.characteruid == x.p2characteruid);
            if (character3 != null)
            {
                unitInfos[2] = UnitInfo.Create(character3);
                lego.Equipment equipment3 = rEntCorpsFight.e_equipment.FirstOrDefault(y => y.equipmentuid == unitInfos[2].weapon);
                if (equipment3 != null)
                {
                    var equipmentData3 = EquipmentEx.CreateEquipmentData(equipment3);
                    if (equipmentData3 != null)
                    {
                        ItemMgr.instance.ApplyEquipAbility(unitInfos[2], equipmentData3);
                    }
                }
            }
            // The legion index is slot minus one, so slot 1 goes to index 0 and slot 3 to index 2,
            // all under TeamTypes.Enemy.
            GameMain.instance.SetLegionInfo(new PartyInfo
            {
                unitInfo = unitInfos
            }, (int)(x.slot - 1), TeamTypes.Enemy);
        });
    }
}
