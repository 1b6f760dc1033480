/*
 * Turns a GIFT_TYPE value into a fixed wire integer and writes it on the ProtoWriter passed in, as
 * field 1 with wire type Variant. The only method is a private static helper on the partial
 * ProtoBufDLL type model, so only code inside that class can reach it. It keeps no state of its
 * own, and everything it produces goes to dest. Control runs straight through: the field header is
 * written first, then exactly one switch case emits one varint, or the default throws. The numbers
 * form a table that any reader must mirror entry for entry, because the enum's own values play no
 * part.
 */
using lego;
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a gift or card kind as field 1 of the enclosing message. Each member is matched by
    /// name and given a fixed wire number, so the C# enum's own numeric values never reach the
    /// wire. Reordering or renumbering GIFT_TYPE leaves the output unchanged, but editing a number
    /// below changes what every reader decodes.
    /// </summary>
    private static void Write(GIFT_TYPE value, ProtoWriter dest)
    {
        // The tag goes out before the value is checked. If the switch rejects the value, dest
        // already holds this header with no value after it. Field 1 with wire type Variant is the
        // single tag byte (1 << 3) | 0 = 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Wire numbers are grouped in blocks of hundreds with gaps between them: 0-12, 101-124,
        // 200-206, 300-316, 400-416, 500-516, 600-616, 700-716 and 800-841. No value inside a gap
        // is ever written. A new kind must take an unused number here and in the matching reader.
        switch(value) {
        // Zero is written explicitly like any other kind, so the field is always present.
        // ANTI_SHAKE_CARD encodes as the bytes 08 00.
        case GIFT_TYPE.GIFT_TYPE_NONE: ProtoWriter.WriteInt32(0, dest); break;
        // Every value from 1 to 12 fits in a single varint byte, so LUNA encodes as 08 01, and
        // each member up to SG costs two bytes including the tag.
        case GIFT_TYPE.GIFT_TYPE_LUNA: ProtoWriter.WriteInt32(1, dest); break;
        // C# rejects two case labels with the same constant, so if two GIFT_TYPE members ever
        // shared an underlying value, this switch would stop compiling rather than quietly pick
        // one of them.
        case GIFT_TYPE.GIFT_TYPE_SILVER: ProtoWriter.WriteInt32(2, dest); break;
        case GIFT_TYPE.GIFT_TYPE_FP: ProtoWriter.WriteInt32(3, dest); break;
        case GIFT_TYPE.GIFT_TYPE_INK: ProtoWriter.WriteInt32(4, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER: ProtoWriter.WriteInt32(5, dest); break;
        case GIFT_TYPE.GIFT_TYPE_EQUIPMENT: ProtoWriter.WriteInt32(6, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ELEMENT: ProtoWriter.WriteInt32(7, dest); break;
        case GIFT_TYPE.GIFT_TYPE_EXP_POTION: ProtoWriter.WriteInt32(8, dest); break;
        case GIFT_TYPE.GIFT_TYPE_FAME_POINT: ProtoWriter.WriteInt32(9, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ALL: ProtoWriter.WriteInt32(10, dest); break;
        case GIFT_TYPE.GIFT_TYPE_S: ProtoWriter.WriteInt32(11, dest); break;
        // SG closes the first block with 12, which encodes as 08 0C.
        case GIFT_TYPE.GIFT_TYPE_SG: ProtoWriter.WriteInt32(12, dest); break;
        // The numbering jumps from 12 to 101 here, so values 13 through 100 never appear in this
        // field.
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL: ProtoWriter.WriteInt32(101, dest); break;
        // PREMIUM at 102 encodes as 08 66. Within 101-124 the numbers follow the order of the
        // cases, not any pattern in the names, so a member's number cannot be worked out from its
        // suffix.
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM: ProtoWriter.WriteInt32(102, dest); break;
        // CHA_GACHA_3 through _6 run from 103 to 106, so within that run CHA_GACHA_n is 100 + n.
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3: ProtoWriter.WriteInt32(103, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4: ProtoWriter.WriteInt32(104, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5: ProtoWriter.WriteInt32(105, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6: ProtoWriter.WriteInt32(106, dest); break;
        case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL: ProtoWriter.WriteInt32(107, dest); break;
        case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM: ProtoWriter.WriteInt32(108, dest); break;
        // EQ_GACHA_2 through _5 take 109 to 112, so within that run EQ_GACHA_n is 107 + n.
        case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2: ProtoWriter.WriteInt32(109, dest); break;
        case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3: ProtoWriter.WriteInt32(110, dest); break;
        case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4: ProtoWriter.WriteInt32(111, dest); break;
        case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5: ProtoWriter.WriteInt32(112, dest); break;
        // CHA_GACHA_2_4 and CHA_GACHA_3_6 sit at 113 and 114, after the EQ_GACHA entries that end
        // at 112. CHA_GACHA_1 and _2 follow at 115 and 116, so the character entries are split
        // into two separate runs within this block.
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4: ProtoWriter.WriteInt32(113, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6: ProtoWriter.WriteInt32(114, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1: ProtoWriter.WriteInt32(115, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2: ProtoWriter.WriteInt32(116, dest); break;
        // EQ_GACHA_1 at 117 comes after EQ_GACHA_2 through _5 at 109-112, so this block is not
        // sorted by the rank suffix.
        case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1: ProtoWriter.WriteInt32(117, dest); break;
        // ACCESSORY_GACHA_PRE_1_5 takes 118, one below PRE_1 at 119. PRE_n therefore maps to 118 +
        // n for n from 1 to 6; for example, PRE_4 is 118 + 4 = 122.
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5: ProtoWriter.WriteInt32(118, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1: ProtoWriter.WriteInt32(119, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2: ProtoWriter.WriteInt32(120, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3: ProtoWriter.WriteInt32(121, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4: ProtoWriter.WriteInt32(122, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5: ProtoWriter.WriteInt32(123, dest); break;
        // 124 is the largest number in this method that fits in one varint byte, since the limit
        // is 127. D1_CARD therefore encodes as 08 7C.
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6: ProtoWriter.WriteInt32(124, dest); break;
        // From here on every value is 128 or more, so it takes two varint bytes. BIG_BEAR_GIFT
        // (200) encodes as 08 C8 01.
        case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6: ProtoWriter.WriteInt32(200, dest); break;
        // 201 = 1 * 128 + 73, so the low seven bits, 73, go out with the continuation bit set as
        // 0xC9, followed by 01, giving 08 C9 01.
        case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5: ProtoWriter.WriteInt32(201, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6: ProtoWriter.WriteInt32(202, dest); break;
        // BAS_3_6 at 203 is the only BAS entry in this block, while every block from 300 to 700
        // puts its BAS_4_6 entry at offset 9.
        case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6: ProtoWriter.WriteInt32(203, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4: ProtoWriter.WriteInt32(204, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4: ProtoWriter.WriteInt32(205, dest); break;
        // BA_4_5 at 206 closes the 200 block, which holds seven entries against the seventeen in
        // each block from 300 to 700.
        case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5: ProtoWriter.WriteInt32(206, dest); break;
        // 300 = 2 * 128 + 44, so this encodes as 08 AC 02. Each block from 300 through 700 starts
        // at BA_2 and keeps the same suffix order for offsets 0 to 12, from BA_2 at +0 to BA_4_5
        // at +12. For example, WEAPON BA_2_5 is 400 + 7 = 407.
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2: ProtoWriter.WriteInt32(300, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3: ProtoWriter.WriteInt32(301, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4: ProtoWriter.WriteInt32(302, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5: ProtoWriter.WriteInt32(303, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6: ProtoWriter.WriteInt32(304, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3: ProtoWriter.WriteInt32(305, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4: ProtoWriter.WriteInt32(306, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5: ProtoWriter.WriteInt32(307, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6: ProtoWriter.WriteInt32(308, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6: ProtoWriter.WriteInt32(309, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4: ProtoWriter.WriteInt32(310, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4: ProtoWriter.WriteInt32(311, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5: ProtoWriter.WriteInt32(312, dest); break;
        // Offsets 13 to 16 are where the blocks differ. The character, armor and accessory blocks
        // put A_5 and A_6 before S_5 and S_6, while the weapon and weapon-armor blocks put S
        // first, so the same suffix does not have the same offset everywhere.
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5: ProtoWriter.WriteInt32(313, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6: ProtoWriter.WriteInt32(314, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5: ProtoWriter.WriteInt32(315, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6: ProtoWriter.WriteInt32(316, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2: ProtoWriter.WriteInt32(400, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3: ProtoWriter.WriteInt32(401, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4: ProtoWriter.WriteInt32(402, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5: ProtoWriter.WriteInt32(403, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6: ProtoWriter.WriteInt32(404, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3: ProtoWriter.WriteInt32(405, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4: ProtoWriter.WriteInt32(406, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5: ProtoWriter.WriteInt32(407, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6: ProtoWriter.WriteInt32(408, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6: ProtoWriter.WriteInt32(409, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4: ProtoWriter.WriteInt32(410, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4: ProtoWriter.WriteInt32(411, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5: ProtoWriter.WriteInt32(412, dest); break;
        // Here S_5 takes 413 and A_5 takes 415, the reverse of 313 and 315 in the character block.
        // A block cannot be built by adding 100 to every number of another block without checking
        // these four lines.
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5: ProtoWriter.WriteInt32(413, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6: ProtoWriter.WriteInt32(414, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5: ProtoWriter.WriteInt32(415, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6: ProtoWriter.WriteInt32(416, dest); break;
        // 500 = 3 * 128 + 116, so ARMOR BA_2 encodes as 08 F4 03.
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32(500, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32(501, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32(502, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32(503, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32(504, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32(505, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32(506, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32(507, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32(508, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32(509, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32(510, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32(511, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32(512, dest); break;
        // Armor follows the character order for its last four entries, with A_5 at 513 and S_5 at
        // 515.
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5: ProtoWriter.WriteInt32(513, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6: ProtoWriter.WriteInt32(514, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5: ProtoWriter.WriteInt32(515, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6: ProtoWriter.WriteInt32(516, dest); break;
        // 600 = 4 * 128 + 88, so this encodes as 08 D8 04.
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2: ProtoWriter.WriteInt32(600, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3: ProtoWriter.WriteInt32(601, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4: ProtoWriter.WriteInt32(602, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5: ProtoWriter.WriteInt32(603, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6: ProtoWriter.WriteInt32(604, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3: ProtoWriter.WriteInt32(605, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4: ProtoWriter.WriteInt32(606, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5: ProtoWriter.WriteInt32(607, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6: ProtoWriter.WriteInt32(608, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6: ProtoWriter.WriteInt32(609, dest); break;
        // BA_1_4 sits at offset 10 in every block from 300 to 700, giving 310, 410, 510, 610 and
        // 710.
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4: ProtoWriter.WriteInt32(610, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4: ProtoWriter.WriteInt32(611, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5: ProtoWriter.WriteInt32(612, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5: ProtoWriter.WriteInt32(613, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6: ProtoWriter.WriteInt32(614, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5: ProtoWriter.WriteInt32(615, dest); break;
        case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6: ProtoWriter.WriteInt32(616, dest); break;
        // 700 = 5 * 128 + 60, so this encodes as 08 BC 05.
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32(700, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32(701, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32(702, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32(703, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32(704, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32(705, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32(706, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32(707, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32(708, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32(709, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32(710, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32(711, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32(712, dest); break;
        // The weapon-armor block repeats the weapon ordering for its last four entries, with S_5
        // at 713 and A_5 at 715.
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5: ProtoWriter.WriteInt32(713, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6: ProtoWriter.WriteInt32(714, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5: ProtoWriter.WriteInt32(715, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6: ProtoWriter.WriteInt32(716, dest); break;
        // This block has no _GIFT suffix on most of its members, but they are matched like any
        // other member.
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(800, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(801, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(802, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(803, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(804, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(805, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(806, dest); break;
        // Each free-gacha family takes fourteen consecutive numbers, LOW_1 to LOW_7 and then
        // HIGH_1 to HIGH_7. A member's number is 800 + 14 * family + 7 if HIGH + (n - 1), where
        // the families are character 0, weapon-armor 1 and mix 2. For example, WEAPON_ARMOR HIGH_3
        // gives 800 + 14 + 7 + 2 = 823.
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(807, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(808, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(809, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(810, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(811, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(812, dest); break;
        case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(813, dest); break;
        // Weapon-armor free gacha starts at 814, directly after character HIGH_7 at 813, with no
        // gap between the families.
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(814, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(815, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(816, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(817, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(818, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(819, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(820, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(821, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(822, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(823, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(824, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(825, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(826, dest); break;
        case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(827, dest); break;
        // 828 = 6 * 128 + 60, so MIX LOW_1 encodes as 08 BC 06. Every value from 800 to 841 lies
        // between 6 * 128 and 7 * 128, so all of them need two varint bytes with 06 as the second.
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(828, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(829, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(830, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(831, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(832, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(833, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(834, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(835, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(836, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(837, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(838, dest); break;
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(839, dest); break;
        // 840 = 6 * 128 + 72, so HIGH_6 encodes as 08 C8 06.
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(840, dest); break;
        // NOODLE carries the largest number in the method. 841 = 6 * 128 + 73, so it encodes as 08
        // C9 06.
        case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(841, dest); break;
        // This branch handles any value without a case above. That includes an integer cast to
        // GIFT_TYPE that names no member, and a member added to the enum without a line here.
        // ThrowEnumException raises an exception instead of writing a value, so a new member
        // cannot be serialized until it has its own case.
        default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
}
