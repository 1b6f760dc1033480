/*
 * Serializes a lego.STAGE_INFO record into protocol buffer wire format by sending each of its
 * members through a ProtoBuf.ProtoWriter in ascending field-number order. Scalars equal to their
 * default produce no bytes at all: 0, 0f, a null or empty string, POT_SILVER and
 * STAGE_REWARD_NONE. The encoded size therefore grows only with the members that carry data. Enum
 * members are translated to fixed wire numbers through explicit switch tables, and the repeated
 * integer list is written one tagged element at a time. Any extension data held by the object is
 * appended last. The writer and a few reused locals are the only state shared between steps.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes every known field of a to b. The argument a must not be null, because the first
    /// statement calls GetType on it and would throw NullReferenceException before any bytes are
    /// emitted. Only the fields' own bytes are written; no length prefix or enclosing header is
    /// added.
    /// </summary>
    private static void Write(lego.STAGE_INFO a,
                             ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted. A subclass of STAGE_INFO fails here via
        // ThrowUnexpectedSubtype, because this routine writes only STAGE_INFO's own fields and
        // would otherwise drop whatever a subtype adds.
        if (((object)(a).GetType() != typeof(global::lego.STAGE_INFO)))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
               typeof(global::lego.STAGE_INFO), ((object)(a)).GetType());
        // This one int local is reused for every 32-bit field below. Each block overwrites it
        // before testing it, so no value carries over from one field into the next.
        int num = 0;
        num = a.stage_uid;
        // Zero counts as not set and produces no bytes, so a reader that finds field 1 missing
        // falls back to its own default. Example: stage_uid = 0 writes nothing, while stage_uid =
        // 5 writes 0x08 0x05.
        if (num != 0)
        {
            // The header packs the field number and wire type as (field << 3) | type and writes it
            // as a varint. For field 1 with Variant (type 0) that is the single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            // Int32 values are written as varints. Small positive numbers take one byte, but under
            // protobuf's int32 encoding a negative number is sign-extended and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.stage_id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.prob;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        string str = default(string);
        str = a.round_xml_name;
        // Null and the empty string are both skipped, so the output cannot tell them apart; either
        // one decodes as an absent field 4.
        if (str != null && str != "")
        {
            // Field 4 with wire type String (2) gives the header byte (4 << 3) | 2 = 0x22. It is
            // followed by a varint byte length and then the UTF-8 text.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String,
                             b);
            ProtoBuf.ProtoWriter.WriteString(str, b);
        }
        // Field numbers jump from 4 to 16 here. From 16 upward every header needs two varint
        // bytes, e.g. (16 << 3) | 0 = 128, encoded as 0x80 0x01.
        num = a.reward_exp1;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_exp2;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_exp3;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_exp4;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.clear_exp;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        global::System.Collections.Generic.List<global::System.Int32> list =
           default(global::System.Collections.Generic.List<global::System.Int32>);
        list = a.reward_wanted_story;
        // A null list writes nothing, and so does an empty one. There is no zero test inside the
        // loop, so zero elements are written like any other value.
        if (list != null)
        {
            global::System.Collections.Generic.List<global::System.Int32> list1 =
               (global::System.Collections.Generic.List<global::System.Int32>)
               list;
            // Each element gets its own field-21 header rather than one packed length-delimited
            // block. For example, the list [7, 0, 7] emits three header/value pairs in list order:
            // A8 01 07, A8 01 00, A8 01 07.
            foreach (global::System.Int32 num0 in list1)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21,
                                 ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num0, b);
            }
        }
        global::lego.REWARD_POT_TYPE typeenum = default(global::lego.REWARD_POT_TYPE);
        typeenum = a.reward_pot_type1;
        // POT_SILVER acts as this enum's default and is never written. An absent field 22 is
        // therefore how POT_SILVER appears on the wire.
        if (typeenum !=
               ((global::lego.REWARD_POT_TYPE)global::lego.REWARD_POT_TYPE.POT_SILVER))
        {
            // The header is written before the value is checked. If the switch below reaches its
            // default branch, the exception is raised with this header already in the writer, and
            // the output is not a complete message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(22,
                             ProtoBuf.WireType.Variant, b);
            // The switch pins each enum member to a fixed wire number (POT_CHARACTER -> 2, POT_SG
            // -> 6, and so on), regardless of the members' numeric values in C#. Changing the
            // enum's declared values does not change the bytes. A member with no case here falls
            // to the default branch and throws.
            switch ((int)(typeenum))
            {
                case (int)(global::lego.REWARD_POT_TYPE.POT_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_S):
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_SG):
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    // Any value outside the six listed members ends up here, such as an integer
                    // cast into the enum. ThrowEnumException raises an exception and serialization
                    // stops.
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum);
                    break;
            }
        }
        // Pot id, count and probability are each skipped on their own when zero. So a slot with
        // type POT_CHARACTER and count 0 still writes field 22 but not field 24.
        num = a.reward_pot_id1;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_pot_count1;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.pot_prob1;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // The second pot slot uses the same mapping and the same POT_SILVER skip as slot 1. Its
        // type, id, count and probability go to fields 26 to 29.
        global::lego.REWARD_POT_TYPE typeenum0 = default(global::lego.REWARD_POT_TYPE);
        typeenum0 = a.reward_pot_type2;
        if (typeenum0 !=
               ((global::lego.REWARD_POT_TYPE)global::lego.REWARD_POT_TYPE.POT_SILVER))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(26,
                             ProtoBuf.WireType.Variant, b);
            switch ((int)(typeenum0))
            {
                case (int)(global::lego.REWARD_POT_TYPE.POT_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_S):
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_SG):
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum0);
                    break;
            }
        }
        num = a.reward_pot_id2;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_pot_count2;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.pot_prob2;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // The third pot slot follows the identical pattern, with fields 30 to 33.
        global::lego.REWARD_POT_TYPE typeenum1 = default(global::lego.REWARD_POT_TYPE);
        typeenum1 = a.reward_pot_type3;
        if (typeenum1 !=
               ((global::lego.REWARD_POT_TYPE)global::lego.REWARD_POT_TYPE.POT_SILVER))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(30,
                             ProtoBuf.WireType.Variant, b);
            switch ((int)(typeenum1))
            {
                case (int)(global::lego.REWARD_POT_TYPE.POT_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_S):
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    break;
                case (int)(global::lego.REWARD_POT_TYPE.POT_SG):
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum1);
                    break;
            }
        }
        num = a.reward_pot_id3;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_pot_count3;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.pot_prob3;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // Reward slots 1 to 3 each write type, id and count in consecutive fields: 34-36, 37-39
        // and 40-42. Their probabilities come later in fields 45-47, whereas slots 4 and 5 keep
        // the probability right after the count.
        global::lego.STAGE_REWARD_TYPE typeenum2 = default(global::lego.STAGE_REWARD_TYPE);
        typeenum2 = a.reward_type1;
        // STAGE_REWARD_NONE, wire value 0, is skipped just like a zero integer. The other four
        // members map to 1 through 4, and any other value throws.
        if (typeenum2 !=
               ((global::lego.STAGE_REWARD_TYPE)global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(34,
                             ProtoBuf.WireType.Variant, b);
            // Reward-type values are written as 0 to 4, whereas the pot-type table writes 1 to 6.
            // Each slot's switch must keep the same numbers so that all five reward slots stay
            // consistent.
            switch ((int)(typeenum2))
            {
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE):
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum2);
                    break;
            }
        }
        num = a.reward_id1;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_count1;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        global::lego.STAGE_REWARD_TYPE typeenum3 = default(global::lego.STAGE_REWARD_TYPE);
        typeenum3 = a.reward_type2;
        if (typeenum3 !=
               ((global::lego.STAGE_REWARD_TYPE)global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(37,
                             ProtoBuf.WireType.Variant, b);
            switch ((int)(typeenum3))
            {
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE):
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum3);
                    break;
            }
        }
        num = a.reward_id2;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_count2;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        global::lego.STAGE_REWARD_TYPE typeenum4 = default(global::lego.STAGE_REWARD_TYPE);
        typeenum4 = a.reward_type3;
        if (typeenum4 !=
               ((global::lego.STAGE_REWARD_TYPE)global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(40,
                             ProtoBuf.WireType.Variant, b);
            switch ((int)(typeenum4))
            {
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE):
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum4);
                    break;
            }
        }
        num = a.reward_id3;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_count3;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_max_silver;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        float single = default(float);
        single = a.silver_factor;
        // The float is skipped only when it compares equal to 0f, which holds for both 0f and -0f.
        // NaN compares unequal to everything, so a NaN silver_factor is written.
        if (single != 0f)
        {
            // Fixed32 (wire type 5) means four raw little-endian IEEE 754 bytes instead of a
            // varint. The header for field 44 is (44 << 3) | 5 = 357, written as the varint 0xE5
            // 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(44,
                             ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(single, b);
        }
        // The probabilities for reward slots 1 to 3 are written here, after silver_factor, which
        // keeps every field in ascending number order.
        num = a.reward_prob1;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_prob2;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_prob3;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // Slot 4 groups its type, id, count and probability as fields 48 to 51, using the same
        // five-member table as the earlier reward slots.
        global::lego.STAGE_REWARD_TYPE typeenum5 = default(global::lego.STAGE_REWARD_TYPE);
        typeenum5 = a.reward_type4;
        if (typeenum5 !=
               ((global::lego.STAGE_REWARD_TYPE)global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(48,
                             ProtoBuf.WireType.Variant, b);
            switch ((int)(typeenum5))
            {
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE):
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum5);
                    break;
            }
        }
        num = a.reward_id4;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_count4;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_prob4;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // Slot 5 uses fields 52 to 55, the highest numbers in the message, so its fields are the
        // last known data written before the extension data.
        global::lego.STAGE_REWARD_TYPE typeenum6 = default(global::lego.STAGE_REWARD_TYPE);
        typeenum6 = a.reward_type5;
        if (typeenum6 !=
               ((global::lego.STAGE_REWARD_TYPE)global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(52,
                             ProtoBuf.WireType.Variant, b);
            switch ((int)(typeenum6))
            {
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_NONE):
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_SILVER):
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_CHARACTER):
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_ELEMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    break;
                case (int)(global::lego.STAGE_REWARD_TYPE.STAGE_REWARD_EQUIPMENT):
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, typeenum6);
                    break;
            }
        }
        num = a.reward_id5;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_count5;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        num = a.reward_prob5;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant,
                             b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // Appends the extension data stored on the object, meaning fields a reader did not
        // recognize and kept in the object's extension buffer, so they are written back out. It
        // comes after all known fields. The cast requires STAGE_INFO to implement IExtensible,
        // otherwise an InvalidCastException is thrown.
        ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(a)),
                                                 b);
    }
}
