/*
 * Converts fame-point shop messages between protobuf-net wire data and lego objects, with one
 * static Read or Write per type. Each Read method loops over field headers until ReadFieldHeader
 * returns 0. It creates the target object on the first field it meets and stores each known field.
 * Unknown field numbers are kept as extension data, so a later Write can emit them again. Enum
 * values pass through explicit switches that turn wire numbers into members and throw on anything
 * unlisted. The Write methods emit result enums as varint field 1, and skip zero-valued integers
 * for FamePointShop.
 */
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Fills i from the current message, or builds a new FAME_POINT_SHOP when i is null. Callers
	/// must use the returned object, because it can differ from the argument they passed.
	/// </summary>
	private static lego.FAME_POINT_SHOP Read(lego.FAME_POINT_SHOP i, global::ProtoBuf.ProtoReader protoReader)
	{
		// The two enum locals live outside the loop and start at each enum's default. A mapped
		// wire value overwrites one just before it is copied into i, so if field 2 or 3 appears
		// more than once, the last occurrence wins.
		lego.SHOP_CATEGORY shopCategory = default(lego.SHOP_CATEGORY);
		lego.GIFT_TYPE giftType = default(lego.GIFT_TYPE);
		int field;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each known
		// case ends in continue, so only unmatched field numbers fall out of the switch to the
		// extension-data step below.
		while ((field = protoReader.ReadFieldHeader()) > 0)
		{
			// num and text are shared scratch values. Each case assigns one before reading it, so
			// nothing carries over from the previous field.
			int num;
			string text;
			switch (field)
			{
			default:
				break;
			case 1:
				// The instance is created only if none exists yet. NoteObject registers it with
				// the reader before any field is stored into it. The same guard repeats in every
				// case because the first field on the wire may be any of them.
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop, protoReader);
					i = famePointShop;
				}
				// Plain int32 with no range check: zero and negative ids are stored as read.
				num = protoReader.ReadInt32();
				i.point_shop_id = num;
				continue;
			case 2:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop2 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop2, protoReader);
					i = famePointShop2;
				}
				num = protoReader.ReadInt32();
				// Wire numbers 1 to 15 map in order to the fifteen SHOP_CATEGORY members listed.
				// Zero, negatives and anything above 15 reach the default case. For example, 3
				// becomes SHOP_INK, while 0 fails the read rather than leaving a default category.
				switch (num)
				{
				default:
					// ThrowEnumException throws, so the break after it is not reached and no
					// unknown number is ever stored in point_shop_category.
					protoReader.ThrowEnumException(typeof(lego.SHOP_CATEGORY), num);
					break;
				case 1:
					shopCategory = lego.SHOP_CATEGORY.SHOP_GACHA;
					break;
				case 2:
					shopCategory = lego.SHOP_CATEGORY.SHOP_SILVER;
					break;
				case 3:
					shopCategory = lego.SHOP_CATEGORY.SHOP_INK;
					break;
				case 4:
					shopCategory = lego.SHOP_CATEGORY.SHOP_POTION;
					break;
				case 5:
					shopCategory = lego.SHOP_CATEGORY.SHOP_LUNA;
					break;
				case 6:
					shopCategory = lego.SHOP_CATEGORY.SHOP_INFINITY_TICKET;
					break;
				case 7:
					shopCategory = lego.SHOP_CATEGORY.SHOP_FORCE_TICKET;
					break;
				case 8:
					shopCategory = lego.SHOP_CATEGORY.SHOP_ELEMENT_STORAGE_EXTENSION;
					break;
				case 9:
					shopCategory = lego.SHOP_CATEGORY.SHOP_EQ_GACHA;
					break;
				case 10:
					shopCategory = lego.SHOP_CATEGORY.SHOP_ELEMENTAL;
					break;
				case 11:
					shopCategory = lego.SHOP_CATEGORY.SHOP_MIX_GACHA;
					break;
				case 12:
					shopCategory = lego.SHOP_CATEGORY.SHOP_SCROLL;
					break;
				case 13:
					shopCategory = lego.SHOP_CATEGORY.SHOP_ETC;
					break;
				case 14:
					shopCategory = lego.SHOP_CATEGORY.SHOP_CHARACTER;
					break;
				case 15:
					shopCategory = lego.SHOP_CATEGORY.SHOP_EQUIPMENT;
					break;
				}
				// The assignment sits after the switch, so every mapped case arrives here with
				// shopCategory set by the case just taken.
				i.point_shop_category = shopCategory;
				continue;
			case 3:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop3 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop3, protoReader);
					i = famePointShop3;
				}
				num = protoReader.ReadInt32();
				// GIFT_TYPE codes are sparse. The accepted values are 0 to 12, then the blocks 101
				// to 124, 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716
				// and 800 to 841. Any value between blocks, such as 13, 125 or 207, reaches the
				// default case and throws.
				switch (num)
				{
				default:
					protoReader.ThrowEnumException(typeof(lego.GIFT_TYPE), num);
					break;
				// Unlike SHOP_CATEGORY, this enum accepts 0, which maps to GIFT_TYPE_NONE.
				case 0:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_NONE;
					break;
				case 1:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_LUNA;
					break;
				case 2:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_SILVER;
					break;
				case 3:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_FP;
					break;
				case 4:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_INK;
					break;
				case 5:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER;
					break;
				case 6:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
					break;
				case 7:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ELEMENT;
					break;
				case 8:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION;
					break;
				case 9:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT;
					break;
				case 10:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ALL;
					break;
				case 11:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_S;
					break;
				case 12:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_SG;
					break;
				// Codes and member names do not follow one order. For example, 115 maps to
				// GIFT_TYPE_CHA_GACHA_1 although 101 to 106 come earlier. A member added later
				// must get a case at its exact wire number, not at a position in the list.
				case 101:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
					break;
				case 102:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
					break;
				case 103:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
					break;
				case 104:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
					break;
				case 105:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
					break;
				case 106:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
					break;
				case 107:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
					break;
				case 108:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
					break;
				case 109:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
					break;
				case 110:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
					break;
				case 111:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
					break;
				case 112:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
					break;
				case 113:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
					break;
				case 114:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
					break;
				case 115:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
					break;
				case 116:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
					break;
				case 117:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
					break;
				case 118:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
					break;
				case 119:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
					break;
				case 120:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
					break;
				case 121:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
					break;
				case 122:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
					break;
				case 123:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
					break;
				case 124:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
					break;
				// Each block of hundreds groups members that share a name prefix. For example, 200
				// to 206 are MIX_GACHA variants and 300 to 316 are CHARACTER_GACHA variants.
				case 200:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
					break;
				case 201:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
					break;
				case 202:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
					break;
				case 203:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
					break;
				case 204:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
					break;
				case 205:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
					break;
				case 206:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
					break;
				case 300:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
					break;
				case 301:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
					break;
				case 302:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
					break;
				case 303:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
					break;
				case 304:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
					break;
				case 305:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
					break;
				case 306:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
					break;
				case 307:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
					break;
				case 308:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
					break;
				case 309:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
					break;
				case 310:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
					break;
				case 311:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
					break;
				case 312:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
					break;
				case 313:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
					break;
				case 314:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
					break;
				case 315:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
					break;
				case 316:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
					break;
				case 400:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
					break;
				case 401:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
					break;
				case 402:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
					break;
				case 403:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
					break;
				case 404:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
					break;
				case 405:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
					break;
				case 406:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
					break;
				case 407:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
					break;
				case 408:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
					break;
				case 409:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
					break;
				case 410:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
					break;
				case 411:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
					break;
				case 412:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
					break;
				case 413:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
					break;
				case 414:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
					break;
				case 415:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
					break;
				case 416:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
					break;
				case 500:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
					break;
				case 501:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
					break;
				case 502:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
					break;
				case 503:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
					break;
				case 504:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
					break;
				case 505:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
					break;
				case 506:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
					break;
				case 507:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
					break;
				case 508:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
					break;
				case 509:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
					break;
				case 510:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
					break;
				case 511:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
					break;
				case 512:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
					break;
				case 513:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
					break;
				case 514:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
					break;
				case 515:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
					break;
				case 516:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
					break;
				case 600:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
					break;
				case 601:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
					break;
				case 602:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
					break;
				case 603:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
					break;
				case 604:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
					break;
				case 605:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
					break;
				case 606:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
					break;
				case 607:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
					break;
				case 608:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
					break;
				case 609:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
					break;
				case 610:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
					break;
				case 611:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
					break;
				case 612:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
					break;
				case 613:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
					break;
				case 614:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
					break;
				case 615:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
					break;
				case 616:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
					break;
				case 700:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
					break;
				case 701:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
					break;
				case 702:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
					break;
				case 703:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
					break;
				case 704:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
					break;
				case 705:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
					break;
				case 706:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
					break;
				case 707:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
					break;
				case 708:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
					break;
				case 709:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
					break;
				case 710:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
					break;
				case 711:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
					break;
				case 712:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
					break;
				case 713:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
					break;
				case 714:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
					break;
				case 715:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
					break;
				case 716:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
					break;
				// The 800 block is contiguous across three families: 800 to 813 for character, 814
				// to 827 for weapon and armor, and 828 to 841 for mix. Each family has seven LOW
				// and seven HIGH members.
				case 800:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
					break;
				case 801:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
					break;
				case 802:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
					break;
				case 803:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
					break;
				case 804:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
					break;
				case 805:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
					break;
				case 806:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
					break;
				case 807:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
					break;
				case 808:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
					break;
				case 809:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
					break;
				case 810:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
					break;
				case 811:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
					break;
				case 812:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
					break;
				case 813:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
					break;
				case 814:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
					break;
				case 815:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
					break;
				case 816:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
					break;
				case 817:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
					break;
				case 818:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
					break;
				case 819:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
					break;
				case 820:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
					break;
				case 821:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
					break;
				case 822:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
					break;
				case 823:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
					break;
				case 824:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
					break;
				case 825:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
					break;
				case 826:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
					break;
				case 827:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
					break;
				case 828:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
					break;
				case 829:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
					break;
				case 830:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
					break;
				case 831:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
					break;
				case 832:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
					break;
				case 833:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
					break;
				case 834:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
					break;
				case 835:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
					break;
				case 836:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
					break;
				case 837:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
					break;
				case 838:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
					break;
				case 839:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
					break;
				case 840:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
					break;
				case 841:
					giftType = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
					break;
				}
				// point_shop_type receives the GIFT_TYPE read from field 3, not a shop category.
				i.point_shop_type = giftType;
				continue;
			case 4:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop4 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop4, protoReader);
					i = famePointShop4;
				}
				// The string is stored only when ReadString gives a non-null value. Otherwise, a
				// passed-in i keeps whatever point_shop_icon it already held.
				text = protoReader.ReadString();
				if (text != null)
				{
					i.point_shop_icon = text;
				}
				continue;
			case 5:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop5 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop5, protoReader);
					i = famePointShop5;
				}
				// Same guarded store as field 4, for point_shop_locale.
				text = protoReader.ReadString();
				if (text != null)
				{
					i.point_shop_locale = text;
				}
				continue;
			case 6:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop6 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop6, protoReader);
					i = famePointShop6;
				}
				// Same guarded store, for point_shop_text_locale.
				text = protoReader.ReadString();
				if (text != null)
				{
					i.point_shop_text_locale = text;
				}
				continue;
			case 7:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop7 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop7, protoReader);
					i = famePointShop7;
				}
				// The count, limit and price in fields 7 to 9 are stored without checks. Zero or
				// negative values pass through unchanged.
				num = protoReader.ReadInt32();
				i.point_shop_cnt = num;
				continue;
			case 8:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop8 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop8, protoReader);
					i = famePointShop8;
				}
				num = protoReader.ReadInt32();
				i.point_shop_limit = num;
				continue;
			case 9:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop9 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop9, protoReader);
					i = famePointShop9;
				}
				num = protoReader.ReadInt32();
				i.point_shop_price = num;
				continue;
			case 10:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop10 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop10, protoReader);
					i = famePointShop10;
				}
				// The sell type is kept as free text; unlike fields 2 and 3, it is not validated
				// against an enum.
				text = protoReader.ReadString();
				if (text != null)
				{
					i.point_shop_sell_type = text;
				}
				continue;
			case 11:
				if (i == null)
				{
					lego.FAME_POINT_SHOP famePointShop11 = new lego.FAME_POINT_SHOP();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop11, protoReader);
					i = famePointShop11;
				}
				// Field 11 is the last known field. Any higher number, such as 12, goes to the
				// extension-data path.
				num = protoReader.ReadInt32();
				i.point_shop_item_id = num;
				continue;
			}
			// Reached only for field numbers outside 1 to 11. Storing the unknown field as
			// extension data needs an instance, so the same lazy creation runs first.
			if (i == null)
			{
				lego.FAME_POINT_SHOP famePointShop12 = new lego.FAME_POINT_SHOP();
				global::ProtoBuf.ProtoReader.NoteObject(famePointShop12, protoReader);
				i = famePointShop12;
			}
			// AppendExtensionData consumes the field's payload. The next ReadFieldHeader then
			// starts at the following field instead of inside this one.
			protoReader.AppendExtensionData(i);
		}
		// For a message with no fields, the loop body never runs. This creates an empty
		// FAME_POINT_SHOP, so the method never returns null.
		if (i == null)
		{
			lego.FAME_POINT_SHOP famePointShop13 = new lego.FAME_POINT_SHOP();
			global::ProtoBuf.ProtoReader.NoteObject(famePointShop13, protoReader);
			i = famePointShop13;
		}
		return i;
	}

	/// <summary>
	/// Writes the result as field 1 with varint wire type: 0 for OK and -1 to -7 for the errors. A
	/// negative int32 is sign-extended to 64 bits on the wire, so each error code takes ten bytes
	/// while OK takes one.
	/// </summary>
	private static void Write(lego.FamePointResult i, ProtoWriter protoWriter)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		// The switch matches named members, so the enum's own underlying values are irrelevant.
		// Only the literal written in each case reaches the wire.
		switch (i)
		{
		case lego.FamePointResult.FAMEPOINT_SHOP_PACKET_RESULT_OK:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, protoWriter);
			break;
		case lego.FamePointResult.FAMEPOINT_SHOP_PACKET_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, protoWriter);
			break;
		case lego.FamePointResult.FAMEPOINT_SHOP_DB_ACCESS_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, protoWriter);
			break;
		case lego.FamePointResult.FAMEPOINT_SHOP_UNKNOWN_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3, protoWriter);
			break;
		case lego.FamePointResult.FAMEPOINT_SHOP_GAMEDATA_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-4, protoWriter);
			break;
		case lego.FamePointResult.FAMEPOINT_SHOP_COST_NOT_MATCH_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-5, protoWriter);
			break;
		case lego.FamePointResult.FAMEPOINT_SHOP_COST_NOT_ENOUGH_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-6, protoWriter);
			break;
		case lego.FamePointResult.FAMEPOINT_SHOP_LIMITOVER_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-7, protoWriter);
			break;
		// Any value outside the eight named members, such as an integer cast to the enum, throws
		// after the field header has already been written.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(protoWriter, i);
			break;
		}
	}

	/// <summary>
	/// Consumes only the varint value, with no field header, so the caller must have read the
	/// header first. The result comes solely from the wire number; for example, -4 becomes
	/// FAMEPOINT_SHOP_GAMEDATA_ERROR.
	/// </summary>
	private static lego.FamePointResult Read(lego.FamePointResult i, global::ProtoBuf.ProtoReader protoReader)
	{
		// Initialised so the variable is definitely assigned on the default path, where
		// ThrowEnumException throws before the return.
		lego.FamePointResult result = default(lego.FamePointResult);
		int num = protoReader.ReadInt32();
		// Each mapping is the exact inverse of the Write above, so a value written there reads
		// back as the same member.
		switch (num)
		{
		default:
			protoReader.ThrowEnumException(typeof(lego.FamePointResult), num);
			break;
		case 0:
			result = lego.FamePointResult.FAMEPOINT_SHOP_PACKET_RESULT_OK;
			break;
		case -1:
			result = lego.FamePointResult.FAMEPOINT_SHOP_PACKET_ERROR;
			break;
		case -2:
			result = lego.FamePointResult.FAMEPOINT_SHOP_DB_ACCESS_ERROR;
			break;
		case -3:
			result = lego.FamePointResult.FAMEPOINT_SHOP_UNKNOWN_ERROR;
			break;
		case -4:
			result = lego.FamePointResult.FAMEPOINT_SHOP_GAMEDATA_ERROR;
			break;
		case -5:
			result = lego.FamePointResult.FAMEPOINT_SHOP_COST_NOT_MATCH_ERROR;
			break;
		case -6:
			result = lego.FamePointResult.FAMEPOINT_SHOP_COST_NOT_ENOUGH_ERROR;
			break;
		case -7:
			result = lego.FamePointResult.FAMEPOINT_SHOP_LIMITOVER_ERROR;
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes at most two integer fields, followed by any stored extension data.
	/// </summary>
	private static void Write(lego.FamePointShop i, ProtoWriter protoWriter)
	{
		// Only an exact FamePointShop is accepted. A derived type fails here before any bytes are
		// written, because the layout below covers this one type.
		if (((object)i).GetType() != typeof(lego.FamePointShop))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.FamePointShop), ((object)i).GetType());
		}
		int shop_id = i.shop_id;
		// Zero values are skipped, so a reader leaves those fields at their defaults. For example,
		// shop_id 12 with remain_count 0 writes only the header for field 1 and the value 12.
		if (shop_id != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			global::ProtoBuf.ProtoWriter.WriteInt32(shop_id, protoWriter);
		}
		int remain_count = i.remain_count;
		// Same zero-skip rule for remain_count, written as field 2.
		if (remain_count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			global::ProtoBuf.ProtoWriter.WriteInt32(remain_count, protoWriter);
		}
		// Unknown fields that the Read below kept through AppendExtensionData are written back
		// after the known ones, so reading and then writing a message carries them along.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(i, protoWriter);
	}

	/// <summary>
	/// Same lazy-creation pattern as the FAME_POINT_SHOP reader, with two int32 fields: 1 is
	/// shop_id and 2 is remain_count. Callers must use the returned instance rather than the
	/// argument.
	/// </summary>
	private static lego.FamePointShop Read(lego.FamePointShop i, global::ProtoBuf.ProtoReader protoReader)
	{
		int field;
		while ((field = protoReader.ReadFieldHeader()) > 0)
		{
			int num;
			switch (field)
			{
			default:
				break;
			case 1:
				if (i == null)
				{
					lego.FamePointShop famePointShop = new lego.FamePointShop();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop, protoReader);
					i = famePointShop;
				}
				// No range check: a negative shop_id or remain_count is stored as read.
				num = protoReader.ReadInt32();
				i.shop_id = num;
				continue;
			case 2:
				if (i == null)
				{
					lego.FamePointShop famePointShop2 = new lego.FamePointShop();
					global::ProtoBuf.ProtoReader.NoteObject(famePointShop2, protoReader);
					i = famePointShop2;
				}
				num = protoReader.ReadInt32();
				i.remain_count = num;
				continue;
			}
			// Field numbers other than 1 and 2 land here and are kept as extension data. This
			// keeps them in step with the AppendExtensionData call in the Write above.
			if (i == null)
			{
				lego.FamePointShop famePointShop3 = new lego.FamePointShop();
				global::ProtoBuf.ProtoReader.NoteObject(famePointShop3, protoReader);
				i = famePointShop3;
			}
			protoReader.AppendExtensionData(i);
		}
		// An empty message still yields a fresh FamePointShop, with both fields at 0, rather than
		// null.
		if (i == null)
		{
			lego.FamePointShop famePointShop4 = new lego.FamePointShop();
			global::ProtoBuf.ProtoReader.NoteObject(famePointShop4, protoReader);
			i = famePointShop4;
		}
		return i;
	}

	/// <summary>
	/// Same layout as the FamePointResult writer, field 1 as a varint, but with five codes: 0 for
	/// OK and -1 to -4 for the errors.
	/// </summary>
	private static void Write(lego.FamePointShopListResult i, ProtoWriter protoWriter)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		switch (i)
		{
		case lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, protoWriter);
			break;
		case lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, protoWriter);
			break;
		case lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, protoWriter);
			break;
		case lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_UNKNOWN_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3, protoWriter);
			break;
		case lego.FamePointShopListResult.FAMEPOINT_SHOP_LIST_GAMEDATA_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-4, protoWriter);
			break;
		// Members outside the five listed throw after the field header has already been written,
		// just as in the FamePointResult writer.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(protoWriter, i);
			break;
		}
	}
}
