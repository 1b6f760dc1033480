/*
 * Converts several lego response messages to and from the protobuf wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter inside the partial ProtoBufDLL type model.
 * Each Write emits only fields that differ from their default: a result enum mapped by an explicit
 * switch to a fixed negative-or-zero integer, then nested messages and repeated lists as
 * length-prefixed sub-items, then any unknown fields kept from an earlier read. Each Read loops
 * over field headers until the message or sub-item ends and creates its object only when it first
 * needs one. Nested Wallet, Character, Scroll, Notice and Alarm values go through the Read and
 * Write overloads chosen by parameter type, so the field numbers and integer codes in each Read
 * must match those in the paired Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RretryEntStage message. If obj is passed in, fields are merged into it; if it is
    /// null, an instance is created on the first field seen, or at the end if there were no fields,
    /// so the caller never gets null back.
    /// </summary>
    private static lego.RretryEntStage Read(lego.RretryEntStage obj, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item's length
        // limit, which ends the loop; any positive value is a field number.
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    // The object is created lazily in each case, so the creation code is repeated
                    // per field and the new instance is registered with the reader as soon as it
                    // exists.
                    if (obj == null)
                    {
                        obj = new lego.RretryEntStage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The result travels as a plain varint int32, so the error codes arrive as
                    // negative numbers such as -12 rather than as zig-zag encoded values.
                    int resValue = reader.ReadInt32();
                    // Wire integers map to enum members by explicit cases rather than by casting,
                    // so the numeric values of the C# enum need not match the wire. For example,
                    // -7 becomes RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR.
                    switch (resValue)
                    {
                        case 0: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK; break;
                        case -1: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_ERROR; break;
                        case -2: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_DB_ACCESS_ERROR; break;
                        case -3: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_UNKNOWN_ERROR; break;
                        case -4: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_ACCESS_NOTMATCH_ERROR; break;
                        case -5: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_LUNA_NOTMATCH_ERROR; break;
                        case -6: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_GAMEDATA_KEY_ERROR; break;
                        case -7: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR; break;
                        case -8: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_HTTP_ERROR; break;
                        case -9: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_URL_ERROR; break;
                        case -10: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_API_ERROR; break;
                        case -11: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_CRITICAL_ERROR; break;
                        case -12: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_CASH_BLOCK_ERROR; break;
                        case -13: obj.res = lego.retryEntStageResult.RETRY_ENTER_STAGE_NOT_FREE_PASS_ERROR; break;
                        // An integer with no matching case, such as -14 or 1, makes the reader
                        // throw instead of storing an undefined enum value. The continue keeps the
                        // loop going only if the throw does not happen.
                        default: reader.ThrowEnumException(typeof(lego.retryEntStageResult), resValue); continue;
                    }
                    continue;
                // Field 2 is read as a varint int32 and stored in luna directly, with no range
                // check.
                case 2:
                    if (obj == null)
                    {
                        obj = new lego.RretryEntStage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.luna = reader.ReadInt32();
                    continue;
                // Fields with numbers other than 1 and 2 are not dropped. They are stored in the
                // object's extension data so that a later Write can emit them again through
                // AppendExtensionData.
                default:
                    if (obj == null)
                    {
                        obj = new lego.RretryEntStage();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message (zero fields) still yields a registered, default-constructed instance.
        if (obj == null) { obj = new lego.RretryEntStage(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Serializes an RretryInfinityFight as field 1 for the result and field 2 for the nested
    /// wallet, followed by any kept extension data.
    /// </summary>
    private static void Write(lego.RretryInfinityFight obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance throws here, because this
        // hand-written layout would silently lose any fields the subclass adds.
        if (obj.GetType() != typeof(lego.RretryInfinityFight)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RretryInfinityFight), obj.GetType());
        // When res equals the OK member, field 1 is left out entirely, and a reader that sees no
        // field 1 leaves res at whatever the constructor set. The OK case inside the switch below
        // is therefore reached only if the guard is changed.
        if (obj.res != lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each member is written as its fixed wire code. For example,
            // RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR is written as -4, although the same name
            // in the retry-enter-stage enum uses -7. As a varint int32, a negative code takes 10
            // bytes on the wire, while 0 takes 1.
            switch (obj.res)
            {
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK: ProtoWriter.WriteInt32(0, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_ERROR: ProtoWriter.WriteInt32(-1, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_DB_ACCESS_ERROR: ProtoWriter.WriteInt32(-2, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-3, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR: ProtoWriter.WriteInt32(-4, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_MATCHED_ERROR: ProtoWriter.WriteInt32(-5, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR: ProtoWriter.WriteInt32(-6, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ROUND_NUMBER_ERROR: ProtoWriter.WriteInt32(-7, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_OPEN_ERROR: ProtoWriter.WriteInt32(-8, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR: ProtoWriter.WriteInt32(-9, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_HTTP_ERROR: ProtoWriter.WriteInt32(-10, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_URL_ERROR: ProtoWriter.WriteInt32(-11, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_API_ERROR: ProtoWriter.WriteInt32(-12, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR: ProtoWriter.WriteInt32(-13, writer); break;
                case lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_CASH_BLOCK_ERROR: ProtoWriter.WriteInt32(-14, writer); break;
                // An enum value not listed above, for instance one produced by casting an
                // arbitrary int, makes the writer throw after the field header has already been
                // written.
                default: ProtoWriter.ThrowEnumException(writer, obj.res); break;
            }
        }
        // A null wallet is simply omitted. A non-null one is written as a length-delimited
        // sub-message under field 2.
        if (obj.wallet != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem opens the length-prefixed region, and EndSubItem with the same token
            // closes it and fills in the length. The calls must stay paired around the nested
            // Write.
            SubItemToken writeToken = ProtoWriter.StartSubItem(obj.wallet, writer);
            Write(obj.wallet, writer);
            ProtoWriter.EndSubItem(writeToken, writer);
        }
        // Unknown fields captured during an earlier Read are written after the known ones. The
        // cast requires the message type to implement IExtensible.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads an RretryInfinityFight, merging into obj when one is given. The result codes here run
    /// from 0 to -14 and must mirror the Write above.
    /// </summary>
    private static lego.RretryInfinityFight Read(lego.RretryInfinityFight obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new lego.RretryInfinityFight();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int resValue = reader.ReadInt32();
                    // For example, -9 maps to RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR. Any code
                    // outside 0 to -14 throws.
                    switch (resValue)
                    {
                        case 0: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_RESULT_OK; break;
                        case -1: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_PACKET_ERROR; break;
                        case -2: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_DB_ACCESS_ERROR; break;
                        case -3: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_UNKNOWN_ERROR; break;
                        case -4: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR; break;
                        case -5: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_COST_NOT_MATCHED_ERROR; break;
                        case -6: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ALREADY_RETRY_ERROR; break;
                        case -7: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_ROUND_NUMBER_ERROR; break;
                        case -8: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_OPEN_ERROR; break;
                        case -9: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NOT_ONGOING_ERROR; break;
                        case -10: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_HTTP_ERROR; break;
                        case -11: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_URL_ERROR; break;
                        case -12: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_API_ERROR; break;
                        case -13: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR; break;
                        case -14: obj.res = lego.RetryInfinityFightResult.RETRY_INFINITY_FIGHT_CASH_BLOCK_ERROR; break;
                        default: reader.ThrowEnumException(typeof(lego.RetryInfinityFightResult), resValue); break;
                    }
                    // The break leaves only the switch. Since nothing follows the switch in the
                    // loop body, control returns to ReadFieldHeader just as with continue.
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new lego.RretryInfinityFight();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The existing wallet, if any, is passed into the nested Read so that a wallet
                    // field appearing more than once is merged into one object rather than
                    // replaced.
                    lego.Wallet currentWallet = obj.wallet;
                    // StartSubItem reads the length prefix and limits the reader to it. The nested
                    // Read then stops at that boundary, and EndSubItem restores the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    lego.Wallet readWallet = Read(currentWallet, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces the current wallet, so an existing reference
                    // is kept if the nested Read returns nothing.
                    if (readWallet != null) obj.wallet = readWallet;
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new lego.RretryInfinityFight();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Unknown field numbers are kept as extension data for a later round trip.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields still returns a new, registered instance.
        if (obj == null) { obj = new lego.RretryInfinityFight(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Serializes an RReviewReward with the same layout as RretryInfinityFight: result in field 1,
    /// wallet in field 2, then extension data.
    /// </summary>
    private static void Write(lego.RReviewReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.RReviewReward)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RReviewReward), obj.GetType());
        // The OK result is not written. Absence of field 1 on the wire means OK only if the
        // constructor default is OK.
        if (obj.res != lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Codes are local to this enum. For example, REVIEW_REWARD_CASH_BLOCK_ERROR is written
            // as -8, whereas the infinity-fight cash block error uses -14.
            switch (obj.res)
            {
                case lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK: ProtoWriter.WriteInt32(0, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_RESULT_FAIL: ProtoWriter.WriteInt32(-1, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_DB_ACCESS_ERROR: ProtoWriter.WriteInt32(-2, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-3, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_HTTP_ERROR: ProtoWriter.WriteInt32(-4, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_URL_ERROR: ProtoWriter.WriteInt32(-5, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_API_ERROR: ProtoWriter.WriteInt32(-6, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_CRITICAL_ERROR: ProtoWriter.WriteInt32(-7, writer); break;
                case lego.ReviewRewardResult.REVIEW_REWARD_CASH_BLOCK_ERROR: ProtoWriter.WriteInt32(-8, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj.res); break;
            }
        }
        // The wallet is emitted as a nested length-delimited message only when set.
        if (obj.wallet != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken writeToken = ProtoWriter.StartSubItem(obj.wallet, writer);
            Write(obj.wallet, writer);
            ProtoWriter.EndSubItem(writeToken, writer);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads an RReviewReward, accepting result codes 0 to -8 in field 1 and a nested wallet in
    /// field 2.
    /// </summary>
    private static lego.RReviewReward Read(lego.RReviewReward obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new lego.RReviewReward();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int resValue = reader.ReadInt32();
                    // For example, -5 becomes REVIEW_REWARD_NORTATOR_URL_ERROR. Values below -8 or
                    // above 0 throw through ThrowEnumException.
                    switch (resValue)
                    {
                        case 0: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK; break;
                        case -1: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_RESULT_FAIL; break;
                        case -2: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_DB_ACCESS_ERROR; break;
                        case -3: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_UNKNOWN_ERROR; break;
                        case -4: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_HTTP_ERROR; break;
                        case -5: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_URL_ERROR; break;
                        case -6: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_API_ERROR; break;
                        case -7: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_NORTATOR_CRITICAL_ERROR; break;
                        case -8: obj.res = lego.ReviewRewardResult.REVIEW_REWARD_CASH_BLOCK_ERROR; break;
                        default: reader.ThrowEnumException(typeof(lego.ReviewRewardResult), resValue); break;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new lego.RReviewReward();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Merges into any wallet already present, then keeps the returned wallet only
                    // if it is non-null.
                    lego.Wallet currentWallet = obj.wallet;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    lego.Wallet readWallet = Read(currentWallet, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readWallet != null) obj.wallet = readWallet;
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new lego.RReviewReward();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // A missing or empty message still produces a registered instance.
        if (obj == null) { obj = new lego.RReviewReward(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Serializes an Rrollingnotice using field numbers 11 to 14 instead of 1 to 4. The Read below
    /// uses the same numbers, so both sides must be changed together.
    /// </summary>
    private static void Write(lego.Rrollingnotice obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.Rrollingnotice)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rrollingnotice), obj.GetType());
        if (obj.res != lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK)
        {
            // Field 11 carries the result, and it is left out when the result is OK.
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            switch (obj.res)
            {
                case lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK: ProtoWriter.WriteInt32(0, writer); break;
                case lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_ERROR: ProtoWriter.WriteInt32(-1, writer); break;
                case lego.rollingnoticeResult.ROLLINGNOTICE_DB_ACCESS_ERROR: ProtoWriter.WriteInt32(-2, writer); break;
                case lego.rollingnoticeResult.ROLLINGNOTICE_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-3, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj.res); break;
            }
        }
        // Each notice is written as its own field-12 header plus a length-prefixed sub-message,
        // which is the unpacked repeated form used for messages. A list of three notices produces
        // three field-12 entries in list order.
        if (obj.notice != null)
        {
            var list = obj.notice;
            if (list != null)
                foreach (var lbl in list)
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                    SubItemToken writeToken = ProtoWriter.StartSubItem(lbl, writer);
                    Write(lbl, writer);
                    ProtoWriter.EndSubItem(writeToken, writer);
                }
        }
        // The alarms follow the same repeated pattern under field 13, written after all the
        // notices.
        if (obj.alarm != null)
        {
            var list = obj.alarm;
            if (list != null)
                foreach (var lbl in list)
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                    SubItemToken writeToken = ProtoWriter.StartSubItem(lbl, writer);
                    Write(lbl, writer);
                    ProtoWriter.EndSubItem(writeToken, writer);
                }
        }
        // An interval of 0 is not written, so a reader cannot tell an explicit 0 from an absent
        // field 14.
        if (obj.rolling_interval_time != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(obj.rolling_interval_time, writer);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads an Rrollingnotice, matching the field numbers 11 to 14 used by Write.
    /// </summary>
    private static lego.Rrollingnotice Read(lego.Rrollingnotice obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 11:
                    if (obj == null)
                    {
                        obj = new lego.Rrollingnotice();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int resValue = reader.ReadInt32();
                    // Only codes 0, -1, -2 and -3 are valid. -4 or any positive value throws.
                    switch (resValue)
                    {
                        case 0: obj.res = lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK; break;
                        case -1: obj.res = lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_ERROR; break;
                        case -2: obj.res = lego.rollingnoticeResult.ROLLINGNOTICE_DB_ACCESS_ERROR; break;
                        case -3: obj.res = lego.rollingnoticeResult.ROLLINGNOTICE_UNKNOWN_ERROR; break;
                        default: reader.ThrowEnumException(typeof(lego.rollingnoticeResult), resValue); break;
                    }
                    break;
                case 12:
                    if (obj == null)
                    {
                        obj = new lego.Rrollingnotice();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Items are appended to obj.notice when it already exists. Otherwise they go
                    // into a list created here.
                    List<lego.Notice> notices = obj.notice;
                    if (notices == null) notices = new List<lego.Notice>();
                    int noticeField = reader.FieldNumber;
                    // The do-while reads the element for the header already consumed.
                    // TryReadFieldHeader then consumes the next header only if it is another field
                    // 12, so a run of consecutive notices is read in one pass. A field 12 that
                    // appears after other fields enters this case again.
                    do
                    {
                        List<lego.Notice> target = notices;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read into a fresh Notice, because the null argument
                        // makes the nested Read create one.
                        lego.Notice notice = Read((lego.Notice)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(notice);
                    } while (reader.TryReadFieldHeader(noticeField));
                    continue;
                case 13:
                    if (obj == null)
                    {
                        obj = new lego.Rrollingnotice();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Alarms use the same consecutive-run loop as notices, keyed on field 13.
                    List<lego.Alarm> alarms = obj.alarm;
                    if (alarms == null) alarms = new List<lego.Alarm>();
                    int alarmField = reader.FieldNumber;
                    do
                    {
                        List<lego.Alarm> target = alarms;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        lego.Alarm alarm = Read((lego.Alarm)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(alarm);
                    } while (reader.TryReadFieldHeader(alarmField));
                    continue;
                case 14:
                    if (obj == null)
                    {
                        obj = new lego.Rrollingnotice();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The interval is read as a varint int32 with no range check. A repeated field
                    // 14 overwrites the earlier value.
                    obj.rolling_interval_time = reader.ReadInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new lego.Rrollingnotice();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // If there were no fields, a default instance is created and registered before returning.
        if (obj == null) { obj = new lego.Rrollingnotice(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Serializes an Rscrollcombine as result (field 1), character (2), repeated scroll (3) and
    /// wallet (4), followed by extension data.
    /// </summary>
    private static void Write(lego.Rscrollcombine obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.Rscrollcombine)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rscrollcombine), obj.GetType());
        // The OK result is omitted. Every other listed member is written with its wire code from 0
        // to -11.
        if (obj.res != lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // For example, SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR is written as -9. The order of
            // codes here differs from the other result enums, where -1 is usually a packet error:
            // here -1 is the unknown error and -3 is the packet error.
            switch (obj.res)
            {
                case lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK: ProtoWriter.WriteInt32(0, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-1, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_DB_ACCESS_ERROR: ProtoWriter.WriteInt32(-2, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_PACKET_ERROR: ProtoWriter.WriteInt32(-3, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR: ProtoWriter.WriteInt32(-4, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_LEVEL_NOT_MAX_ERROR: ProtoWriter.WriteInt32(-5, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_REINFORCE_NOT_MAX_ERROR: ProtoWriter.WriteInt32(-6, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR: ProtoWriter.WriteInt32(-7, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_EQUIPMENT_ERROR: ProtoWriter.WriteInt32(-8, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR: ProtoWriter.WriteInt32(-9, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR: ProtoWriter.WriteInt32(-10, writer); break;
                case lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR: ProtoWriter.WriteInt32(-11, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj.res); break;
            }
        }
        // The character is written as one length-delimited sub-message under field 2, and only
        // when it is set.
        if (obj.character != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken writeToken = ProtoWriter.StartSubItem(obj.character, writer);
            Write(obj.character, writer);
            ProtoWriter.EndSubItem(writeToken, writer);
        }
        // Each scroll gets its own field-3 header and sub-message, in list order.
        if (obj.scroll != null)
        {
            var list = obj.scroll;
            if (list != null)
                foreach (var lbl in list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken writeToken = ProtoWriter.StartSubItem(lbl, writer);
                    Write(lbl, writer);
                    ProtoWriter.EndSubItem(writeToken, writer);
                }
        }
        // The wallet goes last among the known fields, under field 4.
        if (obj.wallet != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken writeToken = ProtoWriter.StartSubItem(obj.wallet, writer);
            Write(obj.wallet, writer);
            ProtoWriter.EndSubItem(writeToken, writer);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads an Rscrollcombine. Known fields 1 to 4 are decoded, and everything else is kept as
    /// extension data.
    /// </summary>
    private static lego.Rscrollcombine Read(lego.Rscrollcombine obj, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            switch (reader.FieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new lego.Rscrollcombine();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int resValue = reader.ReadInt32();
                    // For example, -10 becomes SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR. Values outside
                    // 0 to -11 throw.
                    switch (resValue)
                    {
                        case 0: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK; break;
                        case -1: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_UNKNOWN_ERROR; break;
                        case -2: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_DB_ACCESS_ERROR; break;
                        case -3: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_PACKET_ERROR; break;
                        case -4: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR; break;
                        case -5: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_LEVEL_NOT_MAX_ERROR; break;
                        case -6: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_REINFORCE_NOT_MAX_ERROR; break;
                        case -7: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR; break;
                        case -8: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_EQUIPMENT_ERROR; break;
                        case -9: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR; break;
                        case -10: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR; break;
                        case -11: obj.res = lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR; break;
                        default: reader.ThrowEnumException(typeof(lego.scrollcombineResult), resValue); break;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new lego.Rscrollcombine();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The existing character is handed to the nested Read for merging, and the
                    // result replaces it only if non-null.
                    lego.Character currentCharacter = obj.character;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    lego.Character readCharacter = Read(currentCharacter, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readCharacter != null) obj.character = readCharacter;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new lego.Rscrollcombine();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Scroll elements are appended to obj.scroll when it exists, or otherwise to a
                    // list created here.
                    List<lego.Scroll> scrolls = obj.scroll;
                    if (scrolls == null) scrolls = new List<lego.Scroll>();
                    int scrollField = reader.FieldNumber;
                    // Consecutive field-3 entries are read in one loop. Each entry is bounded by
                    // its own sub-item token and creates a new Scroll.
                    do
                    {
                        List<lego.Scroll> target = scrolls;
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        lego.Scroll scroll = Read((lego.Scroll)null, reader);
                        ProtoReader.EndSubItem(itemToken, reader);
                        target.Add(scroll);
                    } while (reader.TryReadFieldHeader(scrollField));
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new lego.Rscrollcombine();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The wallet is merged like the character. It uses its own token variable, so
                    // the token from field 2 is not reused.
                    lego.Wallet currentWallet = obj.wallet;
                    SubItemToken walletToken = ProtoReader.StartSubItem(reader);
                    lego.Wallet readWallet = Read(currentWallet, reader);
                    ProtoReader.EndSubItem(walletToken, reader);
                    if (readWallet != null) obj.wallet = readWallet;
                    continue;
                default:
                    if (obj == null)
                    {
                        obj = new lego.Rscrollcombine();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Unknown fields are appended to the object's extension data for a later
                    // Write.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields still returns a registered, default-constructed instance, never
        // null.
        if (obj == null) { obj = new lego.Rscrollcombine(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
