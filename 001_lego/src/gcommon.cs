/*
 * Declares the integer enumerations for the lego namespace that protobuf-net serializes: quest
 * subtypes and quest categories, result codes for taking a quest reward and for leaving a channel,
 * character races, and a choice between random and non-random channel joins. Each type carries a
 * ProtoContract attribute, and each member carries a ProtoEnum attribute whose Name repeats the
 * member name and whose Value repeats its integer, so the protobuf name and number match the C#
 * constant. The file has no logic, shared state or call order; its types only give names to
 * integers.
 */
namespace lego {
	
	/// <summary>
	/// The values fall into three runs: 1 to 50, 100 to 107 and 200 to 272. There are gaps inside
	/// the runs (6, 41, 209, 249, 257 to 259 and 267 to 269). An integer from a gap still casts to
	/// QUEST_SUBTYPE without error but matches no named member, so Enum.IsDefined returns false for
	/// it. No member is 0, so default(QUEST_SUBTYPE) and an unset field of this type are unnamed
	/// values as well.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"QUEST_SUBTYPE")]
	public enum QUEST_SUBTYPE
	{
		
		/// <summary>
		/// The Value argument and the C# constant must be changed together. protobuf-net maps
		/// members through the attribute, so if the two differed, the number on the wire would no
		/// longer equal the number in memory.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_DUNGEON_CLEAR", Value = 1)]
		QUEST_DUNGEON_CLEAR = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_DAILY_DUNGEON_CLEAR", Value = 2)]
		QUEST_DAILY_DUNGEON_CLEAR = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FORCE_FIGHT_ENTER", Value = 3)]
		QUEST_FORCE_FIGHT_ENTER = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_INFINITY_FIGHT_ENTER", Value = 4)]
		QUEST_INFINITY_FIGHT_ENTER = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FRIENDSHIP_POINT", Value = 5)]
		QUEST_FRIENDSHIP_POINT = 5,
		
		/// <summary>
		/// Member 7 follows 5 because no member has the value 6.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FORCE_FIGHT_WIN", Value = 7)]
		QUEST_FORCE_FIGHT_WIN = 7,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FRIEND_SUPPORT", Value = 8)]
		QUEST_FRIEND_SUPPORT = 8,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_DISPATCH", Value = 9)]
		QUEST_DISPATCH = 9,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CHARACTER_REINFORCE", Value = 10)]
		QUEST_CHARACTER_REINFORCE = 10,

		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CHARACTER_COMBINE", Value = 11)]
		QUEST_CHARACTER_COMBINE = 11,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CHARACTER_AWAKEN", Value = 12)]
		QUEST_CHARACTER_AWAKEN = 12,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_EQUIPMENT_REINFORCE", Value = 13)]
		QUEST_EQUIPMENT_REINFORCE = 13,
		
		/// <summary>
		/// QUEST_LIGHT_CLEAR through QUEST_CHAOS_CLEAR take the consecutive values 14 to 19, in the
		/// order LIGHT, FOREST, FIRE, WATER, DARK, CHAOS.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_LIGHT_CLEAR", Value = 14)]
		QUEST_LIGHT_CLEAR = 14,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FOREST_CLEAR", Value = 15)]
		QUEST_FOREST_CLEAR = 15,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRE_CLEAR", Value = 16)]
		QUEST_FIRE_CLEAR = 16,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_WATER_CLEAR", Value = 17)]
		QUEST_WATER_CLEAR = 17,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_DARK_CLEAR", Value = 18)]
		QUEST_DARK_CLEAR = 18,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CHAOS_CLEAR", Value = 19)]
		QUEST_CHAOS_CLEAR = 19,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRST_BUY_ENCHANT", Value = 20)]
		QUEST_FIRST_BUY_ENCHANT = 20,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_INFINITY_FIGHT_ROUND", Value = 21)]
		QUEST_INFINITY_FIGHT_ROUND = 21,
		
