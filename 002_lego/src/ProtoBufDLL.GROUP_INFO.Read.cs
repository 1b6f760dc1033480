/*
 * Decodes one GROUP_INFO message from a protobuf-net ProtoReader, either filling a caller-supplied
 * instance or building a new one. The single Read method loops over field headers and dispatches
 * on the field number. Integer, string and list fields are copied straight onto the object. Four
 * enum fields pass their wire integers through explicit switch tables, and any number outside a
 * table raises an exception. Field numbers the switch does not handle go to extension data, and an
 * object is returned even when the stream carries no fields at all.
 */
using global::System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::System.Collections.Generic;
using global::lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Merges fields from source into instance and returns the resulting object. A non-null
	/// instance is updated in place, so any field absent from the stream keeps its earlier value. A
	/// null instance is created only when the first field arrives, or at the end if none arrives.
	/// Fields are applied in stream order, so when a scalar field appears twice the later value
	/// wins. For example, group_id 5 followed by group_id 8 leaves group_id at 8.
	/// </summary>
	private static GROUP_INFO Read(GROUP_INFO instance, ProtoReader source)
	{
		// These enum locals hold the decoded value between the switch table and the assignment to
		// the instance. They start at each enum's default and live outside the loop, but every
		// case assigns them before they are read.
		GROUP_PROPERTY property = default(GROUP_PROPERTY);
		GIFT_TYPE rewardType = default(GIFT_TYPE);
		ALBUM_CATEGORY albumCategory = default(ALBUM_CATEGORY);
		ALBUM_SUB_CATEGORY albumSubCategory = default(ALBUM_SUB_CATEGORY);
		// Holds the field number of the current header; a value of zero or less ends the loop.
		int fieldNumber;
		// ReadFieldHeader returns a positive field number for each field and zero at the end of
		// the message or sub-item, which ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// A scratch integer reused across cases: it receives scalar values as they are stored,
			// the raw enum number passed to ThrowEnumException, and the repeated field number in
			// case 3.
			int value;
			switch (fieldNumber)
			{
			case 1:
			{
				// Each case creates the object lazily on its first field and calls NoteObject to
				// register it with the reader at that point. Every case repeats this guard so that
				// whichever field comes first creates the object exactly once.
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// The int32 value is stored on the instance; the copy in value is not read again
				// in this case.
				value = (instance.group_id = source.ReadInt32());
				continue;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Only a non-null string overwrites album_locale, so a null result leaves any
				// earlier value in place.
				string album_locale = source.ReadString();
				if (album_locale != null)
				{
					instance.album_locale = album_locale;
				}
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Starts from the instance's existing list so that repeated entries from this read
				// are appended after any earlier ones. A fresh list is made only when that field
				// is null.
				List<int> unique_char_list = instance.unique_char_list;
				if (unique_char_list == null)
				{
					unique_char_list = new List<int>();
				}
				// Repeated int32 fields can arrive in packed or unpacked form. Wire type String
				// marks the packed form: one length-delimited block of varints. Each varint is
				// read until the block is used up. For example, a block holding 7 and 9 adds both
				// values in one pass.
				if (source.WireType == WireType.String)
				{
					// StartSubItem and EndSubItem must be paired around the inner loop; the token
					// they share marks where the packed block ends.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						unique_char_list.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// In unpacked form each element has its own header. The current field number
					// is saved so that TryReadFieldHeader consumes the next header only when it
					// repeats this same field. So entries 7 then 9 under field 3 are read in one
					// pass, while a different next field is left for the outer loop.
					value = source.FieldNumber;
					do
					{
						unique_char_list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(value));
				}
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				value = (instance.group_num = source.ReadInt32());
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Maps the wire integer to GROUP_PROPERTY by explicit cases rather than a cast, so
				// only listed numbers are accepted. The accepted bands are 0–6, 11–16, 21–26 and
				// 31–33. For example, 12 becomes PROPERTY_PRIEST, while 7 or 20 reaches the
				// default.
				switch (value = source.ReadInt32())
				{
				case 0:
					property = GROUP_PROPERTY.PROPERTY_NONE;
					break;
				case 1:
					property = GROUP_PROPERTY.PROPERTY_FIRE;
					break;
				case 2:
					property = GROUP_PROPERTY.PROPERTY_FOREST;
					break;
				case 3:
					property = GROUP_PROPERTY.PROPERTY_LIGHT;
					break;
				case 4:
					property = GROUP_PROPERTY.PROPERTY_WATER;
					break;
				case 5:
					property = GROUP_PROPERTY.PROPERTY_DARK;
					break;
				case 6:
					property = GROUP_PROPERTY.PROPERTY_MIX;
					break;
				case 11:
					property = GROUP_PROPERTY.PROPERTY_KNIGHT;
					break;
				case 12:
					property = GROUP_PROPERTY.PROPERTY_PRIEST;
					break;
				case 13:
					property = GROUP_PROPERTY.PROPERTY_WARRIOR;
					break;
				case 14:
					property = GROUP_PROPERTY.PROPERTY_MAGICIAN;
					break;
				case 15:
					property = GROUP_PROPERTY.PROPERTY_BEAST;
					break;
				case 16:
					property = GROUP_PROPERTY.PROPERTY_ARCHER;
					break;
				case 21:
					property = GROUP_PROPERTY.PROPERTY_1;
					break;
				case 22:
					property = GROUP_PROPERTY.PROPERTY_2;
					break;
				case 23:
					property = GROUP_PROPERTY.PROPERTY_3;
					break;
				case 24:
					property = GROUP_PROPERTY.PROPERTY_4;
					break;
				case 25:
					property = GROUP_PROPERTY.PROPERTY_5;
					break;
				case 26:
					property = GROUP_PROPERTY.PROPERTY_6;
					break;
				case 31:
					property = GROUP_PROPERTY.PROPERTY_S;
					break;
				case 32:
					property = GROUP_PROPERTY.PROPERTY_A;
					break;
				case 33:
					property = GROUP_PROPERTY.PROPERTY_B;
					break;
				default:
					// ThrowEnumException raises an exception reporting the enum type and the
					// unmatched number, so the assignment below is not reached for unknown values.
					source.ThrowEnumException(typeof(GROUP_PROPERTY), value);
					break;
				}
				// Runs only after a matched case, so property always holds the value just decoded
				// here.
				instance.property = property;
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Same null rule as album_locale: a null read keeps the previous icon name.
				string group_icon_name = source.ReadString();
				if (group_icon_name != null)
				{
					instance.group_icon_name = group_icon_name;
				}
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Plain int32 copy; the reader's ReadInt32 supplies any range checking.
				value = (instance.teamskill_id = source.ReadInt32());
				continue;
			}
			case 8:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				value = (instance.passive_id = source.ReadInt32());
				continue;
			}
			case 9:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Same null rule as the other string fields: a null read keeps the previous
				// passive_locale.
				string passive_locale = source.ReadString();
				if (passive_locale != null)
				{
					instance.passive_locale = passive_locale;
				}
				continue;
			}
			case 10:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Plain int32 copy into priority.
				value = (instance.priority = source.ReadInt32());
				continue;
			}
			case 11:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Maps the wire integer to GIFT_TYPE. Accepted numbers lie in these bands: 0–12,
				// 101–124, 200–206, 300–316, 400–416, 500–516, 600–616, 700–716 and 800–841. A
				// number in a gap between bands throws. For example, 305 becomes
				// GIFT_TYPE_CHARACTER_GACHA_BA_1_3, while 150 or 217 reaches the default. To
				// accept a new wire number, a case must be added here as well as to the enum.
				switch (value = source.ReadInt32())
				{
				case 0:
					rewardType = GIFT_TYPE.GIFT_TYPE_NONE;
					break;
				case 1:
					rewardType = GIFT_TYPE.GIFT_TYPE_LUNA;
					break;
				case 2:
					rewardType = GIFT_TYPE.GIFT_TYPE_SILVER;
					break;
				case 3:
					rewardType = GIFT_TYPE.GIFT_TYPE_FP;
					break;
				case 4:
					rewardType = GIFT_TYPE.GIFT_TYPE_INK;
					break;
				case 5:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER;
					break;
				case 6:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
					break;
				case 7:
					rewardType = GIFT_TYPE.GIFT_TYPE_ELEMENT;
					break;
				case 8:
					rewardType = GIFT_TYPE.GIFT_TYPE_EXP_POTION;
					break;
				case 9:
					rewardType = GIFT_TYPE.GIFT_TYPE_FAME_POINT;
					break;
				case 10:
					rewardType = GIFT_TYPE.GIFT_TYPE_ALL;
					break;
				case 11:
					rewardType = GIFT_TYPE.GIFT_TYPE_S;
					break;
				case 12:
					rewardType = GIFT_TYPE.GIFT_TYPE_SG;
					break;
				case 101:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
					break;
				case 102:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
					break;
				case 103:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
					break;
				case 104:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
					break;
				case 105:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
					break;
				case 106:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
					break;
				case 107:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
					break;
				case 108:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
					break;
				case 109:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
					break;
				case 110:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
					break;
				case 111:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
					break;
				case 112:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
					break;
				case 113:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
					break;
				case 114:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
					break;
				case 115:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
					break;
				case 116:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
					break;
				case 117:
					rewardType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
					break;
				case 118:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
					break;
				case 119:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
					break;
				case 120:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
					break;
				case 121:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
					break;
				case 122:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
					break;
				case 123:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
					break;
				case 124:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
					break;
				case 200:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
					break;
				case 201:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
					break;
				case 202:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
					break;
				case 203:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
					break;
				case 204:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
					break;
				case 205:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
					break;
				case 206:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
					break;
				case 300:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
					break;
				case 301:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
					break;
				case 302:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
					break;
				case 303:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
					break;
				case 304:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
					break;
				case 305:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
					break;
				case 306:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
					break;
				case 307:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
					break;
				case 308:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
					break;
				case 309:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
					break;
				case 310:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
					break;
				case 311:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
					break;
				case 312:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
					break;
				case 313:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
					break;
				case 314:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
					break;
				case 315:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
					break;
				case 316:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
					break;
				case 400:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
					break;
				case 401:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
					break;
				case 402:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
					break;
				case 403:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
					break;
				case 404:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
					break;
				case 405:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
					break;
				case 406:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
					break;
				case 407:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
					break;
				case 408:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
					break;
				case 409:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
					break;
				case 410:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
					break;
				case 411:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
					break;
				case 412:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
					break;
				case 413:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
					break;
				case 414:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
					break;
				case 415:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
					break;
				case 416:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
					break;
				case 500:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
					break;
				case 501:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
					break;
				case 502:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
					break;
				case 503:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
					break;
				case 504:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
					break;
				case 505:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
					break;
				case 506:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
					break;
				case 507:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
					break;
				case 508:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
					break;
				case 509:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
					break;
				case 510:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
					break;
				case 511:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
					break;
				case 512:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
					break;
				case 513:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
					break;
				case 514:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
					break;
				case 515:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
					break;
				case 516:
					rewardType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
					break;
				case 600:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
					break;
				case 601:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
					break;
				case 602:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
					break;
				case 603:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
					break;
				case 604:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
					break;
				case 605:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
					break;
				case 606:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
					break;
				case 607:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
					break;
				case 608:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
					break;
				case 609:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
					break;
				case 610:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
					break;
				case 611:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
					break;
				case 612:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
					break;
				case 613:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
					break;
				case 614:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
					break;
				case 615:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
					break;
				case 616:
					rewardType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
					break;
				case 700:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
					break;
				case 701:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
					break;
				case 702:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
					break;
				case 703:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
					break;
				case 704:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
					break;
				case 705:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
					break;
				case 706:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
					break;
				case 707:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
					break;
				case 708:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
					break;
				case 709:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
					break;
				case 710:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
					break;
				case 711:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
					break;
				case 712:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
					break;
				case 713:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
					break;
				case 714:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
					break;
				case 715:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
					break;
				case 716:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
					break;
				case 800:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
					break;
				case 801:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
					break;
				case 802:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
					break;
				case 803:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
					break;
				case 804:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
					break;
				case 805:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
					break;
				case 806:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
					break;
				case 807:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
					break;
				case 808:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
					break;
				case 809:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
					break;
				case 810:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
					break;
				case 811:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
					break;
				case 812:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
					break;
				case 813:
					rewardType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
					break;
				case 814:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
					break;
				case 815:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
					break;
				case 816:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
					break;
				case 817:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
					break;
				case 818:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
					break;
				case 819:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
					break;
				case 820:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
					break;
				case 821:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
					break;
				case 822:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
					break;
				case 823:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
					break;
				case 824:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
					break;
				case 825:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
					break;
				case 826:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
					break;
				case 827:
					rewardType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
					break;
				case 828:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
					break;
				case 829:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
					break;
				case 830:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
					break;
				case 831:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
					break;
				case 832:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
					break;
				case 833:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
					break;
				case 834:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
					break;
				case 835:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
					break;
				case 836:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
					break;
				case 837:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
					break;
				case 838:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
					break;
				case 839:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
					break;
				case 840:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
					break;
				case 841:
					rewardType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
					break;
				default:
					// Unknown gift numbers throw here, and the failure carries GIFT_TYPE and the
					// offending integer.
					source.ThrowEnumException(typeof(GIFT_TYPE), value);
					break;
				}
				// Reached only through a matched case, so reward_type is never set from a number
				// this table does not know.
				instance.reward_type = rewardType;
				continue;
			}
			case 12:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Plain int32 copy into reward_price.
				value = (instance.reward_price = source.ReadInt32());
				continue;
			}
			case 13:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// ALBUM_CATEGORY accepts only 0–4. For example, 3 becomes NORMAL_ALBUM and 5
				// throws.
				switch (value = source.ReadInt32())
				{
				case 0:
					albumCategory = ALBUM_CATEGORY.BASE;
					break;
				case 1:
					albumCategory = ALBUM_CATEGORY.UNIQUE;
					break;
				case 2:
					albumCategory = ALBUM_CATEGORY.TEMPLAR;
					break;
				case 3:
					albumCategory = ALBUM_CATEGORY.NORMAL_ALBUM;
					break;
				case 4:
					albumCategory = ALBUM_CATEGORY.COUPLE;
					break;
				default:
					source.ThrowEnumException(typeof(ALBUM_CATEGORY), value);
					break;
				}
				// Assigned only after a matched case, because the default path throws first.
				instance.album_category = albumCategory;
				continue;
			}
			case 14:
			{
				if (instance == null)
				{
					instance = new GROUP_INFO();
					ProtoReader.NoteObject(instance, source);
				}
				// Unlike the other enum tables, this one has no case for 0. A wire value of 0
				// therefore throws, just like any number outside 1–4 and 11–16. For example, 14
				// becomes SUB_WATER and 10 throws.
				switch (value = source.ReadInt32())
				{
				case 1:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_SPECIALITY;
					break;
				case 2:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_JOB;
					break;
				case 3:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_PROPERTY;
					break;
				case 4:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_RARITY;
					break;
				case 11:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_FIRE;
					break;
				case 12:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_FOREST;
					break;
				case 13:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_LIGHT;
					break;
				case 14:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_WATER;
					break;
				case 15:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_DARK;
					break;
				case 16:
					albumSubCategory = ALBUM_SUB_CATEGORY.SUB_MIX;
					break;
				default:
					source.ThrowEnumException(typeof(ALBUM_SUB_CATEGORY), value);
					break;
				}
				// Reached only after a matched case, as with the other enum fields.
				instance.album_sub_category = albumSubCategory;
				continue;
			}
			}
			// Control reaches this point only for field numbers the switch does not handle,
			// because every matched case ends in continue. The object is still created first, so
			// an unknown leading field is not lost.
			if (instance == null)
			{
				instance = new GROUP_INFO();
				ProtoReader.NoteObject(instance, source);
			}
			// The unrecognised field is handed to AppendExtensionData on the instance rather than
			// silently skipped. The loop then moves on to the next header.
			source.AppendExtensionData(instance);
		}
		// When the stream held no fields and no instance was supplied, an empty GROUP_INFO is
		// still created and registered. So the method never returns null.
		if (instance == null)
		{
			instance = new GROUP_INFO();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
