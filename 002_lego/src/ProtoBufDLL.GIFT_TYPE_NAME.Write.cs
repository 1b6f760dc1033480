/*
 * Serializes one GIFT_TYPE_NAME into the protobuf wire format through a shared ProtoWriter. The id
 * goes out as field 1 (varint). The kind goes out as field 2, after being translated through a
 * fixed enum-to-code table. The locale text goes out as field 3 (length-delimited), followed by
 * any unknown fields kept from an earlier read. Each declared field is skipped when it holds its
 * default, so an object with id 0, kind GIFT_TYPE_NONE, an empty locale and no extension data
 * produces no bytes. Nothing reaches the writer before the type check passes, and every header is
 * followed directly by its value, because the writer's position is the only thing tying a value to
 * its field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using lego;
	public sealed partial class ProtoBufDLL : TypeModel {
		/// <summary>
		/// Writes the fields in the order 1, 2, 3, then any extension data. Defaults (0, SHOP_BUY,
		/// null or empty text) produce no bytes at all. Example: id 5, kind SHOP_OPEN, no text
		/// gives 08 05 10 01, where 08 is (1 &lt;&lt; 3) | Varint and 10 is (2 &lt;&lt; 3) |
		/// Varint.
		/// </summary>
		private static void Write(GIFT_TYPE_NAME value, ProtoWriter writer) {

			// Only the exact type is accepted, because this writer knows only the three fields
			// below. A subclass's extra fields would be silently lost, so subclasses are rejected.
			// A null value throws NullReferenceException at GetType().
			if(value.GetType() != typeof(GIFT_TYPE_NAME)) ThrowUnexpectedSubtype(typeof(GIFT_TYPE_NAME), value.GetType());

			// Field numbers 1, 2 and 3 are what readers match on. Renumbering any of them breaks
			// messages exchanged with existing peers.
			int fieldNumber = 1;
			// The fieldNumber local is used only for field 1's header, while fields 2 and 3 pass
			// literals, so changing this variable renumbers the id alone. Field 1 with the Varint
			// wire type gives the header byte 08, since (1 << 3) | 0 is 8.
			int giftTypeId = value.gift_type_id;
			// A zero id is omitted, so zero and "not set" look the same to a reader. A negative id
			// is still written and takes ten bytes as a varint.
			if(giftTypeId!=0) {
				// The header must be written immediately before its value; Varint is the wire type
				// for int32.
				ProtoWriter.WriteFieldHeader(fieldNumber, WireType.Variant, writer);
				// WriteInt32 emits a base-128 varint: seven bits per byte, low bits first, with
				// the high bit marking that more bytes follow. Example: for id 300, 300 mod 128 =
				// 44 (2C, sent as AC with the continuation bit), then 300 >> 7 = 2. The whole
				// field is 08 AC 02.
				ProtoWriter.WriteInt32(giftTypeId, writer);
			}
			// The kind is read once into a local so the default test and the switch both see the
			// same value. Only GIFT_TYPE_NONE is left out. Every other member goes through the
			// table, and its code from the table, not the enum's own numeric value, is what
			// appears on the wire.
			GIFT_TYPE giftType = value.gift_type;
			// SHOP_BUY is the kind that maps to code 0, so it is treated as the default and left
			// out, just like a zero id. A reader that finds field 2 absent is expected to take
			// code 0. If a different kind ever maps to 0, this test has to change with it.
			if(giftType!=GIFT_TYPE.GIFT_TYPE_NONE) {
				// The header byte for field 2 with the Varint wire type is 10, since (2 << 3) | 0
				// is 16. It is written before the switch picks a code, so each case only has to
				// supply the value. A kind with code 5 produces 10 05, and one with code 300
				// produces 10 AC 02.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				// Codes are spelled out per member rather than cast from the enum, so the wire
				// value depends only on this table. Each code must stay unique and keep its
				// meaning for existing readers. Codes from 128 up take two varint bytes: 841 is
				// written as C9 06.
				switch (giftType) {
					// Code 0 is the value a protobuf reader takes for an absent varint field,
					// which is why GIFT_TYPE_NONE can be omitted above instead of written.
					case GIFT_TYPE.GIFT_TYPE_NONE: ProtoWriter.WriteInt32((int)0, writer); break;
					// Codes 1 to 12 form the first block. Every code from 1 to 127 fits in one
					// varint byte equal to the code itself, so code 12 is written as 0C and its
					// whole field as 10 0C.
					case GIFT_TYPE.GIFT_TYPE_LUNA: ProtoWriter.WriteInt32((int)1, writer); break;
					case GIFT_TYPE.GIFT_TYPE_SILVER: ProtoWriter.WriteInt32((int)2, writer); break;
					case GIFT_TYPE.GIFT_TYPE_FP: ProtoWriter.WriteInt32((int)3, writer); break;
					case GIFT_TYPE.GIFT_TYPE_INK: ProtoWriter.WriteInt32((int)4, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER: ProtoWriter.WriteInt32((int)5, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQUIPMENT: ProtoWriter.WriteInt32((int)6, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ELEMENT: ProtoWriter.WriteInt32((int)7, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EXP_POTION: ProtoWriter.WriteInt32((int)8, writer); break;
					case GIFT_TYPE.GIFT_TYPE_FAME_POINT: ProtoWriter.WriteInt32((int)9, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ALL: ProtoWriter.WriteInt32((int)10, writer); break;
					case GIFT_TYPE.GIFT_TYPE_S: ProtoWriter.WriteInt32((int)11, writer); break;
					case GIFT_TYPE.GIFT_TYPE_SG: ProtoWriter.WriteInt32((int)12, writer); break;
					// A second block runs from 101 to 124, leaving 13 to 100 unused by this table.
					// It still fits in one byte each, so code 124 is written as 7C.
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL: ProtoWriter.WriteInt32((int)101, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM: ProtoWriter.WriteInt32((int)102, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3: ProtoWriter.WriteInt32((int)103, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4: ProtoWriter.WriteInt32((int)104, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5: ProtoWriter.WriteInt32((int)105, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6: ProtoWriter.WriteInt32((int)106, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL: ProtoWriter.WriteInt32((int)107, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM: ProtoWriter.WriteInt32((int)108, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2: ProtoWriter.WriteInt32((int)109, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3: ProtoWriter.WriteInt32((int)110, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4: ProtoWriter.WriteInt32((int)111, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5: ProtoWriter.WriteInt32((int)112, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4: ProtoWriter.WriteInt32((int)113, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6: ProtoWriter.WriteInt32((int)114, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1: ProtoWriter.WriteInt32((int)115, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2: ProtoWriter.WriteInt32((int)116, writer); break;
					case GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1: ProtoWriter.WriteInt32((int)117, writer); break;
					// These members take 118 to 124 inside the 101 block, not the 600 block their
					// names resemble. The wire code is whatever each case says, not what the name
					// suggests.
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5: ProtoWriter.WriteInt32((int)118, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1: ProtoWriter.WriteInt32((int)119, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2: ProtoWriter.WriteInt32((int)120, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3: ProtoWriter.WriteInt32((int)121, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4: ProtoWriter.WriteInt32((int)122, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5: ProtoWriter.WriteInt32((int)123, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6: ProtoWriter.WriteInt32((int)124, writer); break;
					// From 200 up every code needs two varint bytes. For 200, 200 mod 128 = 72
					// (48, sent as C8), followed by 200 >> 7 = 1. This kind is therefore written
					// as C8 01, and its whole field as 10 C8 01.
					case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6: ProtoWriter.WriteInt32((int)200, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5: ProtoWriter.WriteInt32((int)201, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6: ProtoWriter.WriteInt32((int)202, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6: ProtoWriter.WriteInt32((int)203, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4: ProtoWriter.WriteInt32((int)204, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4: ProtoWriter.WriteInt32((int)205, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5: ProtoWriter.WriteInt32((int)206, writer); break;
					// The 300 block starts here, and code 300 encodes as AC 02. Blocks start at
					// round hundreds and leave gaps, such as 207 to 299. A new member can take the
					// next free number in its block without disturbing any existing code.
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2: ProtoWriter.WriteInt32((int)300, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3: ProtoWriter.WriteInt32((int)301, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4: ProtoWriter.WriteInt32((int)302, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5: ProtoWriter.WriteInt32((int)303, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6: ProtoWriter.WriteInt32((int)304, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3: ProtoWriter.WriteInt32((int)305, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4: ProtoWriter.WriteInt32((int)306, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5: ProtoWriter.WriteInt32((int)307, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6: ProtoWriter.WriteInt32((int)308, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6: ProtoWriter.WriteInt32((int)309, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4: ProtoWriter.WriteInt32((int)310, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4: ProtoWriter.WriteInt32((int)311, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5: ProtoWriter.WriteInt32((int)312, writer); break;
					// In this block the last four cases run A_5, A_6, S_5, S_6. The 400 and 700
					// blocks run them as S then A, so the matching suffix does not share a number
					// across blocks.
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5: ProtoWriter.WriteInt32((int)313, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6: ProtoWriter.WriteInt32((int)314, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5: ProtoWriter.WriteInt32((int)315, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6: ProtoWriter.WriteInt32((int)316, writer); break;
					// The 400 block runs from 400 to 416. Code 400 encodes as 90 03, because 400
					// mod 128 is 16 (10, plus the continuation bit gives 90) and 400 >> 7 is 3.
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2: ProtoWriter.WriteInt32((int)400, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3: ProtoWriter.WriteInt32((int)401, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4: ProtoWriter.WriteInt32((int)402, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5: ProtoWriter.WriteInt32((int)403, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6: ProtoWriter.WriteInt32((int)404, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3: ProtoWriter.WriteInt32((int)405, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4: ProtoWriter.WriteInt32((int)406, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5: ProtoWriter.WriteInt32((int)407, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6: ProtoWriter.WriteInt32((int)408, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6: ProtoWriter.WriteInt32((int)409, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4: ProtoWriter.WriteInt32((int)410, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4: ProtoWriter.WriteInt32((int)411, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5: ProtoWriter.WriteInt32((int)412, writer); break;
					// Here S_5 and S_6 come before A_5 and A_6, the reverse of the 300, 500 and
					// 600 blocks. Copying a neighbouring block's layout when adding cases would
					// assign wrong codes.
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5: ProtoWriter.WriteInt32((int)413, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6: ProtoWriter.WriteInt32((int)414, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5: ProtoWriter.WriteInt32((int)415, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6: ProtoWriter.WriteInt32((int)416, writer); break;
					// The 500 block repeats the 400 block's suffixes up to BA_4_5 at 512, then
					// switches to the A-then-S order for 513 to 516. Code 500 encodes as F4 03
					// (500 mod 128 = 116, 500 >> 7 = 3).
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32((int)500, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32((int)501, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32((int)502, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32((int)503, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32((int)504, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32((int)505, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32((int)506, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32((int)507, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32((int)508, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32((int)509, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32((int)510, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32((int)511, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32((int)512, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5: ProtoWriter.WriteInt32((int)513, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6: ProtoWriter.WriteInt32((int)514, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5: ProtoWriter.WriteInt32((int)515, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6: ProtoWriter.WriteInt32((int)516, writer); break;
					// The 600 block follows the same layout as the 500 block, including A before S
					// at 613 to 616. Code 600 encodes as D8 04.
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2: ProtoWriter.WriteInt32((int)600, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3: ProtoWriter.WriteInt32((int)601, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4: ProtoWriter.WriteInt32((int)602, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5: ProtoWriter.WriteInt32((int)603, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6: ProtoWriter.WriteInt32((int)604, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3: ProtoWriter.WriteInt32((int)605, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4: ProtoWriter.WriteInt32((int)606, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5: ProtoWriter.WriteInt32((int)607, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6: ProtoWriter.WriteInt32((int)608, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6: ProtoWriter.WriteInt32((int)609, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4: ProtoWriter.WriteInt32((int)610, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4: ProtoWriter.WriteInt32((int)611, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5: ProtoWriter.WriteInt32((int)612, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5: ProtoWriter.WriteInt32((int)613, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6: ProtoWriter.WriteInt32((int)614, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5: ProtoWriter.WriteInt32((int)615, writer); break;
					case GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6: ProtoWriter.WriteInt32((int)616, writer); break;
					// The 700 block follows the S-then-A order of the 400 block for 713 to 716.
					// Code 700 encodes as BC 05, from 700 mod 128 = 60 and 700 >> 7 = 5.
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32((int)700, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32((int)701, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32((int)702, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32((int)703, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32((int)704, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32((int)705, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32((int)706, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32((int)707, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32((int)708, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32((int)709, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32((int)710, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32((int)711, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32((int)712, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5: ProtoWriter.WriteInt32((int)713, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6: ProtoWriter.WriteInt32((int)714, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5: ProtoWriter.WriteInt32((int)715, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6: ProtoWriter.WriteInt32((int)716, writer); break;
					// The 800 block is one unbroken run of 42 codes, 800 to 841. It forms three
					// groups of fourteen, each with seven LOW members and then seven HIGH members.
					// Code 800 encodes as A0 06. Every code in the table stays below 16384, the
					// limit for two varint bytes.
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32((int)800, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32((int)801, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32((int)802, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32((int)803, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32((int)804, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32((int)805, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32((int)806, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32((int)807, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32((int)808, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32((int)809, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32((int)810, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32((int)811, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32((int)812, writer); break;
					case GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32((int)813, writer); break;
					// The second group of fourteen starts at 814, directly after 813, with no gap.
					// A member inserted into the first group could not take a new number here
					// without colliding.
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32((int)814, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32((int)815, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32((int)816, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32((int)817, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32((int)818, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32((int)819, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32((int)820, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32((int)821, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32((int)822, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32((int)823, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32((int)824, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32((int)825, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32((int)826, writer); break;
					case GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32((int)827, writer); break;
					// The third group starts at 828, directly after 827. It ends at 841, the
					// highest code the table writes.
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32((int)828, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32((int)829, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32((int)830, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32((int)831, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32((int)832, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32((int)833, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32((int)834, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32((int)835, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32((int)836, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32((int)837, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32((int)838, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32((int)839, writer); break;
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32((int)840, writer); break;
					// 841 is the largest code, so no kind ever needs more than two varint bytes.
					// Any new code kept under 16384 keeps that size.
					case GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32((int)841, writer); break;
					// Any value without a case above, such as an integer cast to GIFT_TYPE, throws
					// here instead of being written. A member added to the enum therefore needs
					// its own case, or serializing it fails. The field header is already written
					// when this throws, so the output is incomplete and should not be used.
					default: ProtoWriter.ThrowEnumException(writer, giftType); break;
				}
			}
			// The locale is read once into a local for both the check and the write. Only null and
			// the empty string are skipped, so a string of spaces is still written in full.
			string giftTypeLocale = value.gift_type_locale;
			// Null and empty strings are both skipped, so a reader cannot tell them apart and will
			// see the field's default.
			if(giftTypeLocale!=null && giftTypeLocale!="") {
				// String is the length-delimited wire type: the header byte is 1A, followed by the
				// UTF-8 byte length and then the bytes.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// The length prefix counts UTF-8 bytes, not characters, so a single "é" gets
				// length 02. Worked example for the whole message: id 5, a kind with code 5 and
				// locale "en" give 08 05 10 05 1A 02 65 6E, eight bytes in field order 1, 2, 3.
				ProtoWriter.WriteString(giftTypeLocale, writer);
			}
			// Writes back the fields this class does not declare that were kept from an earlier
			// read. This lets them survive a read-then-write round trip. They go after the known
			// fields, which protobuf readers accept in any order.
			ProtoWriter.AppendExtensionData(value, writer);
		}
	}
