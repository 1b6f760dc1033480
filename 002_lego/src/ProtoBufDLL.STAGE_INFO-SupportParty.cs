/*
 * Converts several game data types to and from the protocol buffer wire format by hand, as methods
 * of a custom protobuf-net type model. Message readers loop over field headers, create the target
 * object on the first field, register it with the reader, assign each known field by number, and
 * keep any other field number as extension data on the object. Writers emit only non-default
 * scalars and non-null nested objects, then append stored extension data, so unknown fields
 * survive a read-then-write round trip. Enum values pass through explicit switches in both
 * directions, so the wire numbers are fixed by these switches rather than by a cast. The static
 * type of the first argument selects each Read or Write overload, and nested messages go to the
 * overload for their own type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    #region Read/Write Methods
    /// <summary>
    /// Decodes one STAGE_INFO message from the reader's current position into value, or into a new
    /// instance when value is null, and returns that object. Fields may arrive in any order. A
    /// repeated scalar field overwrites the earlier value, while field 21 appends to a list. The
    /// loop stops when ReadFieldHeader returns zero, which marks the end of the current message or
    /// stream.
    /// </summary>
    private static lego.STAGE_INFO Read(lego.STAGE_INFO value, ProtoBuf.ProtoReader source)
    {
        // Each of these locals holds a decoded enum only within its own case, and that case copies
        // the result into value straight away, so nothing carries over between loop iterations.
        lego.REWARD_POT_TYPE _reward_pot_type1 = default(lego.REWARD_POT_TYPE);
        lego.REWARD_POT_TYPE _reward_pot_type2 = default(lego.REWARD_POT_TYPE);
        lego.REWARD_POT_TYPE _reward_pot_type3 = default(lego.REWARD_POT_TYPE);
        lego.STAGE_REWARD_TYPE _reward_type1 = default(lego.STAGE_REWARD_TYPE);
        lego.STAGE_REWARD_TYPE _reward_type2 = default(lego.STAGE_REWARD_TYPE);
        lego.STAGE_REWARD_TYPE _reward_type3 = default(lego.STAGE_REWARD_TYPE);
        lego.STAGE_REWARD_TYPE _reward_type4 = default(lego.STAGE_REWARD_TYPE);
        lego.STAGE_REWARD_TYPE _reward_type5 = default(lego.STAGE_REWARD_TYPE);
        // Every enum case shares enumValue and overwrites it before reading it, so it never holds
        // a stale number from an earlier field.
        int enumValue;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                // Every case first creates the STAGE_INFO if the caller passed null, so the object
                // exists only once a field is seen. NoteObject registers the new instance with the
                // reader before its fields are filled, which lets the reader associate it with
                // this position for reference tracking.
                case 1:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Int32 fields are read as varints and assigned even when the value is zero,
                    // so an explicit zero on the wire replaces whatever value already held for
                    // that field.
                    value.stage_uid = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.stage_id = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.prob = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The string is assigned only when ReadString gives a non-null result;
                    // otherwise round_xml_name keeps its current value.
                    string str1 = source.ReadString();
                    if (str1 != null)
                        value.round_xml_name = str1;
                    continue;
                // Field numbers 5 to 15 have no case. A message carrying field 7, for example,
                // sends it to the default branch, where it is stored as extension data instead of
                // causing an error.
                case 16:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Fields 16 to 19 fill four separate experience values and field 20 a fifth
                    // one; each is a plain varint with no range check, so negative numbers pass
                    // through unchanged.
                    value.reward_exp1 = source.ReadInt32();
                    continue;
                case 17:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_exp2 = source.ReadInt32();
                    continue;
                case 18:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_exp3 = source.ReadInt32();
                    continue;
                case 19:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_exp4 = source.ReadInt32();
                    continue;
                case 20:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.clear_exp = source.ReadInt32();
                    continue;
                case 21:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 21 is a repeated int that accepts both encodings: one varint per field
                    // occurrence, or a single packed, length-delimited block of varints.
                    List<int> list1 = value.reward_wanted_story;
                    if (list1 == null)
                        list1 = new List<int>();
                    // Any wire type other than String means the unpacked form. The first value is
                    // read, then TryReadFieldHeader consumes further headers only while they
                    // repeat the same field number. Three consecutive field-21 entries holding 5,
                    // 7 and 9 therefore add all three values in one pass, and the first header for
                    // a different field is left for the outer loop.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // The field number is saved before the loop because TryReadFieldHeader
                        // needs it to decide whether the next header is another element of this
                        // list.
                        int num1 = source.FieldNumber;
                        do
                        {
                            list1.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num1));
                    }
                    else
                    {
                        // The packed form is a length-prefixed block. StartSubItem limits reading
                        // to that block and HasSubValue returns false at its end, so a block
                        // encoding 5, 7 and 9 adds the same three values as the unpacked form.
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            list1.Add(source.ReadInt32());
                        // EndSubItem takes the token from StartSubItem and moves the reader to the
                        // byte after the block; the two calls must stay paired or the outer loop
                        // would read from the wrong position.
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    }
                    continue;
                case 22:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // REWARD_POT_TYPE accepts wire values 1 to 6 only. A 0 here has no case and
                    // throws, whereas the STAGE_REWARD_TYPE fields further down map 0 to
                    // STAGE_REWARD_NONE.
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 1:
                            _reward_pot_type1 = lego.REWARD_POT_TYPE.POT_SILVER;
                            break;
                        case 2:
                            _reward_pot_type1 = lego.REWARD_POT_TYPE.POT_CHARACTER;
                            break;
                        case 3:
                            _reward_pot_type1 = lego.REWARD_POT_TYPE.POT_ELEMENT;
                            break;
                        case 4:
                            _reward_pot_type1 = lego.REWARD_POT_TYPE.POT_EQUIPMENT;
                            break;
                        case 5:
                            _reward_pot_type1 = lego.REWARD_POT_TYPE.POT_S;
                            break;
                        case 6:
                            _reward_pot_type1 = lego.REWARD_POT_TYPE.POT_SG;
                            break;
                        default:
                            // ThrowEnumException throws, so an unknown number such as 9 ends the
                            // whole read of this message instead of being kept as extension data
                            // the way an unknown field number is.
                            source.ThrowEnumException(typeof(lego.REWARD_POT_TYPE), enumValue);
                            break;
                    }
                    // The enum reaches the object only after the switch has succeeded, so on an
                    // unknown number reward_pot_type1 keeps its earlier value when the exception
                    // propagates.
                    value.reward_pot_type1 = _reward_pot_type1;
                    continue;
                case 23:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Fields 23 to 25 complete the first pot group opened by field 22. Fields 26
                    // to 29 and 30 to 33 repeat the same four-field layout of type, id, count and
                    // probability for the second and third pot.
                    value.reward_pot_id1 = source.ReadInt32();
                    continue;
                case 24:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_pot_count1 = source.ReadInt32();
                    continue;
                case 25:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.pot_prob1 = source.ReadInt32();
                    continue;
                case 26:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The second pot uses the same 1-to-6 mapping as field 22; the two switches
                    // must list identical numbers, or the same wire value would decode differently
                    // depending on the slot.
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 1:
                            _reward_pot_type2 = lego.REWARD_POT_TYPE.POT_SILVER;
                            break;
                        case 2:
                            _reward_pot_type2 = lego.REWARD_POT_TYPE.POT_CHARACTER;
                            break;
                        case 3:
                            _reward_pot_type2 = lego.REWARD_POT_TYPE.POT_ELEMENT;
                            break;
                        case 4:
                            _reward_pot_type2 = lego.REWARD_POT_TYPE.POT_EQUIPMENT;
                            break;
                        case 5:
                            _reward_pot_type2 = lego.REWARD_POT_TYPE.POT_S;
                            break;
                        case 6:
                            _reward_pot_type2 = lego.REWARD_POT_TYPE.POT_SG;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.REWARD_POT_TYPE), enumValue);
                            break;
                    }
                    value.reward_pot_type2 = _reward_pot_type2;
                    continue;
                case 27:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_pot_id2 = source.ReadInt32();
                    continue;
                case 28:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_pot_count2 = source.ReadInt32();
                    continue;
                case 29:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.pot_prob2 = source.ReadInt32();
                    continue;
                case 30:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 1:
                            _reward_pot_type3 = lego.REWARD_POT_TYPE.POT_SILVER;
                            break;
                        case 2:
                            _reward_pot_type3 = lego.REWARD_POT_TYPE.POT_CHARACTER;
                            break;
                        case 3:
                            _reward_pot_type3 = lego.REWARD_POT_TYPE.POT_ELEMENT;
                            break;
                        case 4:
                            _reward_pot_type3 = lego.REWARD_POT_TYPE.POT_EQUIPMENT;
                            break;
                        case 5:
                            _reward_pot_type3 = lego.REWARD_POT_TYPE.POT_S;
                            break;
                        case 6:
                            _reward_pot_type3 = lego.REWARD_POT_TYPE.POT_SG;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.REWARD_POT_TYPE), enumValue);
                            break;
                    }
                    value.reward_pot_type3 = _reward_pot_type3;
                    continue;
                case 31:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_pot_id3 = source.ReadInt32();
                    continue;
                case 32:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_pot_count3 = source.ReadInt32();
                    continue;
                case 33:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.pot_prob3 = source.ReadInt32();
                    continue;
                case 34:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Fields 34, 37, 40, 48 and 52 share this STAGE_REWARD_TYPE mapping of 0 to 4.
                    // Each is followed by its own id and count fields; slots 1 to 3 keep their
                    // probabilities apart in fields 45 to 47, while slots 4 and 5 put theirs at 51
                    // and 55 straight after their count.
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 0:
                            _reward_type1 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
                            break;
                        case 1:
                            _reward_type1 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER;
                            break;
                        case 2:
                            _reward_type1 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER;
                            break;
                        case 3:
                            _reward_type1 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT;
                            break;
                        case 4:
                            _reward_type1 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT;
                            break;
                        default:
                            // Any number outside 0 to 4, such as 5 or -1, throws here; the reward
                            // type fields do not fall back to STAGE_REWARD_NONE.
                            source.ThrowEnumException(typeof(lego.STAGE_REWARD_TYPE), enumValue);
                            break;
                    }
                    value.reward_type1 = _reward_type1;
                    continue;
                case 35:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_id1 = source.ReadInt32();
                    continue;
                case 36:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_count1 = source.ReadInt32();
                    continue;
                case 37:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 0:
                            _reward_type2 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
                            break;
                        case 1:
                            _reward_type2 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER;
                            break;
                        case 2:
                            _reward_type2 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER;
                            break;
                        case 3:
                            _reward_type2 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT;
                            break;
                        case 4:
                            _reward_type2 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.STAGE_REWARD_TYPE), enumValue);
                            break;
                    }
                    value.reward_type2 = _reward_type2;
                    continue;
                case 38:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_id2 = source.ReadInt32();
                    continue;
                case 39:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_count2 = source.ReadInt32();
                    continue;
                case 40:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 0:
                            _reward_type3 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
                            break;
                        case 1:
                            _reward_type3 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER;
                            break;
                        case 2:
                            _reward_type3 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER;
                            break;
                        case 3:
                            _reward_type3 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT;
                            break;
                        case 4:
                            _reward_type3 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.STAGE_REWARD_TYPE), enumValue);
                            break;
                    }
                    value.reward_type3 = _reward_type3;
                    continue;
                case 41:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_id3 = source.ReadInt32();
                    continue;
                case 42:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_count3 = source.ReadInt32();
                    continue;
                case 43:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // reward_max_silver and silver_factor are read independently; nothing here
                    // checks that one stays within the other.
                    value.reward_max_silver = source.ReadInt32();
                    continue;
                case 44:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // ReadSingle decodes a floating-point value from a fixed-width encoding, not a
                    // varint, so this field's wire type differs from the integer fields around it.
                    float single = source.ReadSingle();
                    value.silver_factor = single;
                    continue;
                case 45:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_prob1 = source.ReadInt32();
                    continue;
                case 46:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_prob2 = source.ReadInt32();
                    continue;
                case 47:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_prob3 = source.ReadInt32();
                    continue;
                case 48:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 0:
                            _reward_type4 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
                            break;
                        case 1:
                            _reward_type4 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER;
                            break;
                        case 2:
                            _reward_type4 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER;
                            break;
                        case 3:
                            _reward_type4 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT;
                            break;
                        case 4:
                            _reward_type4 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.STAGE_REWARD_TYPE), enumValue);
                            break;
                    }
                    value.reward_type4 = _reward_type4;
                    continue;
                case 49:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_id4 = source.ReadInt32();
                    continue;
                case 50:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_count4 = source.ReadInt32();
                    continue;
                case 51:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_prob4 = source.ReadInt32();
                    continue;
                case 52:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 0:
                            _reward_type5 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
                            break;
                        case 1:
                            _reward_type5 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER;
                            break;
                        case 2:
                            _reward_type5 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER;
                            break;
                        case 3:
                            _reward_type5 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT;
                            break;
                        case 4:
                            _reward_type5 = lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT;
                            break;
                        default:
                            source.ThrowEnumException(typeof(lego.STAGE_REWARD_TYPE), enumValue);
                            break;
                    }
                    value.reward_type5 = _reward_type5;
                    continue;
                case 53:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_id5 = source.ReadInt32();
                    continue;
                case 54:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_count5 = source.ReadInt32();
                    continue;
                case 55:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.reward_prob5 = source.ReadInt32();
                    continue;
                // Any field number without a case, such as 5 to 15 or anything above 55, is copied
                // into the object's extension data, so it is not lost when the message is read.
                default:
                    if (value == null)
                    {
                        value = new lego.STAGE_INFO();
                        ProtoReader.NoteObject(value, source);
                    }
                    // AppendExtensionData needs a live object to attach the raw bytes to, which is
                    // why this branch also creates the STAGE_INFO when value is still null.
                    source.AppendExtensionData(value);
                    continue;
            }
        // A message with no fields at all, which is a zero-length body, still yields a new empty
        // STAGE_INFO rather than null when the caller passed null.
        if (value == null)
        {
            value = new lego.STAGE_INFO();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a STAGE_REWARD_TYPE as a standalone varint under field 1. Each named member maps to
    /// the number the readers above expect, 0 to 4, so a value written here and read back by either
    /// reader gives the same member.
    /// </summary>
    private static void Write(lego.STAGE_REWARD_TYPE value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                // A value outside the five named members, such as an out-of-range integer cast to
                // the enum, throws rather than being written.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reverses the writer's mapping. The value argument is not read and only selects this
    /// overload. The caller has already consumed the field header, so this reads just the varint.
    /// </summary>
    private static lego.STAGE_REWARD_TYPE Read(lego.STAGE_REWARD_TYPE value, ProtoBuf.ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
            case 1:
                return lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER;
            case 2:
                return lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER;
            case 3:
                return lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT;
            case 4:
                return lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT;
            default:
                source.ThrowEnumException(typeof(lego.STAGE_REWARD_TYPE), number);
                return default(lego.STAGE_REWARD_TYPE);
        }
    }

    /// <summary>
    /// Result codes use zero and negative wire numbers. Protocol buffers encode a negative int32
    /// varint in ten bytes, so -1 costs ten bytes on the wire while the OK code, 0, costs one.
    /// </summary>
    private static void Write(lego.stageListResult value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case lego.stageListResult.STAGE_LIST_PACKET_RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case lego.stageListResult.STAGE_LIST_PACKET_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case lego.stageListResult.STAGE_LIST_UNKNOWN_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case lego.stageListResult.STAGE_LIST_GAMEDATA_KEY_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads back codes 0 to -3; any other number, including a positive one, throws instead of
    /// mapping to a default member.
    /// </summary>
    private static lego.stageListResult Read(lego.stageListResult value, ProtoBuf.ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return lego.stageListResult.STAGE_LIST_PACKET_RESULT_OK;
            case -1:
                return lego.stageListResult.STAGE_LIST_PACKET_ERROR;
            case -2:
                return lego.stageListResult.STAGE_LIST_UNKNOWN_ERROR;
            case -3:
                return lego.stageListResult.STAGE_LIST_GAMEDATA_KEY_ERROR;
            default:
                source.ThrowEnumException(typeof(lego.stageListResult), number);
                return default(lego.stageListResult);
        }
    }

    /// <summary>
    /// Same scheme as stageListResult with one more code, -4. Writer and reader must keep the same
    /// mapping, or stored messages would decode to the wrong member or throw.
    /// </summary>
    private static void Write(lego.stageResult value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case lego.stageResult.STAGE_RESULT_PACKET_RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case lego.stageResult.STAGE_RESULT_PACKET_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case lego.stageResult.STAGE_RESULT_DB_ACCESS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case lego.stageResult.STAGE_RESULT_UNKNOWN_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            case lego.stageResult.STAGE_RESULT_MISSION_PACKET_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Accepts only 0 to -4; for example, a -5 from a newer sender throws here rather than being
    /// read as an unknown error.
    /// </summary>
    private static lego.stageResult Read(lego.stageResult value, ProtoBuf.ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return lego.stageResult.STAGE_RESULT_PACKET_RESULT_OK;
            case -1:
                return lego.stageResult.STAGE_RESULT_PACKET_ERROR;
            case -2:
                return lego.stageResult.STAGE_RESULT_DB_ACCESS_ERROR;
            case -3:
                return lego.stageResult.STAGE_RESULT_UNKNOWN_ERROR;
            case -4:
                return lego.stageResult.STAGE_RESULT_MISSION_PACKET_ERROR;
            default:
                source.ThrowEnumException(typeof(lego.stageResult), number);
                return default(lego.stageResult);
        }
    }

    /// <summary>
    /// Writes a STRONG_HELPER message: field 1 as a varint, field 2 as a length-delimited string,
    /// then any extension data held by the object.
    /// </summary>
    private static void Write(lego.STRONG_HELPER value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance throws rather than being written
        // under the base type's layout.
        if (value.GetType() != typeof(lego.STRONG_HELPER))
          ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.STRONG_HELPER), value.GetType());
        // A zero id is omitted, so on the wire zero and absent look the same and the reader leaves
        // helper_id untouched in that case.
        int num = value.helper_id;
        if (num != 0)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str = value.helper_img;
        // Both null and the empty string are skipped, so the reader cannot tell an empty image
        // name from a missing one.
        if (str != null && str != "")
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // Writes back fields that a previous Read stored as extension data, after the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the writer: fields 1 and 2 are assigned by number, everything else goes to extension
    /// data, and a message with no fields still returns a new object when value was null.
    /// </summary>
    private static lego.STRONG_HELPER Read(lego.STRONG_HELPER value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new lego.STRONG_HELPER();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.helper_id = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new lego.STRONG_HELPER();
                        ProtoReader.NoteObject(value, source);
                    }
                    // As with the stage name, a null result leaves helper_img unchanged; only a
                    // non-null string replaces it.
                    string str = source.ReadString();
                    if (str != null)
                        value.helper_img = str;
                    continue;
                default:
                    if (value == null)
                    {
                        value = new lego.STRONG_HELPER();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        if (value == null)
        {
            value = new lego.STRONG_HELPER();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a SupportParty: slot as varint field 1, then up to three RaidCharacter sub-messages
    /// in fields 2, 3 and 4, each skipped when null. A party with slot 0 and no characters writes
    /// only its extension data.
    /// </summary>
    private static void Write(lego.SupportParty value, ProtoBuf.ProtoWriter dest)
    {
        // The same exact-type check as for STRONG_HELPER; a derived instance throws before any
        // bytes are written.
        if (value.GetType() != typeof(lego.SupportParty))
          ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.SupportParty), value.GetType());
        int num = value.slot;
        if (num != 0)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        lego.RaidCharacter lcharacter = value.lcharacter;
        if (lcharacter != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          // StartSubItem opens the length-delimited block for the nested character and EndSubItem
          // closes it with the returned token, so the two calls must stay paired around the nested
          // Write and the token must not be reused.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(lcharacter, dest);
          ProtoBufDLL.Write(lcharacter, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // The second and third characters use the same framing under fields 3 and 4; a party with
        // only lcharacter set produces field 2 and, when slot is non-zero, field 1.
        lego.RaidCharacter p1character = value.p1character;
        if (p1character != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(p1character, dest);
          ProtoBufDLL.Write(p1character, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        lego.RaidCharacter p2character = value.p2character;
        if (p2character != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(p2character, dest);
          ProtoBufDLL.Write(p2character, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data goes last, after all known fields, so unknown fields kept from a previous
        // read are emitted again.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }

    #endregion
}