		/// <summary>
		/// The _S members repeat the six names from 14 to 19 in the same order, so each _S value is
		/// its plain counterpart plus 8. For example, QUEST_FIRE_CLEAR is 16 and 16 + 8 = 24, which
		/// is QUEST_FIRE_CLEAR_S.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_LIGHT_CLEAR_S", Value = 22)]
		QUEST_LIGHT_CLEAR_S = 22,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FOREST_CLEAR_S", Value = 23)]
		QUEST_FOREST_CLEAR_S = 23,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRE_CLEAR_S", Value = 24)]
		QUEST_FIRE_CLEAR_S = 24,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_WATER_CLEAR_S", Value = 25)]
		QUEST_WATER_CLEAR_S = 25,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_DARK_CLEAR_S", Value = 26)]
		QUEST_DARK_CLEAR_S = 26,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CHAOS_CLEAR_S", Value = 27)]
		QUEST_CHAOS_CLEAR_S = 27,
		
		/// <summary>
		/// QUEST_FIRST_CHARACTER_4 to _6 are consecutive, so each value is its trailing digit plus
		/// 24 (4 gives 28, 6 gives 30).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRST_CHARACTER_4", Value = 28)]
		QUEST_FIRST_CHARACTER_4 = 28,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRST_CHARACTER_5", Value = 29)]
		QUEST_FIRST_CHARACTER_5 = 29,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRST_CHARACTER_6", Value = 30)]
		QUEST_FIRST_CHARACTER_6 = 30,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRST_EQUIPMENT_5", Value = 31)]
		QUEST_FIRST_EQUIPMENT_5 = 31,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_EQUIPMENT_REINFORCE_5", Value = 32)]
		QUEST_EQUIPMENT_REINFORCE_5 = 32,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_ELEMENT_BOX_INCREASE", Value = 33)]
		QUEST_ELEMENT_BOX_INCREASE = 33,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_ELEMENT_BOX_INCREASE_MAX", Value = 34)]
		QUEST_ELEMENT_BOX_INCREASE_MAX = 34,
		
		/// <summary>
		/// The HAVE_CHARACTER members follow no single formula. _5 and _6 are 35 and 36, but _4 is
		/// 210 in the 200 run, so their values cannot be computed from the suffix.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_HAVE_CHARACTER_5", Value = 35)]
		QUEST_HAVE_CHARACTER_5 = 35,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_HAVE_CHARACTER_6", Value = 36)]
		QUEST_HAVE_CHARACTER_6 = 36,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_EVENT_DUNGEON", Value = 37)]
		QUEST_EVENT_DUNGEON = 37,

		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_WRITE_GAME_REVIEW", Value = 38)]
		QUEST_WRITE_GAME_REVIEW = 38,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_WANTED_STORY_CLEAR", Value = 39)]
		QUEST_WANTED_STORY_CLEAR = 39,
		
		/// <summary>
		/// The value jumps from 40 to 42 here, leaving 41 without a name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SET_PARTY_THREE_CHARACTER", Value = 40)]
		QUEST_SET_PARTY_THREE_CHARACTER = 40,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SET_PARTY_SLOT_2", Value = 42)]
		QUEST_SET_PARTY_SLOT_2 = 42,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SET_PARTY_SLOT_3", Value = 43)]
		QUEST_SET_PARTY_SLOT_3 = 43,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_INVITE_FRIEND", Value = 44)]
		QUEST_INVITE_FRIEND = 44,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_TRY_GACHA", Value = 45)]
		QUEST_TRY_GACHA = 45,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_EQUIPMENT_INSTALL", Value = 46)]
		QUEST_EQUIPMENT_INSTALL = 46,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CHARACTER_REINFORCE_5", Value = 47)]
		QUEST_CHARACTER_REINFORCE_5 = 47,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_DUNGEON_ENTER", Value = 48)]
		QUEST_DUNGEON_ENTER = 48,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_DAILY_DUNGEON_ENTER", Value = 49)]
		QUEST_DAILY_DUNGEON_ENTER = 49,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CHARACTER_AWAKEN_3", Value = 50)]
		QUEST_CHARACTER_AWAKEN_3 = 50,
		
		/// <summary>
		/// The second run starts at 100 and holds only members named QUEST_D_. Nothing else in the
		/// type groups them; the grouping exists only in their names and number range.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_DUNGEON_CLEAR", Value = 100)]
		QUEST_D_DUNGEON_CLEAR = 100,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_DAILY_DUNGEON_CLEAR", Value = 101)]
		QUEST_D_DAILY_DUNGEON_CLEAR = 101,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_FORCE_FIGHT_ENTER", Value = 102)]
		QUEST_D_FORCE_FIGHT_ENTER = 102,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_FRIENDSHIP_POINT", Value = 103)]
		QUEST_D_FRIENDSHIP_POINT = 103,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_ACCESS", Value = 104)]
		QUEST_D_ACCESS = 104,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_FORCE_FIGHT_WIN", Value = 105)]
		QUEST_D_FORCE_FIGHT_WIN = 105,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_FRIEND_SUPPORT", Value = 106)]
		QUEST_D_FRIEND_SUPPORT = 106,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_D_INFINITY_FIGHT_ENTER", Value = 107)]
		QUEST_D_INFINITY_FIGHT_ENTER = 107,

