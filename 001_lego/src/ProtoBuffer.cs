/*
 * Declares the protobuf-net enums that messages in this namespace share. They cover category, slot
 * and flag values, and one result code set per request kind. Each member's ProtoEnum Value is the
 * integer written to the wire, and its Name is the schema name, so both ends must agree on the
 * numbers. Renaming a C# member leaves the bytes unchanged, but changing a Value does not. Result
 * enums use 0 for success and mostly negative numbers for failures. The types hold no state and
 * need no call order.
 */
namespace lego {
  /// <summary>
  /// The values run 1 to 4 and then 11 to 22, so 0 and 5 to 10 are not defined. Casting 7 to this
  /// type gives an unnamed value that Enum.IsDefined rejects. With no zero member,
  /// default(ALBUM_SUB_CATEGORY) is also unnamed.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ALBUM_SUB_CATEGORY")]
  public enum ALBUM_SUB_CATEGORY
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_SPECIALITY", Value=1)]
    SUB_SPECIALITY = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_JOB", Value=2)]
    SUB_JOB = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_PROPERTY", Value=3)]
    SUB_PROPERTY = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_RARITY", Value=4)]
    SUB_RARITY = 4,
            
    /// <summary>
    /// SUB_FIRE through SUB_MIX take consecutive numbers 11 to 16 in a different order and scale
    /// from CHARACTER_PROPERTY. For example, SUB_FIRE is 11 but FIRE is 4, and SUB_FOREST is 12 but
    /// FOREST is 1. No offset or shift turns one into the other, so converting between them needs
    /// an explicit lookup.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_FIRE", Value=11)]
    SUB_FIRE = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_FOREST", Value=12)]
    SUB_FOREST = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_LIGHT", Value=13)]
    SUB_LIGHT = 13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_WATER", Value=14)]
    SUB_WATER = 14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_DARK", Value=15)]
    SUB_DARK = 15,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_MIX", Value=16)]
    SUB_MIX = 16,
    /// <summary>
    /// ATTRIBUTE through SYMBOL carry on from 17 to 22 right after SUB_MIX with no gap. Any new
    /// member needs an unused number, and 23 is the first free one above SYMBOL.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"ATTRIBUTE", Value = 17)]
    ATTRIBUTE = 17,
    [global::ProtoBuf.ProtoEnum(Name = @"BATTLETYPE", Value = 18)]
    BATTLETYPE = 18,
    [global::ProtoBuf.ProtoEnum(Name = @"COMBAT_TYPE", Value = 19)]
    COMBAT_TYPE = 19,
    [global::ProtoBuf.ProtoEnum(Name = @"EVOLUTION", Value = 20)]
    EVOLUTION = 20,
    [global::ProtoBuf.ProtoEnum(Name = @"RACE", Value = 21)]
    RACE = 21,
    [global::ProtoBuf.ProtoEnum(Name = @"SYMBOL", Value = 22)]
    SYMBOL = 22,
  }
  
  /// <summary>
  /// Only 1 and 2 are defined, so a zero-initialised ALBUM_TYPE field holds neither member until it
  /// is set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ALBUM_TYPE")]
  public enum ALBUM_TYPE
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"GISADAN", Value=1)]
    GISADAN = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEUKBYUL", Value=2)]
    TEUKBYUL = 2
  }
  
  /// <summary>
  /// ACCESSORY_SLOT_NONE is 0, so default(AccessorySlot) already means no slot. The real slots
  /// start at 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AccessorySlot")]
  public enum AccessorySlot
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"ACCESSORY_SLOT_NONE", Value=0)]
    ACCESSORY_SLOT_NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACCESSORY_SLOT_1", Value=1)]
    ACCESSORY_SLOT_1 = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACCESSORY_SLOT_2", Value=2)]
    ACCESSORY_SLOT_2 = 2
  }
  
  /// <summary>
  /// Success is 0 and the failures fill -1 to -12 without gaps. The NORTATOR codes sit at -7 to -10
  /// among the ordinary errors, unlike BuyBMResult, where similarly named codes use steps of -1000.
  /// A magnitude test that finds them there finds nothing here.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AddRewardPotResult")]
  public enum AddRewardPotResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_PACKET_RESULT_OK", Value=0)]
    ADD_REWARD_POT_PACKET_RESULT_OK = 0,
            
    /// <summary>
    /// Protobuf encodes a negative enum as a sign-extended 64-bit varint. Every failure code here
    /// therefore takes ten bytes on the wire, while the 0 success code takes one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_PACKET_ERROR", Value=-1)]
    ADD_REWARD_POT_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_DB_ACCESS_ERRPR", Value=-2)]
    ADD_REWARD_POT_DB_ACCESS_ERRPR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_COST_NOT_MATCHED_ERROR", Value=-3)]
    ADD_REWARD_POT_COST_NOT_MATCHED_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_COST_NOT_ENOUGH_ERROR", Value=-4)]
    ADD_REWARD_POT_COST_NOT_ENOUGH_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_GAMEDATA_KEY_ERROR", Value=-5)]
    ADD_REWARD_POT_GAMEDATA_KEY_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_UNKNOWN_ERROR", Value=-6)]
    ADD_REWARD_POT_UNKNOWN_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_NORTATOR_HTTP_ERROR", Value=-7)]
    ADD_REWARD_POT_NORTATOR_HTTP_ERROR = -7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_NORTATOR_URL_ERROR", Value=-8)]
    ADD_REWARD_POT_NORTATOR_URL_ERROR = -8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_NORTATOR_API_ERROR", Value=-9)]
    ADD_REWARD_POT_NORTATOR_API_ERROR = -9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_NORTATOR_CRITICAL_ERROR", Value=-10)]
    ADD_REWARD_POT_NORTATOR_CRITICAL_ERROR = -10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_CASH_BLOCK_ERROR", Value=-11)]
    ADD_REWARD_POT_CASH_BLOCK_ERROR = -11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_REWARD_POT_NOT_FREE_PASS_ERROR", Value=-12)]
    ADD_REWARD_POT_NOT_FREE_PASS_ERROR = -12
  }
  
  /// <summary>
  /// The five alarm kinds take 1 to 5 with no zero member. A value of 0 or 6 reads as an unnamed
  /// AlarmType.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AlarmType")]
  public enum AlarmType
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"ALARM_TYPE_GACHA", Value=1)]
    ALARM_TYPE_GACHA = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALARM_TYPE_COMBINE", Value=2)]
    ALARM_TYPE_COMBINE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALARM_TYPE_AWAKEN", Value=3)]
    ALARM_TYPE_AWAKEN = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALARM_TYPE_RECOMBINE", Value=4)]
    ALARM_TYPE_RECOMBINE = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALARM_TYPE_EQ_GACHA", Value=5)]
    ALARM_TYPE_EQ_GACHA = 5
  }
  
  /// <summary>
  /// No member has the value -1, so the error codes here start at -2. A -1 cast to this type is
  /// unnamed rather than an error code.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AlbumListResult")]
  public enum AlbumListResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"ALBUMLIST_PACKET_RESULT_OK", Value=0)]
    ALBUMLIST_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALBUMLIST_DB_ACCESS_ERROR", Value=-2)]
    ALBUMLIST_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALBUMLIST_UNKNOWN_ERROR", Value=-3)]
    ALBUMLIST_UNKNOWN_ERROR = -3
  }
  
  /// <summary>
  /// ATTENDANCE_CHECK_ALREADY is a positive 1, unlike the negative failures. A sign test such as
  /// result &lt; 0 groups it with OK, while an equality test against ATTENDANCE_PACKET_RESULT_OK
  /// treats it as different.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AttendanceResult")]
  public enum AttendanceResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"ATTENDANCE_PACKET_RESULT_OK", Value=0)]
    ATTENDANCE_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ATTENDANCE_CHECK_ALREADY", Value=1)]
    ATTENDANCE_CHECK_ALREADY = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ATTENDANCE_DB_ACCESS_ERROR", Value=-2)]
    ATTENDANCE_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ATTENDANCE_UNKNOWN_ERROR", Value=-3)]
    ATTENDANCE_UNKNOWN_ERROR = -3
  }
  
  /// <summary>
  /// Auto mode is a two-member enum, 1 for on and 2 for off, not a bool. An unset 0 matches
  /// neither, so result == AutoON and result == AutoOFF are both false for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AutoFlag")]
  public enum AutoFlag
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"AutoON", Value=1)]
    AutoON = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AutoOFF", Value=2)]
    AutoOFF = 2
  }
  
  /// <summary>
  /// BLESS_TYPE differs from Bless_type below only by letter case and is a separate CLR type. It
  /// shares NORMAL_BLESS = 1, so a cast between the two keeps that meaning. Bless_type's 0, 2, 3
  /// and 4 become unnamed values in this type.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BLESS_TYPE")]
  public enum BLESS_TYPE
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_BLESS", Value=1)]
    NORMAL_BLESS = 1
  }
  
  /// <summary>
  /// The only outcomes are success 0 and one catch-all failure -1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BMListResult")]
  public enum BMListResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BM_LIST_PACKET_RESULT_OK", Value=0)]
    BM_LIST_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BM_LIST_UNKNOWN_ERROR", Value=-1)]
    BM_LIST_UNKNOWN_ERROR = -1
  }
  
  /// <summary>
  /// The two order kinds are 1 and 2, with no zero member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BeginOrderType")]
  public enum BeginOrderType
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BEGINORDER_BUYCASH", Value=1)]
    BEGINORDER_BUYCASH = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BEGINORDER_BUYBM", Value=2)]
    BEGINORDER_BUYBM = 2
  }
  
  /// <summary>
  /// NONE_BLESS = 0 makes default(Bless_type) mean no blessing, and 2 to 4 extend the set beyond
  /// NORMAL_BLESS. Only NORMAL_BLESS has a counterpart in BLESS_TYPE.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Bless_type")]
  public enum Bless_type
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"NONE_BLESS", Value=0)]
    NONE_BLESS = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_BLESS", Value=1)]
    NORMAL_BLESS = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Awaken", Value = 2)]
    Awaken = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"BaseCamp", Value = 3)]
    BaseCamp = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"Random", Value = 4)]
    Random = 4,
  }
  
  /// <summary>
  /// The failure codes split into two bands. The locally detected ones are -1 to -8, and five more
  /// sit at -1000, -2000, -3000, -4000 and -10000. A test of result &lt;= -1000 selects exactly
  /// those five, so -2000 maps to BUYBM_URL_ERROR and -5 to the out-of-stock error.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BuyBMResult")]
  public enum BuyBMResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_PACKET_RESULT_OK", Value=0)]
    BUYBM_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_PACKET_ERROR", Value=-1)]
    BUYBM_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_DB_ACCESS_ERROR", Value=-2)]
    BUYBM_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_UNEXPECTED_SHOP_ID_ERROR", Value=-3)]
    BUYBM_UNEXPECTED_SHOP_ID_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_UNEXPECTED_ITEM_TYPE_ERROR", Value=-4)]
    BUYBM_UNEXPECTED_ITEM_TYPE_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_SHOPITEM_OUTSTOCK_ERROR", Value=-5)]
    BUYBM_SHOPITEM_OUTSTOCK_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_CONDITION_NOTMATCH_ERROR", Value=-6)]
    BUYBM_CONDITION_NOTMATCH_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_UNKNOWN_ERROR", Value=-7)]
    BUYBM_UNKNOWN_ERROR = -7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_ALREADY_TAKE_ERROR", Value=-8)]
    BUYBM_ALREADY_TAKE_ERROR = -8,
            
    /// <summary>
    /// The jump from -8 to -1000 leaves -9 to -999 free for more local codes without touching the
    /// banded ones.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_HTTP_ERROR", Value=-1000)]
    BUYBM_HTTP_ERROR = -1000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_URL_ERROR", Value=-2000)]
    BUYBM_URL_ERROR = -2000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_NORTATOR_ERROR", Value=-3000)]
    BUYBM_NORTATOR_ERROR = -3000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_NORTATOR_CRITICAL_ERROR", Value=-4000)]
    BUYBM_NORTATOR_CRITICAL_ERROR = -4000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYBM_PLATFROM_ERROR", Value=-10000)]
    BUYBM_PLATFROM_ERROR = -10000
  }
  
  /// <summary>
  /// The layout follows BuyBMResult, but the numbers do not line up member for member. In
  /// BuyBMResult, -6 is CONDITION_NOTMATCH and -7 is UNKNOWN, while here -6 is UNKNOWN and -7 is
  /// ALREADY_TAKE. Converting one result type to the other by casting its number would misreport
  /// the cause.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BuyCashResult")]
  public enum BuyCashResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_PACKET_RESULT_OK", Value=0)]
    BUYCASH_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_PACKET_ERROR", Value=-1)]
    BUYCASH_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_DB_ACCESS_ERROR", Value=-2)]
    BUYCASH_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_UNEXPECTED_SHOP_ID_ERROR", Value=-3)]
    BUYCASH_UNEXPECTED_SHOP_ID_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_UNEXPECTED_ITEM_TYPE_ERROR", Value=-4)]
    BUYCASH_UNEXPECTED_ITEM_TYPE_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_SHOPITEM_OUTSTOCK_ERROR", Value=-5)]
    BUYCASH_SHOPITEM_OUTSTOCK_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_UNKNOWN_ERROR", Value=-6)]
    BUYCASH_UNKNOWN_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_ALREADY_TAKE_ERROR", Value=-7)]
    BUYCASH_ALREADY_TAKE_ERROR = -7,
            
    /// <summary>
    /// ITEM_LIMIT_OVER at -8 is the last local code before the banded ones begin at -1000.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_ITEM_LIMIT_OVER_ERROR", Value=-8)]
    BUYCASH_ITEM_LIMIT_OVER_ERROR = -8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_HTTP_ERROR", Value=-1000)]
    BUYCASH_HTTP_ERROR = -1000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_URL_ERROR", Value=-2000)]
    BUYCASH_URL_ERROR = -2000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_NORTATOR_ERROR", Value=-3000)]
    BUYCASH_NORTATOR_ERROR = -3000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_NORTATOR_CRITICAL_ERROR", Value=-4000)]
    BUYCASH_NORTATOR_CRITICAL_ERROR = -4000,
            
    /// <summary>
    /// -5000 extends the thousands band by one step past -4000 and has no counterpart in
    /// BuyBMResult.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUYCASH_ZENVALOR_ERROR", Value=-5000)]
    BUYCASH_ZENVALOR_ERROR = -5000
  }
  
  /// <summary>
  /// All failures take consecutive numbers -1 to -9 with no separate band. UNKNOWN comes early
  /// here, at -3, followed by the cost errors at -4 and -5.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BuyExtensionResult")]
  public enum BuyExtensionResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_PACKET_RESULT_OK", Value=0)]
    BUYEXTENSION_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_PACKET_ERROR", Value=-1)]
    BUYEXTENSION_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_DB_ACCESS_ERROR", Value=-2)]
    BUYEXTENSION_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_UNKNOWN_ERROR", Value=-3)]
    BUYEXTENSION_UNKNOWN_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_COST_NOT_ENOUGH_ERROR", Value=-4)]
    BUYEXTENSION_COST_NOT_ENOUGH_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_COST_NOT_MATCHED_ERROR", Value=-5)]
    BUYEXTENSION_COST_NOT_MATCHED_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_EXTEND_MAX_ERROR", Value=-6)]
    BUYEXTENSION_EXTEND_MAX_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_UNEXPECTED_SHOP_ID_ERROR", Value=-7)]
    BUYEXTENSION_UNEXPECTED_SHOP_ID_ERROR = -7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_UNEXPECTED_ITEM_TYPE_ERROR", Value=-8)]
    BUYEXTENSION_UNEXPECTED_ITEM_TYPE_ERROR = -8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYEXTENSION_EXTENSION_COUNT_NOT_MATCHED_ERROR", Value=-9)]
    BUYEXTENSION_EXTENSION_COUNT_NOT_MATCHED_ERROR = -9
  }
  
  /// <summary>
  /// The numbers for 0 to -7 and -1000 to -4000 match BuyCashResult one for one, so a cast keeps
  /// the meaning for those. BuyCashResult's -8 and -5000 have no member in this enum.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BuyGiftCashResult")]
  public enum BuyGiftCashResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_PACKET_RESULT_OK", Value=0)]
    BUYGIFTCASH_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_PACKET_ERROR", Value=-1)]
    BUYGIFTCASH_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_DB_ACCESS_ERROR", Value=-2)]
    BUYGIFTCASH_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_UNEXPECTED_SHOP_ID_ERROR", Value=-3)]
    BUYGIFTCASH_UNEXPECTED_SHOP_ID_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_UNEXPECTED_ITEM_TYPE_ERROR", Value=-4)]
    BUYGIFTCASH_UNEXPECTED_ITEM_TYPE_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_SHOPITEM_OUTSTOCK_ERROR", Value=-5)]
    BUYGIFTCASH_SHOPITEM_OUTSTOCK_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_UNKNOWN_ERROR", Value=-6)]
    BUYGIFTCASH_UNKNOWN_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFYCASH_ALREADY_TAKE_ERROR", Value=-7)]
    BUYGIFYCASH_ALREADY_TAKE_ERROR = -7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_HTTP_ERROR", Value=-1000)]
    BUYGIFTCASH_HTTP_ERROR = -1000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_URL_ERROR", Value=-2000)]
    BUYGIFTCASH_URL_ERROR = -2000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_NORTATOR_ERROR", Value=-3000)]
    BUYGIFTCASH_NORTATOR_ERROR = -3000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYGIFTCASH_NORTATOR_CRITICAL_ERROR", Value=-4000)]
    BUYGIFTCASH_NORTATOR_CRITICAL_ERROR = -4000
  }
  
  /// <summary>
  /// BuyPotionResult matches BuyExtensionResult for -1 to -5, -7 and -8. The two differ at -6,
  /// where this enum has a cost maximum and that one an extension maximum, and at -9, where this
  /// enum has out of stock and that one an extension count mismatch.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BuyPotionResult")]
  public enum BuyPotionResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_PACKET_RESULT_OK", Value=0)]
    BUYPOTION_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_PACKET_ERROR", Value=-1)]
    BUYPOTION_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_DB_ACCESS_ERROR", Value=-2)]
    BUYPOTION_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_UNKNOWN_ERROR", Value=-3)]
    BUYPOTION_UNKNOWN_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_COST_NOT_ENOUGH_ERROR", Value=-4)]
    BUYPOTION_COST_NOT_ENOUGH_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_COST_NOT_MATCHED_ERROR", Value=-5)]
    BUYPOTION_COST_NOT_MATCHED_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_COST_MAX_ERROR", Value=-6)]
    BUYPOTION_COST_MAX_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_UNEXPECTED_SHOP_ID_ERROR", Value=-7)]
    BUYPOTION_UNEXPECTED_SHOP_ID_ERROR = -7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_UNEXPECTED_ITEM_TYPE_ERROR", Value=-8)]
    BUYPOTION_UNEXPECTED_ITEM_TYPE_ERROR = -8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYPOTION_SHOPITEM_OUTSTOCK_ERROR", Value=-9)]
    BUYPOTION_SHOPITEM_OUTSTOCK_ERROR = -9
  }
  
  /// <summary>
  /// The codes -1 to -9 mean what they mean in BuyPotionResult. -10 to -15 extend the range, and
  /// the service errors use consecutive small slots here rather than the thousands band of
  /// BuyBMResult.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BuyWalletResult")]
  public enum BuyWalletResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_PACKET_RESULT_OK", Value=0)]
    BUYWALLET_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_PACKET_ERROR", Value=-1)]
    BUYWALLET_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_DB_ACCESS_ERROR", Value=-2)]
    BUYWALLET_DB_ACCESS_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_UNKNOWN_ERROR", Value=-3)]
    BUYWALLET_UNKNOWN_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_COST_NOT_ENOUGH_ERROR", Value=-4)]
    BUYWALLET_COST_NOT_ENOUGH_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_COST_NOT_MATCHED_ERROR", Value=-5)]
    BUYWALLET_COST_NOT_MATCHED_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_COST_MAX_ERROR", Value=-6)]
    BUYWALLET_COST_MAX_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_UNEXPECTED_SHOP_ID_ERROR", Value=-7)]
    BUYWALLET_UNEXPECTED_SHOP_ID_ERROR = -7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_UNEXPECTED_ITEM_TYPE_ERROR", Value=-8)]
    BUYWALLET_UNEXPECTED_ITEM_TYPE_ERROR = -8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_SHOPITEM_OUTSTOCK_ERROR", Value=-9)]
    BUYWALLET_SHOPITEM_OUTSTOCK_ERROR = -9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_INK_LIMIT_OVER_ERROR", Value=-10)]
    BUYWALLET_INK_LIMIT_OVER_ERROR = -10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_NORTATOR_HTTP_ERROR", Value=-11)]
    BUYWALLET_NORTATOR_HTTP_ERROR = -11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_NORTATOR_URL_ERROR", Value=-12)]
    BUYWALLET_NORTATOR_URL_ERROR = -12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_NORTATOR_API_ERROR", Value=-13)]
    BUYWALLET_NORTATOR_API_ERROR = -13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_NORTATOR_CRITICAL_ERROR", Value=-14)]
    BUYWALLET_NORTATOR_CRITICAL_ERROR = -14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUYWALLET_CASH_BLOCK_ERROR", Value=-15)]
    BUYWALLET_CASH_BLOCK_ERROR = -15
  }
  
  /// <summary>
  /// Each named property is a distinct power of two from 1 to 131072, so each occupies its own bit
  /// and 0 means none. FOREST combined with FIRE gives 1 | 4 = 5, which matches no member, and
  /// (value &amp; FIRE) != 0 tests for fire. Without a Flags attribute, Enum.ToString prints such a
  /// combination as "5".
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CHARACTER_PROPERTY")]
  public enum CHARACTER_PROPERTY
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"PROPERTY_EMPTY", Value=0)]
    PROPERTY_EMPTY = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FOREST", Value=1)]
    FOREST = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WATER", Value=2)]
    WATER = 2,
            
    /// <summary>
    /// FIRE takes 4 rather than 3 because 3 would already mean FOREST together with WATER.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FIRE", Value=4)]
    FIRE = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LIGHT", Value=8)]
    LIGHT = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DARK", Value=16)]
    DARK = 16,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIX", Value=32)]
    MIX = 32,
    /// <summary>
    /// From BLACK onward, each value keeps doubling from the previous one, up to YELLOW at 2^17.
    /// YELLOW's 131072 takes three varint bytes on the wire, and the next free single bit is
    /// 262144.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"BLACK", Value = 64)]
    BLACK = 64,
    [global::ProtoBuf.ProtoEnum(Name = @"BLUE", Value = 128)]
    BLUE = 128,
    [global::ProtoBuf.ProtoEnum(Name = @"EARTH", Value = 256)]
    EARTH = 256,
    [global::ProtoBuf.ProtoEnum(Name = @"FIERCE", Value = 512)]
    FIERCE = 512,
    [global::ProtoBuf.ProtoEnum(Name = @"GREEN", Value = 1024)]
    GREEN = 1024,
    [global::ProtoBuf.ProtoEnum(Name = @"HEART", Value = 2048)]
    HEART = 2048,
    [global::ProtoBuf.ProtoEnum(Name = @"NUTS", Value = 4096)]
    NUTS = 4096,
    [global::ProtoBuf.ProtoEnum(Name = @"RED", Value = 8192)]
    RED = 8192,
    [global::ProtoBuf.ProtoEnum(Name = @"SHADOW", Value = 16384)]
    SHADOW = 16384,
    [global::ProtoBuf.ProtoEnum(Name = @"TREE", Value = 32768)]
    TREE = 32768,
    [global::ProtoBuf.ProtoEnum(Name = @"WHITE", Value = 65536)]
    WHITE = 65536,
    [global::ProtoBuf.ProtoEnum(Name = @"YELLOW", Value = 131072)]
    YELLOW = 131072,
  }
  
  /// <summary>
  /// Only 1 and 100 are defined. Any other number cast to this type is an unnamed value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CONSUME_LUNA_ID")]
  public enum CONSUME_LUNA_ID
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"RETRY_CONSUMELUNA_ID", Value=1)]
    RETRY_CONSUMELUNA_ID = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_POT_CONSUMELUNA_ID", Value=100)]
    ADD_POT_CONSUMELUNA_ID = 100
  }
  
  /// <summary>
  /// Success is 0 and the failures run -1 to -3. -3 is the code for a raid map that is not open.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ChangeRaidMapResult")]
  public enum ChangeRaidMapResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_RAID_MAP_PACKET_RESULT_OK", Value=0)]
    CHANGE_RAID_MAP_PACKET_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_RAID_MAP_PACKET_ERROR", Value=-1)]
    CHANGE_RAID_MAP_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_RAID_MAP_UNKNOWN_ERROR", Value=-2)]
    CHANGE_RAID_MAP_UNKNOWN_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_RAID_MAP_NOT_OPEN_ERROR", Value=-3)]
    CHANGE_RAID_MAP_NOT_OPEN_ERROR = -3
  }
  
  /// <summary>
  /// Success is 0 and the seven failure reasons take consecutive numbers -1 to -7. The next free
  /// code for a new reason is -8.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ChannelJoinResult")]
  public enum ChannelJoinResult
  {
		    
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_RESULT_OK", Value=0)]
    CHANNEL_JOIN_RESULT_OK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_PACKET_ERROR", Value=-1)]
    CHANNEL_JOIN_PACKET_ERROR = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_FAIL_REQUIRE_LOGINED_ERROR", Value=-2)]
    CHANNEL_JOIN_FAIL_REQUIRE_LOGINED_ERROR = -2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_FAIL_SERVER_IS_FULL_ERROR", Value=-3)]
    CHANNEL_JOIN_FAIL_SERVER_IS_FULL_ERROR = -3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_NOT_EXIST_CHANNEL_ERROR", Value=-4)]
    CHANNEL_JOIN_NOT_EXIST_CHANNEL_ERROR = -4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_UNKNOWN_ERROR", Value=-5)]
    CHANNEL_JOIN_UNKNOWN_ERROR = -5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_SERVER_MAINTENANCE_ERROR", Value=-6)]
    CHANNEL_JOIN_SERVER_MAINTENANCE_ERROR = -6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANNEL_JOIN_PLAYER_REQUEST_TIME_IS_WRONG_ERROR", Value=-7)]
    CHANNEL_JOIN_PLAYER_REQUEST_TIME_IS_WRONG_ERROR = -7
  }
  
}
