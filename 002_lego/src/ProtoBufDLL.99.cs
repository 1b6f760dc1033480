using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// A TypeModel whose static writer encodes lego.Reward directly through ProtoWriter, without
/// reflection. The field numbers and enum wire numbers below form the format contract with the
/// reading side.
/// </summary>
public sealed class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serialises one Reward to dest in ascending field order: kind, then amount, then any retained
    /// unknown fields. Fields holding their default value are omitted. Gift kinds outside the table
    /// below raise an exception instead of being written.
    /// </summary>
    private static void Write(global::lego.Reward obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The writer only knows the fields of lego.Reward itself, so a derived type is refused
        // rather than silently losing its extra members. The check compares exact types, so even a
        // subclass with no new fields throws here. A null obj fails on GetType with a
        // NullReferenceException before anything is written, so callers must pass a non-null
        // reward.
        if (((object)obj).GetType() != typeof(global::lego.Reward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Reward), ((object)obj).GetType());
        global::lego.GiftType val = obj.gift;
        // The default kind is never written. A reward with no gift produces no bytes for field 1,
        // and a reader gets whatever value it assigns when field 1 is absent. Because of this
        // check, the stream never carries a zero for field 1.
        if (val != global::lego.GiftType.GiftNUll)
        {
            // Field 1 goes out as a varint with a header byte of (1 << 3) | 0 = 0x08. A varint
            // carries 7 bits per byte, so wire numbers 0–127 take one byte and 128–16383 take two.
            // For example, Money (1) encodes as 08 01. GiftTypeWarReduceCost (841) encodes as 08
            // C9 06, because 841 & 0x7F = 73, and 73 | 0x80 = 0xC9, and 841 >> 7 = 6. Every number
            // in the table is non-negative, so none of them hits the ten-byte encoding that
            // negative int32 values get.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each case writes its wire number as a literal, so the bytes on the wire depend only
            // on this table and never on the underlying C# value of the enum member. Reordering or
            // renumbering GiftType in C# does not change the format, but changing a literal here
            // does. A member added to GiftType without a matching case makes every write of that
            // kind throw at the default. The numbers fall in blocks with gaps between them (1–12,
            // 101–124, 200–206, 300–316, 400–416, 500–516, 600–616, 700–716, 800–841). A new
            // number has to match whatever the reading side maps it to, or the two ends will
            // disagree on the kind.
            switch (val)
            {
                case global::lego.GiftType.GiftNUll: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case global::lego.GiftType.Money: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::lego.GiftType.Diamond: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::lego.GiftType.Emoticon: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case global::lego.GiftType.BonusDay: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case global::lego.GiftType.VideoCardSlot: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                case global::lego.GiftType.GiftAchievement: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
                case global::lego.GiftType.GiftSpecialReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
                case global::lego.GiftType.GiftAdTimes: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
                case global::lego.GiftType.LuckyWheelBenefit: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
                case global::lego.GiftType.PotionProduceTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
                case global::lego.GiftType.GiftGameMo: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;
                case global::lego.GiftType.GiftMapSkin: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;
                case global::lego.GiftType.SubUnlockVideoFrom: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest); break;
                case global::lego.GiftType.SubUnlockAll: global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest); break;
                case global::lego.GiftType.SubVIPTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest); break;
                case global::lego.GiftType.ExRoleExperience: global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest); break;
                case global::lego.GiftType.GiftDownloadVideos: global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest); break;
                case global::lego.GiftType.MoneyAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)106, dest); break;
                case global::lego.GiftType.DiamondAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)107, dest); break;
                case global::lego.GiftType.SaintAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)108, dest); break;
                case global::lego.GiftType.UnLockRoleCostRate: global::ProtoBuf.ProtoWriter.WriteInt32((int)109, dest); break;
                case global::lego.GiftType.UnLockPostAndCardCostRate: global::ProtoBuf.ProtoWriter.WriteInt32((int)110, dest); break;
                case global::lego.GiftType.MoneyPpRateDesc: global::ProtoBuf.ProtoWriter.WriteInt32((int)111, dest); break;
                case global::lego.GiftType.DescribeSaleAchievementAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)112, dest); break;
                case global::lego.GiftType.UnLockCharacterPenaltyDescAndFlg: global::ProtoBuf.ProtoWriter.WriteInt32((int)113, dest); break;
                case global::lego.GiftType.CarriageReduceTimeAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)114, dest); break;
                case global::lego.GiftType.GuanyuGetRankAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)115, dest); break;
                case global::lego.GiftType.ManyAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)116, dest); break;
                case global::lego.GiftType.NuwaSaintGetAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)117, dest); break;
                case global::lego.GiftType.SingChangeSaintToVipHistory: global::ProtoBuf.ProtoWriter.WriteInt32((int)118, dest); break;
                case global::lego.GiftType.ExutraCarriage: global::ProtoBuf.ProtoWriter.WriteInt32((int)119, dest); break;
                case global::lego.GiftType.CarriageReduceTimePercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)120, dest); break;
                case global::lego.GiftType.AddSaviorGetCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)121, dest); break;
                case global::lego.GiftType.WarRewardAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)122, dest); break;
                case global::lego.GiftType.WarFreeRebornChange: global::ProtoBuf.ProtoWriter.WriteInt32((int)123, dest); break;
                case global::lego.GiftType.ExItemRequestAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)124, dest); break;
                case global::lego.GiftType.GiftTypeAddPercentStart: global::ProtoBuf.ProtoWriter.WriteInt32((int)200, dest); break;
                case global::lego.GiftType.GiftTypeMoneyAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)201, dest); break;
                case global::lego.GiftType.GiftTypeDiamondAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)202, dest); break;
                case global::lego.GiftType.GiftTypeExRoleExperienceAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)203, dest); break;
                case global::lego.GiftType.GiftTypeMoneyPpRateAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)204, dest); break;
                case global::lego.GiftType.GiftTypeMainNpcPpRateAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)205, dest); break;
                case global::lego.GiftType.GiftTypeManyAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)206, dest); break;
                case global::lego.GiftType.GiftTypeExcutraQuenTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)300, dest); break;
                case global::lego.GiftType.GiftTypeAdsAddTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)301, dest); break;
                case global::lego.GiftType.GiftTypeAllCarriageAddACount: global::ProtoBuf.ProtoWriter.WriteInt32((int)302, dest); break;
                case global::lego.GiftType.GiftTypeAllCarriageCostAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)303, dest); break;
                case global::lego.GiftType.GiftTypeExplandBagPack: global::ProtoBuf.ProtoWriter.WriteInt32((int)304, dest); break;
                case global::lego.GiftType.GiftTypeTreasureACcount: global::ProtoBuf.ProtoWriter.WriteInt32((int)305, dest); break;
                case global::lego.GiftType.GiftTypeShortFortune: global::ProtoBuf.ProtoWriter.WriteInt32((int)306, dest); break;
                case global::lego.GiftType.GiftTypeShortFortuneCostReudcePercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)307, dest); break;
                case global::lego.GiftType.GiftTypeBeidaSaintGAInReborn: global::ProtoBuf.ProtoWriter.WriteInt32((int)308, dest); break;
                case global::lego.GiftType.GiftTypeVipPriceReduce: global::ProtoBuf.ProtoWriter.WriteInt32((int)309, dest); break;
                case global::lego.GiftType.GiftTypeVipTempRebornAccountAddBarrier: global::ProtoBuf.ProtoWriter.WriteInt32((int)310, dest); break;
                case global::lego.GiftType.GiftTypeVipTimeAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)311, dest); break;
                case global::lego.GiftType.GiftTypeFreeRebornAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)312, dest); break;
                case global::lego.GiftType.GiftTypeNavalyConvoyAddTimeAndReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)313, dest); break;
                case global::lego.GiftType.GiftTypeItemRequestAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)314, dest); break;
                case global::lego.GiftType.GiftTypeAdsMaxAddProp: global::ProtoBuf.ProtoWriter.WriteInt32((int)315, dest); break;
                case global::lego.GiftType.GiftTypeSaintBoxAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)316, dest); break;
                case global::lego.GiftType.GiftTypeTimeStart: global::ProtoBuf.ProtoWriter.WriteInt32((int)400, dest); break;
                case global::lego.GiftType.GiftTypeVipTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)401, dest); break;
                case global::lego.GiftType.GiftTypeExcutraQuenAddTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)402, dest); break;
                case global::lego.GiftType.GiftTypeExplandBagPackTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)403, dest); break;
                case global::lego.GiftType.GiftTypeAddTreasureTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)404, dest); break;
                case global::lego.GiftType.GiftTypeAddCallNpcdTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)405, dest); break;
                case global::lego.GiftType.GiftTypeShotFortunetime: global::ProtoBuf.ProtoWriter.WriteInt32((int)406, dest); break;
                case global::lego.GiftType.GiftTypeAddArchaeTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)407, dest); break;
                case global::lego.GiftType.GiftTypeFreeRebornSingStatus: global::ProtoBuf.ProtoWriter.WriteInt32((int)408, dest); break;
                case global::lego.GiftType.GiftTypeTreasureBoxCallSaintCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)409, dest); break;
                case global::lego.GiftType.GiftTypeAllCarriageTimeAdd: global::ProtoBuf.ProtoWriter.WriteInt32((int)410, dest); break;
                case global::lego.GiftType.GiftTypeAdsMaxChangeGold: global::ProtoBuf.ProtoWriter.WriteInt32((int)411, dest); break;
                case global::lego.GiftType.GiftTypeSaintGrowEXPAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)412, dest); break;
                case global::lego.GiftType.GiftTypeAddNaivelTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)413, dest); break;
                case global::lego.GiftType.GiftTypeItemRequestAddTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)414, dest); break;
                case global::lego.GiftType.GiftTypeAddMeetSaintNpcdTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)415, dest); break;
                case global::lego.GiftType.GiftTypeTimeAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)416, dest); break;
                case global::lego.GiftType.GiftTypeStart: global::ProtoBuf.ProtoWriter.WriteInt32((int)500, dest); break;
                case global::lego.GiftType.GiftTypeNeedBuyStartItemReduce: global::ProtoBuf.ProtoWriter.WriteInt32((int)501, dest); break;
                case global::lego.GiftType.GiftTypeMeetSaintUseDrinkReduce: global::ProtoBuf.ProtoWriter.WriteInt32((int)502, dest); break;
                case global::lego.GiftType.GiftTypeRoleBreakAddFailedCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)503, dest); break;
                case global::lego.GiftType.GiftTypeFreeReborn: global::ProtoBuf.ProtoWriter.WriteInt32((int)504, dest); break;
                case global::lego.GiftType.GiftTypeAddAdsRebornAccount: global::ProtoBuf.ProtoWriter.WriteInt32((int)505, dest); break;
                case global::lego.GiftType.GiftTypeAddTreasureRebornAccount: global::ProtoBuf.ProtoWriter.WriteInt32((int)506, dest); break;
                case global::lego.GiftType.GiftTypeTreasureBoxLessReborn: global::ProtoBuf.ProtoWriter.WriteInt32((int)507, dest); break;
                case global::lego.GiftType.GiftTypeArchaePCAddTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)508, dest); break;
                case global::lego.GiftType.GiftTypeAddRebornPower: global::ProtoBuf.ProtoWriter.WriteInt32((int)509, dest); break;
                case global::lego.GiftType.GiftTypeShortFortuneTransNextSaint: global::ProtoBuf.ProtoWriter.WriteInt32((int)510, dest); break;
                case global::lego.GiftType.GiftTypeMeetSaintNolimited: global::ProtoBuf.ProtoWriter.WriteInt32((int)511, dest); break;
                case global::lego.GiftType.GiftTypeEmporerAdsMaxRemain20Percent: global::ProtoBuf.ProtoWriter.WriteInt32((int)512, dest); break;
                case global::lego.GiftType.GiftTypeCatchSaintNpc: global::ProtoBuf.ProtoWriter.WriteInt32((int)513, dest); break;
                case global::lego.GiftType.GiftTypeNavalExtraTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)514, dest); break;
                case global::lego.GiftType.GiftTypeAddPearlShipTimes: global::ProtoBuf.ProtoWriter.WriteInt32((int)515, dest); break;
                case global::lego.GiftType.GiftTypeShortFortuneCostUseOther: global::ProtoBuf.ProtoWriter.WriteInt32((int)516, dest); break;
                case global::lego.GiftType.GiftTypeCountStart: global::ProtoBuf.ProtoWriter.WriteInt32((int)600, dest); break;
                case global::lego.GiftType.GiftTypeVipCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)601, dest); break;
                case global::lego.GiftType.GiftTypeExcutraQuenCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)602, dest); break;
                case global::lego.GiftType.GiftTypeExplandBagPackCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)603, dest); break;
                case global::lego.GiftType.GiftTypeAddTreasureCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)604, dest); break;
                case global::lego.GiftType.GiftTypeAddCallNpcdCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)605, dest); break;
                case global::lego.GiftType.GiftTypeShotFortuneCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)606, dest); break;
                case global::lego.GiftType.GiftTypeAddArchaeCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)607, dest); break;
                case global::lego.GiftType.GiftTypeFreeRebornCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)608, dest); break;
                case global::lego.GiftType.GiftTypeTreasureBoxCallSaintCount2: global::ProtoBuf.ProtoWriter.WriteInt32((int)609, dest); break;
                case global::lego.GiftType.GiftTypeAllCarriageCountAdd: global::ProtoBuf.ProtoWriter.WriteInt32((int)610, dest); break;
                case global::lego.GiftType.GiftTypeNPCGiftRewardAddPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)611, dest); break;
                case global::lego.GiftType.GiftTypeAddNaivelCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)612, dest); break;
                case global::lego.GiftType.GiftTypeItemRequestAddCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)613, dest); break;
                case global::lego.GiftType.GiftTypeDegelateSaintGetSpeed: global::ProtoBuf.ProtoWriter.WriteInt32((int)614, dest); break;
                case global::lego.GiftType.GiftTypePlaySSRRoleUseDrinkReduce: global::ProtoBuf.ProtoWriter.WriteInt32((int)615, dest); break;
                case global::lego.GiftType.GiftTypeAddMeetSaintNpcdCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)616, dest); break;
                case global::lego.GiftType.GiftTypeFunctionStart: global::ProtoBuf.ProtoWriter.WriteInt32((int)700, dest); break;
                case global::lego.GiftType.GiftTypeWarBenefitFunction: global::ProtoBuf.ProtoWriter.WriteInt32((int)701, dest); break;
                case global::lego.GiftType.GiftTypeMurutuUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)702, dest); break;
                case global::lego.GiftType.GiftTypeSaintGetterStatus: global::ProtoBuf.ProtoWriter.WriteInt32((int)703, dest); break;
                case global::lego.GiftType.GiftTypeJinshaUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)704, dest); break;
                case global::lego.GiftType.GiftTypeSAintBoostWorkbenchUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)705, dest); break;
                case global::lego.GiftType.GiftTypeChangeWishingPoolVIPRefershStrategy: global::ProtoBuf.ProtoWriter.WriteInt32((int)706, dest); break;
                case global::lego.GiftType.GiftTypeGuanyueUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)707, dest); break;
                case global::lego.GiftType.GiftTypeVipFriendsRelation: global::ProtoBuf.ProtoWriter.WriteInt32((int)708, dest); break;
                case global::lego.GiftType.GiftTypeHumanUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)709, dest); break;
                case global::lego.GiftType.GiftTypeInkUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)710, dest); break;
                case global::lego.GiftType.GiftTypeNuwaUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)711, dest); break;
                case global::lego.GiftType.GiftTypeVipFriendsRemainder: global::ProtoBuf.ProtoWriter.WriteInt32((int)712, dest); break;
                case global::lego.GiftType.GiftTypeFrogUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)713, dest); break;
                case global::lego.GiftType.GiftTypeLingqiUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)714, dest); break;
                case global::lego.GiftType.GiftTypeSaintBuyReduceDiamondByCollectionCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)715, dest); break;
                case global::lego.GiftType.GiftTypeAreaChangeUpGrade: global::ProtoBuf.ProtoWriter.WriteInt32((int)716, dest); break;
                case global::lego.GiftType.GiftTypeFunctionEnd: global::ProtoBuf.ProtoWriter.WriteInt32((int)800, dest); break;
                case global::lego.GiftType.GiftTypeShortFortuneTransSaintCard: global::ProtoBuf.ProtoWriter.WriteInt32((int)801, dest); break;
                case global::lego.GiftType.GiftTypeBenefitCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)802, dest); break;
                case global::lego.GiftType.GiftTypeCostItemReduceStart: global::ProtoBuf.ProtoWriter.WriteInt32((int)803, dest); break;
                case global::lego.GiftType.GiftTypeCostDiamond: global::ProtoBuf.ProtoWriter.WriteInt32((int)804, dest); break;
                case global::lego.GiftType.GiftTypeFortuneHalfOff: global::ProtoBuf.ProtoWriter.WriteInt32((int)805, dest); break;
                case global::lego.GiftType.GiftTypeAllCarriageCostPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)806, dest); break;
                case global::lego.GiftType.GiftTypeArchaeCostPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)807, dest); break;
                case global::lego.GiftType.GiftTypeFreeRebornCsotPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)808, dest); break;
                case global::lego.GiftType.GiftTypeNaivelCostPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)809, dest); break;
                case global::lego.GiftType.GiftTypeBoostWorkbenchPercent: global::ProtoBuf.ProtoWriter.WriteInt32((int)810, dest); break;
                case global::lego.GiftType.GiftTypeUpGradeWorkbench: global::ProtoBuf.ProtoWriter.WriteInt32((int)811, dest); break;
                case global::lego.GiftType.GiftTypeUpWishPoolCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)812, dest); break;
                case global::lego.GiftType.GiftTypeEmperorBackCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)813, dest); break;
                case global::lego.GiftType.GiftTypeSmellysheepBackCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)814, dest); break;
                case global::lego.GiftType.GiftTypeJinShaSonReceiveGiftCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)815, dest); break;
                case global::lego.GiftType.GiftTypeAddTreasureAddCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)816, dest); break;
                case global::lego.GiftType.GiftTypeCallSaintNpcCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)817, dest); break;
                case global::lego.GiftType.GiftTypeKouUpDescribeLevelCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)818, dest); break;
                case global::lego.GiftType.GiftTypeKouBuyRoleCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)819, dest); break;
                case global::lego.GiftType.GiftTypeNuwahelperAddRoleExpRadio: global::ProtoBuf.ProtoWriter.WriteInt32((int)820, dest); break;
                case global::lego.GiftType.GiftTypeWarCompleteBonus: global::ProtoBuf.ProtoWriter.WriteInt32((int)821, dest); break;
                case global::lego.GiftType.GiftTypeWarReturnCard: global::ProtoBuf.ProtoWriter.WriteInt32((int)822, dest); break;
                case global::lego.GiftType.GiftTypeVipFriendUpLimit: global::ProtoBuf.ProtoWriter.WriteInt32((int)823, dest); break;
                case global::lego.GiftType.GiftTypeWarBoxCostRemove: global::ProtoBuf.ProtoWriter.WriteInt32((int)824, dest); break;
                case global::lego.GiftType.GiftTypeSaintBuyReduceDiamondByCollectionTotalReduce: global::ProtoBuf.ProtoWriter.WriteInt32((int)825, dest); break;
                case global::lego.GiftType.GiftTypePapaBenefitDesCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)826, dest); break;
                case global::lego.GiftType.GiftTypeLookPormotionCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)827, dest); break;
                case global::lego.GiftType.GiftTypeLookPromotionBack: global::ProtoBuf.ProtoWriter.WriteInt32((int)828, dest); break;
                case global::lego.GiftType.GiftTypeLookPormotionUnlock: global::ProtoBuf.ProtoWriter.WriteInt32((int)829, dest); break;
                case global::lego.GiftType.GiftTypeJiaOnlineCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)830, dest); break;
                case global::lego.GiftType.GiftTypeJiaCharActiveCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)831, dest); break;
                case global::lego.GiftType.GiftTypeUpgradeResourceBarFreeIntelligence: global::ProtoBuf.ProtoWriter.WriteInt32((int)832, dest); break;
                case global::lego.GiftType.GiftTypeReadSearchManaAdd: global::ProtoBuf.ProtoWriter.WriteInt32((int)833, dest); break;
                case global::lego.GiftType.GiftTypeSaintBoxCostRemove: global::ProtoBuf.ProtoWriter.WriteInt32((int)834, dest); break;
                case global::lego.GiftType.GiftTypeBigBangCostRemove: global::ProtoBuf.ProtoWriter.WriteInt32((int)835, dest); break;
                case global::lego.GiftType.GiftTypeEatDrinkCostRemove: global::ProtoBuf.ProtoWriter.WriteInt32((int)836, dest); break;
                case global::lego.GiftType.GiftTypeAddCollectionAmount: global::ProtoBuf.ProtoWriter.WriteInt32((int)837, dest); break;
                case global::lego.GiftType.GiftTypeFishManAddSeaCostRemove: global::ProtoBuf.ProtoWriter.WriteInt32((int)838, dest); break;
                case global::lego.GiftType.GiftTypeSaintBreakReduceRemove: global::ProtoBuf.ProtoWriter.WriteInt32((int)839, dest); break;
                case global::lego.GiftType.GiftTypeMayorEatSaintCostRomove: global::ProtoBuf.ProtoWriter.WriteInt32((int)840, dest); break;
                case global::lego.GiftType.GiftTypeWarReduceCost: global::ProtoBuf.ProtoWriter.WriteInt32((int)841, dest); break;
                // This default catches both GiftType members that have no case above and integers
                // cast to GiftType that name no member at all. ThrowEnumException throws, so the
                // reward is refused rather than written with a guessed number. By then the field 1
                // header is already in dest. After this exception, dest holds a partial record and
                // should not be treated as a complete message.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val); break;
            }
        }
        // A zero amount is left out the same way, so a reward with GiftNUll, amount 0 and no
        // extension data serialises to zero bytes.
        int val2 = obj.amount;
        if (val2 != 0)
        {
            // Field 2 uses header (2 << 3) | 0 = 0x10. An amount of 5 encodes as 10 05, and 300
            // encodes as 10 AC 02. A negative amount is still written as a plain int32 varint,
            // which is sign-extended to 64 bits, so −1 becomes 10 followed by nine FF bytes and a
            // final 01: eleven bytes in all.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        // Unknown fields captured when this object was read are copied back out after fields 1 and
        // 2. A record read and written again keeps fields this table does not know about. Protobuf
        // readers accept fields in any order, so placing them last is fine. The cast throws
        // InvalidCastException unless lego.Reward implements IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
}