		/// <summary>
		/// The third run starts at 200. Its first six members, 200 to 205, are named QUEST_W_, and
		/// the rest of the run, up to 272, uses other prefixes.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_W_ACCESS", Value = 200)]
		QUEST_W_ACCESS = 200,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_W_DUNGEON_CLEAR", Value = 201)]
		QUEST_W_DUNGEON_CLEAR = 201,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_W_FORCE_FIGHT_ENTER", Value = 202)]
		QUEST_W_FORCE_FIGHT_ENTER = 202,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_W_INFINITY_FIGHT_ENTER", Value = 203)]
		QUEST_W_INFINITY_FIGHT_ENTER = 203,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_W_FRIEND_SUPPORT", Value = 204)]
		QUEST_W_FRIEND_SUPPORT = 204,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_W_INFINITY_FIGHT_ROUND", Value = 205)]
		QUEST_W_INFINITY_FIGHT_ROUND = 205,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_A_DUNGEON_CLEAR", Value = 206)]
		QUEST_A_DUNGEON_CLEAR = 206,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SPECIAL_DUNGEON_CLEAR", Value = 207)]
		QUEST_SPECIAL_DUNGEON_CLEAR = 207,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SPECIAL_DUNGEON_ENTER", Value = 208)]
		QUEST_SPECIAL_DUNGEON_ENTER = 208,
		
		/// <summary>
		/// This member is 210 because 209 has no member. It is the only HAVE_CHARACTER member
		/// outside the first run.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_HAVE_CHARACTER_4", Value = 210)]
		QUEST_HAVE_CHARACTER_4 = 210,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FORCE_FIGHT_CONTINUE_WIN", Value = 211)]
		QUEST_FORCE_FIGHT_CONTINUE_WIN = 211,
		
		/// <summary>
		/// The raid members come in PLAY and CLEAR pairs from 212 to 223. In each pair PLAY is even
		/// and CLEAR is PLAY + 1: VE is 212/213, E is 214/215, N is 216/217, H is 218/219, plain
		/// RAID is 220/221 and 1P is 222/223.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_VE_PLAY", Value = 212)]
		QUEST_RAID_VE_PLAY = 212,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_VE_CLEAR", Value = 213)]
		QUEST_RAID_VE_CLEAR = 213,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_E_PLAY", Value = 214)]
		QUEST_RAID_E_PLAY = 214,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_E_CLEAR", Value = 215)]
		QUEST_RAID_E_CLEAR = 215,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_N_PLAY", Value = 216)]
		QUEST_RAID_N_PLAY = 216,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_N_CLEAR", Value = 217)]
		QUEST_RAID_N_CLEAR = 217,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_H_PLAY", Value = 218)]
		QUEST_RAID_H_PLAY = 218,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_H_CLEAR", Value = 219)]
		QUEST_RAID_H_CLEAR = 219,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_PLAY", Value = 220)]
		QUEST_RAID_PLAY = 220,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_CLEAR", Value = 221)]
		QUEST_RAID_CLEAR = 221,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_1P_PLAY", Value = 222)]
		QUEST_RAID_1P_PLAY = 222,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_RAID_1P_CLEAR", Value = 223)]
		QUEST_RAID_1P_CLEAR = 223,
		
