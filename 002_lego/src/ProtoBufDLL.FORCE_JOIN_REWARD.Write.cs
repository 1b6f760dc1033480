/*
 * Serializes a lego.FORCE_JOIN_REWARD into protobuf wire format through protobuf-net's
 * ProtoWriter, as one partial piece of the ProtoBufDLL type model. The single Write method first
 * checks the object's exact runtime type, then emits fields 1 to 11 in ascending field-number
 * order, each as a field header followed by its value, and finishes by appending extension data
 * carried on the object. A scalar field holding its default (zero int, null or empty string, zero
 * enum value) and a null list are left out entirely, so they add no bytes. The enum field goes
 * through an explicit table from member to wire number, and a value outside that table makes the
 * write throw. The writer is the only shared state: every call appends to it in sequence, so the
 * order of the blocks below is the order of bytes in the output.
 */
using System;
using System.Collections.Generic;
using static ProtoBuf.Meta.RuntimeTypeModel;

#pragma warning disable CS1591, CS0612, CS3021
using lego;
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes only the body of the message: no length prefix, group start or group end is
        /// emitted here, so any framing of this message inside a larger one happens outside this
        /// method. On return, the writer holds the field bytes of obj appended after whatever it
        /// already contained.
        /// </summary>
        private static void Write(lego.FORCE_JOIN_REWARD obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Type objects are compared by reference through the object casts, so only an exact
            // FORCE_JOIN_REWARD passes and a derived type goes to ThrowUnexpectedSubtype before
            // any byte is written. A null obj fails earlier, with a NullReferenceException from
            // GetType.
            if ((object)(((object)obj).GetType()) != (object)(typeof(lego.FORCE_JOIN_REWARD)))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.FORCE_JOIN_REWARD), ((object)obj).GetType());
            {
                // Each field sits in its own brace block so the local name value can be reused
                // with a different type per field; the blocks share nothing but the writer.
                int value = obj.force_join_reward_id;
                // Zero is treated as absent and produces no bytes. With an id of 5 the output is
                // the header 0x08, which is (1 << 3) | 0 for field 1 as a varint, followed by
                // 0x05. An id of 300 becomes 0x08 0xAC 0x02, because 300 needs two 7-bit varint
                // groups.
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    // WriteInt32 with a varint header writes a negative id as the full ten-byte
                    // sign-extended varint, as protobuf specifies for int32. A value of -1
                    // therefore costs eleven bytes with its header, while 1 costs two.
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            {
                string value = obj.force_join_locale;
                // Null and the empty string both skip the field, so the output alone cannot tell
                // them apart. Any other string, even one that is only whitespace, is written.
                if (value != null && value != "")
                {
                    // String wire type 2 makes the header (2 << 3) | 2 = 0x12. The field body is a
                    // varint byte length followed by the UTF-8 bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // For a two-character ASCII value such as "ab", the field becomes 0x12 0x02
                    // 0x61 0x62. Non-ASCII characters take more than one UTF-8 byte each, so the
                    // length prefix counts bytes, not characters.
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            {
                // Same rule as field 2: a null or empty value is omitted, and anything else is
                // written in full as a length-delimited string.
                string value = obj.force_join_reward_locale;
                if (value != null && value != "")
                {
                    // Field 3 as a string gets the header (3 << 3) | 2 = 0x1A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            {
                List<int> value = obj.join_num_list;
                // A null list writes nothing, and an empty list also writes nothing because the
                // loop body never runs. Elements are not checked against zero the way the scalar
                // fields are, so every entry, including 0, is written.
                if (value != null)
                {
                    List<int> list = value;
                    // The list is enumerated in place. Changing it while the write runs makes the
                    // List enumerator throw InvalidOperationException partway through, with some
                    // elements already in the writer.
                    foreach (int i in list) {
                        // The list is written unpacked: each element repeats its own header (4 <<
                        // 3) | 0 = 0x20. The list [1, 0, 7] becomes 0x20 0x01 0x20 0x00 0x20 0x07,
                        // six bytes for three values, in list order.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                        global::ProtoBuf.ProtoWriter.WriteInt32(i, writer);
                    }
                }
            }
            {
                lego.GIFT_TYPE value = obj.force_gift_type;
                // default(lego.GIFT_TYPE) is the enum value whose underlying number is zero, and
                // it is skipped like the zero ints. Every other value goes through the mapping
                // switch below.
                if (value != default(lego.GIFT_TYPE))
                {
                    // The header (5 << 3) | 0 = 0x28 is written before the value is mapped. If the
                    // default branch throws, the writer has already received this header without a
                    // value after it.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    lego.GIFT_TYPE typedValue = value;
                    // The number written comes from the case label, not from a cast of the enum,
                    // so these labels alone decide what appears in the output. The table covers 0
                    // to 12, then 101 to 124, 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600
                    // to 616, 700 to 716 and 800 to 841. Numbers in the gaps, such as 13 or 125,
                    // are never produced.
                    switch(typedValue)
                    {
                        // Because the zero enum value was filtered out above, this case can run
                        // only if GIFT_TYPE_NONE does not have the underlying value zero.
                        // Otherwise no byte is ever written for it.
                        case lego.GIFT_TYPE.GIFT_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_LUNA: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_SILVER: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_FP: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_INK: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ELEMENT: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ALL: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_S: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_SG: global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
                        // The numbers jump from 12 to 101 here. Labels above 127 need two varint
                        // bytes, so for example 200 later in the table is written as 0xC8 0x01,
                        // while 101 still fits in the single byte 0x65.
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(101, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM: global::ProtoBuf.ProtoWriter.WriteInt32(102, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3: global::ProtoBuf.ProtoWriter.WriteInt32(103, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4: global::ProtoBuf.ProtoWriter.WriteInt32(104, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5: global::ProtoBuf.ProtoWriter.WriteInt32(105, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6: global::ProtoBuf.ProtoWriter.WriteInt32(106, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32(107, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM: global::ProtoBuf.ProtoWriter.WriteInt32(108, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2: global::ProtoBuf.ProtoWriter.WriteInt32(109, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3: global::ProtoBuf.ProtoWriter.WriteInt32(110, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4: global::ProtoBuf.ProtoWriter.WriteInt32(111, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5: global::ProtoBuf.ProtoWriter.WriteInt32(112, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32(113, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(114, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1: global::ProtoBuf.ProtoWriter.WriteInt32(115, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2: global::ProtoBuf.ProtoWriter.WriteInt32(116, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1: global::ProtoBuf.ProtoWriter.WriteInt32(117, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5: global::ProtoBuf.ProtoWriter.WriteInt32(118, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1: global::ProtoBuf.ProtoWriter.WriteInt32(119, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2: global::ProtoBuf.ProtoWriter.WriteInt32(120, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3: global::ProtoBuf.ProtoWriter.WriteInt32(121, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4: global::ProtoBuf.ProtoWriter.WriteInt32(122, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5: global::ProtoBuf.ProtoWriter.WriteInt32(123, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6: global::ProtoBuf.ProtoWriter.WriteInt32(124, writer); break;
                        // Each group in this table keeps consecutive numbers. A member added to
                        // the enum without a case here falls through to the default branch and
                        // throws, so new members must be mapped in this switch as well.
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6: global::ProtoBuf.ProtoWriter.WriteInt32(200, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32(201, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(202, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(203, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32(204, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32(205, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32(206, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32(300, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32(301, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32(302, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32(303, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32(304, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32(305, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32(306, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32(307, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(308, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32(309, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32(310, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32(311, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32(312, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32(313, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32(314, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32(315, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32(316, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32(400, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32(401, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32(402, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32(403, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32(404, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32(405, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32(406, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32(407, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(408, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32(409, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32(410, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32(411, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32(412, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32(413, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32(414, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32(415, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32(416, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32(500, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32(501, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32(502, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32(503, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32(504, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32(505, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32(506, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32(507, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(508, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32(509, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32(510, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32(511, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32(512, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32(513, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32(514, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32(515, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32(516, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32(600, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32(601, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32(602, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32(603, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32(604, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32(605, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32(606, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32(607, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(608, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32(609, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32(610, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32(611, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32(612, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32(613, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32(614, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32(615, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32(616, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2: global::ProtoBuf.ProtoWriter.WriteInt32(700, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3: global::ProtoBuf.ProtoWriter.WriteInt32(701, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4: global::ProtoBuf.ProtoWriter.WriteInt32(702, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5: global::ProtoBuf.ProtoWriter.WriteInt32(703, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6: global::ProtoBuf.ProtoWriter.WriteInt32(704, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3: global::ProtoBuf.ProtoWriter.WriteInt32(705, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4: global::ProtoBuf.ProtoWriter.WriteInt32(706, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5: global::ProtoBuf.ProtoWriter.WriteInt32(707, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6: global::ProtoBuf.ProtoWriter.WriteInt32(708, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6: global::ProtoBuf.ProtoWriter.WriteInt32(709, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4: global::ProtoBuf.ProtoWriter.WriteInt32(710, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4: global::ProtoBuf.ProtoWriter.WriteInt32(711, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5: global::ProtoBuf.ProtoWriter.WriteInt32(712, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5: global::ProtoBuf.ProtoWriter.WriteInt32(713, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6: global::ProtoBuf.ProtoWriter.WriteInt32(714, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5: global::ProtoBuf.ProtoWriter.WriteInt32(715, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6: global::ProtoBuf.ProtoWriter.WriteInt32(716, writer); break;
                        // The 800 block runs without a gap from 800 to 841 across all three
                        // free-gacha families listed. 841 is written as 0xC9 0x06, since 841 is 6
                        // * 128 + 73.
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1: global::ProtoBuf.ProtoWriter.WriteInt32(800, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2: global::ProtoBuf.ProtoWriter.WriteInt32(801, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3: global::ProtoBuf.ProtoWriter.WriteInt32(802, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4: global::ProtoBuf.ProtoWriter.WriteInt32(803, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5: global::ProtoBuf.ProtoWriter.WriteInt32(804, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6: global::ProtoBuf.ProtoWriter.WriteInt32(805, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7: global::ProtoBuf.ProtoWriter.WriteInt32(806, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1: global::ProtoBuf.ProtoWriter.WriteInt32(807, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2: global::ProtoBuf.ProtoWriter.WriteInt32(808, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3: global::ProtoBuf.ProtoWriter.WriteInt32(809, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4: global::ProtoBuf.ProtoWriter.WriteInt32(810, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5: global::ProtoBuf.ProtoWriter.WriteInt32(811, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6: global::ProtoBuf.ProtoWriter.WriteInt32(812, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7: global::ProtoBuf.ProtoWriter.WriteInt32(813, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1: global::ProtoBuf.ProtoWriter.WriteInt32(814, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2: global::ProtoBuf.ProtoWriter.WriteInt32(815, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3: global::ProtoBuf.ProtoWriter.WriteInt32(816, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4: global::ProtoBuf.ProtoWriter.WriteInt32(817, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5: global::ProtoBuf.ProtoWriter.WriteInt32(818, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6: global::ProtoBuf.ProtoWriter.WriteInt32(819, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7: global::ProtoBuf.ProtoWriter.WriteInt32(820, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1: global::ProtoBuf.ProtoWriter.WriteInt32(821, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2: global::ProtoBuf.ProtoWriter.WriteInt32(822, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3: global::ProtoBuf.ProtoWriter.WriteInt32(823, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4: global::ProtoBuf.ProtoWriter.WriteInt32(824, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5: global::ProtoBuf.ProtoWriter.WriteInt32(825, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6: global::ProtoBuf.ProtoWriter.WriteInt32(826, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7: global::ProtoBuf.ProtoWriter.WriteInt32(827, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1: global::ProtoBuf.ProtoWriter.WriteInt32(828, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2: global::ProtoBuf.ProtoWriter.WriteInt32(829, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3: global::ProtoBuf.ProtoWriter.WriteInt32(830, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4: global::ProtoBuf.ProtoWriter.WriteInt32(831, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5: global::ProtoBuf.ProtoWriter.WriteInt32(832, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6: global::ProtoBuf.ProtoWriter.WriteInt32(833, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7: global::ProtoBuf.ProtoWriter.WriteInt32(834, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1: global::ProtoBuf.ProtoWriter.WriteInt32(835, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2: global::ProtoBuf.ProtoWriter.WriteInt32(836, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3: global::ProtoBuf.ProtoWriter.WriteInt32(837, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4: global::ProtoBuf.ProtoWriter.WriteInt32(838, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5: global::ProtoBuf.ProtoWriter.WriteInt32(839, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6: global::ProtoBuf.ProtoWriter.WriteInt32(840, writer); break;
                        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7: global::ProtoBuf.ProtoWriter.WriteInt32(841, writer); break;
                        // This branch handles any value with no case above, whether an integer
                        // cast to the enum or a member absent from this switch. ThrowEnumException
                        // is given the writer and the offending value and throws, so the rest of
                        // obj, fields 6 to 11 and the extension data, is never written.
                        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, typedValue); break;
                    }
                }
            }
            {
                // Field 6 uses the same zero-skipping varint rule as field 1, with the header (6
                // << 3) | 0 = 0x30. A value of 42 becomes 0x30 0x2A.
                int value = obj.force_gift_object_id;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            {
                // Field 7 header is (7 << 3) | 0 = 0x38. An amount of 0 is not written, so in the
                // output it looks the same as a field that was never set.
                int value = obj.force_gift_amount;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            {
                // Field 8 header is (8 << 3) | 0 = 0x40. A value of 128 spills into a second
                // varint byte: 0x40 0x80 0x01.
                int value = obj.force_gift_level;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            {
                // Field 9 header is (9 << 3) | 0 = 0x48. As with the other ints, a negative value
                // takes ten varint bytes after the header.
                int value = obj.force_gift_reinforce;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            {
                // Field 10 header is (10 << 3) | 0 = 0x50. Field numbers up to 15 keep their
                // header in one byte, so every header in this method is a single byte.
                int value = obj.force_gift_awaken;
                if (value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            {
                // Field 11 follows the same null-or-empty rule as fields 2 and 3. Its string
                // header is (11 << 3) | 2 = 0x5A.
                string value = obj.force_icon;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }
            // Runs last, after every known field, so any extension data carried on obj follows
            // fields 1 to 11 in the output. The call compiles only because FORCE_JOIN_REWARD is
            // usable as protobuf-net's IExtensible. If obj carries no such data, nothing more is
            // appended.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021
