/*
 * Turns one lego.MISSION_INFO into protobuf bytes on a ProtoWriter that the caller has already
 * opened for the message. Any object whose runtime type is not exactly MISSION_INFO is refused
 * first. The method then walks six members in fixed tag order: each is read into a local, skipped
 * when it holds its default, and otherwise written as a key followed by the value. The gift type
 * goes through a switch that turns each accepted enum member into a literal wire number and throws
 * for anything else. Unknown fields kept on the object are appended last, and the writer is the
 * only state these steps share.
 */
using System;
using lego;

/// <summary>
/// Encodes lego message types for protobuf-net by writing each field directly with ProtoWriter, so
/// the tag numbers and wire types below are fixed in code. Changing any of them changes the bytes
/// produced.
/// </summary>
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one MISSION_INFO as protobuf fields in ascending tag order: 1, 3, 4, 5, 6, 7, then
    /// any extension data. The writer must already be positioned inside the message. This method
    /// writes only field headers and values, with no message length or end marker. mission must not
    /// be null, because GetType() is called on it first and would throw NullReferenceException.
    /// </summary>
    private static void Write(lego.MISSION_INFO mission, ProtoBuf.ProtoWriter writer)
    {
        // The exact type is compared, so a derived class is rejected rather than written as a
        // MISSION_INFO. Writing it this way would silently drop whatever members the subclass
        // adds.
        if (mission.GetType() != typeof(global::lego.MISSION_INFO))
            ThrowUnexpectedSubtype(typeof(global::lego.MISSION_INFO), (mission.GetType()));
        {
            // mission_uid is read once into num, so the zero test and the value written come from
            // the same read. The same read-once pattern repeats for every field below, and the
            // braces around each block only scope num so the name can be reused.
            int num = mission.mission_uid;
            // Zero is the protobuf default, so it is left off the wire. A reader then sees an
            // absent field and gets 0 back, which means 0 and "never set" cannot be told apart. A
            // negative uid still takes this path and costs ten bytes as a sign-extended varint.
            if (num != 0)
            {
                // Tag 1 with varint wire type gives the key byte 0x08. For example, mission_uid
                // 300 is written as 08 AC 02: 300 has low seven bits 0x2C, which gets the
                // continuation bit to make 0xAC, and 300 >> 7 = 2 gives the second byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 emits the number as a base-128 varint, so small positive values are
                // cheap. 1 to 127 take one byte (127 gives 08 7F), 128 to 16383 take two (128
                // gives 08 80 01), and int.MaxValue takes five. This method writes no length of
                // its own, so the byte count matters only to the bytes themselves.
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
        }
        {
            // The enum is copied once into val, and that copy drives both the zero test and the
            // switch. Because the switch compares val against fixed case values, the wire output
            // never comes from a plain cast of the enum to int.
            global::lego.GIFT_TYPE val = mission.mission_gift_type;
            // The check runs before the header is written, so enum value 0 never produces field 3
            // at all.
            if (val != (global::lego.GIFT_TYPE)0)
            {
                // Tag 3 with varint wire type gives the key byte 0x18. The header is written
                // before the value is known to be valid, so when the default branch throws, the
                // writer already holds a dangling key. Its output should be discarded after that
                // exception.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // Each accepted gift kind is listed explicitly, and the number passed to
                // WriteInt32 is what goes on the wire. Any enum value without a case here is
                // refused instead of being passed through. The numbers fall in blocks: 1–12,
                // 101–124, 200–206, 300–316, 400–416, 500–516, 600–616, 700–716 and 800–841.
                switch (val)
                {
                    case (global::lego.GIFT_TYPE)0:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case (global::lego.GIFT_TYPE)1:
                        // In the 1 to 12 block the wire value equals the case value, and each one
                        // fits a single varint byte, so GIFT_TYPE 1 comes out after the key as 18
                        // 01.
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case (global::lego.GIFT_TYPE)2:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case (global::lego.GIFT_TYPE)3:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case (global::lego.GIFT_TYPE)4:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case (global::lego.GIFT_TYPE)5:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case (global::lego.GIFT_TYPE)6:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case (global::lego.GIFT_TYPE)7:
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case (global::lego.GIFT_TYPE)8:
                        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    case (global::lego.GIFT_TYPE)9:
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case (global::lego.GIFT_TYPE)10:
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    case (global::lego.GIFT_TYPE)11:
                        ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                        break;
                    case (global::lego.GIFT_TYPE)12:
                        // 12 is the last entry of the first block; it encodes as the single byte
                        // 0x0C, giving 18 0C. Numbers 13 through 100 have no case and fall to the
                        // default branch.
                        ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                        break;
                    case (global::lego.GIFT_TYPE)101:
                        // 101 opens the second block. It is below 128, so it still fits one varint
                        // byte: 101 is 0x65 and the field is 18 65.
                        ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                        break;
                    case (global::lego.GIFT_TYPE)102:
                        ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                        break;
                    case (global::lego.GIFT_TYPE)103:
                        ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                        break;
                    case (global::lego.GIFT_TYPE)104:
                        ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                        break;
                    case (global::lego.GIFT_TYPE)105:
                        ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                        break;
                    case (global::lego.GIFT_TYPE)106:
                        ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                        break;
                    case (global::lego.GIFT_TYPE)107:
                        ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                        break;
                    case (global::lego.GIFT_TYPE)108:
                        ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                        break;
                    case (global::lego.GIFT_TYPE)109:
                        ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                        break;
                    case (global::lego.GIFT_TYPE)110:
                        ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                        break;
                    case (global::lego.GIFT_TYPE)111:
                        ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                        break;
                    case (global::lego.GIFT_TYPE)112:
                        ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                        break;
                    case (global::lego.GIFT_TYPE)113:
                        ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                        break;
                    case (global::lego.GIFT_TYPE)114:
                        ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                        break;
                    case (global::lego.GIFT_TYPE)115:
                        ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                        break;
                    case (global::lego.GIFT_TYPE)116:
                        ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                        break;
                    case (global::lego.GIFT_TYPE)117:
                        ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                        break;
                    case (global::lego.GIFT_TYPE)118:
                        ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                        break;
                    case (global::lego.GIFT_TYPE)119:
                        ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                        break;
                    case (global::lego.GIFT_TYPE)120:
                        ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                        break;
                    case (global::lego.GIFT_TYPE)121:
                        ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                        break;
                    case (global::lego.GIFT_TYPE)122:
                        ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                        break;
                    case (global::lego.GIFT_TYPE)123:
                        ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                        break;
                    case (global::lego.GIFT_TYPE)124:
                        // 124 closes the cast-based cases and is the largest number in the table
                        // that fits one byte (0x7C, giving 18 7C). Every case below writes at
                        // least 200 and so costs two value bytes. Numbers 125 through 199 have no
                        // case.
                        ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                        break;
                    // From here on the cases use member names, but the wire value is the literal
                    // written beside each one, not whatever number the enum member itself holds.
                    // Renumbering a member in the enum therefore does not change the output, while
                    // editing a literal here does. A new GIFT_TYPE member needs its own case, or
                    // serializing it throws.
                    case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6:
                        // 200 is the first two-byte value. Since 200 = 1 × 128 + 72, the low seven
                        // bits 72 (0x48) get the continuation bit and become 0xC8, and the
                        // remaining 1 follows, so the field is 18 C8 01. The 200 block holds seven
                        // entries, 200 through 206, with no gaps.
                        ProtoBuf.ProtoWriter.WriteInt32(200, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5:
                        ProtoBuf.ProtoWriter.WriteInt32(201, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6:
                        ProtoBuf.ProtoWriter.WriteInt32(202, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6:
                        ProtoBuf.ProtoWriter.WriteInt32(203, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4:
                        ProtoBuf.ProtoWriter.WriteInt32(204, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4:
                        ProtoBuf.ProtoWriter.WriteInt32(205, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5:
                        ProtoBuf.ProtoWriter.WriteInt32(206, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2:
                        ProtoBuf.ProtoWriter.WriteInt32(300, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3:
                        // The 300 block runs from 300 to 316. For 301, 301 = 2 × 128 + 45, so the
                        // bytes are 0xAD (45 plus the continuation bit) and then 0x02, giving 18
                        // AD 02.
                        ProtoBuf.ProtoWriter.WriteInt32(301, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4:
                        ProtoBuf.ProtoWriter.WriteInt32(302, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5:
                        ProtoBuf.ProtoWriter.WriteInt32(303, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6:
                        ProtoBuf.ProtoWriter.WriteInt32(304, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3:
                        ProtoBuf.ProtoWriter.WriteInt32(305, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4:
                        ProtoBuf.ProtoWriter.WriteInt32(306, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5:
                        ProtoBuf.ProtoWriter.WriteInt32(307, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6:
                        ProtoBuf.ProtoWriter.WriteInt32(308, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6:
                        ProtoBuf.ProtoWriter.WriteInt32(309, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4:
                        ProtoBuf.ProtoWriter.WriteInt32(310, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4:
                        ProtoBuf.ProtoWriter.WriteInt32(311, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5:
                        ProtoBuf.ProtoWriter.WriteInt32(312, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5:
                        // In the character block the A_5, A_6, S_5 and S_6 members take 313 to 316
                        // in that order. Not every block uses this order, so a number cannot be
                        // worked out from a member's position in another block, and each literal
                        // has to be read from its own case.
                        ProtoBuf.ProtoWriter.WriteInt32(313, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6:
                        ProtoBuf.ProtoWriter.WriteInt32(314, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5:
                        ProtoBuf.ProtoWriter.WriteInt32(315, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6:
                        ProtoBuf.ProtoWriter.WriteInt32(316, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2:
                        // The 400 block starts here. 400 = 3 × 128 + 16, so the value bytes are
                        // 0x90 and then 0x03, and the field is 18 90 03.
                        ProtoBuf.ProtoWriter.WriteInt32(400, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3:
                        ProtoBuf.ProtoWriter.WriteInt32(401, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4:
                        ProtoBuf.ProtoWriter.WriteInt32(402, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5:
                        ProtoBuf.ProtoWriter.WriteInt32(403, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6:
                        ProtoBuf.ProtoWriter.WriteInt32(404, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3:
                        ProtoBuf.ProtoWriter.WriteInt32(405, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4:
                        ProtoBuf.ProtoWriter.WriteInt32(406, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5:
                        ProtoBuf.ProtoWriter.WriteInt32(407, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6:
                        ProtoBuf.ProtoWriter.WriteInt32(408, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6:
                        ProtoBuf.ProtoWriter.WriteInt32(409, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4:
                        ProtoBuf.ProtoWriter.WriteInt32(410, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4:
                        ProtoBuf.ProtoWriter.WriteInt32(411, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5:
                        ProtoBuf.ProtoWriter.WriteInt32(412, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5:
                        // In this block S_5 and S_6 come before A_5 and A_6 and take 413 and 414,
                        // as they do at 713 and 714 in the weapon-armor block. The character,
                        // armor and accessory blocks give A the lower numbers, so copying a case
                        // between blocks means checking its literal and not just its member name.
                        ProtoBuf.ProtoWriter.WriteInt32(413, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6:
                        ProtoBuf.ProtoWriter.WriteInt32(414, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5:
                        ProtoBuf.ProtoWriter.WriteInt32(415, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6:
                        ProtoBuf.ProtoWriter.WriteInt32(416, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2:
                        // 500 = 3 × 128 + 116, and 116 is 0x74, which becomes 0xF4 with the
                        // continuation bit, so the field is 18 F4 03. From 500 to 512 the armor
                        // block uses the same member suffixes in the same order as the weapon
                        // block does from 400 to 412.
                        ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3:
                        ProtoBuf.ProtoWriter.WriteInt32(501, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4:
                        ProtoBuf.ProtoWriter.WriteInt32(502, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5:
                        ProtoBuf.ProtoWriter.WriteInt32(503, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6:
                        ProtoBuf.ProtoWriter.WriteInt32(504, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3:
                        ProtoBuf.ProtoWriter.WriteInt32(505, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4:
                        ProtoBuf.ProtoWriter.WriteInt32(506, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5:
                        ProtoBuf.ProtoWriter.WriteInt32(507, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6:
                        ProtoBuf.ProtoWriter.WriteInt32(508, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6:
                        ProtoBuf.ProtoWriter.WriteInt32(509, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4:
                        ProtoBuf.ProtoWriter.WriteInt32(510, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4:
                        ProtoBuf.ProtoWriter.WriteInt32(511, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5:
                        ProtoBuf.ProtoWriter.WriteInt32(512, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5:
                        ProtoBuf.ProtoWriter.WriteInt32(513, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6:
                        ProtoBuf.ProtoWriter.WriteInt32(514, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5:
                        ProtoBuf.ProtoWriter.WriteInt32(515, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6:
                        ProtoBuf.ProtoWriter.WriteInt32(516, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2:
                        // 600 = 4 × 128 + 88, and 88 is 0x58, which gives 0xD8 and then 0x04, so
                        // the field is 18 D8 04.
                        ProtoBuf.ProtoWriter.WriteInt32(600, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3:
                        ProtoBuf.ProtoWriter.WriteInt32(601, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4:
                        ProtoBuf.ProtoWriter.WriteInt32(602, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5:
                        ProtoBuf.ProtoWriter.WriteInt32(603, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6:
                        ProtoBuf.ProtoWriter.WriteInt32(604, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3:
                        ProtoBuf.ProtoWriter.WriteInt32(605, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4:
                        ProtoBuf.ProtoWriter.WriteInt32(606, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5:
                        ProtoBuf.ProtoWriter.WriteInt32(607, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6:
                        ProtoBuf.ProtoWriter.WriteInt32(608, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6:
                        ProtoBuf.ProtoWriter.WriteInt32(609, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4:
                        ProtoBuf.ProtoWriter.WriteInt32(610, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4:
                        ProtoBuf.ProtoWriter.WriteInt32(611, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5:
                        ProtoBuf.ProtoWriter.WriteInt32(612, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5:
                        ProtoBuf.ProtoWriter.WriteInt32(613, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6:
                        ProtoBuf.ProtoWriter.WriteInt32(614, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5:
                        ProtoBuf.ProtoWriter.WriteInt32(615, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6:
                        ProtoBuf.ProtoWriter.WriteInt32(616, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2:
                        // 700 = 5 × 128 + 60, and 60 is 0x3C, which gives 0xBC and then 0x05, so
                        // the field is 18 BC 05.
                        ProtoBuf.ProtoWriter.WriteInt32(700, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3:
                        ProtoBuf.ProtoWriter.WriteInt32(701, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4:
                        ProtoBuf.ProtoWriter.WriteInt32(702, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5:
                        ProtoBuf.ProtoWriter.WriteInt32(703, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6:
                        ProtoBuf.ProtoWriter.WriteInt32(704, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3:
                        ProtoBuf.ProtoWriter.WriteInt32(705, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4:
                        ProtoBuf.ProtoWriter.WriteInt32(706, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5:
                        ProtoBuf.ProtoWriter.WriteInt32(707, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6:
                        ProtoBuf.ProtoWriter.WriteInt32(708, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6:
                        ProtoBuf.ProtoWriter.WriteInt32(709, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4:
                        ProtoBuf.ProtoWriter.WriteInt32(710, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4:
                        ProtoBuf.ProtoWriter.WriteInt32(711, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5:
                        ProtoBuf.ProtoWriter.WriteInt32(712, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5:
                        ProtoBuf.ProtoWriter.WriteInt32(713, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6:
                        ProtoBuf.ProtoWriter.WriteInt32(714, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5:
                        ProtoBuf.ProtoWriter.WriteInt32(715, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6:
                        ProtoBuf.ProtoWriter.WriteInt32(716, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1:
                        // The 800 block is one run of 42 consecutive numbers, 800 to 841, in six
                        // groups of seven: LOW_1 to LOW_7 and then HIGH_1 to HIGH_7 for each of
                        // three member families. Since 800 = 6 × 128 + 32, this first field is 18
                        // A0 06.
                        ProtoBuf.ProtoWriter.WriteInt32(800, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2:
                        ProtoBuf.ProtoWriter.WriteInt32(801, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3:
                        ProtoBuf.ProtoWriter.WriteInt32(802, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4:
                        ProtoBuf.ProtoWriter.WriteInt32(803, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5:
                        ProtoBuf.ProtoWriter.WriteInt32(804, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6:
                        ProtoBuf.ProtoWriter.WriteInt32(805, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7:
                        ProtoBuf.ProtoWriter.WriteInt32(806, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1:
                        ProtoBuf.ProtoWriter.WriteInt32(807, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2:
                        ProtoBuf.ProtoWriter.WriteInt32(808, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3:
                        ProtoBuf.ProtoWriter.WriteInt32(809, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4:
                        ProtoBuf.ProtoWriter.WriteInt32(810, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5:
                        ProtoBuf.ProtoWriter.WriteInt32(811, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6:
                        ProtoBuf.ProtoWriter.WriteInt32(812, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7:
                        ProtoBuf.ProtoWriter.WriteInt32(813, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1:
                        // Within the run the number goes up by one per member, so a value here is
                        // 800 plus seven times its group index (counting from 0) plus its suffix
                        // minus one. WEAPON_ARMOR_FREE_GACHA_LOW_1 is in group 2, which gives 800
                        // + 14 + 0 = 814.
                        ProtoBuf.ProtoWriter.WriteInt32(814, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2:
                        ProtoBuf.ProtoWriter.WriteInt32(815, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3:
                        ProtoBuf.ProtoWriter.WriteInt32(816, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4:
                        ProtoBuf.ProtoWriter.WriteInt32(817, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5:
                        ProtoBuf.ProtoWriter.WriteInt32(818, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6:
                        ProtoBuf.ProtoWriter.WriteInt32(819, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7:
                        ProtoBuf.ProtoWriter.WriteInt32(820, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1:
                        ProtoBuf.ProtoWriter.WriteInt32(821, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2:
                        ProtoBuf.ProtoWriter.WriteInt32(822, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3:
                        ProtoBuf.ProtoWriter.WriteInt32(823, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4:
                        ProtoBuf.ProtoWriter.WriteInt32(824, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5:
                        ProtoBuf.ProtoWriter.WriteInt32(825, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6:
                        ProtoBuf.ProtoWriter.WriteInt32(826, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7:
                        ProtoBuf.ProtoWriter.WriteInt32(827, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1:
                        // MIX_FREE_GACHA_LOW_1 is in group 4 counting from 0, so 800 + 7 × 4 + 0 =
                        // 828, which matches the literal.
                        ProtoBuf.ProtoWriter.WriteInt32(828, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2:
                        ProtoBuf.ProtoWriter.WriteInt32(829, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3:
                        ProtoBuf.ProtoWriter.WriteInt32(830, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4:
                        ProtoBuf.ProtoWriter.WriteInt32(831, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5:
                        ProtoBuf.ProtoWriter.WriteInt32(832, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6:
                        ProtoBuf.ProtoWriter.WriteInt32(833, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7:
                        ProtoBuf.ProtoWriter.WriteInt32(834, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1:
                        ProtoBuf.ProtoWriter.WriteInt32(835, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2:
                        ProtoBuf.ProtoWriter.WriteInt32(836, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3:
                        ProtoBuf.ProtoWriter.WriteInt32(837, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4:
                        ProtoBuf.ProtoWriter.WriteInt32(838, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5:
                        ProtoBuf.ProtoWriter.WriteInt32(839, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6:
                        ProtoBuf.ProtoWriter.WriteInt32(840, writer);
                        break;
                    case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7:
                        // 841 is the largest number any case writes. 841 = 6 × 128 + 73, and 73 is
                        // 0x49, which gives 0xC9 and then 0x06, so the field is 18 C9 06. No gift
                        // value in this table needs more than two value bytes.
                        ProtoBuf.ProtoWriter.WriteInt32(841, writer);
                        break;
                    // Any value not listed above, such as an undefined number cast to GIFT_TYPE,
                    // ends serialization with protobuf-net's enum exception. The value is never
                    // truncated or mapped to a default.
                    default:
                        // val is passed in so the exception can name the rejected value. Because
                        // the exception leaves Write, fields 4 to 7 and the extension data are
                        // never reached for this message, even when they hold non-default values.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
        }
        {
            // reward_count is written as a signed 32-bit varint like mission_uid, so a negative
            // count is sent rather than rejected, and only zero is skipped.
            int num = mission.reward_count;
            // Same rule as field 1: zero is omitted and reads back as zero. With tag 4 the key
            // byte is 0x20, so a reward_count of 5 is written as 20 05.
            if (num != 0)
            {
                // The key must come before the value, because a reader identifies each varint on
                // the wire only by the key in front of it. If the value came first, it would be
                // read as a key.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                // Larger counts simply take more bytes: 1000 = 7 × 128 + 104, and 104 is 0x68, so
                // it becomes 20 E8 07.
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
        }
        {
            // reward_id is read once into num like the fields above, and both its zero test and
            // its write use that one copy.
            int num = mission.reward_id;
            // Tag 5 gives the key byte 0x28. A reward_id of 0 is not written.
            if (num != 0)
            {
                // The header uses WireType.Variant like fields 1, 3, 4 and 6. Only field 7 in this
                // method uses the length-delimited wire type.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                // A reward_id of 42 (0x2A) fits one byte and is written as 28 2A. A reward_id of
                // 200 would take two bytes, as 28 C8 01.
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
        }
        {
            // clear_count follows the same omit-on-zero rule. A MISSION_INFO whose int members are
            // all zero and whose gift type is zero therefore produces no bytes for fields 1, 3, 4,
            // 5 and 6.
            int num = mission.clear_count;
            // Tag 6 gives the key byte 0x30. A clear_count of 0 is not written.
            if (num != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                // A clear_count of 128 crosses into two bytes and is written as 30 80 01, while
                // 127 would be 30 7F.
                ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
        }
        {
            // The string is read once into comparand. The != "" test compares string values
            // ordinally, so only the zero-length string is dropped; a string made only of spaces
            // is kept and written.
            string comparand = mission.mission_text_locale;
            // Null and "" are both omitted, so a reader gets the same result for either and cannot
            // tell which one was set.
            if (comparand != null && comparand != "")
            {
                // Tag 7 with length-delimited wire type gives the key byte 0x3A. The string
                // follows as a varint byte count and then its UTF-8 bytes, so "abc" becomes 3A 03
                // 61 62 63. The count is in bytes, not characters, which means non-ASCII text
                // makes it larger than the string's Length.
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                // WriteString puts the byte count and then the UTF-8 bytes after the key. A single
                // space becomes 3A 01 20, and "é", which is one char but two UTF-8 bytes, becomes
                // 3A 02 C3 A9.
                ProtoBuf.ProtoWriter.WriteString(comparand, writer);
            }
        }
        // Fields that were kept from an earlier read, including tags this method does not know,
        // are written back after the known ones. A round trip therefore does not lose them. The
        // explicit cast requires MISSION_INFO to implement IExtensible; otherwise it fails at run
        // time with InvalidCastException.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)mission, writer);
    }
}
