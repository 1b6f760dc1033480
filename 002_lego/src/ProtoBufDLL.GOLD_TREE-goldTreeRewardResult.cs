public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Rebuilds a GOLD_TREE from a protobuf stream by reading field headers until the message ends,
	/// dispatching on field numbers 1 to 10 and storing each value on the instance. A non-null
	/// instance is filled in place. Otherwise one is created lazily on the first field, or after
	/// the loop if the message carries no fields, so the method never returns null. Any other field
	/// number goes to extension data instead of failing.
	/// </summary>
	private static global::lego.GOLD_TREE Read(global::lego.GOLD_TREE instance, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded enum for field 3. It is declared outside the loop, so each occurrence
		// of field 3 overwrites it before it is stored.
		global::lego.GIFT_TYPE value = default(global::lego.GIFT_TYPE);
		int fieldNumber;
		// ReadFieldHeader yields 0 when the current message is exhausted, which ends the loop. A
		// positive result is the tag of the next field, and the reader keeps its wire type for the
		// read call that follows.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// Scratch integer shared by fields 1, 3 to 7, 9 and 10. In field 10 it briefly holds
			// the field number instead of a value.
			int number;
			// Field 1 is a plain int32 varint. If it appears more than once in a message the last
			// value wins, as for every scalar field in this method.
			if (fieldNumber == 1)
			{
				// The same lazy creation is repeated in every branch. Only the first field seen
				// allocates, and later fields reuse that instance.
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					// Registers the new object with the reader right after construction and before
					// any field is assigned. Every creation site in this method keeps that order.
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				number = source.ReadInt32();
				instance.gold_tree_id = number;
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				// Field 2 is a length-delimited string.
				string text = source.ReadString();
				// A null from the reader leaves any existing gold_tree_locale untouched instead of
				// clearing it.
				if (text != null)
				{
					instance.gold_tree_locale = text;
				}
				continue;
			}
			if (fieldNumber == 3)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				// Field 3 arrives as a raw int and is mapped to GIFT_TYPE through an explicit case
				// list rather than a cast, so only listed numbers are accepted.
				number = source.ReadInt32();
				// The accepted numbers are not contiguous: 0 to 12, 101 to 124, 200 to 206, 300 to
				// 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. For example,
				// 105 maps to GIFT_TYPE_CHA_GACHA_5, while 13 or 125 reach the default branch. A
				// new GIFT_TYPE member needs a matching case here or it will be rejected on read.
				switch (number)
				{
				case 0:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_NONE;
					break;
				case 1:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_LUNA;
					break;
				case 2:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_SILVER;
					break;
				case 3:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_FP;
					break;
				case 4:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_INK;
					break;
				case 5:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER;
					break;
				case 6:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
					break;
				case 7:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ELEMENT;
					break;
				case 8:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION;
					break;
				case 9:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT;
					break;
				case 10:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ALL;
					break;
				case 11:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_S;
					break;
				case 12:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_SG;
					break;
				case 101:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
					break;
				case 102:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
					break;
				case 103:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
					break;
				case 104:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
					break;
				case 105:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
					break;
				case 106:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
					break;
				case 107:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
					break;
				case 108:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
					break;
				case 109:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
					break;
				case 110:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
					break;
				case 111:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
					break;
				case 112:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
					break;
				case 113:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
					break;
				case 114:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
					break;
				case 115:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
					break;
				case 116:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
					break;
				case 117:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
					break;
				case 118:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
					break;
				case 119:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
					break;
				case 120:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
					break;
				case 121:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
					break;
				case 122:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
					break;
				case 123:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
					break;
				case 124:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
					break;
				case 200:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
					break;
				case 201:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
					break;
				case 202:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
					break;
				case 203:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
					break;
				case 204:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
					break;
				case 205:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
					break;
				case 206:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
					break;
				case 300:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
					break;
				case 301:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
					break;
				case 302:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
					break;
				case 303:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
					break;
				case 304:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
					break;
				case 305:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
					break;
				case 306:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
					break;
				case 307:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
					break;
				case 308:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
					break;
				case 309:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
					break;
				case 310:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
					break;
				case 311:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
					break;
				case 312:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
					break;
				case 313:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
					break;
				case 314:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
					break;
				case 315:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
					break;
				case 316:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
					break;
				case 400:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
					break;
				case 401:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
					break;
				case 402:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
					break;
				case 403:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
					break;
				case 404:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
					break;
				case 405:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
					break;
				case 406:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
					break;
				case 407:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
					break;
				case 408:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
					break;
				case 409:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
					break;
				case 410:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
					break;
				case 411:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
					break;
				case 412:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
					break;
				case 413:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
					break;
				case 414:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
					break;
				case 415:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
					break;
				case 416:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
					break;
				case 500:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
					break;
				case 501:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
					break;
				case 502:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
					break;
				case 503:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
					break;
				case 504:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
					break;
				case 505:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
					break;
				case 506:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
					break;
				case 507:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
					break;
				case 508:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
					break;
				case 509:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
					break;
				case 510:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
					break;
				case 511:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
					break;
				case 512:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
					break;
				case 513:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
					break;
				case 514:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
					break;
				case 515:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
					break;
				case 516:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
					break;
				case 600:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
					break;
				case 601:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
					break;
				case 602:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
					break;
				case 603:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
					break;
				case 604:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
					break;
				case 605:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
					break;
				case 606:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
					break;
				case 607:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
					break;
				case 608:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
					break;
				case 609:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
					break;
				case 610:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
					break;
				case 611:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
					break;
				case 612:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
					break;
				case 613:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
					break;
				case 614:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
					break;
				case 615:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
					break;
				case 616:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
					break;
				case 700:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
					break;
				case 701:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
					break;
				case 702:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
					break;
				case 703:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
					break;
				case 704:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
					break;
				case 705:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
					break;
				case 706:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
					break;
				case 707:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
					break;
				case 708:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
					break;
				case 709:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
					break;
				case 710:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
					break;
				case 711:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
					break;
				case 712:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
					break;
				case 713:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
					break;
				case 714:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
					break;
				case 715:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
					break;
				case 716:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
					break;
				case 800:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
					break;
				case 801:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
					break;
				case 802:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
					break;
				case 803:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
					break;
				case 804:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
					break;
				case 805:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
					break;
				case 806:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
					break;
				case 807:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
					break;
				case 808:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
					break;
				case 809:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
					break;
				case 810:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
					break;
				case 811:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
					break;
				case 812:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
					break;
				case 813:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
					break;
				case 814:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
					break;
				case 815:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
					break;
				case 816:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
					break;
				case 817:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
					break;
				case 818:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
					break;
				case 819:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
					break;
				case 820:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
					break;
				case 821:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
					break;
				case 822:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
					break;
				case 823:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
					break;
				case 824:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
					break;
				case 825:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
					break;
				case 826:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
					break;
				case 827:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
					break;
				case 828:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
					break;
				case 829:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
					break;
				case 830:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
					break;
				case 831:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
					break;
				case 832:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
					break;
				case 833:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
					break;
				case 834:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
					break;
				case 835:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
					break;
				case 836:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
					break;
				case 837:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
					break;
				case 838:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
					break;
				case 839:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
					break;
				case 840:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
					break;
				case 841:
					value = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
					break;
				default:
					// An unlisted number makes the reader throw. Decoding of the whole message
					// stops there, and the assignment below is never reached with a stale value.
					source.ThrowEnumException(typeof(global::lego.GIFT_TYPE), number);
					break;
				}
				// Reached only after a listed case matched, so gold_tree_item_type receives a
				// recognized GIFT_TYPE member.
				instance.gold_tree_item_type = value;
				continue;
			}
			// Fields 4 to 7 and 9 are int32 varints copied straight onto the instance with no
			// range check. Zero and negative values pass through unchanged.
			if (fieldNumber == 4)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				number = source.ReadInt32();
				instance.gold_tree_item_cnt = number;
				continue;
			}
			// secs_per_tick is stored exactly as read. Nothing here rejects 0 or a negative value,
			// so any division by it elsewhere depends on the sender.
			if (fieldNumber == 5)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				number = source.ReadInt32();
				instance.secs_per_tick = number;
				continue;
			}
			// replenish_amount is stored as read; later values of field 6 in the same message
			// overwrite earlier ones.
			if (fieldNumber == 6)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				number = source.ReadInt32();
				instance.replenish_amount = number;
				continue;
			}
			// max_value is taken as sent; this method does not compare it with replenish_amount or
			// any other field.
			if (fieldNumber == 7)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				number = source.ReadInt32();
				instance.max_value = number;
				continue;
			}
			// Field 8 is a string handled like field 2: a null read keeps the previous
			// gold_tree_icon_type.
			if (fieldNumber == 8)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.gold_tree_icon_type = text;
				}
				continue;
			}
			// Field 9 is another plain int32, independent of the enum in field 3.
			if (fieldNumber == 9)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				number = source.ReadInt32();
				instance.gold_tree_item_id = number;
				continue;
			}
			// Field 10 is a repeated int32 that may arrive packed or unpacked; both encodings are
			// accepted, and a message may even mix them.
			if (fieldNumber == 10)
			{
				if (instance == null)
				{
					global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
					global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
					instance = goldTree;
				}
				// Values are appended to the instance's existing list when there is one. Multiple
				// occurrences of field 10 in a message therefore accumulate rather than replace
				// each other.
				global::System.Collections.Generic.List<int> list = instance.monthly_appear;
				// When monthly_appear is null, a fresh local list receives the values read below.
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<int>();
				}
				// Wire type String means packed encoding: one length prefix followed by
				// back-to-back varints with no per-element headers.
				if (source.WireType == global::ProtoBuf.WireType.String)
				{
					// StartSubItem confines reading to the length prefix. EndSubItem must be
					// called with the same token to restore the outer message's bounds; without it
					// the next ReadFieldHeader would start at the wrong position.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue reports whether bytes remain inside the packed block. For
					// example, a three-byte block 01 02 03 yields three Adds: 1, 2 and 3.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// Unpacked encoding gives every element its own header. The current field
					// number is remembered so the loop can keep reading while the next header
					// repeats it.
					number = source.FieldNumber;
					// The first element's header was already consumed by ReadFieldHeader, so the
					// body reads a value before checking for another header. TryReadFieldHeader
					// advances only when the next tag matches this field; otherwise it leaves the
					// tag for the outer loop.
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(number));
				}
				continue;
			}
			// Every unrecognized field number falls through to here. The instance is created first
			// so the extension data has an owner.
			if (instance == null)
			{
				global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
				global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
				instance = goldTree;
			}
			// Keeps the unknown field's data as extension data on the instance rather than
			// skipping it.
			source.AppendExtensionData(instance);
		}
		// Reached with a null instance only when the message had no fields and none was supplied.
		// An empty message therefore decodes to a default GOLD_TREE, not null.
		if (instance == null)
		{
			global::lego.GOLD_TREE goldTree = new global::lego.GOLD_TREE();
			global::ProtoBuf.ProtoReader.NoteObject(goldTree, source);
			instance = goldTree;
		}
		// Returns the supplied instance when one was passed, otherwise the one created in this
		// method.
		return instance;
	}

	/// <summary>
	/// Encodes a goldTreeResult as field 1 with varint wire type, mapping each member to an
	/// explicit number: OK to 0, UNKNOWN_ERROR to -1, DB_ACCESS_ERROR to -2.
	/// </summary>
	private static void Write(global::lego.goldTreeResult value, global::ProtoBuf.ProtoWriter dest)
	{
		// The header is written before the value is checked. An unmapped value therefore throws
		// after the header is already in the stream.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (value)
		{
		case global::lego.goldTreeResult.GOLDTREELIST_RESULT_OK:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::lego.goldTreeResult.GOLDTREELIST_UNKNOWN_ERROR:
			// Negative codes go out as int32 varints. Protobuf encodes a negative int32 in ten
			// bytes, so each error code costs more on the wire than the success code 0.
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			break;
		case global::lego.goldTreeResult.GOLDTREELIST_DB_ACCESS_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			break;
		// Any value outside the three members, such as an integer cast to the enum, throws instead
		// of writing a number.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Decodes a goldTreeResult from the value at the reader's current position. It reads no field
	/// header itself, so the caller must already have consumed one. The instance parameter is
	/// ignored, and the result comes only from the wire.
	/// </summary>
	private static global::lego.goldTreeResult Read(global::lego.goldTreeResult instance, global::ProtoBuf.ProtoReader source)
	{
		global::lego.goldTreeResult result = default(global::lego.goldTreeResult);
		int number = source.ReadInt32();
		// Mirrors the Write mapping above: 0, -1 and -2 are accepted, and any other number, such
		// as -3, throws.
		switch (number)
		{
		case 0:
			result = global::lego.goldTreeResult.GOLDTREELIST_RESULT_OK;
			break;
		case -1:
			result = global::lego.goldTreeResult.GOLDTREELIST_UNKNOWN_ERROR;
			break;
		case -2:
			result = global::lego.goldTreeResult.GOLDTREELIST_DB_ACCESS_ERROR;
			break;
		default:
			source.ThrowEnumException(typeof(global::lego.goldTreeResult), number);
			break;
		}
		return result;
	}

	/// <summary>
	/// Encodes a goldTreeRewardResult the same way as goldTreeResult: field 1 as a varint, with
	/// seven members mapped to 0 through -6.
	/// </summary>
	private static void Write(global::lego.goldTreeRewardResult value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Each member maps to one code: OK 0, UNKNOWN -1, DB_ACCESS -2, NOT_MATCHED_TREEITEM -3,
		// PACKET -4, NO_REWARD_VALUE -5, NOT_MATCHED_DATE -6. The Read below must keep the same
		// table, or a round trip would throw or change the member.
		switch (value)
		{
		case global::lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::lego.goldTreeRewardResult.GOLDTREEREWARD_UNKNOWN_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			break;
		case global::lego.goldTreeRewardResult.GOLDTREEREWARD_DB_ACCESS_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
			break;
		case global::lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_TREEITEM_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
			break;
		case global::lego.goldTreeRewardResult.GOLDTREEREWARD_PACKET_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest);
			break;
		case global::lego.goldTreeRewardResult.GOLDTREEREWARD_NO_REWARD_VALUE_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest);
			break;
		case global::lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_DATE_ERROR:
			global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest);
			break;
		// An unmapped value throws after the field header has already been written.
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads one int32 at the current position with no field header and ignores instance. The
	/// accepted codes mirror the Write mapping above.
	/// </summary>
	private static global::lego.goldTreeRewardResult Read(global::lego.goldTreeRewardResult instance, global::ProtoBuf.ProtoReader source)
	{
		global::lego.goldTreeRewardResult result = default(global::lego.goldTreeRewardResult);
		int number = source.ReadInt32();
		// For example, a wire value of -4 yields GOLDTREEREWARD_PACKET_ERROR, while -7 or 1
		// reaches the default branch and throws.
		switch (number)
		{
		case 0:
			result = global::lego.goldTreeRewardResult.GOLDTREEREWARD_RESULT_OK;
			break;
		case -1:
			result = global::lego.goldTreeRewardResult.GOLDTREEREWARD_UNKNOWN_ERROR;
			break;
		case -2:
			result = global::lego.goldTreeRewardResult.GOLDTREEREWARD_DB_ACCESS_ERROR;
			break;
		case -3:
			result = global::lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_TREEITEM_ERROR;
			break;
		case -4:
			result = global::lego.goldTreeRewardResult.GOLDTREEREWARD_PACKET_ERROR;
			break;
		case -5:
			result = global::lego.goldTreeRewardResult.GOLDTREEREWARD_NO_REWARD_VALUE_ERROR;
			break;
		case -6:
			result = global::lego.goldTreeRewardResult.GOLDTREEREWARD_NOT_MATCHED_DATE_ERROR;
			break;
		default:
			source.ThrowEnumException(typeof(global::lego.goldTreeRewardResult), number);
			break;
		}
		// Always a listed member, because unlisted numbers throw before this line.
		return result;
	}
}
