public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one GameData as the protocol-buffers message body. The two version numbers, 53
    /// repeated tables and the data-version string go out in ascending field-number order, and
    /// extension data goes last. Field numbers are part of the wire contract with every reader of
    /// this data. Changing one, or reusing a number for a different table, makes old and new
    /// readers read the wrong table. Numbers 25 and 43 are never written here.
    /// </summary>
    private static void Write(lego.GameData value, ProtoBuf.ProtoWriter writer)
    {
        // Only an exact GameData is accepted, so a derived type throws instead of being written.
        // This method knows only GameData's own fields, so a subtype's extra members would
        // otherwise be dropped without any sign.
        if (!ReferenceEquals(((object)value).GetType(), typeof(lego.GameData)))
        {
            // GetType is called without a null test, so a null GameData fails here with a
            // NullReferenceException before any byte is written. The test compares runtime types,
            // so a variable typed as GameData that holds a subclass instance still reaches this
            // call.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.GameData), ((object)value).GetType());
        }
        // The versions are read once into locals, so the zero test and the written value always
        // agree.
        int majorVersion = value.major_ver;
        // Zero is never written, following the protocol-buffers default-value rule. A reader that
        // finds field 1 absent takes it as 0, so 0 and "not set" look the same on the wire.
        if (majorVersion != 0)
        {
            // The Variant wire type is the varint encoding. A small positive version such as 3
            // takes one byte after the header. A negative int32 is sign-extended and always takes
            // ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // For example, major_ver 3 is written as the header byte 0x08 (field 1 shifted left
            // three bits, wire type 0) followed by 0x03, two bytes in all. A version of 300 needs
            // two value bytes, giving 0x08 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteInt32(majorVersion, writer);
        }

        // Minor version follows the same rule as the major version: 0 is omitted and reads back as
        // 0.
        int minorVersion = value.minor_ver;
        // Because only non-zero versions are written, a GameData with both versions at 0 begins
        // directly with its first table record, the version string or extension data, and is empty
        // if none of these is set.
        if (minorVersion != 0)
        {
            // Field 2 with the varint wire type gives the header byte 0x10, so a minor_ver of 5
            // goes out as 0x10 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // The value written is the same local that passed the test above, so a negative minor
            // version is written in its ten-byte form and is not skipped.
            ProtoBuf.ProtoWriter.WriteInt32(minorVersion, writer);
        }

        // Every table block below follows one pattern. A null list writes nothing, and an empty
        // list also writes nothing, so a reader cannot tell null from empty. Each element becomes
        // its own length-delimited record under the table's field number.
        System.Collections.Generic.List<lego.CHARACTER_MASTER> characterMasters = value.character_master;
        // Only null skips the loop. An empty list enters the foreach and runs zero times, which is
        // how null and empty end up producing the same bytes.
        if (characterMasters != null)
        {
            // The loop enumerates the List directly. Changing the list while this runs makes the
            // enumerator throw, which leaves the output half written.
            foreach (lego.CHARACTER_MASTER item in characterMasters)
            {
                // The String wire type means length-delimited, the form used for embedded
                // messages. The header is repeated for every element because repeated messages
                // cannot be packed. A table of 3 rows therefore writes three field-3 records in
                // list order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must stay strictly paired and nested. The length
                // prefix of the sub-message is settled only at EndSubItem. Writing anything for
                // the outer message between them would land inside this element.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The overload of Write is picked by the static type of item, so each table
                // element goes to its own row writer in this class.
                Write(item, writer);
                // The token from the matching StartSubItem must be passed back here. Ending a
                // different or stale token corrupts the framing of everything after it.
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 4. The same null-or-empty-writes-nothing rule applies to every table from here on.
        System.Collections.Generic.List<lego.CHARACTER_GROW> characterGrows = value.character_grow;
        // All field 4 records come after every field 3 record, so each table forms one unbroken
        // run of records in the output.
        if (characterGrows != null)
        {
            // Rows are written in list index order. A reader that appends repeated records one by
            // one rebuilds the list in that same order.
            foreach (lego.CHARACTER_GROW item in characterGrows)
            {
                // Field 4 with the length-delimited wire type gives the header byte 0x22 (4 × 8 +
                // 2 = 34). Fields up to 15 fit their header in one byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // If the row writer throws, the exception leaves this method before EndSubItem.
                // The sub-item stays open and the output so far is incomplete.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The list is read from value once, and the loop below uses that reference for the whole
        // table.
        System.Collections.Generic.List<lego.CHARACTER_EXP> characterExps = value.character_exp;
        if (characterExps != null)
        {
            foreach (lego.CHARACTER_EXP item in characterExps)
            {
                // Field 5 header byte: 5 × 8 + 2 = 42, written as 0x2A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // If the same CHARACTER_EXP object appears twice in the list, it is written twice,
                // and a reader gets two separate rows with equal contents.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.SKILL_CHARACTER> skillCharacters = value.skill_character;
        // The null test is the only check made on the list. Its Count is never read, so the size
        // of a table shows up only as the number of records written.
        if (skillCharacters != null)
        {
            foreach (lego.SKILL_CHARACTER item in skillCharacters)
            {
                // Field 6 header byte: 6 × 8 + 2 = 50, written as 0x32.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.EQUIPMENT> equipments = value.equipment;
        if (equipments != null)
        {
            foreach (lego.EQUIPMENT item in equipments)
            {
                // Field 7 header byte 0x3A (58). A row whose body is 10 bytes costs 12 bytes here:
                // one header byte, one length byte and the body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                // The length prefix is a varint of the row's byte count. A body under 128 bytes
                // gets a one-byte prefix, and a 200-byte body gets a two-byte prefix.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.ELEMENT> elements = value.element;
        if (elements != null)
        {
            foreach (lego.ELEMENT item in elements)
            {
                // Field 8 header byte: 8 × 8 + 2 = 66, written as 0x42.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 9.
        System.Collections.Generic.List<lego.GACHA> gachas = value.gacha;
        if (gachas != null)
        {
            foreach (lego.GACHA item in gachas)
            {
                // Field 9 header byte 0x4A (74). Changing the wire type here to Variant would make
                // a reader expect a number instead of a length-prefixed row and misread all that
                // follows.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 10 follows field 9 directly, so the output stays in field order.
        System.Collections.Generic.List<lego.GACHA_PROB> gachaProbs = value.gacha_prob;
        if (gachaProbs != null)
        {
            foreach (lego.GACHA_PROB item in gachaProbs)
            {
                // Field 10 header byte 0x52 (82).
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.SHOPITEM> shopItems = value.shopitem;
        if (shopItems != null)
        {
            foreach (lego.SHOPITEM item in shopItems)
            {
                // Field 11 header byte 0x5A (90).
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Each row writer sees only the writer positioned inside this sub-item, so
                // whatever it writes falls within this row's length prefix.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.REINFORCE> reinforces = value.reinforce;
        if (reinforces != null)
        {
            foreach (lego.REINFORCE item in reinforces)
            {
                // Field 12 header byte 0x62 (98).
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.REINFORCE_PROB> reinforceProbs = value.reinforce_prob;
        if (reinforceProbs != null)
        {
            foreach (lego.REINFORCE_PROB item in reinforceProbs)
            {
                // Field 13 header byte 0x6A (106).
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.SELL_CHARACTER> sellCharacters = value.sell_character;
        if (sellCharacters != null)
        {
            foreach (lego.SELL_CHARACTER item in sellCharacters)
            {
                // Field 14 header byte 0x72 (114).
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.AWAKEN> awakens = value.awaken;
        if (awakens != null)
        {
            foreach (lego.AWAKEN item in awakens)
            {
                // Field 15 header byte 0x7A (122). This is the last table whose header fits in a
                // single byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.WORLDMAP_INFO> worldmapInfos = value.worldmap_info;
        if (worldmapInfos != null)
        {
            foreach (lego.WORLDMAP_INFO item in worldmapInfos)
            {
                // Field 16 gives 16 × 8 + 2 = 130, which needs two varint bytes, 0x82 0x01. From
                // this table on, every row costs one more header byte than in fields 3 to 15. A
                // 10-byte row here takes 13 bytes in all.
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.DUNGEON_INFO> dungeonInfos = value.dungeon_info;
        if (dungeonInfos != null)
        {
            foreach (lego.DUNGEON_INFO item in dungeonInfos)
            {
                // Field 17 header bytes 0x8A 0x01 (138).
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.STAGE_INFO> stageInfos = value.stage_info;
        if (stageInfos != null)
        {
            foreach (lego.STAGE_INFO item in stageInfos)
            {
                // Field 18 header bytes 0x92 0x01 (146).
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.QUEST_INFO> questInfos = value.quest_info;
        if (questInfos != null)
        {
            foreach (lego.QUEST_INFO item in questInfos)
            {
                // Field 19 header bytes 0x9A 0x01 (154).
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.DISPATCH_INFO> dispatchInfos = value.dispatch_info;
        if (dispatchInfos != null)
        {
            foreach (lego.DISPATCH_INFO item in dispatchInfos)
            {
                // Field 20 header bytes 0xA2 0x01 (162).
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.DISPATCH_REWARD_PROB> dispatchRewardProbs = value.dispatch_reward_prob;
        if (dispatchRewardProbs != null)
        {
            foreach (lego.DISPATCH_REWARD_PROB item in dispatchRewardProbs)
            {
                // Field 21 header bytes 0xAA 0x01 (170).
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.ENCHANT_INFO> enchantInfos = value.enchant_info;
        if (enchantInfos != null)
        {
            foreach (lego.ENCHANT_INFO item in enchantInfos)
            {
                // Field 22 header bytes 0xB2 0x01 (178).
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.BLESS_INFO> blessInfos = value.bless_info;
        if (blessInfos != null)
        {
            foreach (lego.BLESS_INFO item in blessInfos)
            {
                // Field 23 header bytes 0xBA 0x01 (186).
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 24 is followed by field 26 below. No field 25 is ever written.
        System.Collections.Generic.List<lego.INFINITY_FIGHT_INFO> infinityFightInfos = value.infinity_fight_info;
        if (infinityFightInfos != null)
        {
            foreach (lego.INFINITY_FIGHT_INFO item in infinityFightInfos)
            {
                // Field 24 header bytes 0xC2 0x01 (194).
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 26. A reader that expects field 25 always finds it absent.
        System.Collections.Generic.List<lego.DISPOSITION_INFO> dispositionInfos = value.disposition_info;
        if (dispositionInfos != null)
        {
            foreach (lego.DISPOSITION_INFO item in dispositionInfos)
            {
                // Field 26 header bytes 0xD2 0x01 (210). The number goes from 24 straight to 26
                // with nothing written between them.
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.RECOMBINE> recombines = value.recombine;
        if (recombines != null)
        {
            foreach (lego.RECOMBINE item in recombines)
            {
                // Field 27 header bytes 0xDA 0x01 (218).
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.RUNE_INFO> runeInfos = value.rune_info;
        if (runeInfos != null)
        {
            foreach (lego.RUNE_INFO item in runeInfos)
            {
                // Field 28 header bytes 0xE2 0x01 (226).
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.MISSION_INFO> missionInfos = value.mission_info;
        if (missionInfos != null)
        {
            foreach (lego.MISSION_INFO item in missionInfos)
            {
                // Field 29 header bytes 0xEA 0x01 (234).
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.INFINITY_ROUND_INFO> infinityRoundInfos = value.infinity_round_info;
        if (infinityRoundInfos != null)
        {
            foreach (lego.INFINITY_ROUND_INFO item in infinityRoundInfos)
            {
                // Field 30 header bytes 0xF2 0x01 (242).
                ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.FORCE_FIGHT_INFO> forceFightInfos = value.force_fight_info;
        if (forceFightInfos != null)
        {
            foreach (lego.FORCE_FIGHT_INFO item in forceFightInfos)
            {
                // Field 31 header bytes 0xFA 0x01 (250).
                ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.ALBUM_INFO> albumInfos = value.album_info;
        if (albumInfos != null)
        {
            foreach (lego.ALBUM_INFO item in albumInfos)
            {
                // Field 32 gives 258, the first header whose second byte is 0x02: 0x82 0x02. It is
                // still two bytes long, because two-byte headers reach up to field 2047.
                ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.GROUP_INFO> groupInfos = value.group_info;
        if (groupInfos != null)
        {
            foreach (lego.GROUP_INFO item in groupInfos)
            {
                // Field 33 header bytes 0x8A 0x02 (266).
                ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.RAIDMAP_INFO> raidmapInfos = value.raidmap_info;
        if (raidmapInfos != null)
        {
            foreach (lego.RAIDMAP_INFO item in raidmapInfos)
            {
                // Field 34 header bytes 0x92 0x02 (274).
                ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.RAID_REWARD_INFO> raidRewardInfos = value.raid_reward_info;
        if (raidRewardInfos != null)
        {
            foreach (lego.RAID_REWARD_INFO item in raidRewardInfos)
            {
                // Field 35 header bytes 0x9A 0x02 (282).
                ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.INFINITY_RANK_REWARD> infinityRankRewards = value.infinity_rank_reward;
        if (infinityRankRewards != null)
        {
            foreach (lego.INFINITY_RANK_REWARD item in infinityRankRewards)
            {
                // Field 36 header bytes 0xA2 0x02 (290).
                ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.INFINITY_JOIN_REWARD> infinityJoinRewards = value.infinity_join_reward;
        if (infinityJoinRewards != null)
        {
            foreach (lego.INFINITY_JOIN_REWARD item in infinityJoinRewards)
            {
                // Field 37 header bytes 0xAA 0x02 (298).
                ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.FORCE_RANK_REWARD> forceRankRewards = value.force_rank_reward;
        if (forceRankRewards != null)
        {
            foreach (lego.FORCE_RANK_REWARD item in forceRankRewards)
            {
                // Field 38 header bytes 0xB2 0x02 (306).
                ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.FORCE_JOIN_REWARD> forceJoinRewards = value.force_join_reward;
        if (forceJoinRewards != null)
        {
            foreach (lego.FORCE_JOIN_REWARD item in forceJoinRewards)
            {
                // Field 39 header bytes 0xBA 0x02 (314).
                ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.CHARACTER_SAY> characterSays = value.character_say;
        if (characterSays != null)
        {
            foreach (lego.CHARACTER_SAY item in characterSays)
            {
                // Field 40 header bytes 0xC2 0x02 (322).
                ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.ATTENDANCE_INFO> attendanceInfos = value.attendance_info;
        if (attendanceInfos != null)
        {
            foreach (lego.ATTENDANCE_INFO item in attendanceInfos)
            {
                // Field 41 header bytes 0xCA 0x02 (330).
                ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 42 is followed by field 44 below. No field 43 is ever written.
        System.Collections.Generic.List<lego.MONEY_INFO> moneyInfos = value.money_info;
        if (moneyInfos != null)
        {
            foreach (lego.MONEY_INFO item in moneyInfos)
            {
                // Field 42 header bytes 0xD2 0x02 (338).
                ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 44.
        System.Collections.Generic.List<lego.KAKAO_INVITE> kakaoInvites = value.kakao_invite;
        if (kakaoInvites != null)
        {
            foreach (lego.KAKAO_INVITE item in kakaoInvites)
            {
                // Field 44 header bytes 0xE2 0x02 (354). Field 41 is followed by 42 and then 44
                // with nothing written between.
                ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.CONSUME_LUNA> consumeLunas = value.consume_luna;
        if (consumeLunas != null)
        {
            foreach (lego.CONSUME_LUNA item in consumeLunas)
            {
                // Field 45 header bytes 0xEA 0x02 (362).
                ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 46 holds BM_REWARD rows.
        System.Collections.Generic.List<lego.BM_REWARD> bmRewards = value.bm_reward;
        if (bmRewards != null)
        {
            foreach (lego.BM_REWARD item in bmRewards)
            {
                // Field 46 header bytes 0xF2 0x02 (370).
                ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // This calls the same BM_REWARD row writer as the field 49 loop, so a change to
                // how a BM_REWARD is written changes both tables at once.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.CHARACTER_GROW_MAX_LEVEL> characterGrowMaxLevels = value.character_grow_max_level;
        if (characterGrowMaxLevels != null)
        {
            foreach (lego.CHARACTER_GROW_MAX_LEVEL item in characterGrowMaxLevels)
            {
                // Field 47 header bytes 0xFA 0x02 (378).
                ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.TUTORIAL_INFO> tutorialInfos = value.tutorial_info;
        if (tutorialInfos != null)
        {
            foreach (lego.TUTORIAL_INFO item in tutorialInfos)
            {
                // Field 48 header bytes 0x82 0x03 (386).
                ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // This list uses the same BM_REWARD row type as field 46 but goes under field 49. A reader
        // tells the two tables apart only by field number, so the numbers must never be swapped.
        System.Collections.Generic.List<lego.BM_REWARD> bmBonusRewards = value.bm_bonus_reward;
        if (bmBonusRewards != null)
        {
            foreach (lego.BM_REWARD item in bmBonusRewards)
            {
                // Field 49 header bytes 0x8A 0x03 (394). The rows are built exactly as in field
                // 46, so these two bytes are the only thing that marks a row as belonging to this
                // list.
                ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Row bytes are the same as they would be under field 46. Only the header above
                // differs.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.SETITEM_INFO> setitemInfos = value.setitem_info;
        if (setitemInfos != null)
        {
            foreach (lego.SETITEM_INFO item in setitemInfos)
            {
                // Field 50 header bytes 0x92 0x03 (402).
                ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.RECOMBINE_EQUIPMENT> recombineEquipments = value.recombine_equipment;
        if (recombineEquipments != null)
        {
            foreach (lego.RECOMBINE_EQUIPMENT item in recombineEquipments)
            {
                // Field 51 header bytes 0x9A 0x03 (410).
                ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.CONSTANT> constants = value.constant;
        if (constants != null)
        {
            foreach (lego.CONSTANT item in constants)
            {
                // Field 52 header bytes 0xA2 0x03 (418).
                ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.FORCE_STREAK_INFO> forceStreakInfos = value.force_streak_info;
        if (forceStreakInfos != null)
        {
            foreach (lego.FORCE_STREAK_INFO item in forceStreakInfos)
            {
                // Field 53 header bytes 0xAA 0x03 (426).
                ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 54 is the last table before the data-version string.
        System.Collections.Generic.List<lego.TRANSCENDENCE> transcendences = value.transcendence;
        if (transcendences != null)
        {
            foreach (lego.TRANSCENDENCE item in transcendences)
            {
                // Field 54 header bytes 0xB2 0x03 (434).
                ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The data-version string sits at field 55, between table fields 54 and 56, so the whole
        // body stays in ascending field order. Protocol-buffers readers accept fields in any
        // order, but moving this changes the exact bytes produced.
        string gamedataVersion = value.gamedata_version;
        // Both null and the empty string are omitted. A reader sees an absent field 55 as the
        // empty-string default, so null and "" are indistinguishable after a round trip.
        if (gamedataVersion != null && gamedataVersion != "")
        {
            // Length-delimited like the tables, but the payload is the string's UTF-8 bytes, not a
            // sub-message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.String, writer);
            // The length prefix counts UTF-8 bytes, not characters. A version string of five ASCII
            // characters is written as header 0xBA 0x03, length 0x05 and five bytes, while each
            // non-ASCII character adds two to four bytes. A string of one space is not empty, so
            // it is written.
            ProtoBuf.ProtoWriter.WriteString(gamedataVersion, writer);
        }
        // Field 56 resumes the tables after the string.
        System.Collections.Generic.List<lego.COUPLE_INFO> coupleInfos = value.couple_info;
        if (coupleInfos != null)
        {
            foreach (lego.COUPLE_INFO item in coupleInfos)
            {
                // Field 56 header bytes 0xC2 0x03 (450).
                ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 57.
        System.Collections.Generic.List<lego.BALANCE_ADJUSTMENT> balanceAdjustments = value.balance_adjustment;
        if (balanceAdjustments != null)
        {
            foreach (lego.BALANCE_ADJUSTMENT item in balanceAdjustments)
            {
                // Field 57 header bytes 0xCA 0x03 (458).
                ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.INVEN> invens = value.inven;
        if (invens != null)
        {
            foreach (lego.INVEN item in invens)
            {
                // Field 58 header bytes 0xD2 0x03 (466).
                ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.INFINITY_CLEAR_REWARD> infinityClearRewards = value.infinity_clear_reward;
        if (infinityClearRewards != null)
        {
            foreach (lego.INFINITY_CLEAR_REWARD item in infinityClearRewards)
            {
                // Field 59 header bytes 0xDA 0x03 (474).
                ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.SUPPRESSION_INFO> suppressionInfos = value.suppression_info;
        if (suppressionInfos != null)
        {
            foreach (lego.SUPPRESSION_INFO item in suppressionInfos)
            {
                // Field 60 header bytes 0xE2 0x03 (482).
                ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.FAME_POINT_SHOP> famePointShops = value.fame_point_shop;
        if (famePointShops != null)
        {
            foreach (lego.FAME_POINT_SHOP item in famePointShops)
            {
                // Field 61 header bytes 0xEA 0x03 (490).
                ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 62.
        System.Collections.Generic.List<lego.BM_MODEL> bmModels = value.bm_model;
        if (bmModels != null)
        {
            foreach (lego.BM_MODEL item in bmModels)
            {
                // Field 62 header bytes 0xF2 0x03 (498).
                ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.TEAM_RANK_INFO> teamRankInfos = value.team_rank_info;
        if (teamRankInfos != null)
        {
            foreach (lego.TEAM_RANK_INFO item in teamRankInfos)
            {
                // Field 63 header bytes 0xFA 0x03 (506).
                ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.GOLD_TREE> goldTrees = value.gold_tree;
        if (goldTrees != null)
        {
            foreach (lego.GOLD_TREE item in goldTrees)
            {
                // Field 64 header bytes 0x82 0x04 (514).
                ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.CORPS_RANK_REWARD> corpsRankRewards = value.corps_rank_reward;
        if (corpsRankRewards != null)
        {
            foreach (lego.CORPS_RANK_REWARD item in corpsRankRewards)
            {
                // Field 65 header bytes 0x8A 0x04 (522).
                ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.GIFT_TYPE_NAME> giftTypeNames = value.gift_type_name;
        if (giftTypeNames != null)
        {
            foreach (lego.GIFT_TYPE_NAME item in giftTypeNames)
            {
                // Field 66 header bytes 0x92 0x04 (530).
                ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.SCROLL_COMBINE> scrollCombines = value.scroll_combine;
        if (scrollCombines != null)
        {
            foreach (lego.SCROLL_COMBINE item in scrollCombines)
            {
                // Field 67 header bytes 0x9A 0x04 (538).
                ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.GACHA_PROB_REINFORCE> gachaProbReinforces = value.gacha_prob_reinforce;
        if (gachaProbReinforces != null)
        {
            foreach (lego.GACHA_PROB_REINFORCE item in gachaProbReinforces)
            {
                // Field 68 header bytes 0xA2 0x04 (546).
                ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.LOADING_TIP> loadingTips = value.loading_tip;
        if (loadingTips != null)
        {
            foreach (lego.LOADING_TIP item in loadingTips)
            {
                // Field 69 header bytes 0xAA 0x04 (554).
                ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.SCROLL_RANDOM_REWARD> scrollRandomRewards = value.scroll_random_reward;
        if (scrollRandomRewards != null)
        {
            foreach (lego.SCROLL_RANDOM_REWARD item in scrollRandomRewards)
            {
                // Field 70 header bytes 0xB2 0x04 (562).
                ProtoBuf.ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.STRONG_HELPER> strongHelpers = value.strong_helper;
        if (strongHelpers != null)
        {
            foreach (lego.STRONG_HELPER item in strongHelpers)
            {
                // Field 71 header bytes 0xBA 0x04 (570).
                ProtoBuf.ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.VIP_REWARD> vipRewards = value.vip_reward;
        if (vipRewards != null)
        {
            foreach (lego.VIP_REWARD item in vipRewards)
            {
                // Field 72 header bytes 0xC2 0x04 (578).
                ProtoBuf.ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<lego.PACKAGE_REWARD> packageRewards = value.package_reward;
        if (packageRewards != null)
        {
            foreach (lego.PACKAGE_REWARD item in packageRewards)
            {
                // Field 73 header bytes 0xCA 0x04 (586).
                ProtoBuf.ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 74 is the highest field number written by this method.
        System.Collections.Generic.List<lego.ITEM_MASTER> itemMasters = value.item_master;
        if (itemMasters != null)
        {
            foreach (lego.ITEM_MASTER item in itemMasters)
            {
                // Field 74 header bytes 0xD2 0x04 (594). A table of 1000 rows spends 2000 bytes on
                // these headers alone, on top of each row's length prefix and body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // This is the last row write. Once the loop ends, the only output left is the
                // extension data appended below.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes after all known fields. Fields that an earlier read kept but this
        // model does not know are written back unchanged, so a read followed by a write does not
        // lose them. Their field numbers must not clash with the ones used above, or a reader
        // would see two meanings for one number.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
