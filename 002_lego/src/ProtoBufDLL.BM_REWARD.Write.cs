/*
 * Serializes one lego.BM_REWARD into protobuf wire format through a ProtoWriter supplied by the
 * caller. The method first refuses any runtime type other than BM_REWARD. It then copies each of
 * the five members into a local and, only when that local is non-zero, writes a field header
 * followed by the value as a varint. The gift type is not cast to a number but goes through an
 * explicit table from enum member to wire number. The writer is the only state the steps share,
 * and every header must be followed at once by its value, which keeps the output readable as a
 * sequence of fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Precompiled type model: the serializer for lego.BM_REWARD is written out by hand here rather
/// than built by reflection. The field numbers and enum wire numbers below are the wire contract,
/// so both ends must agree on them.
/// </summary>
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Emits fields in ascending field-number order (1 to 5), then any extension data. A value of
	/// zero is left out, so a reader gets the default for that field, and a zero cannot be told
	/// apart from an absent field.
	/// </summary>
	private static void Write(lego.BM_REWARD obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted. A derived instance would lose its extra members,
		// because this writer knows only the five fields of BM_REWARD, so it is rejected instead.
		if (obj.GetType() != typeof(lego.BM_REWARD)) {
			// If this call throws, nothing has been written to the writer yet, so a rejected
			// object leaves no partial output behind, unlike the gift type failure further down.
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.BM_REWARD), obj.GetType());
		}
		// Each member is read exactly once into a local, and both the zero test and the write use
		// that copy, so the two can never see different values.
		int month = obj.month;
		// Example: month 3 encodes as the bytes 08 03. 08 is the header (field 1 << 3 | wire type
		// 0). A negative value is still written and takes ten bytes, because int32 varints are
		// sign-extended to 64 bits.
		if (month != 0) {
			// Field 1 with wire type Variant gives the single header byte 08. Any field number up
			// to 15 keeps the header to one byte, and that holds for all five fields written here.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteInt32 emits the value as a varint, seven bits per byte with the high bit
			// marking continuation. Example: month 300 is 0x12C. Its low seven bits 0x2C with the
			// high bit set make AC, and the remaining 2 makes 02, so the whole field is 08 AC 02.
			ProtoWriter.WriteInt32(month, writer);
		}
		// shop_id follows the same steps as month, but under field 2, whose header byte is 10.
		int shop_id = obj.shop_id;
		// The test is against zero only, so a negative shop_id is non-zero and is still written.
		if (shop_id != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Example: shop_id 150 needs eight bits, so it spills into a second varint byte and
			// the field becomes 10 96 01.
			ProtoWriter.WriteInt32(shop_id, writer);
		}
		// The enum is copied once like the int fields, and the switch below keys on this copy, so
		// the value tested against zero is the same one that gets mapped.
		lego.GIFT_TYPE type = obj.type;
		// This compares the enum's underlying value to zero. A member whose underlying value is
		// zero is omitted here, just like the int fields, and never reaches the switch.
		if (type != 0) {
			// The header goes out before the value has been checked. If the value is unknown, the
			// throw below happens with this header already in the writer, so the output of a
			// failed call is incomplete.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			// Each member maps explicitly to its wire number, so the wire value does not follow
			// from the enum's own numbering or its order. For example, SeassonBox writes 516 and
			// SeassonBoxCrit writes 600. Adding a member to GIFT_TYPE needs a case here, or
			// serializing it throws. Example: GIFT_TYPE.Funwaru_Upgrade_crit writes 841, which is
			// the varint bytes C9 06 after header byte 18.
			switch (type) {
			// This case writes 0, but it can only run when GIFT_TYPE_NONE has a non-zero
			// underlying value, because the enclosing test skips a zero value before the switch is
			// reached.
			case lego.GIFT_TYPE.GIFT_TYPE_NONE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			// Wire numbers 1 to 12 are below 128, so each of these first cases costs a single
			// value byte. For example, GIFT_TYPE_LUNA becomes 18 01: the header, then the value.
			case lego.GIFT_TYPE.GIFT_TYPE_LUNA:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_SILVER:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_FP:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_INK:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT:
				ProtoWriter.WriteInt32(6, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ELEMENT:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION:
				ProtoWriter.WriteInt32(8, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT:
				ProtoWriter.WriteInt32(9, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ALL:
				ProtoWriter.WriteInt32(10, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_S:
				ProtoWriter.WriteInt32(11, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_SG:
				ProtoWriter.WriteInt32(12, writer);
				break;
			// The wire numbers jump from 12 to 101 here. No case writes any number from 13 to 100,
			// so a reader never receives those values from this method.
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL:
				ProtoWriter.WriteInt32(101, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM:
				ProtoWriter.WriteInt32(102, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3:
				ProtoWriter.WriteInt32(103, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4:
				ProtoWriter.WriteInt32(104, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5:
				ProtoWriter.WriteInt32(105, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6:
				ProtoWriter.WriteInt32(106, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL:
				ProtoWriter.WriteInt32(107, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM:
				ProtoWriter.WriteInt32(108, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2:
				ProtoWriter.WriteInt32(109, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3:
				ProtoWriter.WriteInt32(110, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4:
				ProtoWriter.WriteInt32(111, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5:
				ProtoWriter.WriteInt32(112, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4:
				ProtoWriter.WriteInt32(113, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6:
				ProtoWriter.WriteInt32(114, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1:
				ProtoWriter.WriteInt32(115, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2:
				ProtoWriter.WriteInt32(116, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1:
				ProtoWriter.WriteInt32(117, writer);
				break;
			// The accessory entries 118 to 124 continue the block that starts at 101 without a
			// gap. The next group starts at 200.
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5:
				ProtoWriter.WriteInt32(118, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1:
				ProtoWriter.WriteInt32(119, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2:
				ProtoWriter.WriteInt32(120, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3:
				ProtoWriter.WriteInt32(121, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4:
				ProtoWriter.WriteInt32(122, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5:
				ProtoWriter.WriteInt32(123, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6:
				ProtoWriter.WriteInt32(124, writer);
				break;
			// From here on every wire number is 128 or more and takes two varint bytes. Example:
			// 200 is 0xC8, which gives C8 01, so the whole field with its header 18 occupies three
			// bytes.
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6:
				ProtoWriter.WriteInt32(200, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5:
				ProtoWriter.WriteInt32(201, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6:
				ProtoWriter.WriteInt32(202, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6:
				ProtoWriter.WriteInt32(203, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4:
				ProtoWriter.WriteInt32(204, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4:
				ProtoWriter.WriteInt32(205, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5:
				ProtoWriter.WriteInt32(206, writer);
				break;
			// Each later family starts at a round hundred: 300 here, then 400, 500, 600 and 700.
			// Within a family the members run consecutively, ending at 316, 416, 516, 616 and 716.
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2:
				ProtoWriter.WriteInt32(300, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3:
				ProtoWriter.WriteInt32(301, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4:
				ProtoWriter.WriteInt32(302, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5:
				ProtoWriter.WriteInt32(303, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6:
				ProtoWriter.WriteInt32(304, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3:
				ProtoWriter.WriteInt32(305, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4:
				ProtoWriter.WriteInt32(306, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5:
				ProtoWriter.WriteInt32(307, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6:
				ProtoWriter.WriteInt32(308, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6:
				ProtoWriter.WriteInt32(309, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4:
				ProtoWriter.WriteInt32(310, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4:
				ProtoWriter.WriteInt32(311, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5:
				ProtoWriter.WriteInt32(312, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5:
				ProtoWriter.WriteInt32(313, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6:
				ProtoWriter.WriteInt32(314, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5:
				ProtoWriter.WriteInt32(315, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6:
				ProtoWriter.WriteInt32(316, writer);
				break;
			// The weapon block does not copy the order of the character block. Here S_5 and S_6
			// take 413 and 414, before A_5 and A_6 at 415 and 416. The offset of a member inside a
			// family therefore cannot be worked out from its name.
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2:
				ProtoWriter.WriteInt32(400, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3:
				ProtoWriter.WriteInt32(401, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4:
				ProtoWriter.WriteInt32(402, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5:
				ProtoWriter.WriteInt32(403, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6:
				ProtoWriter.WriteInt32(404, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3:
				ProtoWriter.WriteInt32(405, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4:
				ProtoWriter.WriteInt32(406, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5:
				ProtoWriter.WriteInt32(407, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6:
				ProtoWriter.WriteInt32(408, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6:
				ProtoWriter.WriteInt32(409, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4:
				ProtoWriter.WriteInt32(410, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4:
				ProtoWriter.WriteInt32(411, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5:
				ProtoWriter.WriteInt32(412, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5:
				ProtoWriter.WriteInt32(413, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6:
				ProtoWriter.WriteInt32(414, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5:
				ProtoWriter.WriteInt32(415, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6:
				ProtoWriter.WriteInt32(416, writer);
				break;
			// The armor block puts A_5 and A_6 at 513 and 514, before S_5 and S_6, as the 300 and
			// 600 blocks do. The 400 and 700 blocks reverse that order.
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2:
				ProtoWriter.WriteInt32(500, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3:
				ProtoWriter.WriteInt32(501, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4:
				ProtoWriter.WriteInt32(502, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5:
				ProtoWriter.WriteInt32(503, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6:
				ProtoWriter.WriteInt32(504, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3:
				ProtoWriter.WriteInt32(505, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4:
				ProtoWriter.WriteInt32(506, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5:
				ProtoWriter.WriteInt32(507, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6:
				ProtoWriter.WriteInt32(508, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6:
				ProtoWriter.WriteInt32(509, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4:
				ProtoWriter.WriteInt32(510, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4:
				ProtoWriter.WriteInt32(511, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5:
				ProtoWriter.WriteInt32(512, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5:
				ProtoWriter.WriteInt32(513, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6:
				ProtoWriter.WriteInt32(514, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5:
				ProtoWriter.WriteInt32(515, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6:
				ProtoWriter.WriteInt32(516, writer);
				break;
			// The accessory block runs from 600 to 616. Nothing in this switch writes 617 to 699.
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2:
				ProtoWriter.WriteInt32(600, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3:
				ProtoWriter.WriteInt32(601, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4:
				ProtoWriter.WriteInt32(602, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5:
				ProtoWriter.WriteInt32(603, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6:
				ProtoWriter.WriteInt32(604, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3:
				ProtoWriter.WriteInt32(605, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4:
				ProtoWriter.WriteInt32(606, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5:
				ProtoWriter.WriteInt32(607, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6:
				ProtoWriter.WriteInt32(608, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6:
				ProtoWriter.WriteInt32(609, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4:
				ProtoWriter.WriteInt32(610, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4:
				ProtoWriter.WriteInt32(611, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5:
				ProtoWriter.WriteInt32(612, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5:
				ProtoWriter.WriteInt32(613, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6:
				ProtoWriter.WriteInt32(614, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5:
				ProtoWriter.WriteInt32(615, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6:
				ProtoWriter.WriteInt32(616, writer);
				break;
			// Every case in this switch writes a different number, and a reader relies on that to
			// map each number back to a single member. Reusing a number for another member would
			// make the two indistinguishable once written.
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2:
				ProtoWriter.WriteInt32(700, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3:
				ProtoWriter.WriteInt32(701, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4:
				ProtoWriter.WriteInt32(702, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5:
				ProtoWriter.WriteInt32(703, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6:
				ProtoWriter.WriteInt32(704, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3:
				ProtoWriter.WriteInt32(705, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4:
				ProtoWriter.WriteInt32(706, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5:
				ProtoWriter.WriteInt32(707, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6:
				ProtoWriter.WriteInt32(708, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6:
				ProtoWriter.WriteInt32(709, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4:
				ProtoWriter.WriteInt32(710, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4:
				ProtoWriter.WriteInt32(711, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5:
				ProtoWriter.WriteInt32(712, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5:
				ProtoWriter.WriteInt32(713, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6:
				ProtoWriter.WriteInt32(714, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5:
				ProtoWriter.WriteInt32(715, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6:
				ProtoWriter.WriteInt32(716, writer);
				break;
			// The free entries fill 800 to 841 with no gaps. Each of the three families has seven
			// LOW and seven HIGH members, so each takes fourteen numbers, 42 in all.
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1:
				ProtoWriter.WriteInt32(800, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2:
				ProtoWriter.WriteInt32(801, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3:
				ProtoWriter.WriteInt32(802, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4:
				ProtoWriter.WriteInt32(803, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5:
				ProtoWriter.WriteInt32(804, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6:
				ProtoWriter.WriteInt32(805, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7:
				ProtoWriter.WriteInt32(806, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1:
				ProtoWriter.WriteInt32(807, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2:
				ProtoWriter.WriteInt32(808, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3:
				ProtoWriter.WriteInt32(809, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4:
				ProtoWriter.WriteInt32(810, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5:
				ProtoWriter.WriteInt32(811, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6:
				ProtoWriter.WriteInt32(812, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7:
				ProtoWriter.WriteInt32(813, writer);
				break;
			// The weapon-armor free entries start at 814, which is 800 plus the fourteen character
			// entries.
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1:
				ProtoWriter.WriteInt32(814, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2:
				ProtoWriter.WriteInt32(815, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3:
				ProtoWriter.WriteInt32(816, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4:
				ProtoWriter.WriteInt32(817, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5:
				ProtoWriter.WriteInt32(818, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6:
				ProtoWriter.WriteInt32(819, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7:
				ProtoWriter.WriteInt32(820, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1:
				ProtoWriter.WriteInt32(821, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2:
				ProtoWriter.WriteInt32(822, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3:
				ProtoWriter.WriteInt32(823, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4:
				ProtoWriter.WriteInt32(824, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5:
				ProtoWriter.WriteInt32(825, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6:
				ProtoWriter.WriteInt32(826, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7:
				ProtoWriter.WriteInt32(827, writer);
				break;
			// The mix free entries start at 828, after the two groups of fourteen before them.
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1:
				ProtoWriter.WriteInt32(828, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2:
				ProtoWriter.WriteInt32(829, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3:
				ProtoWriter.WriteInt32(830, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4:
				ProtoWriter.WriteInt32(831, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5:
				ProtoWriter.WriteInt32(832, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6:
				ProtoWriter.WriteInt32(833, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7:
				ProtoWriter.WriteInt32(834, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1:
				ProtoWriter.WriteInt32(835, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2:
				ProtoWriter.WriteInt32(836, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3:
				ProtoWriter.WriteInt32(837, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4:
				ProtoWriter.WriteInt32(838, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5:
				ProtoWriter.WriteInt32(839, writer);
				break;
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6:
				ProtoWriter.WriteInt32(840, writer);
				break;
			// 841 is the highest number this switch writes, so a reader of this field never gets a
			// larger value from this method.
			case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7:
				ProtoWriter.WriteInt32(841, writer);
				break;
			// Any value without a case lands here, including integers cast to GIFT_TYPE that name
			// no member.
			default:
				// This throws, so the break after it is never reached and no value follows the
				// header.
				ProtoWriter.ThrowEnumException(writer, type);
				break;
			}
		}
		// amount and item_id are copied and tested exactly like month, so a zero amount is not
		// sent at all.
		int amount = obj.amount;
		if (amount != 0) {
			// Same zero rule as month, with field 4 (header byte 20).
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			// Example: amount -1 is sign-extended to 64 bits, so its varint is FF FF FF FF FF FF
			// FF FF FF 01. After header 20, the field takes eleven bytes.
			ProtoWriter.WriteInt32(amount, writer);
		}
		int item_id = obj.item_id;
		if (item_id != 0) {
			// Field 5 (header byte 28). The fields are written in number order, but protobuf
			// readers accept them in any order.
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			// Example: item_id 1000 becomes 28 E8 07. 1000 is 0x3E8, whose low seven bits 0x68
			// with the continuation bit give E8, and whose remaining bits give 07.
			ProtoWriter.WriteInt32(item_id, writer);
		}
		// This writes last any fields that an earlier read kept because it did not recognize their
		// numbers. That lets a record pass through this code without losing fields added by a
		// newer schema. Those fields follow field 5 on the wire.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
