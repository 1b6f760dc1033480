/*
 * Declares the integer codes the program exchanges as protobuf-net enums. They cover fight
 * outcomes and fight kinds; result codes for ticket purchases, force rankings, friend support
 * lists and fame point shop requests; event switches and dungeon kinds; and gacha pool
 * identifiers. Each type carries a ProtoContract name, and each member carries a ProtoEnum name
 * and value. In every member the attribute Value equals the C# constant, so the integer
 * protobuf-net writes and the integer code compares are the same. The result enums share a layout
 * with 0 for success and negative numbers for failures, and two of them add a positive code. The
 * same number means different things in different enums, so a code must be read through the enum
 * of the message that carried it.
 */
namespace lego {
	using global::System;
	
	using global::System.ComponentModel;
	using global::ProtoBuf;
	using global::System.Collections.Generic;
	using global::System.Text.RegularExpressions;
	
	
	
	#region Enums
	/// <summary>
	/// FightResult has no member at 0, so default(FightResult) or an unset field holds 0, which
	/// matches none of the three members; a switch over them reaches its default branch in that
	/// case.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"FightResult")]
	public enum FightResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_WIN", Value=1)]
		FIGHT_WIN = 1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_LOSE", Value=2)]
		FIGHT_LOSE = 2,
		/// <summary>
		/// ProtoEnum and ProtoEnumAttribute name the same attribute class, because C# lets the
		/// Attribute suffix be dropped, so CLOSE_DEFEAT gets its Name and Value the same way as the
		/// members above.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"CLOSE_DEFEAT", Value = 3)]
		CLOSE_DEFEAT = 3,
	}

	/// <summary>
	/// Success is 0 and failures are negative, but -4 is not assigned, so the values from -1 to -7
	/// are not contiguous; casting -4 into this type yields a value that Enum.IsDefined reports as
	/// undefined.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"FightTicketBuyResult")]
	public enum FightTicketBuyResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TICKET_BUY_PACKET_RESULT_OK", Value=0)]
		FIGHT_TICKET_BUY_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TICKET_BUY_PACKET_ERROR", Value=-1)]
		FIGHT_TICKET_BUY_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TICKET_BUY_DB_ACCESS_ERROR", Value=-2)]
		FIGHT_TICKET_BUY_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TICKET_BUY_UNKNOWN_ERROR", Value=-3)]
		FIGHT_TICKET_BUY_UNKNOWN_ERROR = -3,
			
		/// <summary>
		/// Here -5 means the cost is not enough and -6 means it does not match, while
		/// FamePointResult assigns these two meanings the other way round, so a code must never be
		/// converted between the two types by its number.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TICKET_BUY_COST_NOT_ENOUGH_ERROR", Value=-5)]
		FIGHT_TICKET_BUY_COST_NOT_ENOUGH_ERROR = -5,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TICKET_BUY_COST_NOT_MATCHED_ERROR", Value=-6)]
		FIGHT_TICKET_BUY_COST_NOT_MATCHED_ERROR = -6,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TICKET_BUY_TICKET_MAX_ERROR", Value=-7)]
		FIGHT_TICKET_BUY_TICKET_MAX_ERROR = -7
	}

	/// <summary>
	/// FightType also starts at 1 with no zero member, so its C# default of 0 is neither of the two
	/// fight kinds.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"FightType")]
	public enum FightType {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TYPE_INFINITY_FIGHT", Value=1)]
		FIGHT_TYPE_INFINITY_FIGHT = 1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FIGHT_TYPE_FORCE_FIGHT", Value=2)]
		FIGHT_TYPE_FORCE_FIGHT = 2
	}

	/// <summary>
	/// The first two values mirror FightResult, 1 for a win and 2 for a loss, but 3 is Dream here
	/// rather than CLOSE_DEFEAT, so the same integer 3 names a different outcome depending on which
	/// enum it is read as.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"ForceFightWinLoseResult")]
	public enum ForceFightWinLoseResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_FIGHT_WIN", Value=1)]
		FORCE_FIGHT_WIN = 1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_FIGHT_LOSE", Value=2)]
		FORCE_FIGHT_LOSE = 2,
		[global::ProtoBuf.ProtoEnum(Name = @"Dream", Value = 3)]
		Dream = 3,
	}

	/// <summary>
	/// Only 0, -2 and -3 are named, with -1 skipped, so a -1 cast into ForceRankingResult is not a
	/// defined member.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"ForceRankingResult")]
	public enum ForceRankingResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_PACKET_RESULT_OK", Value=0)]
		FORCE_RANKING_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_DB_ACCESS_ERROR", Value=-2)]
		FORCE_RANKING_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_UNKNOWN_ERROR", Value=-3)]
		FORCE_RANKING_UNKNOWN_ERROR = -3
	}

	/// <summary>
	/// The positive code 1 is a temporary error, so a success test must compare with 0 exactly; a
	/// test for non-negative values would also accept this error.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"ForceRankingForceResult")]
	public enum ForceRankingForceResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_FORCE_PACKET_RESULT_OK", Value=0)]
		FORCE_RANKING_FORCE_PACKET_RESULT_OK = 0,
			
		/// <summary>
		/// The contract Name is set apart from the C# identifier, so renaming this member in code
		/// leaves both its protobuf name and its wire value 1 unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RNAKING_FORCE_TEMPORARY_ERROR", Value=1)]
		FORCE_RNAKING_FORCE_TEMPORARY_ERROR = 1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_FORCE_PACKET_ERROR", Value=-1)]
		FORCE_RANKING_FORCE_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_FORCE_DB_ACCESS_ERROR", Value=-2)]
		FORCE_RANKING_FORCE_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_FORCE_UNKNOWN_ERROR", Value=-3)]
		FORCE_RANKING_FORCE_UNKNOWN_ERROR = -3
	}

	/// <summary>
	/// Uses the same value layout as ForceRankingForceResult: 0 for success, 1 for a temporary
	/// error, and -1 through -3 for packet, DB access and unknown errors.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"ForceRankingGeneralResult")]
	public enum ForceRankingGeneralResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_GENERAL_PACKET_RESULT_OK", Value=0)]
		FORCE_RANKING_GENERAL_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_GENERAL_TEMPORARY_ERROR", Value=1)]
		FORCE_RANKING_GENERAL_TEMPORARY_ERROR = 1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_GENERAL_PACKET_ERROR", Value=-1)]
		FORCE_RANKING_GENERAL_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_GENERAL_DB_ACCESS_ERROR", Value=-2)]
		FORCE_RANKING_GENERAL_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FORCE_RANKING_GENERAL_UNKNOWN_ERROR", Value=-3)]
		FORCE_RANKING_GENERAL_UNKNOWN_ERROR = -3
	}

	/// <summary>
	/// Runs without gaps from 0 down to -3, with 0 for success and the three negatives for packet,
	/// DB access and unknown errors.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"FriendSupportListResult")]
	public enum FriendSupportListResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FRIEND_SUPPORT_PACKET_RESULT_OK", Value=0)]
		FRIEND_SUPPORT_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FRIEND_SUPPORT_PACKET_ERROR", Value=-1)]
		FRIEND_SUPPORT_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FRIEND_SUPPORT_PACKET_DB_ACCESS_ERROR", Value=-2)]
		FRIEND_SUPPORT_PACKET_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FRIEND_SUPPORT_UNKNOWN_ERROR", Value=-3)]
		FRIEND_SUPPORT_UNKNOWN_ERROR = -3
	}

	/// <summary>
	/// Covers shop requests from 0 down to -7 with no gaps; beyond the shared packet, DB access and
	/// unknown codes it adds game data (-4), the two cost checks (-5 and -6) and a limit check
	/// (-7).
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"FamePointResult")]
	public enum FamePointResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_PACKET_RESULT_OK", Value=0)]
		FAMEPOINT_SHOP_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_PACKET_ERROR", Value=-1)]
		FAMEPOINT_SHOP_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_DB_ACCESS_ERROR", Value=-2)]
		FAMEPOINT_SHOP_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_UNKNOWN_ERROR", Value=-3)]
		FAMEPOINT_SHOP_UNKNOWN_ERROR = -3,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_GAMEDATA_ERROR", Value=-4)]
		FAMEPOINT_SHOP_GAMEDATA_ERROR = -4,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_COST_NOT_MATCH_ERROR", Value=-5)]
		FAMEPOINT_SHOP_COST_NOT_MATCH_ERROR = -5,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_COST_NOT_ENOUGH_ERROR", Value=-6)]
		FAMEPOINT_SHOP_COST_NOT_ENOUGH_ERROR = -6,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_LIMITOVER_ERROR", Value=-7)]
		FAMEPOINT_SHOP_LIMITOVER_ERROR = -7
	}

	/// <summary>
	/// EVENT_OFF is 0, so an unset field or the C# default reads as off, and only an explicit 1
	/// turns an event on.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"EventFlag")]
	public enum EventFlag {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_OFF", Value=0)]
		EVENT_OFF = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_ON", Value=1)]
		EVENT_ON = 1
	}

	/// <summary>
	/// EVENT_DUNGEON_TYPE_NONE is 0, so a default value reads as no event dungeon type rather than
	/// silver or exp.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"EventDungeonType")]
	public enum EventDungeonType {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_DUNGEON_TYPE_NONE", Value=0)]
		EVENT_DUNGEON_TYPE_NONE = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_DUNGEON_TYPE_SILVER", Value=1)]
		EVENT_DUNGEON_TYPE_SILVER = 1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_DUNGEON_TYPE_EXP", Value=2)]
		EVENT_DUNGEON_TYPE_EXP = 2
	}

	/// <summary>
	/// The codes 0 through -4 carry the same meanings, in the same order, as the first five
	/// FamePointResult members, but this list result stops at -4 and has no cost or limit codes.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"FamePointShopListResult")]
	public enum FamePointShopListResult {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK", Value=0)]
		FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_LIST_PACKET_ERROR", Value=-1)]
		FAMEPOINT_SHOP_LIST_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR", Value=-2)]
		FAMEPOINT_SHOP_LIST_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_LIST_UNKNOWN_ERROR", Value=-3)]
		FAMEPOINT_SHOP_LIST_UNKNOWN_ERROR = -3,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"FAMEPOINT_SHOP_LIST_GAMEDATA_ERROR", Value=-4)]
		FAMEPOINT_SHOP_LIST_GAMEDATA_ERROR = -4
	}

	/// <summary>
	/// GACHA_ID has no member at 0. Pools are laid out in numeric blocks: for each character,
	/// weapon, armor and accessory pool, the B member sits at a base value and A and S take the
	/// next two integers. For example, CHARACTER_GACHA_3 has base 10, so B=10, A=11 and S=12.
	/// Character bases go 1, 5, 10, 15, 20, 25, so the first step is 4 and the rest are 5, and no
	/// single formula maps a pool number to its base.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"GACHA_ID")]
	public enum GACHA_ID {
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_1_B", Value=1)]
		CHARACTER_GACHA_1_B = 1,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_1_A", Value=2)]
		CHARACTER_GACHA_1_A = 2,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_1_S", Value=3)]
		CHARACTER_GACHA_1_S = 3,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_2_B", Value=5)]
		CHARACTER_GACHA_2_B = 5,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_2_A", Value=6)]
		CHARACTER_GACHA_2_A = 6,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_2_S", Value=7)]
		CHARACTER_GACHA_2_S = 7,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_3_B", Value=10)]
		CHARACTER_GACHA_3_B = 10,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_3_A", Value=11)]
		CHARACTER_GACHA_3_A = 11,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_3_S", Value=12)]
		CHARACTER_GACHA_3_S = 12,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_4_B", Value=15)]
		CHARACTER_GACHA_4_B = 15,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_4_A", Value=16)]
		CHARACTER_GACHA_4_A = 16,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_4_S", Value=17)]
		CHARACTER_GACHA_4_S = 17,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_5_B", Value=20)]
		CHARACTER_GACHA_5_B = 20,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_5_A", Value=21)]
		CHARACTER_GACHA_5_A = 21,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_5_S", Value=22)]
		CHARACTER_GACHA_5_S = 22,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_6_B", Value=25)]
		CHARACTER_GACHA_6_B = 25,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_6_A", Value=26)]
		CHARACTER_GACHA_6_A = 26,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"CHARACTER_GACHA_6_S", Value=27)]
		CHARACTER_GACHA_6_S = 27,
			
		/// <summary>
		/// Weapon and armor pools interleave from 30, with weapon pools on the tens and armor pools
		/// on the fives, up to ARMOR_GACHA_3 at 55.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_1_B", Value=30)]
		WEAPON_GACHA_1_B = 30,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_1_A", Value=31)]
		WEAPON_GACHA_1_A = 31,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_1_S", Value=32)]
		WEAPON_GACHA_1_S = 32,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_1_B", Value=35)]
		ARMOR_GACHA_1_B = 35,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_1_A", Value=36)]
		ARMOR_GACHA_1_A = 36,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_1_S", Value=37)]
		ARMOR_GACHA_1_S = 37,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_2_B", Value=40)]
		WEAPON_GACHA_2_B = 40,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_2_A", Value=41)]
		WEAPON_GACHA_2_A = 41,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_2_S", Value=42)]
		WEAPON_GACHA_2_S = 42,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_2_B", Value=45)]
		ARMOR_GACHA_2_B = 45,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_2_A", Value=46)]
		ARMOR_GACHA_2_A = 46,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_2_S", Value=47)]
		ARMOR_GACHA_2_S = 47,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_3_B", Value=50)]
		WEAPON_GACHA_3_B = 50,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_3_A", Value=51)]
		WEAPON_GACHA_3_A = 51,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_3_S", Value=52)]
		WEAPON_GACHA_3_S = 52,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_3_B", Value=55)]
		ARMOR_GACHA_3_B = 55,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_3_A", Value=56)]
		ARMOR_GACHA_3_A = 56,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_3_S", Value=57)]
		ARMOR_GACHA_3_S = 57,
			
		/// <summary>
		/// WEAPON_GACHA_4 keeps the ten-step at 60, but nothing is assigned between its S member at
		/// 62 and ARMOR_GACHA_4_B at 75.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_4_B", Value=60)]
		WEAPON_GACHA_4_B = 60,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_4_A", Value=61)]
		WEAPON_GACHA_4_A = 61,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_4_S", Value=62)]
		WEAPON_GACHA_4_S = 62,
			
		/// <summary>
		/// ARMOR_GACHA_4 sits at 75 instead of following the weapon pool by five, so adding 5 to
		/// WEAPON_GACHA_4_B gives 65, which is no member; from here weapon pools take 80 and 90 and
		/// armor pools 85 and 95.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_4_B", Value=75)]
		ARMOR_GACHA_4_B = 75,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_4_A", Value=76)]
		ARMOR_GACHA_4_A = 76,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_4_S", Value=77)]
		ARMOR_GACHA_4_S = 77,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_5_B", Value=80)]
		WEAPON_GACHA_5_B = 80,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_5_A", Value=81)]
		WEAPON_GACHA_5_A = 81,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_5_S", Value=82)]
		WEAPON_GACHA_5_S = 82,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_5_B", Value=85)]
		ARMOR_GACHA_5_B = 85,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_5_A", Value=86)]
		ARMOR_GACHA_5_A = 86,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_5_S", Value=87)]
		ARMOR_GACHA_5_S = 87,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_6_B", Value=90)]
		WEAPON_GACHA_6_B = 90,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_6_A", Value=91)]
		WEAPON_GACHA_6_A = 91,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"WEAPON_GACHA_6_S", Value=92)]
		WEAPON_GACHA_6_S = 92,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_6_B", Value=95)]
		ARMOR_GACHA_6_B = 95,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_6_A", Value=96)]
		ARMOR_GACHA_6_A = 96,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ARMOR_GACHA_6_S", Value=97)]
		ARMOR_GACHA_6_S = 97,
			
		/// <summary>
		/// The ELE pools take three consecutive ids from 100 to 102, each a single member with no
		/// B, A and S split.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ELE_GACHA_1", Value=100)]
		ELE_GACHA_1 = 100,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ELE_GACHA_2", Value=101)]
		ELE_GACHA_2 = 101,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ELE_GACHA_3", Value=102)]
		ELE_GACHA_3 = 102,
			
		/// <summary>
		/// Accessory pools use blocks of ten from 200, so pool n has base 200 + 10 × (n − 1);
		/// ACCESSORY_GACHA_4_S is 200 + 30 + 2 = 232.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_1_B", Value=200)]
		ACCESSORY_GACHA_1_B = 200,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_1_A", Value=201)]
		ACCESSORY_GACHA_1_A = 201,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_1_S", Value=202)]
		ACCESSORY_GACHA_1_S = 202,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_2_B", Value=210)]
		ACCESSORY_GACHA_2_B = 210,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_2_A", Value=211)]
		ACCESSORY_GACHA_2_A = 211,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_2_S", Value=212)]
		ACCESSORY_GACHA_2_S = 212,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_3_B", Value=220)]
		ACCESSORY_GACHA_3_B = 220,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_3_A", Value=221)]
		ACCESSORY_GACHA_3_A = 221,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_3_S", Value=222)]
		ACCESSORY_GACHA_3_S = 222,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_4_B", Value=230)]
		ACCESSORY_GACHA_4_B = 230,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_4_A", Value=231)]
		ACCESSORY_GACHA_4_A = 231,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_4_S", Value=232)]
		ACCESSORY_GACHA_4_S = 232,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_5_B", Value=240)]
		ACCESSORY_GACHA_5_B = 240,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_5_A", Value=241)]
		ACCESSORY_GACHA_5_A = 241,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_5_S", Value=242)]
		ACCESSORY_GACHA_5_S = 242,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_6_B", Value=250)]
		ACCESSORY_GACHA_6_B = 250,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_6_A", Value=251)]
		ACCESSORY_GACHA_6_A = 251,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACCESSORY_GACHA_6_S", Value=252)]
		ACCESSORY_GACHA_6_S = 252,
			
		/// <summary>
		/// Event pools start at 1000, each kind taking two consecutive ids chosen by the tens
		/// digit: character 1000, armor 1010, weapon 1020 and accessory 1030. Armor comes before
		/// weapon here, the opposite of the main pools, where weapon holds the lower base in each
		/// pair.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_CHARACTER_GACHA_1", Value=1000)]
		EVENT_CHARACTER_GACHA_1 = 1000,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_CHARACTER_GACHA_2", Value=1001)]
		EVENT_CHARACTER_GACHA_2 = 1001,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_ARMOR_GACHA_1", Value=1010)]
		EVENT_ARMOR_GACHA_1 = 1010,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_ARMOR_GACHA_2", Value=1011)]
		EVENT_ARMOR_GACHA_2 = 1011,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_WEAPON_GACHA_1", Value=1020)]
		EVENT_WEAPON_GACHA_1 = 1020,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_WEAPON_GACHA_2", Value=1021)]
		EVENT_WEAPON_GACHA_2 = 1021,
			
		/// <summary>
		/// The accessory event pair at 1030 and 1031 closes GACHA_ID, so 1031 is the highest
		/// identifier the enum names.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_ACCESSORY_GACHA_1", Value=1030)]
		EVENT_ACCESSORY_GACHA_1 = 1030,
			
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"EVENT_ACCESSORY_GACHA_2", Value=1031)]
		EVENT_ACCESSORY_GACHA_2 = 1031
	}
	#endregion
	
}
