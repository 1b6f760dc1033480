/*
 * Converts three record types to and from the protobuf wire format: FORCE_RANK_REWARD is decoded
 * here, while FORCE_STREAK_INFO and ForceCondition each get a matching encoder and decoder. Each
 * Read walks the stream one field header at a time and dispatches on the field number. It creates
 * the target object the first time anything is read, unless the caller supplies one. Each Write
 * rejects subclasses, skips zero-valued fields and emits the rest with the same field numbers and
 * wire types that the matching Read expects. Unrecognised fields are kept on the object as
 * extension data so that a later Write can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Decodes one FORCE_RANK_REWARD from the reader, filling the object passed in or creating one
	/// if null is passed. Fields may arrive in any order and may repeat; for scalar fields the last
	/// occurrence wins. The result is never null: an empty message still produces a fresh object at
	/// the end.
	/// </summary>
	private static lego.FORCE_RANK_REWARD Read(lego.FORCE_RANK_REWARD obj, ProtoReader reader)
	{
		// Holds the decoded enum for field 5 and is declared outside the loop. A repeated field 5
		// overwrites it, and the last value read is the one stored on the object.
		lego.GIFT_TYPE force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_NONE;
		// ReadFieldHeader returns the next field number, or 0 at the end of the message or
		// sub-message, which ends the loop.
		while (reader.ReadFieldHeader() > 0)
		{
			// Field numbers 1 to 12 are known here; any other number falls out of the switch to
			// the extension-data handling below the switch.
			switch (reader.FieldNumber)
			{
			// Field 1 is a varint int32 stored as the reward id.
			case 1:
			{
				// Lazy creation is repeated in every case so that the object exists before the
				// first assignment, whichever field comes first.
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD = new lego.FORCE_RANK_REWARD();
					// NoteObject registers the new instance with the reader before any fields are
					// set, so the reader can keep track of the object it is filling in.
					ProtoReader.NoteObject(force_RANK_REWARD, reader);
					obj = force_RANK_REWARD;
				}
				// A negative int32 on the wire is a 10-byte varint; ReadInt32 brings it back to
				// the same negative value.
				int num = reader.ReadInt32();
				obj.force_rank_reward_id = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD2 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD2, reader);
					obj = force_RANK_REWARD2;
				}
				// Field 2 is a length-delimited UTF-8 string.
				string text = reader.ReadString();
				// The assignment is skipped when ReadString yields null, so the object keeps
				// whatever string it already had.
				if (text != null)
				{
					obj.force_rank_locale = text;
				}
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD3 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD3, reader);
					obj = force_RANK_REWARD3;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.force_rank_reward_locale = text2;
				}
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD4 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD4, reader);
					obj = force_RANK_REWARD4;
				}
				// Field 4 is a repeated float. Values are added to the list obtained here, so a
				// repeated field 4 appends to the earlier values instead of replacing them.
				List<float> list = obj.rank_list;
				if (list == null)
				{
					list = new List<float>();
				}
				// Repeated floats can arrive unpacked, one Fixed32 entry per field header, or
				// packed as a single length-delimited block. The wire type of the current header
				// decides which form is read, so either encoding is accepted.
				if (reader.WireType != WireType.String)
				{
					// The field number is saved so the loop can keep consuming headers only while
					// the next one is the same field.
					int fieldNumber = reader.FieldNumber;
					do
					{
						// TryReadFieldHeader consumes the next header only if it matches
						// fieldNumber. Otherwise it leaves the header in place for the outer loop.
						// For example, three consecutive field-4 entries of 1.0, 2.5 and 3.0
						// become three list items before control returns to the switch.
						list.Add(reader.ReadSingle());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed form: StartSubItem bounds reading to the length prefix. A 12-byte
					// block holds three 4-byte floats.
					SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					// HasSubValue reports whether any bytes remain inside the block, so the loop
					// ends exactly at its length.
					while (ProtoReader.HasSubValue(WireType.Fixed32, reader))
					{
						list.Add(reader.ReadSingle());
					}
					// EndSubItem closes the bounded region, and the token must be the one that
					// StartSubItem returned. Skipping this would leave the reader positioned
					// inside the packed block.
					ProtoReader.EndSubItem(subItemToken, reader);
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD5 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD5, reader);
					obj = force_RANK_REWARD5;
				}
				// Field 5 is the gift type, sent as a plain int32 and mapped onto named GIFT_TYPE
				// members.
				int num = reader.ReadInt32();
				// The codes on the wire form sparse groups: 0–12, 101–124, 200–206, 300–316,
				// 400–416, 500–516, 600–616, 700–716 and 800–841. Numbers between the groups, such
				// as 13 or 125, are not accepted.
				switch (num)
				{
				// Code 0 maps to GIFT_TYPE_NONE, the same value the local starts with, so an
				// explicit 0 and an absent field 5 leave the same local value.
				case 0:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_NONE;
					break;
				case 1:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_LUNA;
					break;
				case 2:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_SILVER;
					break;
				case 3:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_FP;
					break;
				case 4:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_INK;
					break;
				case 5:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER;
					break;
				case 6:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
					break;
				case 7:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ELEMENT;
					break;
				case 8:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION;
					break;
				case 9:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT;
					break;
				case 10:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ALL;
					break;
				case 11:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_S;
					break;
				case 12:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_SG;
					break;
				// From 101 the codes name gacha reward kinds; each case assigns one enum member
				// and nothing else.
				case 101:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
					break;
				case 102:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
					break;
				case 103:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
					break;
				case 104:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
					break;
				case 105:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
					break;
				case 106:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
					break;
				case 107:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
					break;
				case 108:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
					break;
				case 109:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
					break;
				case 110:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
					break;
				case 111:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
					break;
				case 112:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
					break;
				case 113:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
					break;
				case 114:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
					break;
				case 115:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
					break;
				case 116:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
					break;
				case 117:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
					break;
				case 118:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
					break;
				case 119:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
					break;
				case 120:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
					break;
				case 121:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
					break;
				case 122:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
					break;
				case 123:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
					break;
				case 124:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
					break;
				// The 200-series, 300-series, 400-series and later blocks follow the same pattern:
				// one consecutive run of codes per group of members.
				case 200:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
					break;
				case 201:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
					break;
				case 202:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
					break;
				case 203:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
					break;
				case 204:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
					break;
				case 205:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
					break;
				case 206:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
					break;
				case 300:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
					break;
				case 301:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
					break;
				case 302:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
					break;
				case 303:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
					break;
				case 304:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
					break;
				case 305:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
					break;
				case 306:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
					break;
				case 307:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
					break;
				case 308:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
					break;
				case 309:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
					break;
				case 310:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
					break;
				case 311:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
					break;
				case 312:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
					break;
				case 313:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
					break;
				case 314:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
					break;
				case 315:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
					break;
				case 316:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
					break;
				case 400:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
					break;
				case 401:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
					break;
				case 402:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
					break;
				case 403:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
					break;
				case 404:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
					break;
				case 405:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
					break;
				case 406:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
					break;
				case 407:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
					break;
				case 408:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
					break;
				case 409:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
					break;
				case 410:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
					break;
				case 411:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
					break;
				case 412:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
					break;
				case 413:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
					break;
				case 414:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
					break;
				case 415:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
					break;
				case 416:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
					break;
				case 500:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
					break;
				case 501:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
					break;
				case 502:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
					break;
				case 503:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
					break;
				case 504:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
					break;
				case 505:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
					break;
				case 506:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
					break;
				case 507:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
					break;
				case 508:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
					break;
				case 509:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
					break;
				case 510:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
					break;
				case 511:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
					break;
				case 512:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
					break;
				case 513:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
					break;
				case 514:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
					break;
				case 515:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
					break;
				case 516:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
					break;
				case 600:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
					break;
				case 601:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
					break;
				case 602:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
					break;
				case 603:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
					break;
				case 604:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
					break;
				case 605:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
					break;
				case 606:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
					break;
				case 607:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
					break;
				case 608:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
					break;
				case 609:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
					break;
				case 610:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
					break;
				case 611:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
					break;
				case 612:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
					break;
				case 613:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
					break;
				case 614:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
					break;
				case 615:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
					break;
				case 616:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
					break;
				case 700:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
					break;
				case 701:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
					break;
				case 702:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
					break;
				case 703:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
					break;
				case 704:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
					break;
				case 705:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
					break;
				case 706:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
					break;
				case 707:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
					break;
				case 708:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
					break;
				case 709:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
					break;
				case 710:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
					break;
				case 711:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
					break;
				case 712:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
					break;
				case 713:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
					break;
				case 714:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
					break;
				case 715:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
					break;
				case 716:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
					break;
				// Codes 800–841 fall into three runs of 14 (800–813, 814–827 and 828–841), each
				// split into seven LOW and seven HIGH members.
				case 800:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
					break;
				case 801:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
					break;
				case 802:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
					break;
				case 803:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
					break;
				case 804:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
					break;
				case 805:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
					break;
				case 806:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
					break;
				case 807:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
					break;
				case 808:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
					break;
				case 809:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
					break;
				case 810:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
					break;
				case 811:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
					break;
				case 812:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
					break;
				case 813:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
					break;
				case 814:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
					break;
				case 815:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
					break;
				case 816:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
					break;
				case 817:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
					break;
				case 818:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
					break;
				case 819:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
					break;
				case 820:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
					break;
				case 821:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
					break;
				case 822:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
					break;
				case 823:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
					break;
				case 824:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
					break;
				case 825:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
					break;
				case 826:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
					break;
				case 827:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
					break;
				case 828:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
					break;
				case 829:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
					break;
				case 830:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
					break;
				case 831:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
					break;
				case 832:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
					break;
				case 833:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
					break;
				case 834:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
					break;
				case 835:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
					break;
				case 836:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
					break;
				case 837:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
					break;
				case 838:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
					break;
				case 839:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
					break;
				case 840:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
					break;
				case 841:
					force_gift_type = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
					break;
				// Any integer not listed above, including negatives, goes to the reader's enum
				// exception for GIFT_TYPE, reported with the offending number.
				default:
					reader.ThrowEnumException(typeof(lego.GIFT_TYPE), num);
					break;
				}
				// The mapped value is written to the object only after the switch, so an accepted
				// code always overwrites the previous force_gift_type.
				global::lego.GIFT_TYPE num2 = force_gift_type;
				obj.force_gift_type = num2;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD6 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD6, reader);
					obj = force_RANK_REWARD6;
				}
				// Fields 6 to 10 are independent varint int32 values, each copied straight onto
				// its own property with no range check.
				int num = reader.ReadInt32();
				obj.force_gift_object_id = num;
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD7 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD7, reader);
					obj = force_RANK_REWARD7;
				}
				int num = reader.ReadInt32();
				obj.force_gift_amount = num;
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD8 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD8, reader);
					obj = force_RANK_REWARD8;
				}
				int num = reader.ReadInt32();
				obj.force_gift_level = num;
				continue;
			}
			case 9:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD9 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD9, reader);
					obj = force_RANK_REWARD9;
				}
				int num = reader.ReadInt32();
				obj.force_gift_reinforce = num;
				continue;
			}
			case 10:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD10 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD10, reader);
					obj = force_RANK_REWARD10;
				}
				int num = reader.ReadInt32();
				obj.force_gift_awaken = num;
				continue;
			}
			case 11:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD11 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD11, reader);
					obj = force_RANK_REWARD11;
				}
				// Field 11 is a string and, like fields 2 and 3, is stored only when ReadString
				// gives a non-null value.
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					obj.force_icon = text3;
				}
				continue;
			}
			case 12:
			{
				if (obj == null)
				{
					global::lego.FORCE_RANK_REWARD force_RANK_REWARD12 = new lego.FORCE_RANK_REWARD();
					ProtoReader.NoteObject(force_RANK_REWARD12, reader);
					obj = force_RANK_REWARD12;
				}
				// Field 12 is another plain int32, stored as reward_type.
				int num = reader.ReadInt32();
				obj.reward_type = num;
				continue;
			}
			}
			// Unknown field numbers still need an object to hold them, so creation happens here as
			// well.
			if (obj == null)
			{
				global::lego.FORCE_RANK_REWARD force_RANK_REWARD13 = new lego.FORCE_RANK_REWARD();
				ProtoReader.NoteObject(force_RANK_REWARD13, reader);
				obj = force_RANK_REWARD13;
			}
			// AppendExtensionData reads the unknown field's payload and keeps it on the object.
			// This keeps the reader in step with the stream and lets Write reproduce fields this
			// code does not understand.
			reader.AppendExtensionData(obj);
		}
		// This branch runs only when the message had no fields and the caller passed null, so
		// callers always receive an instance.
		if (obj == null)
		{
			global::lego.FORCE_RANK_REWARD force_RANK_REWARD14 = new lego.FORCE_RANK_REWARD();
			ProtoReader.NoteObject(force_RANK_REWARD14, reader);
			obj = force_RANK_REWARD14;
		}
		return obj;
	}

	/// <summary>
	/// Encodes FORCE_STREAK_INFO as fields 1–3. Any field equal to zero is left out, so the decoder
	/// never sees it and the object keeps the value a freshly created instance starts with.
	/// </summary>
	private static void Write(lego.FORCE_STREAK_INFO obj, ProtoWriter writer)
	{
		// Only the exact type is allowed; a derived instance is rejected before anything is
		// written, because its extra state would not be encoded.
		if (obj.GetType() != typeof(lego.FORCE_STREAK_INFO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.FORCE_STREAK_INFO), obj.GetType());
		}
		// Each header is written just before its value, and the field number must match the case
		// number in the matching Read. For example, a force_streak_type of 3 emits field 1,
		// varint, then the single byte 3.
		if (obj.force_streak_type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.force_streak_type, writer);
		}
		if (obj.streak_num_count != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.streak_num_count, writer);
		}
		// A float is compared against 0f. Because -0f equals 0f, it is also skipped; a NaN
		// compares unequal and is written.
		if (obj.streak_bonus_diameter != 0f)
		{
			// Floats use Fixed32, exactly 4 bytes, which is the wire type that ReadSingle in the
			// decoder expects.
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(obj.streak_bonus_diameter, writer);
		}
		// Extension data captured by Read is written last, after the known fields, so unknown
		// fields from the original message go back out.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes FORCE_STREAK_INFO using the same lazy-creation pattern as the reward decoder. It has
	/// three known fields, and the last occurrence of each wins.
	/// </summary>
	private static lego.FORCE_STREAK_INFO Read(lego.FORCE_STREAK_INFO obj, ProtoReader reader)
	{
		// The loop ends when ReadFieldHeader returns 0, at the end of this message's bytes.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.FORCE_STREAK_INFO force_STREAK_INFO = new lego.FORCE_STREAK_INFO();
					ProtoReader.NoteObject(force_STREAK_INFO, reader);
					obj = force_STREAK_INFO;
				}
				// Field 1 is a varint int32 written to force_streak_type.
				int num = reader.ReadInt32();
				obj.force_streak_type = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::lego.FORCE_STREAK_INFO force_STREAK_INFO2 = new lego.FORCE_STREAK_INFO();
					ProtoReader.NoteObject(force_STREAK_INFO2, reader);
					obj = force_STREAK_INFO2;
				}
				// Field 2 is a varint int32 written to streak_num_count.
				int num = reader.ReadInt32();
				obj.streak_num_count = num;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::lego.FORCE_STREAK_INFO force_STREAK_INFO3 = new lego.FORCE_STREAK_INFO();
					ProtoReader.NoteObject(force_STREAK_INFO3, reader);
					obj = force_STREAK_INFO3;
				}
				// Field 3 is read as a 4-byte float, matching the Fixed32 header written by the
				// encoder.
				float num2 = reader.ReadSingle();
				obj.streak_bonus_diameter = num2;
				continue;
			}
			}
			// Fields other than 1–3 are not decoded. An object is created if needed so their data
			// can be stored on it.
			if (obj == null)
			{
				global::lego.FORCE_STREAK_INFO force_STREAK_INFO4 = new lego.FORCE_STREAK_INFO();
				ProtoReader.NoteObject(force_STREAK_INFO4, reader);
				obj = force_STREAK_INFO4;
			}
			// Keeping unknown fields here is what allows the Write above to pass them through
			// unchanged.
			reader.AppendExtensionData(obj);
		}
		// An empty message with a null input still yields a new, registered instance instead of
		// null.
		if (obj == null)
		{
			global::lego.FORCE_STREAK_INFO force_STREAK_INFO5 = new lego.FORCE_STREAK_INFO();
			ProtoReader.NoteObject(force_STREAK_INFO5, reader);
			obj = force_STREAK_INFO5;
		}
		return obj;
	}

	/// <summary>
	/// Encodes ForceCondition as three varint int32 fields, leaving out any field whose value is
	/// zero.
	/// </summary>
	private static void Write(lego.ForceCondition obj, ProtoWriter writer)
	{
		// The exact-type check mirrors the one in the FORCE_STREAK_INFO encoder, so subclasses are
		// refused here too.
		if (obj.GetType() != typeof(lego.ForceCondition))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lego.ForceCondition), obj.GetType());
		}
		// Zero is treated as the default and not sent. A force_id of 0 and an absent field 1 are
		// therefore the same on the wire.
		if (obj.force_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.force_id, writer);
		}
		if (obj.population != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.population, writer);
		}
		// winning_rate is an int32 varint like the other two fields. A value such as 55 takes one
		// byte; a negative value takes ten.
		if (obj.winning_rate != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.winning_rate, writer);
		}
		// Unknown fields collected by Read are appended after fields 1–3.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes ForceCondition, filling the object given or creating one. It uses the same field
	/// numbers 1–3 that the encoder above writes.
	/// </summary>
	private static lego.ForceCondition Read(lego.ForceCondition obj, ProtoReader reader)
	{
		// Each pass handles exactly one field header. Repeated numbers simply overwrite the
		// earlier value.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					global::lego.ForceCondition forceCondition = new lego.ForceCondition();
					ProtoReader.NoteObject(forceCondition, reader);
					obj = forceCondition;
				}
				// Field 1 is a varint int32 written to force_id.
				int num = reader.ReadInt32();
				obj.force_id = num;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					global::lego.ForceCondition forceCondition2 = new lego.ForceCondition();
					ProtoReader.NoteObject(forceCondition2, reader);
					obj = forceCondition2;
				}
				// Field 2 is a varint int32 written to population.
				int num = reader.ReadInt32();
				obj.population = num;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					global::lego.ForceCondition forceCondition3 = new lego.ForceCondition();
					ProtoReader.NoteObject(forceCondition3, reader);
					obj = forceCondition3;
				}
				// Field 3 is a varint int32 written to winning_rate.
				int num = reader.ReadInt32();
				obj.winning_rate = num;
				continue;
			}
			}
			// Any other field number reaches this point, so an object must exist before its data
			// can be stored.
			if (obj == null)
			{
				global::lego.ForceCondition forceCondition4 = new lego.ForceCondition();
				ProtoReader.NoteObject(forceCondition4, reader);
				obj = forceCondition4;
			}
			// The payload of the unknown field is consumed and kept, so decoding continues
			// correctly at the next header.
			reader.AppendExtensionData(obj);
		}
		// This is reached with a null obj only when the stream held no fields at all, so the
		// method never returns null.
		if (obj == null)
		{
			global::lego.ForceCondition forceCondition5 = new lego.ForceCondition();
			ProtoReader.NoteObject(forceCondition5, reader);
			obj = forceCondition5;
		}
		return obj;
	}
}
