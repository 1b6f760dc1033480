/*
 * Builds a lego.QUEST_INFO from a protobuf stream by reading field headers one at a time and
 * sending each field number to the member it fills. Fields 1, 4, 7, 9, 10, 12 and 13 are read as
 * 32-bit integers, and fields 2, 5 and 11 as strings. Fields 3 and 8 are integers that must match
 * a fixed list of enum values, or reading fails. The target object is created on the first field,
 * or on exit if there were none, so a normal return is never null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// When instance is non-null the decoded fields are written onto it, so members absent from the
	/// stream keep the values they already had; when it is null a new object is made. A field that
	/// appears more than once ends with the value of its last occurrence, because each occurrence
	/// simply overwrites the member.
	/// </summary>
	private static lego.QUEST_INFO Read(lego.QUEST_INFO instance, ProtoReader source)
	{
		// Holds the mapped enum between the lookup and the store. Every branch that reaches the
		// store sets it first, and an unlisted value throws before the store, so the default value
		// is never written to the instance.
		lego.QUEST_TYPE questTYPE = default(lego.QUEST_TYPE);
		lego.QUEST_SUBTYPE questSUBTYPE = default(lego.QUEST_SUBTYPE);
		int fieldNumber;
		// ReadFieldHeader returns the next field number, and 0 when the message has no more
		// fields, which ends the loop. Each branch must consume its field's value, by reading it
		// or by passing it to AppendExtensionData, or the next header read would start inside that
		// field's data.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// num2 and text are scratch values shared by the integer and string branches; nothing
			// in them is used across iterations.
			int num2;
			// The nested tests act as a switch on the field number: field 1 is handled in the
			// outermost else at the bottom, field 2 in the next else up, and fields 3 and above in
			// the chain in between.
			if (fieldNumber != 1)
			{
				string text;
				if (fieldNumber != 2)
				{
					if (fieldNumber == 3)
					{
						// Each branch repeats this creation so that the object exists before its
						// first member is set; a caller that passed null receives a fresh
						// QUEST_INFO.
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO = new lego.QUEST_INFO();
							// NoteObject registers the new object with the reader when it is
							// created, before any of its fields are filled in.
							ProtoReader.NoteObject(qUEST_INFO, source);
							instance = qUEST_INFO;
						}
						// Field 3 is the quest type. Only wire values 1 through 6 are accepted;
						// for example 3 maps to ACHIEVE, while 0 or 7 falls through to the else
						// branch.
						num2 = source.ReadInt32();
						if (num2 == 1)
						{
							questTYPE = lego.QUEST_TYPE.DAILY;
						}
						else if (num2 == 2)
						{
							questTYPE = lego.QUEST_TYPE.WEEKLY;
						}
						else if (num2 == 3)
						{
							questTYPE = lego.QUEST_TYPE.ACHIEVE;
						}
						else if (num2 == 4)
						{
							questTYPE = lego.QUEST_TYPE.EVENT;
						}
						else if (num2 == 5)
						{
							questTYPE = lego.QUEST_TYPE.TUTORIAL;
						}
						else if (num2 == 6)
						{
							questTYPE = lego.QUEST_TYPE.REVIEW;
						}
						else
						{
							// ThrowEnumException raises an error for the unlisted value, so
							// reading stops here and quest_type is not overwritten.
							source.ThrowEnumException(typeof(lego.QUEST_TYPE), num2);
						}
						// Reached only with a mapped value; a later field 3 in the same message
						// replaces this one.
						instance.quest_type = questTYPE;
					}
					else if (fieldNumber == 4)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO2 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO2, source);
							instance = qUEST_INFO2;
						}
						// Integer fields such as count_num are stored exactly as read, with no
						// range check, so zero and negative values pass through unchanged.
						num2 = source.ReadInt32();
						instance.count_num = num2;
					}
					else if (fieldNumber == 5)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO3 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO3, source);
							instance = qUEST_INFO3;
						}
						text = source.ReadString();
						// A string is stored only when the read returns non-null. An empty string
						// is still assigned, while a null leaves the existing reward_type in
						// place.
						if (text != null)
						{
							instance.reward_type = text;
						}
					}
					else if (fieldNumber == 7)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO4 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO4, source);
							instance = qUEST_INFO4;
						}
						// appear_condition takes the raw integer from field 7. Field 6 has no
						// branch of its own and goes to the extension-data path.
						num2 = source.ReadInt32();
						instance.appear_condition = num2;
					}
					else if (fieldNumber == 8)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO5 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO5, source);
							instance = qUEST_INFO5;
						}
						// Field 8 is the quest subtype. The accepted wire values are not
						// contiguous: 1 to 5, 7 to 40, 42 to 50, 100 to 107, 200 to 208, 210 to
						// 248, 250 to 256, 260 to 266 and 270 to 272. For example 213 maps to
						// QUEST_RAID_VE_CLEAR, while 0, 6, 41 or 209 reach the throwing else
						// branch.
						num2 = source.ReadInt32();
						if (num2 == 1)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_DUNGEON_CLEAR;
						}
						else if (num2 == 2)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_DAILY_DUNGEON_CLEAR;
						}
						else if (num2 == 3)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FORCE_FIGHT_ENTER;
						}
						else if (num2 == 4)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_INFINITY_FIGHT_ENTER;
						}
						else if (num2 == 5)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FRIENDSHIP_POINT;
						}
						else if (num2 == 7)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FORCE_FIGHT_WIN;
						}
						else if (num2 == 8)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FRIEND_SUPPORT;
						}
						else if (num2 == 9)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_DISPATCH;
						}
						else if (num2 == 10)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CHARACTER_REINFORCE;
						}
						else if (num2 == 11)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CHARACTER_COMBINE;
						}
						else if (num2 == 12)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CHARACTER_AWAKEN;
						}
						else if (num2 == 13)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_EQUIPMENT_REINFORCE;
						}
						else if (num2 == 14)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_LIGHT_CLEAR;
						}
						else if (num2 == 15)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FOREST_CLEAR;
						}
						else if (num2 == 16)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRE_CLEAR;
						}
						else if (num2 == 17)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_WATER_CLEAR;
						}
						else if (num2 == 18)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_DARK_CLEAR;
						}
						else if (num2 == 19)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CHAOS_CLEAR;
						}
						else if (num2 == 20)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRST_BUY_ENCHANT;
						}
						else if (num2 == 21)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_INFINITY_FIGHT_ROUND;
						}
						else if (num2 == 22)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_LIGHT_CLEAR_S;
						}
						else if (num2 == 23)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FOREST_CLEAR_S;
						}
						else if (num2 == 24)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRE_CLEAR_S;
						}
						else if (num2 == 25)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_WATER_CLEAR_S;
						}
						else if (num2 == 26)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_DARK_CLEAR_S;
						}
						else if (num2 == 27)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CHAOS_CLEAR_S;
						}
						else if (num2 == 28)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_4;
						}
						else if (num2 == 29)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_5;
						}
						else if (num2 == 30)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRST_CHARACTER_6;
						}
						else if (num2 == 31)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRST_EQUIPMENT_5;
						}
						else if (num2 == 32)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_EQUIPMENT_REINFORCE_5;
						}
						else if (num2 == 33)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_ELEMENT_BOX_INCREASE;
						}
						else if (num2 == 34)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_ELEMENT_BOX_INCREASE_MAX;
						}
						else if (num2 == 35)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_5;
						}
						else if (num2 == 36)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_6;
						}
						else if (num2 == 37)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_EVENT_DUNGEON;
						}
						else if (num2 == 38)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_WRITE_GAME_REVIEW;
						}
						else if (num2 == 39)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_WANTED_STORY_CLEAR;
						}
						else if (num2 == 40)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SET_PARTY_THREE_CHARACTER;
						}
						else if (num2 == 42)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SET_PARTY_SLOT_2;
						}
						else if (num2 == 43)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SET_PARTY_SLOT_3;
						}
						else if (num2 == 44)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_INVITE_FRIEND;
						}
						else if (num2 == 45)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_TRY_GACHA;
						}
						else if (num2 == 46)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_EQUIPMENT_INSTALL;
						}
						else if (num2 == 47)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CHARACTER_REINFORCE_5;
						}
						else if (num2 == 48)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_DUNGEON_ENTER;
						}
						else if (num2 == 49)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_DAILY_DUNGEON_ENTER;
						}
						else if (num2 == 50)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CHARACTER_AWAKEN_3;
						}
						else if (num2 == 100)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_DUNGEON_CLEAR;
						}
						else if (num2 == 101)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_DAILY_DUNGEON_CLEAR;
						}
						else if (num2 == 102)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_FORCE_FIGHT_ENTER;
						}
						else if (num2 == 103)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_FRIENDSHIP_POINT;
						}
						else if (num2 == 104)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_ACCESS;
						}
						else if (num2 == 105)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_FORCE_FIGHT_WIN;
						}
						else if (num2 == 106)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_FRIEND_SUPPORT;
						}
						else if (num2 == 107)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_D_INFINITY_FIGHT_ENTER;
						}
						else if (num2 == 200)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_W_ACCESS;
						}
						else if (num2 == 201)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_W_DUNGEON_CLEAR;
						}
						else if (num2 == 202)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_W_FORCE_FIGHT_ENTER;
						}
						else if (num2 == 203)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_W_INFINITY_FIGHT_ENTER;
						}
						else if (num2 == 204)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_W_FRIEND_SUPPORT;
						}
						else if (num2 == 205)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_W_INFINITY_FIGHT_ROUND;
						}
						else if (num2 == 206)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_A_DUNGEON_CLEAR;
						}
						else if (num2 == 207)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SPECIAL_DUNGEON_CLEAR;
						}
						else if (num2 == 208)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SPECIAL_DUNGEON_ENTER;
						}
						else if (num2 == 210)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_HAVE_CHARACTER_4;
						}
						else if (num2 == 211)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FORCE_FIGHT_CONTINUE_WIN;
						}
						else if (num2 == 212)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_VE_PLAY;
						}
						else if (num2 == 213)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_VE_CLEAR;
						}
						else if (num2 == 214)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_E_PLAY;
						}
						else if (num2 == 215)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_E_CLEAR;
						}
						else if (num2 == 216)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_N_PLAY;
						}
						else if (num2 == 217)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_N_CLEAR;
						}
						else if (num2 == 218)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_H_PLAY;
						}
						else if (num2 == 219)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_H_CLEAR;
						}
						else if (num2 == 220)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_PLAY;
						}
						else if (num2 == 221)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_CLEAR;
						}
						else if (num2 == 222)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_1P_PLAY;
						}
						else if (num2 == 223)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_RAID_1P_CLEAR;
						}
						else if (num2 == 224)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SUPPRESSION_PLAY;
						}
						else if (num2 == 225)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SUPPRESSION_CLEAR;
						}
						else if (num2 == 226)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CORPS_PLAY;
						}
						else if (num2 == 227)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CORPS_WIN;
						}
						else if (num2 == 228)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GACHA_P_HERO;
						}
						else if (num2 == 229)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GACHA_N_HERO;
						}
						else if (num2 == 230)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_TRANSCENDENCE;
						}
						else if (num2 == 231)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GET_HERO;
						}
						else if (num2 == 232)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GACHA_N_EQUIP;
						}
						else if (num2 == 233)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GACHA_H_EQUIP;
						}
						else if (num2 == 234)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_EQUIP_REINFORCE;
						}
						else if (num2 == 235)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_EQUIP_COMBINE;
						}
						else if (num2 == 236)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_MONSTER_KILL;
						}
						else if (num2 == 237)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GET_GOLD;
						}
						else if (num2 == 238)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GOLD_TREE;
						}
						else if (num2 == 239)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FAME_POINT_GET;
						}
						else if (num2 == 240)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_GOLD_TREASURE_CHEST_BUY;
						}
						else if (num2 == 241)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_LUNA_TREASURE_CHEST_BUY;
						}
						else if (num2 == 242)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_WEEKLY_LUNA;
						}
						else if (num2 == 243)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_BUY_LUNA;
						}
						else if (num2 == 244)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_HAVE_FRIEND;
						}
						else if (num2 == 245)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_MAKE_CHARACTER_LV_30;
						}
						else if (num2 == 246)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_SUPPRESSION_CLEAR_BOSS;
						}
						else if (num2 == 247)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_MAINTAIN_CONNECTION;
						}
						else if (num2 == 248)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_PERIOD_LUNA;
						}
						else if (num2 == 250)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_1;
						}
						else if (num2 == 251)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_2;
						}
						else if (num2 == 252)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_3;
						}
						else if (num2 == 253)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_4;
						}
						else if (num2 == 254)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_5;
						}
						else if (num2 == 255)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_6;
						}
						else if (num2 == 256)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_FIRSTDAY_CLEAR_DUNGEON_7;
						}
						else if (num2 == 260)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_1;
						}
						else if (num2 == 261)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_2;
						}
						else if (num2 == 262)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_3;
						}
						else if (num2 == 263)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_4;
						}
						else if (num2 == 264)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_5;
						}
						else if (num2 == 265)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_6;
						}
						else if (num2 == 266)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_CLEAR_DUNGEON_7;
						}
						else if (num2 == 270)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_4;
						}
						else if (num2 == 271)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_5;
						}
						else if (num2 == 272)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.QUEST_HAVE_EQUIPMENT_6;
						}
						else
						{
							// A subtype that has no branch here fails the whole read, so a value
							// added to the enum also needs a matching branch before data carrying
							// it can load.
							source.ThrowEnumException(typeof(lego.QUEST_SUBTYPE), num2);
						}
						// Reached only with a mapped subtype; as with the quest type, a repeated
						// field 8 leaves the last value.
						instance.quest_subtype = questSUBTYPE;
					}
					else if (fieldNumber == 9)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO6 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO6, source);
							instance = qUEST_INFO6;
						}
						// initial_status and check_option (field 10) are copied as raw integers,
						// and their values are not checked here.
						num2 = source.ReadInt32();
						instance.initial_status = num2;
					}
					else if (fieldNumber == 10)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO7 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO7, source);
							instance = qUEST_INFO7;
						}
						num2 = source.ReadInt32();
						instance.check_option = num2;
					}
					else if (fieldNumber == 11)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO8 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO8, source);
							instance = qUEST_INFO8;
						}
						// quest_event_day follows the same null rule as the other string fields:
						// null keeps the old value, while an empty string replaces it.
						text = source.ReadString();
						if (text != null)
						{
							instance.quest_event_day = text;
						}
					}
					else if (fieldNumber == 12)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO13 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO13, source);
							instance = qUEST_INFO13;
						}
						// judge_type and time_value come from fields 12 and 13. Field 13 is the
						// highest number with its own branch, so field 14 and above take the
						// extension-data path.
						num2 = source.ReadInt32();
						instance.judge_type = num2;
					}
					else if (fieldNumber == 13)
					{
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO14 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO14, source);
							instance = qUEST_INFO14;
						}
						num2 = source.ReadInt32();
						instance.time_value = num2;
					}
					else
					{
						// Every field number not handled above lands here, including 6 and
						// anything above 13. The raw field is kept on the instance as extension
						// data instead of being dropped. This lets newer data files load, and the
						// unknown fields can be written back out.
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO9 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO9, source);
							instance = qUEST_INFO9;
						}
						source.AppendExtensionData(instance);
					}
				}
				else
				{
					// Field 2 fills quest_locale. The other two string fields follow the same
					// lazy-creation and null-check pattern.
					if (instance == null)
					{
						lego.QUEST_INFO qUEST_INFO10 = new lego.QUEST_INFO();
						ProtoReader.NoteObject(qUEST_INFO10, source);
						instance = qUEST_INFO10;
					}
					text = source.ReadString();
					if (text != null)
					{
						instance.quest_locale = text;
					}
				}
			}
			else
			{
				// Field 1 fills quest_id. The outermost test puts it in the last branch even
				// though it usually comes first on the wire.
				if (instance == null)
				{
					lego.QUEST_INFO qUEST_INFO11 = new lego.QUEST_INFO();
					ProtoReader.NoteObject(qUEST_INFO11, source);
					instance = qUEST_INFO11;
				}
				num2 = source.ReadInt32();
				instance.quest_id = num2;
			}
		}
		// Covers a message with no fields: the loop body never ran, so a new empty QUEST_INFO is
		// created and registered here instead of returning null.
		if (instance == null)
		{
			lego.QUEST_INFO qUEST_INFO12 = new lego.QUEST_INFO();
			ProtoReader.NoteObject(qUEST_INFO12, source);
			instance = qUEST_INFO12;
		}
		// The result is the caller's own instance when one was passed in, otherwise the object
		// created during this call.
		return instance;
	}
}
