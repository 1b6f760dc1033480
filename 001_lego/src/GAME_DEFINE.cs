/*
 * Declares the numeric result codes, plus one message-type set, that the lego namespace exchanges
 * through protobuf-net. Each ProtoContract gives an enum its contract name, and each ProtoEnum
 * ties a member to the number written on the wire; in every member here that number equals the C#
 * value. Zero is the OK code in every result enum, and most failures are negative. Some enums also
 * carry positive codes that are not plain OK, so callers must compare against specific members. No
 * enum shares numbers with another, even where member names match.
 */
namespace lego
{
	/// <summary>
	/// Login result codes. Values 0 to 3 are non-negative outcomes, and the failures run without a
	/// gap from -1 down to -16. A sign test therefore sorts every declared member: 0, 1, 2 and 3
	/// land on one side and all sixteen failures on the other. Only 0 is the plain OK.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"zenvalorloginError")]
	public enum zenvalorloginError
	{

		/// <summary>
		/// Zero is also default(zenvalorloginError), so a field of this type that is never assigned
		/// reads as this member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_RESULT_OK", Value = 0)]
		ZENVALORLOGIN_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_RESULT_OK_AND_ATTENDANCE", Value = 1)]
		ZENVALORLOGIN_RESULT_OK_AND_ATTENDANCE = 1,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_RESULT_CREATE_NICKNAME", Value = 2)]
		ZENVALORLOGIN_RESULT_CREATE_NICKNAME = 2,

		/// <summary>
		/// This is a third success-side code with no counterpart in nortatorloginError. The two
		/// login enums are not parallel.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_INPUT_ACTIVATE_CODE", Value = 3)]
		ZENVALORLOGIN_INPUT_ACTIVATE_CODE = 3,

		/// <summary>
		/// This is the first failure code. Every value from here down to -16 is declared, so a
		/// check such as value &lt;= -1 matches exactly the declared failures.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_PACKET_ERROR", Value = -1)]
		ZENVALORLOGIN_PACKET_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_GAMEDATA_VERSION_ERROR", Value = -2)]
		ZENVALORLOGIN_GAMEDATA_VERSION_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_INVALID_LOGINID_ERROR", Value = -3)]
		ZENVALORLOGIN_INVALID_LOGINID_ERROR = -3,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_INVALID_NICKNAME_ERROR", Value = -4)]
		ZENVALORLOGIN_INVALID_NICKNAME_ERROR = -4,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_DUPLICATE_NICKNAME_ERROR", Value = -5)]
		ZENVALORLOGIN_DUPLICATE_NICKNAME_ERROR = -5,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_SESSIONID_ERROR", Value = -6)]
		ZENVALORLOGIN_SESSIONID_ERROR = -6,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_SLANG_NICKNAME_ERROR", Value = -7)]
		ZENVALORLOGIN_SLANG_NICKNAME_ERROR = -7,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_WITHDRAW_USER_ERROR", Value = -8)]
		ZENVALORLOGIN_WITHDRAW_USER_ERROR = -8,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_BAN_USER_ERROR", Value = -9)]
		ZENVALORLOGIN_BAN_USER_ERROR = -9,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_TIME_NOT_REJOIN_ERROR", Value = -10)]
		ZENVALORLOGIN_TIME_NOT_REJOIN_ERROR = -10,

		/// <summary>
		/// UNKNOWN sits at -11, in the middle of the range rather than at its end, so values below
		/// -11 are still specific, named failures.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_UNKNOWN_ERROR", Value = -11)]
		ZENVALORLOGIN_UNKNOWN_ERROR = -11,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_NOT_REGISTERED_WHITELIST", Value = -12)]
		ZENVALORLOGIN_NOT_REGISTERED_WHITELIST = -12,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_COMMON_USER_LOGED_IN", Value = -13)]
		ZENVALORLOGIN_COMMON_USER_LOGED_IN = -13,

		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_SAUTH_AID_ERROR", Value = -14)]
		ZENVALORLOGIN_SAUTH_AID_ERROR = -14,
		//enum end
		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_NICKNAME_LENGTH_ERROR", Value = -15)]
		ZENVALORLOGIN_NICKNAME_LENGTH_ERROR = -15,
		/// <summary>
		/// The enum end marker above is only a comment. The -15 member and this one are ordinary
		/// members, are serialized like the rest, and extend the unbroken failure range down to
		/// -16.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ZENVALORLOGIN_REQUESTED_INAPP_VERSION_DOESNT_MATCH", Value = -16)]
		ZENVALORLOGIN_REQUESTED_INAPP_VERSION_DOESNT_MATCH = -16,
	}

