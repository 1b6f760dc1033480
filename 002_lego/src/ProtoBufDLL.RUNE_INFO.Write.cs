/*
 * Serializes a lego.RUNE_INFO object into protocol buffer wire format by pushing tags and values
 * into a protobuf-net ProtoWriter that the caller supplies. One static method does all the work.
 * It first rejects any object whose runtime type is not exactly RUNE_INFO. It then visits fields 1
 * to 10 in ascending order and writes a field only when it differs from its default. The five enum
 * fields are never cast to numbers: each goes through its own switch, which gives a fixed wire
 * number and throws on any value the table lacks. Extension data held by the object is appended
 * last, and the method keeps no state between calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes the fields in ascending order from 1 to 10, then any extension data. A field is left
	/// out when it holds its default. For ints that is 0, for the string it is null or empty, and
	/// for each enum it is the member named in its guard.
	/// </summary>
	private static void Write(lego.RUNE_INFO obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. This writer knows only RUNE_INFO's ten fields, so a
		// derived object would lose any members it adds. Instead of writing it partly, the method
		// throws.
		if (obj.GetType() != typeof(lego.RUNE_INFO))
		{
			// The check runs before any byte is written, so a rejected object adds nothing to the
			// writer. A null obj never reaches this call, because obj.GetType() in the condition
			// throws NullReferenceException first.
			ThrowUnexpectedSubtype(typeof(lego.RUNE_INFO), obj.GetType());
		}
		// rune_id
		int val = obj.rune_id;
		// Zero is the implicit default and is left out, so a rune_id of 0 looks the same as an
		// unset one.
		if(val != default(int))
		{
			// The tag is (field << 3) | wire type. Field 1 with Varint gives the single byte 0x08.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Int32 is written as a plain varint, not zigzag. For example, 300 becomes 0xAC 0x02.
			// A negative id is sign-extended and always takes 10 bytes.
			ProtoWriter.WriteInt32(val, writer);
		}

		// rune_categorize
		lego.RUNE_CATEGORIZE enumVal = obj.rune_categorize;
		// The field is skipped when it equals RUNE_PROPERTY, and that member is written as 1, not
		// 0. So a missing field 2 must be read back as RUNE_PROPERTY, not as wire value 0. No case
		// below ever writes 0 for this field. Any change to the skip value or the mapping must be
		// matched on the reading side, or category values will shift on a round trip.
		if(enumVal != lego.RUNE_CATEGORIZE.RUNE_A)
		{
			// The header is emitted before the switch runs. An unknown value therefore throws only
			// after field 2's tag is already in the writer. After that exception the output is
			// incomplete and should not be used as a message. The same order applies to fields 3,
			// 6, 7, 8 and 9.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Each member is mapped to a fixed wire number by hand instead of being cast to int.
			// The number on the wire therefore comes from this table, not from the member's value
			// in the C# enum. If a member is added to the enum without a case here, it falls into
			// default and throws.
			switch (enumVal)
			{
				// A value that matches no case stops serialization by throwing, rather than
				// writing an unknown number.
				default:
					// Reaching this line means the value is not RUNE_A, which the guard filters
					// out, and matches none of the case labels below; a number cast into the enum
					// is one way to get here. Default is listed first, but C# tries every case
					// label before falling back to it, so its position changes nothing.
					ProtoWriter.ThrowEnumException(writer, enumVal);
					// C# requires each switch section to end in a jump, and the compiler cannot
					// see that the call above throws, so this break keeps the section legal. The
					// same holds for every default section in this method.
					break;
				case lego.RUNE_CATEGORIZE.RUNE_A:
					ProtoWriter.WriteInt32(1, writer);
					break;
				// RUNE_B comes out as the bytes 10 02: the field 2 tag followed by the one-byte
				// varint 2. Every number in this table is below 128, so field 2 never takes more
				// than two bytes.
				case lego.RUNE_CATEGORIZE.RUNE_B:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case lego.RUNE_CATEGORIZE.RUNE_C:
					ProtoWriter.WriteInt32(3, writer);
					break;
				// Despite its name, RUNE_NONE is not the value this field skips. Only RUNE_A is
				// skipped, so RUNE_NONE is always written, as wire number 4, giving 10 04.
				case lego.RUNE_CATEGORIZE.RUNE_NONE:
					ProtoWriter.WriteInt32(4, writer);
					break;
			}
		}

		// rune_type
		lego.RUNE_TYPE runeTypeVal = obj.rune_type;
		// RUNE_NONE is written as 0, so a missing field 3 matches wire value 0. This differs from
		// field 2.
		if(runeTypeVal != lego.RUNE_TYPE.RUNE_TYPE_NONE)
		{
			// Field 3's tag is (3 << 3) | 0 = 0x18. RUNE_JOB therefore comes out as 18 02, and
			// RUNE_LEVEL, the largest number here at 9, as 18 09; every value fits in one byte.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			switch (runeTypeVal)
			{
				default:
					ProtoWriter.ThrowEnumException(writer, runeTypeVal);
					break;
				case lego.RUNE_TYPE.RUNE_TYPE_NONE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				// RUNE_TYPE has its own numbering, separate from the RUNE_CATEGORIZE table above.
				// Wire number 1 in field 3 means RUNE_PROPERTY, while 1 in field 2 means a
				// RUNE_CATEGORIZE member, so the table must be chosen by field number.
				case lego.RUNE_TYPE.RUNE_PROPERTY:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case lego.RUNE_TYPE.RUNE_JOB:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case lego.RUNE_TYPE.RUNE_SILVER:
					ProtoWriter.WriteInt32(3, writer);
					break;
				// No member writes wire value 4, so the numbers jump from 3 to 5. A reader must
				// not assume the RUNE_TYPE wire values are contiguous.
				case lego.RUNE_TYPE.RUNE_INK:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case lego.RUNE_TYPE.RUNE_REINFORCE:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case lego.RUNE_TYPE.RUNE_GIFT:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case lego.RUNE_TYPE.RUNE_GACHA:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case lego.RUNE_TYPE.RUNE_LEVEL:
					ProtoWriter.WriteInt32(9, writer);
					break;
			}
		}

		// rune_locale
		string strVal = obj.rune_locale;
		// A null string and an empty string are both left out. The two cases cannot be told apart
		// on the wire.
		if(strVal != default(string) && strVal != "")
		{
			// Wire type String is length-delimited. The tag byte is (4 << 3) | 2 = 0x22, followed
			// by the byte length and then the UTF-8 bytes of the text.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			// The length prefix counts UTF-8 bytes, not characters. "ab" is written as 22 02 61
			// 62, while a string with characters outside ASCII gets a length larger than its
			// character count. A string of spaces is not empty, so it is written.
			ProtoWriter.WriteString(strVal, writer);
		}

		// prob
		val = obj.prob;
		// A probability of 0 is left out, just like an unset one. It cannot be told apart on the
		// wire.
		if(val != default(int))
		{
			// Field 5's tag is 0x28. A prob of 50 becomes 28 32, and a prob of 300 needs a
			// two-byte value, 28 AC 02.
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			// Same encoding as rune_id. A negative prob takes 10 bytes.
			ProtoWriter.WriteInt32(val, writer);
		}

		// property_type
		lego.CHARACTER_PROPERTY propertyVal = obj.property_type;
		// PROPERTY_NONE is written as 0, so leaving the field out matches wire value 0.
		if(propertyVal != lego.CHARACTER_PROPERTY.PROPERTY_EMPTY)
		{
			// Field 6's tag is 0x30, so FIRE comes out as 30 04 and MIX as 30 20. Every wire value
			// here is below 128 and fits in one byte.
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			// The wire values are the single powers of two from 1 to 32. Only a value equal to one
			// of the six members below is written. Any other value, such as a bitwise combination
			// that is not declared as a member, falls into default and throws.
			switch (propertyVal)
			{
				default:
					ProtoWriter.ThrowEnumException(writer, propertyVal);
					break;
				case lego.CHARACTER_PROPERTY.PROPERTY_EMPTY:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case lego.CHARACTER_PROPERTY.FOREST:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case lego.CHARACTER_PROPERTY.WATER:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case lego.CHARACTER_PROPERTY.FIRE:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case lego.CHARACTER_PROPERTY.LIGHT:
					ProtoWriter.WriteInt32(8, writer);
					break;
				case lego.CHARACTER_PROPERTY.DARK:
					ProtoWriter.WriteInt32(16, writer);
					break;
				// MIX is a member of its own, with wire value 32. That is not the sum of the five
				// single elements, which would be 31, so a reader that sees 32 must not split it
				// into FOREST, WATER, FIRE, LIGHT and DARK.
				case lego.CHARACTER_PROPERTY.MIX:
					ProtoWriter.WriteInt32(32, writer);
					break;
			}
		}

		// job_type
		lego.JOB_TYPE jobVal = obj.job_type;
		// JOB_NONE is written as 0, so leaving the field out matches the reader's zero default.
		if(jobVal != lego.JOB_TYPE.JOB_NONE)
		{
			// Field 7's tag is 0x38. The numbers written run from 1 to 3 with no gaps: MELEE gives
			// 38 01, RANGE 38 02 and CASTER 38 03.
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			switch (jobVal)
			{
				default:
					ProtoWriter.ThrowEnumException(writer, jobVal);
					break;
				case lego.JOB_TYPE.JOB_NONE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case lego.JOB_TYPE.MELEE:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case lego.JOB_TYPE.RANGE:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case lego.JOB_TYPE.CASTER:
					ProtoWriter.WriteInt32(3, writer);
					break;
			}
		}

		// gacha_type
		lego.GACHA_TYPE gachaVal = obj.gacha_type;
		// GACHA_DEFAULT is written as 0. For this field, a missing value and wire value 0 mean the
		// same thing.
		if(gachaVal != lego.GACHA_TYPE.GACHA_NONE)
		{
			// Field 8's tag is 0x40. The numbers written range from 1 to 8030 in separate bands,
			// so the value takes one byte below 128 and two bytes above it. For example,
			// UNITED_GACHA_NORMAL_1 becomes 40 D0 0F. The low seven bits of 2000 are 0x50, which
			// becomes 0xD0 with the continuation bit set, and the remaining 15 gives 0x0F.
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			switch (gachaVal)
			{
				default:
					ProtoWriter.ThrowEnumException(writer, gachaVal);
					break;
				case lego.GACHA_TYPE.GACHA_NONE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				// NORMAL_1 through PREMIUM_3 take the contiguous numbers 1 to 8, so NORMAL_1 is
				// written as 40 01. The order comes from this table, not from the names: NORMAL_2
				// is 6, after EVENT_PRE_2 at 5.
				case lego.GACHA_TYPE.NORMAL_1:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case lego.GACHA_TYPE.PREMIUM_1:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case lego.GACHA_TYPE.PREMIUM_STRAIGHT:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case lego.GACHA_TYPE.EVENT_PRE_1:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case lego.GACHA_TYPE.EVENT_PRE_2:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case lego.GACHA_TYPE.NORMAL_2:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case lego.GACHA_TYPE.PREMIUM_2:
					ProtoWriter.WriteInt32(7, writer);
					break;
				case lego.GACHA_TYPE.PREMIUM_3:
					ProtoWriter.WriteInt32(8, writer);
					break;
				// Wire values 9 and 10 are never written. The numbers jump from 8 to 11 here.
				case lego.GACHA_TYPE.PREMIUM_NONE_TWO:
					// PREMIUM_NONE_TWO and PREMIUM_INCREASE_HIGH take 11 and 12. Both are still
					// one-byte values, written as 40 0B and 40 0C.
					ProtoWriter.WriteInt32(11, writer);
					break;
				case lego.GACHA_TYPE.PREMIUM_INCREASE_HIGH:
					ProtoWriter.WriteInt32(12, writer);
					break;
				// The member names in this group do not match their wire numbers. GACHA_SERVER_501
				// to GACHA_SERVER_504 are written as 101 to 104. Use this table, not the name, to
				// find the number.
				case lego.GACHA_TYPE.GIFTBOX_1:
					// GIFTBOX_1, GIFTBOX_2, GIFTBOX_EQ_1 and GIFTBOX_ELE_1 take 101 to 104. These
					// are still below 128, so GIFTBOX_1 is written as just two bytes, 40 65, tag
					// and value.
					ProtoWriter.WriteInt32(101, writer);
					break;
				case lego.GACHA_TYPE.GIFTBOX_2:
					ProtoWriter.WriteInt32(102, writer);
					break;
				case lego.GACHA_TYPE.GIFTBOX_EQ_1:
					ProtoWriter.WriteInt32(103, writer);
					break;
				case lego.GACHA_TYPE.GIFTBOX_ELE_1:
					ProtoWriter.WriteInt32(104, writer);
					break;
				case lego.GACHA_TYPE.EQ_NORMAL_1:
					// From here on the wire numbers are larger than 127, so each value takes two
					// varint bytes. For example, 1001 becomes 0xE9 0x07. Every value in this
					// table, up to 8030, fits in two bytes.
					ProtoWriter.WriteInt32(1001, writer);
					break;
				case lego.GACHA_TYPE.EQ_PREMIUM_1:
					ProtoWriter.WriteInt32(1002, writer);
					break;
				case lego.GACHA_TYPE.EQ_PREMIUM_STRAIGHT:
					ProtoWriter.WriteInt32(1003, writer);
					break;
				case lego.GACHA_TYPE.EVENT_EQ_PRE_1:
					ProtoWriter.WriteInt32(1004, writer);
					break;
				case lego.GACHA_TYPE.EVENT_EQ_PRE_2:
					ProtoWriter.WriteInt32(1005, writer);
					break;
				// The band from 1001 to 1029 mixes character, equipment and accessory members in
				// one run. The numbers follow this table's order, so CHA_GACHA_3 to CHA_GACHA_6
				// are 1006 to 1009, while CHA_GACHA_1 and CHA_GACHA_2 come later at 1016 and 1017.
				case lego.GACHA_TYPE.CHA_GACHA_3:
					ProtoWriter.WriteInt32(1006, writer);
					break;
				case lego.GACHA_TYPE.CHA_GACHA_4:
					ProtoWriter.WriteInt32(1007, writer);
					break;
				case lego.GACHA_TYPE.CHA_GACHA_5:
					ProtoWriter.WriteInt32(1008, writer);
					break;
				case lego.GACHA_TYPE.CHA_GACHA_6:
					ProtoWriter.WriteInt32(1009, writer);
					break;
				// EQU_GACHA_2 to EQU_GACHA_5 take 1010 to 1013, while EQU_GACHA_1 is 1018 and
				// EQU_GACHA_6 is 1028. The suffix in a name does not tell where its number falls.
				case lego.GACHA_TYPE.EQU_GACHA_2:
					ProtoWriter.WriteInt32(1010, writer);
					break;
				case lego.GACHA_TYPE.EQU_GACHA_3:
					ProtoWriter.WriteInt32(1011, writer);
					break;
				case lego.GACHA_TYPE.EQU_GACHA_4:
					ProtoWriter.WriteInt32(1012, writer);
					break;
				case lego.GACHA_TYPE.EQU_GACHA_5:
					ProtoWriter.WriteInt32(1013, writer);
					break;
				case lego.GACHA_TYPE.CHA_GACHA_2_4:
					ProtoWriter.WriteInt32(1014, writer);
					break;
				case lego.GACHA_TYPE.CHA_GACHA_3_6:
					ProtoWriter.WriteInt32(1015, writer);
					break;
				case lego.GACHA_TYPE.CHA_GACHA_1:
					ProtoWriter.WriteInt32(1016, writer);
					break;
				case lego.GACHA_TYPE.CHA_GACHA_2:
					ProtoWriter.WriteInt32(1017, writer);
					break;
				case lego.GACHA_TYPE.EQU_GACHA_1:
					ProtoWriter.WriteInt32(1018, writer);
					break;
				// ACCESSORY_GACHA_PRE_1_5 comes before ACCESSORY_GACHA_PRE_1 here, at 1019 against
				// 1020. ACCESSORY_GACHA_PRE_6 does not follow PRE_5 at 1024; it sits at 1029,
				// after EQU_GACHA_6 at 1028.
				case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1_5:
					ProtoWriter.WriteInt32(1019, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1:
					ProtoWriter.WriteInt32(1020, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_2:
					ProtoWriter.WriteInt32(1021, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_3:
					ProtoWriter.WriteInt32(1022, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_4:
					ProtoWriter.WriteInt32(1023, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_5:
					ProtoWriter.WriteInt32(1024, writer);
					break;
				// EQ_NORMAL_2, EQ_PREMIUM_2 and EQ_PREMIUM_3 take 1025 to 1027, far from
				// EQ_NORMAL_1 and EQ_PREMIUM_1 at 1001 and 1002.
				case lego.GACHA_TYPE.EQ_NORMAL_2:
					ProtoWriter.WriteInt32(1025, writer);
					break;
				case lego.GACHA_TYPE.EQ_PREMIUM_2:
					ProtoWriter.WriteInt32(1026, writer);
					break;
				case lego.GACHA_TYPE.EQ_PREMIUM_3:
					ProtoWriter.WriteInt32(1027, writer);
					break;
				case lego.GACHA_TYPE.EQU_GACHA_6:
					ProtoWriter.WriteInt32(1028, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_6:
					ProtoWriter.WriteInt32(1029, writer);
					break;
				// The UNITED members form two runs of four: NORMAL_1 to NORMAL_4 at 2000 to 2003
				// and PREMIUM_1 to PREMIUM_4 at 2010 to 2013. Within each run, the number is the
				// run's start plus the suffix minus one.
				case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_1:
					ProtoWriter.WriteInt32(2000, writer);
					break;
				case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_2:
					ProtoWriter.WriteInt32(2001, writer);
					break;
				case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_3:
					ProtoWriter.WriteInt32(2002, writer);
					break;
				case lego.GACHA_TYPE.UNITED_GACHA_NORMAL_4:
					ProtoWriter.WriteInt32(2003, writer);
					break;
				// The ACHIEVE numbers jump from 2003 to 2010. Values 2004 to 2009 are never
				// written.
				case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_1:
					ProtoWriter.WriteInt32(2010, writer);
					break;
				case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_2:
					ProtoWriter.WriteInt32(2011, writer);
					break;
				case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_3:
					ProtoWriter.WriteInt32(2012, writer);
					break;
				case lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_4:
					ProtoWriter.WriteInt32(2013, writer);
					break;
				// The MIX band from 3000 to 3020 has no gaps. The seven MIX_GACHA members take
				// 3000 to 3006, with MIX_GACHA_BAS_3_6 at 3003 between BA_3_6 and BA_1_4, so the
				// suffixes do not predict the order. MIX_GACHA_BA_1_6 is written as 40 B8 17.
				case lego.GACHA_TYPE.MIX_GACHA_BA_1_6:
					ProtoWriter.WriteInt32(3000, writer);
					break;
				case lego.GACHA_TYPE.MIX_GACHA_BA_2_5:
					ProtoWriter.WriteInt32(3001, writer);
					break;
				case lego.GACHA_TYPE.MIX_GACHA_BA_3_6:
					ProtoWriter.WriteInt32(3002, writer);
					break;
				case lego.GACHA_TYPE.MIX_GACHA_BAS_3_6:
					ProtoWriter.WriteInt32(3003, writer);
					break;
				case lego.GACHA_TYPE.MIX_GACHA_BA_1_4:
					ProtoWriter.WriteInt32(3004, writer);
					break;
				case lego.GACHA_TYPE.MIX_GACHA_BA_3_4:
					ProtoWriter.WriteInt32(3005, writer);
					break;
				case lego.GACHA_TYPE.MIX_GACHA_BA_4_5:
					ProtoWriter.WriteInt32(3006, writer);
					break;
				// The free members follow with no gap. MIX_FREE_GACHA_LOW_n is 3006 + n and
				// MIX_FREE_GACHA_HIGH_n is 3013 + n, so LOW_1 is 3007 and HIGH_7 is 3020, the last
				// number in the band.
				case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_1:
					ProtoWriter.WriteInt32(3007, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_2:
					ProtoWriter.WriteInt32(3008, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_3:
					ProtoWriter.WriteInt32(3009, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_4:
					ProtoWriter.WriteInt32(3010, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_5:
					ProtoWriter.WriteInt32(3011, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_6:
					ProtoWriter.WriteInt32(3012, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_7:
					ProtoWriter.WriteInt32(3013, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_1:
					ProtoWriter.WriteInt32(3014, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_2:
					ProtoWriter.WriteInt32(3015, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_3:
					ProtoWriter.WriteInt32(3016, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_4:
					ProtoWriter.WriteInt32(3017, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_5:
					ProtoWriter.WriteInt32(3018, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_6:
					ProtoWriter.WriteInt32(3019, writer);
					break;
				case lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_7:
					ProtoWriter.WriteInt32(3020, writer);
					break;
				// The CHARACTER band runs from 4000 to 4030 without gaps. The thirteen GACHA_BA
				// and GACHA_BAS members take 4000 to 4012. The free LOW_n members take 4012 + n
				// and the HIGH_n members 4019 + n, and the four S and A members close the band.
				// CHARACTER_GACHA_BA_2 is written as 40 A0 1F.
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_2:
					ProtoWriter.WriteInt32(4000, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_3:
					ProtoWriter.WriteInt32(4001, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_4:
					ProtoWriter.WriteInt32(4002, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_5:
					ProtoWriter.WriteInt32(4003, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_6:
					ProtoWriter.WriteInt32(4004, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_3:
					ProtoWriter.WriteInt32(4005, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_4:
					ProtoWriter.WriteInt32(4006, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_5:
					ProtoWriter.WriteInt32(4007, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_6:
					ProtoWriter.WriteInt32(4008, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BAS_4_6:
					ProtoWriter.WriteInt32(4009, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_4:
					ProtoWriter.WriteInt32(4010, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_4:
					ProtoWriter.WriteInt32(4011, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_BA_4_5:
					ProtoWriter.WriteInt32(4012, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_1:
					ProtoWriter.WriteInt32(4013, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_2:
					ProtoWriter.WriteInt32(4014, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_3:
					ProtoWriter.WriteInt32(4015, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_4:
					ProtoWriter.WriteInt32(4016, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_5:
					ProtoWriter.WriteInt32(4017, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_6:
					ProtoWriter.WriteInt32(4018, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_7:
					ProtoWriter.WriteInt32(4019, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_1:
					ProtoWriter.WriteInt32(4020, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_2:
					ProtoWriter.WriteInt32(4021, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_3:
					ProtoWriter.WriteInt32(4022, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_4:
					ProtoWriter.WriteInt32(4023, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_5:
					ProtoWriter.WriteInt32(4024, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_6:
					ProtoWriter.WriteInt32(4025, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_7:
					ProtoWriter.WriteInt32(4026, writer);
					break;
				// In this band the S members come first, with S_5 and S_6 at 4027 and 4028,
				// followed by A_5 and A_6 at 4029 and 4030. The ARMOR, ACCESSORY and WEAPON_ARMOR
				// bands below put A first, so the order cannot be carried from one band to
				// another.
				case lego.GACHA_TYPE.CHARACTER_GACHA_S_5:
					ProtoWriter.WriteInt32(4027, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_S_6:
					ProtoWriter.WriteInt32(4028, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_A_5:
					ProtoWriter.WriteInt32(4029, writer);
					break;
				case lego.GACHA_TYPE.CHARACTER_GACHA_A_6:
					ProtoWriter.WriteInt32(4030, writer);
					break;
				// Each GACHA_ITEM_ member is written as its name's number minus one. For example,
				// GACHA_ITEM_5001 becomes 5000 and GACHA_ITEM_8031 becomes 8030. The 6xxx, 7xxx
				// and 8xxx groups below keep the same offset.
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_2:
					// The WEAPON band from 5000 to 5016 has no free members. Its first thirteen
					// entries match the CHARACTER band member for member, 1000 higher:
					// CHARACTER_GACHA_BA_3_6 is 4008 and WEAPON_GACHA_BA_3_6 is 5008.
					// WEAPON_GACHA_BA_2 is written as 40 88 27. S_5 and S_6 take 5013 and 5014,
					// and the A members 5015 and 5016.
					ProtoWriter.WriteInt32(5000, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_3:
					ProtoWriter.WriteInt32(5001, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_4:
					ProtoWriter.WriteInt32(5002, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_5:
					ProtoWriter.WriteInt32(5003, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_6:
					ProtoWriter.WriteInt32(5004, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_1_3:
					ProtoWriter.WriteInt32(5005, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_2_4:
					ProtoWriter.WriteInt32(5006, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_2_5:
					ProtoWriter.WriteInt32(5007, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_3_6:
					ProtoWriter.WriteInt32(5008, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BAS_4_6:
					ProtoWriter.WriteInt32(5009, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_1_4:
					ProtoWriter.WriteInt32(5010, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_3_4:
					ProtoWriter.WriteInt32(5011, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_BA_4_5:
					ProtoWriter.WriteInt32(5012, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_S_5:
					ProtoWriter.WriteInt32(5013, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_S_6:
					ProtoWriter.WriteInt32(5014, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_A_5:
					ProtoWriter.WriteInt32(5015, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_GACHA_A_6:
					ProtoWriter.WriteInt32(5016, writer);
					break;
				// ARMOR uses the same first thirteen steps as WEAPON, moved to 6000. It puts A_5
				// and A_6 at 6013 and 6014 before S_5 and S_6 at 6015 and 6016, which is the
				// opposite of WEAPON.
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_2:
					ProtoWriter.WriteInt32(6000, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_3:
					ProtoWriter.WriteInt32(6001, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_4:
					ProtoWriter.WriteInt32(6002, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_5:
					ProtoWriter.WriteInt32(6003, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_6:
					ProtoWriter.WriteInt32(6004, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_1_3:
					ProtoWriter.WriteInt32(6005, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_2_4:
					ProtoWriter.WriteInt32(6006, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_2_5:
					ProtoWriter.WriteInt32(6007, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_3_6:
					ProtoWriter.WriteInt32(6008, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BAS_4_6:
					ProtoWriter.WriteInt32(6009, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_1_4:
					ProtoWriter.WriteInt32(6010, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_3_4:
					ProtoWriter.WriteInt32(6011, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_BA_4_5:
					ProtoWriter.WriteInt32(6012, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_A_5:
					ProtoWriter.WriteInt32(6013, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_A_6:
					ProtoWriter.WriteInt32(6014, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_S_5:
					ProtoWriter.WriteInt32(6015, writer);
					break;
				case lego.GACHA_TYPE.ARMOR_GACHA_S_6:
					ProtoWriter.WriteInt32(6016, writer);
					break;
				// ACCESSORY repeats the ARMOR layout at 7000, including A before S: A_5 is 7013
				// and S_5 is 7015.
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2:
					ProtoWriter.WriteInt32(7000, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3:
					ProtoWriter.WriteInt32(7001, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4:
					ProtoWriter.WriteInt32(7002, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_5:
					ProtoWriter.WriteInt32(7003, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_6:
					ProtoWriter.WriteInt32(7004, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_3:
					ProtoWriter.WriteInt32(7005, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_4:
					ProtoWriter.WriteInt32(7006, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_5:
					ProtoWriter.WriteInt32(7007, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_6:
					ProtoWriter.WriteInt32(7008, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BAS_4_6:
					ProtoWriter.WriteInt32(7009, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_4:
					ProtoWriter.WriteInt32(7010, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_4:
					ProtoWriter.WriteInt32(7011, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4_5:
					ProtoWriter.WriteInt32(7012, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_A_5:
					ProtoWriter.WriteInt32(7013, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_A_6:
					ProtoWriter.WriteInt32(7014, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_S_5:
					ProtoWriter.WriteInt32(7015, writer);
					break;
				case lego.GACHA_TYPE.ACCESSORY_GACHA_S_6:
					ProtoWriter.WriteInt32(7016, writer);
					break;
				// WEAPON_ARMOR has the same shape as the CHARACTER band, moved up by 4000: the BA
				// members take 8000 to 8012, LOW_n is 8012 + n and HIGH_n is 8019 + n. Unlike
				// CHARACTER, its last four put A before S, so A_5 is 8027 and S_5 is 8029.
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2:
					ProtoWriter.WriteInt32(8000, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3:
					ProtoWriter.WriteInt32(8001, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4:
					ProtoWriter.WriteInt32(8002, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_5:
					ProtoWriter.WriteInt32(8003, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_6:
					ProtoWriter.WriteInt32(8004, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_3:
					ProtoWriter.WriteInt32(8005, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_4:
					ProtoWriter.WriteInt32(8006, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_5:
					ProtoWriter.WriteInt32(8007, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_6:
					ProtoWriter.WriteInt32(8008, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BAS_4_6:
					ProtoWriter.WriteInt32(8009, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_4:
					ProtoWriter.WriteInt32(8010, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_4:
					ProtoWriter.WriteInt32(8011, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4_5:
					ProtoWriter.WriteInt32(8012, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_1:
					ProtoWriter.WriteInt32(8013, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_2:
					ProtoWriter.WriteInt32(8014, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_3:
					ProtoWriter.WriteInt32(8015, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_4:
					ProtoWriter.WriteInt32(8016, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_5:
					ProtoWriter.WriteInt32(8017, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_6:
					ProtoWriter.WriteInt32(8018, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_7:
					ProtoWriter.WriteInt32(8019, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_1:
					ProtoWriter.WriteInt32(8020, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_2:
					ProtoWriter.WriteInt32(8021, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_3:
					ProtoWriter.WriteInt32(8022, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_4:
					ProtoWriter.WriteInt32(8023, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_5:
					ProtoWriter.WriteInt32(8024, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_6:
					ProtoWriter.WriteInt32(8025, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_7:
					ProtoWriter.WriteInt32(8026, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_5:
					ProtoWriter.WriteInt32(8027, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_6:
					ProtoWriter.WriteInt32(8028, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_5:
					ProtoWriter.WriteInt32(8029, writer);
					break;
				case lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_6:
					// 8030 is the largest number in this table, written as DE 3E after the tag.
					// 8030 is 62 times 128 plus 94, which gives 0x5E with the continuation bit set
					// (0xDE) and then 62 (0x3E).
					ProtoWriter.WriteInt32(8030, writer);
					break;
			}
		}

		// gift_type
		lego.GIFT_TYPE giftVal = obj.gift_type;
		// GIFT_NONE is written as 0, so leaving field 9 out has the same meaning as writing 0.
		if(giftVal != lego.GIFT_TYPE.GIFT_TYPE_NONE)
		{
			// Field 9's tag is 0x48. The numbers written range from 1 to 841: 1 to 124 fit in one
			// byte, and 200 upward take two. GIFT_TYPE shares many member names with GACHA_TYPE
			// but uses its own smaller numbers, so no fixed offset converts one table into the
			// other.
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			switch (giftVal)
			{
				default:
					ProtoWriter.ThrowEnumException(writer, giftVal);
					break;
				case lego.GIFT_TYPE.GIFT_TYPE_NONE:
					ProtoWriter.WriteInt32(0, writer);
					break;
				// GIFT_MON_ names map to wire numbers by subtracting 1000. GIFT_MON_1012 becomes
				// 12, and GIFT_MON_1101 becomes 101. Wire numbers 13 to 100 are never written.
				case lego.GIFT_TYPE.GIFT_TYPE_LUNA:
					// The first members take the contiguous numbers 1 to 12, so GIFT_TYPE_LUNA is
					// written as 48 01 and GIFT_TYPE_SG as 48 0C.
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
				case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL:
					// The members from GIFT_TYPE_CHA_GACHA_NORMAL to
					// GIFT_TYPE_ACCESSORY_GACHA_PRE_6 take 101 to 124 in table order. 124 is 0x7C,
					// so this whole run still fits in one byte. Here ACCESSORY_GACHA_PRE_6 follows
					// PRE_5 directly, unlike in the GACHA_TYPE table.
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
				// From here on, each group starts at its leading digit times 100 and counts up
				// from the name's last digits minus one. For example, GIFT_QUEST_2001 becomes 200
				// and GIFT_ENV_7005 becomes 704.
				case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6:
					// From here on every value is at least 200 and takes two bytes, so
					// GIFT_TYPE_MIX_GACHA_BA_1_6 is written as 48 C8 01. The seven MIX members
					// take 200 to 206 in the same order as their GACHA_TYPE twins at 3000 to 3006.
					// The MIX free members are not here; they sit in the 800 band.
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
				case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2:
					// The CHARACTER run from 300 to 316 keeps the thirteen BA and BAS members in
					// the same order as GACHA_TYPE's CHARACTER band, but it has no free members.
					// Its last four put A_5 and A_6 at 313 and 314 before the S members, which is
					// the reverse of GACHA_TYPE, where S_5 is 4027.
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
				case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2:
					// WEAPON takes 400 to 416 with S before A, S_5 at 413 and A_5 at 415, matching
					// GACHA_TYPE's WEAPON band. GIFT_TYPE_WEAPON_GACHA_BA_2 is written as 48 90
					// 03.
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
				case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2:
					// ARMOR takes 500 to 516 and puts A before S, as GACHA_TYPE's ARMOR band does,
					// so A_5 is 513 and S_5 is 515. GIFT_TYPE_ARMOR_GACHA_BA_2 is written as 48 F4
					// 03.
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
				case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2:
					// ACCESSORY takes 600 to 616 with the same A-before-S order as ARMOR.
					// GIFT_TYPE_ACCESSORY_GACHA_BA_2 is written as 48 D8 04.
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
				case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2:
					// WEAPON_ARMOR takes 700 to 716 and puts S before A, with S_5 at 713 and A_5
					// at 715, while GACHA_TYPE's WEAPON_ARMOR band places A_5 before S_5.
					// GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2 is written as 48 BC 05.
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
				// This is a second NPC group with its own band, 800 to 841. It is separate from
				// GIFT_NPC_3001 to GIFT_NPC_3017, which are written as 300 to 316.
				case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1:
					// All free members share the band from 800 to 841, in three blocks of
					// fourteen. Each block holds LOW_1 to LOW_7 followed by HIGH_1 to HIGH_7.
					// CHARACTER starts at 800, so LOW_n is 799 + n and HIGH_n is 806 + n.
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
				// The WEAPON_ARMOR block starts at 814, which is 800 plus fourteen, so LOW_n is
				// 813 + n and HIGH_n is 820 + n.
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
				// The MIX block starts at 828: LOW_n is 827 + n and HIGH_n is 834 + n, ending at
				// 841.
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
				// 841 is the largest number in this table, and field 9 then takes three bytes, 48
				// C9 06. That is because 841 is 6 times 128 plus 73, so the low byte is 0x49 with
				// the continuation bit set (0xC9), followed by 6.
				case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7:
					ProtoWriter.WriteInt32(841, writer);
					break;
			}
		}

		// rune_reward
		val = obj.rune_reward;
		// A reward of 0 is left out and reads back the same as an unset one.
		if(val != default(int))
		{
			// Field 10 with Varint gives the tag byte (10 << 3) | 0 = 0x50, which still fits in
			// one byte.
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			// rune_reward uses the same varint encoding as rune_id and prob. A reward of 150
			// becomes 50 96 01, because it is over 127 and needs a second byte.
			ProtoWriter.WriteInt32(val, writer);
		}

		// This writes back any fields kept from an earlier read that this writer has no explicit
		// code for. Those unknown fields survive a round trip. They are written last, after field
		// 10.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
