/*
 * Hand-written protobuf-net serializers for several message types, as static Write/Read overload
 * pairs on the partial ProtoBufDLL type model. Each Write first rejects any runtime subtype with
 * ThrowUnexpectedSubtype. It then emits only the fields that differ from their default (zero,
 * null, empty string, or the WIN/AutoON/ContinueON enum member), each with a field header and wire
 * type, and ends with any stored extension data. Each Read loops over field headers until the
 * reader returns zero, and creates and registers the instance with NoteObject only when it first
 * needs one. Unmatched field numbers go to extension data, and a non-null instance is returned
 * even for an empty message. Nested messages are handled by calling the matching overload between
 * StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Decodes a Qsetparty. Fields 1–4 are repeated Party sub-messages for party, dungeon_party,
    /// pvp_party and dispatch_party, and field 5 is complete_tutorial_id. A passed-in instance is
    /// filled in place; if null, one is created lazily.
    /// </summary>
    private static Qsetparty Read(Qsetparty instance, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops at the boundary the caller's StartSubItem set.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num4;
            List<Party> list5;
            int fieldNumber;
            switch (field)
            {
                case 1:
                    // The object is created only once a field arrives, and NoteObject runs right
                    // after construction, so protobuf-net's reference tracking sees the object
                    // before any nested content is read.
                    if (instance == null)
                    {
                        Qsetparty qsetparty = new Qsetparty();
                        ProtoReader.NoteObject(qsetparty, reader);
                        instance = qsetparty;
                    }
                    list5 = instance.party;
                    if (list5 == null)
                    {
                        list5 = new List<Party>();
                    }
                    // The current field number is captured so the do/while can consume consecutive
                    // entries of the same repeated field in one pass. For example, three Party
                    // entries tagged 1 in a row are read together; a following tag 2 ends the loop
                    // and is handled by the outer switch.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Party> list4 = list5;
                        // Each Party is length-delimited. StartSubItem bounds the reader to that
                        // entry and EndSubItem closes it. Read(Party) is passed null, so every
                        // entry is a newly built Party.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Party party = Read((Party)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list4.Add(party);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // continue skips the unknown-field handling after the switch, so a matched
                    // field never also reaches AppendExtensionData.
                    continue;

                case 2:
                    if (instance == null)
                    {
                        Qsetparty qsetparty2 = new Qsetparty();
                        ProtoReader.NoteObject(qsetparty2, reader);
                        instance = qsetparty2;
                    }
                    // Same repeated-Party handling as field 1, here for dungeon_party.
                    list5 = instance.dungeon_party;
                    if (list5 == null)
                    {
                        list5 = new List<Party>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Party> list2 = list5;
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        Party party2 = Read((Party)null, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        list2.Add(party2);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;

                case 3:
                    if (instance == null)
                    {
                        Qsetparty qsetparty3 = new Qsetparty();
                        ProtoReader.NoteObject(qsetparty3, reader);
                        instance = qsetparty3;
                    }
                    // Same repeated-Party handling, here for pvp_party.
                    list5 = instance.pvp_party;
                    if (list5 == null)
                    {
                        list5 = new List<Party>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Party> list3 = list5;
                        SubItemToken local3 = ProtoReader.StartSubItem(reader);
                        Party local4 = Read((Party)null, reader);
                        ProtoReader.EndSubItem(local3, reader);
                        list3.Add(local4);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;

                case 4:
                    if (instance == null)
                    {
                        Qsetparty qsetparty4 = new Qsetparty();
                        ProtoReader.NoteObject(qsetparty4, reader);
                        instance = qsetparty4;
                    }
                    // Same repeated-Party handling, here for dispatch_party.
                    list5 = instance.dispatch_party;
                    if (list5 == null)
                    {
                        list5 = new List<Party>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Party> list6 = list5;
                        SubItemToken local5 = ProtoReader.StartSubItem(reader);
                        Party local6 = Read((Party)null, reader);
                        ProtoReader.EndSubItem(local5, reader);
                        list6.Add(local6);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;

                case 5:
                    if (instance == null)
                    {
                        Qsetparty qsetparty5 = new Qsetparty();
                        ProtoReader.NoteObject(qsetparty5, reader);
                        instance = qsetparty5;
                    }
                    // Plain varint; if field 5 appears more than once, the last value read is the
                    // one kept.
                    num4 = reader.ReadInt32();
                    instance.complete_tutorial_id = num4;
                    continue;
            }
            // Any field number not matched above is stored on the instance as extension data
            // rather than dropped.
            if (instance == null)
            {
                Qsetparty qsetparty6 = new Qsetparty();
                ProtoReader.NoteObject(qsetparty6, reader);
                instance = qsetparty6;
            }
            reader.AppendExtensionData(instance);
        }
        // An empty message with no fields still yields a new, registered Qsetparty rather than
        // null.
        if (instance == null)
        {
            Qsetparty qsetparty7 = new Qsetparty();
            ProtoReader.NoteObject(qsetparty7, reader);
            instance = qsetparty7;
        }
        return instance;
    }

    /// <summary>
    /// QShopList has no known fields here, so writing it emits only the extension data it carries;
    /// an instance without any produces no bytes.
    /// </summary>
    private static void Write(QShopList instance, ProtoWriter writer)
    {
        // The runtime type must match exactly; a derived type is rejected with an exception
        // instead of being written as its base.
        if (instance.GetType() != typeof(QShopList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QShopList), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Every field of a QShopList is unmatched here, so each one goes straight to extension data.
    /// </summary>
    private static QShopList Read(QShopList instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                QShopList list = new QShopList();
                ProtoReader.NoteObject(list, reader);
                instance = list;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            QShopList list2 = new QShopList();
            ProtoReader.NoteObject(list2, reader);
            instance = list2;
        }
        return instance;
    }

    /// <summary>
    /// QSkill's known fields are numbered 2 to 4; there is no field 1 written here.
    /// </summary>
    private static void Write(QSkill instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QSkill))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QSkill), instance.GetType());
        }
        // Zero is protobuf's implicit default, so a zero unit_id is omitted and a reader simply
        // leaves the member at zero.
        int unitId = instance.unit_id;
        if (unitId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(unitId, writer);
        }
        int privateSkillIndex = instance.privateSkillidx;
        if (privateSkillIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(privateSkillIndex, writer);
        }
        // useruid is unsigned 64-bit and goes through WriteUInt64, so values above long.MaxValue
        // encode without sign handling.
        ulong useruid = instance.useruid;
        if (useruid != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(useruid, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Inverse of Write(QSkill): 2 → unit_id, 3 → privateSkillidx, 4 → useruid. A field 1 or any
    /// other number lands in extension data.
    /// </summary>
    private static QSkill Read(QSkill instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num3;
            switch (field)
            {
                case 2:
                    if (instance == null)
                    {
                        QSkill qskill = new QSkill();
                        ProtoReader.NoteObject(qskill, reader);
                        instance = qskill;
                    }
                    num3 = reader.ReadInt32();
                    instance.unit_id = num3;
                    continue;

                case 3:
                    if (instance == null)
                    {
                        QSkill qskill2 = new QSkill();
                        ProtoReader.NoteObject(qskill2, reader);
                        instance = qskill2;
                    }
                    num3 = reader.ReadInt32();
                    instance.privateSkillidx = num3;
                    continue;

                case 4:
                    if (instance == null)
                    {
                        QSkill qskill3 = new QSkill();
                        ProtoReader.NoteObject(qskill3, reader);
                        instance = qskill3;
                    }
                    ulong num4 = reader.ReadUInt64();
                    instance.useruid = num4;
                    continue;
            }
            if (instance == null)
            {
                QSkill ability = new QSkill();
                ProtoReader.NoteObject(ability, reader);
                instance = ability;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            QSkill qskill5 = new QSkill();
            ProtoReader.NoteObject(qskill5, reader);
            instance = qskill5;
        }
        return instance;
    }

    /// <summary>
    /// Qslang, and QSoloRaidFriendList below, have the same extension-only shape as QShopList.
    /// </summary>
    private static void Write(Qslang instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(Qslang))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Qslang), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static Qslang Read(Qslang instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                Qslang qslang = new Qslang();
                ProtoReader.NoteObject(qslang, reader);
                instance = qslang;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            Qslang qslang2 = new Qslang();
            ProtoReader.NoteObject(qslang2, reader);
            instance = qslang2;
        }
        return instance;
    }

    private static void Write(QSoloRaidFriendList instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QSoloRaidFriendList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QSoloRaidFriendList), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static QSoloRaidFriendList Read(QSoloRaidFriendList instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                QSoloRaidFriendList list = new QSoloRaidFriendList();
                ProtoReader.NoteObject(list, reader);
                instance = list;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            QSoloRaidFriendList list2 = new QSoloRaidFriendList();
            ProtoReader.NoteObject(list2, reader);
            instance = list2;
        }
        return instance;
    }

    /// <summary>
    /// Writes QSoloRaidResult: field 1 is winflag as its wire number, field 2 is map_id, and field
    /// 100 is battleinfo as a nested length-delimited message.
    /// </summary>
    private static void Write(QSoloRaidResult instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QSoloRaidResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QSoloRaidResult), instance.GetType());
        }
        WinFlag winflag = instance.winflag;
        // WIN is treated as the default and omitted, so only LOSE (written as 2) or a value
        // outside the enum reaches this switch; the latter goes to ThrowEnumException.
        if (winflag != WinFlag.WIN)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (winflag)
            {
                case WinFlag.WIN:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case WinFlag.LOSE:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, winflag);
                    break;
            }
        }
        int mapId = instance.map_id;
        if (mapId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapId, writer);
        }
        BattleInfo battleinfo = instance.battleinfo;
        if (battleinfo != null)
        {
            // WireType.String marks the length-delimited form. StartSubItem and EndSubItem bracket
            // the nested Write so the BattleInfo bytes are framed with their length.
            ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(battleinfo, writer);
            Write(battleinfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Inverse of Write(QSoloRaidResult).
    /// </summary>
    private static QSoloRaidResult Read(QSoloRaidResult instance, ProtoReader reader)
    {
        WinFlag flag = default(WinFlag);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int num;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        QSoloRaidResult result = new QSoloRaidResult();
                        ProtoReader.NoteObject(result, reader);
                        instance = result;
                    }
                    num = reader.ReadInt32();
                    // Wire value 1 maps to WIN and 2 to LOSE. Any other number raises an enum
                    // exception through the reader instead of storing an unnamed value.
                    switch (num)
                    {
                        case 1:
                            flag = WinFlag.WIN;
                            break;

                        case 2:
                            flag = WinFlag.LOSE;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(WinFlag), num);
                            break;
                    }
                    instance.winflag = flag;
                    continue;

                case 2:
                    if (instance == null)
                    {
                        QSoloRaidResult result2 = new QSoloRaidResult();
                        ProtoReader.NoteObject(result2, reader);
                        instance = result2;
                    }
                    num = reader.ReadInt32();
                    instance.map_id = num;
                    continue;

                case 100:
                    if (instance == null)
                    {
                        QSoloRaidResult result3 = new QSoloRaidResult();
                        ProtoReader.NoteObject(result3, reader);
                        instance = result3;
                    }
                    // The existing battleinfo, if any, is passed in, so repeated occurrences of
                    // field 100 merge into one object instead of replacing it. The result is
                    // assigned only when non-null.
                    BattleInfo battleinfo = instance.battleinfo;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    BattleInfo local2 = Read(battleinfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    BattleInfo local3 = local2;
                    if (local3 != null)
                    {
                        instance.battleinfo = local3;
                    }
                    continue;
            }
            if (instance == null)
            {
                QSoloRaidResult result4 = new QSoloRaidResult();
                ProtoReader.NoteObject(result4, reader);
                instance = result4;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            QSoloRaidResult result5 = new QSoloRaidResult();
            ProtoReader.NoteObject(result5, reader);
            instance = result5;
        }
        return instance;
    }

    /// <summary>
    /// QSpawnMob has a single known int, mobuid, as field 1, skipped when zero.
    /// </summary>
    private static void Write(QSpawnMob instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QSpawnMob))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QSpawnMob), instance.GetType());
        }
        int mobUid = instance.mobuid;
        if (mobUid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mobUid, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static QSpawnMob Read(QSpawnMob instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // With only one known field, an if/else replaces the switch; every other field number
            // goes to extension data.
            if (field == 1)
            {
                if (instance == null)
                {
                    QSpawnMob mob = new QSpawnMob();
                    ProtoReader.NoteObject(mob, reader);
                    instance = mob;
                }
                int num3 = reader.ReadInt32();
                instance.mobuid = num3;
            }
            else
            {
                if (instance == null)
                {
                    QSpawnMob mob2 = new QSpawnMob();
                    ProtoReader.NoteObject(mob2, reader);
                    instance = mob2;
                }
                reader.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            QSpawnMob mob3 = new QSpawnMob();
            ProtoReader.NoteObject(mob3, reader);
            instance = mob3;
        }
        return instance;
    }

    /// <summary>
    /// Writes QSpeakChannel: channel_uid as the field-1 string and msg as a nested field-2 MSG.
    /// </summary>
    private static void Write(QSpeakChannel instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QSpeakChannel))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QSpeakChannel), instance.GetType());
        }
        string channelUid = instance.channel_uid;
        // Both null and "" are skipped, so after a round trip a reader cannot tell them apart;
        // either way channel_uid keeps whatever it held before reading.
        if ((channelUid != null) && (channelUid != ""))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(channelUid, writer);
        }
        MSG msg = instance.msg;
        if (msg != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(msg, writer);
            Write(msg, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static QSpeakChannel Read(QSpeakChannel instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        QSpeakChannel channel = new QSpeakChannel();
                        ProtoReader.NoteObject(channel, reader);
                        instance = channel;
                    }
                    // A null from ReadString is ignored, so the current channel_uid is kept.
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        instance.channel_uid = str;
                    }
                    continue;

                case 2:
                    if (instance == null)
                    {
                        QSpeakChannel channel4 = new QSpeakChannel();
                        ProtoReader.NoteObject(channel4, reader);
                        instance = channel4;
                    }
                    // As with battleinfo above, an existing msg is passed in and merged into
                    // rather than replaced.
                    MSG msg = instance.msg;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    MSG readMsg = Read(msg, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readMsg != null)
                    {
                        instance.msg = readMsg;
                    }
                    continue;
            }
            if (instance == null)
            {
                QSpeakChannel channel2 = new QSpeakChannel();
                ProtoReader.NoteObject(channel2, reader);
                instance = channel2;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            QSpeakChannel channel3 = new QSpeakChannel();
            ProtoReader.NoteObject(channel3, reader);
            instance = channel3;
        }
        return instance;
    }

    /// <summary>
    /// QSpecialAlbumReward, and QstageList below, each hold one varint field 1 (album_id,
    /// dungeon_id). They use the same zero-skip and if/else pattern as QSpawnMob.
    /// </summary>
    private static void Write(QSpecialAlbumReward instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QSpecialAlbumReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QSpecialAlbumReward), instance.GetType());
        }
        int albumId = instance.album_id;
        if (albumId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(albumId, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static QSpecialAlbumReward Read(QSpecialAlbumReward instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    QSpecialAlbumReward reward = new QSpecialAlbumReward();
                    ProtoReader.NoteObject(reward, reader);
                    instance = reward;
                }
                int num3 = reader.ReadInt32();
                instance.album_id = num3;
            }
            else
            {
                if (instance == null)
                {
                    QSpecialAlbumReward reward2 = new QSpecialAlbumReward();
                    ProtoReader.NoteObject(reward2, reader);
                    instance = reward2;
                }
                reader.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            QSpecialAlbumReward reward3 = new QSpecialAlbumReward();
            ProtoReader.NoteObject(reward3, reader);
            instance = reward3;
        }
        return instance;
    }

    private static void Write(QstageList instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(QstageList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QstageList), instance.GetType());
        }
        int dungeonId = instance.dungeon_id;
        if (dungeonId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dungeonId, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static QstageList Read(QstageList instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    QstageList list = new QstageList();
                    ProtoReader.NoteObject(list, reader);
                    instance = list;
                }
                int num3 = reader.ReadInt32();
                instance.dungeon_id = num3;
            }
            else
            {
                if (instance == null)
                {
                    QstageList list2 = new QstageList();
                    ProtoReader.NoteObject(list2, reader);
                    instance = list2;
                }
                reader.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            QstageList list3 = new QstageList();
            ProtoReader.NoteObject(list3, reader);
            instance = list3;
        }
        return instance;
    }

    /// <summary>
    /// Writes QstageResult in ascending field order. Fields 1–10 are ints (field 7 repeated), 100
    /// and 101 are flag enums, and 102 is a nested BattleInfo.
    /// </summary>
    private static void Write(QstageResult instance, ProtoWriter writer)
    {
        ContinueFlag continueflag;
        if (instance.GetType() != typeof(QstageResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(QstageResult), instance.GetType());
        }
        int stageUid = instance.stage_uid;
        // Each int below is skipped when zero. For example, win = 0 and clear_time = 0 produce no
        // bytes, and a reader sees only defaults for them.
        if (stageUid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stageUid, writer);
        }
        int win = instance.win;
        if (win != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(win, writer);
        }
        int currentHp = instance.current_hp;
        if (currentHp != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentHp, writer);
        }
        int clearTime = instance.clear_time;
        if (clearTime != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(clearTime, writer);
        }
        int roundCnt = instance.round_cnt;
        if (roundCnt != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roundCnt, writer);
        }
        int dungeonId = instance.dungeon_id;
        if (dungeonId != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dungeonId, writer);
        }
        // complete_missionuid is written unpacked: each element gets its own field-7 header, and
        // zero elements are written too, unlike the scalar fields. For example, [5, 0] emits two
        // tag-7 varints, 5 and 0. A null or empty list writes nothing.
        List<int> missions = instance.complete_missionuid;
        if (missions != null)
        {
            foreach (int num9 in missions)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num9, writer);
            }
        }
        int getSilver = instance.get_silver;
        if (getSilver != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(getSilver, writer);
        }
        int mobKillCount = instance.mob_kill_count;
        if (mobKillCount != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mobKillCount, writer);
        }
        // Same member name as in Qsetparty, but numbered 10 here instead of 5, so the number
        // depends on the message being written.
        int completeTutorialId = instance.complete_tutorial_id;
        if (completeTutorialId != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(completeTutorialId, writer);
        }
        AutoFlag autoFlag = instance.autoflag;
        // AutoON is the omitted default; AutoOFF is written as wire value 2, and anything outside
        // the enum raises an exception.
        if (autoFlag != AutoFlag.AutoON)
        {
            ProtoWriter.WriteFieldHeader(100, WireType.Variant, writer);
            switch (autoFlag)
            {
                case AutoFlag.AutoON:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case AutoFlag.AutoOFF:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, autoFlag);
                    break;
            }
        }
        continueflag = instance.continueflag;
        if (continueflag != ContinueFlag.ContinueON)
        {
            // 0x65 is field 101. ContinueON is the omitted default, as AutoON is for field 100.
            ProtoWriter.WriteFieldHeader(0x65, WireType.Variant, writer);
            switch (continueflag)
            {
                case ContinueFlag.ContinueON:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case ContinueFlag.ContinueOFF:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                // These two members are written as their own numeric value through a cast, rather
                // than through a fixed wire number like ContinueON and ContinueOFF.
                case ContinueFlag.ContinueWithMine:
                case ContinueFlag.Default:
                    ProtoWriter.WriteInt32((int)continueflag, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, continueflag);
                    break;
            }
        }
        BattleInfo battleinfo = instance.battleinfo;
        if (battleinfo != null)
        {
            // 0x66 is field 102, a length-delimited BattleInfo framed the same way as in
            // Write(QSoloRaidResult).
            ProtoWriter.WriteFieldHeader(0x66, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(battleinfo, writer);
            Write(battleinfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data goes after all known fields, so unmatched fields kept by an earlier read
        // are emitted at the end of the message.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
