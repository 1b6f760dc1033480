#pragma warning disable 1591
#pragma warning disable 612, 618

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Static, so it touches no model instance state; the caller supplies a writer already
		/// positioned where this message's fields belong. obj is dereferenced on the next line
		/// without a null test, so a null obj ends in a NullReferenceException and not in an empty
		/// message.
		/// </summary>
		private static void Write(global::lego.FAME_POINT_SHOP obj, global::ProtoBuf.ProtoWriter writer)
		{
			// The test is exact type equality, not assignability, so an instance of any derived
			// type is refused through ThrowUnexpectedSubtype before a single byte is written. The
			// casts to object make GetType bind to System.Object's method.
			if(((object)obj).GetType() != typeof(global::lego.FAME_POINT_SHOP)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.FAME_POINT_SHOP), ((object)obj).GetType());
		
			// Each member is read once into a local, so the default test and the write see the
			// same value. Field 1 is an int32 sent as a varint, and a value of exactly 0 is
			// skipped, so a zero id puts no field 1 bytes in the stream at all.
			int tmp1 = obj.point_shop_id;
			if(tmp1 != 0)
			{
				// The header packs the field number and wire type into one tag: (1 << 3) | 0 gives
				// the byte 0x08 for field 1 as a Variant.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// A Variant int32 is a protobuf varint of 7 bits per byte, low bits first: 300
				// becomes 0xAC 0x02, while any negative value is sign-extended to 64 bits and
				// takes ten bytes.
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
			}
			// The category is compared with SHOP_GACHA, not with 0, so SHOP_GACHA is the constant
			// treated as the default here, and an object with that category emits no field 2.
			lego.SHOP_CATEGORY tmp2 = obj.point_shop_category;
			if(tmp2 != lego.SHOP_CATEGORY.SHOP_GACHA)
			{
				// Field 2's tag byte is (2 << 3) | 0 = 0x10. The header goes out before the switch
				// picks the value, so it is already in the writer if the default branch throws.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				// The switch maps each constant by name to a fixed wire number instead of casting
				// the enum, so the numbers on the wire are the ones listed here whatever integers
				// the C# enum assigns to its members. Example: SHOP_ELEMENTAL is written as the
				// varint 10.
				switch(tmp2)
				{
					case lego.SHOP_CATEGORY.SHOP_GACHA:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					// Categories run from 1 to 15 without gaps, in the order the cases appear, and
					// each fits in a single varint byte.
					case lego.SHOP_CATEGORY.SHOP_SILVER:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_INK:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_POTION:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_LUNA:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_INFINITY_TICKET:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_FORCE_TICKET:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_ELEMENT_STORAGE_EXTENSION:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_EQ_GACHA:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_ELEMENTAL:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_MIX_GACHA:
						global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_SCROLL:
						global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_ETC:
						global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_CHARACTER:
						global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
						break;
					case lego.SHOP_CATEGORY.SHOP_EQUIPMENT:
						global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
						break;
					// A new SHOP_CATEGORY constant needs its own case with its own number, or it
					// lands in this default branch.
					default:
						// Any value matching no case, such as an integer cast to SHOP_CATEGORY
						// that has no named constant, reaches ThrowEnumException, which raises an
						// exception, so no number is ever guessed for an unmapped category.
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp2);
						break;
				}
			}
			// Field 3 carries the gift type and is skipped for GIFT_TYPE_NONE, the constant the
			// table below maps to wire value 0.
			lego.GIFT_TYPE tmp3 = obj.point_shop_type;
			if(tmp3 != lego.GIFT_TYPE.GIFT_TYPE_NONE)
			{
				// Field 3's tag byte is (3 << 3) | 0 = 0x18.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				// The wire numbers fall into blocks: 0 to 12, then 101 to 124, 200 to 206, 300 to
				// 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. Numbers
				// between blocks, such as 13 or 125, are never produced. Values above 127 need two
				// varint bytes: 841 is written as 0xC9 0x06.
				switch(tmp3)
				{
					case lego.GIFT_TYPE.GIFT_TYPE_NONE:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_LUNA:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_SILVER:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_FP:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_INK:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT:
						global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ELEMENT:
						global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION:
						global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT:
						global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ALL:
						global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_S:
						global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_SG:
						global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL:
						// Example: GIFT_TYPE_CHA_GACHA_NORMAL is written as 101, the single varint
						// byte 0x65.
						global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM:
						global::ProtoBuf.ProtoWriter.WriteInt32(102, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(103, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(104, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(105, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(106, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL:
						global::ProtoBuf.ProtoWriter.WriteInt32(107, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM:
						global::ProtoBuf.ProtoWriter.WriteInt32(108, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(109, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(111, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(112, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(113, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(114, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1:
						global::ProtoBuf.ProtoWriter.WriteInt32(115, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(116, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1:
						global::ProtoBuf.ProtoWriter.WriteInt32(117, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5:
						// The ACCESSORY_GACHA_PRE constants continue the 101 block up to 124,
						// apart from the ACCESSORY_GACHA block that starts at 600.
						global::ProtoBuf.ProtoWriter.WriteInt32(118, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1:
						global::ProtoBuf.ProtoWriter.WriteInt32(119, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(121, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(122, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(123, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(124, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6:
						// The 200 block holds only MIX_GACHA constants, up to 206, and its
						// suffixes follow their own order, so a number can't be found by its
						// position in a sibling block.
						global::ProtoBuf.ProtoWriter.WriteInt32(200, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(201, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(202, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(203, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(204, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(205, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(206, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2:
						// In the 300 block the suffix order is BA_2 to BA_6, BA_1_3, BA_2_4,
						// BA_2_5, BA_3_6, BAS_4_6, BA_1_4, BA_3_4, BA_4_5, then A_5, A_6, S_5,
						// S_6, giving 300 to 316.
						global::ProtoBuf.ProtoWriter.WriteInt32(300, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(301, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(302, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(303, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(304, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(305, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(306, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(307, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(308, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(309, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(310, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(311, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(312, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(313, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(314, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(315, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(316, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2:
						// The 400 block keeps that order up to BA_4_5 = 412 but then puts S_5 and
						// S_6 at 413 and 414 and A_5 and A_6 at 415 and 416, the reverse of the
						// 300 block.
						global::ProtoBuf.ProtoWriter.WriteInt32(400, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(401, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(402, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(403, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(404, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(405, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(406, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(407, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(408, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(409, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(410, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(411, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(412, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(413, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(414, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(415, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(416, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2:
						// The 500 block goes back to the 300 block's order: A_5 = 513, A_6 = 514,
						// S_5 = 515, S_6 = 516.
						global::ProtoBuf.ProtoWriter.WriteInt32(500, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(501, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(502, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(503, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(504, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(505, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(506, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(507, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(508, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(509, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(510, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(511, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(512, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(513, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(514, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(515, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(516, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2:
						// The 600 block also puts A before S, with A_5 = 613 and S_5 = 615.
						global::ProtoBuf.ProtoWriter.WriteInt32(600, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(601, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(602, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(603, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(604, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(605, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(606, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(607, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(608, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(609, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(610, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(611, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(612, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(613, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(614, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(615, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(616, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2:
						// The 700 block follows the 400 block's order instead, S before A: S_5 =
						// 713, A_5 = 715.
						global::ProtoBuf.ProtoWriter.WriteInt32(700, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(701, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(702, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(703, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(704, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(705, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(706, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(707, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(708, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(709, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(710, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(711, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(712, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(713, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(714, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(715, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(716, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1:
						// The 800 block is one run of 42 numbers: seven LOW then seven HIGH
						// constants for each of CHARACTER, WEAPON_ARMOR and MIX, so the three
						// groups of fourteen start at 800, 814 and 828.
						global::ProtoBuf.ProtoWriter.WriteInt32(800, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(801, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(802, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(803, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(804, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(805, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(806, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1:
						global::ProtoBuf.ProtoWriter.WriteInt32(807, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(808, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(809, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(810, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(811, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(812, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(813, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1:
						// WEAPON_ARMOR_FREE_GACHA LOW_1 to LOW_7 are 814 to 820, and HIGH_1 to
						// HIGH_7 are 821 to 827.
						global::ProtoBuf.ProtoWriter.WriteInt32(814, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(815, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(816, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(817, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(818, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(819, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(820, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1:
						global::ProtoBuf.ProtoWriter.WriteInt32(821, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(822, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(823, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(824, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(825, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(826, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(827, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1:
						// The MIX group ends the table with HIGH_7 at 841; a new GIFT_TYPE
						// constant needs its own case and its own number here, or it falls to the
						// default branch.
						global::ProtoBuf.ProtoWriter.WriteInt32(828, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(829, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(830, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(831, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(832, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(833, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(834, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1:
						global::ProtoBuf.ProtoWriter.WriteInt32(835, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2:
						global::ProtoBuf.ProtoWriter.WriteInt32(836, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3:
						global::ProtoBuf.ProtoWriter.WriteInt32(837, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4:
						global::ProtoBuf.ProtoWriter.WriteInt32(838, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5:
						global::ProtoBuf.ProtoWriter.WriteInt32(839, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6:
						global::ProtoBuf.ProtoWriter.WriteInt32(840, writer);
						break;
					case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7:
						global::ProtoBuf.ProtoWriter.WriteInt32(841, writer);
						break;
					default:
						// As with the category, any GIFT_TYPE value without a case, including one
						// cast from an integer, raises through ThrowEnumException after field 3's
						// header has already been written.
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp3);
						break;
				}
			}
			// Strings are skipped when null or empty, so the stream has no bytes for either and
			// the two can't be told apart in it. Field 4 uses the length-delimited wire type, tag
			// (4 << 3) | 2 = 0x22.
			string tmp4 = obj.point_shop_icon;
			if(tmp4 != null && tmp4 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				// WriteString emits the UTF-8 byte length as a varint and then the bytes, so the
				// prefix counts bytes, not characters: four characters that each take two UTF-8
				// bytes get the prefix 8.
				global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
			}
			// Field 5 follows the same null-or-empty rule, with tag byte 0x2A.
			string tmp5 = obj.point_shop_locale;
			if(tmp5 != null && tmp5 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp5, writer);
			}
			// Field 6 likewise, with tag byte 0x32; it is written after field 5 so the numbers
			// stay ascending through the whole message.
			string tmp6 = obj.point_shop_text_locale;
			if(tmp6 != null && tmp6 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp6, writer);
			}
			// Fields 7, 8 and 9 use the same zero-skip rule as field 1, so a count, limit or price
			// of 0 produces no bytes. Field 7's tag byte is 0x38.
			int tmp7 = obj.point_shop_cnt;
			if(tmp7 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
			}
			// Field 8's tag byte is 0x40. Only exactly 0 is skipped, so a negative limit is still
			// written, as a ten-byte varint.
			int tmp8 = obj.point_shop_limit;
			if(tmp8 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
			}
			// Field 9's tag byte is (9 << 3) | 0 = 0x48; a price of 1000 then goes out as 0xE8
			// 0x07.
			int tmp9 = obj.point_shop_price;
			if(tmp9 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, writer);
			}
			// Field 10 is a plain string, not an enum, so any text passes with no table check, and
			// only null or empty is dropped. Its tag still fits one byte: (10 << 3) | 2 = 0x52.
			string tmp10 = obj.point_shop_sell_type;
			if(tmp10 != null && tmp10 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(tmp10, writer);
			}
			// Field 11, tag (11 << 3) | 0 = 0x58, is the last known field and is skipped at 0 like
			// the other ints.
			int tmp11 = obj.point_shop_item_id;
			if(tmp11 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, writer);
			}
			// Whatever extension bytes obj holds are appended as they are after field 11, so they
			// always follow the known fields in the output. The call compiles only because obj can
			// be passed as protobuf-net's IExtensible.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
}

#pragma warning restore 1591
#pragma warning restore 612, 618
