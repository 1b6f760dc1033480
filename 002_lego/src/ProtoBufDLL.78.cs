using ProtoBuf;
using ProtoBuf.Meta;
using lego;

/// <summary>
/// Hand-written protobuf-net type model. Each Read method fills one message type straight from a
/// ProtoReader, so field numbers and enum codes here must match the data files exactly.
/// </summary>
public sealed class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Deserializes one QUEST_INFO. The instance may be passed in, and fields are then merged onto
	/// it, or it may be null, in which case it is created on the first field. The result is never
	/// null, even for a message with no fields.
	/// </summary>
	private static lego.QUEST_INFO Read(lego.QUEST_INFO instance, ProtoReader source)
	{
		// Declared outside the loop and reused for each field 3 read. An unknown code throws
		// before the assignment, so an unmapped value is never stored.
		lego.QUEST_TYPE questTYPE = default(lego.QUEST_TYPE);
		lego.QUEST_SUBTYPE questSUBTYPE = default(lego.QUEST_SUBTYPE);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop. When a
		// field number repeats, the value read last overwrites the earlier one.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num2;
			if (fieldNumber != 1)
			{
				string text;
				if (fieldNumber != 2)
				{
					if (fieldNumber == 3)
					{
						if (instance == null)
						{
							// Every branch creates the object lazily and registers it with
							// NoteObject before reading the value. The reader then knows the new
							// object for reference tracking. Keep this order in any new branch.
							lego.QUEST_INFO qUEST_INFO = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO, source);
							instance = qUEST_INFO;
						}
						// Read as a 32-bit varint with no range check, so negative or zero codes
						// reach the mapping below.
						num2 = source.ReadInt32();
						if (num2 == 1)
						{
							questTYPE = lego.QUEST_TYPE.Core;
						}
						else if (num2 == 2)
						{
							questTYPE = lego.QUEST_TYPE.Combine;
						}
						else if (num2 == 3)
						{
							questTYPE = lego.QUEST_TYPE.Daily;
						}
						else if (num2 == 4)
						{
							questTYPE = lego.QUEST_TYPE.Event;
						}
						else if (num2 == 5)
						{
							questTYPE = lego.QUEST_TYPE.Genre_Quest_Core;
						}
						else if (num2 == 6)
						{
							questTYPE = lego.QUEST_TYPE.Genre_Quest;
						}
						else
						{
							// Only codes 1 to 6 are accepted. Anything else, including 0 and
							// negatives, aborts the whole read with an exception rather than
							// storing a default.
							source.ThrowEnumException(typeof(lego.QUEST_TYPE), num2);
						}
						// Runs only if the code mapped, because ThrowEnumException throws.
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
						// Stored as read, with no bounds check; zero and negative counts pass
						// through.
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
						// A null string leaves any value already on the instance untouched. An
						// empty string is still assigned.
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
						// Raw integer, copied without interpretation or validation.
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
						// The wire codes are sparse. For example, 6, 41, 209, 249, 257 to 259 and
						// 267 to 269 have no mapping and throw, like any code above 272. A new
						// subtype needs its own branch here, or data that uses it fails to load.
						num2 = source.ReadInt32();
						if (num2 == 1)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.STORY;
						}
						else if (num2 == 2)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.BOSS;
						}
						else if (num2 == 3)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DEMON_LORD;
						}
						else if (num2 == 4)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIBRARY;
						}
						else if (num2 == 5)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LABORATORY;
						}
						else if (num2 == 7)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CATACOMBS;
						}
						else if (num2 == 8)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.ARCHIVES;
						}
						else if (num2 == 9)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.VOLCANO;
						}
						else if (num2 == 10)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.TEMPLE;
						}
						else if (num2 == 11)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HARBOR_TOWN;
						}
						else if (num2 == 12)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.STALKER;
						}
						else if (num2 == 13)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.GLUTTON;
						}
						else if (num2 == 14)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.WRATH;
						}
						else if (num2 == 15)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LUST;
						}
						else if (num2 == 16)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.ENVY;
						}
						else if (num2 == 17)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.GREED;
						}
						else if (num2 == 18)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.SLOTH;
						}
						else if (num2 == 19)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.PRIDE;
						}
						else if (num2 == 20)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DISLOYAL_ORDER;
						}
						else if (num2 == 21)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HARBOR_TOWN_DEMON_LORD;
						}
						else if (num2 == 22)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HALOWEEN;
						}
						else if (num2 == 23)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CHRISTMAS;
						}
						else if (num2 == 24)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NEW_YEAR;
						}
						else if (num2 == 25)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.SPRING;
						}
						else if (num2 == 26)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.SUMMER;
						}
						else if (num2 == 27)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.AUTUMN;
						}
						else if (num2 == 28)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.WINTER;
						}
						else if (num2 == 29)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.BLACK_THOR;
						}
						else if (num2 == 30)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.UTOPIA;
						}
						else if (num2 == 31)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.SPAR;
						}
						else if (num2 == 32)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DOMINION_NORMAL_COURSE;
						}
						else if (num2 == 33)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DOMINION_HARD_COURSE;
						}
						else if (num2 == 34)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREORIGINAL;
						}
						else if (num2 == 35)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREREVENGE;
						}
						else if (num2 == 36)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREWORLDTREE;
						}
						else if (num2 == 37)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREREGAIN;
						}
						else if (num2 == 38)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREDARK;
						}
						else if (num2 == 39)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMARETRIUMPH;
						}
						else if (num2 == 40)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.COLOSSEUM;
						}
						else if (num2 == 42)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.FAIRY_FOREST;
						}
						else if (num2 == 43)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.ABANDONED_MINE;
						}
						else if (num2 == 44)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CHRONOCLE;
						}
						else if (num2 == 45)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HOLY_WATER_OF_THE_ABYSS;
						}
						else if (num2 == 46)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.TSUKU_YOMI;
						}
						else if (num2 == 47)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.YGGDRASER;
						}
						else if (num2 == 48)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LEPURE;
						}
						else if (num2 == 49)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.EXPERT_MODE;
						}
						else if (num2 == 50)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.EVIL_VALLEY;
						}
						else if (num2 == 100)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_BEGIN;
						}
						else if (num2 == 101)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_SUPER;
						}
						else if (num2 == 102)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_EXTREME;
						}
						else if (num2 == 103)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_HARD;
						}
						else if (num2 == 104)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_NORMAL;
						}
						else if (num2 == 105)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_EASY;
						}
						else if (num2 == 106)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_REVENGE_BEGIN;
						}
						else if (num2 == 107)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CALAMITY_DEMON_REVENGE_EXTREME;
						}
						else if (num2 == 200)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_START;
						}
						else if (num2 == 201)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_EXTRA;
						}
						else if (num2 == 202)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_REVENGE;
						}
						else if (num2 == 203)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_WAR;
						}
						else if (num2 == 204)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_SPECIAL;
						}
						else if (num2 == 205)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NORMAL;
						}
						else if (num2 == 206)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HARD;
						}
						else if (num2 == 207)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.EXTREME;
						}
						else if (num2 == 208)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.REVENGE_NORMAL;
						}
						else if (num2 == 210)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_DOMINION;
						}
						else if (num2 == 211)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_PEACE_NORMAL;
						}
						else if (num2 == 212)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_PEACE_HARD;
						}
						else if (num2 == 213)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DOMINION_LIGHT_TREASURE;
						}
						else if (num2 == 214)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DOMINION_HARD_LIGHT_TREASURE;
						}
						else if (num2 == 215)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREORIGINAL_LIGHT_TREASURE;
						}
						else if (num2 == 216)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREREVENGE_LIGHT_TREASURE;
						}
						else if (num2 == 217)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREWORLDTREE_LIGHT_TREASURE;
						}
						else if (num2 == 218)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREREGAIN_LIGHT_TREASURE;
						}
						else if (num2 == 219)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMAREDARK_LIGHT_TREASURE;
						}
						else if (num2 == 220)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMARETRIUMPH_LIGHT_TREASURE;
						}
						else if (num2 == 221)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HALOWEEN_LIGHT_TREASURE;
						}
						else if (num2 == 222)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.COLOSSEUM_LIGHT_TREASURE;
						}
						else if (num2 == 223)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.FAIRY_FOREST_LIGHT_TREASURE;
						}
						else if (num2 == 224)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.ABANDONED_MINE_LIGHT_TREASURE;
						}
						else if (num2 == 225)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.CHRONOCLE_LIGHT_TREASURE;
						}
						else if (num2 == 226)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HOLY_WATER_OF_THE_ABYSS_LIGHT_TREASURE;
						}
						else if (num2 == 227)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.TSUKU_YOMI_LIGHT_TREASURE;
						}
						else if (num2 == 228)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.YGGDRASER_LIGHT_TREASURE;
						}
						else if (num2 == 229)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LEPURE_LIGHT_TREASURE;
						}
						else if (num2 == 230)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LEPURE_MYSTORY_LIGHT_TREASURE;
						}
						else if (num2 == 231)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.RONGSTRAND_LIGHT_TREASURE;
						}
						else if (num2 == 232)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.RONGSTRAND_MYSTERY_LIGHT_TREASURE;
						}
						else if (num2 == 233)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.RULER_TOWER_LIGHT_TREASURE;
						}
						else if (num2 == 234)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.EXPERT_MODE_LIGHT_TREASURE;
						}
						else if (num2 == 235)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.ULTIMATE_EXPERT_MODE_LIGHT_TREASURE;
						}
						else if (num2 == 236)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.EVIL_VALLEY_LIGHT_TREASURE;
						}
						else if (num2 == 237)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.ULTIMATE_EXPERT_LIGHT_TREASURE;
						}
						else if (num2 == 238)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DONT_LIGHT_TREASURE;
						}
						else if (num2 == 239)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.GREAT_SIEGE_LIGHT_TREASURE;
						}
						else if (num2 == 240)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMARE_CALAMITY_LIGHT_TREASURE;
						}
						else if (num2 == 241)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMARE_LEGEND_LIGHT_TREASURE;
						}
						else if (num2 == 242)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.TENKAICHI_EXTREME_LIGHT_TREASURE;
						}
						else if (num2 == 243)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.TENKAICHI_REVENGE_LIGHT_TREASURE;
						}
						else if (num2 == 244)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.NIGHTMARE_FATE_LIGHT_TREASURE;
						}
						else if (num2 == 245)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.HARVEST_FESTIVAL_LIGHT_TREASURE;
						}
						else if (num2 == 246)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.COUNCIL_KNIGHT2024_LIGHT_TREASURE;
						}
						else if (num2 == 247)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.TRAITOR_LORD_LIGHT_TREASURE;
						}
						else if (num2 == 248)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.UTOPIAN_GRAVE_LORD_LIGHT_TREASURE;
						}
						else if (num2 == 250)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.BARBAROS_IS_COMING_LIGHT_TREASURE;
						}
						else if (num2 == 251)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_OVERLORD_EXTREME;
						}
						else if (num2 == 252)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LIGHT_TREASURE_OVERLORD_REVENGE;
						}
						else if (num2 == 253)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MANIFEST_OF_PEACE_EXTREME;
						}
						else if (num2 == 254)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MANIFEST_OF_PEACE_REVENGE;
						}
						else if (num2 == 255)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.WHITE_TEMPLE_EXTREME;
						}
						else if (num2 == 256)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.WHITE_TEMPLE_REVENGE;
						}
						else if (num2 == 260)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAGIC_KNIGHT_RUTIE_LIGHT_TREASURE_EXTREME;
						}
						else if (num2 == 261)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAGIC_KNIGHT_RUTIE_LIGHT_TREASURE_REVENGE;
						}
						else if (num2 == 262)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAGIC_KNIGHT_KYOKA_LIGHT_TREASURE_EXTREME;
						}
						else if (num2 == 263)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAGIC_KNIGHT_KYOKA_LIGHT_TREASURE_REVENGE;
						}
						else if (num2 == 264)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAGIC_KNIGHT_ADEL_LIGHT_TREASURE_EXTREME;
						}
						else if (num2 == 265)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAGIC_KNIGHT_ADEL_LIGHT_TREASURE_REVENGE;
						}
						else if (num2 == 266)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.DOMINION_EYES_LIGHT_TREASURE;
						}
						else if (num2 == 270)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAKANTO_VALLEY_MAP_INFERNO_EXTREME;
						}
						else if (num2 == 271)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.MAKANTO_VALLEY_MAP_INFERNO_REVENGE;
						}
						else if (num2 == 272)
						{
							questSUBTYPE = lego.QUEST_SUBTYPE.LOSAR_INFERNO;
						}
						else
						{
							// An unknown subtype stops the whole message from being read. It is
							// neither skipped nor kept as extension data.
							source.ThrowEnumException(typeof(lego.QUEST_SUBTYPE), num2);
						}
						// Runs only if the code mapped, because ThrowEnumException throws.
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
						// Raw integer, copied without interpretation or validation.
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
						// Raw integer, copied without interpretation or validation.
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
						text = source.ReadString();
						// Same rule as the other strings: only non-null text replaces the current
						// quest_event_day.
						if (text != null)
						{
							instance.quest_event_day = text;
						}
					}
					else
					{
						// Every field number not handled above lands here, including 6 and
						// anything above 11. The raw field is kept on the instance as extension
						// data instead of being dropped. This lets newer data files load, and the
						// unknown fields can be written back out.
						if (instance == null)
						{
							lego.QUEST_INFO qUEST_INFO9 = new lego.QUEST_INFO();
							ProtoReader.NoteObject(qUEST_INFO9, source);
							instance = qUEST_INFO9;
						}
						// Consumes the field's bytes. Without this call the reader would not
						// advance past the unknown field.
						source.AppendExtensionData(instance);
					}
				}
				else
				{
					if (instance == null)
					{
						lego.QUEST_INFO qUEST_INFO10 = new lego.QUEST_INFO();
						ProtoReader.NoteObject(qUEST_INFO10, source);
						instance = qUEST_INFO10;
					}
					text = source.ReadString();
					// Only non-null text replaces quest_locale; an empty string is still stored.
					if (text != null)
					{
						instance.quest_locale = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					lego.QUEST_INFO qUEST_INFO11 = new lego.QUEST_INFO();
					ProtoReader.NoteObject(qUEST_INFO11, source);
					instance = qUEST_INFO11;
				}
				// Field 1 is the quest id. It is stored as read, and a later duplicate overwrites
				// it.
				num2 = source.ReadInt32();
				instance.quest_id = num2;
			}
		}
		// Reached when the message had no fields at all. An empty object is still created and
		// registered so that callers always get an instance back.
		if (instance == null)
		{
			lego.QUEST_INFO qUEST_INFO12 = new lego.QUEST_INFO();
			ProtoReader.NoteObject(qUEST_INFO12, source);
			instance = qUEST_INFO12;
		}
		return instance;
	}
}
