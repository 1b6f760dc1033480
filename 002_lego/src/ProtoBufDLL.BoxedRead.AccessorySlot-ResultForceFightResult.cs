/*
 * Adapts untyped read calls to strongly typed ones for the protobuf-net TypeModel subclass
 * ProtoBufDLL. Each internal static method takes an existing value as object plus a ProtoReader,
 * casts or unboxes the value to one lego type, and passes it with the same reader to that type's
 * Read overload, returning the result as object. A null value is replaced by default of the target
 * type, so the typed Read gets a value of its parameter type instead of a failed unbox. The
 * methods keep no state of their own: everything they use arrives through the two arguments, and
 * the reader is handed on untouched.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Every wrapper in this class has this signature: an untyped value in and an untyped result
	/// out, so all of them fit the single delegate shape Func&lt;object, ProtoReader, object&gt;.
	/// The value argument is the instance to read into, or null. The returned object is whatever
	/// the typed Read yields, boxed if lego.AccessorySlot is a value type.
	/// </summary>
	internal static object _0(object value, ProtoReader reader)
	{
		// The null test keeps value types working, because unboxing null into a struct or enum
		// throws NullReferenceException; the false branch passes default(lego.AccessorySlot)
		// instead. For a reference type both branches pass null, since casting null and default
		// both give null. Example: _0(null, r) calls Read(default(lego.AccessorySlot), r), while
		// _0(x, r) with x of an incompatible type throws InvalidCastException before Read runs.
		return value != null ? Read((lego.AccessorySlot)value, reader) : Read(default(lego.AccessorySlot), reader);
	}

	/// <summary>
	/// The explicit cast also picks the overload. Read is bound at compile time by the static type
	/// of its argument, here lego.ADD_POT_ID, so the wrapper does no runtime type lookup. Without
	/// the cast the call would bind against object.
	/// </summary>
	internal static object _1(object value, ProtoReader reader)
	{
		// Both operands of the conditional call the same Read overload, so they share one result
		// type. That result is converted to object on return, and a value-type result is boxed
		// into a new object at that point. Only one of the two calls runs per invocation.
		return value != null ? Read((lego.ADD_POT_ID)value, reader) : Read(default(lego.ADD_POT_ID), reader);
	}

	/// <summary>
	/// The numeric suffixes are not contiguous (_1 is followed by _3). A wrapper's number cannot be
	/// inferred from its neighbours or from its place in this list, so refer to each one by its
	/// exact name.
	/// </summary>
	internal static object _3(object value, ProtoReader reader)
	{
		// Read is called without ref. If lego.AddRewardPotResult is a struct or enum, the unbox
		// yields a copy, and the boxed object passed in is not changed by Read. Only the returned
		// object carries the read result, so callers must use it rather than the argument.
		return value != null ? Read((lego.AddRewardPotResult)value, reader) : Read(default(lego.AddRewardPotResult), reader);
	}

	internal static object _5(object value, ProtoReader reader)
	{
		// The reader is forwarded without being inspected. Where the read starts and what it
		// consumes is decided by the typed Read and by the reader's state when the wrapper is
		// called.
		return value != null ? Read((lego.AlarmType)value, reader) : Read(default(lego.AlarmType), reader);
	}

	/// <summary>
	/// Suppose lego.AlarmType is a value type and a caller boxes a Nullable of it. A populated
	/// nullable arrives here as the plain boxed value, and an empty one arrives as null. An empty
	/// nullable is therefore read from default(lego.AlarmType).
	/// </summary>
	internal static object _7(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ALBUM_CATEGORY)value, reader) : Read(default(lego.ALBUM_CATEGORY), reader);
	}

	internal static object _8(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ALBUM_COLLECT)value, reader) : Read(default(lego.ALBUM_COLLECT), reader);
	}

	internal static object _10(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ALBUM_SUB_CATEGORY)value, reader) : Read(default(lego.ALBUM_SUB_CATEGORY), reader);
	}

	internal static object _11(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ALBUM_TYPE)value, reader) : Read(default(lego.ALBUM_TYPE), reader);
	}

	internal static object _12(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.AlbumListResult)value, reader) : Read(default(lego.AlbumListResult), reader);
	}

	internal static object _14(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.AttendanceResult)value, reader) : Read(default(lego.AttendanceResult), reader);
	}

	internal static object _15(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.AutoFlag)value, reader) : Read(default(lego.AutoFlag), reader);
	}

	/// <summary>
	/// Because these wrappers are static, they need no ProtoBufDLL instance and cannot touch the
	/// model's instance members. Whatever a read depends on must come through value, reader or the
	/// typed Read itself.
	/// </summary>
	internal static object _19(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.beginorderResult)value, reader) : Read(default(lego.beginorderResult), reader);
	}

	internal static object _20(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.BeginOrderType)value, reader) : Read(default(lego.BeginOrderType), reader);
	}

	internal static object _22(object value, ProtoReader reader)
	{
		// lego.Bless_type and lego.BLESS_TYPE (next wrapper) differ only in letter case, and C#
		// treats them as two separate types. Each needs its own wrapper and its own Read overload,
		// and a caller must pick the wrapper that matches the value's exact type.
		return value != null ? Read((lego.Bless_type)value, reader) : Read(default(lego.Bless_type), reader);
	}

	internal static object _23(object value, ProtoReader reader)
	{
		// This is the upper-case partner of _22. Its cast and default must keep the exact casing
		// BLESS_TYPE, otherwise both branches would bind Read for lego.Bless_type.
		return value != null ? Read((lego.BLESS_TYPE)value, reader) : Read(default(lego.BLESS_TYPE), reader);
	}

	internal static object _26(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.BMListResult)value, reader) : Read(default(lego.BMListResult), reader);
	}

	internal static object _28(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.BuyBMResult)value, reader) : Read(default(lego.BuyBMResult), reader);
	}

	internal static object _29(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.BuyCashResult)value, reader) : Read(default(lego.BuyCashResult), reader);
	}

	internal static object _30(object value, ProtoReader reader)
	{
		// No try/catch surrounds the call. An InvalidCastException from the cast, or any exception
		// thrown by Read, reaches the caller unchanged, and nothing is returned in that case.
		return value != null ? Read((lego.BuyExtensionResult)value, reader) : Read(default(lego.BuyExtensionResult), reader);
	}

	internal static object _31(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.BuyGiftCashResult)value, reader) : Read(default(lego.BuyGiftCashResult), reader);
	}

	internal static object _32(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.BuyPotionResult)value, reader) : Read(default(lego.BuyPotionResult), reader);
	}

	internal static object _33(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.BuyWalletResult)value, reader) : Read(default(lego.BuyWalletResult), reader);
	}

	internal static object _34(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ChangeRaidMapResult)value, reader) : Read(default(lego.ChangeRaidMapResult), reader);
	}

	internal static object _35(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ChannelJoinResult)value, reader) : Read(default(lego.ChannelJoinResult), reader);
	}

	internal static object _41(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.CHARACTER_PROPERTY)value, reader) : Read(default(lego.CHARACTER_PROPERTY), reader);
	}

	internal static object _42(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.character_recombineResult)value, reader) : Read(default(lego.character_recombineResult), reader);
	}

	internal static object _44(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.characterawakenResult)value, reader) : Read(default(lego.characterawakenResult), reader);
	}

	internal static object _45(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.charactercombineResult)value, reader) : Read(default(lego.charactercombineResult), reader);
	}

	internal static object _47(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.characterreinforceResult)value, reader) : Read(default(lego.characterreinforceResult), reader);
	}

	internal static object _48(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ChatLoginResult)value, reader) : Read(default(lego.ChatLoginResult), reader);
	}

	internal static object _49(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ChatLogoutResult)value, reader) : Read(default(lego.ChatLogoutResult), reader);
	}

	internal static object _50(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ChoiceForceResult)value, reader) : Read(default(lego.ChoiceForceResult), reader);
	}

	internal static object _51(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.CompleteTutorialResult)value, reader) : Read(default(lego.CompleteTutorialResult), reader);
	}

	internal static object _54(object value, ProtoReader reader)
	{
		// If lego.CONSUME_LUNA_ID is an enum, default(lego.CONSUME_LUNA_ID) is the numeric value
		// 0, whether or not a named member has that value. A null input therefore hands Read the
		// value 0.
		return value != null ? Read((lego.CONSUME_LUNA_ID)value, reader) : Read(default(lego.CONSUME_LUNA_ID), reader);
	}

	internal static object _55(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ContentsOff)value, reader) : Read(default(lego.ContentsOff), reader);
	}

	internal static object _56(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ContinueFlag)value, reader) : Read(default(lego.ContinueFlag), reader);
	}

	internal static object _59(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.CorpsFightResult)value, reader) : Read(default(lego.CorpsFightResult), reader);
	}

	internal static object _61(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.CorpsHistroyStatus)value, reader) : Read(default(lego.CorpsHistroyStatus), reader);
	}

	internal static object _64(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.CouponResult)value, reader) : Read(default(lego.CouponResult), reader);
	}

	internal static object _65(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.DEVICE_PLATFORM)value, reader) : Read(default(lego.DEVICE_PLATFORM), reader);
	}

	internal static object _67(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.DISPATCH_REWARD_ITEM_TYPE)value, reader) : Read(default(lego.DISPATCH_REWARD_ITEM_TYPE), reader);
	}

	internal static object _69(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.DispatchResult)value, reader) : Read(default(lego.DispatchResult), reader);
	}

	internal static object _70(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.DISPLAY_TYPE)value, reader) : Read(default(lego.DISPLAY_TYPE), reader);
	}

	internal static object _72(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.DoseNotReward)value, reader) : Read(default(lego.DoseNotReward), reader);
	}

	internal static object _75(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.DUNGEON_TYPE)value, reader) : Read(default(lego.DUNGEON_TYPE), reader);
	}

	internal static object _76(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EFFECT_enable)value, reader) : Read(default(lego.EFFECT_enable), reader);
	}

	internal static object _80(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ENTER_DAY)value, reader) : Read(default(lego.ENTER_DAY), reader);
	}

	internal static object _81(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ENTER_WALLET_TYPE)value, reader) : Read(default(lego.ENTER_WALLET_TYPE), reader);
	}

	internal static object _82(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EnterForceFightResult)value, reader) : Read(default(lego.EnterForceFightResult), reader);
	}

	internal static object _83(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EnterInfinityFightResult)value, reader) : Read(default(lego.EnterInfinityFightResult), reader);
	}

	internal static object _84(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EntSoloRaidResult)value, reader) : Read(default(lego.EntSoloRaidResult), reader);
	}

	internal static object _85(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.entStageResult)value, reader) : Read(default(lego.entStageResult), reader);
	}

	internal static object _88(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.equipment_recombineResult)value, reader) : Read(default(lego.equipment_recombineResult), reader);
	}

	internal static object _89(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EQUIPMENT_TYPE)value, reader) : Read(default(lego.EQUIPMENT_TYPE), reader);
	}

	internal static object _90(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.equipmentcombineResult)value, reader) : Read(default(lego.equipmentcombineResult), reader);
	}

	internal static object _91(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EventDungeonType)value, reader) : Read(default(lego.EventDungeonType), reader);
	}

	internal static object _92(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EventFlag)value, reader) : Read(default(lego.EventFlag), reader);
	}

	internal static object _93(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.EXT_INVEN_TYPE)value, reader) : Read(default(lego.EXT_INVEN_TYPE), reader);
	}

	internal static object _95(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.FamePointResult)value, reader) : Read(default(lego.FamePointResult), reader);
	}

	internal static object _97(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.FamePointShopListResult)value, reader) : Read(default(lego.FamePointShopListResult), reader);
	}

	internal static object _99(object value, ProtoReader reader)
	{
		// The cast and the default in each wrapper must name the same type. If one were changed
		// alone, the two branches could bind different Read overloads, and null and non-null
		// inputs would then be read as different types. The conditional would also fail to compile
		// unless the two results converted to one type.
		return value != null ? Read((lego.FightResult)value, reader) : Read(default(lego.FightResult), reader);
	}

	internal static object _100(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.FightTicketBuyResult)value, reader) : Read(default(lego.FightTicketBuyResult), reader);
	}

	internal static object _101(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.FightType)value, reader) : Read(default(lego.FightType), reader);
	}

	internal static object _108(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ForceFightWinLoseResult)value, reader) : Read(default(lego.ForceFightWinLoseResult), reader);
	}

	internal static object _110(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ForceRankingForceResult)value, reader) : Read(default(lego.ForceRankingForceResult), reader);
	}

	internal static object _111(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ForceRankingGeneralResult)value, reader) : Read(default(lego.ForceRankingGeneralResult), reader);
	}

	internal static object _112(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ForceRankingResult)value, reader) : Read(default(lego.ForceRankingResult), reader);
	}

	internal static object _114(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.friendResult)value, reader) : Read(default(lego.friendResult), reader);
	}

	internal static object _116(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.FriendSupportListResult)value, reader) : Read(default(lego.FriendSupportListResult), reader);
	}

	internal static object _117(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.G_VERSION)value, reader) : Read(default(lego.G_VERSION), reader);
	}

	internal static object _119(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GACHA_ID)value, reader) : Read(default(lego.GACHA_ID), reader);
	}

	internal static object _122(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GACHA_TYPE)value, reader) : Read(default(lego.GACHA_TYPE), reader);
	}

	internal static object _123(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GachaResult)value, reader) : Read(default(lego.GachaResult), reader);
	}

	internal static object _125(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GameStartResult)value, reader) : Read(default(lego.GameStartResult), reader);
	}

	internal static object _126(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GetChatServerResult)value, reader) : Read(default(lego.GetChatServerResult), reader);
	}

	internal static object _128(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.getorderResult)value, reader) : Read(default(lego.getorderResult), reader);
	}

	internal static object _129(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GetRaidResult)value, reader) : Read(default(lego.GetRaidResult), reader);
	}

	internal static object _130(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GetRewardResult)value, reader) : Read(default(lego.GetRewardResult), reader);
	}

	/// <summary>
	/// lego.GIFT_TYPE is a separate type from lego.GiftType, which is handled by _138. The two
	/// wrappers bind different Read overloads and cannot replace one another.
	/// </summary>
	internal static object _132(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GIFT_TYPE)value, reader) : Read(default(lego.GIFT_TYPE), reader);
	}

	internal static object _134(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.giftAllTakeResult)value, reader) : Read(default(lego.giftAllTakeResult), reader);
	}

	internal static object _135(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.giftDeleteResult)value, reader) : Read(default(lego.giftDeleteResult), reader);
	}

	internal static object _136(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.giftListResult)value, reader) : Read(default(lego.giftListResult), reader);
	}

	internal static object _137(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.giftTakeResult)value, reader) : Read(default(lego.giftTakeResult), reader);
	}

	internal static object _138(object value, ProtoReader reader)
	{
		// This is the mixed-case partner of _132. Keep its cast and default on lego.GiftType
		// exactly, so that null and non-null inputs both reach the GiftType overload.
		return value != null ? Read((lego.GiftType)value, reader) : Read(default(lego.GiftType), reader);
	}

	internal static object _140(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.goldTreeResult)value, reader) : Read(default(lego.goldTreeResult), reader);
	}

	internal static object _141(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.goldTreeRewardResult)value, reader) : Read(default(lego.goldTreeRewardResult), reader);
	}

	internal static object _143(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GROUP_PROPERTY)value, reader) : Read(default(lego.GROUP_PROPERTY), reader);
	}

	internal static object _144(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.GuestBindingResult)value, reader) : Read(default(lego.GuestBindingResult), reader);
	}

	internal static object _152(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.InfinityRankingGeneralResult)value, reader) : Read(default(lego.InfinityRankingGeneralResult), reader);
	}

	internal static object _153(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.InfinityRankingResult)value, reader) : Read(default(lego.InfinityRankingResult), reader);
	}

	internal static object _156(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.INVEN_TYPE)value, reader) : Read(default(lego.INVEN_TYPE), reader);
	}

	internal static object _157(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.InviteRaidFriendResult)value, reader) : Read(default(lego.InviteRaidFriendResult), reader);
	}

	internal static object _158(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.IS_FEVER)value, reader) : Read(default(lego.IS_FEVER), reader);
	}

	internal static object _159(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ITEM_TYPE)value, reader) : Read(default(lego.ITEM_TYPE), reader);
	}

	internal static object _161(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ItemResult)value, reader) : Read(default(lego.ItemResult), reader);
	}

	internal static object _162(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.JOB_SUBTYPE)value, reader) : Read(default(lego.JOB_SUBTYPE), reader);
	}

	internal static object _163(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.JOB_TYPE)value, reader) : Read(default(lego.JOB_TYPE), reader);
	}

	internal static object _164(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.JoinChannelNoticeResult)value, reader) : Read(default(lego.JoinChannelNoticeResult), reader);
	}

	internal static object _165(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.JoinState)value, reader) : Read(default(lego.JoinState), reader);
	}

	internal static object _166(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.KAKAO_FLAG)value, reader) : Read(default(lego.KAKAO_FLAG), reader);
	}

	internal static object _168(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.KAKAO_INVITE_TYPE)value, reader) : Read(default(lego.KAKAO_INVITE_TYPE), reader);
	}

	internal static object _169(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.KakaoBoastFpResult)value, reader) : Read(default(lego.KakaoBoastFpResult), reader);
	}

	internal static object _171(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.KakaoFriendInfoResult)value, reader) : Read(default(lego.KakaoFriendInfoResult), reader);
	}

	internal static object _173(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.KakaoInviteDenyResult)value, reader) : Read(default(lego.KakaoInviteDenyResult), reader);
	}

	internal static object _174(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.KakaoInviteResult)value, reader) : Read(default(lego.KakaoInviteResult), reader);
	}

	internal static object _175(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.KickUserResult)value, reader) : Read(default(lego.KickUserResult), reader);
	}

	internal static object _176(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.L_VERSION)value, reader) : Read(default(lego.L_VERSION), reader);
	}

	internal static object _180(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.logerrorResult)value, reader) : Read(default(lego.logerrorResult), reader);
	}

	internal static object _181(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.LoginResult)value, reader) : Read(default(lego.LoginResult), reader);
	}

	internal static object _183(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.mainlobbyResult)value, reader) : Read(default(lego.mainlobbyResult), reader);
	}

	internal static object _184(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.MaxIncreaseResult)value, reader) : Read(default(lego.MaxIncreaseResult), reader);
	}

	internal static object _189(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.MyinfoResult)value, reader) : Read(default(lego.MyinfoResult), reader);
	}

	internal static object _199(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.zenvalorloginError)value, reader) : Read(default(lego.zenvalorloginError), reader);
	}

	internal static object _200(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.NewCheck)value, reader) : Read(default(lego.NewCheck), reader);
	}

	internal static object _201(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.NextInfinityFightResult)value, reader) : Read(default(lego.NextInfinityFightResult), reader);
	}

	internal static object _206(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.nicknameSearchResult)value, reader) : Read(default(lego.nicknameSearchResult), reader);
	}

	internal static object _213(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.NOTICE_STATUS)value, reader) : Read(default(lego.NOTICE_STATUS), reader);
	}

	internal static object _214(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.NOTICETYPE)value, reader) : Read(default(lego.NOTICETYPE), reader);
	}

	internal static object _215(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.NPCTokenResult)value, reader) : Read(default(lego.NPCTokenResult), reader);
	}

	/// <summary>
	/// The internal modifier limits direct calls to these wrappers to code in the same assembly.
	/// Changing a wrapper's name or signature affects only callers inside it.
	/// </summary>
	internal static object _230(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.OPCODE)value, reader) : Read(default(lego.OPCODE), reader);
	}

	internal static object _231(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.OPEN_TYPE)value, reader) : Read(default(lego.OPEN_TYPE), reader);
	}

	internal static object _232(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.OpenRaidRoomResult)value, reader) : Read(default(lego.OpenRaidRoomResult), reader);
	}

	internal static object _233(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.P_VERSION)value, reader) : Read(default(lego.P_VERSION), reader);
	}

	internal static object _235(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.PACKAGE_TYPE)value, reader) : Read(default(lego.PACKAGE_TYPE), reader);
	}

	internal static object _237(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.PackageRewardResult)value, reader) : Read(default(lego.PackageRewardResult), reader);
	}

	internal static object _238(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.nortatorloginError)value, reader) : Read(default(lego.nortatorloginError), reader);
	}

	internal static object _241(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.PingResult)value, reader) : Read(default(lego.PingResult), reader);
	}

	internal static object _243(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.PopupResult)value, reader) : Read(default(lego.PopupResult), reader);
	}

	internal static object _245(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.Promotion)value, reader) : Read(default(lego.Promotion), reader);
	}

	internal static object _246(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.PROTO_GACHA_TYPE)value, reader) : Read(default(lego.PROTO_GACHA_TYPE), reader);
	}

	internal static object _247(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.PUSH_FLAG)value, reader) : Read(default(lego.PUSH_FLAG), reader);
	}

	internal static object _396(object value, ProtoReader reader)
	{
		// A wrapper for a further lego type follows this same shape: cast the non-null input, use
		// default for null, and pass the same reader. It compiles only if this class has a Read
		// overload taking that type.
		return value != null ? Read((lego.QUEST_SUBTYPE)value, reader) : Read(default(lego.QUEST_SUBTYPE), reader);
	}

	internal static object _397(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.QUEST_TYPE)value, reader) : Read(default(lego.QUEST_TYPE), reader);
	}

	internal static object _398(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.QuestTakeResult)value, reader) : Read(default(lego.QuestTakeResult), reader);
	}

	internal static object _399(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.QuitChannelNoticeResult)value, reader) : Read(default(lego.QuitChannelNoticeResult), reader);
	}

	internal static object _400(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.QuitChannelResult)value, reader) : Read(default(lego.QuitChannelResult), reader);
	}

	internal static object _405(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RACE)value, reader) : Read(default(lego.RACE), reader);
	}

	internal static object _409(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RaidChatResult)value, reader) : Read(default(lego.RaidChatResult), reader);
	}

	internal static object _411(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RaidInGameResult)value, reader) : Read(default(lego.RaidInGameResult), reader);
	}

	internal static object _412(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RaidInResult)value, reader) : Read(default(lego.RaidInResult), reader);
	}

	internal static object _413(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RaidInviteResult)value, reader) : Read(default(lego.RaidInviteResult), reader);
	}

	internal static object _414(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RaidLoginResult)value, reader) : Read(default(lego.RaidLoginResult), reader);
	}

	internal static object _416(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RaidOutResult)value, reader) : Read(default(lego.RaidOutResult), reader);
	}

	internal static object _421(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.RANDOM_CHANNEL)value, reader) : Read(default(lego.RANDOM_CHANNEL), reader);
	}

	internal static object _452(object value, ProtoReader reader)
	{
		// lego.REINFORCE_TYPE and lego.ReinforceType (_453 below) are distinct, case-differing
		// types with adjacent suffixes. Each wrapper must keep its own exact type name in both the
		// cast and the default.
		return value != null ? Read((lego.REINFORCE_TYPE)value, reader) : Read(default(lego.REINFORCE_TYPE), reader);
	}

	internal static object _453(object value, ProtoReader reader)
	{
		// This is the partner of _452. Here the cast targets lego.ReinforceType, so a value of
		// that type gets this type's Read overload rather than the REINFORCE_TYPE one.
		return value != null ? Read((lego.ReinforceType)value, reader) : Read(default(lego.ReinforceType), reader);
	}

	internal static object _460(object value, ProtoReader reader)
	{
		return value != null ? Read((lego.ReportResult)value, reader) : Read(default(lego.ReportResult), reader);
	}

	internal static object _468(object value, ProtoReader reader)
	{
		// Example: for a boxed lego.ResultForceCondition b, _468(b, r) casts or unboxes b and
		// returns Read of that value with r as object. For null it returns the object form of
		// Read(default(lego.ResultForceCondition), r).
		return value != null ? Read((lego.ResultForceCondition)value, reader) : Read(default(lego.ResultForceCondition), reader);
	}

	internal static object _469(object value, ProtoReader reader)
	{
		// As in every wrapper above, the return value is the only output. The method writes to no
		// field, so nothing from one call is kept for the next apart from what Read and the reader
		// themselves hold.
		return value != null ? Read((lego.ResultForceFightResult)value, reader) : Read(default(lego.ResultForceFightResult), reader);
	}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
