/*
 * Declares the result codes for many request kinds in the lego namespace as protobuf-net enums,
 * including character combine and reinforce, stage entry, equipment work, friends, gifts, gold
 * tree, error logging and the main lobby. Each enum carries a ProtoContract name, and each member
 * carries a ProtoEnum name and value. protobuf-net writes the ProtoEnum Value, so that number must
 * stay equal to the C# constant beside it. In every enum zero is the OK code and every negative
 * value is an error code. A few enums also use small positive values for outcomes that are not
 * errors. The types hold no state and need no order of calls.
 */
namespace lego {
  /// <summary>
  /// Results of a character combine request. Codes -1 to -3 are the packet, database and unknown
  /// failures, which several other enums here also use at -1 to -3. Codes -4 onward name rule
  /// checks: level or reinforcement not at max, character status, differing rarity or speciality,
  /// equipped gear, and cost. The values run without a gap from 0 to -11, so the next free code is
  /// -12.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"charactercombineResult")]
  public enum charactercombineResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_PACKET_RESULT_OK", Value=0)]
    CHARACTERCOMBINE_PACKET_RESULT_OK = 0,
    
    /// <summary>
    /// protobuf encodes a negative enum value like this one as a ten-byte int32 varint, while 0 and
    /// small positive values take one byte. Keeping success at 0 keeps the common reply short.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_PACKET_ERROR", Value=-1)]
    CHARACTERCOMBINE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_DB_ACCESS_ERROR", Value=-2)]
    CHARACTERCOMBINE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_UNKNOWN_ERROR", Value=-3)]
    CHARACTERCOMBINE_UNKNOWN_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_CHARACTERLEVEL_NOT_MAX_ERROR", Value=-4)]
    CHARACTERCOMBINE_CHARACTERLEVEL_NOT_MAX_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_CHARACTERREINFORCE_NOT_MAX_ERROR", Value=-5)]
    CHARACTERCOMBINE_CHARACTERREINFORCE_NOT_MAX_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_CHARACTER_STATUS_NOT_NORMAL_ERROR", Value=-6)]
    CHARACTERCOMBINE_CHARACTER_STATUS_NOT_NORMAL_ERROR = -6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_CHARACTERRARITY_DIFFRENT_ERROR", Value=-7)]
    CHARACTERCOMBINE_CHARACTERRARITY_DIFFRENT_ERROR = -7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_CHARACTER_CLAD_EQUIPMENT_ERROR", Value=-8)]
    CHARACTERCOMBINE_CHARACTER_CLAD_EQUIPMENT_ERROR = -8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERCOMBINE_CHARACTERSPECIALITY_DIFFRENT_ERROR", Value=-9)]
    CHARACTERCOMBINE_CHARACTERSPECIALITY_DIFFRENT_ERROR = -9,
    /// <summary>
    /// Each cost code keeps its attribute Value and its C# constant equal, like every other member.
    /// Changing only one of them would make the number written differ from the number the code
    /// compares against.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CHARACTERCOMBINE_COST_NOT_ENOUGH_ERROR", Value = -10)]
    CHARACTERCOMBINE_COST_NOT_ENOUGH_ERROR = -10,
    [global::ProtoBuf.ProtoEnum(Name = @"CHARACTERCOMBINE_COST_NOT_MATCHED_ERROR", Value = -11)]
    CHARACTERCOMBINE_COST_NOT_MATCHED_ERROR = -11,
  }
  
  /// <summary>
  /// Results of a character reinforce request. Unlike the combine enum, it has a positive code,
  /// FAILED = 1, alongside the negative errors. A test of result &lt; 0 would treat FAILED as a
  /// non-error, and a test of result != 0 would group it with the errors. A caller that needs to
  /// tell these outcomes apart must compare against each named value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"characterreinforceResult")]
  public enum characterreinforceResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_PACKET_RESULT_OK", Value=0)]
    CHARACTERREINFORCE_PACKET_RESULT_OK = 0,
    
    /// <summary>
    /// FAILED is the only positive value in this enum. By its name it reports an outcome distinct
    /// from the error codes, so it sits on the other side of zero from them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_PACKET_RESULT_FAILED", Value=1)]
    CHARACTERREINFORCE_PACKET_RESULT_FAILED = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_PACKET_ERROR", Value=-1)]
    CHARACTERREINFORCE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_DB_ACCESS_ERROR", Value=-2)]
    CHARACTERREINFORCE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_UNKNOWN_ERROR", Value=-3)]
    CHARACTERREINFORCE_UNKNOWN_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR", Value=-4)]
    CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_COST_NOT_MATCHED_ERROR", Value=-5)]
    CHARACTERREINFORCE_COST_NOT_MATCHED_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_REINFORCE_FIGURE_MAX_ERROR", Value=-6)]
    CHARACTERREINFORCE_REINFORCE_FIGURE_MAX_ERROR = -6,
    
    /// <summary>
    /// The checks split by role. The offering character is checked for normal status (-7), equipped
    /// gear (-9) and rarity (-11). The base character is checked for being dispatched (-8) and for
    /// reinforcement (-10). Each role therefore has its own codes rather than sharing one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR", Value=-7)]
    CHARACTERREINFORCE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR = -7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_BASECHARACTER_STATUS_DISPATCHED_ERROR", Value=-8)]
    CHARACTERREINFORCE_BASECHARACTER_STATUS_DISPATCHED_ERROR = -8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_OFFERCHARACTER_CLAD_EQUIPMENT_ERROR", Value=-9)]
    CHARACTERREINFORCE_OFFERCHARACTER_CLAD_EQUIPMENT_ERROR = -9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_BASECHARACTER_REINFORCE_ERROR", Value=-10)]
    CHARACTERREINFORCE_BASECHARACTER_REINFORCE_ERROR = -10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHARACTERREINFORCE_OFFERCHARACTER_RARITY_ERROR", Value=-11)]
    CHARACTERREINFORCE_OFFERCHARACTER_RARITY_ERROR = -11,
    /// <summary>
    /// Reinforce-point shortage gets its own code at -12, separate from the cost codes at -4 and
    /// -5. A reply of -12 therefore says nothing about the cost check.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CHARACTERREINFORCE_REINFORCE_POINT_NOT_ENOUGH_ERROR", Value = -12)]
    CHARACTERREINFORCE_REINFORCE_POINT_NOT_ENOUGH_ERROR = -12,
  }
  
  /// <summary>
  /// Results of entering a stage. After the packet, database and unknown trio, codes -4 to -15 name
  /// individual checks: party status and match, cost match, element kind and count, entry
  /// permission, support character and its retry time, cost amount, game data key, server load and
  /// weekday. The values are contiguous from 0 to -15.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"entStageResult")]
  public enum entStageResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_PACKET_RESULT_OK", Value=0)]
    ENTER_STAGE_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_PACKET_ERROR", Value=-1)]
    ENTER_STAGE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_DB_ACCESS_ERROR", Value=-2)]
    ENTER_STAGE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_UNKNOWN_ERROR", Value=-3)]
    ENTER_STAGE_UNKNOWN_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_PARTY_STATUS_ERROR", Value=-4)]
    ENTER_STAGE_PARTY_STATUS_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_PARTY_NOTMATCH_ERROR", Value=-5)]
    ENTER_STAGE_PARTY_NOTMATCH_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_COST_NOTMATCH_ERROR", Value=-6)]
    ENTER_STAGE_COST_NOTMATCH_ERROR = -6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_ELEMENT_NOTMATCH_ERROR", Value=-7)]
    ENTER_STAGE_ELEMENT_NOTMATCH_ERROR = -7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_ELEMENT_COUNT_NOTMATCH_ERROR", Value=-8)]
    ENTER_STAGE_ELEMENT_COUNT_NOTMATCH_ERROR = -8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_NOT_ALLOWED_ENTER_ERROR", Value=-9)]
    ENTER_STAGE_NOT_ALLOWED_ENTER_ERROR = -9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_SUPPORT_CHARACTER_ERROR", Value=-10)]
    ENTER_STAGE_SUPPORT_CHARACTER_ERROR = -10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_COST_NOT_ENOUGH_ERROR", Value=-11)]
    ENTER_STAGE_COST_NOT_ENOUGH_ERROR = -11,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_GAMEDATA_KEY_ERROR", Value=-12)]
    ENTER_STAGE_GAMEDATA_KEY_ERROR = -12,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_RETRY_SUPPORT_TIME_ERROR", Value=-13)]
    ENTER_STAGE_RETRY_SUPPORT_TIME_ERROR = -13,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_SERVER_IS_BUSY_ERROR", Value=-14)]
    ENTER_STAGE_SERVER_IS_BUSY_ERROR = -14,
    
    /// <summary>
    /// This is the last member of the enum. Its Value of -15 continues the contiguous run, so the
    /// next free code is -16.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_STAGE_NOT_MATCH_WEEKDAY_ERROR", Value=-15)]
    ENTER_STAGE_NOT_MATCH_WEEKDAY_ERROR = -15
  }
  
  /// <summary>
  /// Results of equipment recombining. No member uses -3. The unknown failure sits at -100 instead
  /// of next to the packet and database codes. A reader therefore cannot assume every number from
  /// -1 to -13 is defined, and new codes after -13 stay well clear of -100.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"equipment_recombineResult")]
  public enum equipment_recombineResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_PACKET_RESULT_OK", Value=0)]
    EQUIPMENTRECOMBINE_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_PACKET_ERROR", Value=-1)]
    EQUIPMENTRECOMBINE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_DB_ACCESS_ERROR", Value=-2)]
    EQUIPMENTRECOMBINE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_COST_NOT_MATCH_ERROR", Value=-4)]
    EQUIPMENTRECOMBINE_COST_NOT_MATCH_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_COST_NOT_ENOUGH_ERROR", Value=-5)]
    EQUIPMENTRECOMBINE_COST_NOT_ENOUGH_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_NOT_EXIST_ERROR", Value=-6)]
    EQUIPMENTRECOMBINE_NOT_EXIST_ERROR = -6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_MAX_COUNT_OVER_ERROR", Value=-7)]
    EQUIPMENTRECOMBINE_MAX_COUNT_OVER_ERROR = -7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_GAMEDATA_ERROR", Value=-8)]
    EQUIPMENTRECOMBINE_GAMEDATA_ERROR = -8,
    
    /// <summary>
    /// The four NORTATOR codes, -9 to -12, split NORTATOR failures into HTTP, URL, API and critical
    /// kinds. giftTakeResult has the same four kinds, but at -5 to -8, so the numbers cannot be
    /// copied between the two enums.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_NORTATOR_HTTP_ERROR", Value=-9)]
    EQUIPMENTRECOMBINE_NORTATOR_HTTP_ERROR = -9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_NORTATOR_URL_ERROR", Value=-10)]
    EQUIPMENTRECOMBINE_NORTATOR_URL_ERROR = -10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_NORTATOR_API_ERROR", Value=-11)]
    EQUIPMENTRECOMBINE_NORTATOR_API_ERROR = -11,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_NORTATOR_CRITICAL_ERROR", Value=-12)]
    EQUIPMENTRECOMBINE_NORTATOR_CRITICAL_ERROR = -12,
    
    /// <summary>
    /// The CASH_BLOCK code is -13 here and -9 in giftTakeResult. The same name carries different
    /// numbers across enums, so a shared handler must switch on each enum's own type.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_CASH_BLOCK_ERROR", Value=-13)]
    EQUIPMENTRECOMBINE_CASH_BLOCK_ERROR = -13,
    
    /// <summary>
    /// Unknown failure is placed at -100, far below the other codes. Any new specific error can be
    /// numbered -14, -15 and so on without colliding with it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTRECOMBINE_UNKNOWN_ERROR", Value=-100)]
    EQUIPMENTRECOMBINE_UNKNOWN_ERROR = -100
  }
  
  /// <summary>
  /// Results of equipment combining. Here the unknown failure is -6, in the middle of the rule
  /// checks, rather than -3 as in the character enums. -3 is instead reinforcement not at max.
  /// Reading a bare -3 as unknown would be wrong for this type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"equipmentcombineResult")]
  public enum equipmentcombineResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_PACKET_RESULT_OK", Value=0)]
    EQUIPMENTCOMBINE_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_PACKET_ERROR", Value=-1)]
    EQUIPMENTCOMBINE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_DB_ACCESS_ERROR", Value=-2)]
    EQUIPMENTCOMBINE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_REINFORCE_NOT_MAX_ERROR", Value=-3)]
    EQUIPMENTCOMBINE_REINFORCE_NOT_MAX_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_RARITY_DIFFRENT_ERROR", Value=-4)]
    EQUIPMENTCOMBINE_RARITY_DIFFRENT_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_CLAD_ERROR", Value=-5)]
    EQUIPMENTCOMBINE_CLAD_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_UNKNOWN_ERROR", Value=-6)]
    EQUIPMENTCOMBINE_UNKNOWN_ERROR = -6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_MISS_TYPE_ERROR", Value=-7)]
    EQUIPMENTCOMBINE_MISS_TYPE_ERROR = -7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_SPECIALITY_DIFFERENT_ERROR", Value=-8)]
    EQUIPMENTCOMBINE_SPECIALITY_DIFFERENT_ERROR = -8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENTCOMBINE_EQUIPMENT_INSTALLED_ERROR", Value=-9)]
    EQUIPMENTCOMBINE_EQUIPMENT_INSTALLED_ERROR = -9
  }
  
  /// <summary>
  /// Results of friend operations, contiguous from 0 to -14. Inviting and accepting each have their
  /// own full-list code (-4, -5), separate from a full invite list (-6). Duplicate state is split
  /// into already friends (-7) and already invited (-8).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"friendResult")]
  public enum friendResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_PACKET_RESULT_OK", Value=0)]
    FRIEND_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_PACKET_ERROR", Value=-1)]
    FRIEND_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_PACKET_DB_ACCESS_ERROR", Value=-2)]
    FRIEND_PACKET_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_UNKNOWN_ERROR", Value=-3)]
    FRIEND_UNKNOWN_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INVITE_FRIENDLIST_MAX_ERROR", Value=-4)]
    FRIEND_INVITE_FRIENDLIST_MAX_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_ACCEPT_FRIENDLIST_MAX_ERROR", Value=-5)]
    FRIEND_ACCEPT_FRIENDLIST_MAX_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INVITELIST_MAX_ERROR", Value=-6)]
    FRIEND_INVITELIST_MAX_ERROR = -6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_ALREADY_FRIEND_ERROR", Value=-7)]
    FRIEND_ALREADY_FRIEND_ERROR = -7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_ALREADY_INVITEFRIEND_ERROR", Value=-8)]
    FRIEND_ALREADY_INVITEFRIEND_ERROR = -8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_BREAKING_NOT_FRIEND_ERROR", Value=-9)]
    FRIEND_BREAKING_NOT_FRIEND_ERROR = -9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_DECLINE_NOT_INVITE_FRIEND_ERROR", Value=-10)]
    FRIEND_DECLINE_NOT_INVITE_FRIEND_ERROR = -10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_DELETE_COUNT_OVER_ERROR", Value=-11)]
    FRIEND_DELETE_COUNT_OVER_ERROR = -11,
    
    /// <summary>
    /// Codes -12 to -14 cover a user that is not found, a user that is offline, and something
    /// already received. The last member keeps a trailing comma, which C# accepts.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_USER_NOT_FOUND_ERROR", Value=-12)]
    FRIEND_USER_NOT_FOUND_ERROR = -12,
    [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_OFFLINE_ERROR", Value = -13)]
    FRIEND_OFFLINE_ERROR = -13,
    [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_RECV_ALREADY_ERROR", Value = -14)]
    FRIEND_RECV_ALREADY_ERROR = -14,
  }
  
  /// <summary>
  /// Order results number their shared failures differently from most enums here. Unknown is -1,
  /// packet -2 and database -3, whereas charactercombineResult uses packet -1, database -2 and
  /// unknown -3. A value must be read with the enum it came from.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"getorderResult")]
  public enum getorderResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GETORDER_RESULT_OK", Value=0)]
    GETORDER_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GETORDER_UNKNOWN_ERROR", Value=-1)]
    GETORDER_UNKNOWN_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GETORDER_PACKET_ERROR", Value=-2)]
    GETORDER_PACKET_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GETORDER_DB_ACCESS_ERROR", Value=-3)]
    GETORDER_DB_ACCESS_ERROR = -3
  }
  
  /// <summary>
  /// Results of taking all gifts at once. Three values are non-negative: 0 for OK, 1 for PART_OK
  /// and 2 for ZERO_OK. A check for success must accept all three unless it needs to tell them
  /// apart. Only the negative values are errors.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"giftAllTakeResult")]
  public enum giftAllTakeResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_ALL_TAKE_PACKET_RESULT_OK", Value=0)]
    GIFT_ALL_TAKE_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_ALL_TAKE_PACKET_RESULT_PART_OK", Value=1)]
    GIFT_ALL_TAKE_PACKET_RESULT_PART_OK = 1,
    
    /// <summary>
    /// ZERO_OK is 2, kept positive so that it falls among the non-error outcomes and not among the
    /// negative failures.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_ALL_TAKE_PACKET_RESULT_ZERO_OK", Value=2)]
    GIFT_ALL_TAKE_PACKET_RESULT_ZERO_OK = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_ALL_TAKE_PACKET_ERROR", Value=-1)]
    GIFT_ALL_TAKE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_ALL_TAKE_DB_ACCESS_ERROR", Value=-2)]
    GIFT_ALL_TAKE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_ALL_TAKE_UNKNOWN_ERROR", Value=-3)]
    GIFT_ALL_TAKE_UNKNOWN_ERROR = -3
  }
  
  /// <summary>
  /// Gift delete results use only the packet, database and unknown trio at -1 to -3.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"giftDeleteResult")]
  public enum giftDeleteResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_DELETE_PACKET_RESULT_OK", Value=0)]
    GIFT_DELETE_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_DELETE_PACKET_ERROR", Value=-1)]
    GIFT_DELETE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_DELETE_DB_ACCESS_ERROR", Value=-2)]
    GIFT_DELETE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_DELETE_UNKNOWN_ERROR", Value=-3)]
    GIFT_DELETE_UNKNOWN_ERROR = -3
  }
  
  /// <summary>
  /// Gift list results have a single failure, unknown at -1. There is no separate packet or
  /// database code, so any listing failure maps to -1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"giftListResult")]
  public enum giftListResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_LIST_PACKET_RESULT_OK", Value=0)]
    GIFT_LIST_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_LIST_UNKNOWN_ERROR", Value=-1)]
    GIFT_LIST_UNKNOWN_ERROR = -1
  }
  
  /// <summary>
  /// Results of taking one gift. After the trio at -1 to -3 come: -4 ENOUGH, the four NORTATOR
  /// kinds at -5 to -8, cash block at -9, already taken at -10 and data error at -11. The values
  /// are contiguous from 0 to -11.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"giftTakeResult")]
  public enum giftTakeResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_PACKET_RESULT_OK", Value=0)]
    GIFT_TAKE_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_PACKET_ERROR", Value=-1)]
    GIFT_TAKE_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_DB_ACCESS_ERROR", Value=-2)]
    GIFT_TAKE_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_UNKNOWN_ERROR", Value=-3)]
    GIFT_TAKE_UNKNOWN_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_ENOUGH_ERROR", Value=-4)]
    GIFT_TAKE_ENOUGH_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_NORTATOR_HTTP_ERROR", Value=-5)]
    GIFT_TAKE_NORTATOR_HTTP_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_NORTATOR_URL_ERROR", Value=-6)]
    GIFT_TAKE_NORTATOR_URL_ERROR = -6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_NORTATOR_API_ERROR", Value=-7)]
    GIFT_TAKE_NORTATOR_API_ERROR = -7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_NORTATOR_CRITICAL_ERROR", Value=-8)]
    GIFT_TAKE_NORTATOR_CRITICAL_ERROR = -8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_CASH_BLOCK_ERROR", Value=-9)]
    GIFT_TAKE_CASH_BLOCK_ERROR = -9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_ALREADY_ERROR", Value=-10)]
    GIFT_TAKE_ALREADY_ERROR = -10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT_TAKE_DATA_ERROR", Value=-11)]
    GIFT_TAKE_DATA_ERROR = -11
  }
  
  /// <summary>
  /// Gold tree list results. Unknown is -1 and database is -2, the same order as getorderResult,
  /// but unlike the enums that put packet first. There is no packet code.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"goldTreeResult")]
  public enum goldTreeResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREELIST_RESULT_OK", Value=0)]
    GOLDTREELIST_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREELIST_UNKNOWN_ERROR", Value=-1)]
    GOLDTREELIST_UNKNOWN_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREELIST_DB_ACCESS_ERROR", Value=-2)]
    GOLDTREELIST_DB_ACCESS_ERROR = -2
  }
  
  /// <summary>
  /// Gold tree reward results. Unknown is -1 and database -2, while the packet failure comes later
  /// at -4. The item match (-3), the missing reward value (-5) and the date match (-6) are the
  /// specific checks.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"goldTreeRewardResult")]
  public enum goldTreeRewardResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREEREWARD_RESULT_OK", Value=0)]
    GOLDTREEREWARD_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREEREWARD_UNKNOWN_ERROR", Value=-1)]
    GOLDTREEREWARD_UNKNOWN_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREEREWARD_DB_ACCESS_ERROR", Value=-2)]
    GOLDTREEREWARD_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREEREWARD_NOT_MATCHED_TREEITEM_ERROR", Value=-3)]
    GOLDTREEREWARD_NOT_MATCHED_TREEITEM_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREEREWARD_PACKET_ERROR", Value=-4)]
    GOLDTREEREWARD_PACKET_ERROR = -4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREEREWARD_NO_REWARD_VALUE_ERROR", Value=-5)]
    GOLDTREEREWARD_NO_REWARD_VALUE_ERROR = -5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLDTREEREWARD_NOT_MATCHED_DATE_ERROR", Value=-6)]
    GOLDTREEREWARD_NOT_MATCHED_DATE_ERROR = -6
  }
  
  /// <summary>
  /// Results of the error-logging request. It uses the common trio at -1 to -3 plus -4 for a
  /// differing version, so a client version mismatch has its own code apart from packet failure.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"logerrorResult")]
  public enum logerrorResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"LOG_ERROR_PACKET_RESULT_OK", Value=0)]
    LOG_ERROR_PACKET_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"LOG_ERROR_PACKET_ERROR", Value=-1)]
    LOG_ERROR_PACKET_ERROR = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"LOG_ERROR_DB_ACCESS_ERROR", Value=-2)]
    LOG_ERROR_DB_ACCESS_ERROR = -2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"LOG_ERROR_UNKNOWN_ERROR", Value=-3)]
    LOG_ERROR_UNKNOWN_ERROR = -3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"LOG_ERROR_VERSION_DIFFRENT_ERROR", Value=-4)]
    LOG_ERROR_VERSION_DIFFRENT_ERROR = -4
  }
  
  /// <summary>
  /// Main lobby results have only OK at 0 and unknown at -1. Any lobby failure therefore reaches
  /// the caller as -1, with no finer reason.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"mainlobbyResult")]
  public enum mainlobbyResult
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"MAINLOBBY_RESULT_OK", Value=0)]
    MAINLOBBY_RESULT_OK = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"MAINLOBBY_UNKNOWN_ERROR", Value=-1)]
    MAINLOBBY_UNKNOWN_ERROR = -1
  }
  
}
