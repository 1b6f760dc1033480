/*
 * Declares the enumerations that are exchanged as protobuf-net message fields, each marked so that
 * the wire carries its Value number while schemas use its Name. Every result enum here uses zero
 * for success and negative numbers for failures, and two of them also have positive codes that are
 * not success. The other enums are plain category or flag sets, many starting at one, so the C#
 * default of zero matches no named member in them. No methods, shared state or call order are
 * involved; these types only give names to the numbers carried in messages.
 */
namespace lego
{
	/// <summary>
	/// Zero is the only success value and every other member is negative, so a sign test works for
	/// this enum. Because zero is also default(ChatLoginResult), a message whose result field was
	/// never set reads as CHAT_LOGIN_RESULT_OK.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatLoginResult")]
	public enum ChatLoginResult
	{
			
		/// <summary>
		/// Only the Value number goes on the wire, so changing it breaks agreement with any peer
		/// that uses the old number, while the member or Name can be renamed without changing the
		/// bytes sent.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGIN_RESULT_OK", Value=0)]
		CHAT_LOGIN_RESULT_OK = 0,
			
		/// <summary>
		/// Under the protobuf standard an int32 enum value is written as a varint, and negative
		/// values like this one take ten bytes on the wire where small positive values take one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGIN_PACKET_ERROR", Value=-1)]
		CHAT_LOGIN_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGIN_TOKEN_ERROR", Value=-2)]
		CHAT_LOGIN_TOKEN_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGIN_UNKNOWN_ERROR", Value=-3)]
		CHAT_LOGIN_UNKNOWN_ERROR = -3,
		/// <summary>
		/// Continues the negative sequence at -4, so the failures are numbered -1 to -4 with no
		/// gaps.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"CHAT_LOGIN_NOT_LOGIN_SERVER_ERROR", Value = -4)]
		CHAT_LOGIN_NOT_LOGIN_SERVER_ERROR = -4,
	}
	