		/// <summary>
		/// SUPPRESSION (224/225) and CORPS (226/227) continue the even/odd pairing after the raids,
		/// with CORPS ending in WIN instead of CLEAR.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SUPPRESSION_PLAY", Value = 224)]
		QUEST_SUPPRESSION_PLAY = 224,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SUPPRESSION_CLEAR", Value = 225)]
		QUEST_SUPPRESSION_CLEAR = 225,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CORPS_PLAY", Value = 226)]
		QUEST_CORPS_PLAY = 226,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CORPS_WIN", Value = 227)]
		QUEST_CORPS_WIN = 227,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GACHA_P_HERO", Value = 228)]
		QUEST_GACHA_P_HERO = 228,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GACHA_N_HERO", Value = 229)]
		QUEST_GACHA_N_HERO = 229,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_TRANSCENDENCE", Value = 230)]
		QUEST_TRANSCENDENCE = 230,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GET_HERO", Value = 231)]
		QUEST_GET_HERO = 231,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GACHA_N_EQUIP", Value = 232)]
		QUEST_GACHA_N_EQUIP = 232,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GACHA_H_EQUIP", Value = 233)]
		QUEST_GACHA_H_EQUIP = 233,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_EQUIP_REINFORCE", Value = 234)]
		QUEST_EQUIP_REINFORCE = 234,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_EQUIP_COMBINE", Value = 235)]
		QUEST_EQUIP_COMBINE = 235,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_MONSTER_KILL", Value = 236)]
		QUEST_MONSTER_KILL = 236,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GET_GOLD", Value = 237)]
		QUEST_GET_GOLD = 237,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GOLD_TREE", Value = 238)]
		QUEST_GOLD_TREE = 238,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FAME_POINT_GET", Value = 239)]
		QUEST_FAME_POINT_GET = 239,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_GOLD_TREASURE_CHEST_BUY", Value = 240)]
		QUEST_GOLD_TREASURE_CHEST_BUY = 240,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_LUNA_TREASURE_CHEST_BUY", Value = 241)]
		QUEST_LUNA_TREASURE_CHEST_BUY = 241,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_WEEKLY_LUNA", Value = 242)]
		QUEST_WEEKLY_LUNA = 242,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_BUY_LUNA", Value = 243)]
		QUEST_BUY_LUNA = 243,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_HAVE_FRIEND", Value = 244)]
		QUEST_HAVE_FRIEND = 244,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_MAKE_CHARACTER_LV_30", Value = 245)]
		QUEST_MAKE_CHARACTER_LV_30 = 245,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_SUPPRESSION_CLEAR_BOSS", Value = 246)]
		QUEST_SUPPRESSION_CLEAR_BOSS = 246,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_MAINTAIN_CONNECTION", Value = 247)]
		QUEST_MAINTAIN_CONNECTION = 247,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_PERIOD_LUNA", Value = 248)]
		QUEST_PERIOD_LUNA = 248,
		
		/// <summary>
		/// The QUEST_FIRSTDAY_CLEAR_DUNGEON_n value is 249 + n, so _1 is 250 and _7 is 256. 249
		/// itself is unnamed.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRSTDAY_CLEAR_DUNGEON_1", Value = 250)]
		QUEST_FIRSTDAY_CLEAR_DUNGEON_1 = 250,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRSTDAY_CLEAR_DUNGEON_2", Value = 251)]
		QUEST_FIRSTDAY_CLEAR_DUNGEON_2 = 251,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRSTDAY_CLEAR_DUNGEON_3", Value = 252)]
		QUEST_FIRSTDAY_CLEAR_DUNGEON_3 = 252,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRSTDAY_CLEAR_DUNGEON_4", Value = 253)]
		QUEST_FIRSTDAY_CLEAR_DUNGEON_4 = 253,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRSTDAY_CLEAR_DUNGEON_5", Value = 254)]
		QUEST_FIRSTDAY_CLEAR_DUNGEON_5 = 254,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRSTDAY_CLEAR_DUNGEON_6", Value = 255)]
		QUEST_FIRSTDAY_CLEAR_DUNGEON_6 = 255,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_FIRSTDAY_CLEAR_DUNGEON_7", Value = 256)]
		QUEST_FIRSTDAY_CLEAR_DUNGEON_7 = 256,
		
		/// <summary>
		/// The QUEST_CLEAR_DUNGEON_n value is 259 + n, so _1 is 260 and _7 is 266. Each one is
		/// exactly 10 above the FIRSTDAY member with the same n.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CLEAR_DUNGEON_1", Value = 260)]
		QUEST_CLEAR_DUNGEON_1 = 260,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CLEAR_DUNGEON_2", Value = 261)]
		QUEST_CLEAR_DUNGEON_2 = 261,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CLEAR_DUNGEON_3", Value = 262)]
		QUEST_CLEAR_DUNGEON_3 = 262,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CLEAR_DUNGEON_4", Value = 263)]
		QUEST_CLEAR_DUNGEON_4 = 263,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CLEAR_DUNGEON_5", Value = 264)]
		QUEST_CLEAR_DUNGEON_5 = 264,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CLEAR_DUNGEON_6", Value = 265)]
		QUEST_CLEAR_DUNGEON_6 = 265,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_CLEAR_DUNGEON_7", Value = 266)]
		QUEST_CLEAR_DUNGEON_7 = 266,
		