	/// <summary>
	/// Nickname search codes. Values 1 and 2, meaning no nickname given and no user found, are
	/// non-negative but not OK. Only an equality test against 0 identifies success here; a sign
	/// test would treat a missing user as a success.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"nicknameSearchResult")]
	public enum nicknameSearchResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"NICKNAME_SEARCH_PACKET_RESULT_OK", Value = 0)]
		NICKNAME_SEARCH_PACKET_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"NICKNAME_SEARCH_NOT_INPUT_NICKNAME", Value = 1)]
		NICKNAME_SEARCH_NOT_INPUT_NICKNAME = 1,

		[global::ProtoBuf.ProtoEnum(Name = @"NICKNAME_SEARCH_NOT_FOUND_USER", Value = 2)]
		NICKNAME_SEARCH_NOT_FOUND_USER = 2,

		/// <summary>
		/// The negative codes here run -1, -2, -3 and stand for access, unknown and timeout-related
		/// failures, apart from the positive lookup outcomes above.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NICKNAME_SEARCH_DB_ACCESS_ERROR", Value = -1)]
		NICKNAME_SEARCH_DB_ACCESS_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"NICKNAME_SEARCH_UNKNOWN_ERROR", Value = -2)]
		NICKNAME_SEARCH_UNKNOWN_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"NICKNAME_SEARCH_NOT_ONLY_TIMEOUT_ERROR", Value = -3)]
		NICKNAME_SEARCH_NOT_ONLY_TIMEOUT_ERROR = -3
		//enum end
	}

	/// <summary>
	/// The failure codes here use different numbers from zenvalorloginError. For example, an invalid
	/// nickname is -104 here but -4 there, so one numeric check cannot serve both enums.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"nortatorloginError")]
	public enum nortatorloginError
	{

		/// <summary>
		/// Non-negative outcomes for this login are 0, 1, 2 and NORTATORLOGIN_LEVEL_UP at 3, which
		/// is declared much further down, below the enum end marker.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_RESULT_OK", Value = 0)]
		NORTATORLOGIN_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_RESULT_OK_AND_ATTENDANCE", Value = 1)]
		NORTATORLOGIN_RESULT_OK_AND_ATTENDANCE = 1,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_RESULT_CREATE_NICKNAME", Value = 2)]
		NORTATORLOGIN_RESULT_CREATE_NICKNAME = 2,

		/// <summary>
		/// Failures fall into three numeric bands: -1 to -5, -101 to -110, and -11210 to -11245.
		/// Declaration order does not follow numeric order: -2 to -5 are declared after -110.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_PACKET_ERROR", Value = -1)]
		NORTATORLOGIN_PACKET_ERROR = -1,

		/// <summary>
		/// The -101 to -110 band has every value from -101 through -110 declared, one member each.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_INVALID_LOGINID_ERROR", Value = -101)]
		NORTATORLOGIN_INVALID_LOGINID_ERROR = -101,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_DUPLICATE_NICKNAME_ERROR", Value = -102)]
		NORTATORLOGIN_DUPLICATE_NICKNAME_ERROR = -102,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SECURETICKET_ERROR", Value = -103)]
		NORTATORLOGIN_SECURETICKET_ERROR = -103,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_INVALID_NICKNAME_ERROR", Value = -104)]
		NORTATORLOGIN_INVALID_NICKNAME_ERROR = -104,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_WITHDRAW_USER_ERROR", Value = -105)]
		NORTATORLOGIN_WITHDRAW_USER_ERROR = -105,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_BAN_USER_ERROR", Value = -106)]
		NORTATORLOGIN_BAN_USER_ERROR = -106,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NOTMATCH_NICKNAME_ERROR", Value = -107)]
		NORTATORLOGIN_NOTMATCH_NICKNAME_ERROR = -107,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SLANG_NICKNAME_ERROR", Value = -108)]
		NORTATORLOGIN_SLANG_NICKNAME_ERROR = -108,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_TIME_NOT_REJOIN_ERROR", Value = -109)]
		NORTATORLOGIN_TIME_NOT_REJOIN_ERROR = -109,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_GAMEDATA_VERSION_ERROR", Value = -110)]
		NORTATORLOGIN_GAMEDATA_VERSION_ERROR = -110,

		/// <summary>
		/// Declared after -110 but numerically next to PACKET_ERROR. protobuf-net resolves members
		/// by Value, not by position, so moving this line changes nothing on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_UNKNOWN_ERROR", Value = -2)]
		NORTATORLOGIN_UNKNOWN_ERROR = -2,

		/// <summary>
		/// API, HTTP and URL failures are -3, -4 and -5 here, while retryEntStageResult uses -10,
		/// -8 and -9 for members with the same suffixes. Same-named codes therefore cannot be
		/// compared across enums by number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_API_ERROR", Value = -3)]
		NORTATORLOGIN_NORTATOR_API_ERROR = -3,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_HTTP_ERROR", Value = -4)]
		NORTATORLOGIN_NORTATOR_HTTP_ERROR = -4,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_URL_ERROR", Value = -5)]
		NORTATORLOGIN_NORTATOR_URL_ERROR = -5,

		/// <summary>
		/// The large band starts here. Between -11210 and -11245, the values -11215 to -11219 and
		/// -11221 to -11229 are not declared. For example, -11214 is the item count member and the
		/// next declared value is -11220. In protobuf each negative value is written as a ten-byte
		/// varint, so -1 and -11245 cost the same on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_IS_NULL", Value = -11210)]
		NORTATORLOGIN_NORTATOR_ERR_SST_IS_NULL = -11210,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_TIMEOUT", Value = -11212)]
		NORTATORLOGIN_NORTATOR_ERR_SST_TIMEOUT = -11212,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_DECRYPT_ERROR", Value = -11213)]
		NORTATORLOGIN_NORTATOR_ERR_SST_DECRYPT_ERROR = -11213,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_ITEM_COUNT_WRONG", Value = -11214)]
		NORTATORLOGIN_NORTATOR_ERR_SST_ITEM_COUNT_WRONG = -11214,

		/// <summary>
		/// -11220 stands alone between the -11210 to -11214 run and the -11230 to -11245 run.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_DIFF_MEMBERNO", Value = -11220)]
		NORTATORLOGIN_NORTATOR_ERR_SST_DIFF_MEMBERNO = -11220,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_UNKNOWN", Value = -11231)]
		NORTATORLOGIN_NORTATOR_ERR_SST_UNKNOWN = -11231,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_ALREADY_USED", Value = -11232)]
		NORTATORLOGIN_NORTATOR_ERR_SST_ALREADY_USED = -11232,

		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NORTATOR_ERR_SST_DIFF", Value = -11233)]
		NORTATORLOGIN_NORTATOR_ERR_SST_DIFF = -11233,

		/// <summary>
		/// This name breaks the NORTATORLOGIN_ prefix, but the value -11211 fills the gap between
		/// -11210 and -11212. Renaming the member or the ProtoEnum Name changes the contract name,
		/// not the number sent.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATOR_ERR_SST_EXCEPTION", Value = -11211)]
		NORTATOR_ERR_SST_EXCEPTION = -11211,

		/// <summary>
		/// Like the exception member above, this name lacks the NORTATORLOGIN_ prefix. Its value,
		/// -11230, sits between -11220 and -11231 and starts the unbroken run that continues to
		/// -11245.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATOR_ERR_SST_CREATE_FAIL", Value = -11230)]
		NORTATOR_ERR_SST_CREATE_FAIL = -11230,
		//enum end
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_LEVEL_UP", Value = 3)]
		NORTATORLOGIN_LEVEL_UP = 3,
		/// <summary>
		/// Declared below the enum end marker, this continues the sequence directly from -11233,
		/// the last value above the marker.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_INVALID_GAME_HASH_ERROR", Value = -11234)]
		NORTATORLOGIN_INVALID_GAME_HASH_ERROR = -11234,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_INVALID_UDID_ERROR", Value = -11235)]
		NORTATORLOGIN_INVALID_UDID_ERROR = -11235,
		/// <summary>
		/// Despite the WARNING in its name, this value is negative (-11236). A sign test groups it
		/// with the failures, while NORTATORLOGIN_LEVEL_UP itself is the positive 3.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_LEVEL_UP_AFTER_FIRST_LOGIN_ATTEMPT_WARNING", Value = -11236)]
		NORTATORLOGIN_LEVEL_UP_AFTER_FIRST_LOGIN_ATTEMPT_WARNING = -11236,
		/// <summary>
		/// -11237 is the only nickname length code in this enum. zenvalorloginError uses -15 for
		/// its nickname length member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_NICKNAME_MIN_LENGTH_ERROR", Value = -11237)]
		NORTATORLOGIN_NICKNAME_MIN_LENGTH_ERROR = -11237,
		/// <summary>
		/// Eight difficulty selection codes follow, from -11238 to -11245, one per declared
		/// selection. Each is one below the member before it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_D10_DIFFICULTY_LEVEL_ERROR", Value = -11238)]
		NORTATORLOGIN_SELECTED_D10_DIFFICULTY_LEVEL_ERROR = -11238,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_D12_DIFFICULTY_LEVEL_ERROR", Value = -11239)]
		NORTATORLOGIN_SELECTED_D12_DIFFICULTY_LEVEL_ERROR = -11239,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_D13_DIFFICULTY_LEVEL_ERROR", Value = -11240)]
		NORTATORLOGIN_SELECTED_D13_DIFFICULTY_LEVEL_ERROR = -11240,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_D19_DIFFICULTY_LEVEL_ERROR", Value = -11241)]
		NORTATORLOGIN_SELECTED_D19_DIFFICULTY_LEVEL_ERROR = -11241,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_D20_DIFFICULTY_LEVEL_ERROR", Value = -11242)]
		NORTATORLOGIN_SELECTED_D20_DIFFICULTY_LEVEL_ERROR = -11242,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_W18_ELITE_DIFFICULTY_LEVEL_ERROR", Value = -11243)]
		NORTATORLOGIN_SELECTED_W18_ELITE_DIFFICULTY_LEVEL_ERROR = -11243,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_W18_HARD_DIFFICULTY_LEVEL_ERROR", Value = -11244)]
		NORTATORLOGIN_SELECTED_W18_HARD_DIFFICULTY_LEVEL_ERROR = -11244,
		[global::ProtoBuf.ProtoEnum(Name = @"NORTATORLOGIN_SELECTED_W18_NORMAL_DIFFICULTY_LEVEL_ERROR", Value = -11245)]
		NORTATORLOGIN_SELECTED_W18_NORMAL_DIFFICULTY_LEVEL_ERROR = -11245,
	}

	/// <summary>
	/// Stage retry codes. The values run without a gap from 0 to -13 and nothing here is positive,
	/// so for every declared member "not 0" and "less than 0" give the same answer.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"retryEntStageResult")]
	public enum retryEntStageResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_PACKET_RESULT_OK", Value = 0)]
		RETRY_ENTER_STAGE_PACKET_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_PACKET_ERROR", Value = -1)]
		RETRY_ENTER_STAGE_PACKET_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_DB_ACCESS_ERROR", Value = -2)]
		RETRY_ENTER_STAGE_DB_ACCESS_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_UNKNOWN_ERROR", Value = -3)]
		RETRY_ENTER_STAGE_UNKNOWN_ERROR = -3,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_ACCESS_NOTMATCH_ERROR", Value = -4)]
		RETRY_ENTER_STAGE_ACCESS_NOTMATCH_ERROR = -4,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_LUNA_NOTMATCH_ERROR", Value = -5)]
		RETRY_ENTER_STAGE_LUNA_NOTMATCH_ERROR = -5,

		/// <summary>
		/// The game data key failure is -6 here but -3 in stageListResult. As with every enum in
		/// this file, the number means something only within its own enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_GAMEDATA_KEY_ERROR", Value = -6)]
		RETRY_ENTER_STAGE_GAMEDATA_KEY_ERROR = -6,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR", Value = -7)]
		RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR = -7,

		/// <summary>
		/// The NORTATOR HTTP, URL, API and CRITICAL failures take -8 to -11 here. Numbers for
		/// same-named failures in nortatorloginError differ, for example HTTP is -4 there.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_NORTATOR_HTTP_ERROR", Value = -8)]
		RETRY_ENTER_STAGE_NORTATOR_HTTP_ERROR = -8,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_NORTATOR_URL_ERROR", Value = -9)]
		RETRY_ENTER_STAGE_NORTATOR_URL_ERROR = -9,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_NORTATOR_API_ERROR", Value = -10)]
		RETRY_ENTER_STAGE_NORTATOR_API_ERROR = -10,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_NORTATOR_CRITICAL_ERROR", Value = -11)]
		RETRY_ENTER_STAGE_NORTATOR_CRITICAL_ERROR = -11,

		/// <summary>
		/// -12 and -13 close the range. The last member has no trailing comma, which C# allows
		/// either way.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_CASH_BLOCK_ERROR", Value = -12)]
		RETRY_ENTER_STAGE_CASH_BLOCK_ERROR = -12,

		[global::ProtoBuf.ProtoEnum(Name = @"RETRY_ENTER_STAGE_NOT_FREE_PASS_ERROR", Value = -13)]
		RETRY_ENTER_STAGE_NOT_FREE_PASS_ERROR = -13
		//enum end
	}

	/// <summary>
	/// Rolling notice codes: four members from 0 to -3, no gaps and no positive values.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"rollingnoticeResult")]
	public enum rollingnoticeResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"ROLLINGNOTICE_PACKET_RESULT_OK", Value = 0)]
		ROLLINGNOTICE_PACKET_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"ROLLINGNOTICE_PACKET_ERROR", Value = -1)]
		ROLLINGNOTICE_PACKET_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"ROLLINGNOTICE_DB_ACCESS_ERROR", Value = -2)]
		ROLLINGNOTICE_DB_ACCESS_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"ROLLINGNOTICE_UNKNOWN_ERROR", Value = -3)]
		ROLLINGNOTICE_UNKNOWN_ERROR = -3
		//enum end
	}

	/// <summary>
	/// Scroll combine codes. Here UNKNOWN is -1 and PACKET is -3, the reverse of sellResult,
	/// rollingnoticeResult and retryEntStageResult, where PACKET is -1. A handler shared across
	/// enums that keys on -1 would therefore read two different conditions.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"scrollcombineResult")]
	public enum scrollcombineResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_RESULT_OK", Value = 0)]
		SCROLLCOMBINE_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_UNKNOWN_ERROR", Value = -1)]
		SCROLLCOMBINE_UNKNOWN_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_DB_ACCESS_ERROR", Value = -2)]
		SCROLLCOMBINE_DB_ACCESS_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_PACKET_ERROR", Value = -3)]
		SCROLLCOMBINE_PACKET_ERROR = -3,

		/// <summary>
		/// -4 through -8 cover conditions on the offered character (match, level, reinforce,
		/// status, equipment). -9 to -11 cover scroll count and price.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR", Value = -4)]
		SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR = -4,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_OFFERCHARACTER_LEVEL_NOT_MAX_ERROR", Value = -5)]
		SCROLLCOMBINE_OFFERCHARACTER_LEVEL_NOT_MAX_ERROR = -5,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_OFFERCHARACTER_REINFORCE_NOT_MAX_ERROR", Value = -6)]
		SCROLLCOMBINE_OFFERCHARACTER_REINFORCE_NOT_MAX_ERROR = -6,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR", Value = -7)]
		SCROLLCOMBINE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR = -7,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_OFFERCHARACTER_EQUIPMENT_ERROR", Value = -8)]
		SCROLLCOMBINE_OFFERCHARACTER_EQUIPMENT_ERROR = -8,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR", Value = -9)]
		SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR = -9,

		/// <summary>
		/// Price has two separate codes, -10 for a mismatch and -11 for too little, so callers can
		/// tell the cases apart.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR", Value = -10)]
		SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR = -10,

		[global::ProtoBuf.ProtoEnum(Name = @"SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR", Value = -11)]
		SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR = -11
		//enum end
	}

	/// <summary>
	/// Sell codes. -7 is not declared, so the failures jump from -6 to -8. The member alreadyUse,
	/// declared below the enum end marker, has the positive value 1 and breaks the naming pattern.
	/// Like the positive codes in the login enums, it is non-negative yet not OK, so success must
	/// be tested as equality with 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"sellResult")]
	public enum sellResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_PACKET_RESULT_OK", Value = 0)]
		SELL_PACKET_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_PACKET_ERROR", Value = -1)]
		SELL_PACKET_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_DB_ACCESS_ERROR", Value = -2)]
		SELL_DB_ACCESS_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_UNKNOWN_ERROR", Value = -3)]
		SELL_UNKNOWN_ERROR = -3,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_COST_NOT_MATCH_ERROR", Value = -4)]
		SELL_COST_NOT_MATCH_ERROR = -4,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR", Value = -5)]
		SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR = -5,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_ITEMSTATUS_INSTALL_ERROR", Value = -6)]
		SELL_ITEMSTATUS_INSTALL_ERROR = -6,

		/// <summary>
		/// This member takes -8. The next value is -9, which continues the sequence after the gap
		/// at -7.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR", Value = -8)]
		SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR = -8,

		/// <summary>
		/// COST_ENOUGH (-9) and COST_NOT_MATCH (-4) are separate codes with distinct numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"SELL_COST_ENOUGH_ERROR", Value = -9)]
		SELL_COST_ENOUGH_ERROR = -9,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR", Value = -10)]
		SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR = -10,

		[global::ProtoBuf.ProtoEnum(Name = @"SELL_CHARACTER_CLAD_EQUIPMENT_ERROR", Value = -11)]
		SELL_CHARACTER_CLAD_EQUIPMENT_ERROR = -11,
		//enum end
		[global::ProtoBuf.ProtoEnum(Name = @"alreadyUse", Value = 1)]
		alreadyUse = 1,
	}

	/// <summary>
	/// Server info codes: only two members, and the failure is -101, not -1. A check that assumes
	/// failures start at -1 misses it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"serverinfoError")]
	public enum serverinfoError
	{

		[global::ProtoBuf.ProtoEnum(Name = @"RESULT_SERVERINFO_OK", Value = 0)]
		RESULT_SERVERINFO_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"RESULT_SERVERINFO_UNKNOWN_ERROR", Value = -101)]
		RESULT_SERVERINFO_UNKNOWN_ERROR = -101
		//enum end
	}

	/// <summary>
	/// Stage list codes. UNKNOWN is -2 and GAMEDATA_KEY is -3, with PACKET at -1 as in most enums
	/// here.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stageListResult")]
	public enum stageListResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_LIST_PACKET_RESULT_OK", Value = 0)]
		STAGE_LIST_PACKET_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_LIST_PACKET_ERROR", Value = -1)]
		STAGE_LIST_PACKET_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_LIST_UNKNOWN_ERROR", Value = -2)]
		STAGE_LIST_UNKNOWN_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_LIST_GAMEDATA_KEY_ERROR", Value = -3)]
		STAGE_LIST_GAMEDATA_KEY_ERROR = -3
		//enum end
	}

	/// <summary>
	/// Stage result codes: 0 to -4 without gaps. The mission packet failure has its own code, -4,
	/// apart from the general packet error at -1.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"stageResult")]
	public enum stageResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_RESULT_PACKET_RESULT_OK", Value = 0)]
		STAGE_RESULT_PACKET_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_RESULT_PACKET_ERROR", Value = -1)]
		STAGE_RESULT_PACKET_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_RESULT_DB_ACCESS_ERROR", Value = -2)]
		STAGE_RESULT_DB_ACCESS_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_RESULT_UNKNOWN_ERROR", Value = -3)]
		STAGE_RESULT_UNKNOWN_ERROR = -3,

		[global::ProtoBuf.ProtoEnum(Name = @"STAGE_RESULT_MISSION_PACKET_ERROR", Value = -4)]
		STAGE_RESULT_MISSION_PACKET_ERROR = -4
		//enum end
	}

	/// <summary>
	/// Unlike the other enums, this is not a result code but a message type. Its values run from 1
	/// to 8 with no member for 0, so default(systxtType) has no name and
	/// Enum.IsDefined(typeof(systxtType), 0) returns false.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"systxtType")]
	public enum systxtType
	{

		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_SYSTXT_ID", Value = 1)]
		MSG_TYPE_SYSTXT_ID = 1,

		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_CHARACTER_ID", Value = 2)]
		MSG_TYPE_CHARACTER_ID = 2,

		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_EQUIPMENT_ID", Value = 3)]
		MSG_TYPE_EQUIPMENT_ID = 3,

		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_ELEMENT_ID", Value = 4)]
		MSG_TYPE_ELEMENT_ID = 4,

		/// <summary>
		/// Values 5 to 8 continue the same sequence after the four ID types at 1 to 4. No number is
		/// reused or skipped.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_SILVER", Value = 5)]
		MSG_TYPE_SILVER = 5,

		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_FP", Value = 6)]
		MSG_TYPE_FP = 6,

		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_LUNA", Value = 7)]
		MSG_TYPE_LUNA = 7,

		[global::ProtoBuf.ProtoEnum(Name = @"MSG_TYPE_INK", Value = 8)]
		MSG_TYPE_INK = 8
		//enum end
	}

	/// <summary>
	/// Transcendence codes: every value from 0 to -13 is declared, with no positive members. -4 to
	/// -13 name specific checks on the base or offered character and on cost.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"transcendenceResult")]
	public enum transcendenceResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_RESULT_OK", Value = 0)]
		TRANSCENDENCE_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_PACKET_ERROR", Value = -1)]
		TRANSCENDENCE_PACKET_ERROR = -1,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_DB_ACCESS_ERROR", Value = -2)]
		TRANSCENDENCE_DB_ACCESS_ERROR = -2,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_UNKNOWN_ERROR", Value = -3)]
		TRANSCENDENCE_UNKNOWN_ERROR = -3,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_BASECHARACTER_LEVEL_ERROR", Value = -4)]
		TRANSCENDENCE_BASECHARACTER_LEVEL_ERROR = -4,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_BASECHARACTER_TRANSCENDENCE_COUNT_ERROR", Value = -5)]
		TRANSCENDENCE_BASECHARACTER_TRANSCENDENCE_COUNT_ERROR = -5,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_BASECHARACTER_STAR_ERROR", Value = -6)]
		TRANSCENDENCE_BASECHARACTER_STAR_ERROR = -6,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_OFFERCHARACTER_STAR_ERROR", Value = -7)]
		TRANSCENDENCE_OFFERCHARACTER_STAR_ERROR = -7,

		/// <summary>
		/// Status failures are split by role: -8 for the base character and -9 for the offered one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_BASECHARACTER_STATUS_ERROR", Value = -8)]
		TRANSCENDENCE_BASECHARACTER_STATUS_ERROR = -8,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_OFFERCHARACTER_STATUS_ERROR", Value = -9)]
		TRANSCENDENCE_OFFERCHARACTER_STATUS_ERROR = -9,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_OFFERCHARACTER_ACC_ERROR", Value = -10)]
		TRANSCENDENCE_OFFERCHARACTER_ACC_ERROR = -10,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_COST_NOT_ENOUGHT_ERROR", Value = -11)]
		TRANSCENDENCE_COST_NOT_ENOUGHT_ERROR = -11,

		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_COST_NOT_MATCH_ERROR", Value = -12)]
		TRANSCENDENCE_COST_NOT_MATCH_ERROR = -12,

		/// <summary>
		/// -13, the awaken check on the base character, is the last declared value and has no
		/// trailing comma.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"TRANSCENDENCE_BASECHARACTER_AWAKEN_ERROR", Value = -13)]
		TRANSCENDENCE_BASECHARACTER_AWAKEN_ERROR = -13
		//enum end
	}

	/// <summary>
	/// World map codes: just OK at 0 and a single failure, UNKNOWN at -1. Here -1 means unknown
	/// rather than the packet error it means in most other enums in this file.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"worldMapResult")]
	public enum worldMapResult
	{

		[global::ProtoBuf.ProtoEnum(Name = @"WORLD_MAP_PACKET_RESULT_OK", Value = 0)]
		WORLD_MAP_PACKET_RESULT_OK = 0,

		[global::ProtoBuf.ProtoEnum(Name = @"WORLD_MAP_UNKNOWN_ERROR", Value = -1)]
		WORLD_MAP_UNKNOWN_ERROR = -1
		//enum end
	}

}
