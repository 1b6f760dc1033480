/*
 * Wraps the class's typed Read overloads behind one untyped signature. Each method takes a
 * possibly null object and a protobuf-net ProtoReader, picks that type's Read overload by casting
 * the object or by passing the type's default value, and returns the overload's result as an
 * object. Because every method shares the (object, ProtoReader) to object shape, callers can keep
 * them behind one delegate type and choose one per target type at run time. Warnings CS1591
 * (missing XML documentation), CS0612 (use of obsolete members) and CS3021 (redundant CLSCompliant
 * attribute) are turned off for these members and restored after the class.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// When value is null, default(ResultInfinityFightResult) is passed instead: null if that type
    /// is a class, a zero-filled instance if it is a struct. Either way Read gets a starting value
    /// and the cast never sees null. Otherwise value must hold that type. Passing an unrelated
    /// type, such as a boxed retryEntStageResult, throws InvalidCastException before anything is
    /// read from source.
    /// </summary>
    internal static object _470(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.ResultInfinityFightResult), source) : Read((global::lego.ResultInfinityFightResult)value, source);
    /// <summary>
    /// The cast fixes the static type of the first argument, and that type is what selects
    /// Read(retryEntStageResult, ProtoReader). Passing value uncast as object would not bind to
    /// this typed overload.
    /// </summary>
    internal static object _471(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.retryEntStageResult), source) : Read((global::lego.retryEntStageResult)value, source);
    /// <summary>
    /// The null test must come before the cast. If RetryInfinityFightResult is a value type,
    /// unboxing a null object throws NullReferenceException. If it is a reference type, the cast
    /// alone would yield null, and the ternary would make no difference.
    /// </summary>
    internal static object _472(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RetryInfinityFightResult), source) : Read((global::lego.RetryInfinityFightResult)value, source);
    internal static object _473(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.ReviewRewardResult), source) : Read((global::lego.ReviewRewardResult)value, source);
    /// <summary>
    /// Whatever Read returns is converted to object. When it is a value type it is boxed anew, so
    /// the caller must use the returned object as the result rather than expect the argument to
    /// have been updated.
    /// </summary>
    internal static object _475(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.REWARD_FLAG), source) : Read((global::lego.REWARD_FLAG)value, source);
    internal static object _476(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.REWARD_POT_TYPE), source) : Read((global::lego.REWARD_POT_TYPE)value, source);
    internal static object _477(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RewardPackageType), source) : Read((global::lego.RewardPackageType)value, source);
    internal static object _478(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RewardType), source) : Read((global::lego.RewardType)value, source);
    /// <summary>
    /// source is handed through unchanged. This method neither reads from nor advances the reader,
    /// so all consumption of input and any read error happen inside the chosen Read overload.
    /// </summary>
    internal static object _522(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.rollingnoticeResult), source) : Read((global::lego.rollingnoticeResult)value, source);
    internal static object _523(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RoomReadyResult), source) : Read((global::lego.RoomReadyResult)value, source);
    internal static object _524(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RoomStartResult), source) : Read((global::lego.RoomStartResult)value, source);
    internal static object _525(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RoomState), source) : Read((global::lego.RoomState)value, source);
    internal static object _562(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RUNE_CATEGORIZE), source) : Read((global::lego.RUNE_CATEGORIZE)value, source);
    internal static object _564(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.RUNE_TYPE), source) : Read((global::lego.RUNE_TYPE)value, source);
    internal static object _569(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.S_VERSION), source) : Read((global::lego.S_VERSION)value, source);
    internal static object _573(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.scrollcombineResult), source) : Read((global::lego.scrollcombineResult)value, source);
    /// <summary>
    /// Example trace: _575(null, r) takes the first branch and calls Read(default(sellResult), r).
    /// _575(x, r), with x holding a sellResult, calls Read((sellResult)x, r). Both paths reach the
    /// same overload with the same reader.
    /// </summary>
    internal static object _575(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.sellResult), source) : Read((global::lego.sellResult)value, source);
    internal static object _576(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SendFriendPointResult), source) : Read((global::lego.SendFriendPointResult)value, source);
    internal static object _577(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.serverinfoError), source) : Read((global::lego.serverinfoError)value, source);
    internal static object _579(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SETITEM_TYPE), source) : Read((global::lego.SETITEM_TYPE)value, source);
    internal static object _580(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SetpartyResult), source) : Read((global::lego.SetpartyResult)value, source);
    internal static object _581(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SEX_TYPE), source) : Read((global::lego.SEX_TYPE)value, source);
    internal static object _582(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SHOP_CATEGORY), source) : Read((global::lego.SHOP_CATEGORY)value, source);
    internal static object _585(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.ShopListResult), source) : Read((global::lego.ShopListResult)value, source);
    internal static object _588(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SlangResult), source) : Read((global::lego.SlangResult)value, source);
    internal static object _589(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SlangType), source) : Read((global::lego.SlangType)value, source);
    /// <summary>
    /// Both branches call the same overload and differ only in the first argument. A null input
    /// therefore still triggers a full read from source into a default starting value; the read is
    /// not skipped.
    /// </summary>
    internal static object _593(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SoloRaidFriendListResult), source) : Read((global::lego.SoloRaidFriendListResult)value, source);
    internal static object _594(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SoloRaidResult), source) : Read((global::lego.SoloRaidResult)value, source);
    internal static object _595(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SpeakChannelResult), source) : Read((global::lego.SpeakChannelResult)value, source);
    internal static object _597(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SpecialAlbumRewardResult), source) : Read((global::lego.SpecialAlbumRewardResult)value, source);
    internal static object _598(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SPECIALITY), source) : Read((global::lego.SPECIALITY)value, source);
    internal static object _601(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.STAGE_REWARD_TYPE), source) : Read((global::lego.STAGE_REWARD_TYPE)value, source);
    internal static object _602(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.stageListResult), source) : Read((global::lego.stageListResult)value, source);
    internal static object _603(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.stageResult), source) : Read((global::lego.stageResult)value, source);
    /// <summary>
    /// Each method casts only to the type named in its own body. Pairing a method with the wrong
    /// target type is caught at run time by the cast, not when the code is built.
    /// </summary>
    internal static object _609(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SuppressionResult), source) : Read((global::lego.SuppressionResult)value, source);
    internal static object _610(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.SystemOptionResult), source) : Read((global::lego.SystemOptionResult)value, source);
    internal static object _611(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.systxtType), source) : Read((global::lego.systxtType)value, source);
    internal static object _614(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.transcendenceResult), source) : Read((global::lego.transcendenceResult)value, source);
    internal static object _620(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.UserInfoResult), source) : Read((global::lego.UserInfoResult)value, source);
    internal static object _622(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.UserInvenResult), source) : Read((global::lego.UserInvenResult)value, source);
    /// <summary>
    /// For a value-type target, the unboxing cast produces a copy. Any changes Read makes reach the
    /// caller only through the returned object, never through the boxed value that was passed in.
    /// </summary>
    internal static object _623(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.UserState), source) : Read((global::lego.UserState)value, source);
    internal static object _624(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.UserWithdrawResult), source) : Read((global::lego.UserWithdrawResult)value, source);
    internal static object _625(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.VIP_GRADE), source) : Read((global::lego.VIP_GRADE)value, source);
    internal static object _626(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.VIP_PASS), source) : Read((global::lego.VIP_PASS)value, source);
    internal static object _629(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.WANT_HISTORY), source) : Read((global::lego.WANT_HISTORY)value, source);
    internal static object _630(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.WEAPON_ATTACH), source) : Read((global::lego.WEAPON_ATTACH)value, source);
    internal static object _632(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.WinFlag), source) : Read((global::lego.WinFlag)value, source);
    /// <summary>
    /// As with the rest, there is no try/catch. An InvalidCastException from the cast, or any
    /// exception Read raises while reading source, propagates unchanged to the caller of this
    /// method.
    /// </summary>
    internal static object _634(object value, global::ProtoBuf.ProtoReader source) => value is null ? Read(default(global::lego.worldMapResult), source) : Read((global::lego.worldMapResult)value, source);
}
#pragma warning restore CS1591, CS0612, CS3021
