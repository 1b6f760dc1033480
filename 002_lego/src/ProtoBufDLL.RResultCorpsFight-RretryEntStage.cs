/*
 * Converts four lego result messages to and from protobuf wire format by hand, as members of the
 * ProtoBufDLL type model. Each Write emits fields in ascending field number and omits any field
 * equal to its skip value. It maps enum members to fixed signed integers and wraps nested messages
 * in StartSubItem/EndSubItem framing, handing their bodies to the matching ProtoBufDLL.Write
 * overload. Each Read loops over field headers until the reader has none left, dispatches on the
 * field number, and creates the target object on demand. It merges nested messages into any
 * instance already present through the matching Read overload, while unknown fields pass through
 * AppendExtensionData on both sides.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using lego;
using ProtoBuf.Meta;
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes an RResultCorpsFight as fields 1 to 5, then any kept unknown fields. _value
        /// must be non-null, since the first step calls GetType on it. Nested CorpsFightInfo, Quest
        /// and CorpsHistory bodies are written by their own Write overloads on this class.
        /// </summary>
        private static void Write(global::lego.RResultCorpsFight _value, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact RResultCorpsFight type is accepted, because this writer knows only
            // that type's fields. A derived instance would lose its extra data, so
            // ThrowUnexpectedSubtype stops serialization instead.
            if (_value.GetType() != typeof(global::lego.RResultCorpsFight)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RResultCorpsFight),_value.GetType());
            {
                global::lego.CorpsFightResult __val = _value.res;
                // Field 1 is skipped when res is CORPS_FIGHT_MATCHING_FAILED, not when it is
                // PACKET_RESULT_OK. A message whose res is MATCHING_FAILED therefore carries no
                // field 1, and Read leaves res at the value a new RResultCorpsFight starts with.
                // The header for field 1 with wire type Variant is the byte 0x08.
                if (__val != global::lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED) { ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (__val)
                        {
                    // The wire numbers are fixed per member and do not depend on the enum's
                    // declaration order. MATCHING_FAILED is 1, OK is 0, and the errors run from -1
                    // down to -17. Read must use the same table in reverse.
                    case global::lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    // Negative values are written as Int32 varints, which sign-extend to 64 bits.
                    // For example, -1 takes ten bytes on the wire rather than one.
                    case global::lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_DB_ACCESS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_HTTP_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_URL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_API_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_CRITICAL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_CASH_BLOCK_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_COST_LIMIT_OVER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-14, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-15, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-16, dest); break;
                    case global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-17, dest); break;
                    // Any res value outside the listed members, such as an integer cast to
                    // CorpsFightResult, makes the writer throw instead of sending an undefined
                    // number.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__val); break;
                        } }
            }

            // A null corps_fight_info writes nothing for field 2. Otherwise the header (0x12, wire
            // type String) is followed by a length-prefixed sub-message that StartSubItem opens
            // and EndSubItem closes around the nested Write.
            if (_value.corps_fight_info != null) { ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken __token = ProtoWriter.StartSubItem(_value.corps_fight_info, dest); ProtoBufDLL.Write((global::lego.CorpsFightInfo)_value.corps_fight_info, dest); ProtoWriter.EndSubItem(__token, dest); }

            if (_value.quest != null)
            {
                // Each quest element gets its own field 3 header and length-prefixed body, so the
                // list is not packed. An empty list writes nothing, the same as a null list.
                foreach (var i279 in _value.quest)
                {
                    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken __token = ProtoWriter.StartSubItem(i279, dest); ProtoBufDLL.Write((global::lego.Quest)i279, dest); ProtoWriter.EndSubItem(__token, dest);
                }
            }

            // history goes out as field 4 with the same sub-message framing as field 2, and it is
            // skipped when null.
            if (_value.history != null) { ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken __token = ProtoWriter.StartSubItem(_value.history, dest); ProtoBufDLL.Write((global::lego.CorpsHistory)_value.history, dest); ProtoWriter.EndSubItem(__token, dest); }
            {
                int __val = _value.medal_change;
                // A medal_change of 0 is omitted, so a reader cannot tell an explicit zero from an
                // absent field. Negative changes cost ten bytes each, for the sign-extension
                // reason given for res.
                if (__val != 0) { ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            // Unknown fields kept from an earlier Read are written back after all known fields, so
            // they round-trip through this object unchanged.
            ProtoWriter.AppendExtensionData(_value, dest);
        }
        /// <summary>
        /// Deserializes an RResultCorpsFight, merging into _value when one is passed in and
        /// creating a new one otherwise. It never returns null. Fields may arrive in any order, and
        /// a repeated scalar field overwrites the earlier value.
        /// </summary>
        private static global::lego.RResultCorpsFight Read(global::lego.RResultCorpsFight _value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each case consumes exactly its own field's payload, so the next call lands
            // on the next header.
            while((num = source.ReadFieldHeader()) > 0)
            {
            switch (num)
                {
                    case 1:
                        // The object is created on the first field seen and registered with the
                        // reader through NoteObject. Every case repeats this check because any
                        // field may come first.
                        if(_value == null) { _value =  new global::lego.RResultCorpsFight(); ProtoReader.NoteObject(_value, source); }
                        int __enum = source.ReadInt32();
                        // Reverses the table in Write. For example, a wire value of -7 becomes
                        // CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR, and 1 becomes
                        // CORPS_FIGHT_MATCHING_FAILED.
                        switch (__enum)
                        {
                            case 1: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_MATCHING_FAILED; break;
                            case 0: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_RESULT_OK; break;
                            case -1: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_UNKNOWN_ERROR; break;
                            case -2: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_PACKET_ERROR; break;
                            case -3: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_DB_ACCESS_ERROR; break;
                            case -4: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_PARTY_NOT_MATCH_ERROR; break;
                            case -5: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_MATCH_ERROR; break;
                            case -6: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_COST_NOT_ENOUGH_ERROR; break;
                            case -7: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_COUNT_LIMIT_OVER_ERROR; break;
                            case -8: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_HTTP_ERROR; break;
                            case -9: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_URL_ERROR; break;
                            case -10: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_API_ERROR; break;
                            case -11: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_NORTATOR_CRITICAL_ERROR; break;
                            case -12: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_CASH_BLOCK_ERROR; break;
                            case -13: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_NOT_ONGOING_ERROR; break;
                            case -14: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_COST_LIMIT_OVER_ERROR; break;
                            case -15: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_IS_CLOSED_ERROR; break;
                            case -16: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_EXPIRED_ERROR; break;
                            case -17: _value.res = global::lego.CorpsFightResult.CORPS_FIGHT_ENTER_NOT_FREE_PASS_ERROR; break;
                            // A number with no matching member, such as -18, throws instead of
                            // storing an undefined enum value.
                            default: source.ThrowEnumException(typeof(global::lego.CorpsFightResult), __enum); break;
                        }
                        // continue returns to the header loop. The read for this field is
                        // complete.
                        continue;


                    case 2:
                        if(_value == null) { _value =  new global::lego.RResultCorpsFight(); ProtoReader.NoteObject(_value, source); }
                        // The current corps_fight_info is passed to the nested Read so that a
                        // second field 2 merges into it. The reference is replaced only when Read
                        // returns non-null.
                        global::lego.CorpsFightInfo __sub281 = _value.corps_fight_info;
                        ProtoBuf.SubItemToken __token282 = ProtoReader.StartSubItem(source);
                        global::lego.CorpsFightInfo __newRef281 = ProtoBufDLL.Read(__sub281, source);
                        ProtoReader.EndSubItem(__token282, source);
                        if ((__newRef281 != null)) _value.corps_fight_info = __newRef281;
                        continue;


                    case 3:
                        if(_value == null) { _value =  new global::lego.RResultCorpsFight(); ProtoReader.NoteObject(_value, source); }
                    List<lego.Quest> __lst283 = _value.quest;
                     if(__lst283 == null) {  __lst283 = new List<lego.Quest>(); }
                        // The field number is saved so that the do/while can keep taking entries
                        // while the next header carries the same number.
                        int num2 = source.FieldNumber;
                        // Reads one Quest per field 3 entry into __lst283, always starting each
                        // entry from null so that entries are never merged together.
                        // TryReadFieldHeader consumes the next header only if it matches num2. For
                        // example, three consecutive field 3 entries run this body three times,
                        // and a field 4 that follows is left for the outer loop.
                        do{
                            lego.Quest i284 = null;
                            ProtoBuf.SubItemToken __token284 = ProtoReader.StartSubItem(source);
                            i284 = ProtoBufDLL.Read((global::lego.Quest)null, source);
                            ProtoReader.EndSubItem(__token284, source);
                            __lst283.Add(i284);
                        } while(source.TryReadFieldHeader(num2));
                        continue;


                    case 4:
                        if(_value == null) { _value =  new global::lego.RResultCorpsFight(); ProtoReader.NoteObject(_value, source); }
                        global::lego.CorpsHistory __sub286 = _value.history;
                        ProtoBuf.SubItemToken __token287 = ProtoReader.StartSubItem(source);
                        global::lego.CorpsHistory __newRef286 = ProtoBufDLL.Read(__sub286, source);
                        ProtoReader.EndSubItem(__token287, source);
                        if ((__newRef286 != null)) _value.history = __newRef286;
                        continue;


                    case 5:
                            if(_value == null) { _value =  new global::lego.RResultCorpsFight(); ProtoReader.NoteObject(_value, source); }
                            // medal_change takes the raw Int32 as it is. Zero reaches here only if
                            // a sender wrote it explicitly, because Write omits zero.
                            _value.medal_change = source.ReadInt32();
                            continue;
                        // An unrecognised field number is not an error. Its payload is stored in
                        // the object's extension data, which Write later emits through
                        // AppendExtensionData.
                        default:
                            if(_value == null) { _value =  new global::lego.RResultCorpsFight(); ProtoReader.NoteObject(_value, source); }
                            source.AppendExtensionData(_value);
                        break;
                    }
            }
            // An empty message, with no headers at all, still yields a new registered instance, so
            // callers always get an object back.
            if (_value == null) { _value =  new global::lego.RResultCorpsFight(); ProtoReader.NoteObject(_value, source); }

            return _value;
        }

        /// <summary>
        /// Serializes an RresultForceFight as fields 1 to 3 and its extension data, following the
        /// same rules as the RResultCorpsFight writer. Only the exact type is accepted, and _value
        /// must be non-null.
        /// </summary>
        private static void Write(global::lego.RresultForceFight _value, global::ProtoBuf.ProtoWriter dest)
        {
            if (_value.GetType() != typeof(global::lego.RresultForceFight)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RresultForceFight),_value.GetType());
            {
                global::lego.ResultForceFightResult __val = _value.res;
                // Here field 1 is omitted when res is RESULT_FORCE_FIGHT_PACKET_RESULT_OK, which
                // maps to 0. The wire values run from 0 down to -5.
                if (__val != global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK) { ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (__val)
                        {
                    case global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                    case global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_DB_ACCESS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
                    case global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
                    case global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
                    case global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_OPEN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
                    // An undefined ResultForceFightResult value throws.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__val); break;
                        } }
            }

            // force_fight_my_info goes out as field 2, length-prefixed, with the body written by
            // the ForceFightInfo overload. It is skipped when null.
            if (_value.force_fight_my_info != null) { ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken __token = ProtoWriter.StartSubItem(_value.force_fight_my_info, dest); ProtoBufDLL.Write((global::lego.ForceFightInfo)_value.force_fight_my_info, dest); ProtoWriter.EndSubItem(__token, dest); }

            if (_value.quest != null)
            {
                // Each Quest is written separately under field 3, so the list is not packed.
                foreach (var i303 in _value.quest)
                {
                    ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken __token = ProtoWriter.StartSubItem(i303, dest); ProtoBufDLL.Write((global::lego.Quest)i303, dest); ProtoWriter.EndSubItem(__token, dest);
                }
            }

            // Extension data follows the known fields, as in the other writers.
            ProtoWriter.AppendExtensionData(_value, dest);
        }
        /// <summary>
        /// Deserializes an RresultForceFight with the same loop, lazy creation and merge rules as
        /// the corps-fight reader. It returns a new instance when the input has no fields.
        /// </summary>
        private static global::lego.RresultForceFight Read(global::lego.RresultForceFight _value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
            switch (num)
                {
                    case 1:
                        if(_value == null) { _value =  new global::lego.RresultForceFight(); ProtoReader.NoteObject(_value, source); }
                        // Maps 0 through -5 back to ResultForceFightResult members. Any other
                        // integer throws.
                        int __enum = source.ReadInt32();
                        switch (__enum)
                        {
                            case 0: _value.res = global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_RESULT_OK; break;
                            case -1: _value.res = global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_PACKET_ERROR; break;
                            case -2: _value.res = global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_DB_ACCESS_ERROR; break;
                            case -3: _value.res = global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_UNKNOWN_ERROR; break;
                            case -4: _value.res = global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_ONGOING_ERROR; break;
                            case -5: _value.res = global::lego.ResultForceFightResult.RESULT_FORCE_FIGHT_NOT_OPEN_ERROR; break;
                            default: source.ThrowEnumException(typeof(global::lego.ResultForceFightResult), __enum); break;
                        }
                        continue;


                    case 2:
                        if(_value == null) { _value =  new global::lego.RresultForceFight(); ProtoReader.NoteObject(_value, source); }
                        // The existing force_fight_my_info is merged into, and it is kept when the
                        // nested Read returns null.
                        global::lego.ForceFightInfo __sub305 = _value.force_fight_my_info;
                        ProtoBuf.SubItemToken __token306 = ProtoReader.StartSubItem(source);
                        global::lego.ForceFightInfo __newRef305 = ProtoBufDLL.Read(__sub305, source);
                        ProtoReader.EndSubItem(__token306, source);
                        if ((__newRef305 != null)) _value.force_fight_my_info = __newRef305;
                        continue;


                    case 3:
                        if(_value == null) { _value =  new global::lego.RresultForceFight(); ProtoReader.NoteObject(_value, source); }
                    List<lego.Quest> __lst307 = _value.quest;
                     if(__lst307 == null) {  __lst307 = new List<lego.Quest>(); }
                        // Consecutive field 3 entries are read in one pass, each Quest read from
                        // scratch and added to __lst307.
                        int num2 = source.FieldNumber;
                        do{
                            lego.Quest i308 = null;
                            ProtoBuf.SubItemToken __token308 = ProtoReader.StartSubItem(source);
                            i308 = ProtoBufDLL.Read((global::lego.Quest)null, source);
                            ProtoReader.EndSubItem(__token308, source);
                            __lst307.Add(i308);
                        } while(source.TryReadFieldHeader(num2));
                        continue;


                        // Unknown fields are saved as extension data rather than rejected.
                        default:
                            if(_value == null) { _value =  new global::lego.RresultForceFight(); ProtoReader.NoteObject(_value, source); }
                            source.AppendExtensionData(_value);
                        break;
                    }
            }
            // Guarantees a non-null result for an empty input.
            if (_value == null) { _value =  new global::lego.RresultForceFight(); ProtoReader.NoteObject(_value, source); }

            return _value;
        }

        /// <summary>
        /// Serializes an RresultInfinityFight as fields 1 to 11 in order, then its extension data.
        /// Eight fields are Int32 scalars omitted when 0, and the other three are the res enum,
        /// wallet and the quest list. _value must be non-null and of exactly this type.
        /// </summary>
        private static void Write(global::lego.RresultInfinityFight _value, global::ProtoBuf.ProtoWriter dest)
        {
            if (_value.GetType() != typeof(global::lego.RresultInfinityFight)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RresultInfinityFight),_value.GetType());
            {
                global::lego.ResultInfinityFightResult __val = _value.res;
                // res is omitted when it is RESULT_INFINITY_FIGHT_PACKET_RESULT_OK, which maps to
                // 0. The errors map from -1 to -7, and an unlisted value throws.
                if (__val != global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK) { ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (__val)
                        {
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_DB_ACCESS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_ROUND_NUMBER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_ONGOING_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
                    case global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_OPEN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__val); break;
                        } }
            }
            {
                // clear_round, best_score, score, progress_time and get_silver are each written
                // only when non-zero. For example, a clear_round of 3 produces the bytes 0x10
                // 0x03, a header for field 2 with wire type Variant followed by the value.
                int __val = _value.clear_round;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            {
                int __val = _value.best_score;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            {
                int __val = _value.score;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            {
                // progress_time is stored as a plain Int32 with no unit conversion in either
                // direction.
                int __val = _value.progress_time;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            {
                int __val = _value.get_silver;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }

            // wallet uses field 7 with sub-message framing and is skipped when null.
            if (_value.wallet != null) { ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken __token = ProtoWriter.StartSubItem(_value.wallet, dest); ProtoBufDLL.Write((global::lego.Wallet)_value.wallet, dest); ProtoWriter.EndSubItem(__token, dest); }

            if (_value.quest != null)
            {
                // The quest list sits at field 8, between the wallet and total_score. Each element
                // carries its own header.
                foreach (var i328 in _value.quest)
                {
                    ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken __token = ProtoWriter.StartSubItem(i328, dest); ProtoBufDLL.Write((global::lego.Quest)i328, dest); ProtoWriter.EndSubItem(__token, dest);
                }
            }
            {
                // total_score and before_total_score (fields 9 and 10) follow the same zero-skip
                // rule, so a before_total_score of 0 never appears on the wire.
                int __val = _value.total_score;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            {
                int __val = _value.before_total_score;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            {
                // best_time is field 11, whose Variant header is 11<<3 = 88 (0x58), still a single
                // byte because it is under 128.
                int __val = _value.best_time;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            // Any kept unknown fields come last.
            ProtoWriter.AppendExtensionData(_value, dest);
        }
        /// <summary>
        /// Deserializes an RresultInfinityFight field by field into a lazily created instance. A
        /// scalar field seen twice keeps the later value, and nested wallet data merges into the
        /// existing Wallet.
        /// </summary>
        private static global::lego.RresultInfinityFight Read(global::lego.RresultInfinityFight _value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
            switch (num)
                {
                    case 1:
                        if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                        // Maps 0 through -7 back to ResultInfinityFightResult members. Any other
                        // integer throws.
                        int __enum = source.ReadInt32();
                        switch (__enum)
                        {
                            case 0: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_RESULT_OK; break;
                            case -1: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_PACKET_ERROR; break;
                            case -2: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_DB_ACCESS_ERROR; break;
                            case -3: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_UNKNOWN_ERROR; break;
                            case -4: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_ROUND_NUMBER_ERROR; break;
                            case -5: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR; break;
                            case -6: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_ONGOING_ERROR; break;
                            case -7: _value.res = global::lego.ResultInfinityFightResult.RESULT_INFINITY_FIGHT_NOT_OPEN_ERROR; break;
                            default: source.ThrowEnumException(typeof(global::lego.ResultInfinityFightResult), __enum); break;
                        }
                        continue;


                    case 2:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            // Each scalar case stores the raw Int32 straight into its member.
                            // Members whose field is absent keep the value a new object starts
                            // with.
                            _value.clear_round = source.ReadInt32();
                            continue;


                    case 3:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            _value.best_score = source.ReadInt32();
                            continue;


                    case 4:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            _value.score = source.ReadInt32();
                            continue;


                    case 5:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            _value.progress_time = source.ReadInt32();
                            continue;


                    case 6:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            _value.get_silver = source.ReadInt32();
                            continue;


                    case 7:
                        if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                        // The existing wallet is passed to the nested Read so that its fields are
                        // merged rather than replaced wholesale.
                        global::lego.Wallet __sub333 = _value.wallet;
                        ProtoBuf.SubItemToken __token334 = ProtoReader.StartSubItem(source);
                        global::lego.Wallet __newRef333 = ProtoBufDLL.Read(__sub333, source);
                        ProtoReader.EndSubItem(__token334, source);
                        if ((__newRef333 != null)) _value.wallet = __newRef333;
                        continue;


                    case 8:
                        if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                    List<lego.Quest> __lst335 = _value.quest;
                     if(__lst335 == null) {  __lst335 = new List<lego.Quest>(); }
                        // Reads each field 8 entry as a new Quest into __lst335 until a header
                        // with a different field number appears.
                        int num2 = source.FieldNumber;
                        do{
                            lego.Quest i336 = null;
                            ProtoBuf.SubItemToken __token336 = ProtoReader.StartSubItem(source);
                            i336 = ProtoBufDLL.Read((global::lego.Quest)null, source);
                            ProtoReader.EndSubItem(__token336, source);
                            __lst335.Add(i336);
                        } while(source.TryReadFieldHeader(num2));
                        continue;


                    case 9:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            _value.total_score = source.ReadInt32();
                            continue;


                    case 10:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            _value.before_total_score = source.ReadInt32();
                            continue;


                    case 11:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            _value.best_time = source.ReadInt32();
                            continue;


                        // Unknown fields go to extension data, and the loop then continues.
                        default:
                            if(_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }
                            source.AppendExtensionData(_value);
                        break;
                    }
            }
            // Returns a fresh instance when the stream held no fields.
            if (_value == null) { _value =  new global::lego.RresultInfinityFight(); ProtoReader.NoteObject(_value, source); }

            return _value;
        }

        /// <summary>
        /// Serializes an RretryEntStage as field 1 (res), field 2 (luna) and its extension data.
        /// The exact type and a non-null _value are required, as in the other writers.
        /// </summary>
        private static void Write(global::lego.RretryEntStage _value, global::ProtoBuf.ProtoWriter dest)
        {
            if (_value.GetType() != typeof(global::lego.RretryEntStage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.RretryEntStage),_value.GetType());
            {
                global::lego.retryEntStageResult __val = _value.res;
                // res is omitted when it is RETRY_ENTER_STAGE_PACKET_RESULT_OK, which maps to 0.
                // The error members map from -1 to -13, each costing ten bytes on the wire.
                if (__val != global::lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK) { ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (__val)
                        {
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_RESULT_OK: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_DB_ACCESS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_ACCESS_NOTMATCH_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_LUNA_NOTMATCH_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_GAMEDATA_KEY_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_COST_NOT_ENOUGH_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_HTTP_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_URL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-9, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_API_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-10, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_NORTATOR_CRITICAL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-11, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_CASH_BLOCK_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-12, dest); break;
                    case global::lego.retryEntStageResult.RETRY_ENTER_STAGE_NOT_FREE_PASS_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(-13, dest); break;
                    // Any retryEntStageResult value outside the thirteen error members and OK
                    // throws.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)__val); break;
                        } }
            }
            {
                // luna is written as field 2 with header byte 0x10, and it is omitted when 0.
                int __val = _value.luna;
                if (__val != 0) { ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoWriter.WriteInt32(__val, dest); }
            }
            // Extension data is appended after luna, so unknown fields from an earlier read are
            // sent again.
            ProtoWriter.AppendExtensionData(_value, dest);
        }

    }
