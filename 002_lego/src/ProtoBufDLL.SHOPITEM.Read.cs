/*
 * Decodes one protobuf-encoded shop entry from a ProtoReader into a lego.SHOPITEM. It is the
 * private Read method of the partial TypeModel class. A loop reads field headers until the reader
 * signals the end, dispatches on the field number, and writes each decoded value onto the target
 * object. That object is created and registered with the reader the first time any branch needs
 * it. Three fields are enum numbers checked against explicit tables, string fields are copied only
 * when non-null, and field numbers without a case are kept as extension data. Unless a read
 * throws, the method returns an instance: the one passed in, or a new one.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel {
	/// <summary>
	/// Fills __value in place when the caller passes an existing object, or creates one lazily on
	/// the first field. Fields absent from the stream keep whatever value they already had, so
	/// merging a second message into the same object overwrites only the fields it carries.
	/// </summary>
	private static lego.SHOPITEM Read(lego.SHOPITEM __value, ProtoBuf.ProtoReader source) {
		// The three enum locals are declared outside the loop, so a repeated enum field decodes
		// into the same local. Their starting default is never stored on its own, because each
		// store below is reached only after a matching case has assigned the local.
		lego.SHOP_CATEGORY category = default(lego.SHOP_CATEGORY);
		lego.ITEM_TYPE itemType = default(lego.ITEM_TYPE);
		lego.GACHA_TYPE gachaType = default(lego.GACHA_TYPE);
		// Besides returning the field number, ReadFieldHeader makes the reader remember that
		// header's wire type. The Read call inside the matching case then decodes the payload
		// according to it.
		int field;
		// ReadFieldHeader returns 0 at the end of the message or group, which ends the loop. A
		// field number that appears more than once is read each time, and the last occurrence wins
		// for every scalar here.
		while ((field = source.ReadFieldHeader()) > 0) {
			// Shared scratch for raw integers. In the enum branches it keeps the exact wire number
			// so that the default branch can pass the rejected value to ThrowEnumException.
			int number;
			// One variable serves every string field, so each result can be tested for null before
			// it is assigned to its member.
			string text;
			// Each case maps one wire field number to one member. For example, a header for field
			// 7 followed by the varint 250 sets price to 250, and a header for field 5 with 3 sets
			// item_cnt to 3.
			switch (field) {
			case 1:
				// Every case creates the object before touching it, because any field may come
				// first. NoteObject registers the new instance with the reader so that reference
				// tracking sees the same object that is being filled.
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The chained assignment stores the id on the object. A second field 1 later in
				// the same message replaces it.
				number = (__value.shop_id = source.ReadInt32());
				break;
			case 2:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// Only the listed wire numbers are accepted. Any other value, including 0, makes
				// ThrowEnumException abort the whole read, so a new server-side category needs a
				// new case here and a matching enum member.
				switch (number = source.ReadInt32()) {
				// Wire numbers 1 through 15 map in order to the category members. For example, 9
				// yields SHOP_EQ_GACHA and 15 yields SHOP_EQUIPMENT. Because 0 has no case, it
				// throws like any unlisted number.
				case 1:
					category = lego.SHOP_CATEGORY.SHOP_GACHA;
					break;
				case 2:
					category = lego.SHOP_CATEGORY.SHOP_SILVER;
					break;
				case 3:
					category = lego.SHOP_CATEGORY.SHOP_INK;
					break;
				case 4:
					category = lego.SHOP_CATEGORY.SHOP_POTION;
					break;
				case 5:
					category = lego.SHOP_CATEGORY.SHOP_LUNA;
					break;
				case 6:
					category = lego.SHOP_CATEGORY.SHOP_INFINITY_TICKET;
					break;
				case 7:
					category = lego.SHOP_CATEGORY.SHOP_FORCE_TICKET;
					break;
				case 8:
					category = lego.SHOP_CATEGORY.SHOP_ELEMENT_STORAGE_EXTENSION;
					break;
				case 9:
					category = lego.SHOP_CATEGORY.SHOP_EQ_GACHA;
					break;
				case 10:
					category = lego.SHOP_CATEGORY.SHOP_ELEMENTAL;
					break;
				case 11:
					category = lego.SHOP_CATEGORY.SHOP_MIX_GACHA;
					break;
				case 12:
					category = lego.SHOP_CATEGORY.SHOP_SCROLL;
					break;
				case 13:
					category = lego.SHOP_CATEGORY.SHOP_ETC;
					break;
				case 14:
					category = lego.SHOP_CATEGORY.SHOP_CHARACTER;
					break;
				case 15:
					category = lego.SHOP_CATEGORY.SHOP_EQUIPMENT;
					break;
				default:
					// The category is assigned only after the switch. Because the throw leaves the
					// method, the previously decoded category is never overwritten by an unknown
					// number.
					source.ThrowEnumException(typeof(lego.SHOP_CATEGORY), number);
					break;
				}
				// Reached only when a case matched, because the default branch throws. The
				// category member therefore always holds one of the fifteen listed values after
				// this field is read.
				__value.shop_category = category;
				break;
			case 3:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// A null result leaves the existing string untouched. An empty string still
				// replaces it, so an empty locale key on the wire clears any earlier value.
				if ((text = source.ReadString()) != null) {
					// The locale key is stored as raw text and is not looked up or checked here.
					__value.shopitem_locale = text;
				}
				break;
			case 4:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The accepted numbers skip 10. A 10 on the wire is rejected the same way as any
				// other unlisted value.
				switch (number = source.ReadInt32()) {
				// Numbers after the gap at 10 keep their own wire value rather than shifting down.
				// So 11 yields EQ_NORMAL_GACHA and 24 yields PERIOD_LUNA.
				case 1:
					itemType = lego.ITEM_TYPE.NORMAL_GACHA;
					break;
				case 2:
					itemType = lego.ITEM_TYPE.PREMIUM_GACHA;
					break;
				case 3:
					itemType = lego.ITEM_TYPE.PREMIUM_GACHA_RE;
					break;
				case 4:
					itemType = lego.ITEM_TYPE.EVENT_PREMIUM_GACHA_1;
					break;
				case 5:
					itemType = lego.ITEM_TYPE.EVENT_PREMIUM_GACHA_2;
					break;
				case 6:
					itemType = lego.ITEM_TYPE.SILVER;
					break;
				case 7:
					itemType = lego.ITEM_TYPE.INK;
					break;
				case 8:
					itemType = lego.ITEM_TYPE.EXPPOTION;
					break;
				case 9:
					itemType = lego.ITEM_TYPE.LUNA;
					break;
				case 11:
					itemType = lego.ITEM_TYPE.EQ_NORMAL_GACHA;
					break;
				case 12:
					itemType = lego.ITEM_TYPE.EQ_PREMIUM_GACHA;
					break;
				case 13:
					itemType = lego.ITEM_TYPE.EQ_PREMIUM_GACHA_RE;
					break;
				case 14:
					itemType = lego.ITEM_TYPE.EVENT_EQ_PREMIUM_GACHA_1;
					break;
				case 15:
					itemType = lego.ITEM_TYPE.EVENT_EQ_PREMIUM_GACHA_2;
					break;
				case 16:
					itemType = lego.ITEM_TYPE.INFINITY_TICKET;
					break;
				case 17:
					itemType = lego.ITEM_TYPE.FORCE_TICKET;
					break;
				case 18:
					itemType = lego.ITEM_TYPE.ELEMENT_STORAGE_EXTENSION;
					break;
				case 19:
					itemType = lego.ITEM_TYPE.GIFT_LUNA;
					break;
				case 20:
					itemType = lego.ITEM_TYPE.MIX_GACHA;
					break;
				case 21:
					itemType = lego.ITEM_TYPE.MIX_GACHA_RE;
					break;
				case 22:
					itemType = lego.ITEM_TYPE.CHA_EQ_GACHA;
					break;
				case 23:
					itemType = lego.ITEM_TYPE.WEEKLY_LUNA;
					break;
				case 24:
					itemType = lego.ITEM_TYPE.PERIOD_LUNA;
					break;
				// An item type outside the listed numbers throws rather than falling back to a
				// default, so older readers fail on newer data instead of misreading it.
				default:
					source.ThrowEnumException(typeof(lego.ITEM_TYPE), number);
					break;
				}
				// As with the category, this store runs only after a matched case, so item_type
				// never receives an unlisted number.
				__value.item_type = itemType;
				break;
			case 5:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The count is stored without any range check. Zero or negative values are kept
				// exactly as they arrive.
				__value.item_cnt = source.ReadInt32();
				break;
			case 6:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// The sale type is free text, not an enum, so any string is accepted and a
					// later field 6 simply replaces it.
					__value.sell_type = text;
				}
				break;
			case 7:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The price is a whole number. A separate single-precision amount arrives in field
				// 15 and is stored independently of this one.
				__value.price = source.ReadInt32();
				break;
			case 8:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// Stored as a plain integer, not a boolean, so any value such as 2 is kept
				// unchanged instead of being collapsed to true or false.
				__value.outstock = source.ReadInt32();
				break;
			case 9:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// Same handling as field 8: the raw integer is stored with no mapping or check.
				__value.visible = source.ReadInt32();
				break;
			case 10:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The lottery kind is the only enum here that accepts 0 as a valid value. The
				// accepted numbers form sparse blocks (0 to 12, 101 to 104, then blocks starting
				// at 1001, 2000, 3000 and so on up to 8030). Adding a number inside a block's gap
				// still needs its own case.
				switch (number = source.ReadInt32()) {
				// Because 0 has a case here, an explicit zero on the wire replaces an earlier
				// lottery kind with GACHA_NONE instead of aborting the read.
				case 0:
					gachaType = lego.GACHA_TYPE.GACHA_NONE;
					break;
				case 1:
					gachaType = lego.GACHA_TYPE.NORMAL_1;
					break;
				case 2:
					gachaType = lego.GACHA_TYPE.PREMIUM_1;
					break;
				case 3:
					gachaType = lego.GACHA_TYPE.PREMIUM_STRAIGHT;
					break;
				case 4:
					gachaType = lego.GACHA_TYPE.EVENT_PRE_1;
					break;
				case 5:
					gachaType = lego.GACHA_TYPE.EVENT_PRE_2;
					break;
				case 6:
					gachaType = lego.GACHA_TYPE.NORMAL_2;
					break;
				case 7:
					gachaType = lego.GACHA_TYPE.PREMIUM_2;
					break;
				case 8:
					gachaType = lego.GACHA_TYPE.PREMIUM_3;
					break;
				// Wire numbers 9 and 10 have no case in the first block, so they reach the default
				// branch and throw.
				case 11:
					gachaType = lego.GACHA_TYPE.PREMIUM_NONE_TWO;
					break;
				case 12:
					gachaType = lego.GACHA_TYPE.PREMIUM_INCREASE_HIGH;
					break;
				case 101:
					gachaType = lego.GACHA_TYPE.GIFTBOX_1;
					break;
				case 102:
					gachaType = lego.GACHA_TYPE.GIFTBOX_2;
					break;
				case 103:
					gachaType = lego.GACHA_TYPE.GIFTBOX_EQ_1;
					break;
				case 104:
					gachaType = lego.GACHA_TYPE.GIFTBOX_ELE_1;
					break;
				// The 1001 block is contiguous up to 1029. A value of 1030 would throw until a
				// case is added for it.
				case 1001:
					gachaType = lego.GACHA_TYPE.EQ_NORMAL_1;
					break;
				case 1002:
					gachaType = lego.GACHA_TYPE.EQ_PREMIUM_1;
					break;
				case 1003:
					gachaType = lego.GACHA_TYPE.EQ_PREMIUM_STRAIGHT;
					break;
				case 1004:
					gachaType = lego.GACHA_TYPE.EVENT_EQ_PRE_1;
					break;
				case 1005:
					gachaType = lego.GACHA_TYPE.EVENT_EQ_PRE_2;
					break;
				case 1006:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_3;
					break;
				case 1007:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_4;
					break;
				case 1008:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_5;
					break;
				case 1009:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_6;
					break;
				case 1010:
					gachaType = lego.GACHA_TYPE.EQU_GACHA_2;
					break;
				case 1011:
					gachaType = lego.GACHA_TYPE.EQU_GACHA_3;
					break;
				case 1012:
					gachaType = lego.GACHA_TYPE.EQU_GACHA_4;
					break;
				case 1013:
					gachaType = lego.GACHA_TYPE.EQU_GACHA_5;
					break;
				case 1014:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_2_4;
					break;
				case 1015:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_3_6;
					break;
				case 1016:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_1;
					break;
				case 1017:
					gachaType = lego.GACHA_TYPE.CHA_GACHA_2;
					break;
				case 1018:
					gachaType = lego.GACHA_TYPE.EQU_GACHA_1;
					break;
				case 1019:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1_5;
					break;
				case 1020:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_1;
					break;
				case 1021:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_2;
					break;
				case 1022:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_3;
					break;
				case 1023:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_4;
					break;
				case 1024:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_5;
					break;
				case 1025:
					gachaType = lego.GACHA_TYPE.EQ_NORMAL_2;
					break;
				case 1026:
					gachaType = lego.GACHA_TYPE.EQ_PREMIUM_2;
					break;
				case 1027:
					gachaType = lego.GACHA_TYPE.EQ_PREMIUM_3;
					break;
				case 1028:
					gachaType = lego.GACHA_TYPE.EQU_GACHA_6;
					break;
				case 1029:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_PRE_6;
					break;
				// This block has two runs, 2000 to 2003 and 2010 to 2013. A number from 2004 to
				// 2009 throws.
				case 2000:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_NORMAL_1;
					break;
				case 2001:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_NORMAL_2;
					break;
				case 2002:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_NORMAL_3;
					break;
				case 2003:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_NORMAL_4;
					break;
				case 2010:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_1;
					break;
				case 2011:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_2;
					break;
				case 2012:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_3;
					break;
				case 2013:
					gachaType = lego.GACHA_TYPE.UNITED_GACHA_PREMIUM_4;
					break;
				// The 3000 block is contiguous from 3000 to 3020 with no gaps.
				case 3000:
					gachaType = lego.GACHA_TYPE.MIX_GACHA_BA_1_6;
					break;
				case 3001:
					gachaType = lego.GACHA_TYPE.MIX_GACHA_BA_2_5;
					break;
				case 3002:
					gachaType = lego.GACHA_TYPE.MIX_GACHA_BA_3_6;
					break;
				case 3003:
					gachaType = lego.GACHA_TYPE.MIX_GACHA_BAS_3_6;
					break;
				case 3004:
					gachaType = lego.GACHA_TYPE.MIX_GACHA_BA_1_4;
					break;
				case 3005:
					gachaType = lego.GACHA_TYPE.MIX_GACHA_BA_3_4;
					break;
				case 3006:
					gachaType = lego.GACHA_TYPE.MIX_GACHA_BA_4_5;
					break;
				case 3007:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_1;
					break;
				case 3008:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_2;
					break;
				case 3009:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_3;
					break;
				case 3010:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_4;
					break;
				case 3011:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_5;
					break;
				case 3012:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_6;
					break;
				case 3013:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_LOW_7;
					break;
				case 3014:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_1;
					break;
				case 3015:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_2;
					break;
				case 3016:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_3;
					break;
				case 3017:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_4;
					break;
				case 3018:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_5;
					break;
				case 3019:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_6;
					break;
				case 3020:
					gachaType = lego.GACHA_TYPE.MIX_FREE_GACHA_HIGH_7;
					break;
				// The 4000 block runs contiguously from 4000 to 4030.
				case 4000:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_2;
					break;
				case 4001:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_3;
					break;
				case 4002:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_4;
					break;
				case 4003:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_5;
					break;
				case 4004:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_6;
					break;
				case 4005:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_3;
					break;
				case 4006:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_4;
					break;
				case 4007:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_2_5;
					break;
				case 4008:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_6;
					break;
				case 4009:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BAS_4_6;
					break;
				case 4010:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_1_4;
					break;
				case 4011:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_3_4;
					break;
				case 4012:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_BA_4_5;
					break;
				case 4013:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_1;
					break;
				case 4014:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_2;
					break;
				case 4015:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_3;
					break;
				case 4016:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_4;
					break;
				case 4017:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_5;
					break;
				case 4018:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_6;
					break;
				case 4019:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_7;
					break;
				case 4020:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_1;
					break;
				case 4021:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_2;
					break;
				case 4022:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_3;
					break;
				case 4023:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_4;
					break;
				case 4024:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_5;
					break;
				case 4025:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_6;
					break;
				case 4026:
					gachaType = lego.GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_7;
					break;
				case 4027:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_S_5;
					break;
				case 4028:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_S_6;
					break;
				case 4029:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_A_5;
					break;
				case 4030:
					gachaType = lego.GACHA_TYPE.CHARACTER_GACHA_A_6;
					break;
				// Contiguous from 5000 to 5016. Here 5013 and 5014 are the S members and 5015 and
				// 5016 are the A members.
				case 5000:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_2;
					break;
				case 5001:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_3;
					break;
				case 5002:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_4;
					break;
				case 5003:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_5;
					break;
				case 5004:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_6;
					break;
				case 5005:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_1_3;
					break;
				case 5006:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_2_4;
					break;
				case 5007:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_2_5;
					break;
				case 5008:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_3_6;
					break;
				case 5009:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BAS_4_6;
					break;
				case 5010:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_1_4;
					break;
				case 5011:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_3_4;
					break;
				case 5012:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_BA_4_5;
					break;
				case 5013:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_S_5;
					break;
				case 5014:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_S_6;
					break;
				case 5015:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_A_5;
					break;
				case 5016:
					gachaType = lego.GACHA_TYPE.WEAPON_GACHA_A_6;
					break;
				// Contiguous from 6000 to 6016, but the order of the last four differs from the
				// 5000 block: 6013 and 6014 are A and 6015 and 6016 are S. Offsets therefore
				// cannot be copied from one block to another when adding members.
				case 6000:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_2;
					break;
				case 6001:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_3;
					break;
				case 6002:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_4;
					break;
				case 6003:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_5;
					break;
				case 6004:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_6;
					break;
				case 6005:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_1_3;
					break;
				case 6006:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_2_4;
					break;
				case 6007:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_2_5;
					break;
				case 6008:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_3_6;
					break;
				case 6009:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BAS_4_6;
					break;
				case 6010:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_1_4;
					break;
				case 6011:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_3_4;
					break;
				case 6012:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_BA_4_5;
					break;
				case 6013:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_A_5;
					break;
				case 6014:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_A_6;
					break;
				case 6015:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_S_5;
					break;
				case 6016:
					gachaType = lego.GACHA_TYPE.ARMOR_GACHA_S_6;
					break;
				// Contiguous from 7000 to 7016, with the same A-before-S order as the 6000 block.
				case 7000:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2;
					break;
				case 7001:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3;
					break;
				case 7002:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4;
					break;
				case 7003:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_5;
					break;
				case 7004:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_6;
					break;
				case 7005:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_3;
					break;
				case 7006:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_4;
					break;
				case 7007:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_2_5;
					break;
				case 7008:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_6;
					break;
				case 7009:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BAS_4_6;
					break;
				case 7010:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_1_4;
					break;
				case 7011:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_3_4;
					break;
				case 7012:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_BA_4_5;
					break;
				case 7013:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_A_5;
					break;
				case 7014:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_A_6;
					break;
				case 7015:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_S_5;
					break;
				case 7016:
					gachaType = lego.GACHA_TYPE.ACCESSORY_GACHA_S_6;
					break;
				// The largest block, contiguous from 8000 to 8030, ends with the A members at 8027
				// and 8028 and the S members at 8029 and 8030.
				case 8000:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2;
					break;
				case 8001:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3;
					break;
				case 8002:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4;
					break;
				case 8003:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_5;
					break;
				case 8004:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_6;
					break;
				case 8005:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_3;
					break;
				case 8006:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_4;
					break;
				case 8007:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_5;
					break;
				case 8008:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_6;
					break;
				case 8009:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BAS_4_6;
					break;
				case 8010:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_4;
					break;
				case 8011:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_4;
					break;
				case 8012:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4_5;
					break;
				case 8013:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_1;
					break;
				case 8014:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_2;
					break;
				case 8015:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_3;
					break;
				case 8016:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_4;
					break;
				case 8017:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_5;
					break;
				case 8018:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_6;
					break;
				case 8019:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_7;
					break;
				case 8020:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_1;
					break;
				case 8021:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_2;
					break;
				case 8022:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_3;
					break;
				case 8023:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_4;
					break;
				case 8024:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_5;
					break;
				case 8025:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_6;
					break;
				case 8026:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_7;
					break;
				case 8027:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_5;
					break;
				case 8028:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_A_6;
					break;
				case 8029:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_5;
					break;
				case 8030:
					gachaType = lego.GACHA_TYPE.WEAPON_ARMOR_GACHA_S_6;
					break;
				default:
					// An unlisted lottery kind aborts the read of the whole entry, not just this
					// field, so nothing after this point in the message is decoded.
					source.ThrowEnumException(typeof(lego.GACHA_TYPE), number);
					break;
				}
				// The local is assigned only through a case branch. It keeps the previous field's
				// value across repeats, but the throw on unknown numbers means a stale value is
				// never stored.
				__value.gacha_type = gachaType;
				break;
			case 11:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// A second locale key kept separately from the one in field 3. Each is
					// replaced only by its own field number.
					__value.shopitem_text_locale = text;
				}
				break;
			case 12:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// Stored as text without a format check. It is independent of field 13, so a
					// message may set one, both or neither.
					__value.billing_id = text;
				}
				break;
			case 13:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// Filled only by field 13. An earlier value is kept when this field is absent
					// from the message.
					__value.live_billing_id = text;
				}
				break;
			// Field 14 has no case and falls into the default branch, where it is kept as
			// extension data instead of being dropped.
			case 15:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// ReadSingle expects a 32-bit float. A field encoded as a double or a varint would
				// be rejected by the reader's wire-type check rather than converted.
				float dollar = source.ReadSingle();
				// The amount is held in single precision, so a value such as 0.99 is kept as the
				// nearest float rather than exactly.
				__value.dollar = dollar;
				break;
			case 16:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					__value.shop_img_icon = text;
				}
				break;
			case 17:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The bonus item kinds arrive as strings, not enum numbers, so these fields accept
				// any text without validation. Field 17 pairs with the count in field 18.
				if ((text = source.ReadString()) != null) {
					__value.add_item_type_1 = text;
				}
				break;
			case 18:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The count is stored on its own. Nothing here checks that a type in field 17
				// comes with a count in field 18, or the reverse.
				__value.add_item_cnt_1 = source.ReadInt32();
				break;
			case 19:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// The second bonus pair mirrors the first: the type arrives in field 19 and
					// its count in field 20.
					__value.add_item_type_2 = text;
				}
				break;
			case 20:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// Like field 18, a plain integer with no link enforced to field 19.
				__value.add_item_cnt_2 = source.ReadInt32();
				break;
			case 21:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// The bonus lottery kinds are also plain strings. They are not checked against the
				// lottery enum handled in field 10.
				if ((text = source.ReadString()) != null) {
					__value.add_gacha_type_1 = text;
				}
				break;
			case 22:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// The second bonus lottery kind, stored as unchecked text like field 21.
					__value.add_gacha_type_2 = text;
				}
				break;
			case 23:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// A third locale key, independent of fields 3 and 11.
					__value.shopitem_top_text_locale = text;
				}
				break;
			case 24:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				if ((text = source.ReadString()) != null) {
					// Kept as an unparsed string. Any structure inside it is read elsewhere, not
					// here.
					__value.period_luna_data = text;
				}
				break;
			case 25:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// Stored as a raw integer with no lookup. Zero is kept like any other value.
				__value.quest_id = source.ReadInt32();
				break;
			case 26:
				if (__value == null) {
					lego.SHOPITEM item = (__value = new lego.SHOPITEM());
					ProtoBuf.ProtoReader.NoteObject(item, source);
				}
				// Plain integer stored as read. A later field 26 in the same message overwrites
				// it.
				__value.period = source.ReadInt32();
				break;
			// Unknown field numbers are not skipped. AppendExtensionData stores their raw bytes on
			// the object, so they can be written back out unchanged when the entry is
			// re-serialised.
			default:
				{
					if (__value == null) {
						lego.SHOPITEM item = (__value = new lego.SHOPITEM());
						ProtoBuf.ProtoReader.NoteObject(item, source);
					}
					// The object must exist before this call because the extension data is
					// attached to that instance. That is why the creation block is repeated here
					// as well.
					source.AppendExtensionData(__value);
					break;
				}
			}
		}
		// An empty message, or one that ends immediately, still yields a fresh, registered
		// instance instead of null. Callers can therefore rely on a non-null result.
		if (__value == null) {
			lego.SHOPITEM item = (__value = new lego.SHOPITEM());
			ProtoBuf.ProtoReader.NoteObject(item, source);
		}
		// When the caller passed an object, this is that same reference, now updated. When the
		// caller passed null, it is the instance created during the read or by the block above.
		return __value;
	}
}
