/*
 * Serializes and deserializes game response messages with protobuf-net's low-level ProtoReader and
 * ProtoWriter, as static Read and Write overloads inside a TypeModel subclass. Each Write emits
 * set fields in ascending field-number order, wraps nested messages in sub-items and appends
 * stored unknown fields last. Each Read loops over field headers until the reader reports the end,
 * creates its target lazily, merges nested messages into existing instances and keeps unrecognized
 * fields as extension data. Overloads are chosen by the static type of the first argument, so
 * nested calls reach the Wallet, Quest and other serializers elsewhere in the partial class.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Fills a, or a new instance when a is null, from the reader's current message. Fields are 1
    /// for res, 2 for wallet, 3 for repeated quest entries and 4 for bless_id. Any other field
    /// number is kept as extension data.
    /// </summary>
    private static global::lego.RentInfinityFight Read(global::lego.RentInfinityFight a, ProtoReader b)
    {
        // Holds the decoded enum value. It is only overwritten by a recognized wire value, because
        // an unrecognized value throws before the assignment.
        global::lego.EnterInfinityFightResult c = default;
        int d;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; otherwise it returns the field number. Fields may arrive in any order, and a
        // scalar field seen twice keeps the last value read.
        while ((d = b.ReadFieldHeader()) > 0) {
            switch (d)
            {
                case 1: {
                    // Every case builds the object on demand, so a null a stays null until the
                    // first field arrives. NoteObject registers the new instance with the reader
                    // before any nested content is read.
                    if ((object)(a) == null) {
                        a = new global::lego.RentInfinityFight();
                        ProtoReader.NoteObject(a, b);
                    }
                    // The wire integer, reusing d as scratch, is compared with each member's
                    // numeric value, so a wire value of -1 becomes the member numbered -1. A
                    // number that matches no listed member goes to ThrowEnumException, which
                    // throws.
                    switch (d = b.ReadInt32())
                    {
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_RESULT_OK; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PACKET_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_DB_ACCESS_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_DB_ACCESS_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_UNKNOWN_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_UNKNOWN_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_ENOUGH_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_MATCH_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_COST_NOT_MATCH_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PARTY_STATUS_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PARTY_STATUS_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PARTY_NOT_MATCH_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_PARTY_NOT_MATCH_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_OPEN_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_OPEN_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_HTTP_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_HTTP_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_URL_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_URL_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_API_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_API_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NORTATOR_CRITICAL_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_CASH_BLOCK_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_CASH_BLOCK_ERROR; break;
                        case (int)global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_FREE_PASS_ERROR: c = global::lego.EnterInfinityFightResult.ENTER_INFINITY_FIGHT_NOT_FREE_PASS_ERROR; break;
                        default: b.ThrowEnumException(typeof(global::lego.EnterInfinityFightResult), d); break;
                    }
                    // Only reached with a recognized value, so res never receives an unlisted
                    // number from this path.
                    a.res = c;
                    break;
                }
                case 2: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentInfinityFight();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Passing the current wallet lets the nested Read merge incoming fields into
                    // it, which follows protobuf's rule that a repeated singular message field
                    // merges. When the current wallet is null, the nested Read builds a new
                    // instance.
                    var oldObj = a.wallet;
                    // StartSubItem limits the reader to the length-prefixed nested message, so the
                    // nested Read's loop stops at its end. EndSubItem with the same token must
                    // follow to restore the outer limit.
                    var token0 = ProtoReader.StartSubItem(b);
                    var newObj0 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token0, b);
                    object obj = newObj0;
                    // Only a non-null result replaces the field, so an existing wallet is never
                    // cleared here.
                    if ((object)(obj) != null) a.wallet = ((global::lego.Wallet)obj);
                    break;
                }
                case 3: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentInfinityFight();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Entries are added to the list already held in a.quest. When that is null, a
                    // new list is created in the local variable.
                    List<global::lego.Quest> obj = a.quest;
                    if (obj == null) obj = new List<global::lego.Quest>();
                    // d is set to the current field number so that the loop condition below
                    // continues only for another field-3 entry.
                    d = b.FieldNumber;
                    // Each pass reads one length-prefixed Quest; the null argument, cast to Quest,
                    // selects the Quest overload and makes it build a fresh instance.
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // number, so adjacent entries are read in one pass and a later, non-adjacent
                    // field 3 re-enters this case.
                    do { 
                        var token0 = ProtoReader.StartSubItem(b);
                        var newObj0 = Read(((global::lego.Quest)null), b);
                        ProtoReader.EndSubItem(token0, b);
                    obj.Add(newObj0); } while (b.TryReadFieldHeader(d));
                    break;
                }
                case 4: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentInfinityFight();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Read as a plain int32 varint and stored directly, with no range check.
                    d = b.ReadInt32();
                    a.bless_id = d;
                    break;
                }
                // Unrecognized field numbers are copied into the object's extension data by
                // AppendExtensionData. This consumes the field so the loop can go on. The Write
                // methods below re-emit such data through ProtoWriter.AppendExtensionData.
                default: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentInfinityFight();
                        ProtoReader.NoteObject(a, b);
                    }
                    {
                        b.AppendExtensionData(a);
                    }
                    break;
                }
            }
        }
        // An empty message with no fields still yields a registered instance, so this method never
        // returns null.
        if ((object)(a) == null) {
            a = new global::lego.RentInfinityFight();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes REntSoloRaid fields 1 through 6 in order, then any stored extension data. Enum or
    /// numeric fields equal to zero are omitted, and null references are skipped.
    /// </summary>
    private static void Write(global::lego.REntSoloRaid a, ProtoWriter b)
    {
        // Only the exact type is accepted; an instance of a derived type makes
        // ThrowUnexpectedSubtype throw before anything is written.
        if ((object)((object)a).GetType() != (object)typeof(global::lego.REntSoloRaid)) ThrowUnexpectedSubtype(typeof(global::lego.REntSoloRaid), ((object)a).GetType());
        global::lego.EntSoloRaidResult s0;
        // A res equal to the enum's default (numeric zero) is not written, so a reader leaves res
        // at its default. Any other value gets its header first, then the mapped integer.
        if(a.res != default) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            s0 = a.res;
            // Each member maps to a fixed wire integer, from 0 down to -9. Negative int32 values
            // encode as ten-byte varints. A value matching no member, such as a cast integer,
            // reaches ThrowEnumException. Read compares the wire integer with member values, so
            // round trips rely on the members holding the numbers written here.
            switch ((int)s0)
            {
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_RESULT_OK: ProtoWriter.WriteInt32(0, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_ERROR: ProtoWriter.WriteInt32(-1, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_DB_ACCESS_ERROR: ProtoWriter.WriteInt32(-2, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-3, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOTMATCH_ERROR: ProtoWriter.WriteInt32(-4, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOT_ENOUGH_ERROR: ProtoWriter.WriteInt32(-5, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_SUPPORT_CHARACTER_ERROR: ProtoWriter.WriteInt32(-6, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_RETRY_SUPPORTTIME_ERROR: ProtoWriter.WriteInt32(-7, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_GAMEDATA_KEY_ERROR: ProtoWriter.WriteInt32(-8, b); break;
                case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_UNKNOWN_VALUE_ERROR: ProtoWriter.WriteInt32(-9, b); break;
                default: ProtoWriter.ThrowEnumException(b, s0); break;
            }
        }
        global::lego.Wallet value2;
        // A null wallet writes nothing. Otherwise a length-delimited header is written, then the
        // nested message inside a sub-item whose token EndSubItem uses to complete the length
        // prefix.
        if ((object)(value2 = a.wallet) != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        var token3 = ProtoWriter.StartSubItem(value2, b);
                Write(value2, b);
        ProtoWriter.EndSubItem(token3, b);
        }
        List<global::lego.SupportParty> lst0;
        // Each SupportParty is written as its own field-3 entry rather than packed, in list order.
        // Both a null list and an empty list produce no bytes.
        if ((lst0 = a.support_partys) != null) {
            List<global::lego.SupportParty>.Enumerator enum4 = lst0.GetEnumerator();
            while (enum4.MoveNext())
            {
        var s1 = enum4.Current;
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
        var token1 = ProtoWriter.StartSubItem(s1, b);
                Write(s1, b);
        ProtoWriter.EndSubItem(token1, b);
            }
        }
        int value5;
        // A zero bless_id is omitted; the reader's default of 0 makes the round trip give the same
        // value.
        if(a.bless_id != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)(value5 = a.bless_id), b);
        }
        List<global::lego.Quest> lst1;
        // Quests use field 5 in this message, not field 3 as in RentInfinityFight, so the numbers
        // are per message type.
        if ((lst1 = a.quest) != null) {
            List<global::lego.Quest>.Enumerator enum6 = lst1.GetEnumerator();
            while (enum6.MoveNext())
            {
        var s2 = enum6.Current;
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
        var token2 = ProtoWriter.StartSubItem(s2, b);
                Write(s2, b);
        ProtoWriter.EndSubItem(token2, b);
            }
        }
        ulong value7;
        // server_time is an unsigned 64-bit varint, so large values up to ulong.MaxValue encode
        // without sign extension. A value of zero is omitted.
        if(a.server_time != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteUInt64((ulong)(value7 = a.server_time), b);
        }

        // Unknown fields captured by an earlier Read are appended after all known fields, so they
        // survive a read and write cycle.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads REntSoloRaid fields 1 through 6 into a, or into a new instance, with the same lazy
    /// creation, merging and extension handling as Write's counterpart above.
    /// </summary>
    private static global::lego.REntSoloRaid Read(global::lego.REntSoloRaid a, ProtoReader b)
    {
        // Stays at the enum default unless field 1 arrives with a recognized value.
        global::lego.EntSoloRaidResult c = default;
        int d;
        while ((d = b.ReadFieldHeader()) > 0) {
            switch (d)
            {
                case 1: {
                    if ((object)(a) == null) {
                        a = new global::lego.REntSoloRaid();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Unlisted wire integers throw through ThrowEnumException, so a message
                    // carrying a newer result code fails here instead of being stored.
                    switch (d = b.ReadInt32())
                    {
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_RESULT_OK: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_RESULT_OK; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_DB_ACCESS_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_DB_ACCESS_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_UNKNOWN_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_UNKNOWN_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOTMATCH_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOTMATCH_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOT_ENOUGH_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_COST_NOT_ENOUGH_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_SUPPORT_CHARACTER_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_SUPPORT_CHARACTER_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_RETRY_SUPPORTTIME_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_RETRY_SUPPORTTIME_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_GAMEDATA_KEY_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_GAMEDATA_KEY_ERROR; break;
                        case (int)global::lego.EntSoloRaidResult.ENTER_SOLORAID_UNKNOWN_VALUE_ERROR: c = global::lego.EntSoloRaidResult.ENTER_SOLORAID_UNKNOWN_VALUE_ERROR; break;
                        default: b.ThrowEnumException(typeof(global::lego.EntSoloRaidResult), d); break;
                    }
                    a.res = c;
                    break;
                }
                case 2: {
                    if ((object)(a) == null) {
                        a = new global::lego.REntSoloRaid();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Merges field 2 into any existing wallet, keeping values the incoming
                    // sub-message does not set.
                    var oldObj = a.wallet;
                    var token0 = ProtoReader.StartSubItem(b);
                    var newObj0 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token0, b);
                    object obj = newObj0;
                    if ((object)(obj) != null) a.wallet = ((global::lego.Wallet)obj);
                    break;
                }
                case 3: {
                    if ((object)(a) == null) {
                        a = new global::lego.REntSoloRaid();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Reads repeated SupportParty entries into the list held in a.support_partys.
                    // When that is null, a new list is created in the local variable.
                    List<global::lego.SupportParty> obj = a.support_partys;
                    if (obj == null) obj = new List<global::lego.SupportParty>();
                    // The loop condition consumes further headers only for field 3, so adjacent
                    // entries are read together.
                    d = b.FieldNumber;
                    do { 
                        var token0 = ProtoReader.StartSubItem(b);
                        var newObj0 = Read(((global::lego.SupportParty)null), b);
                        ProtoReader.EndSubItem(token0, b);
                    obj.Add(newObj0); } while (b.TryReadFieldHeader(d));
                    break;
                }
                case 4: {
                    if ((object)(a) == null) {
                        a = new global::lego.REntSoloRaid();
                        ProtoReader.NoteObject(a, b);
                    }
                    // bless_id is read as a signed int32 varint.
                    d = b.ReadInt32();
                    a.bless_id = d;
                    break;
                }
                case 5: {
                    if ((object)(a) == null) {
                        a = new global::lego.REntSoloRaid();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Quest entries for field 5 are read with the same adjacent-entry loop as the
                    // support parties above.
                    List<global::lego.Quest> obj = a.quest;
                    if (obj == null) obj = new List<global::lego.Quest>();
                    d = b.FieldNumber;
                    do { 
                        var token0 = ProtoReader.StartSubItem(b);
                        var newObj0 = Read(((global::lego.Quest)null), b);
                        ProtoReader.EndSubItem(token0, b);
                    obj.Add(newObj0); } while (b.TryReadFieldHeader(d));
                    break;
                }
                case 6: {
                    if ((object)(a) == null) {
                        a = new global::lego.REntSoloRaid();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Read as an unsigned 64-bit varint to match WriteUInt64 in Write.
                    ulong x0 = b.ReadUInt64();
                    a.server_time = x0;
                    break;
                }
                // Field numbers above 6, and any others not listed, are stored as extension data
                // rather than rejected.
                default: {
                    if ((object)(a) == null) {
                        a = new global::lego.REntSoloRaid();
                        ProtoReader.NoteObject(a, b);
                    }
                    {
                        b.AppendExtensionData(a);
                    }
                    break;
                }
            }
        }
        // Guarantees a non-null, registered result even when the message had no fields.
        if ((object)(a) == null) {
            a = new global::lego.REntSoloRaid();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes RentStage fields 1 to 8, then 11 to 15, followed by extension data. Numbers 9 and 10
    /// are never written by this method; on reading, such fields fall into extension data.
    /// </summary>
    private static void Write(global::lego.RentStage a, ProtoWriter b)
    {
        // Rejects derived types through ThrowUnexpectedSubtype before any bytes are written.
        if ((object)((object)a).GetType() != (object)typeof(global::lego.RentStage)) ThrowUnexpectedSubtype(typeof(global::lego.RentStage), ((object)a).GetType());
        global::lego.entStageResult s0;
        // A default res is omitted; other values are written as field 1, followed by the mapped
        // integer.
        if(a.res != default) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            s0 = a.res;
            // Members map to 0 down to -15 in declaration order here, for example the member in
            // the twelfth case is written as -11. Anything else throws through ThrowEnumException.
            switch ((int)s0)
            {
                case (int)global::lego.entStageResult.ENTER_STAGE_PACKET_RESULT_OK: ProtoWriter.WriteInt32(0, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_PACKET_ERROR: ProtoWriter.WriteInt32(-1, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_DB_ACCESS_ERROR: ProtoWriter.WriteInt32(-2, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-3, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_PARTY_STATUS_ERROR: ProtoWriter.WriteInt32(-4, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_PARTY_NOTMATCH_ERROR: ProtoWriter.WriteInt32(-5, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_COST_NOTMATCH_ERROR: ProtoWriter.WriteInt32(-6, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_ELEMENT_NOTMATCH_ERROR: ProtoWriter.WriteInt32(-7, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_ELEMENT_COUNT_NOTMATCH_ERROR: ProtoWriter.WriteInt32(-8, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_NOT_ALLOWED_ENTER_ERROR: ProtoWriter.WriteInt32(-9, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_SUPPORT_CHARACTER_ERROR: ProtoWriter.WriteInt32(-10, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_COST_NOT_ENOUGH_ERROR: ProtoWriter.WriteInt32(-11, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_GAMEDATA_KEY_ERROR: ProtoWriter.WriteInt32(-12, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_RETRY_SUPPORT_TIME_ERROR: ProtoWriter.WriteInt32(-13, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_SERVER_IS_BUSY_ERROR: ProtoWriter.WriteInt32(-14, b); break;
                case (int)global::lego.entStageResult.ENTER_STAGE_NOT_MATCH_WEEKDAY_ERROR: ProtoWriter.WriteInt32(-15, b); break;
                default: ProtoWriter.ThrowEnumException(b, s0); break;
            }
        }
        int value1;
        // A zero stage_uid is omitted. Negative identifiers would take ten bytes as int32 varints.
        if(a.stage_uid != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)(value1 = a.stage_uid), b);
        }
        global::lego.Wallet value2;
        // Wallet is field 3 here, written as a length-delimited sub-item only when non-null.
        if ((object)(value2 = a.wallet) != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
        var token3 = ProtoWriter.StartSubItem(value2, b);
                Write(value2, b);
        ProtoWriter.EndSubItem(token3, b);
        }
        global::lego.Element value3;
        // Element, support character and fever follow as fields 4, 5 and 6, each skipped when
        // null.
        if ((object)(value3 = a.element) != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
        var token4 = ProtoWriter.StartSubItem(value3, b);
                Write(value3, b);
        ProtoWriter.EndSubItem(token4, b);
        }
        global::lego.Character value4;
        if ((object)(value4 = a.supportcharacter) != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
        var token5 = ProtoWriter.StartSubItem(value4, b);
                Write(value4, b);
        ProtoWriter.EndSubItem(token5, b);
        }
        global::lego.Fever value5;
        if ((object)(value5 = a.fever) != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
        var token6 = ProtoWriter.StartSubItem(value5, b);
                Write(value5, b);
        ProtoWriter.EndSubItem(token6, b);
        }
        List<global::lego.Quest> lst0;
        // Quests are repeated field 7, one entry per item in list order.
        if ((lst0 = a.quest) != null) {
            List<global::lego.Quest>.Enumerator enum7 = lst0.GetEnumerator();
            while (enum7.MoveNext())
            {
        var s1 = enum7.Current;
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
        var token1 = ProtoWriter.StartSubItem(s1, b);
                Write(s1, b);
        ProtoWriter.EndSubItem(token1, b);
            }
        }
        int value6;
        // bless_id is field 8 in this message and is omitted when zero.
        if(a.bless_id != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)(value6 = a.bless_id), b);
        }
        int value7;
        // exp_potion_count uses field 11 and is omitted when zero.
        if(a.exp_potion_count != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)(value7 = a.exp_potion_count), b);
        }
        List<global::lego.Equipment> lst1;
        // Supporter equipment is repeated field 12; a null or empty list writes nothing.
        if ((lst1 = a.supporter_equipment) != null) {
            List<global::lego.Equipment>.Enumerator enum8 = lst1.GetEnumerator();
            while (enum8.MoveNext())
            {
        var s2 = enum8.Current;
            ProtoWriter.WriteFieldHeader(12, WireType.String, b);
        var token2 = ProtoWriter.StartSubItem(s2, b);
                Write(s2, b);
        ProtoWriter.EndSubItem(token2, b);
            }
        }
        global::lego.Scroll value8;
        // Scroll is field 13 and party is field 15, each nested only when non-null.
        if ((object)(value8 = a.scroll) != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, b);
        var token9 = ProtoWriter.StartSubItem(value8, b);
                Write(value8, b);
        ProtoWriter.EndSubItem(token9, b);
        }
        ulong value10;
        // server_time is field 14, written as an unsigned varint and omitted when zero.
        if(a.server_time != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteUInt64((ulong)(value10 = a.server_time), b);
        }
        global::lego.Party value11;
        if ((object)(value11 = a.party) != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, b);
        var token12 = ProtoWriter.StartSubItem(value11, b);
                Write(value11, b);
        ProtoWriter.EndSubItem(token12, b);
        }

        // Extension data goes last, after field 15.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads RentStage: fields 1 to 8 and 11 to 15 go to their members, nested messages merge into
    /// existing instances, and other numbers, including 9 and 10, become extension data.
    /// </summary>
    private static global::lego.RentStage Read(global::lego.RentStage a, ProtoReader b)
    {
        // Keeps the enum default until a recognized field-1 value is read.
        global::lego.entStageResult c = default;
        int d;
        while ((d = b.ReadFieldHeader()) > 0) {
            switch (d)
            {
                case 1: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Wire values are matched against entStageResult member numbers; unmatched
                    // numbers throw.
                    switch (d = b.ReadInt32())
                    {
                        case (int)global::lego.entStageResult.ENTER_STAGE_PACKET_RESULT_OK: c = global::lego.entStageResult.ENTER_STAGE_PACKET_RESULT_OK; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_PACKET_ERROR: c = global::lego.entStageResult.ENTER_STAGE_PACKET_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_DB_ACCESS_ERROR: c = global::lego.entStageResult.ENTER_STAGE_DB_ACCESS_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_UNKNOWN_ERROR: c = global::lego.entStageResult.ENTER_STAGE_UNKNOWN_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_PARTY_STATUS_ERROR: c = global::lego.entStageResult.ENTER_STAGE_PARTY_STATUS_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_PARTY_NOTMATCH_ERROR: c = global::lego.entStageResult.ENTER_STAGE_PARTY_NOTMATCH_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_COST_NOTMATCH_ERROR: c = global::lego.entStageResult.ENTER_STAGE_COST_NOTMATCH_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_ELEMENT_NOTMATCH_ERROR: c = global::lego.entStageResult.ENTER_STAGE_ELEMENT_NOTMATCH_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_ELEMENT_COUNT_NOTMATCH_ERROR: c = global::lego.entStageResult.ENTER_STAGE_ELEMENT_COUNT_NOTMATCH_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_NOT_ALLOWED_ENTER_ERROR: c = global::lego.entStageResult.ENTER_STAGE_NOT_ALLOWED_ENTER_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_SUPPORT_CHARACTER_ERROR: c = global::lego.entStageResult.ENTER_STAGE_SUPPORT_CHARACTER_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_COST_NOT_ENOUGH_ERROR: c = global::lego.entStageResult.ENTER_STAGE_COST_NOT_ENOUGH_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_GAMEDATA_KEY_ERROR: c = global::lego.entStageResult.ENTER_STAGE_GAMEDATA_KEY_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_RETRY_SUPPORT_TIME_ERROR: c = global::lego.entStageResult.ENTER_STAGE_RETRY_SUPPORT_TIME_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_SERVER_IS_BUSY_ERROR: c = global::lego.entStageResult.ENTER_STAGE_SERVER_IS_BUSY_ERROR; break;
                        case (int)global::lego.entStageResult.ENTER_STAGE_NOT_MATCH_WEEKDAY_ERROR: c = global::lego.entStageResult.ENTER_STAGE_NOT_MATCH_WEEKDAY_ERROR; break;
                        default: b.ThrowEnumException(typeof(global::lego.entStageResult), d); break;
                    }
                    a.res = c;
                    break;
                }
                case 2: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // stage_uid is read as a signed int32.
                    d = b.ReadInt32();
                    a.stage_uid = d;
                    break;
                }
                case 3: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // The existing wallet is passed in so field 3 merges rather than replaces;
                    // only a non-null result is assigned.
                    var oldObj = a.wallet;
                    var token3 = ProtoReader.StartSubItem(b);
                    var newObj3 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token3, b);
                    object obj = newObj3;
                    if ((object)(obj) != null) a.wallet = ((global::lego.Wallet)obj);
                    break;
                }
                case 4: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Element, support character, fever, scroll and party all use the same merge
                    // pattern, each with its own sub-item token.
                    var oldObj = a.element;
                    var token4 = ProtoReader.StartSubItem(b);
                    var newObj4 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token4, b);
                    object obj = newObj4;
                    if ((object)(obj) != null) a.element = ((global::lego.Element)obj);
                    break;
                }
                case 5: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    var oldObj = a.supportcharacter;
                    var token5 = ProtoReader.StartSubItem(b);
                    var newObj5 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token5, b);
                    object obj = newObj5;
                    if ((object)(obj) != null) a.supportcharacter = ((global::lego.Character)obj);
                    break;
                }
                case 6: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    var oldObj = a.fever;
                    var token6 = ProtoReader.StartSubItem(b);
                    var newObj6 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token6, b);
                    object obj = newObj6;
                    if ((object)(obj) != null) a.fever = ((global::lego.Fever)obj);
                    break;
                }
                case 7: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Field-7 quests are read with the adjacent-entry loop, keyed on the current
                    // field number.
                    List<global::lego.Quest> obj = a.quest;
                    if (obj == null) obj = new List<global::lego.Quest>();
                    d = b.FieldNumber;
                    do { 
                        var token0 = ProtoReader.StartSubItem(b);
                        var newObj0 = Read(((global::lego.Quest)null), b);
                        ProtoReader.EndSubItem(token0, b);
                    obj.Add(newObj0); } while (b.TryReadFieldHeader(d));
                    break;
                }
                case 8: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Fields 8 and 11 are both int32 varints stored without checks.
                    d = b.ReadInt32();
                    a.bless_id = d;
                    break;
                }
                case 11: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    d = b.ReadInt32();
                    a.exp_potion_count = d;
                    break;
                }
                case 12: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Field-12 equipment entries are read one sub-item at a time, each into a
                    // fresh instance created by the Equipment overload.
                    List<global::lego.Equipment> obj = a.supporter_equipment;
                    if (obj == null) obj = new List<global::lego.Equipment>();
                    d = b.FieldNumber;
                    do { 
                        var token0 = ProtoReader.StartSubItem(b);
                        var newObj0 = Read(((global::lego.Equipment)null), b);
                        ProtoReader.EndSubItem(token0, b);
                    obj.Add(newObj0); } while (b.TryReadFieldHeader(d));
                    break;
                }
                case 13: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    var oldObj = a.scroll;
                    var token12 = ProtoReader.StartSubItem(b);
                    var newObj12 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token12, b);
                    object obj = newObj12;
                    if ((object)(obj) != null) a.scroll = ((global::lego.Scroll)obj);
                    break;
                }
                case 14: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    // Field 14 is read as an unsigned 64-bit value to match Write.
                    ulong x0 = b.ReadUInt64();
                    a.server_time = x0;
                    break;
                }
                case 15: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    var oldObj = a.party;
                    var token15 = ProtoReader.StartSubItem(b);
                    var newObj15 = Read(oldObj, b);
                    ProtoReader.EndSubItem(token15, b);
                    object obj = newObj15;
                    if ((object)(obj) != null) a.party = ((global::lego.Party)obj);
                    break;
                }
                // Any unlisted number, such as 9 or 10, is kept as extension data so that Write
                // can emit it again.
                default: {
                    if ((object)(a) == null) {
                        a = new global::lego.RentStage();
                        ProtoReader.NoteObject(a, b);
                    }
                    {
                        b.AppendExtensionData(a);
                    }
                    break;
                }
            }
        }
        // A RentStage message with no fields still produces a registered instance.
        if ((object)(a) == null) {
            a = new global::lego.RentStage();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes the enum as field 1 unconditionally, including the default member, with no sub-item
    /// or extension data. Members map to 0, -1 and -2; any other value throws.
    /// </summary>
    private static void Write(global::lego.ReportResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch ((int)a)
        {
            case (int)global::lego.ReportResult.REPORT_PACKET_RESULT_OK: ProtoWriter.WriteInt32(0, b); break;
            case (int)global::lego.ReportResult.REPORT_PACKET_ERROR: ProtoWriter.WriteInt32(-1, b); break;
            case (int)global::lego.ReportResult.REPORT_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-2, b); break;
            default: ProtoWriter.ThrowEnumException(b, a); break;
        }
    }

    /// <summary>
    /// Reads one int32 at the reader's current position without reading a field header, so the
    /// caller must already have consumed it. The result depends only on that wire value, and an
    /// unrecognized number throws through ThrowEnumException.
    /// </summary>
    private static global::lego.ReportResult Read(global::lego.ReportResult a, ProtoReader b)
    {
        global::lego.ReportResult c = default;
        int d = b.ReadInt32();
        switch (d) {
            case (int)global::lego.ReportResult.REPORT_PACKET_RESULT_OK: c = global::lego.ReportResult.REPORT_PACKET_RESULT_OK; break;
            case (int)global::lego.ReportResult.REPORT_PACKET_ERROR: c = global::lego.ReportResult.REPORT_PACKET_ERROR; break;
            case (int)global::lego.ReportResult.REPORT_UNKNOWN_ERROR: c = global::lego.ReportResult.REPORT_UNKNOWN_ERROR; break;
            default: b.ThrowEnumException(typeof(global::lego.ReportResult), d); break;
        }
        return c;
    }
}
