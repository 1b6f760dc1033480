/*
 * Serializes and deserializes several lego types with protobuf-net's low-level ProtoWriter and
 * ProtoReader, as hand-written per-type methods on the ProtoBufDLL model. Each message Write
 * rejects subtypes and emits only fields that differ from their defaults. It then replays unknown
 * fields kept from an earlier read. Each message Read loops over field headers, creates the target
 * object lazily, and stores unrecognised fields as extension data. Each enum gets a Write/Read
 * pair that frames the value as field 1 and accepts only an explicit list of numbers, sending
 * anything else to ThrowEnumException. The message readers decode their enum fields inline with
 * the same value lists as the standalone enum readers, so a change to an enum's members must be
 * made in both places.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

sealed public partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the enum as a one-field message: field 1, varint-encoded. Only the nineteen listed
    /// numbers, 1 down to -17, are accepted. Any other number, even one defined on the enum but
    /// missing from this switch, goes to ThrowEnumException. A negative value such as -3 still goes
    /// out through WriteInt32 as a varint, which under protobuf's int32 encoding takes ten bytes on
    /// the wire.
    /// </summary>
    private static void Write(lego.CorpsFightResult value, ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the switch, so a value rejected by the default case fails
        // after the header is already in dest.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch ((int)value) {
        case 1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case 0: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case -1: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
        case -2: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
        case -3: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
        case -4: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
        case -5: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
        case -6: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
        case -7: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
        case -8: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
        case -9: ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
        case -10: ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
        case -11: ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
        case -12: ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
        case -13: ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
        case -14: ProtoBuf.ProtoWriter.WriteInt32(-14, dest); break;
        case -15: ProtoBuf.ProtoWriter.WriteInt32(-15, dest); break;
        case -16: ProtoBuf.ProtoWriter.WriteInt32(-16, dest); break;
        case -17: ProtoBuf.ProtoWriter.WriteInt32(-17, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Expects source to sit on the value itself, since it calls ReadInt32 without reading a field
    /// header first. The incoming value argument is never used, so the result depends only on the
    /// int32 read.
    /// </summary>
    private static lego.CorpsFightResult Read(lego.CorpsFightResult value, ProtoBuf.ProtoReader source)
    {
        lego.CorpsFightResult nextEnumValue;
        int @enum = source.ReadInt32();
        switch (@enum)
        {
        case 1: nextEnumValue = (lego.CorpsFightResult)1; break;
        case 0: nextEnumValue = (lego.CorpsFightResult)0; break;
        case -1: nextEnumValue = unchecked((lego.CorpsFightResult)(-1)); break;
        case -2: nextEnumValue = unchecked((lego.CorpsFightResult)(-2)); break;
        case -3: nextEnumValue = unchecked((lego.CorpsFightResult)(-3)); break;
        case -4: nextEnumValue = unchecked((lego.CorpsFightResult)(-4)); break;
        case -5: nextEnumValue = unchecked((lego.CorpsFightResult)(-5)); break;
        case -6: nextEnumValue = unchecked((lego.CorpsFightResult)(-6)); break;
        case -7: nextEnumValue = unchecked((lego.CorpsFightResult)(-7)); break;
        case -8: nextEnumValue = unchecked((lego.CorpsFightResult)(-8)); break;
        case -9: nextEnumValue = unchecked((lego.CorpsFightResult)(-9)); break;
        case -10: nextEnumValue = unchecked((lego.CorpsFightResult)(-10)); break;
        case -11: nextEnumValue = unchecked((lego.CorpsFightResult)(-11)); break;
        case -12: nextEnumValue = unchecked((lego.CorpsFightResult)(-12)); break;
        case -13: nextEnumValue = unchecked((lego.CorpsFightResult)(-13)); break;
        case -14: nextEnumValue = unchecked((lego.CorpsFightResult)(-14)); break;
        case -15: nextEnumValue = unchecked((lego.CorpsFightResult)(-15)); break;
        case -16: nextEnumValue = unchecked((lego.CorpsFightResult)(-16)); break;
        case -17: nextEnumValue = unchecked((lego.CorpsFightResult)(-17)); break;
        // An unlisted number such as 2 or -18 reaches ThrowEnumException. The return of default
        // only gives this path a value, as the compiler requires.
        default: source.ThrowEnumException(typeof(lego.CorpsFightResult), @enum); return default(global::lego.CorpsFightResult);
        }
        return nextEnumValue;
    }
    /// <summary>
    /// Writes fields 1 to 7 in order, each only when it differs from its default, then appends
    /// retained unknown fields. Field 4 is the one exception to zero as the default: its skipped
    /// value is 1.
    /// </summary>
    private static void Write(lego.CorpsHistory value, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type comparison means an instance of a derived class is rejected before
        // anything is written. value must be non-null, since GetType is called on it directly.
        if (value.GetType() != typeof(global::lego.CorpsHistory))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.CorpsHistory), value.GetType());
        {
            long value0 = value.history_id;
            // A history_id of 0 produces no bytes for field 1, so a reader sees the field as
            // absent and leaves its own value in place.
            if (value0 != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(value0, dest);
            }
        }
        {
            int value1 = value.enemyuid;
            if (value1 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value1, dest);
            }
        }
        {
            int value2 = value.medal_change;
            if (value2 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
            }
        }
        {
            lego.CorpsHistroyStatus value3 = value.status;
            // Status 1 is treated as the default and never written, so after a round trip status
            // is 1 only if the object being filled already holds 1. Values 2 to 6 are written.
            // Anything else, such as 0 or 7, reaches ThrowEnumException after field 4's header is
            // already written.
            if (value3 != (global::lego.CorpsHistroyStatus)1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                switch ((int)value3) {
                case 1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case 2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case 3: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case 4: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                case 5: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                case 6: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value3); break;
                }
            }
        }
        {
            long value4 = value.etime;
            if (value4 != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(value4, dest);
            }
        }
        {
            string value5 = value.enemy_nickname;
            // Both null and "" are skipped, so a reader cannot tell them apart and keeps whatever
            // enemy_nickname its target already has.
            if (value5 != null && value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
        {
            int value6 = value.enemy_lcharacter_id;
            if (value6 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value6, dest);
            }
        }
        // Unknown fields captured by Read's default branch are written after the known ones. A
        // message read and rewritten by this code therefore keeps fields it does not understand.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Loops until ReadFieldHeader returns 0, the end of the message. value may be null. The object
    /// is then created at the first field, or after the loop if no field came, so an empty message
    /// still yields a new CorpsHistory. A field that appears twice is assigned twice, so the last
    /// occurrence wins.
    /// </summary>
    private static lego.CorpsHistory Read(lego.CorpsHistory value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
        // NoteObject registers the new instance with the reader right after construction, before
        // any field value is stored into it.
        case 1: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.history_id = source.ReadInt64();
            break;
        case 2: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.enemyuid = source.ReadInt32();
            break;
        case 3: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.medal_change = source.ReadInt32();
            break;
        case 4: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            {
                lego.CorpsHistroyStatus nextEnumValue;
                // Same value list, 1 to 6, as the standalone CorpsHistroyStatus reader further
                // down. Both must change together.
                int @enum = source.ReadInt32();
                switch (@enum)
                {
                case 1: nextEnumValue = (lego.CorpsHistroyStatus)1; break;
                case 2: nextEnumValue = (lego.CorpsHistroyStatus)2; break;
                case 3: nextEnumValue = (lego.CorpsHistroyStatus)3; break;
                case 4: nextEnumValue = (lego.CorpsHistroyStatus)4; break;
                case 5: nextEnumValue = (lego.CorpsHistroyStatus)5; break;
                case 6: nextEnumValue = (lego.CorpsHistroyStatus)6; break;
                // An unknown status reaches ThrowEnumException. The assignment of default only
                // gives nextEnumValue a value on that path for the compiler.
                default: source.ThrowEnumException(typeof(lego.CorpsHistroyStatus), @enum); nextEnumValue = default(global::lego.CorpsHistroyStatus); break;
                }
                value.status = nextEnumValue;
            }
            break;
        case 5: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.etime = source.ReadInt64();
            break;
        case 6: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            {
                string nickname = source.ReadString();
                // A null from ReadString leaves the current nickname as it is rather than clearing
                // it.
                if (nickname != null) value.enemy_nickname = nickname;
            }
            break;
        case 7: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.enemy_lcharacter_id = source.ReadInt32();
            break;
        // Unrecognised field numbers are stored on the object through AppendExtensionData rather
        // than dropped, which is what lets Write emit them back.
        default: if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
        }}
        // Covers a message with no fields at all, so the method never returns null.
        if (value == null) { value = new lego.CorpsHistory(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Standalone form of the status enum. Unlike field 4 of the CorpsHistory writer, it writes 1
    /// as well, because there is no default to skip here. Values 1 to 6 are accepted; 0 or 7 go to
    /// ThrowEnumException after the header.
    /// </summary>
    private static void Write(lego.CorpsHistroyStatus value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch ((int)value) {
        case 1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case 2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case 3: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case 4: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case 5: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        case 6: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Reads a bare int32 and maps 1 to 6. The value parameter is ignored, and any other number,
    /// e.g. 0, reaches ThrowEnumException.
    /// </summary>
    private static lego.CorpsHistroyStatus Read(lego.CorpsHistroyStatus value, ProtoBuf.ProtoReader source)
    {
        lego.CorpsHistroyStatus nextEnumValue;
        int @enum = source.ReadInt32();
        switch (@enum)
        {
        case 1: nextEnumValue = (lego.CorpsHistroyStatus)1; break;
        case 2: nextEnumValue = (lego.CorpsHistroyStatus)2; break;
        case 3: nextEnumValue = (lego.CorpsHistroyStatus)3; break;
        case 4: nextEnumValue = (lego.CorpsHistroyStatus)4; break;
        case 5: nextEnumValue = (lego.CorpsHistroyStatus)5; break;
        case 6: nextEnumValue = (lego.CorpsHistroyStatus)6; break;
        default: source.ThrowEnumException(typeof(lego.CorpsHistroyStatus), @enum); return default(global::lego.CorpsHistroyStatus);
        }
        return nextEnumValue;
    }
    /// <summary>
    /// Same pattern as the CorpsHistory writer: subtype check, then fields 1 to 6, each skipped at
    /// its default, then unknown fields. useruid goes out as an unsigned 64-bit varint and
    /// rank_ratio as a 4-byte fixed float.
    /// </summary>
    private static void Write(lego.CorpsRanker value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::lego.CorpsRanker))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.CorpsRanker), value.GetType());
        {
            ulong value0 = value.useruid;
            if (value0 != default(ulong))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(value0, dest);
            }
        }
        {
            string value1 = value.nickname;
            if (value1 != null && value1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value1, dest);
            }
        }
        {
            int value2 = value.lcharacter_id;
            if (value2 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
            }
        }
        {
            int value3 = value.score;
            if (value3 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
            }
        }
        {
            int value4 = value.rank;
            if (value4 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
            }
        }
        {
            float value5 = value.rank_ratio;
            // The comparison is numeric, so both 0.0 and -0.0 are skipped. NaN compares unequal to
            // 0 and is written.
            if (value5 != default(float))
            {
                // Fixed32 is the protobuf wire type for a 4-byte value, matching the four bytes
                // WriteSingle emits. ReadSingle in the reader must see the same wire type.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(value5, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Same lazy-creation loop as the CorpsHistory reader. Fields 1 to 6 overwrite the target's
    /// members, and any other field number is kept as extension data.
    /// </summary>
    private static lego.CorpsRanker Read(lego.CorpsRanker value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
        case 1: if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.useruid = source.ReadUInt64();
            break;
        case 2: if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            {
                string nickname = source.ReadString();
                // A null string leaves nickname unchanged, as in the CorpsHistory reader.
                if (nickname != null) value.nickname = nickname;
            }
            break;
        case 3: if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.lcharacter_id = source.ReadInt32();
            break;
        case 4: if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.score = source.ReadInt32();
            break;
        case 5: if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.rank = source.ReadInt32();
            break;
        case 6: if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // Pairs with the Fixed32 header written for field 6.
            value.rank_ratio = source.ReadSingle();
            break;
        default: if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
        }}
        // An empty message still returns a fresh CorpsRanker rather than null.
        if (value == null) { value = new lego.CorpsRanker(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes fields 1 to 6 of COUPLE_INFO. Field 3 is a repeated int list and field 6 a
    /// CHARACTER_PROPERTY enum whose listed values are single bits.
    /// </summary>
    private static void Write(lego.COUPLE_INFO value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::lego.COUPLE_INFO))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.COUPLE_INFO), value.GetType());
        {
            int value0 = value.couple_id;
            if (value0 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value0, dest);
            }
        }
        {
            string value1 = value.couple_locale;
            if (value1 != null && value1 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value1, dest);
            }
        }
        {
            System.Collections.Generic.List<int> value2 = value.couple_char_list;
            // Unpacked form: each element gets its own field-3 header. For example, the list [5,
            // 7] writes header, 5, header, 7. An empty list and a null list both write nothing, so
            // the two look the same to a reader.
            if (value2 != null)
            {
                List<int>.Enumerator en = value2.GetEnumerator();
                while (en.MoveNext())
                {
                    int item = (int)en.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }
        }
        {
            int value4 = value.couple_passive_id;
            if (value4 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
            }
        }
        {
            string value5 = value.couple_passive_locale;
            if (value5 != null && value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
        }
        {
            lego.CHARACTER_PROPERTY value6 = value.couple_sub_category;
            // default(CHARACTER_PROPERTY) is 0, so 0 is never written here and the case 0 below
            // cannot be reached from this branch. The accepted values are 1, 2, 4, 8, 16 and 32. A
            // combined value such as 3 (1|2) is not listed and reaches ThrowEnumException.
            if (value6 != default(global::lego.CHARACTER_PROPERTY))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                switch ((int)value6) {
                case 0: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case 1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case 2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case 4: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                case 8: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                case 16: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
                case 32: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value6); break;
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Same lazy-creation loop as the other message readers. Field 3 accepts both the packed and
    /// the unpacked encoding of the int list.
    /// </summary>
    private static lego.COUPLE_INFO Read(lego.COUPLE_INFO value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
        case 1: if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.couple_id = source.ReadInt32();
            break;
        case 2: if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            {
                string locale = source.ReadString();
                if (locale != null) value.couple_locale = locale;
            }
            break;
        case 3: if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            {
                System.Collections.Generic.List<int> field0 = value.couple_char_list;
                if (field0 == null) field0 = new System.Collections.Generic.List<int>();
                // A length-delimited field 3 is the packed form. StartSubItem opens the block,
                // HasSubValue keeps yielding varints until the block ends, and EndSubItem closes
                // it and checks the position. Any other wire type means a single unpacked item.
                if (source.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        field0.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                else
                {
                    // Reads this item, then TryReadFieldHeader(read) consumes the next header only
                    // if it carries the same field number. A run of adjacent field-3 items such as
                    // 5, 7, 9 is therefore taken in one pass. A header for another field is left
                    // for the outer loop's ReadFieldHeader.
                    int read = source.FieldNumber;
                    do {
                        field0.Add(source.ReadInt32());
                    } while (source.TryReadFieldHeader(read));
                }
            }
            break;
        case 4: if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            value.couple_passive_id = source.ReadInt32();
            break;
        case 5: if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            {
                string passiveLocale = source.ReadString();
                if (passiveLocale != null) value.couple_passive_locale = passiveLocale;
            }
            break;
        case 6: if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            {
                lego.CHARACTER_PROPERTY nextEnumValue;
                int @enum = source.ReadInt32();
                switch (@enum)
                {
                case 0: nextEnumValue = (lego.CHARACTER_PROPERTY)0; break;
                case 1: nextEnumValue = (lego.CHARACTER_PROPERTY)1; break;
                case 2: nextEnumValue = (lego.CHARACTER_PROPERTY)2; break;
                case 4: nextEnumValue = (lego.CHARACTER_PROPERTY)4; break;
                case 8: nextEnumValue = (lego.CHARACTER_PROPERTY)8; break;
                case 16: nextEnumValue = (lego.CHARACTER_PROPERTY)16; break;
                case 32: nextEnumValue = (lego.CHARACTER_PROPERTY)32; break;
                // The reader accepts 0 even though the writer never emits it. Any unlisted number,
                // e.g. 3 or 64, reaches ThrowEnumException.
                default: source.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), @enum); nextEnumValue = default(global::lego.CHARACTER_PROPERTY); break;
                }
                value.couple_sub_category = nextEnumValue;
            }
            break;
        default: if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
            break;
        }}
        if (value == null) { value = new lego.COUPLE_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Seven values are accepted: 0 and -1 to -6. Any positive number, such as 1, is rejected
    /// through ThrowEnumException after the field-1 header is already written.
    /// </summary>
    private static void Write(lego.CouponResult value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch ((int)value) {
        case 0: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case -1: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
        case -2: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
        case -3: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
        case -4: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
        case -5: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
        case -6: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Accepts the same seven numbers as the writer. The unused value parameter has no effect on
    /// the result.
    /// </summary>
    private static lego.CouponResult Read(lego.CouponResult value, ProtoBuf.ProtoReader source)
    {
        lego.CouponResult nextEnumValue;
        int @enum = source.ReadInt32();
        switch (@enum)
        {
        case 0: nextEnumValue = (lego.CouponResult)0; break;
        case -1: nextEnumValue = unchecked((lego.CouponResult)(-1)); break;
        case -2: nextEnumValue = unchecked((lego.CouponResult)(-2)); break;
        case -3: nextEnumValue = unchecked((lego.CouponResult)(-3)); break;
        case -4: nextEnumValue = unchecked((lego.CouponResult)(-4)); break;
        case -5: nextEnumValue = unchecked((lego.CouponResult)(-5)); break;
        case -6: nextEnumValue = unchecked((lego.CouponResult)(-6)); break;
        default: source.ThrowEnumException(typeof(lego.CouponResult), @enum); return default(global::lego.CouponResult);
        }
        return nextEnumValue;
    }
    /// <summary>
    /// Only 1 and 2 are accepted. A DEVICE_PLATFORM holding 0, the enum's default value, is
    /// rejected, so an uninitialised value cannot be written.
    /// </summary>
    private static void Write(lego.DEVICE_PLATFORM value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch ((int)value) {
        case 1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case 2: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Mirrors the writer. A 0 read from the stream, as well as any number other than 1 or 2,
    /// reaches ThrowEnumException.
    /// </summary>
    private static lego.DEVICE_PLATFORM Read(lego.DEVICE_PLATFORM value, ProtoBuf.ProtoReader source)
    {
        lego.DEVICE_PLATFORM nextEnumValue;
        int @enum = source.ReadInt32();
        switch (@enum)
        {
        case 1: nextEnumValue = (lego.DEVICE_PLATFORM)1; break;
        case 2: nextEnumValue = (lego.DEVICE_PLATFORM)2; break;
        default: source.ThrowEnumException(typeof(lego.DEVICE_PLATFORM), @enum); return default(global::lego.DEVICE_PLATFORM);
        }
        return nextEnumValue;
    }
}
