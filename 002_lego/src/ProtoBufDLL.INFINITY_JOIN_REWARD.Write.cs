/*
 * Serializes one INFINITY_JOIN_REWARD into a protobuf-net ProtoWriter as part of the ProtoBufDLL
 * type model, giving each member a fixed field number. Control runs straight down one method: a
 * check that the instance is exactly the expected type, then fields 1 to 11 in turn, then
 * preserved extension data. Each member is read once into a local. Ints and strings are written
 * only when they hold something other than zero, null or empty. The repeated int list is written
 * one field per element, and the GIFT_TYPE value goes through a switch that maps each member to a
 * fixed wire code and throws for anything else. The only shared state is the writer passed in,
 * which receives bytes in call order, so a throw partway through leaves it holding a partial
 * message.
 */
using lego;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the fields in ascending number order, 1 to 11, then any kept extension data. Protobuf
    /// readers accept fields in any order, but new fields should still go in their numbered place
    /// to keep that order.
    /// </summary>
    private static void Write(INFINITY_JOIN_REWARD INFINITY_JOIN_REWARDVal, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance is refused before anything is
        // written, so extra members on a subtype are never dropped without notice. A null argument
        // also fails here, because GetType is called on it.
        if (INFINITY_JOIN_REWARDVal.GetType() != typeof(INFINITY_JOIN_REWARD))
        {
            // ThrowUnexpectedSubtype throws, so a subtype never reaches the field writes. Because
            // nothing has been written to dest yet, a rejected instance leaves the writer exactly
            // as the caller passed it.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(INFINITY_JOIN_REWARD), INFINITY_JOIN_REWARDVal.GetType());
        }
        // Field 1 is the first thing that can reach dest. An instance whose members are all zero,
        // null or empty, and that holds no extension data, produces no bytes at all, and a reader
        // rebuilds it as an all-default message.
        int num = INFINITY_JOIN_REWARDVal.inf_join_reward_id;
        // Zero is the value a reader assumes for a missing int field, so skipping it makes the
        // message smaller without changing what is read back. A non-zero value is a tag byte 08
        // followed by a varint, so 300 is written as 08 AC 02. A negative value is sign-extended
        // and always takes ten varint bytes.
        if (num != 0)
        {
            // The header byte is the field number shifted left three bits plus the wire type: (1
            // << 3) | 0 = 8. Field numbers up to 15 keep this to one byte. The header must come
            // first, and the value after it must be a varint to match Variant, or a reader
            // misparses every later field.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 writes the value as a varint right after the header, seven bits per byte,
            // low bits first. A value of 1 is the single byte 01, and everything from 1 to 127
            // stays at one byte.
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // The string is written exactly as held, with no trimming or normalization, so two strings
        // that look alike but differ in code points produce different bytes.
        string text = INFINITY_JOIN_REWARDVal.inf_join_locale;
        // Null and empty are both omitted, so a reader gets the default for either and the
        // difference is lost. A present string is written as tag byte 12, a length varint, then
        // its UTF-8 bytes: "ja" becomes 12 02 6A 61. The length counts UTF-8 bytes, not
        // characters, so non-ASCII text gives a prefix larger than text.Length.
        if (text != null && text != "")
        {
            // The String wire type means length-delimited, so the header is (2 << 3) | 2 = 18,
            // which is 12. That wire type is shared with bytes and nested messages, so only the
            // field number tells a reader this is text.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The length prefix is itself a varint. A string of up to 127 UTF-8 bytes has a
            // one-byte prefix, and 200 UTF-8 bytes give the prefix C8 01 before the data.
            global::ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Fields 2 and 3 are tested separately, so either can be present without the other, and a
        // reader sees only those that passed their own check.
        string text2 = INFINITY_JOIN_REWARDVal.inf_join_reward_locale;
        // Same rule as field 2, with tag byte 1A for field 3 as a length-delimited string.
        if (text2 != null && text2 != "")
        {
            // The header here is (3 << 3) | 2 = 26, which is the 1A named above.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // The test only rejects null and the empty string, so a string of one space is not
            // empty and is written as 1A 01 20.
            global::ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        // Field 4 is the only repeated field, and it is the only one whose elements are not
        // filtered for zero. Its records come out as one consecutive run between field 3 and field
        // 5.
        List<int> join_num_list = INFINITY_JOIN_REWARDVal.join_num_list;
        // The list is read into a local once, so the null check and the loop below see the same
        // instance.
        if (join_num_list != null)
        {
            // list refers to the same List instance as the member, not a copy. foreach visits it
            // in index order, so a reader that appends each field-4 value rebuilds the list in the
            // same order.
            List<int> list = join_num_list;
            // The list is written unpacked: each element gets its own field-4 header and varint.
            // Unlike the single-value fields, zero elements are written. For [3, 0, 5] the bytes
            // are 20 03 20 00 20 05. A null list and an empty list both write nothing, so a reader
            // cannot tell them apart. Changing the list while this loop runs makes the List
            // enumerator throw.
            foreach (int item in list)
            {
                // The header is (4 << 3) | 0 = 32, which is 20. Because the list is unpacked, this
                // header is repeated for every element, so n small elements cost 2n bytes: [3, 0,
                // 5] takes six.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // A negative element gets the same ten-byte varint as a negative field 1, so each
                // such entry costs eleven bytes with its header.
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        // The enum is read once into a local, so the zero test and the switch below act on the
        // same value.
        GIFT_TYPE infinity_gift_type = INFINITY_JOIN_REWARDVal.infinity_gift_type;
        // This tests the enum's own underlying value against 0, not the wire code chosen below. So
        // the member whose underlying value is 0 is never written, and a reader sees field 5 as
        // absent.
        if (infinity_gift_type != 0)
        {
            // The header for field 5 is written before the kind is looked up. If the default
            // branch then throws, the destination already holds a field header with no value after
            // it. After that exception the partly written output must be discarded, not sent or
            // continued.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            // dest2 is the same writer as dest under another name. Whichever case runs writes its
            // code straight after the field-5 header, so the header and the value are adjacent in
            // the output.
            global::ProtoBuf.ProtoWriter dest2 = dest;
            // Each kind maps to an explicit wire code rather than a cast, so the numbers on the
            // wire do not depend on the enum's underlying values. These codes are what readers
            // decode, and changing one changes the meaning of messages already written. The codes
            // come in blocks with gaps between them: 0–12, 101–124, 200–206, 300–316, 400–416,
            // 500–516, 600–616, 700–716 and 800–841. A new GIFT_TYPE member needs its own case
            // here, or writing it reaches the default branch and fails.
            switch (infinity_gift_type)
            {
                // This case writes code 0, but it runs only when GIFT_TYPE_NONE has a non-zero
                // underlying value, because the test above already skips underlying value 0.
                case GIFT_TYPE.GIFT_TYPE_NONE:
                    ProtoBuf.ProtoWriter.WriteInt32((int)0, dest2);
                    break;
                // Codes 1 to 12 form one unbroken run. With the header each of these fields is two
                // bytes, from 28 01 to 28 0C.
                case GIFT_TYPE.GIFT_TYPE_LUNA:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_SILVER:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_FP:
                    ProtoBuf.ProtoWriter.WriteInt32((int)3, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_INK:
                    ProtoBuf.ProtoWriter.WriteInt32((int)4, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER:
                    ProtoBuf.ProtoWriter.WriteInt32((int)5, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQUIPMENT:
                    // For this kind the whole field is 28 06: tag 28 for field 5 as a varint, then
                    // the code. Codes up to 127 take one byte.
                    ProtoBuf.ProtoWriter.WriteInt32((int)6, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ELEMENT:
                    ProtoBuf.ProtoWriter.WriteInt32((int)7, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EXP_POTION:
                    ProtoBuf.ProtoWriter.WriteInt32((int)8, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_FAME_POINT:
                    ProtoBuf.ProtoWriter.WriteInt32((int)9, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ALL:
                    ProtoBuf.ProtoWriter.WriteInt32((int)10, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_S:
                    ProtoBuf.ProtoWriter.WriteInt32((int)11, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_SG:
                    ProtoBuf.ProtoWriter.WriteInt32((int)12, dest2);
                    break;
                // The next block starts at 101, leaving 13 to 100 unused. 101 is still a single
                // varint byte, 65, so 28 65 is the whole field.
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL:
                    ProtoBuf.ProtoWriter.WriteInt32((int)101, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM:
                    ProtoBuf.ProtoWriter.WriteInt32((int)102, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)103, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)104, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)105, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)106, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL:
                    ProtoBuf.ProtoWriter.WriteInt32((int)107, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM:
                    ProtoBuf.ProtoWriter.WriteInt32((int)108, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)109, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)110, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)111, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)112, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)113, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)114, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)115, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)116, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)117, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)118, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)119, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)120, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)121, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)122, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)123, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6:
                    // 124, written as 7C, is the last code in the table that fits in one varint
                    // byte. Every later block starts above 127.
                    ProtoBuf.ProtoWriter.WriteInt32((int)124, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6:
                    // From 128 upward, codes take two varint bytes, so 200 is written as C8 01.
                    ProtoBuf.ProtoWriter.WriteInt32((int)200, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)201, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)202, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)203, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)204, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)205, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)206, dest2);
                    break;
                // Code 300 has the same varint as the field 1 example, AC 02, so this whole field
                // is 28 AC 02.
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)300, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)301, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)302, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)303, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)304, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)305, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)306, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)307, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)308, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)309, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)310, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)311, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)312, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)313, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)314, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)315, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6:
                    // 316 is written as BC 02: the low seven bits 3C with the continuation bit
                    // set, then 02 for the remaining 256.
                    ProtoBuf.ProtoWriter.WriteInt32((int)316, dest2);
                    break;
                // 400 is written as 90 03: 400 minus 3 × 128 leaves 16, which is 10, and the
                // continuation bit makes that 90, followed by 03.
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)400, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)401, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)402, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)403, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)404, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)405, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)406, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)407, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)408, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)409, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)410, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)411, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)412, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)413, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)414, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)415, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)416, dest2);
                    break;
                // 500 is written as F4 03: 500 − 384 = 116, which is 74, and with the continuation
                // bit set that is F4, followed by 03.
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)500, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)501, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)502, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)503, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)504, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)505, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)506, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)507, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)508, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)509, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)510, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)511, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)512, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)513, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)514, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)515, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)516, dest2);
                    break;
                // 600 is written as D8 04: 600 − 512 = 88, which is 58, marked D8, then 04.
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)600, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)601, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)602, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)603, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)604, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)605, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)606, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)607, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)608, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)609, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)610, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)611, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)612, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)613, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)614, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)615, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)616, dest2);
                    break;
                // 700 is written as BC 05: 700 − 640 = 60, which is 3C, marked BC, then 05. Its
                // first byte is the same as for 316, and only the second byte tells the two apart.
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)700, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)701, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)702, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)703, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)704, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)705, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)706, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)707, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)708, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)709, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)710, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)711, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)712, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)713, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)714, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)715, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)716, dest2);
                    break;
                // The 800 block is one run of 42 codes, 800 to 841. The blocks before it hold 13,
                // 24, 7 or 17 codes. 800 is written as A0 06: 800 − 768 = 32, which is 20, marked
                // A0, then 06.
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)800, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)801, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)802, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)803, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)804, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)805, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int)806, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)807, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)808, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)809, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)810, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)811, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)812, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int)813, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)814, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)815, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)816, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)817, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)818, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)819, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int)820, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)821, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)822, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)823, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)824, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)825, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)826, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int)827, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)828, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)829, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)830, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)831, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)832, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)833, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int)834, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int)835, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int)836, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int)837, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int)838, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int)839, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int)840, dest2);
                    break;
                case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7:
                    // 841, the highest code in this table, is written as C9 06. Every code here
                    // fits in at most two varint bytes.
                    ProtoBuf.ProtoWriter.WriteInt32((int)841, dest2);
                    break;
                default:
                    // Any kind without a case ends up here, including an integer cast to GIFT_TYPE
                    // that names no member. No value is written for it, and the exception ends the
                    // whole write.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest2, infinity_gift_type);
                    break;
            }
        }
        // Fields 6 to 10 follow the same rule as field 1: zero is left out, and anything else is
        // written as a plain varint. Their tag bytes are 30, 38, 40, 48 and 50.
        int num2 = INFINITY_JOIN_REWARDVal.infinity_gift_object_id;
        // The test is on the int itself, so a negative object id passes it and is written with a
        // ten-byte varint.
        if (num2 != 0)
        {
            // An infinity_gift_object_id of 1000 gives 30 E8 07: 1000 − 896 = 104, which is 68,
            // marked E8, then 07 for 1000 >> 7.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = INFINITY_JOIN_REWARDVal.infinity_gift_amount;
        if (num3 != 0)
        {
            // An amount of 1 gives 38 01. Because zero is dropped, a reader cannot tell an amount
            // of zero from one that was never set.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = INFINITY_JOIN_REWARDVal.infinity_gift_level;
        if (num4 != 0)
        {
            // A level of 127 gives 40 7F, and 128 gives 40 80 01, the point where the value grows
            // to two varint bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        int num5 = INFINITY_JOIN_REWARDVal.infinity_gift_reinforce;
        if (num5 != 0)
        {
            // A negative reinforce value is not dropped: -1 is written as 48 followed by nine FF
            // bytes and a final 01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
        }
        int num6 = INFINITY_JOIN_REWARDVal.infinity_gift_awaken;
        if (num6 != 0)
        {
            // Field 10 is the last varint field. Its header still fits in one byte because every
            // field number in this method is at most 15.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
        }
        // Same omission rule as fields 2 and 3. The tag byte for field 11 as a length-delimited
        // string is 5A.
        string text3 = INFINITY_JOIN_REWARDVal.infinity_icon;
        if (text3 != null && text3 != "")
        {
            // Field 11 is written after all the numeric fields, so when present it is the last
            // known field, just before any extension data.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            // An infinity_icon of "a" gives 5A 01 61, the header, a length of one UTF-8 byte, and
            // the byte itself.
            global::ProtoBuf.ProtoWriter.WriteString(text3, dest);
        }
        // Fields kept from an earlier read that this type has no member for are appended after
        // field 11. This is what lets a read-then-rewrite of a message keep them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(INFINITY_JOIN_REWARDVal, dest);
    }
}
