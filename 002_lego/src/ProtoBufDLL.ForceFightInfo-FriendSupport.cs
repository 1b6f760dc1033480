/*
 * Converts five game message types and four result enums to and from the protobuf wire format by
 * hand, with one static Write and usually one Read per type inside the shared type model. Each
 * message Write first requires the exact declared type. It then emits only fields that differ from
 * their default, in field-number order, and finishes by appending any stored extension data so
 * unknown fields survive a round trip. Each message Read loops over field headers, creates the
 * target object lazily and registers it with the reader, and sends unrecognised field numbers into
 * extension data. Enum writers and readers translate between enum members and fixed numeric wire
 * values, and they throw on anything outside that table.
 */
using System;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Serialises a ForceFightInfo as varint fields 1, 2, 3, 4 and 6, in that order. Field number 5
    /// is never produced from a named property, though it can still appear through the extension
    /// data appended at the end.
    /// </summary>
    private static void Write(global::lego.ForceFightInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted: a derived instance would carry members this method
        // cannot encode, so ThrowUnexpectedSubtype raises an error instead of silently dropping
        // them.
        if(obj.GetType() != typeof(global::lego.ForceFightInfo))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.ForceFightInfo), obj.GetType());
        // One scratch variable is reused for every int field below; each loop assigns it before
        // testing, so no value leaks from one field to the next.
        int writeOpen;
        // The while-with-break is an if statement in disguise: the body runs at most once. A zero
        // value is skipped entirely, so force_id = 0 produces no bytes, and a reader sees the
        // field as absent rather than as an explicit zero.
        while((writeOpen = obj.force_id) != 0) {
            // Writes the tag for field 1 with varint wire type; the header must always come
            // immediately before its value or the stream becomes unreadable.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 encodes a negative number as a sign-extended 64-bit varint, so a force_id
            // of -1 would take ten bytes while 5 takes one.
            global::ProtoBuf.ProtoWriter.WriteInt32(writeOpen, writer);
            break;
        }
        while((writeOpen = obj.current_score) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(writeOpen, writer);
            break;
        }
        while((writeOpen = obj.enter_count) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(writeOpen, writer);
            break;
        }
        while((writeOpen = obj.win_count) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(writeOpen, writer);
            break;
        }
        // current_continue_win_count goes out under tag 6, not 5; the Read method below must use
        // the same number, or the value would land in extension data instead of the property.
        while((writeOpen = obj.current_continue_win_count) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(writeOpen, writer);
            break;
        }
        // Re-emits any fields that Read collected but did not recognise, such as a tag 5 from a
        // peer, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields into obj, or into a new instance when obj is null; when obj is non-null this is
    /// a merge, so properties whose tags are absent from the stream keep their current values.
    /// </summary>
    private static global::lego.ForceFightInfo Read(global::lego.ForceFightInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which stops the loop; fields may
        // arrive in any order and a repeated tag simply overwrites the earlier value.
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    // The object is created only once the first field is seen, and NoteObject
                    // registers it with the reader right after construction so reference tracking
                    // sees it before any property is filled.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceFightInfo(), source);
                    obj.force_id = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceFightInfo(), source);
                    obj.current_score = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceFightInfo(), source);
                    obj.enter_count = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceFightInfo(), source);
                    obj.win_count = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceFightInfo(), source);
                    obj.current_continue_win_count = source.ReadInt32();
                    break;
                // Any other tag, including 5, is stored as extension data on the object instead of
                // being discarded, so Write can append it again later.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceFightInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        // An empty message never enters the switch, so this line guarantees a non-null instance
        // with default property values is still returned.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceFightInfo(), source);
        return obj;
    }
    /// <summary>
    /// Writes a ForceFightWinLoseResult as field 1 of a small wrapper message, mapping WIN to wire
    /// value 1 and LOSE to 2.
    /// </summary>
    private static void Write(global::lego.ForceFightWinLoseResult value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(value)
        {
            case global::lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::lego.ForceFightWinLoseResult.FORCE_FIGHT_LOSE:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            default:
                // Any enum value outside the two named members, for example one produced by a cast
                // from an int, is rejected here rather than written with an undefined number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Reads a varint and maps it back to a member; the incoming value parameter is overwritten on
    /// every successful path, so its initial content does not matter.
    /// </summary>
    private static global::lego.ForceFightWinLoseResult Read(global::lego.ForceFightWinLoseResult value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        switch (num = source.ReadInt32())
        {
            case 1: value = global::lego.ForceFightWinLoseResult.FORCE_FIGHT_WIN; break;
            case 2: value = global::lego.ForceFightWinLoseResult.FORCE_FIGHT_LOSE; break;
            // Wire values other than 1 and 2, including 0, raise an error, so a peer sending an
            // unknown result code fails deserialisation instead of producing an undefined enum
            // value.
            default: source.ThrowEnumException(typeof(global::lego.ForceFightWinLoseResult), num); break;
        }
        return value;
    }

    /// <summary>
    /// Serialises a ForceRanker with tags 1 to 7, skipping every field that holds its default
    /// value.
    /// </summary>
    private static void Write(global::lego.ForceRanker obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::lego.ForceRanker))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.ForceRanker), obj.GetType());
        // Holds useruid only; the other scratch variables below are typed per field kind: string,
        // int and float.
        ulong writeOpen;
        while((writeOpen = obj.useruid) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(writeOpen, writer);
            break;
        }
        string obyte;
        // A null nickname and an empty one are both omitted, so after a round trip an empty
        // nickname comes back as whatever the new object's default is, not necessarily "".
        while((obyte = obj.nickname) != null && obyte != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obyte, writer);
            break;
        }
        // Shared by lcharacter_id, score, force_id and rank; each loop reassigns it before the
        // zero test.
        int description;
        while((description = obj.lcharacter_id) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.score) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.force_id) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.rank) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        float position;
        // The zero test uses float equality, so both 0.0 and -0.0 are skipped, while NaN is not
        // equal to 0 and is therefore written.
        while((position = obj.rank_ratio) != 0) {
            // rank_ratio uses the Fixed32 wire type: always four little-endian bytes, regardless
            // of the value, rather than a varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(position, writer);
            break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the ForceRanker writer tag for tag, reading rank_ratio with ReadSingle to match its
    /// Fixed32 encoding.
    /// </summary>
    private static global::lego.ForceRanker Read(global::lego.ForceRanker obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    obj.useruid = source.ReadUInt64();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    string zero;
                    // A null result leaves any existing nickname untouched, which matters when
                    // merging into a non-null obj.
                    if((zero = source.ReadString()) != null) obj.nickname = zero;
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    obj.lcharacter_id = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    obj.score = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    obj.force_id = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    obj.rank = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    obj.rank_ratio = source.ReadSingle();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.ForceRanker(), source);
        return obj;
    }
    /// <summary>
    /// Maps ForceRankingForceResult members to wire values 0, 1, -1, -2 and -3; the reader below
    /// uses the same table in reverse.
    /// </summary>
    private static void Write(global::lego.ForceRankingForceResult value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(value)
        {
            case global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_PACKET_RESULT_OK:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::lego.ForceRankingForceResult.FORCE_RNAKING_FORCE_TEMPORARY_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_PACKET_ERROR:
                // Negative codes such as -1 are sent as ten-byte varints, because WriteInt32
                // sign-extends them to 64 bits.
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_DB_ACCESS_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_UNKNOWN_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Inverse of the table above; any code outside 0, 1, -1, -2 and -3 throws.
    /// </summary>
    private static global::lego.ForceRankingForceResult Read(global::lego.ForceRankingForceResult value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        switch (num = source.ReadInt32())
        {
            case 0: value = global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_PACKET_RESULT_OK; break;
            case 1: value = global::lego.ForceRankingForceResult.FORCE_RNAKING_FORCE_TEMPORARY_ERROR; break;
            case -1: value = global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_PACKET_ERROR; break;
            case -2: value = global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_DB_ACCESS_ERROR; break;
            case -3: value = global::lego.ForceRankingForceResult.FORCE_RANKING_FORCE_UNKNOWN_ERROR; break;
            default: source.ThrowEnumException(typeof(global::lego.ForceRankingForceResult), num); break;
        }
        return value;
    }
    /// <summary>
    /// Same wire table as ForceRankingForceResult, applied to the general ranking result codes.
    /// </summary>
    private static void Write(global::lego.ForceRankingGeneralResult value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(value)
        {
            case global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_RESULT_OK:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_TEMPORARY_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_DB_ACCESS_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_UNKNOWN_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Accepts exactly 0, 1, -1, -2 and -3; anything else throws through ThrowEnumException.
    /// </summary>
    private static global::lego.ForceRankingGeneralResult Read(global::lego.ForceRankingGeneralResult value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        switch (num = source.ReadInt32())
        {
            case 0: value = global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_RESULT_OK; break;
            case 1: value = global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_TEMPORARY_ERROR; break;
            case -1: value = global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_PACKET_ERROR; break;
            case -2: value = global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_DB_ACCESS_ERROR; break;
            case -3: value = global::lego.ForceRankingGeneralResult.FORCE_RANKING_GENERAL_UNKNOWN_ERROR; break;
            default: source.ThrowEnumException(typeof(global::lego.ForceRankingGeneralResult), num); break;
        }
        return value;
    }
    /// <summary>
    /// This enum has only three wire values: 0, -2 and -3; there is no 1 or -1 entry in the table.
    /// </summary>
    private static void Write(global::lego.ForceRankingResult value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(value)
        {
            case global::lego.ForceRankingResult.FORCE_RANKING_PACKET_RESULT_OK:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::lego.ForceRankingResult.FORCE_RANKING_DB_ACCESS_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case global::lego.ForceRankingResult.FORCE_RANKING_UNKNOWN_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// A peer sending 1 or -1 here, values that are valid for the other ranking result enums,
    /// causes an exception.
    /// </summary>
    private static global::lego.ForceRankingResult Read(global::lego.ForceRankingResult value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        switch (num = source.ReadInt32())
        {
            case 0: value = global::lego.ForceRankingResult.FORCE_RANKING_PACKET_RESULT_OK; break;
            case -2: value = global::lego.ForceRankingResult.FORCE_RANKING_DB_ACCESS_ERROR; break;
            case -3: value = global::lego.ForceRankingResult.FORCE_RANKING_UNKNOWN_ERROR; break;
            default: source.ThrowEnumException(typeof(global::lego.ForceRankingResult), num); break;
        }
        return value;
    }

    /// <summary>
    /// Serialises a Friend with tags 1 to 10; the numeric fields use varint encoding and the enum
    /// field is mapped by hand.
    /// </summary>
    private static void Write(global::lego.Friend obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::lego.Friend))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Friend), obj.GetType());
        // In this type the ulong scratch value serves useruid, lcharacter_id and lcharacteruid,
        // since all three are written with WriteUInt64.
        ulong writeOpen;
        while((writeOpen = obj.useruid) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(writeOpen, writer);
            break;
        }
        string obyte;
        while((obyte = obj.nickname) != null && obyte != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obyte, writer);
            break;
        }
        // Unlike ForceRanker and FriendSupport, Friend treats lcharacter_id as unsigned 64-bit, so
        // the writer and reader here use UInt64 calls for tag 3.
        while((writeOpen = obj.lcharacter_id) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(writeOpen, writer);
            break;
        }
        int description;
        while((description = obj.lastlogin) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((writeOpen = obj.lcharacteruid) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(writeOpen, writer);
            break;
        }
        while((description = obj.level) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        global::lego.NewCheck position;
        // The skip test compares the enum's underlying value with 0, so any member whose
        // underlying value is 0 is not written at all.
        while((position = obj.new_check) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            // The written number comes from this explicit table: NORMAL 0, NEW 1, NONE 2, not from
            // the enum's underlying values.
            switch(position)
            {
                case global::lego.NewCheck.NEW_CHECK_NORMAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::lego.NewCheck.NEW_CHECK_NEW:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::lego.NewCheck.NEW_CHECK_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                default:
                    // An undefined NewCheck value aborts the whole Friend serialisation partway
                    // through, after earlier fields have already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, position); break;
            }
            break;
        }
        while((description = obj.fp_endtime) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.reinforce) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.awaken) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Rebuilds a Friend from tags 1 to 10, using the same NewCheck table in reverse for tag 7.
    /// </summary>
    private static global::lego.Friend Read(global::lego.Friend obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    obj.useruid = source.ReadUInt64();
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    string zero;
                    if((zero = source.ReadString()) != null) obj.nickname = zero;
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    // Tag 3 is read as UInt64 to match the writer; reading it as Int32 would
                    // misread values above int range.
                    obj.lcharacter_id = source.ReadUInt64();
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    obj.lastlogin = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    obj.lcharacteruid = source.ReadUInt64();
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    obj.level = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    // Initialised so the variable is definitely assigned even on the throwing
                    // default path below.
                    global::lego.NewCheck one = default(global::lego.NewCheck);
                    int raw;
                    switch (raw = source.ReadInt32())
                    {
                        case 0: one = global::lego.NewCheck.NEW_CHECK_NORMAL; break;
                        case 1: one = global::lego.NewCheck.NEW_CHECK_NEW; break;
                        case 2: one = global::lego.NewCheck.NEW_CHECK_NONE; break;
                        default: source.ThrowEnumException(typeof(global::lego.NewCheck), raw); break;
                    }
                    // The property is assigned only after a known wire value has been mapped; an
                    // unknown value throws before this line runs.
                    obj.new_check = one;
                    break;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    obj.fp_endtime = source.ReadInt32();
                    break;
                case 9:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    obj.reinforce = source.ReadInt32();
                    break;
                case 10:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    obj.awaken = source.ReadInt32();
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.Friend(), source);
        return obj;
    }
    /// <summary>
    /// Maps the thirteen friendResult members to wire values 0 down to -12, one step per error
    /// code.
    /// </summary>
    private static void Write(global::lego.friendResult value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(value)
        {
            case global::lego.friendResult.FRIEND_PACKET_RESULT_OK:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case global::lego.friendResult.FRIEND_PACKET_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case global::lego.friendResult.FRIEND_PACKET_DB_ACCESS_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case global::lego.friendResult.FRIEND_UNKNOWN_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case global::lego.friendResult.FRIEND_INVITE_FRIENDLIST_MAX_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case global::lego.friendResult.FRIEND_ACCEPT_FRIENDLIST_MAX_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case global::lego.friendResult.FRIEND_INVITELIST_MAX_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case global::lego.friendResult.FRIEND_ALREADY_FRIEND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            case global::lego.friendResult.FRIEND_ALREADY_INVITEFRIEND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
            case global::lego.friendResult.FRIEND_BREAKING_NOT_FRIEND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
            case global::lego.friendResult.FRIEND_DECLINE_NOT_INVITE_FRIEND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
            case global::lego.friendResult.FRIEND_DELETE_COUNT_OVER_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
            case global::lego.friendResult.FRIEND_USER_NOT_FOUND_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Inverse of the writer's table: 0 is success and -1 through -12 are the specific error codes;
    /// any other number, positive or below -12, throws.
    /// </summary>
    private static global::lego.friendResult Read(global::lego.friendResult value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        switch (num = source.ReadInt32())
        {
            case 0: value = global::lego.friendResult.FRIEND_PACKET_RESULT_OK; break;
            case -1: value = global::lego.friendResult.FRIEND_PACKET_ERROR; break;
            case -2: value = global::lego.friendResult.FRIEND_PACKET_DB_ACCESS_ERROR; break;
            case -3: value = global::lego.friendResult.FRIEND_UNKNOWN_ERROR; break;
            case -4: value = global::lego.friendResult.FRIEND_INVITE_FRIENDLIST_MAX_ERROR; break;
            case -5: value = global::lego.friendResult.FRIEND_ACCEPT_FRIENDLIST_MAX_ERROR; break;
            case -6: value = global::lego.friendResult.FRIEND_INVITELIST_MAX_ERROR; break;
            case -7: value = global::lego.friendResult.FRIEND_ALREADY_FRIEND_ERROR; break;
            case -8: value = global::lego.friendResult.FRIEND_ALREADY_INVITEFRIEND_ERROR; break;
            case -9: value = global::lego.friendResult.FRIEND_BREAKING_NOT_FRIEND_ERROR; break;
            case -10: value = global::lego.friendResult.FRIEND_DECLINE_NOT_INVITE_FRIEND_ERROR; break;
            case -11: value = global::lego.friendResult.FRIEND_DELETE_COUNT_OVER_ERROR; break;
            case -12: value = global::lego.friendResult.FRIEND_USER_NOT_FOUND_ERROR; break;
            default: source.ThrowEnumException(typeof(global::lego.friendResult), num); break;
        }
        return value;
    }

    /// <summary>
    /// Serialises a FriendSupport with tags 1 to 8, using the same skip-on-default rule as the
    /// other message writers.
    /// </summary>
    private static void Write(global::lego.FriendSupport obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::lego.FriendSupport))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.FriendSupport), obj.GetType());
        ulong writeOpen;
        while((writeOpen = obj.useruid) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(writeOpen, writer);
            break;
        }
        string obyte;
        while((obyte = obj.nickname) != null && obyte != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obyte, writer);
            break;
        }
        // Here lcharacter_id is a signed int written with WriteInt32, while lcharacteruid under
        // tag 4 stays unsigned 64-bit.
        int description;
        while((description = obj.lcharacter_id) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((writeOpen = obj.lcharacteruid) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(writeOpen, writer);
            break;
        }
        // support_endtime is an int written as a varint; a value of 0 is treated as absent and
        // omitted.
        while((description = obj.support_endtime) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.level) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.reinforce) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        while((description = obj.awaken) != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(description, writer);
            break;
        }
        // Unknown fields held by this FriendSupport instance are written after tag 8.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
