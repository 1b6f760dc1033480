/*
 * Converts Dungeon, DISPOSITION_INFO and DISPATCH_REWARD_PROB objects and several enums to and
 * from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, as private
 * static members of the partial TypeModel subclass ProtoBufDLL. Message writers emit each
 * non-default field as a numbered varint or string field in ascending order, then re-emit any
 * stored extension data. Message readers loop over field headers, create the target object lazily
 * on the first field, and route unknown field numbers into extension data. Every enum passes
 * through an explicit value-by-value mapping rather than a cast, so each member's wire number is
 * fixed here and an unmapped value raises an enum exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Serializes a Dungeon as up to four varint fields: 1 dungeon_id, 2 event_dungeon_type, 3
    /// event_start_time and 4 event_end_time. Any field whose value is zero is omitted, so an
    /// all-default Dungeon produces no field bytes apart from stored extension data. The single int
    /// local num is reused to hold each value in turn before its zero test.
    /// </summary>
    private static void Write(Dungeon obj, ProtoWriter writer)
    {
        // Only the exact Dungeon type is accepted; an instance of a derived class could carry
        // members this routine does not write, so protobuf-net's ThrowUnexpectedSubtype rejects
        // it. A null obj already fails at the GetType call with a NullReferenceException, so
        // callers must pass an instance.
        if (((object)obj).GetType() != typeof(Dungeon))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Dungeon), ((object)obj).GetType());
        int num;
        num = obj.dungeon_id;
        // Zero is the field default and stays off the wire. When field 1 is absent, the matching
        // Read leaves dungeon_id as it was.
        if (num != (int)0)
        {
            // The header pairs field number 1 with the Variant wire type, which tells the reader
            // that a base-128 varint follows; WriteInt32 then writes the value itself.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // The skip test uses the enum's underlying integer, but the number written below comes
        // from the explicit member mapping. The wire value therefore does not depend on how
        // EventDungeonType declares its members.
        num = (int)obj.event_dungeon_type;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            EventDungeonType value__ = obj.event_dungeon_type;
            // Each known member maps to a fixed wire number: EVENT_DUNGEON_TYPE_NONE writes 0,
            // EVENT_DUNGEON_TYPE_SILVER writes 1 and EVENT_DUNGEON_TYPE_EXP writes 2. Read uses
            // the same table in reverse.
            if (value__ == EventDungeonType.EVENT_DUNGEON_TYPE_NONE)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
            }
            else if (value__ == EventDungeonType.EVENT_DUNGEON_TYPE_SILVER)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
            }
            else if (value__ == EventDungeonType.EVENT_DUNGEON_TYPE_EXP)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
            }
            else
            {
                // Any value outside the three known members, such as an arbitrary integer cast to
                // EventDungeonType, raises protobuf-net's enum exception after the field 2 header
                // has already been emitted.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value__);
            }
        }
        // Fields 3 and 4 follow the same zero-skip rule as field 1, and each is written on its own
        // whatever the other holds.
        num = obj.event_start_time;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.event_end_time;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Writes back any unknown fields that Read stored on this object, so data under field
        // numbers this code does not know survives a read-then-write round trip. It runs last,
        // after fields 1 to 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes a Dungeon by merging fields from the reader into obj, creating a new instance
    /// only when obj is null. Fields are accepted in any order, and a repeated field overwrites the
    /// earlier value: field 1 = 5 followed by field 1 = 7 leaves dungeon_id at 7. Fields missing
    /// from the stream leave a passed-in obj's existing values unchanged.
    /// </summary>
    private static Dungeon Read(Dungeon obj, ProtoReader reader)
    {
        // num holds the field number from each header and, inside a branch, the value just read.
        // This works because the loop condition reassigns num from ReadFieldHeader before the next
        // dispatch test.
        int num;
        // ReadFieldHeader returns the next field number, or zero when the message has no more
        // fields, which ends the loop. The nested inequality tests send numbers 1 to 4 to their
        // members and every other number to the extension-data branch.
        while ((num = reader.ReadFieldHeader()) > 0)
            if (num != (int)1)
                if (num != (int)2)
                    if (num != (int)3)
                        if (num != (int)4)
                        {
                            // The object is created lazily on the first field of any kind, and
                            // NoteObject registers it with the reader before any member is set. On
                            // later iterations obj is non-null and this block is skipped, so at
                            // most one instance is created per call.
                            if (obj == null)
                            {
                                Dungeon created = new Dungeon();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // A field number outside 1 to 4 is not discarded: AppendExtensionData
                            // consumes it from the reader and stores it on obj, where the Dungeon
                            // writer re-emits it.
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                Dungeon created = new Dungeon();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 4 goes into event_end_time and field 3 below goes into
                            // event_start_time; both are read as plain int32 varints.
                            num = reader.ReadInt32();
                            obj.event_end_time = num;
                        }
                    else
                    {
                        if (obj == null)
                        {
                            Dungeon created = new Dungeon();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        num = reader.ReadInt32();
                        obj.event_start_time = num;
                    }
                else
                {
                    if (obj == null)
                    {
                        Dungeon created = new Dungeon();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 arrives as a plain int32 and becomes an enum only through the
                    // mapping that follows, never by a cast.
                    num = reader.ReadInt32();
                    // value_ starts at the enum default and is replaced by the member that matches
                    // the wire number; wire 1, for example, becomes EVENT_DUNGEON_TYPE_SILVER. A
                    // number outside 0 to 2 goes to ThrowEnumException.
                    EventDungeonType value_ = default(EventDungeonType);
                    if (num == (int)0)
                        value_ = EventDungeonType.EVENT_DUNGEON_TYPE_NONE;
                    else if (num == (int)1)
                        value_ = EventDungeonType.EVENT_DUNGEON_TYPE_SILVER;
                    else if (num == (int)2)
                        value_ = EventDungeonType.EVENT_DUNGEON_TYPE_EXP;
                    else
                        reader.ThrowEnumException(typeof(EventDungeonType), num);
                    // This line is reached only for a mapped number, because ThrowEnumException
                    // raises an exception for every other value. An explicit zero on the wire sets
                    // EVENT_DUNGEON_TYPE_NONE.
                    obj.event_dungeon_type = value_;
                }
            else
            {
                if (obj == null)
                {
                    Dungeon created = new Dungeon();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 1, the first test in the chain, stores the varint straight into
                // dungeon_id.
                num = reader.ReadInt32();
                obj.dungeon_id = num;
            }
        // An empty message, whose first header read is already zero, still yields a new noted
        // Dungeon rather than null, so callers always receive an instance.
        if (obj == null)
        {
            Dungeon result = new Dungeon();
            global::ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DispatchResult as field 1 carrying a varint, emitting the header before mapping the
    /// value. Unlike the message writers, it has no default-value skip, so
    /// DISPATCH_PACKET_RESULT_OK is written explicitly as 0.
    /// </summary>
    private static void Write(DispatchResult value, ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // The three error members map to the negative wire numbers -1, -2 and -3. Under protobuf's
        // int32 varint encoding each negative value is sign-extended and takes ten bytes, while
        // the 0 for OK takes one.
        if (value == DispatchResult.DISPATCH_PACKET_RESULT_OK)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        else if (value == DispatchResult.DISPATCH_PACKET_ERROR)
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
        else if (value == DispatchResult.DISPATCH_INIT_ERROR)
            global::ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
        else if (value == DispatchResult.DISPATCH_UNKNOWN_ERROR)
            global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
        else
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Reads only the varint value, with no field header, and maps it back through the same table
    /// as Write: 0 gives DISPATCH_PACKET_RESULT_OK and -2 gives DISPATCH_INIT_ERROR. The value
    /// parameter is not consulted; the result comes solely from the wire number.
    /// </summary>
    private static DispatchResult Read(DispatchResult value, ProtoReader reader)
    {
        DispatchResult result = default(DispatchResult);
        int num = reader.ReadInt32();
        if (num == (int)0)
            result = DispatchResult.DISPATCH_PACKET_RESULT_OK;
        else if (num == -1)
            result = DispatchResult.DISPATCH_PACKET_ERROR;
        else if (num == -2)
            result = DispatchResult.DISPATCH_INIT_ERROR;
        else if (num == -3)
            result = DispatchResult.DISPATCH_UNKNOWN_ERROR;
        else
            reader.ThrowEnumException(typeof(DispatchResult), num);
        // Reached only with a mapped value; an unknown number such as -4 or 1 has already raised
        // through ThrowEnumException.
        return result;
    }

    /// <summary>
    /// Writes a DISPLAY_TYPE as field 1, with the seven members mapped to the consecutive wire
    /// numbers 0 to 6, DISPLAY_NONE first and DISPLAY_MS last. As with DispatchResult, the zero
    /// value is written rather than skipped.
    /// </summary>
    private static void Write(DISPLAY_TYPE value, ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == DISPLAY_TYPE.DISPLAY_NONE)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        else if (value == DISPLAY_TYPE.DISPLAY_AP)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        else if (value == DISPLAY_TYPE.DISPLAY_DP)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
        else if (value == DISPLAY_TYPE.DISPLAY_HP)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
        else if (value == DISPLAY_TYPE.DISPLAY_AS)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
        else if (value == DISPLAY_TYPE.DISPLAY_CR)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
        else if (value == DISPLAY_TYPE.DISPLAY_MS)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
        else
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Inverse of the DISPLAY_TYPE writer: it reads one varint and maps 0 to 6 back to the members,
    /// so 3 yields DISPLAY_HP. Any number outside that range, including negatives, goes to
    /// ThrowEnumException, and the value parameter is ignored.
    /// </summary>
    private static DISPLAY_TYPE Read(DISPLAY_TYPE value, ProtoReader reader)
    {
        DISPLAY_TYPE result = default(DISPLAY_TYPE);
        int num = reader.ReadInt32();
        if (num == (int)0)
            result = DISPLAY_TYPE.DISPLAY_NONE;
        else if (num == (int)1)
            result = DISPLAY_TYPE.DISPLAY_AP;
        else if (num == (int)2)
            result = DISPLAY_TYPE.DISPLAY_DP;
        else if (num == (int)3)
            result = DISPLAY_TYPE.DISPLAY_HP;
        else if (num == (int)4)
            result = DISPLAY_TYPE.DISPLAY_AS;
        else if (num == (int)5)
            result = DISPLAY_TYPE.DISPLAY_CR;
        else if (num == (int)6)
            result = DISPLAY_TYPE.DISPLAY_MS;
        else
            reader.ThrowEnumException(typeof(DISPLAY_TYPE), num);
        return result;
    }

    /// <summary>
    /// Serializes a DISPOSITION_INFO as ten optional fields in ascending order. Fields 1 to 3 and 5
    /// to 10 are int32 varints, and field 4 is the length-delimited disposition_locale string. Each
    /// is omitted when it holds its default, zero for the integers and null or empty for the
    /// string, so only populated members cost bytes.
    /// </summary>
    private static void Write(DISPOSITION_INFO obj, ProtoWriter writer)
    {
        // Derived types are rejected for the same reason as in the Dungeon writer: only the
        // members listed here would be written.
        if (((object)obj).GetType() != typeof(DISPOSITION_INFO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DISPOSITION_INFO), ((object)obj).GetType());
        int num;
        num = obj.disposition_num;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.disposition_type;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // prob is written as an ordinary int32 with no range check, so a negative value would go
        // out as a ten-byte varint.
        num = obj.prob;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        string str;
        str = obj.disposition_locale;
        // Both null and the empty string skip field 4. Because the field never arrives in either
        // case, a deserialized object keeps whatever disposition_locale it already had, and an
        // originally empty string cannot be told apart from null.
        if (str != null && !str.Equals(""))
        {
            // WireType.String marks a length-delimited field; WriteString writes the byte length
            // as a varint, followed by the text's UTF-8 bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        // Fields 5 to 10 alternate charid and charlv members for indexes 1, 2 and 3, so charid1 is
        // field 5, charlv1 is field 6 and charlv3 is field 10. Each member is skipped
        // independently when it is zero.
        num = obj.charid1;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.charlv1;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.charid2;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.charlv2;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.charid3;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.charlv3;
        if (num != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Re-emits the unknown fields stored by the DISPOSITION_INFO reader, after all ten known
        // fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes a DISPOSITION_INFO by merging into obj, with the same lazy-creation and
    /// last-value-wins rules as the Dungeon reader. Field numbers 1 to 10 are dispatched through a
    /// nested chain of inequality tests; integer fields are read as int32 varints and field 4 as a
    /// string.
    /// </summary>
    private static DISPOSITION_INFO Read(DISPOSITION_INFO obj, ProtoReader reader)
    {
        int num;
        // Each header is tested against 1, then 2, and so on. A number that matches none of 1 to
        // 10, such as 11, falls through to the innermost branch and becomes extension data.
        while ((num = reader.ReadFieldHeader()) > 0)
            if (num != (int)1)
                if (num != (int)2)
                    if (num != (int)3)
                        if (num != (int)4)
                            if (num != (int)5)
                                if (num != (int)6)
                                    if (num != (int)7)
                                        if (num != (int)8)
                                            if (num != (int)9)
                                                if (num != (int)10)
                                                {
                                                    // Every branch repeats the same creation guard, so
                                                    // the instance is created and noted with the reader
                                                    // on whichever field arrives first.
                                                    if (obj == null)
                                                    {
                                                        DISPOSITION_INFO created = new DISPOSITION_INFO();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        obj = created;
                                                    }
                                                    // Unknown fields are kept on obj rather than
                                                    // skipped, so the DISPOSITION_INFO writer can
                                                    // reproduce them.
                                                    reader.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        DISPOSITION_INFO created = new DISPOSITION_INFO();
                                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        obj = created;
                                                    }
                                                    // Field 10 goes into charlv3, the last of the
                                                    // alternating charid and charlv members.
                                                    num = reader.ReadInt32();
                                                    obj.charlv3 = num;
                                                }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    DISPOSITION_INFO created = new DISPOSITION_INFO();
                                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    obj = created;
                                                }
                                                num = reader.ReadInt32();
                                                obj.charid3 = num;
                                            }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                DISPOSITION_INFO created = new DISPOSITION_INFO();
                                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                obj = created;
                                            }
                                            num = reader.ReadInt32();
                                            obj.charlv2 = num;
                                        }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            DISPOSITION_INFO created = new DISPOSITION_INFO();
                                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        num = reader.ReadInt32();
                                        obj.charid2 = num;
                                    }
                                else
                                {
                                    if (obj == null)
                                    {
                                        DISPOSITION_INFO created = new DISPOSITION_INFO();
                                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    num = reader.ReadInt32();
                                    obj.charlv1 = num;
                                }
                            else
                            {
                                if (obj == null)
                                {
                                    DISPOSITION_INFO created = new DISPOSITION_INFO();
                                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                num = reader.ReadInt32();
                                obj.charid1 = num;
                            }
                        else
                        {
                            if (obj == null)
                            {
                                DISPOSITION_INFO created = new DISPOSITION_INFO();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            string string_;
                            // ReadString consumes the length prefix and the text of field 4. The
                            // null test means disposition_locale is assigned only when a string is
                            // returned; otherwise any value already on obj stays in place.
                            string_ = reader.ReadString();
                            if (string_ != null)
                            {
                                obj.disposition_locale = string_;
                            }
                        }
                    else
                    {
                        if (obj == null)
                        {
                            DISPOSITION_INFO created = new DISPOSITION_INFO();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        num = reader.ReadInt32();
                        obj.prob = num;
                    }
                else
                {
                    if (obj == null)
                    {
                        DISPOSITION_INFO created = new DISPOSITION_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    num = reader.ReadInt32();
                    obj.disposition_type = num;
                }
            else
            {
                if (obj == null)
                {
                    DISPOSITION_INFO created = new DISPOSITION_INFO();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                num = reader.ReadInt32();
                obj.disposition_num = num;
            }
        // A message with no fields still produces a new noted DISPOSITION_INFO, never null.
        if (obj == null)
        {
            DISPOSITION_INFO result = new DISPOSITION_INFO();
            global::ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }
        return obj;
    }

    /// <summary>
    /// Deserializes a DISPATCH_REWARD_PROB: fields 1 dispatch_reward_id and 2 prob are int32
    /// varints, fields 3 reward_item_type and 4 reward_rarity are enums, and other field numbers
    /// are stored as extension data. The merge rules match the other readers: creation on the first
    /// field, overwriting on repeats, and a new instance for an empty message.
    /// </summary>
    private static DISPATCH_REWARD_PROB Read(DISPATCH_REWARD_PROB obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            if (num != (int)1)
                if (num != (int)2)
                    if (num != (int)3)
                        if (num != (int)4)
                        {
                            if (obj == null)
                            {
                                DISPATCH_REWARD_PROB created = new DISPATCH_REWARD_PROB();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                        }
                        else
                        {
                            if (obj == null)
                            {
                                DISPATCH_REWARD_PROB created = new DISPATCH_REWARD_PROB();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            num = reader.ReadInt32();
                            // Field 4 is decoded into GACHA_ID through an explicit table whose
                            // wire numbers come in blocks of consecutive values with gaps between
                            // them. For example, 6 maps to CHARACTER_GACHA_2_A and 31 to
                            // WEAPON_GACHA_1_A, while 0, 4 or 8 match no branch and reach
                            // ThrowEnumException.
                            GACHA_ID value_ = default(GACHA_ID);
                            // The comparisons run top to bottom, so a large number such as 1031
                            // passes every earlier test before it matches. Each wire number
                            // appears exactly once, so the order does not change which member is
                            // chosen.
                            if (num == (int)1)
                                value_ = GACHA_ID.CHARACTER_GACHA_1_B;
                            else if (num == (int)2)
                                value_ = GACHA_ID.CHARACTER_GACHA_1_A;
                            else if (num == (int)3)
                                value_ = GACHA_ID.CHARACTER_GACHA_1_S;
                            else if (num == (int)5)
                                value_ = GACHA_ID.CHARACTER_GACHA_2_B;
                            else if (num == (int)6)
                                value_ = GACHA_ID.CHARACTER_GACHA_2_A;
                            else if (num == (int)7)
                                value_ = GACHA_ID.CHARACTER_GACHA_2_S;
                            else if (num == (int)10)
                                value_ = GACHA_ID.CHARACTER_GACHA_3_B;
                            else if (num == (int)11)
                                value_ = GACHA_ID.CHARACTER_GACHA_3_A;
                            else if (num == (int)12)
                                value_ = GACHA_ID.CHARACTER_GACHA_3_S;
                            else if (num == (int)15)
                                value_ = GACHA_ID.CHARACTER_GACHA_4_B;
                            else if (num == (int)16)
                                value_ = GACHA_ID.CHARACTER_GACHA_4_A;
                            else if (num == (int)17)
                                value_ = GACHA_ID.CHARACTER_GACHA_4_S;
                            else if (num == (int)20)
                                value_ = GACHA_ID.CHARACTER_GACHA_5_B;
                            else if (num == (int)21)
                                value_ = GACHA_ID.CHARACTER_GACHA_5_A;
                            else if (num == (int)22)
                                value_ = GACHA_ID.CHARACTER_GACHA_5_S;
                            else if (num == (int)25)
                                value_ = GACHA_ID.CHARACTER_GACHA_6_B;
                            else if (num == (int)26)
                                value_ = GACHA_ID.CHARACTER_GACHA_6_A;
                            else if (num == (int)27)
                                value_ = GACHA_ID.CHARACTER_GACHA_6_S;
                            else if (num == (int)30)
                                value_ = GACHA_ID.WEAPON_GACHA_1_B;
                            else if (num == (int)31)
                                value_ = GACHA_ID.WEAPON_GACHA_1_A;
                            else if (num == (int)32)
                                value_ = GACHA_ID.WEAPON_GACHA_1_S;
                            else if (num == (int)35)
                                value_ = GACHA_ID.ARMOR_GACHA_1_B;
                            else if (num == (int)36)
                                value_ = GACHA_ID.ARMOR_GACHA_1_A;
                            else if (num == (int)37)
                                value_ = GACHA_ID.ARMOR_GACHA_1_S;
                            else if (num == (int)40)
                                value_ = GACHA_ID.WEAPON_GACHA_2_B;
                            else if (num == (int)41)
                                value_ = GACHA_ID.WEAPON_GACHA_2_A;
                            else if (num == (int)42)
                                value_ = GACHA_ID.WEAPON_GACHA_2_S;
                            else if (num == (int)45)
                                value_ = GACHA_ID.ARMOR_GACHA_2_B;
                            else if (num == (int)46)
                                value_ = GACHA_ID.ARMOR_GACHA_2_A;
                            else if (num == (int)47)
                                value_ = GACHA_ID.ARMOR_GACHA_2_S;
                            else if (num == (int)50)
                                value_ = GACHA_ID.WEAPON_GACHA_3_B;
                            else if (num == (int)51)
                                value_ = GACHA_ID.WEAPON_GACHA_3_A;
                            else if (num == (int)52)
                                value_ = GACHA_ID.WEAPON_GACHA_3_S;
                            else if (num == (int)55)
                                value_ = GACHA_ID.ARMOR_GACHA_3_B;
                            else if (num == (int)56)
                                value_ = GACHA_ID.ARMOR_GACHA_3_A;
                            else if (num == (int)57)
                                value_ = GACHA_ID.ARMOR_GACHA_3_S;
                            else if (num == (int)60)
                                value_ = GACHA_ID.WEAPON_GACHA_4_B;
                            else if (num == (int)61)
                                value_ = GACHA_ID.WEAPON_GACHA_4_A;
                            else if (num == (int)62)
                                value_ = GACHA_ID.WEAPON_GACHA_4_S;
                            else if (num == (int)75)
                                value_ = GACHA_ID.ARMOR_GACHA_4_B;
                            else if (num == (int)76)
                                value_ = GACHA_ID.ARMOR_GACHA_4_A;
                            else if (num == (int)77)
                                value_ = GACHA_ID.ARMOR_GACHA_4_S;
                            else if (num == (int)80)
                                value_ = GACHA_ID.WEAPON_GACHA_5_B;
                            else if (num == (int)81)
                                value_ = GACHA_ID.WEAPON_GACHA_5_A;
                            else if (num == (int)82)
                                value_ = GACHA_ID.WEAPON_GACHA_5_S;
                            else if (num == (int)85)
                                value_ = GACHA_ID.ARMOR_GACHA_5_B;
                            else if (num == (int)86)
                                value_ = GACHA_ID.ARMOR_GACHA_5_A;
                            else if (num == (int)87)
                                value_ = GACHA_ID.ARMOR_GACHA_5_S;
                            else if (num == (int)90)
                                value_ = GACHA_ID.WEAPON_GACHA_6_B;
                            else if (num == (int)91)
                                value_ = GACHA_ID.WEAPON_GACHA_6_A;
                            else if (num == (int)92)
                                value_ = GACHA_ID.WEAPON_GACHA_6_S;
                            else if (num == (int)95)
                                value_ = GACHA_ID.ARMOR_GACHA_6_B;
                            else if (num == (int)96)
                                value_ = GACHA_ID.ARMOR_GACHA_6_A;
                            else if (num == (int)97)
                                value_ = GACHA_ID.ARMOR_GACHA_6_S;
                            else if (num == (int)100)
                                value_ = GACHA_ID.ELE_GACHA_1;
                            else if (num == (int)101)
                                value_ = GACHA_ID.ELE_GACHA_2;
                            else if (num == (int)102)
                                value_ = GACHA_ID.ELE_GACHA_3;
                            else if (num == (int)200)
                                value_ = GACHA_ID.ACCESSORY_GACHA_1_B;
                            else if (num == (int)201)
                                value_ = GACHA_ID.ACCESSORY_GACHA_1_A;
                            else if (num == (int)202)
                                value_ = GACHA_ID.ACCESSORY_GACHA_1_S;
                            else if (num == (int)210)
                                value_ = GACHA_ID.ACCESSORY_GACHA_2_B;
                            else if (num == (int)211)
                                value_ = GACHA_ID.ACCESSORY_GACHA_2_A;
                            else if (num == (int)212)
                                value_ = GACHA_ID.ACCESSORY_GACHA_2_S;
                            else if (num == (int)220)
                                value_ = GACHA_ID.ACCESSORY_GACHA_3_B;
                            else if (num == (int)221)
                                value_ = GACHA_ID.ACCESSORY_GACHA_3_A;
                            else if (num == (int)222)
                                value_ = GACHA_ID.ACCESSORY_GACHA_3_S;
                            else if (num == (int)230)
                                value_ = GACHA_ID.ACCESSORY_GACHA_4_B;
                            else if (num == (int)231)
                                value_ = GACHA_ID.ACCESSORY_GACHA_4_A;
                            else if (num == (int)232)
                                value_ = GACHA_ID.ACCESSORY_GACHA_4_S;
                            else if (num == (int)240)
                                value_ = GACHA_ID.ACCESSORY_GACHA_5_B;
                            else if (num == (int)241)
                                value_ = GACHA_ID.ACCESSORY_GACHA_5_A;
                            else if (num == (int)242)
                                value_ = GACHA_ID.ACCESSORY_GACHA_5_S;
                            else if (num == (int)250)
                                value_ = GACHA_ID.ACCESSORY_GACHA_6_B;
                            else if (num == (int)251)
                                value_ = GACHA_ID.ACCESSORY_GACHA_6_A;
                            else if (num == (int)252)
                                value_ = GACHA_ID.ACCESSORY_GACHA_6_S;
                            else if (num == (int)1000)
                                value_ = GACHA_ID.EVENT_CHARACTER_GACHA_1;
                            else if (num == (int)1001)
                                value_ = GACHA_ID.EVENT_CHARACTER_GACHA_2;
                            else if (num == (int)1010)
                                value_ = GACHA_ID.EVENT_ARMOR_GACHA_1;
                            else if (num == (int)1011)
                                value_ = GACHA_ID.EVENT_ARMOR_GACHA_2;
                            else if (num == (int)1020)
                                value_ = GACHA_ID.EVENT_WEAPON_GACHA_1;
                            else if (num == (int)1021)
                                value_ = GACHA_ID.EVENT_WEAPON_GACHA_2;
                            else if (num == (int)1030)
                                value_ = GACHA_ID.EVENT_ACCESSORY_GACHA_1;
                            else if (num == (int)1031)
                                value_ = GACHA_ID.EVENT_ACCESSORY_GACHA_2;
                            else
                                reader.ThrowEnumException(typeof(GACHA_ID), num);
                            // Assigned only after a mapped number, because an unmapped one has
                            // already raised an exception. An unknown wire value therefore never
                            // sets reward_rarity to the enum default.
                            obj.reward_rarity = value_;
                        }
                    else
                    {
                        if (obj == null)
                        {
                            DISPATCH_REWARD_PROB created = new DISPATCH_REWARD_PROB();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        num = reader.ReadInt32();
                        // Field 3 maps the wire numbers 1 to 3 onto DISPATCH_REWARD_ITEM_TYPE; 2,
                        // for example, becomes EQUIPMENT_GACHA. There is no entry for 0, so an
                        // explicit zero on the wire raises through ThrowEnumException instead of
                        // yielding the enum default.
                        DISPATCH_REWARD_ITEM_TYPE value_ = default(DISPATCH_REWARD_ITEM_TYPE);
                        if (num == (int)1)
                            value_ = DISPATCH_REWARD_ITEM_TYPE.CHARACTER_GACHA;
                        else if (num == (int)2)
                            value_ = DISPATCH_REWARD_ITEM_TYPE.EQUIPMENT_GACHA;
                        else if (num == (int)3)
                            value_ = DISPATCH_REWARD_ITEM_TYPE.ELEMENT_GACHA;
                        else
                            reader.ThrowEnumException(typeof(DISPATCH_REWARD_ITEM_TYPE), num);
                        obj.reward_item_type = value_;
                    }
                else
                {
                    if (obj == null)
                    {
                        DISPATCH_REWARD_PROB created = new DISPATCH_REWARD_PROB();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 fills prob with the raw int32, without any range check.
                    num = reader.ReadInt32();
                    obj.prob = num;
                }
            else
            {
                if (obj == null)
                {
                    DISPATCH_REWARD_PROB created = new DISPATCH_REWARD_PROB();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                num = reader.ReadInt32();
                obj.dispatch_reward_id = num;
            }
        // An empty message still returns a fresh, noted DISPATCH_REWARD_PROB.
        if (obj == null)
        {
            DISPATCH_REWARD_PROB result = new DISPATCH_REWARD_PROB();
            global::ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DoseNotReward as field 1, with NOT_REWARD as 0 and HAVE_REWARD as 1. Both values
    /// are written, including the zero, and any other value raises through ThrowEnumException after
    /// the header has been emitted.
    /// </summary>
    private static void Write(DoseNotReward value, ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        if (value == DoseNotReward.NOT_REWARD)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
        else if (value == DoseNotReward.HAVE_REWARD)
            global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
        else
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Reads one varint without a header and maps 0 to NOT_REWARD and 1 to HAVE_REWARD; a number
    /// such as 2 reaches ThrowEnumException. The value argument is not used.
    /// </summary>
    private static DoseNotReward Read(DoseNotReward value, ProtoReader reader)
    {
        DoseNotReward result = default(DoseNotReward);
        int num = reader.ReadInt32();
        if (num == (int)0)
            result = DoseNotReward.NOT_REWARD;
        else if (num == (int)1)
            result = DoseNotReward.HAVE_REWARD;
        else
            reader.ThrowEnumException(typeof(DoseNotReward), num);
        return result;
    }
}