	/// <summary>
	/// Success is zero and the three failures run -1 to -3, so callers can compare against
	/// CHAT_LOGOUT_RESULT_OK or test for a negative value with the same effect.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatLogoutResult")]
	public enum ChatLogoutResult
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGOUT_RESULT_OK", Value=0)]
		CHAT_LOGOUT_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGOUT_UNKNOWN_ERROR", Value=-1)]
		CHAT_LOGOUT_UNKNOWN_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGOUT_TOO_HIGH_LATENCY", Value=-2)]
		CHAT_LOGOUT_TOO_HIGH_LATENCY = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHAT_LOGOUT_USER_BLOCKED", Value=-3)]
		CHAT_LOGOUT_USER_BLOCKED = -3
	}
	
	/// <summary>
	/// Follows the same layout as the other results: zero for success, then -1 to -4 for failures.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChoiceForceResult")]
	public enum ChoiceForceResult
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHOICE_FORCE_FIGHT_PACKET_RESULT_OK", Value=0)]
		CHOICE_FORCE_FIGHT_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHOICE_FORCE_FIGHT_PACKET_ERROR", Value=-1)]
		CHOICE_FORCE_FIGHT_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHOICE_FORCE_FIGHT_DB_ACCESS_ERROR", Value=-2)]
		CHOICE_FORCE_FIGHT_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHOICE_FORCE_FIGHT_UNKNOWN_ERROR", Value=-3)]
		CHOICE_FORCE_FIGHT_UNKNOWN_ERROR = -3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHOICE_FORCE_FIGHT_ALREADY_CHOICE_ERROR", Value=-4)]
		CHOICE_FORCE_FIGHT_ALREADY_CHOICE_ERROR = -4
	}
	
	/// <summary>
	/// Zero is success and failures run -1 to -4, with a separate code for a repeated completion
	/// apart from the generic unknown error.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompleteTutorialResult")]
	public enum CompleteTutorialResult
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"COMPLETE_TUTORIAL_RESULT_OK", Value=0)]
		COMPLETE_TUTORIAL_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COMPLETE_TUTORIAL_PACKET_ERROR", Value=-1)]
		COMPLETE_TUTORIAL_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COMPLETE_TUTORIAL_DB_ACCESS_ERROR", Value=-2)]
		COMPLETE_TUTORIAL_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COMPLETE_TUTORIAL_DUPLICATE_ERROR", Value=-3)]
		COMPLETE_TUTORIAL_DUPLICATE_ERROR = -3,
			
		/// <summary>
		/// The member and its Name are spelled alike, so both must be changed together to keep
		/// schema text and C# in step, while the wire keeps using -4.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"COMPLETE_TUTORIAL_UNKNOW_ERROR", Value=-4)]
		COMPLETE_TUTORIAL_UNKNOW_ERROR = -4
	}
	
	/// <summary>
	/// Numbered 1 to 16 with no gaps and no zero member, so default(ContentsOff) is 0 and an unset
	/// field compares equal to none of these values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContentsOff")]
	public enum ContentsOff
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_BUY_CASH", Value=1)]
		OFF_BUY_CASH = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_BUY_GIFT_CASH", Value=2)]
		OFF_BUY_GIFT_CASH = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_BUY_POTION", Value=3)]
		OFF_BUY_POTION = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_BUY_WALLET", Value=4)]
		OFF_BUY_WALLET = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_CHARACTER_AWAKEN", Value=5)]
		OFF_CHARACTER_AWAKEN = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_CHARACTER_COMBINE", Value=6)]
		OFF_CHARACTER_COMBINE = 6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_CHARACTER_GACHA", Value=7)]
		OFF_CHARACTER_GACHA = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_CHARACTER_REINFORCE", Value=8)]
		OFF_CHARACTER_REINFORCE = 8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_ENTER_STAGE", Value=9)]
		OFF_ENTER_STAGE = 9,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_EQUIPMENT_GACHA", Value=10)]
		OFF_EQUIPMENT_GACHA = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_EQUIPMENT_REINFORCE", Value=11)]
		OFF_EQUIPMENT_REINFORCE = 11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_FORCE_FIGHT", Value=12)]
		OFF_FORCE_FIGHT = 12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_GET_CHAT_SERVER", Value=13)]
		OFF_GET_CHAT_SERVER = 13,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_GET_RAID_SERVER", Value=14)]
		OFF_GET_RAID_SERVER = 14,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_INFINITY_FIGHT", Value=15)]
		OFF_INFINITY_FIGHT = 15,
			
		[global::ProtoBuf.ProtoEnum(Name=@"OFF_CORPS_FIGHT", Value=16)]
		OFF_CORPS_FIGHT = 16
	}
	
	/// <summary>
	/// The member called Default has the number 4, not zero, so default(ContinueFlag) is 0 and
	/// never equals ContinueFlag.Default; a field left unset reads as 0, which matches no member.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContinueFlag")]
	public enum ContinueFlag
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ContinueON", Value=1)]
		ContinueON = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ContinueOFF", Value=2)]
		ContinueOFF = 2,
		[global::ProtoBuf.ProtoEnum(Name = @"ContinueWithMine", Value = 3)]
		ContinueWithMine = 3,
		[global::ProtoBuf.ProtoEnum(Name = @"Default", Value = 4)]
		Default = 4,
	}
	
	/// <summary>
	/// Unlike most result enums here, two non-success codes are positive (1 and 2), so only an
	/// equality test against CORPS_FIGHT_PACKET_RESULT_OK identifies success; a check like result
	/// &lt; 0 would treat CORPS_FIGHT_MATCHING_FAILED as success.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsFightResult")]
	public enum CorpsFightResult
	{
			
		/// <summary>
		/// Declared before the zero member, but order in the source does not matter; only the Value
		/// number is sent and compared.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_MATCHING_FAILED", Value=1)]
		CORPS_FIGHT_MATCHING_FAILED = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_PACKET_RESULT_OK", Value=0)]
		CORPS_FIGHT_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_UNKNOWN_ERROR", Value=-1)]
		CORPS_FIGHT_UNKNOWN_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_PACKET_ERROR", Value=-2)]
		CORPS_FIGHT_PACKET_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_DB_ACCESS_ERROR", Value=-3)]
		CORPS_FIGHT_DB_ACCESS_ERROR = -3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_PARTY_NOT_MATCH_ERROR", Value=-4)]
		CORPS_FIGHT_PARTY_NOT_MATCH_ERROR = -4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_COST_NOT_MATCH_ERROR", Value=-5)]
		CORPS_FIGHT_COST_NOT_MATCH_ERROR = -5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_COST_NOT_ENOUGH_ERROR", Value=-6)]
		CORPS_FIGHT_COST_NOT_ENOUGH_ERROR = -6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR", Value=-7)]
		CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR = -7,
			
		/// <summary>
		/// The four codes from -8 to -11 form a block that shares one prefix, and the same prefix
		/// appears in EnterForceFightResult and EnterInfinityFightResult at different numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_NORTATOR_HTTP_ERROR", Value=-8)]
		CORPS_FIGHT_NORTATOR_HTTP_ERROR = -8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_NORTATOR_URL_ERROR", Value=-9)]
		CORPS_FIGHT_NORTATOR_URL_ERROR = -9,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_NORTATOR_API_ERROR", Value=-10)]
		CORPS_FIGHT_NORTATOR_API_ERROR = -10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_NORTATOR_CRITICAL_ERROR", Value=-11)]
		CORPS_FIGHT_NORTATOR_CRITICAL_ERROR = -11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_CASH_BLOCK_ERROR", Value=-12)]
		CORPS_FIGHT_CASH_BLOCK_ERROR = -12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_NOT_ONGOING_ERROR", Value=-13)]
		CORPS_FIGHT_NOT_ONGOING_ERROR = -13,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_COST_LIMIT_OVER_ERROR", Value=-14)]
		CORPS_FIGHT_COST_LIMIT_OVER_ERROR = -14,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_IS_CLOSED_ERROR", Value=-15)]
		CORPS_FIGHT_IS_CLOSED_ERROR = -15,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_EXPIRED_ERROR", Value=-16)]
		CORPS_FIGHT_EXPIRED_ERROR = -16,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR", Value=-17)]
		CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR = -17,
		/// <summary>
		/// A positive non-success code listed after -17; any handler that sorts results by sign
		/// must treat 1 and 2 as failures.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"CORPS_FIGHT_COMBINE_WALLET_ERROR", Value = 2)]
		CORPS_FIGHT_COMBINE_WALLET_ERROR = 2,
	}
	
	/// <summary>
	/// Wins have odd numbers and losses even ones across all three pairs (1/2, 3/4, 5/6), so value
	/// % 2 == 1 marks a win for every member; there is no zero member, so
	/// default(CorpsHistroyStatus) is none of them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsHistroyStatus")]
	public enum CorpsHistroyStatus
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL_WIN", Value=1)]
		NORMAL_WIN = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL_LOSE", Value=2)]
		NORMAL_LOSE = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"REVENGE_WIN", Value=3)]
		REVENGE_WIN = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"REVENGE_LOSE", Value=4)]
		REVENGE_LOSE = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ATTACKED_WIN", Value=5)]
		ATTACKED_WIN = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ATTACKED_LOSE", Value=6)]
		ATTACKED_LOSE = 6
	}
	
	/// <summary>
	/// Zero is success and the six failures run -1 to -6, each a distinct code.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CouponResult")]
	public enum CouponResult
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"COUPON_RESULT_OK", Value=0)]
		COUPON_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COUPON_ALREADY_USED", Value=-1)]
		COUPON_ALREADY_USED = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COUPON_PACKET_ERROR", Value=-2)]
		COUPON_PACKET_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COUPON_UNKNOWN_ERROR", Value=-3)]
		COUPON_UNKNOWN_ERROR = -3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COUPON_ZENVALORAPI_ERROR", Value=-4)]
		COUPON_ZENVALORAPI_ERROR = -4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COUPON_INVALID_COUPON_ERROR", Value=-5)]
		COUPON_INVALID_COUPON_ERROR = -5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COUPON_INVALID_SESSION_ERROR", Value=-6)]
		COUPON_INVALID_SESSION_ERROR = -6
	}
	
	/// <summary>
	/// Starts at 1, so default(DEVICE_PLATFORM) is 0 and matches neither platform; an unset field
	/// must be checked for that case before it is used.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DEVICE_PLATFORM")]
	public enum DEVICE_PLATFORM
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_IOS", Value=1)]
		PLATFORM_IOS = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_ANDROID", Value=2)]
		PLATFORM_ANDROID = 2
	}
	
	/// <summary>
	/// Three members numbered 1 to 3 with no zero member.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DISPATCH_REWARD_ITEM_TYPE")]
	public enum DISPATCH_REWARD_ITEM_TYPE
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHARACTER_GACHA", Value=1)]
		CHARACTER_GACHA = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENT_GACHA", Value=2)]
		EQUIPMENT_GACHA = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_GACHA", Value=3)]
		ELEMENT_GACHA = 3
	}
	
	/// <summary>
	/// DISPLAY_NONE is zero, so an unset field or default(DISPLAY_TYPE) reads as DISPLAY_NONE and
	/// not as a missing value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DISPLAY_TYPE")]
	public enum DISPLAY_TYPE
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPLAY_NONE", Value=0)]
		DISPLAY_NONE = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPLAY_AP", Value=1)]
		DISPLAY_AP = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPLAY_DP", Value=2)]
		DISPLAY_DP = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPLAY_HP", Value=3)]
		DISPLAY_HP = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPLAY_AS", Value=4)]
		DISPLAY_AS = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPLAY_CR", Value=5)]
		DISPLAY_CR = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPLAY_MS", Value=6)]
		DISPLAY_MS = 6
	}
	
	/// <summary>
	/// Numbered 1 to 5 with no zero member, so an unset value matches no dungeon type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DUNGEON_TYPE")]
	public enum DUNGEON_TYPE
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL_DUNGEON", Value=1)]
		NORMAL_DUNGEON = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"WEEK_DUNGEON", Value=2)]
		WEEK_DUNGEON = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"EVENT_DUNGEON", Value=3)]
		EVENT_DUNGEON = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SUPPRESSION_DUNGEON", Value=4)]
		SUPPRESSION_DUNGEON = 4,
		[global::ProtoBuf.ProtoEnum(Name = @"MULTI_BOSS", Value = 5)]
		MULTI_BOSS = 5,
	}
	
	/// <summary>
	/// Zero is success and the three failures run -1 to -3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DispatchResult")]
	public enum DispatchResult
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPATCH_PACKET_RESULT_OK", Value=0)]
		DISPATCH_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPATCH_PACKET_ERROR", Value=-1)]
		DISPATCH_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPATCH_INIT_ERROR", Value=-2)]
		DISPATCH_INIT_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DISPATCH_UNKNOWN_ERROR", Value=-3)]
		DISPATCH_UNKNOWN_ERROR = -3
	}
	
	/// <summary>
	/// The numbers line up with bool conversion: Convert.ToInt32(true) is 1, which casts to
	/// HAVE_REWARD, and false gives 0, which casts to NOT_REWARD.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DoseNotReward")]
	public enum DoseNotReward
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"NOT_REWARD", Value=0)]
		NOT_REWARD = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"HAVE_REWARD", Value=1)]
		HAVE_REWARD = 1
	}
	
	/// <summary>
	/// Unlike DoseNotReward, the numbers do not line up with bool: Convert.ToInt32(false) is 0,
	/// which casts to no member, while EFFECT_OFF is 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EFFECT_enable")]
	public enum EFFECT_enable
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"EFFECT_ON", Value=1)]
		EFFECT_ON = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"EFFECT_OFF", Value=2)]
		EFFECT_OFF = 2
	}
	
	/// <summary>
	/// Monday is 0 and Sunday is 6, which does not match System.DayOfWeek, where Sunday is 0 and
	/// Monday is 1; casting DayOfWeek.Monday (1) to ENTER_DAY gives TUE, so mapping between the two
	/// needs an offset of one day, with Sunday wrapping to 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ENTER_DAY")]
	public enum ENTER_DAY
	{
			
		/// <summary>
		/// ALL sits at 999, outside the 0 to 6 day range, so a check such as day &lt;=
		/// ENTER_DAY.SUN rejects it and must test for ALL separately; because MON is zero, an unset
		/// field reads as MON, not ALL.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ALL", Value=999)]
		ALL = 999,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MON", Value=0)]
		MON = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"TUE", Value=1)]
		TUE = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"WED", Value=2)]
		WED = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"THU", Value=3)]
		THU = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"FRI", Value=4)]
		FRI = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SAT", Value=5)]
		SAT = 5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SUN", Value=6)]
		SUN = 6
	}
	
	/// <summary>
	/// Two members numbered 1 and 2 with no zero member.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ENTER_WALLET_TYPE")]
	public enum ENTER_WALLET_TYPE
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_TICKET", Value=1)]
		ENTER_TICKET = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_LUNA", Value=2)]
		ENTER_LUNA = 2
	}
	
	/// <summary>
	/// Numbered 1 to 3 with no zero member, so default(EQUIPMENT_TYPE) is none of them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EQUIPMENT_TYPE")]
	public enum EQUIPMENT_TYPE
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"WEAPON", Value=1)]
		WEAPON = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ARMOR", Value=2)]
		ARMOR = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ACCESSORY", Value=3)]
		ACCESSORY = 3
	}
	
	/// <summary>
	/// Two members numbered 1 and 2; zero matches neither.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EXT_INVEN_TYPE")]
	public enum EXT_INVEN_TYPE
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"CHARACTER", Value=1)]
		CHARACTER = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM", Value=2)]
		ITEM = 2
	}
	
	/// <summary>
	/// Failures run -1 to -9, and the same raw numbers mean different things in other result enums:
	/// -4 here is a cost mismatch, while -4 in EnterInfinityFightResult is a cost shortfall, so a
	/// raw int must be read with its own enum.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntSoloRaidResult")]
	public enum EntSoloRaidResult
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_PACKET_RESULT_OK", Value=0)]
		ENTER_SOLORAID_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_PACKET_ERROR", Value=-1)]
		ENTER_SOLORAID_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_DB_ACCESS_ERROR", Value=-2)]
		ENTER_SOLORAID_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_UNKNOWN_ERROR", Value=-3)]
		ENTER_SOLORAID_UNKNOWN_ERROR = -3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_COST_NOTMATCH_ERROR", Value=-4)]
		ENTER_SOLORAID_COST_NOTMATCH_ERROR = -4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_COST_NOT_ENOUGH_ERROR", Value=-5)]
		ENTER_SOLORAID_COST_NOT_ENOUGH_ERROR = -5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_SUPPORT_CHARACTER_ERROR", Value=-6)]
		ENTER_SOLORAID_SUPPORT_CHARACTER_ERROR = -6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_RETRY_SUPPORTTIME_ERROR", Value=-7)]
		ENTER_SOLORAID_RETRY_SUPPORTTIME_ERROR = -7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_GAMEDATA_KEY_ERROR", Value=-8)]
		ENTER_SOLORAID_GAMEDATA_KEY_ERROR = -8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_SOLORAID_UNKNOWN_VALUE_ERROR", Value=-9)]
		ENTER_SOLORAID_UNKNOWN_VALUE_ERROR = -9
	}
	
	/// <summary>
	/// Holds one positive non-success code, ENTER_FORCE_FIGHT_MATCHING_FAILED = 1, so success must
	/// be tested by equality with zero rather than by sign.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterForceFightResult")]
	public enum EnterForceFightResult
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_PACKET_RESULT_OK", Value=0)]
		ENTER_FORCE_FIGHT_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_MATCHING_FAILED", Value=1)]
		ENTER_FORCE_FIGHT_MATCHING_FAILED = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_PACKET_ERROR", Value=-1)]
		ENTER_FORCE_FIGHT_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_DB_ACCESS_ERROR", Value=-2)]
		ENTER_FORCE_FIGHT_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_UNKNOWN_ERROR", Value=-3)]
		ENTER_FORCE_FIGHT_UNKNOWN_ERROR = -3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_PARTY_STATUS_ERROR", Value=-4)]
		ENTER_FORCE_FIGHT_PARTY_STATUS_ERROR = -4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_PARTY_NOT_MATCH_ERROR", Value=-5)]
		ENTER_FORCE_FIGHT_PARTY_NOT_MATCH_ERROR = -5,
			
		/// <summary>
		/// The cost mismatch is -6 and the cost shortfall is -7 here, the reverse of their order in
		/// EnterInfinityFightResult, where they are -5 and -4.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_COST_NOT_MATCH_ERROR", Value=-6)]
		ENTER_FORCE_FIGHT_COST_NOT_MATCH_ERROR = -6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_COST_NOT_ENOUGH_ERROR", Value=-7)]
		ENTER_FORCE_FIGHT_COST_NOT_ENOUGH_ERROR = -7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_NOT_OPEN_ERROR", Value=-8)]
		ENTER_FORCE_FIGHT_NOT_OPEN_ERROR = -8,
			
		/// <summary>
		/// The four NORTATOR failures run -9 to -12 here, while the same names in CorpsFightResult
		/// run -8 to -11.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_NORTATOR_HTTP_ERROR", Value=-9)]
		ENTER_FORCE_FIGHT_NORTATOR_HTTP_ERROR = -9,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_NORTATOR_URL_ERROR", Value=-10)]
		ENTER_FORCE_FIGHT_NORTATOR_URL_ERROR = -10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_NORTATOR_API_ERROR", Value=-11)]
		ENTER_FORCE_FIGHT_NORTATOR_API_ERROR = -11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_NORTATOR_CRITICAL_ERROR", Value=-12)]
		ENTER_FORCE_FIGHT_NORTATOR_CRITICAL_ERROR = -12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_CASH_BLOCK_ERROR", Value=-13)]
		ENTER_FORCE_FIGHT_CASH_BLOCK_ERROR = -13,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_FORCE_FIGHT_NOT_FREE_PASS_ERROR", Value=-14)]
		ENTER_FORCE_FIGHT_NOT_FREE_PASS_ERROR = -14,
		/// <summary>
		/// At -15 this is the lowest value in the enum and has no counterpart in
		/// EnterInfinityFightResult.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ENTER_FORCE_FIGHT_MONTH_LIMIT_OVER_ERROR", Value = -15)]
		ENTER_FORCE_FIGHT_MONTH_LIMIT_OVER_ERROR = -15,
	}
	
	/// <summary>
	/// The failure codes run from -1 to -14 in the same style as the other enter results.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterInfinityFightResult")]
	public enum EnterInfinityFightResult
	{
			
		/// <summary>
		/// Unlike EnterForceFightResult, this enum has no positive code, so here every non-zero
		/// value is a failure and a sign test gives the same result as an equality test.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_PACKET_RESULT_OK", Value=0)]
		ENTER_INFINITY_FIGHT_PACKET_RESULT_OK = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_PACKET_ERROR", Value=-1)]
		ENTER_INFINITY_FIGHT_PACKET_ERROR = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_DB_ACCESS_ERROR", Value=-2)]
		ENTER_INFINITY_FIGHT_DB_ACCESS_ERROR = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_UNKNOWN_ERROR", Value=-3)]
		ENTER_INFINITY_FIGHT_UNKNOWN_ERROR = -3,
			
		/// <summary>
		/// The shortfall comes before the mismatch here (-4 then -5), so code that shares handling
		/// with EnterForceFightResult cannot reuse its numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR", Value=-4)]
		ENTER_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR = -4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_COST_NOT_MATCH_ERROR", Value=-5)]
		ENTER_INFINITY_FIGHT_COST_NOT_MATCH_ERROR = -5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_PARTY_STATUS_ERROR", Value=-6)]
		ENTER_INFINITY_FIGHT_PARTY_STATUS_ERROR = -6,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_PARTY_NOT_MATCH_ERROR", Value=-7)]
		ENTER_INFINITY_FIGHT_PARTY_NOT_MATCH_ERROR = -7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_NOT_OPEN_ERROR", Value=-8)]
		ENTER_INFINITY_FIGHT_NOT_OPEN_ERROR = -8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_NORTATOR_HTTP_ERROR", Value=-9)]
		ENTER_INFINITY_FIGHT_NORTATOR_HTTP_ERROR = -9,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_NORTATOR_URL_ERROR", Value=-10)]
		ENTER_INFINITY_FIGHT_NORTATOR_URL_ERROR = -10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_NORTATOR_API_ERROR", Value=-11)]
		ENTER_INFINITY_FIGHT_NORTATOR_API_ERROR = -11,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR", Value=-12)]
		ENTER_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR = -12,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_CASH_BLOCK_ERROR", Value=-13)]
		ENTER_INFINITY_FIGHT_CASH_BLOCK_ERROR = -13,
			
		/// <summary>
		/// The last member, with no trailing comma; a new failure would take the next negative
		/// number, -15.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ENTER_INFINITY_FIGHT_NOT_FREE_PASS_ERROR", Value=-14)]
		ENTER_INFINITY_FIGHT_NOT_FREE_PASS_ERROR = -14
	}
	
}
