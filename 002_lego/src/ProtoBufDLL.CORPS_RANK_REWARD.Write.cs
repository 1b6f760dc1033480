/*
 * Encodes one lego.CORPS_RANK_REWARD into the protobuf wire format through a protobuf-net
 * ProtoWriter. It is one part of the partial ProtoBufDLL type model. Control runs straight
 * through: a type check, then one block per field, then a call that appends any unknown fields
 * kept from an earlier read. Integers go out as varints, strings as length-delimited UTF-8, and
 * the rank list as repeated fixed32 floats. The gift type goes out as a varint, but only when its
 * number is one of a fixed set of cases. Nothing is held back locally, so an exception part way
 * leaves dest holding every field already written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes fields 1 to 12 in ascending field-number order. A field left at 0, null or "" is
	/// omitted, so a reader gets its own default back. The field numbers and wire types used here
	/// must match the reader's.
	/// </summary>
	private static void Write(global::lego.CORPS_RANK_REWARD obj, global::ProtoBuf.ProtoWriter dest)
    {
		// Only the exact type is accepted. A derived object could carry fields this writer does
		// not know about, so it is rejected before anything reaches dest.
		if (obj.GetType() != typeof(lego.CORPS_RANK_REWARD)) {
			// Reaching this line means obj's runtime type is something other than exactly
			// lego.CORPS_RANK_REWARD. A null obj never gets here, because calling GetType on it in
			// the test above throws NullReferenceException. Callers must therefore pass a non-null
			// object.
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.CORPS_RANK_REWARD), obj.GetType());
		}

		#region reward_id
		{
			// The property is read once into a local, so the zero test and the value written come
			// from the same read. Every field block below follows this pattern.
			int val2 = obj.reward_id;
			// 0 is skipped. A negative id is still written, and it takes ten varint bytes because
			// int32 is sign-extended.
			if (val2 != default(int))
			{
				// Field 1 with the varint wire type encodes as the single tag byte 08.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// WriteInt32 emits a base-128 varint, seven bits per byte with the low bits first.
				// For a reward_id of 300 the field is 08 AC 02. The low seven bits of 300 are
				// 0x2C, and setting the continuation bit gives AC. The remaining 300 >> 7 = 2
				// gives 02.
				ProtoWriter.WriteInt32(val2, dest);
			}
		}
		#endregion
		#region rank_locale
		{
			// The string is taken exactly as stored, with no trimming. A string of only spaces is
			// therefore not empty and is written.
			string val2 = obj.rank_locale;
			// null and "" both write nothing, so a reader cannot tell them apart. The same rule
			// applies to rank_reward_locale and gift_icon.
			if (val2 != null && val2 != "")
			{
				// Field 2 with the length-delimited wire type is tag (2 << 3) | 2 = 18, which is
				// 12 in hex.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// WriteString writes the UTF-8 byte count as a varint, then the bytes. A
				// 3-character ASCII string costs 1 + 1 + 3 = 5 bytes. A character outside ASCII
				// takes two to four UTF-8 bytes, and a body over 127 bytes needs a two-byte length
				// prefix.
				ProtoWriter.WriteString(val2, dest);
			}
		}
		#endregion
		#region rank_reward_locale
		{
			string val2 = obj.rank_reward_locale;
			if (val2 != null && val2 != "")
			{
				// Field 3 length-delimited is tag (3 << 3) | 2 = 26, or 1A in hex. The value is
				// encoded exactly as for rank_locale, so only this tag byte tells the two strings
				// apart on the wire.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(val2, dest);
			}
		}
		#endregion
		#region rank_list
		// A null list and an empty list both write nothing, so a reader cannot tell them apart.
		// Elements go out in list order, duplicates included.
		if (obj.rank_list != null)
		{
			// The List<float> enumerator throws InvalidOperationException from MoveNext if the
			// list is changed while it is being written.
			List<float>.Enumerator en_ = obj.rank_list.GetEnumerator();
			// The enumerator is a struct held in a local, so each MoveNext advances this same
			// copy. Current is read only after MoveNext has returned true.
			while (en_.MoveNext() != false)
			{
				// Each float gets its own header instead of one packed block. Field 4 with fixed32
				// is a one-byte tag (4 << 3 | 5 = 37), so 3 ranks cost 3 × (1 + 4) = 15 bytes.
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
				// Each float is written as 4 little-endian bytes. NaN and infinities are written
				// unchanged.
				ProtoWriter.WriteSingle(en_.Current, dest);
			}
		}
		#endregion
		#region gift_type
		{
			// The enum is read once into a local. Both the zero test and the switch compare its
			// numeric value, so a value cast from any integer reaches the switch just as a named
			// member does.
			lego.GIFT_TYPE val2 = obj.gift_type;
			// default(GIFT_TYPE) is 0, so a gift type of 0 writes nothing at all, the same as the
			// other zero fields.
			if (val2 != default(global::lego.GIFT_TYPE))
			{
				// The header goes out before the value is checked, so when the default branch
				// throws, dest already holds this field's tag with no value after it.
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				// Each accepted value is written as its own number, so the wire carries the enum's
				// numeric value and renumbering a member changes what readers get. Values up to
				// 127 take one varint byte and larger ones take two: 200 is C8 01, and 841 is C9
				// 06.
				switch (val2)
				{
						case global::lego.GIFT_TYPE.GIFT_TYPE_NONE: // 0
						ProtoWriter.WriteInt32(0, dest);
						break;
						// GIFT_TYPE_LUNA goes out as the two bytes 28 01. The tag is (5 << 3) | 0
						// = 40, or 28 in hex, and 1 fits in a single varint byte.
						case global::lego.GIFT_TYPE.GIFT_TYPE_LUNA: // 1
						ProtoWriter.WriteInt32(1, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_SILVER: // 2
						ProtoWriter.WriteInt32(2, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_FP: // 3
						ProtoWriter.WriteInt32(3, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_INK: // 4
						ProtoWriter.WriteInt32(4, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER: // 5
						ProtoWriter.WriteInt32(5, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT: // 6
						ProtoWriter.WriteInt32(6, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ELEMENT: // 7
						ProtoWriter.WriteInt32(7, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION: // 8
						ProtoWriter.WriteInt32(8, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT: // 9
						ProtoWriter.WriteInt32(9, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ALL: // 10
						ProtoWriter.WriteInt32(10, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_S: // 11
						ProtoWriter.WriteInt32(11, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_SG: // 12
						ProtoWriter.WriteInt32(12, dest);
						break;
						// The named members jump from 12 straight to 101 and end at 124. Numbers
						// 13 to 100 and 125 to 199 match no case, so the next accepted number
						// after 124 is 200.
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL: // 101
						ProtoWriter.WriteInt32(101, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM: // 102
						ProtoWriter.WriteInt32(102, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3: // 103
						ProtoWriter.WriteInt32(103, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4: // 104
						ProtoWriter.WriteInt32(104, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5: // 105
						ProtoWriter.WriteInt32(105, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6: // 106
						ProtoWriter.WriteInt32(106, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL: // 107
						ProtoWriter.WriteInt32(107, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM: // 108
						ProtoWriter.WriteInt32(108, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2: // 109
						ProtoWriter.WriteInt32(109, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3: // 110
						ProtoWriter.WriteInt32(110, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4: // 111
						ProtoWriter.WriteInt32(111, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5: // 112
						ProtoWriter.WriteInt32(112, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4: // 113
						ProtoWriter.WriteInt32(113, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6: // 114
						ProtoWriter.WriteInt32(114, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1: // 115
						ProtoWriter.WriteInt32(115, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2: // 116
						ProtoWriter.WriteInt32(116, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1: // 117
						ProtoWriter.WriteInt32(117, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5: // 118
						ProtoWriter.WriteInt32(118, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1: // 119
						ProtoWriter.WriteInt32(119, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2: // 120
						ProtoWriter.WriteInt32(120, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3: // 121
						ProtoWriter.WriteInt32(121, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4: // 122
						ProtoWriter.WriteInt32(122, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5: // 123
						ProtoWriter.WriteInt32(123, dest);
						break;
						case global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6: // 124
						ProtoWriter.WriteInt32(124, dest);
						break;
						// Values with no named member are accepted only as listed here: 200–206,
						// 300–316, 400–416, 500–516, 600–616, 700–716 and 800–841. A value in a
						// gap, such as 125, 207 or 842, falls to the default branch.
						case (global::lego.GIFT_TYPE)200:
						// The cast makes a number with no named member a valid case label, and the
						// body writes that same number. For 200 the whole field is 28 C8 01,
						// because 200 is over 127 and needs a second varint byte.
						ProtoWriter.WriteInt32(200, dest);
						break;
						case (global::lego.GIFT_TYPE)201:
						ProtoWriter.WriteInt32(201, dest);
						break;
						case (global::lego.GIFT_TYPE)202:
						ProtoWriter.WriteInt32(202, dest);
						break;
						case (global::lego.GIFT_TYPE)203:
						ProtoWriter.WriteInt32(203, dest);
						break;
						case (global::lego.GIFT_TYPE)204:
						ProtoWriter.WriteInt32(204, dest);
						break;
						case (global::lego.GIFT_TYPE)205:
						ProtoWriter.WriteInt32(205, dest);
						break;
						case (global::lego.GIFT_TYPE)206:
						ProtoWriter.WriteInt32(206, dest);
						break;
						case (global::lego.GIFT_TYPE)300:
						// Blocks 300, 400, 500, 600 and 700 each accept 17 numbers, from x00 to
						// x16, while 200 accepts only 7. Nothing here derives these ranges, so
						// widening one means adding its cases one by one.
						ProtoWriter.WriteInt32(300, dest);
						break;
						case (global::lego.GIFT_TYPE)301:
						ProtoWriter.WriteInt32(301, dest);
						break;
						case (global::lego.GIFT_TYPE)302:
						ProtoWriter.WriteInt32(302, dest);
						break;
						case (global::lego.GIFT_TYPE)303:
						ProtoWriter.WriteInt32(303, dest);
						break;
						case (global::lego.GIFT_TYPE)304:
						ProtoWriter.WriteInt32(304, dest);
						break;
						case (global::lego.GIFT_TYPE)305:
						ProtoWriter.WriteInt32(305, dest);
						break;
						case (global::lego.GIFT_TYPE)306:
						ProtoWriter.WriteInt32(306, dest);
						break;
						case (global::lego.GIFT_TYPE)307:
						ProtoWriter.WriteInt32(307, dest);
						break;
						case (global::lego.GIFT_TYPE)308:
						ProtoWriter.WriteInt32(308, dest);
						break;
						case (global::lego.GIFT_TYPE)309:
						ProtoWriter.WriteInt32(309, dest);
						break;
						case (global::lego.GIFT_TYPE)310:
						ProtoWriter.WriteInt32(310, dest);
						break;
						case (global::lego.GIFT_TYPE)311:
						ProtoWriter.WriteInt32(311, dest);
						break;
						case (global::lego.GIFT_TYPE)312:
						ProtoWriter.WriteInt32(312, dest);
						break;
						case (global::lego.GIFT_TYPE)313:
						ProtoWriter.WriteInt32(313, dest);
						break;
						case (global::lego.GIFT_TYPE)314:
						ProtoWriter.WriteInt32(314, dest);
						break;
						case (global::lego.GIFT_TYPE)315:
						ProtoWriter.WriteInt32(315, dest);
						break;
						case (global::lego.GIFT_TYPE)316:
						ProtoWriter.WriteInt32(316, dest);
						break;
						case (global::lego.GIFT_TYPE)400:
						ProtoWriter.WriteInt32(400, dest);
						break;
						case (global::lego.GIFT_TYPE)401:
						ProtoWriter.WriteInt32(401, dest);
						break;
						case (global::lego.GIFT_TYPE)402:
						ProtoWriter.WriteInt32(402, dest);
						break;
						case (global::lego.GIFT_TYPE)403:
						ProtoWriter.WriteInt32(403, dest);
						break;
						case (global::lego.GIFT_TYPE)404:
						ProtoWriter.WriteInt32(404, dest);
						break;
						case (global::lego.GIFT_TYPE)405:
						ProtoWriter.WriteInt32(405, dest);
						break;
						case (global::lego.GIFT_TYPE)406:
						ProtoWriter.WriteInt32(406, dest);
						break;
						case (global::lego.GIFT_TYPE)407:
						ProtoWriter.WriteInt32(407, dest);
						break;
						case (global::lego.GIFT_TYPE)408:
						ProtoWriter.WriteInt32(408, dest);
						break;
						case (global::lego.GIFT_TYPE)409:
						ProtoWriter.WriteInt32(409, dest);
						break;
						case (global::lego.GIFT_TYPE)410:
						ProtoWriter.WriteInt32(410, dest);
						break;
						case (global::lego.GIFT_TYPE)411:
						ProtoWriter.WriteInt32(411, dest);
						break;
						case (global::lego.GIFT_TYPE)412:
						ProtoWriter.WriteInt32(412, dest);
						break;
						case (global::lego.GIFT_TYPE)413:
						ProtoWriter.WriteInt32(413, dest);
						break;
						case (global::lego.GIFT_TYPE)414:
						ProtoWriter.WriteInt32(414, dest);
						break;
						case (global::lego.GIFT_TYPE)415:
						ProtoWriter.WriteInt32(415, dest);
						break;
						case (global::lego.GIFT_TYPE)416:
						ProtoWriter.WriteInt32(416, dest);
						break;
						case (global::lego.GIFT_TYPE)500:
						ProtoWriter.WriteInt32(500, dest);
						break;
						case (global::lego.GIFT_TYPE)501:
						ProtoWriter.WriteInt32(501, dest);
						break;
						case (global::lego.GIFT_TYPE)502:
						ProtoWriter.WriteInt32(502, dest);
						break;
						case (global::lego.GIFT_TYPE)503:
						ProtoWriter.WriteInt32(503, dest);
						break;
						case (global::lego.GIFT_TYPE)504:
						ProtoWriter.WriteInt32(504, dest);
						break;
						case (global::lego.GIFT_TYPE)505:
						ProtoWriter.WriteInt32(505, dest);
						break;
						case (global::lego.GIFT_TYPE)506:
						ProtoWriter.WriteInt32(506, dest);
						break;
						case (global::lego.GIFT_TYPE)507:
						ProtoWriter.WriteInt32(507, dest);
						break;
						case (global::lego.GIFT_TYPE)508:
						ProtoWriter.WriteInt32(508, dest);
						break;
						case (global::lego.GIFT_TYPE)509:
						ProtoWriter.WriteInt32(509, dest);
						break;
						case (global::lego.GIFT_TYPE)510:
						ProtoWriter.WriteInt32(510, dest);
						break;
						case (global::lego.GIFT_TYPE)511:
						ProtoWriter.WriteInt32(511, dest);
						break;
						case (global::lego.GIFT_TYPE)512:
						ProtoWriter.WriteInt32(512, dest);
						break;
						case (global::lego.GIFT_TYPE)513:
						ProtoWriter.WriteInt32(513, dest);
						break;
						case (global::lego.GIFT_TYPE)514:
						ProtoWriter.WriteInt32(514, dest);
						break;
						case (global::lego.GIFT_TYPE)515:
						ProtoWriter.WriteInt32(515, dest);
						break;
						case (global::lego.GIFT_TYPE)516:
						ProtoWriter.WriteInt32(516, dest);
						break;
						case (global::lego.GIFT_TYPE)600:
						ProtoWriter.WriteInt32(600, dest);
						break;
						case (global::lego.GIFT_TYPE)601:
						ProtoWriter.WriteInt32(601, dest);
						break;
						case (global::lego.GIFT_TYPE)602:
						ProtoWriter.WriteInt32(602, dest);
						break;
						case (global::lego.GIFT_TYPE)603:
						ProtoWriter.WriteInt32(603, dest);
						break;
						case (global::lego.GIFT_TYPE)604:
						ProtoWriter.WriteInt32(604, dest);
						break;
						case (global::lego.GIFT_TYPE)605:
						ProtoWriter.WriteInt32(605, dest);
						break;
						case (global::lego.GIFT_TYPE)606:
						ProtoWriter.WriteInt32(606, dest);
						break;
						case (global::lego.GIFT_TYPE)607:
						ProtoWriter.WriteInt32(607, dest);
						break;
						case (global::lego.GIFT_TYPE)608:
						ProtoWriter.WriteInt32(608, dest);
						break;
						case (global::lego.GIFT_TYPE)609:
						ProtoWriter.WriteInt32(609, dest);
						break;
						case (global::lego.GIFT_TYPE)610:
						ProtoWriter.WriteInt32(610, dest);
						break;
						case (global::lego.GIFT_TYPE)611:
						ProtoWriter.WriteInt32(611, dest);
						break;
						case (global::lego.GIFT_TYPE)612:
						ProtoWriter.WriteInt32(612, dest);
						break;
						case (global::lego.GIFT_TYPE)613:
						ProtoWriter.WriteInt32(613, dest);
						break;
						case (global::lego.GIFT_TYPE)614:
						ProtoWriter.WriteInt32(614, dest);
						break;
						case (global::lego.GIFT_TYPE)615:
						ProtoWriter.WriteInt32(615, dest);
						break;
						case (global::lego.GIFT_TYPE)616:
						ProtoWriter.WriteInt32(616, dest);
						break;
						case (global::lego.GIFT_TYPE)700:
						ProtoWriter.WriteInt32(700, dest);
						break;
						case (global::lego.GIFT_TYPE)701:
						ProtoWriter.WriteInt32(701, dest);
						break;
						case (global::lego.GIFT_TYPE)702:
						ProtoWriter.WriteInt32(702, dest);
						break;
						case (global::lego.GIFT_TYPE)703:
						ProtoWriter.WriteInt32(703, dest);
						break;
						case (global::lego.GIFT_TYPE)704:
						ProtoWriter.WriteInt32(704, dest);
						break;
						case (global::lego.GIFT_TYPE)705:
						ProtoWriter.WriteInt32(705, dest);
						break;
						case (global::lego.GIFT_TYPE)706:
						ProtoWriter.WriteInt32(706, dest);
						break;
						case (global::lego.GIFT_TYPE)707:
						ProtoWriter.WriteInt32(707, dest);
						break;
						case (global::lego.GIFT_TYPE)708:
						ProtoWriter.WriteInt32(708, dest);
						break;
						case (global::lego.GIFT_TYPE)709:
						ProtoWriter.WriteInt32(709, dest);
						break;
						case (global::lego.GIFT_TYPE)710:
						ProtoWriter.WriteInt32(710, dest);
						break;
						case (global::lego.GIFT_TYPE)711:
						ProtoWriter.WriteInt32(711, dest);
						break;
						case (global::lego.GIFT_TYPE)712:
						ProtoWriter.WriteInt32(712, dest);
						break;
						case (global::lego.GIFT_TYPE)713:
						ProtoWriter.WriteInt32(713, dest);
						break;
						case (global::lego.GIFT_TYPE)714:
						ProtoWriter.WriteInt32(714, dest);
						break;
						case (global::lego.GIFT_TYPE)715:
						ProtoWriter.WriteInt32(715, dest);
						break;
						case (global::lego.GIFT_TYPE)716:
						ProtoWriter.WriteInt32(716, dest);
						break;
						case (global::lego.GIFT_TYPE)800:
						// The 800 block is the widest, with 42 numbers from 800 to 841. 841 is the
						// largest number this switch writes, and like every accepted number it
						// fits in two varint bytes.
						ProtoWriter.WriteInt32(800, dest);
						break;
						case (global::lego.GIFT_TYPE)801:
						ProtoWriter.WriteInt32(801, dest);
						break;
						case (global::lego.GIFT_TYPE)802:
						ProtoWriter.WriteInt32(802, dest);
						break;
						case (global::lego.GIFT_TYPE)803:
						ProtoWriter.WriteInt32(803, dest);
						break;
						case (global::lego.GIFT_TYPE)804:
						ProtoWriter.WriteInt32(804, dest);
						break;
						case (global::lego.GIFT_TYPE)805:
						ProtoWriter.WriteInt32(805, dest);
						break;
						case (global::lego.GIFT_TYPE)806:
						ProtoWriter.WriteInt32(806, dest);
						break;
						case (global::lego.GIFT_TYPE)807:
						ProtoWriter.WriteInt32(807, dest);
						break;
						case (global::lego.GIFT_TYPE)808:
						ProtoWriter.WriteInt32(808, dest);
						break;
						case (global::lego.GIFT_TYPE)809:
						ProtoWriter.WriteInt32(809, dest);
						break;
						case (global::lego.GIFT_TYPE)810:
						ProtoWriter.WriteInt32(810, dest);
						break;
						case (global::lego.GIFT_TYPE)811:
						ProtoWriter.WriteInt32(811, dest);
						break;
						case (global::lego.GIFT_TYPE)812:
						ProtoWriter.WriteInt32(812, dest);
						break;
						case (global::lego.GIFT_TYPE)813:
						ProtoWriter.WriteInt32(813, dest);
						break;
						case (global::lego.GIFT_TYPE)814:
						ProtoWriter.WriteInt32(814, dest);
						break;
						case (global::lego.GIFT_TYPE)815:
						ProtoWriter.WriteInt32(815, dest);
						break;
						case (global::lego.GIFT_TYPE)816:
						ProtoWriter.WriteInt32(816, dest);
						break;
						case (global::lego.GIFT_TYPE)817:
						ProtoWriter.WriteInt32(817, dest);
						break;
						case (global::lego.GIFT_TYPE)818:
						ProtoWriter.WriteInt32(818, dest);
						break;
						case (global::lego.GIFT_TYPE)819:
						ProtoWriter.WriteInt32(819, dest);
						break;
						case (global::lego.GIFT_TYPE)820:
						ProtoWriter.WriteInt32(820, dest);
						break;
						case (global::lego.GIFT_TYPE)821:
						ProtoWriter.WriteInt32(821, dest);
						break;
						case (global::lego.GIFT_TYPE)822:
						ProtoWriter.WriteInt32(822, dest);
						break;
						case (global::lego.GIFT_TYPE)823:
						ProtoWriter.WriteInt32(823, dest);
						break;
						case (global::lego.GIFT_TYPE)824:
						ProtoWriter.WriteInt32(824, dest);
						break;
						case (global::lego.GIFT_TYPE)825:
						ProtoWriter.WriteInt32(825, dest);
						break;
						case (global::lego.GIFT_TYPE)826:
						ProtoWriter.WriteInt32(826, dest);
						break;
						case (global::lego.GIFT_TYPE)827:
						ProtoWriter.WriteInt32(827, dest);
						break;
						case (global::lego.GIFT_TYPE)828:
						ProtoWriter.WriteInt32(828, dest);
						break;
						case (global::lego.GIFT_TYPE)829:
						ProtoWriter.WriteInt32(829, dest);
						break;
						case (global::lego.GIFT_TYPE)830:
						ProtoWriter.WriteInt32(830, dest);
						break;
						case (global::lego.GIFT_TYPE)831:
						ProtoWriter.WriteInt32(831, dest);
						break;
						case (global::lego.GIFT_TYPE)832:
						ProtoWriter.WriteInt32(832, dest);
						break;
						case (global::lego.GIFT_TYPE)833:
						ProtoWriter.WriteInt32(833, dest);
						break;
						case (global::lego.GIFT_TYPE)834:
						ProtoWriter.WriteInt32(834, dest);
						break;
						case (global::lego.GIFT_TYPE)835:
						ProtoWriter.WriteInt32(835, dest);
						break;
						case (global::lego.GIFT_TYPE)836:
						ProtoWriter.WriteInt32(836, dest);
						break;
						case (global::lego.GIFT_TYPE)837:
						ProtoWriter.WriteInt32(837, dest);
						break;
						case (global::lego.GIFT_TYPE)838:
						ProtoWriter.WriteInt32(838, dest);
						break;
						case (global::lego.GIFT_TYPE)839:
						ProtoWriter.WriteInt32(839, dest);
						break;
						case (global::lego.GIFT_TYPE)840:
						ProtoWriter.WriteInt32(840, dest);
						break;
						case (global::lego.GIFT_TYPE)841:
						ProtoWriter.WriteInt32(841, dest);
						break;
					// Any value not listed above, negatives included, ends here.
					default:
						// ThrowEnumException throws a protobuf-net exception for the value, so
						// control never reaches gift_icon, fields 7 to 12 or the extension data.
						// The caller gets the exception while dest holds fields 1 to 4 and the
						// bare field-5 tag.
						ProtoWriter.ThrowEnumException(dest, val2);
						break;
				}
			}
		}
		#endregion
		#region gift_icon
		{
			string val2 = obj.gift_icon;
			if (val2 != null && val2 != "")
			{
				// Field 6 length-delimited is tag (6 << 3) | 2 = 50, or 32 in hex. The string body
				// is encoded as for rank_locale.
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(val2, dest);
			}
		}
		#endregion
		#region gift_object_id
		{
			// The zero-skip rule from reward_id also applies here and to amount, level, reinforce,
			// awaken and reward_type. A 0 in any of them cannot be told apart from an absent
			// field, and negatives cost ten bytes each.
			int val2 = obj.gift_object_id;
			if (val2 != default(int))
			{
				// Field 7 with the varint type is tag (7 << 3) | 0 = 56, or 38 in hex. Every field
				// number in this method is at most 15, so every tag fits in one byte.
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val2, dest);
			}
		}
		#endregion
		#region gift_amount
		{
			int val2 = obj.gift_amount;
			if (val2 != default(int))
			{
				// Field 8 is tag 40 in hex, so an amount of 5 costs the two bytes 40 05.
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val2, dest);
			}
		}
		#endregion
		#region gift_level
		{
			int val2 = obj.gift_level;
			if (val2 != default(int))
			{
				// Field 9 is tag 48 in hex. A level of 150 is over 127 and costs three bytes: 48
				// 96 01, where 96 carries the low bits 0x16 plus the continuation bit and 01 the
				// rest.
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val2, dest);
			}
		}
		#endregion
		#region gift_reinforce
		{
			int val2 = obj.gift_reinforce;
			if (val2 != default(int))
			{
				// Field 10 is tag (10 << 3) | 0 = 80, or 50 in hex. The same varint rules apply,
				// so values up to 127 cost two bytes in total.
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val2, dest);
			}
		}
		#endregion
		#region gift_awaken
		{
			int val2 = obj.gift_awaken;
			if (val2 != default(int))
			{
				// Field 11 is tag (11 << 3) | 0 = 88, or 58 in hex.
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val2, dest);
			}
		}
		#endregion
		#region reward_type
		{
			int val2 = obj.reward_type;
			if (val2 != default(int))
			{
				// Field 12 is tag (12 << 3) | 0 = 96, or 60 in hex. It is the last known field, so
				// a reward_type of 2 adds 60 02 just before any extension data.
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				// If every field is 0, null or empty and no extension data is held, the encoded
				// message is zero bytes long.
				ProtoWriter.WriteInt32(val2, dest);
			}
		}
		#endregion
		// Unknown fields kept from an earlier read are written after every known field, so they
		// round-trip. The cast requires CORPS_RANK_REWARD to implement IExtensible; if it does
		// not, InvalidCastException is thrown after all known fields are already in dest.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
}
