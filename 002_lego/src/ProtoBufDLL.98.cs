public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// The wire numbers run 0, -1, -2 ... and are the contract with the other side. Changing one in
    /// Write without the matching case in Read, or the reverse, makes the other side throw or
    /// decode a different result. Renaming a member does not change the bytes.
    /// </summary>
    private static void Write(lego.ResultForceCondition value, ProtoBuf.ProtoWriter dest) {
        // The field header goes out before the value is checked, so an unknown value throws after
        // field 1's header is already in the stream. The caller must discard the partly written
        // output rather than reuse it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            // Negative codes written as a varint int32 are sign-extended to 64 bits, so each of
            // -1..-3 takes ten bytes on the wire while 0 takes one. Both sides must keep reading
            // them as int32 for the sign to survive.
            case lego.ResultForceCondition.RFC_VICTORY: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.ResultForceCondition.RFC_FAIL_SKIP: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ResultForceCondition.RFC_FAIL_ALREADY_COMPLETED: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ResultForceCondition.RFC_FAIL_IEC_OVER: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// The value parameter is ignored. The result depends only on the number read, and each number
    /// maps to exactly one member, the inverse of Write above.
    /// </summary>
    private static lego.ResultForceCondition Read(lego.ResultForceCondition value, ProtoBuf.ProtoReader source) {
        // This default is returned only if the switch matched. An unknown number reaches
        // ThrowEnumException, which throws, so it never comes back as RFC_VICTORY.
        lego.ResultForceCondition val = default(lego.ResultForceCondition);
        // Only the value is read here. The caller must already have consumed the field header, and
        // the wire type must be varint for ReadInt32 to decode it.
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.ResultForceCondition.RFC_VICTORY; break;
            case -1: val = lego.ResultForceCondition.RFC_FAIL_SKIP; break;
            case -2: val = lego.ResultForceCondition.RFC_FAIL_ALREADY_COMPLETED; break;
            case -3: val = lego.ResultForceCondition.RFC_FAIL_IEC_OVER; break;
            // Any number outside 0..-3 is rejected, including positive ones, so a peer that sends
            // a newer code fails here instead of decoding to some other member.
            default: source.ThrowEnumException(typeof(lego.ResultForceCondition), num); break;
        }
        return val;
    }
    /// <summary>
    /// Same layout as ResultForceCondition: field 1, varint, wire numbers 0 to -5. Any other member
    /// throws after the header is written.
    /// </summary>
    private static void Write(lego.ResultForceFightResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.ResultForceFightResult.RFFRT_WIN: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.ResultForceFightResult.RFFRT_LOSE: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ResultForceFightResult.RFFRT_DRAW: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ResultForceFightResult.RFFRT_DRAW_NO_HEAL: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.ResultForceFightResult.RFFRT_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.ResultForceFightResult.RFFRT_DONT: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    private static lego.ResultForceFightResult Read(lego.ResultForceFightResult value, ProtoBuf.ProtoReader source) {
        lego.ResultForceFightResult val = default(lego.ResultForceFightResult);
        // Accepts exactly 0 to -5. For example, -4 decodes to RFFRT_ERROR, and -6 or 1 throws.
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.ResultForceFightResult.RFFRT_WIN; break;
            case -1: val = lego.ResultForceFightResult.RFFRT_LOSE; break;
            case -2: val = lego.ResultForceFightResult.RFFRT_DRAW; break;
            case -3: val = lego.ResultForceFightResult.RFFRT_DRAW_NO_HEAL; break;
            case -4: val = lego.ResultForceFightResult.RFFRT_ERROR; break;
            case -5: val = lego.ResultForceFightResult.RFFRT_DONT; break;
            default: source.ThrowEnumException(typeof(lego.ResultForceFightResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// Field 1, varint, wire numbers 0 to -7. Negative codes cost ten bytes each, as above.
    /// </summary>
    private static void Write(lego.ResultInfinityFightResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.ResultInfinityFightResult.IFRT_WIN: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.ResultInfinityFightResult.IFRT_LOSE: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ResultInfinityFightResult.IFRT_DRAW: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ResultInfinityFightResult.IFRT_DRAW_NO_HEAL: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.ResultInfinityFightResult.IFRT_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.ResultInfinityFightResult.IFRT_TIMEOVER_BESTSCORE: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case lego.ResultInfinityFightResult.IFRT_FAIL_IMBA: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.ResultInfinityFightResult.IFRT_DONT: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    private static lego.ResultInfinityFightResult Read(lego.ResultInfinityFightResult value, ProtoBuf.ProtoReader source) {
        lego.ResultInfinityFightResult val = default(lego.ResultInfinityFightResult);
        // Accepts exactly 0 to -7, the inverse of the Write above. For example, -5 decodes to
        // IFRT_TIMEOVER_BESTSCORE.
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.ResultInfinityFightResult.IFRT_WIN; break;
            case -1: val = lego.ResultInfinityFightResult.IFRT_LOSE; break;
            case -2: val = lego.ResultInfinityFightResult.IFRT_DRAW; break;
            case -3: val = lego.ResultInfinityFightResult.IFRT_DRAW_NO_HEAL; break;
            case -4: val = lego.ResultInfinityFightResult.IFRT_ERROR; break;
            case -5: val = lego.ResultInfinityFightResult.IFRT_TIMEOVER_BESTSCORE; break;
            case -6: val = lego.ResultInfinityFightResult.IFRT_FAIL_IMBA; break;
            case -7: val = lego.ResultInfinityFightResult.IFRT_DONT; break;
            default: source.ThrowEnumException(typeof(lego.ResultInfinityFightResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// Fourteen codes, 0 to -13, with no gaps. A new code must get the next free negative number
    /// here and the same case in Read.
    /// </summary>
    private static void Write(lego.retryEntStageResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.retryEntStageResult.RESTART_VICTORY: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.retryEntStageResult.RESTART_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.retryEntStageResult.RESTART_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.retryEntStageResult.RESTART_TIMEOVER: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.retryEntStageResult.RESTART_TICKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.retryEntStageResult.RESTART_NO_SESSION_ITEM: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case lego.retryEntStageResult.RESTART_BEST_DAMAGE: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.retryEntStageResult.RESTART_LEVEL_TIMEOVER: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            case lego.retryEntStageResult.RESTART_NO_FILLED_ENERGY: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
            case lego.retryEntStageResult.RESTART_NO_REMAINING_USER_HEAL: ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
            case lego.retryEntStageResult.RESTART_NOT_CLEARED: ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
            case lego.retryEntStageResult.RESTART_NOT_BROKEN: ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
            case lego.retryEntStageResult.RESTART_NO_FIRSTCLEAR: ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
            case lego.retryEntStageResult.RESTART_IMBA_ID: ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    private static lego.retryEntStageResult Read(lego.retryEntStageResult value, ProtoBuf.ProtoReader source) {
        lego.retryEntStageResult val = default(lego.retryEntStageResult);
        // Accepts exactly 0 to -13. For example, -8 decodes to RESTART_NO_FILLED_ENERGY, and -14
        // throws.
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.retryEntStageResult.RESTART_VICTORY; break;
            case -1: val = lego.retryEntStageResult.RESTART_ERROR; break;
            case -2: val = lego.retryEntStageResult.RESTART_NOT_FOUND; break;
            case -3: val = lego.retryEntStageResult.RESTART_TIMEOVER; break;
            case -4: val = lego.retryEntStageResult.RESTART_TICKET_ERROR; break;
            case -5: val = lego.retryEntStageResult.RESTART_NO_SESSION_ITEM; break;
            case -6: val = lego.retryEntStageResult.RESTART_BEST_DAMAGE; break;
            case -7: val = lego.retryEntStageResult.RESTART_LEVEL_TIMEOVER; break;
            case -8: val = lego.retryEntStageResult.RESTART_NO_FILLED_ENERGY; break;
            case -9: val = lego.retryEntStageResult.RESTART_NO_REMAINING_USER_HEAL; break;
            case -10: val = lego.retryEntStageResult.RESTART_NOT_CLEARED; break;
            case -11: val = lego.retryEntStageResult.RESTART_NOT_BROKEN; break;
            case -12: val = lego.retryEntStageResult.RESTART_NO_FIRSTCLEAR; break;
            case -13: val = lego.retryEntStageResult.RESTART_IMBA_ID; break;
            default: source.ThrowEnumException(typeof(lego.retryEntStageResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// Fifteen codes, 0 to -14. RIFRT_DONT is last at -14, so a code inserted before it would shift
    /// the wire meaning of every later member unless the existing numbers are kept.
    /// </summary>
    private static void Write(lego.RetryInfinityFightResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.RetryInfinityFightResult.RIFRT_WIN: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_FAIL: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_PURCHASED: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_NO_GOLD: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_TICKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_INVALID_BUY: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_INVALID_BATTLE: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_NO_FOUNTAIN: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_NO_INFINITY_EXP: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_NO_INFINITY_GROUP: ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_NO_STAGE_OPENED: ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_NO_BOSS_TYPE: ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_TICKET_GRANT_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_BLOCK_GRANT: ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
            case lego.RetryInfinityFightResult.RIFRT_DONT: ProtoBuf.ProtoWriter.WriteInt32(-14, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    private static lego.RetryInfinityFightResult Read(lego.RetryInfinityFightResult value, ProtoBuf.ProtoReader source) {
        lego.RetryInfinityFightResult val = default(lego.RetryInfinityFightResult);
        // Accepts exactly 0 to -14, the inverse of the Write above. For example, -13 decodes to
        // RIFRT_BLOCK_GRANT.
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.RetryInfinityFightResult.RIFRT_WIN; break;
            case -1: val = lego.RetryInfinityFightResult.RIFRT_FAIL; break;
            case -2: val = lego.RetryInfinityFightResult.RIFRT_PURCHASED; break;
            case -3: val = lego.RetryInfinityFightResult.RIFRT_NO_GOLD; break;
            case -4: val = lego.RetryInfinityFightResult.RIFRT_TICKET_ERROR; break;
            case -5: val = lego.RetryInfinityFightResult.RIFRT_INVALID_BUY; break;
            case -6: val = lego.RetryInfinityFightResult.RIFRT_INVALID_BATTLE; break;
            case -7: val = lego.RetryInfinityFightResult.RIFRT_NO_FOUNTAIN; break;
            case -8: val = lego.RetryInfinityFightResult.RIFRT_NO_INFINITY_EXP; break;
            case -9: val = lego.RetryInfinityFightResult.RIFRT_NO_INFINITY_GROUP; break;
            case -10: val = lego.RetryInfinityFightResult.RIFRT_NO_STAGE_OPENED; break;
            case -11: val = lego.RetryInfinityFightResult.RIFRT_NO_BOSS_TYPE; break;
            case -12: val = lego.RetryInfinityFightResult.RIFRT_TICKET_GRANT_ERROR; break;
            case -13: val = lego.RetryInfinityFightResult.RIFRT_BLOCK_GRANT; break;
            case -14: val = lego.RetryInfinityFightResult.RIFRT_DONT; break;
            default: source.ThrowEnumException(typeof(lego.RetryInfinityFightResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// Wire number 0 is REVIEW_REWARD_NEWBIE, not a success-or-error marker. The failure codes run
    /// -1 to -8.
    /// </summary>
    private static void Write(lego.ReviewRewardResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.ReviewRewardResult.REVIEW_REWARD_NEWBIE: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_DB_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_LOCKED: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_ALREADY_GIVEN: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_INVALID_SCORE: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_INIT_VALUE: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_INVALID_VDATE: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_INVALID_RDATE: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    private static lego.ReviewRewardResult Read(lego.ReviewRewardResult value, ProtoBuf.ProtoReader source) {
        // As in the other readers, this default is returned only after a matching case has
        // assigned val, because an unknown number throws first.
        lego.ReviewRewardResult val = default(lego.ReviewRewardResult);
        // Accepts exactly 0 to -8. For example, -6 decodes to REVIEW_REWARD_INIT_VALUE, and
        // anything else throws.
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.ReviewRewardResult.REVIEW_REWARD_NEWBIE; break;
            case -1: val = lego.ReviewRewardResult.REVIEW_REWARD_ERROR; break;
            case -2: val = lego.ReviewRewardResult.REVIEW_REWARD_DB_ERROR; break;
            case -3: val = lego.ReviewRewardResult.REVIEW_REWARD_LOCKED; break;
            case -4: val = lego.ReviewRewardResult.REVIEW_REWARD_ALREADY_GIVEN; break;
            case -5: val = lego.ReviewRewardResult.REVIEW_REWARD_INVALID_SCORE; break;
            case -6: val = lego.ReviewRewardResult.REVIEW_REWARD_INIT_VALUE; break;
            case -7: val = lego.ReviewRewardResult.REVIEW_REWARD_INVALID_VDATE; break;
            case -8: val = lego.ReviewRewardResult.REVIEW_REWARD_INVALID_RDATE; break;
            default: source.ThrowEnumException(typeof(lego.ReviewRewardResult), num); break;
        }
        return val;
    }
}