		/// <summary>
		/// The QUEST_HAVE_EQUIPMENT_n value is 266 + n, so _4 is 270 and _6 is 272. 267 to 269 are
		/// unnamed.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_HAVE_EQUIPMENT_4", Value = 270)]
		QUEST_HAVE_EQUIPMENT_4 = 270,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_HAVE_EQUIPMENT_5", Value = 271)]
		QUEST_HAVE_EQUIPMENT_5 = 271,
		
		/// <summary>
		/// This is the last member and has no trailing comma. A member appended after it needs a
		/// comma added here first.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUEST_HAVE_EQUIPMENT_6", Value = 272)]
		QUEST_HAVE_EQUIPMENT_6 = 272
	}
	
	/// <summary>
	/// This form is the same attribute as the ProtoContractAttribute spelling on QUEST_SUBTYPE,
	/// because C# lets the Attribute suffix be dropped. The members run from 1 to 8 without gaps.
	/// No member is 0, so default(QUEST_TYPE) is unnamed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"QUEST_TYPE")]
	public enum QUEST_TYPE
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"DAILY", Value = 1)]
		DAILY = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"WEEKLY", Value = 2)]
		WEEKLY = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"ACHIEVE", Value = 3)]
		ACHIEVE = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"EVENT", Value = 4)]
		EVENT = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"TUTORIAL", Value = 5)]
		TUTORIAL = 5,
		
		[global::ProtoBuf.ProtoEnum(Name = @"REVIEW", Value = 6)]
		REVIEW = 6,
		/// <summary>
		/// COMBO and MAIN lack the blank line between entries that the others have. This has no
		/// effect on their values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"COMBO", Value = 7)]
		COMBO = 7,
		/// <summary>
		/// The trailing comma after the last member is legal C# and changes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"MAIN", Value = 8)]
		MAIN = 8,
	}
	
	/// <summary>
	/// Zero is the OK result and also the default value. 1 is the only positive member. Every
	/// negative member, from -1 down to -12, has a name ending in ERROR, so the sign of a value
	/// separates success, partial reward and failure.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"QuestTakeResult")]
	public enum QuestTakeResult
	{
		
		/// <summary>
		/// This member is declared before the OK member, but every member has an explicit value, so
		/// declaration order does not affect any number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_REWARDED_IN_PART", Value = 1)]
		QUESTTAKE_REWARDED_IN_PART = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_PACKET_RESULT_OK", Value = 0)]
		QUESTTAKE_PACKET_RESULT_OK = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_PACKET_ERROR", Value = -1)]
		QUESTTAKE_PACKET_ERROR = -1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_DB_ACCESS_ERROR", Value = -2)]
		QUESTTAKE_DB_ACCESS_ERROR = -2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_UNKNOWN_ERROR", Value = -3)]
		QUESTTAKE_UNKNOWN_ERROR = -3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_REWARD_STANDBY_NONE_ERROR", Value = -4)]
		QUESTTAKE_REWARD_STANDBY_NONE_ERROR = -4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_COST_MAX_ERROR", Value = -5)]
		QUESTTAKE_COST_MAX_ERROR = -5,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_ALEADY_REWARD_GAIN_ERROR", Value = -6)]
		QUESTTAKE_ALEADY_REWARD_GAIN_ERROR = -6,
		
		/// <summary>
		/// Members -7 to -10 share the NORTATOR name part and differ only in the last word.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_NORTATOR_HTTP_ERROR", Value = -7)]
		QUESTTAKE_NORTATOR_HTTP_ERROR = -7,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_NORTATOR_URL_ERROR", Value = -8)]
		QUESTTAKE_NORTATOR_URL_ERROR = -8,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_NORTATOR_API_ERROR", Value = -9)]
		QUESTTAKE_NORTATOR_API_ERROR = -9,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_NORTATOR_CRITICAL_ERROR", Value = -10)]
		QUESTTAKE_NORTATOR_CRITICAL_ERROR = -10,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_CASH_BLOCK_ERROR", Value = -11)]
		QUESTTAKE_CASH_BLOCK_ERROR = -11,
		
		/// <summary>
		/// -12 is the lowest value. This member ends the list without a trailing comma.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUESTTAKE_EVENT_FINISHED_ERROR", Value = -12)]
		QUESTTAKE_EVENT_FINISHED_ERROR = -12
	}
	
	/// <summary>
	/// This type has a single member, and its value is 0. Since 0 is also
	/// default(QuitChannelNoticeResult), an unset value of this type reads as
	/// QUIT_CHANNEL_NOTICE_RESULT_OK.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"QuitChannelNoticeResult")]
	public enum QuitChannelNoticeResult
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUIT_CHANNEL_NOTICE_RESULT_OK", Value = 0)]
		QUIT_CHANNEL_NOTICE_RESULT_OK = 0
	}
	
	/// <summary>
	/// Zero is the OK member and also the default value. The negative members, -1 to -4, all end in
	/// ERROR.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"QuitChannelResult")]
	public enum QuitChannelResult
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUIT_CHANNEL_RESULT_OK", Value = 0)]
		QUIT_CHANNEL_RESULT_OK = 0,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUIT_CHANNEL_PACKET_ERROR", Value = -1)]
		QUIT_CHANNEL_PACKET_ERROR = -1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR", Value = -2)]
		QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR = -2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR", Value = -3)]
		QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR = -3,
		
		/// <summary>
		/// -4 is the lowest value, and this is the last member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"QUIT_CHANNEL_UNKNOWN_ERROR", Value = -4)]
		QUIT_CHANNEL_UNKNOWN_ERROR = -4
	}
	
	/// <summary>
	/// The members run from 1 to 17 without gaps, so any integer in that range matches exactly one
	/// named member. No member is 0, so default(RACE) is unnamed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"RACE")]
	public enum RACE
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"HUMAN", Value = 1)]
		HUMAN = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"KKOMA", Value = 2)]
		KKOMA = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = @"GOLEM", Value = 3)]
		GOLEM = 3,
		
		[global::ProtoBuf.ProtoEnum(Name = @"SLIME", Value = 4)]
		SLIME = 4,
		
		[global::ProtoBuf.ProtoEnum(Name = @"FAIRY", Value = 5)]
		FAIRY = 5,
		
		[global::ProtoBuf.ProtoEnum(Name = @"ELF", Value = 6)]
		ELF = 6,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CARBUNCLE", Value = 7)]
		CARBUNCLE = 7,
		
		[global::ProtoBuf.ProtoEnum(Name = @"FOX", Value = 8)]
		FOX = 8,
		
		[global::ProtoBuf.ProtoEnum(Name = @"CAT", Value = 9)]
		CAT = 9,
		
		[global::ProtoBuf.ProtoEnum(Name = @"ANGEL", Value = 10)]
		ANGEL = 10,
		
		[global::ProtoBuf.ProtoEnum(Name = @"DRAGON", Value = 11)]
		DRAGON = 11,
		
		[global::ProtoBuf.ProtoEnum(Name = @"BEAR", Value = 12)]
		BEAR = 12,
		
		[global::ProtoBuf.ProtoEnum(Name = @"WOLF", Value = 13)]
		WOLF = 13,
		
		[global::ProtoBuf.ProtoEnum(Name = @"GNOLL", Value = 14)]
		GNOLL = 14,
		
		[global::ProtoBuf.ProtoEnum(Name = @"GHOST", Value = 15)]
		GHOST = 15,
		
		[global::ProtoBuf.ProtoEnum(Name = @"SKELETON", Value = 16)]
		SKELETON = 16,
		
		[global::ProtoBuf.ProtoEnum(Name = @"GOBLIN", Value = 17)]
		GOBLIN = 17
	}

	/// <summary>
	/// The long ProtoContractAttribute spelling is the same attribute as ProtoContract. The two
	/// members are 1 and 2, and neither is 0, so default(RANDOM_CHANNEL) matches no named member.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"RANDOM_CHANNEL")]
	public enum RANDOM_CHANNEL
	{
		
		[global::ProtoBuf.ProtoEnum(Name = @"RANDOM_JOIN", Value = 1)]
		RANDOM_JOIN = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = @"NOTRANDOM_JOIN", Value = 2)]
		NOTRANDOM_JOIN = 2
	}
}
