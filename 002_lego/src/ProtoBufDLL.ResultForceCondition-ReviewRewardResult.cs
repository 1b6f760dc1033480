public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a ResultForceCondition as field 1 with varint wire type. Each member maps by name to
    /// a fixed wire number from 0 to -3, not to its underlying C# value, so the bytes stay the same
    /// even if the enum's own numbering changes. A value outside the four listed members, such as
    /// an arbitrary integer cast to the enum, goes to ThrowEnumException and no number is written
    /// for it.
    /// </summary>
    private static void Write(lego.ResultForceCondition value, ProtoBuf.ProtoWriter dest) {
        // The field header is emitted before the switch runs, so a value that ends in
        // ThrowEnumException has already had its header written to dest.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.ResultForceCondition.FORCE_CONDITION_PACKET_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            // Under the protobuf encoding, a negative number passed to WriteInt32 as a varint is
            // sign-extended to 64 bits. That means -1 takes ten bytes on the wire while 0 takes
            // one.
            case lego.ResultForceCondition.FORCE_CONDITION_PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ResultForceCondition.FORCE_CONDITION_DB_ACCESS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ResultForceCondition.FORCE_CONDITION_UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Reads only the value, with no field header, so the caller must already have consumed this
    /// field's header. Each number maps back to the same member that Write emits it for, so this
    /// switch and the one above must be edited together. A member added to only one of them would
    /// fail either when written or when read.
    /// </summary>
    private static lego.ResultForceCondition Read(lego.ResultForceCondition value, ProtoBuf.ProtoReader source) {
        // This initial value exists only to satisfy definite assignment. A number with no case
        // goes to ThrowEnumException, which raises an exception, so this default is not returned
        // for unmatched input.
        lego.ResultForceCondition val = default(lego.ResultForceCondition);
        int num = source.ReadInt32();
        // Example: a stored -2 selects DB_ACCESS_ERROR, while 1 or -4 has no case here and ends in
        // ThrowEnumException with that number.
        switch (num) {
            case 0: val = lego.ResultForceCondition.FORCE_CONDITION_PACKET_RESULT_OK; break;
            case -1: val = lego.ResultForceCondition.FORCE_CONDITION_PACKET_ERROR; break;
            case -2: val = lego.ResultForceCondition.FORCE_CONDITION_DB_ACCESS_ERROR; break;
            case -3: val = lego.ResultForceCondition.FORCE_CONDITION_UNKNOWN_ERROR; break;
            // The enum type and the raw number read are both passed, so the failure carries what
            // was expected and what actually arrived.
            default: source.ThrowEnumException(typeof(lego.ResultForceCondition), num); break;
        }
        return val;
    }
    /// <summary>
    /// Follows the same pattern for ResultForceFightResult, extended to six codes, 0 through -5.
    /// Codes 0 to -3 mean OK, packet, DB access and unknown errors, as in ResultForceCondition. The
    /// numbers -4 and -5 mean different things in each result enum in this class, so a raw number
    /// decodes correctly only with its matching type.
    /// </summary>
    private static void Write(lego.ResultForceFightResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ResultForceFightResult.RESULT_FORCE_FIGHT_DB_ACCESS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ResultForceFightResult.RESULT_FORCE_FIGHT_UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            // Here NOT_ONGOING is -4 and NOT_OPEN is -5, the same relative order used in
            // ResultInfinityFightResult.
            case lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_OPEN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Inverse of the Write above, accepting exactly 0 through -5; any positive number, or anything
    /// below -5, throws.
    /// </summary>
    private static lego.ResultForceFightResult Read(lego.ResultForceFightResult value, ProtoBuf.ProtoReader source) {
        lego.ResultForceFightResult val = default(lego.ResultForceFightResult);
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK; break;
            case -1: val = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_ERROR; break;
            case -2: val = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_DB_ACCESS_ERROR; break;
            case -3: val = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_UNKNOWN_ERROR; break;
            // Example: reading -4 yields NOT_ONGOING here, but the same -4 read as a
            // ResultInfinityFightResult yields ROUND_NUMBER.
            case -4: val = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR; break;
            case -5: val = lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_OPEN_ERROR; break;
            default: source.ThrowEnumException(typeof(lego.ResultForceFightResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// ResultInfinityFightResult uses eight codes, 0 through -7. As in the other two fight and
    /// condition enums, the first four are OK, packet, DB access and unknown errors. The last four
    /// cover round number, max score, not ongoing and not open.
    /// </summary>
    private static void Write(lego.ResultInfinityFightResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_DB_ACCESS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_ROUND_NUMBER_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            // NOT_ONGOING comes before NOT_OPEN here (-6, then -7), the reverse of
            // RetryInfinityFightResult (-9 for not ongoing, -8 for not open). Lines copied between
            // these methods must have their numbers adjusted, or the two meanings swap.
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_ONGOING_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_OPEN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Decodes exactly 0 through -7, matching the Write above case for case; -8 or any positive
    /// number throws.
    /// </summary>
    private static lego.ResultInfinityFightResult Read(lego.ResultInfinityFightResult value, ProtoBuf.ProtoReader source) {
        lego.ResultInfinityFightResult val = default(lego.ResultInfinityFightResult);
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK; break;
            case -1: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_ERROR; break;
            case -2: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_DB_ACCESS_ERROR; break;
            case -3: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_UNKNOWN_ERROR; break;
            case -4: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_ROUND_NUMBER_ERROR; break;
            case -5: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR; break;
            case -6: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_ONGOING_ERROR; break;
            case -7: val = lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_OPEN_ERROR; break;
            default: source.ThrowEnumException(typeof(lego.ResultInfinityFightResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// retryEntStageResult has fourteen codes, 0 through -13. This is the first enum in this class
    /// with the NORTATOR group and the CASH_BLOCK code, which appear again in the two enums below
    /// at other offsets.
    /// </summary>
    private static void Write(lego.retryEntStageResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_DB_ACCESS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_ACCESS_NOTMATCH_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_LUNA_NOTMATCH_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_GAMEDATA_KEY_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            // The four NORTATOR codes run in HTTP, URL, API, CRITICAL order, here at -8 to -11.
            // The same order sits at -10 to -13 in RetryInfinityFightResult and at -4 to -7 in
            // ReviewRewardResult, so the same name has a different number in each enum.
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_HTTP_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_URL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_API_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_CRITICAL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_CASH_BLOCK_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
            // NOT_FREE_PASS at -13 is the last code and has no counterpart in the other enums of
            // this class.
            case lego.retryEntStageResult.RETRY_ENTER_STAGE_NOT_FREE_PASS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Inverse of the Write above for all fourteen codes; any number outside 0 to -13 throws.
    /// </summary>
    private static lego.retryEntStageResult Read(lego.retryEntStageResult value, ProtoBuf.ProtoReader source) {
        lego.retryEntStageResult val = default(lego.retryEntStageResult);
        // ReadInt32 consumes the whole varint, so a negative code written as a ten-byte
        // sign-extended varint comes back as the original 32-bit value, for example -13.
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK; break;
            case -1: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_ERROR; break;
            case -2: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_DB_ACCESS_ERROR; break;
            case -3: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_UNKNOWN_ERROR; break;
            case -4: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_ACCESS_NOTMATCH_ERROR; break;
            case -5: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_LUNA_NOTMATCH_ERROR; break;
            case -6: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_GAMEDATA_KEY_ERROR; break;
            case -7: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR; break;
            case -8: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_HTTP_ERROR; break;
            case -9: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_URL_ERROR; break;
            case -10: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_API_ERROR; break;
            case -11: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_CRITICAL_ERROR; break;
            case -12: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_CASH_BLOCK_ERROR; break;
            case -13: val = lego.retryEntStageResult.RETRY_ENTER_STAGE_NOT_FREE_PASS_ERROR; break;
            default: source.ThrowEnumException(typeof(lego.retryEntStageResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// RetryInfinityFightResult is the largest set here, with fifteen codes, 0 through -14. After
    /// the common four, it adds cost, already-retried, round, open and ongoing checks, then the
    /// NORTATOR group, then CASH_BLOCK last.
    /// </summary>
    private static void Write(lego.RetryInfinityFightResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_DB_ACCESS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            // COST_NOT_ENOUGH (-4) and COST_NOT_MATCHED (-5) are separate codes. The first is also
            // -7 in retryEntStageResult, so the same cost condition has a different number in each
            // enum.
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_MATCHED_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ROUND_NUMBER_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_OPEN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_HTTP_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_URL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_API_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
            // CASH_BLOCK_ERROR is -14 here, -12 in retryEntStageResult and -8 in
            // ReviewRewardResult.
            case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_CASH_BLOCK_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-14, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Decodes 0 through -14, mirroring the Write above line for line. The order of cases does not
    /// affect the result, but each number must appear exactly once for the round trip to hold.
    /// </summary>
    private static lego.RetryInfinityFightResult Read(lego.RetryInfinityFightResult value, ProtoBuf.ProtoReader source) {
        lego.RetryInfinityFightResult val = default(lego.RetryInfinityFightResult);
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK; break;
            case -1: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_ERROR; break;
            case -2: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_DB_ACCESS_ERROR; break;
            case -3: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_UNKNOWN_ERROR; break;
            case -4: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR; break;
            case -5: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_MATCHED_ERROR; break;
            case -6: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR; break;
            case -7: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ROUND_NUMBER_ERROR; break;
            // -8 decodes to NOT_OPEN and -9 to NOT_ONGOING, the reverse of their order in
            // ResultInfinityFightResult.
            case -8: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_OPEN_ERROR; break;
            case -9: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR; break;
            case -10: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_HTTP_ERROR; break;
            case -11: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_URL_ERROR; break;
            case -12: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_API_ERROR; break;
            case -13: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR; break;
            case -14: val = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_CASH_BLOCK_ERROR; break;
            default: source.ThrowEnumException(typeof(lego.RetryInfinityFightResult), num); break;
        }
        return val;
    }
    /// <summary>
    /// ReviewRewardResult uses nine codes, 0 through -8. Unlike the other enums here, its -1 is
    /// RESULT_FAIL rather than a packet error, and it has no stage or fight checks. The NORTATOR
    /// group follows straight after the unknown error at -3.
    /// </summary>
    private static void Write(lego.ReviewRewardResult value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_RESULT_FAIL: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_DB_ACCESS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_HTTP_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_URL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_API_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
            case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_CRITICAL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
            // CASH_BLOCK_ERROR closes this enum at -8, so -8 is the most negative number this
            // Write can emit.
            case lego.ReviewRewardResult.REVIEW_REWARD_CASH_BLOCK_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Inverse of the Write above; 0 through -8 decode, and any other number, such as -9, reaches
    /// ThrowEnumException.
    /// </summary>
    private static lego.ReviewRewardResult Read(lego.ReviewRewardResult value, ProtoBuf.ProtoReader source) {
        lego.ReviewRewardResult val = default(lego.ReviewRewardResult);
        int num = source.ReadInt32();
        switch (num) {
            case 0: val = lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK; break;
            // -1 decodes to RESULT_FAIL here, whereas in every other enum in this class -1 is a
            // packet error.
            case -1: val = lego.ReviewRewardResult.REVIEW_REWARD_RESULT_FAIL; break;
            case -2: val = lego.ReviewRewardResult.REVIEW_REWARD_DB_ACCESS_ERROR; break;
            case -3: val = lego.ReviewRewardResult.REVIEW_REWARD_UNKNOWN_ERROR; break;
            case -4: val = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_HTTP_ERROR; break;
            case -5: val = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_URL_ERROR; break;
            case -6: val = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_API_ERROR; break;
            case -7: val = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_CRITICAL_ERROR; break;
            // Example: a stored -8 returns CASH_BLOCK_ERROR, the same member the Write above
            // encodes as -8, so writing and then reading any listed member returns that member
            // unchanged.
            case -8: val = lego.ReviewRewardResult.REVIEW_REWARD_CASH_BLOCK_ERROR; break;
            default: source.ThrowEnumException(typeof(lego.ReviewRewardResult), num); break;
        }
        return val;
    }
}
