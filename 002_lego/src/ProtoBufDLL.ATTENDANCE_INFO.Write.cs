/*
 * Serializes a `lego.ATTENDANCE_INFO` into protocol buffer wire format through protobuf-net's
 * `ProtoWriter`, as one static method of a partial `TypeModel` class. The method first insists on
 * the exact runtime type. It then writes fields 1 to 10 in ascending field-number order. Each
 * field is skipped when it holds its default, meaning 0, `GIFT_TYPE_NONE`, or a null or empty
 * string, so a reader sees the field as absent and falls back to that default. The gift type goes
 * through an explicit enum-to-integer table rather than a cast. Extension data is appended last,
 * after all known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class ProtoBufDLL: TypeModel {
 /// <summary>
 /// A null `obj` fails at the `GetType` call below with a `NullReferenceException`, before anything
 /// reaches the writer. So callers handle null messages themselves, or never pass them.
 /// </summary>
 static void Write(lego.ATTENDANCE_INFO obj, ProtoWriter writer) {
  // The check is for the exact type, not assignability, so a subclass instance is refused even
  // though it would have every field read below. This keeps any extra members a subclass might add
  // from being silently dropped from the output.
  if(obj.GetType() != typeof(lego.ATTENDANCE_INFO)) ThrowUnexpectedSubtype(typeof(lego.ATTENDANCE_INFO),obj.GetType());
  // Each property is read once into a local. The same value is then both tested against the
  // default and written, so the getter runs a single time per field.
  int month,attendanceCount,giftObjectId,giftAmount,giftLevel,giftReinforce,giftAwaken,giftAlltake;
  lego.GIFT_TYPE giftType;
  string iconName;
  // Field 1 as a varint. For `month` = 3 the bytes are the tag (1 << 3) | 0 = 8 followed by 3.
  // When `month` is 0 nothing is written and a reader gets 0 back anyway.
  if((month=obj.month) != 0) {ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(month,writer);}
  // Field 2 follows the same pattern, tag byte 16. Under standard varint encoding, a negative
  // `int32` written this way takes ten bytes. That is because it is sign-extended to 64 bits.
  if((attendanceCount=obj.attendance_count) != 0) {ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteInt32(attendanceCount,writer);}
  // `GIFT_TYPE_NONE` plays the role of the default here, the way 0 does for the integer fields. A
  // message whose gift type is none carries no field 3 at all.
  if((giftType=obj.gift_type) != lego.GIFT_TYPE.GIFT_TYPE_NONE) {
   // The header goes out before the value is looked up, tag byte (3 << 3) | 0 = 24. Every branch
   // of the switch below must therefore either write exactly one varint or throw.
   ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
   // The wire number comes from this table, not from the C# enum's own numeric value. A new
   // `GIFT_TYPE` member needs its own case here, or it falls to the default branch and throws.
   // Changing a number in this table changes what readers decode for existing data.
   switch(giftType) {
    // The numbers form separate runs: 1 to 12 for plain gift kinds, then blocks starting at 101,
    // 200, 300, 400, 500, 600, 700 and 800. For example, `GIFT_TYPE_LUNA` becomes the single byte
    // 1 after the 24 tag byte.
    case lego.GIFT_TYPE.GIFT_TYPE_LUNA: ProtoWriter.WriteInt32(1,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_SILVER: ProtoWriter.WriteInt32(2,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_FP: ProtoWriter.WriteInt32(3,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_INK: ProtoWriter.WriteInt32(4,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER: ProtoWriter.WriteInt32(5,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT: ProtoWriter.WriteInt32(6,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ELEMENT: ProtoWriter.WriteInt32(7,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION: ProtoWriter.WriteInt32(8,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT: ProtoWriter.WriteInt32(9,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ALL: ProtoWriter.WriteInt32(10,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_S: ProtoWriter.WriteInt32(11,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_SG: ProtoWriter.WriteInt32(12,writer);break;
    // The run jumps from 12 to 101 here, so wire values are not contiguous. Something that only
    // validates the range 1 to 12, or that assumes a dense numbering, would reject these members.
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL: ProtoWriter.WriteInt32(101,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM: ProtoWriter.WriteInt32(102,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3: ProtoWriter.WriteInt32(103,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4: ProtoWriter.WriteInt32(104,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5: ProtoWriter.WriteInt32(105,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6: ProtoWriter.WriteInt32(106,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL: ProtoWriter.WriteInt32(107,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM: ProtoWriter.WriteInt32(108,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2: ProtoWriter.WriteInt32(109,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3: ProtoWriter.WriteInt32(110,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4: ProtoWriter.WriteInt32(111,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5: ProtoWriter.WriteInt32(112,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4: ProtoWriter.WriteInt32(113,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6: ProtoWriter.WriteInt32(114,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1: ProtoWriter.WriteInt32(115,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2: ProtoWriter.WriteInt32(116,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1: ProtoWriter.WriteInt32(117,writer);break;
    // The accessory entries 118 to 124 sit inside the 101 block rather than the 600 block used for
    // the other accessory members further down. Their number is fixed by this table, not by their
    // name.
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5: ProtoWriter.WriteInt32(118,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1: ProtoWriter.WriteInt32(119,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2: ProtoWriter.WriteInt32(120,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3: ProtoWriter.WriteInt32(121,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4: ProtoWriter.WriteInt32(122,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5: ProtoWriter.WriteInt32(123,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6: ProtoWriter.WriteInt32(124,writer);break;
    // This block uses 200 to 206. Because each value is at least 128, its varint takes two bytes.
    // For example 200 is written as 0xC8 0x01.
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6: ProtoWriter.WriteInt32(200,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5: ProtoWriter.WriteInt32(201,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6: ProtoWriter.WriteInt32(202,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6: ProtoWriter.WriteInt32(203,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4: ProtoWriter.WriteInt32(204,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4: ProtoWriter.WriteInt32(205,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5: ProtoWriter.WriteInt32(206,writer);break;
    // This block covers 300 to 316. As a worked encoding, 300 becomes the two bytes 0xAC 0x02: the
    // low seven bits 44 with the continuation bit set, then 2.
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2: ProtoWriter.WriteInt32(300,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3: ProtoWriter.WriteInt32(301,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4: ProtoWriter.WriteInt32(302,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5: ProtoWriter.WriteInt32(303,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6: ProtoWriter.WriteInt32(304,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3: ProtoWriter.WriteInt32(305,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4: ProtoWriter.WriteInt32(306,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5: ProtoWriter.WriteInt32(307,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6: ProtoWriter.WriteInt32(308,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6: ProtoWriter.WriteInt32(309,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4: ProtoWriter.WriteInt32(310,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4: ProtoWriter.WriteInt32(311,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5: ProtoWriter.WriteInt32(312,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5: ProtoWriter.WriteInt32(313,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6: ProtoWriter.WriteInt32(314,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5: ProtoWriter.WriteInt32(315,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6: ProtoWriter.WriteInt32(316,writer);break;
    // 400 to 416. The weapon, armor, accessory and weapon-armor blocks (400, 500, 600, 700) each
    // list seventeen members. Within each block the order of the S and A cases is not the same
    // from one block to the next, so matching by position across blocks is not reliable.
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2: ProtoWriter.WriteInt32(400,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3: ProtoWriter.WriteInt32(401,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4: ProtoWriter.WriteInt32(402,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5: ProtoWriter.WriteInt32(403,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6: ProtoWriter.WriteInt32(404,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3: ProtoWriter.WriteInt32(405,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4: ProtoWriter.WriteInt32(406,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5: ProtoWriter.WriteInt32(407,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6: ProtoWriter.WriteInt32(408,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6: ProtoWriter.WriteInt32(409,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4: ProtoWriter.WriteInt32(410,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4: ProtoWriter.WriteInt32(411,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5: ProtoWriter.WriteInt32(412,writer);break;
    // Within the 400 block, S_5 and S_6 come before A_5 and A_6. The 300 and 500 blocks put A
    // first, so each pairing must be read from its own line.
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5: ProtoWriter.WriteInt32(413,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6: ProtoWriter.WriteInt32(414,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5: ProtoWriter.WriteInt32(415,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6: ProtoWriter.WriteInt32(416,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32(500,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32(501,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32(502,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32(503,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32(504,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32(505,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32(506,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32(507,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32(508,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32(509,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32(510,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32(511,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32(512,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5: ProtoWriter.WriteInt32(513,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6: ProtoWriter.WriteInt32(514,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5: ProtoWriter.WriteInt32(515,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6: ProtoWriter.WriteInt32(516,writer);break;
    // The accessory block 600 to 616 is separate from the accessory entries numbered 118 to 124
    // above.
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2: ProtoWriter.WriteInt32(600,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3: ProtoWriter.WriteInt32(601,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4: ProtoWriter.WriteInt32(602,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5: ProtoWriter.WriteInt32(603,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6: ProtoWriter.WriteInt32(604,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3: ProtoWriter.WriteInt32(605,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4: ProtoWriter.WriteInt32(606,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5: ProtoWriter.WriteInt32(607,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6: ProtoWriter.WriteInt32(608,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6: ProtoWriter.WriteInt32(609,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4: ProtoWriter.WriteInt32(610,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4: ProtoWriter.WriteInt32(611,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5: ProtoWriter.WriteInt32(612,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5: ProtoWriter.WriteInt32(613,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6: ProtoWriter.WriteInt32(614,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5: ProtoWriter.WriteInt32(615,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6: ProtoWriter.WriteInt32(616,writer);break;
    // The weapon-armor block runs from 700 to 716.
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32(700,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32(701,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32(702,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32(703,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32(704,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32(705,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32(706,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32(707,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32(708,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32(709,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32(710,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32(711,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32(712,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5: ProtoWriter.WriteInt32(713,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6: ProtoWriter.WriteInt32(714,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5: ProtoWriter.WriteInt32(715,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6: ProtoWriter.WriteInt32(716,writer);break;
    // 800 to 841 is one contiguous run of 42 values: character, then weapon-armor, then mix. Each
    // is seven LOW members followed by seven HIGH members. For example,
    // `GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1` is 800 + 14 = 814.
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(800,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(801,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(802,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(803,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(804,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(805,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(806,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(807,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(808,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(809,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(810,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(811,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(812,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(813,writer);break;
    // The weapon-armor free run starts at 814, right after the character HIGH_7 value 813.
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(814,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(815,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(816,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(817,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(818,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(819,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(820,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(821,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(822,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(823,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(824,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(825,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(826,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(827,writer);break;
    // The mix free run starts at 828, right after the weapon-armor HIGH_7 value 827, and ends at
    // 841.
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(828,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(829,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(830,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(831,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(832,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(833,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(834,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(835,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(836,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(837,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(838,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(839,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(840,writer);break;
    case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(841,writer);break;
    // Any value without a case lands here, including an integer cast to `GIFT_TYPE` that no member
    // names. The field 3 header has already been written by the time this runs.
    default: ProtoWriter.ThrowEnumException(writer,giftType);break;
   }
  }
  // Field 4 is written as a varint with tag byte 32 and omitted when 0. Fields 5 to 9 below use
  // the same skip-when-zero rule, with tag bytes 40, 48, 56, 64 and 72.
  if((giftObjectId=obj.gift_object_id) != 0) {ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);ProtoWriter.WriteInt32(giftObjectId,writer);}
  // Field 5 is written only when the amount is non-zero. A reader cannot tell an explicit 0 from
  // an absent field.
  if((giftAmount=obj.gift_amount) != 0) {ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);ProtoWriter.WriteInt32(giftAmount,writer);}
  if((giftLevel=obj.gift_level) != 0) {ProtoWriter.WriteFieldHeader(6,WireType.Variant,writer);ProtoWriter.WriteInt32(giftLevel,writer);}
  if((giftReinforce=obj.gift_reinforce) != 0) {ProtoWriter.WriteFieldHeader(7,WireType.Variant,writer);ProtoWriter.WriteInt32(giftReinforce,writer);}
  if((giftAwaken=obj.gift_awaken) != 0) {ProtoWriter.WriteFieldHeader(8,WireType.Variant,writer);ProtoWriter.WriteInt32(giftAwaken,writer);}
  // Field 9 is the last varint field. Keeping the writes in ascending field order matches what
  // protobuf serializers normally emit, though readers accept any order.
  if((giftAlltake=obj.gift_alltake) != 0) {ProtoWriter.WriteFieldHeader(9,WireType.Variant,writer);ProtoWriter.WriteInt32(giftAlltake,writer);}
  // Field 10 is length-delimited with tag byte (10 << 3) | 2 = 82. `WriteString` emits the UTF-8
  // byte length as a varint, then the bytes. Null and "" are both left out, so a reader gets the
  // same value back for either.
  if((iconName=obj.icon_name) != null && iconName != "") {ProtoWriter.WriteFieldHeader(10,WireType.String,writer);ProtoWriter.WriteString(iconName,writer);}
  // Runs after all known fields, so any unknown fields kept on the object are written behind field
  // 10. This call takes an `IExtensible`, so `lego.ATTENDANCE_INFO` has to implement that
  // interface for the method to compile.
  ProtoWriter.AppendExtensionData(obj,writer);
 }
}
