/*
 * Serializes one lego.SHOPITEM into protocol buffer wire format through protobuf-net's
 * ProtoWriter, as a static member of the partial ProtoBufDLL type model. The single Write method
 * walks the object's fields in ascending tag order, 1 through 13 and then 15 through 26. For each
 * field it writes a header and then the value, and it does this only when the value differs from a
 * per-field default. Zero ints and floats, null or empty strings, and one chosen member of each
 * enum produce no bytes at all. Enum members are turned into fixed wire numbers by explicit
 * switches rather than by casting, and a member without a case raises an enum exception. Any
 * extension data the object carries is appended after all known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{

	/// <summary>
	/// Expects a non-null obj: with null, the first GetType call throws a NullReferenceException
	/// before anything is written. The writer belongs to the caller, and this method only appends
	/// to it. It never starts or ends a sub-message, so any length prefix or framing around this
	/// item is the caller's job.
	/// </summary>
	static void Write(global::lego.SHOPITEM obj, ProtoWriter writer)
	{
		// Only the exact SHOPITEM type passes. An instance of a derived class is rejected before
		// any byte is written, because this method writes only the SHOPITEM fields and has no path
		// for a subtype's own members.
		if (((object) obj).GetType() != typeof(global::lego.SHOPITEM)) ThrowUnexpectedSubtype(typeof(global::lego.SHOPITEM), ((object) obj).GetType());
		
	// Common variable
	int num;
		// num is shared by every int field below. Each block assigns it before testing it, so no
		// value carries over from one field to the next.
		num = obj.shop_id;
		// Zero is never written, so a reader that finds no field 1 must fall back to 0. Values go
		// out as protobuf varints. A positive value such as 1 takes one byte, but a negative int32
		// is sign-extended, so -1 takes ten bytes.
		if(num != default(int))
		{
			// The header packs tag and wire type into one varint, (1 << 3) | 0 = 8. It must come
			// before the value; if the order were swapped, a reader would take the value's bytes
			// for a header.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		global::lego.SHOP_CATEGORY val;
		val = obj.shop_category;
		// The skip test compares against SHOP_GACHA, not against the enum default, and SHOP_GACHA
		// is the member mapped to wire value 1 below. An item in that category therefore produces
		// no field 2, and a reader has to map an absent field 2 back to SHOP_GACHA for the value
		// to survive a round trip.
		if(val != global::lego.SHOP_CATEGORY.SHOP_GACHA)
		{
			// The header is written before the switch picks a value. If the default branch throws,
			// a header without its value is already in the writer's output.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Each member maps to a literal wire number, 1 through 15, whatever its numeric value
			// in C#. Reordering or renumbering the enum in code leaves the bytes unchanged, but a
			// new member needs a new case here or it throws.
			switch(val){
case global::lego.SHOP_CATEGORY.SHOP_GACHA:
	ProtoWriter.WriteInt32(1, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_SILVER:
	ProtoWriter.WriteInt32(2, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_INK:
	ProtoWriter.WriteInt32(3, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_POTION:
	ProtoWriter.WriteInt32(4, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_LUNA:
	ProtoWriter.WriteInt32(5, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_INFINITY_TICKET:
	ProtoWriter.WriteInt32(6, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_FORCE_TICKET:
	ProtoWriter.WriteInt32(7, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_ELEMENT_STORAGE_EXTENSION:
	ProtoWriter.WriteInt32(8, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_EQ_GACHA:
	ProtoWriter.WriteInt32(9, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_ELEMENTAL:
	ProtoWriter.WriteInt32(10, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_MIX_GACHA:
	ProtoWriter.WriteInt32(11, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_SCROLL:
	ProtoWriter.WriteInt32(12, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_ETC:
	ProtoWriter.WriteInt32(13, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_CHARACTER:
	ProtoWriter.WriteInt32(14, writer);
	break;
case global::lego.SHOP_CATEGORY.SHOP_EQUIPMENT:
	ProtoWriter.WriteInt32(15, writer);
	break;
default:
	// Any value with no case throws through ProtoWriter.ThrowEnumException. One example is an
	// integer cast to SHOP_CATEGORY that matches no listed member. The fields before this one are
	// already written when it throws.
	ProtoWriter.ThrowEnumException(writer, val);
	break;
}

		}else{ /* enum 基本データの Default は何も書かない */ }
		// str is shared by every string field below, in the same way num is shared by the int
		// fields.
		string str;
		str = obj.shopitem_locale;
		// Null and the empty string are both skipped, so a round trip cannot tell them apart; a
		// reader sees neither as a present field 3.
		if(str != null && str != "")
		{
			// The String wire type means a length-delimited field: WriteString emits the UTF-8
			// byte length as a varint and then the bytes. For example, a two-character ASCII value
			// is written as header 26, which is (3 << 3) | 2, then length 2, then two bytes.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		global::lego.ITEM_TYPE val2;
		val2 = obj.item_type;
		// As with field 2, the skipped member NORMAL_GACHA is the one mapped to wire value 1. An
		// item of that type leaves field 4 out, and a reader must restore NORMAL_GACHA from the
		// field's absence.
		if(val2 != global::lego.ITEM_TYPE.NORMAL_GACHA)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			// Wire numbers run 1 to 9 and then 11 to 24; no case here emits 10. The mapping is
			// fixed by these literals, so it must match whatever the reading side expects for
			// field 4.
			switch(val2){
case global::lego.ITEM_TYPE.NORMAL_GACHA:
	ProtoWriter.WriteInt32(1, writer);
	break;
case global::lego.ITEM_TYPE.PREMIUM_GACHA:
	ProtoWriter.WriteInt32(2, writer);
	break;
case global::lego.ITEM_TYPE.PREMIUM_GACHA_RE:
	ProtoWriter.WriteInt32(3, writer);
	break;
case global::lego.ITEM_TYPE.EVENT_PREMIUM_GACHA_1:
	ProtoWriter.WriteInt32(4, writer);
	break;
case global::lego.ITEM_TYPE.EVENT_PREMIUM_GACHA_2:
	ProtoWriter.WriteInt32(5, writer);
	break;
case global::lego.ITEM_TYPE.SILVER:
	ProtoWriter.WriteInt32(6, writer);
	break;
case global::lego.ITEM_TYPE.INK:
	ProtoWriter.WriteInt32(7, writer);
	break;
case global::lego.ITEM_TYPE.EXPPOTION:
	ProtoWriter.WriteInt32(8, writer);
	break;
case global::lego.ITEM_TYPE.LUNA:
	ProtoWriter.WriteInt32(9, writer);
	break;
case global::lego.ITEM_TYPE.EQ_NORMAL_GACHA:
	ProtoWriter.WriteInt32(11, writer);
	break;
case global::lego.ITEM_TYPE.EQ_PREMIUM_GACHA:
	ProtoWriter.WriteInt32(12, writer);
	break;
case global::lego.ITEM_TYPE.EQ_PREMIUM_GACHA_RE:
	ProtoWriter.WriteInt32(13, writer);
	break;
case global::lego.ITEM_TYPE.EVENT_EQ_PREMIUM_GACHA_1:
	ProtoWriter.WriteInt32(14, writer);
	break;
case global::lego.ITEM_TYPE.EVENT_EQ_PREMIUM_GACHA_2:
	ProtoWriter.WriteInt32(15, writer);
	break;
case global::lego.ITEM_TYPE.INFINITY_TICKET:
	ProtoWriter.WriteInt32(16, writer);
	break;
case global::lego.ITEM_TYPE.FORCE_TICKET:
	ProtoWriter.WriteInt32(17, writer);
	break;
case global::lego.ITEM_TYPE.ELEMENT_STORAGE_EXTENSION:
	ProtoWriter.WriteInt32(18, writer);
	break;
case global::lego.ITEM_TYPE.GIFT_LUNA:
	ProtoWriter.WriteInt32(19, writer);
	break;
case global::lego.ITEM_TYPE.MIX_GACHA:
	ProtoWriter.WriteInt32(20, writer);
	break;
case global::lego.ITEM_TYPE.MIX_GACHA_RE:
	ProtoWriter.WriteInt32(21, writer);
	break;
case global::lego.ITEM_TYPE.CHA_EQ_GACHA:
	ProtoWriter.WriteInt32(22, writer);
	break;
case global::lego.ITEM_TYPE.WEEKLY_LUNA:
	ProtoWriter.WriteInt32(23, writer);
	break;
case global::lego.ITEM_TYPE.PERIOD_LUNA:
	ProtoWriter.WriteInt32(24, writer);
	break;
// An unmapped ITEM_TYPE value throws here, after field 4's header is already in the output.
default:
	ProtoWriter.ThrowEnumException(writer, val2);
	break;
}

		}else{ /* enum 基本データの Default は何も書かない */ }
		// Field 5 follows the same zero-skip varint rule as field 1 and reuses num.
		num = obj.item_cnt;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		// Field 6 is a length-delimited string, left out when null or empty.
		str = obj.sell_type;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		// Field 7: a zero price looks the same on the wire as a missing one, so the reader's
		// default for this field decides what an absent value means.
		num = obj.price;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		// Fields 8 and 9 are plain ints as well. A zero outstock or visible value produces no
		// bytes, so zero and absent cannot be told apart here either.
		num = obj.outstock;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		// Field 9 uses the same zero-skip rule as field 8.
		num = obj.visible;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		global::lego.GACHA_TYPE val3;
		val3 = obj.gacha_type;
		// Unlike fields 2 and 4, this test uses default(GACHA_TYPE), the value whose underlying
		// number is 0. Which member is skipped therefore depends on how the enum is declared, not
		// on a member named in this method.
		if(val3 != default(global::lego.GACHA_TYPE))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			// Members map to sparse wire numbers in blocks: 0 to 8, then 11 and 12, then 101 to
			// 104, then runs starting at 1001, 2000, 2010, 3000, 4000, 5000, 6000, 7000 and 8000.
			// Larger numbers cost more varint bytes; 12 fits in one byte, while 1001 and 8030 each
			// take two.
			switch(val3){
case global::lego.GACHA_TYPE.GACHA_NONE:
	ProtoWriter.WriteInt32(0, writer);
	break;
case global::lego.GACHA_TYPE.NORMAL_1:
	ProtoWriter.WriteInt32(1, writer);
	break;
case global::lego.GACHA_TYPE.PREMIUM_1:
	ProtoWriter.WriteInt32(2, writer);
	break;
case global::lego.GACHA_TYPE.PREMIUM_STRAIGHT:
	ProtoWriter.WriteInt32(3, writer);
	break;
case global::lego.GACHA_TYPE.EVENT_PRE_1:
	ProtoWriter.WriteInt32(4, writer);
	break;
case global::lego.GACHA_TYPE.EVENT_PRE_2:
	ProtoWriter.WriteInt32(5, writer);
	break;
case global::lego.GACHA_TYPE.NORMAL_2:
	ProtoWriter.WriteInt32(6, writer);
	break;
case global::lego.GACHA_TYPE.PREMIUM_2:
	ProtoWriter.WriteInt32(7, writer);
	break;
case global::lego.GACHA_TYPE.PREMIUM_3:
	ProtoWriter.WriteInt32(8, writer);
	break;
case global::lego.GACHA_TYPE.PREMIUM_NONE_TWO:
	ProtoWriter.WriteInt32(11, writer);
	break;
case global::lego.GACHA_TYPE.PREMIUM_INCREASE_HIGH:
	ProtoWriter.WriteInt32(12, writer);
	break;
case global::lego.GACHA_TYPE.GIFTBOX_1:
	ProtoWriter.WriteInt32(101, writer);
	break;
case global::lego.GACHA_TYPE.GIFTBOX_2:
	ProtoWriter.WriteInt32(102, writer);
	break;
case global::lego.GACHA_TYPE.GIFTBOX_EQ_1:
	ProtoWriter.WriteInt32(103, writer);
	break;
case global::lego.GACHA_TYPE.GIFTBOX_ELE_1:
	ProtoWriter.WriteInt32(104, writer);
	break;
case global::lego.GACHA_TYPE.EQ_NORMAL_1:
	ProtoWriter.WriteInt32(1001, writer);
	break;
case global::lego.GACHA_TYPE.EQ_PREMIUM_1:
	ProtoWriter.WriteInt32(1002, writer);
	break;
case global::lego.GACHA_TYPE.EQ_PREMIUM_STRAIGHT:
	ProtoWriter.WriteInt32(1003, writer);
	break;
case global::lego.GACHA_TYPE.EVENT_EQ_PRE_1:
	ProtoWriter.WriteInt32(1004, writer);
	break;
case global::lego.GACHA_TYPE.EVENT_EQ_PRE_2:
	ProtoWriter.WriteInt32(1005, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_3:
	ProtoWriter.WriteInt32(1006, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_4:
	ProtoWriter.WriteInt32(1007, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_5:
	ProtoWriter.WriteInt32(1008, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_6:
	ProtoWriter.WriteInt32(1009, writer);
	break;
case global::lego.GACHA_TYPE.EQU_GACHA_2:
	ProtoWriter.WriteInt32(1010, writer);
	break;
case global::lego.GACHA_TYPE.EQU_GACHA_3:
	ProtoWriter.WriteInt32(1011, writer);
	break;
case global::lego.GACHA_TYPE.EQU_GACHA_4:
	ProtoWriter.WriteInt32(1012, writer);
	break;
case global::lego.GACHA_TYPE.EQU_GACHA_5:
	ProtoWriter.WriteInt32(1013, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_2_4:
	ProtoWriter.WriteInt32(1014, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_3_6:
	ProtoWriter.WriteInt32(1015, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_1:
	ProtoWriter.WriteInt32(1016, writer);
	break;
case global::lego.GACHA_TYPE.CHA_GACHA_2:
	ProtoWriter.WriteInt32(1017, writer);
	break;
case global::lego.GACHA_TYPE.EQU_GACHA_1:
	ProtoWriter.WriteInt32(1018, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1_5:
	ProtoWriter.WriteInt32(1019, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1:
	ProtoWriter.WriteInt32(1020, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_2:
	ProtoWriter.WriteInt32(1021, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_3:
	ProtoWriter.WriteInt32(1022, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_4:
	ProtoWriter.WriteInt32(1023, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_5:
	ProtoWriter.WriteInt32(1024, writer);
	break;
case global::lego.GACHA_TYPE.EQ_NORMAL_2:
	ProtoWriter.WriteInt32(1025, writer);
	break;
case global::lego.GACHA_TYPE.EQ_PREMIUM_2:
	ProtoWriter.WriteInt32(1026, writer);
	break;
case global::lego.GACHA_TYPE.EQ_PREMIUM_3:
	ProtoWriter.WriteInt32(1027, writer);
	break;
case global::lego.GACHA_TYPE.EQU_GACHA_6:
	ProtoWriter.WriteInt32(1028, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_6:
	ProtoWriter.WriteInt32(1029, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_NORMAL_1:
	ProtoWriter.WriteInt32(2000, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_NORMAL_2:
	ProtoWriter.WriteInt32(2001, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_NORMAL_3:
	ProtoWriter.WriteInt32(2002, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_NORMAL_4:
	ProtoWriter.WriteInt32(2003, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_1:
	ProtoWriter.WriteInt32(2010, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_2:
	ProtoWriter.WriteInt32(2011, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_3:
	ProtoWriter.WriteInt32(2012, writer);
	break;
case global::lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_4:
	ProtoWriter.WriteInt32(2013, writer);
	break;
case global::lego.GACHA_TYPE.MIX_GACHA_BA_1_6:
	ProtoWriter.WriteInt32(3000, writer);
	break;
case global::lego.GACHA_TYPE.MIX_GACHA_BA_2_5:
	ProtoWriter.WriteInt32(3001, writer);
	break;
case global::lego.GACHA_TYPE.MIX_GACHA_BA_3_6:
	ProtoWriter.WriteInt32(3002, writer);
	break;
case global::lego.GACHA_TYPE.MIX_GACHA_BAS_3_6:
	ProtoWriter.WriteInt32(3003, writer);
	break;
case global::lego.GACHA_TYPE.MIX_GACHA_BA_1_4:
	ProtoWriter.WriteInt32(3004, writer);
	break;
case global::lego.GACHA_TYPE.MIX_GACHA_BA_3_4:
	ProtoWriter.WriteInt32(3005, writer);
	break;
case global::lego.GACHA_TYPE.MIX_GACHA_BA_4_5:
	ProtoWriter.WriteInt32(3006, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_1:
	ProtoWriter.WriteInt32(3007, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_2:
	ProtoWriter.WriteInt32(3008, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_3:
	ProtoWriter.WriteInt32(3009, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_4:
	ProtoWriter.WriteInt32(3010, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_5:
	ProtoWriter.WriteInt32(3011, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_6:
	ProtoWriter.WriteInt32(3012, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_7:
	ProtoWriter.WriteInt32(3013, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_1:
	ProtoWriter.WriteInt32(3014, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_2:
	ProtoWriter.WriteInt32(3015, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_3:
	ProtoWriter.WriteInt32(3016, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_4:
	ProtoWriter.WriteInt32(3017, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_5:
	ProtoWriter.WriteInt32(3018, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_6:
	ProtoWriter.WriteInt32(3019, writer);
	break;
case global::lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_7:
	ProtoWriter.WriteInt32(3020, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_2:
	ProtoWriter.WriteInt32(4000, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_3:
	ProtoWriter.WriteInt32(4001, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_4:
	ProtoWriter.WriteInt32(4002, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_5:
	ProtoWriter.WriteInt32(4003, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_6:
	ProtoWriter.WriteInt32(4004, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_3:
	ProtoWriter.WriteInt32(4005, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_4:
	ProtoWriter.WriteInt32(4006, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_5:
	ProtoWriter.WriteInt32(4007, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_6:
	ProtoWriter.WriteInt32(4008, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BAS_4_6:
	ProtoWriter.WriteInt32(4009, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_4:
	ProtoWriter.WriteInt32(4010, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_4:
	ProtoWriter.WriteInt32(4011, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_BA_4_5:
	ProtoWriter.WriteInt32(4012, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_1:
	ProtoWriter.WriteInt32(4013, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_2:
	ProtoWriter.WriteInt32(4014, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_3:
	ProtoWriter.WriteInt32(4015, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_4:
	ProtoWriter.WriteInt32(4016, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_5:
	ProtoWriter.WriteInt32(4017, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_6:
	ProtoWriter.WriteInt32(4018, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_7:
	ProtoWriter.WriteInt32(4019, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_1:
	ProtoWriter.WriteInt32(4020, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_2:
	ProtoWriter.WriteInt32(4021, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_3:
	ProtoWriter.WriteInt32(4022, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_4:
	ProtoWriter.WriteInt32(4023, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_5:
	ProtoWriter.WriteInt32(4024, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_6:
	ProtoWriter.WriteInt32(4025, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_7:
	ProtoWriter.WriteInt32(4026, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_S_5:
	ProtoWriter.WriteInt32(4027, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_S_6:
	ProtoWriter.WriteInt32(4028, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_A_5:
	ProtoWriter.WriteInt32(4029, writer);
	break;
case global::lego.GACHA_TYPE.CHARACTER_GACHA_A_6:
	ProtoWriter.WriteInt32(4030, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_2:
	ProtoWriter.WriteInt32(5000, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_3:
	ProtoWriter.WriteInt32(5001, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_4:
	ProtoWriter.WriteInt32(5002, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_5:
	ProtoWriter.WriteInt32(5003, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_6:
	ProtoWriter.WriteInt32(5004, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_1_3:
	ProtoWriter.WriteInt32(5005, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_2_4:
	ProtoWriter.WriteInt32(5006, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_2_5:
	ProtoWriter.WriteInt32(5007, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_3_6:
	ProtoWriter.WriteInt32(5008, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BAS_4_6:
	ProtoWriter.WriteInt32(5009, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_1_4:
	ProtoWriter.WriteInt32(5010, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_3_4:
	ProtoWriter.WriteInt32(5011, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_BA_4_5:
	ProtoWriter.WriteInt32(5012, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_S_5:
	ProtoWriter.WriteInt32(5013, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_S_6:
	ProtoWriter.WriteInt32(5014, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_A_5:
	ProtoWriter.WriteInt32(5015, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_GACHA_A_6:
	ProtoWriter.WriteInt32(5016, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_2:
	ProtoWriter.WriteInt32(6000, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_3:
	ProtoWriter.WriteInt32(6001, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_4:
	ProtoWriter.WriteInt32(6002, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_5:
	ProtoWriter.WriteInt32(6003, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_6:
	ProtoWriter.WriteInt32(6004, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_1_3:
	ProtoWriter.WriteInt32(6005, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_2_4:
	ProtoWriter.WriteInt32(6006, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_2_5:
	ProtoWriter.WriteInt32(6007, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_3_6:
	ProtoWriter.WriteInt32(6008, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BAS_4_6:
	ProtoWriter.WriteInt32(6009, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_1_4:
	ProtoWriter.WriteInt32(6010, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_3_4:
	ProtoWriter.WriteInt32(6011, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_BA_4_5:
	ProtoWriter.WriteInt32(6012, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_A_5:
	ProtoWriter.WriteInt32(6013, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_A_6:
	ProtoWriter.WriteInt32(6014, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_S_5:
	ProtoWriter.WriteInt32(6015, writer);
	break;
case global::lego.GACHA_TYPE.ARMOR_GACHA_S_6:
	ProtoWriter.WriteInt32(6016, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2:
	ProtoWriter.WriteInt32(7000, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3:
	ProtoWriter.WriteInt32(7001, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4:
	ProtoWriter.WriteInt32(7002, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_5:
	ProtoWriter.WriteInt32(7003, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_6:
	ProtoWriter.WriteInt32(7004, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_3:
	ProtoWriter.WriteInt32(7005, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_4:
	ProtoWriter.WriteInt32(7006, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_5:
	ProtoWriter.WriteInt32(7007, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_6:
	ProtoWriter.WriteInt32(7008, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BAS_4_6:
	ProtoWriter.WriteInt32(7009, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_4:
	ProtoWriter.WriteInt32(7010, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_4:
	ProtoWriter.WriteInt32(7011, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4_5:
	ProtoWriter.WriteInt32(7012, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_A_5:
	ProtoWriter.WriteInt32(7013, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_A_6:
	ProtoWriter.WriteInt32(7014, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_S_5:
	ProtoWriter.WriteInt32(7015, writer);
	break;
case global::lego.GACHA_TYPE.ACCESSORY_GACHA_S_6:
	ProtoWriter.WriteInt32(7016, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2:
	ProtoWriter.WriteInt32(8000, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3:
	ProtoWriter.WriteInt32(8001, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4:
	ProtoWriter.WriteInt32(8002, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_5:
	ProtoWriter.WriteInt32(8003, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_6:
	ProtoWriter.WriteInt32(8004, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_3:
	ProtoWriter.WriteInt32(8005, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_4:
	ProtoWriter.WriteInt32(8006, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_5:
	ProtoWriter.WriteInt32(8007, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_6:
	ProtoWriter.WriteInt32(8008, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BAS_4_6:
	ProtoWriter.WriteInt32(8009, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_4:
	ProtoWriter.WriteInt32(8010, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_4:
	ProtoWriter.WriteInt32(8011, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4_5:
	ProtoWriter.WriteInt32(8012, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_1:
	ProtoWriter.WriteInt32(8013, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_2:
	ProtoWriter.WriteInt32(8014, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_3:
	ProtoWriter.WriteInt32(8015, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_4:
	ProtoWriter.WriteInt32(8016, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_5:
	ProtoWriter.WriteInt32(8017, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_6:
	ProtoWriter.WriteInt32(8018, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_7:
	ProtoWriter.WriteInt32(8019, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_1:
	ProtoWriter.WriteInt32(8020, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_2:
	ProtoWriter.WriteInt32(8021, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_3:
	ProtoWriter.WriteInt32(8022, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_4:
	ProtoWriter.WriteInt32(8023, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_5:
	ProtoWriter.WriteInt32(8024, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_6:
	ProtoWriter.WriteInt32(8025, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_7:
	ProtoWriter.WriteInt32(8026, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_5:
	ProtoWriter.WriteInt32(8027, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_6:
	ProtoWriter.WriteInt32(8028, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_5:
	ProtoWriter.WriteInt32(8029, writer);
	break;
case global::lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_6:
	ProtoWriter.WriteInt32(8030, writer);
	break;
// Any member with no case throws here with field 10's header already written. That includes a
// member declared in GACHA_TYPE but not listed in this switch.
default:
	ProtoWriter.ThrowEnumException(writer, val3);
	break;
}

		}else{ /* enum 基本データの Default は何も書かない */ }
		// Fields 11 through 13 are strings with the null-or-empty skip. Writing tags in ascending
		// order is not needed by protobuf readers, but it makes equal objects produce identical
		// bytes.
		str = obj.shopitem_text_locale;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		str = obj.billing_id;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		str = obj.live_billing_id;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		float num2;
		// No tag 14 is written by this method; the numbering goes from 13 straight to 15.
		num2 = obj.dollar;
		// The != test against 0.0f treats -0.0f as equal to zero, so negative zero is not written.
		// NaN compares unequal to everything, so it is written.
		if(num2 != default(float))
		{
			// Fixed32 means exactly four little-endian IEEE bytes follow the header (15 << 3) | 5
			// = 125, whatever the value. Small and large amounts cost the same.
			ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(num2, writer);
		}else{ /* float 基本データの Default は何も書かない */ }
		// From tag 16 onward the header varint takes two bytes, because (16 << 3) | 2 = 130 is
		// above 127.
		str = obj.shop_img_icon;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		// Fields 17 to 20 alternate a string and an int. Each part is skipped on its own, so a
		// pair can arrive with only the string or only the count present.
		str = obj.add_item_type_1;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		num = obj.add_item_cnt_1;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		str = obj.add_item_type_2;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		num = obj.add_item_cnt_2;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		// Fields 21 and 22 are strings with no count paired with them, and each is skipped when
		// null or empty.
		str = obj.add_gacha_type_1;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		str = obj.add_gacha_type_2;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		str = obj.shopitem_top_text_locale;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		// Field 24 is a string, left out when null or empty like the others.
		str = obj.period_luna_data;
		if(str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		// Fields 25 and 26 are ints with zero left out. Field 26's header is (26 << 3) | 0 = 208,
		// which takes two varint bytes.
		num = obj.quest_id;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		num = obj.period;
		if(num != default(int))
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}else{ /* int 基本データの Default は何も書かない */ }
		// Runs after every known field, so any extension data the object carries is written at the
		// end of the message. That includes fields kept from an earlier read that this method does
		// not name; they are re-emitted here instead of being lost.
		ProtoWriter.AppendExtensionData(obj, writer);

	}
}
