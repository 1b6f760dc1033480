/*
 * Converts several lego response messages and their result enums to and from the protobuf wire
 * format, as hand-written overloads on a protobuf-net TypeModel. For message types, the Write
 * overloads emit a varint result code only when it differs from the OK value. They then emit any
 * repeated sub-messages or strings and finally any retained extension data. The Read overloads
 * loop over field headers and create the target object on the first field they see. Unknown fields
 * are kept as extension data. The standalone enum overloads translate a single varint to and from
 * enum members through fixed tables, and any value outside a table throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Serializes a next-infinity-fight response, which holds only a result code in field 1 plus
    /// whatever unknown fields were retained when it was read.
    /// </summary>
    private static void Write(lego.RnextInfinityFight obj, ProtoWriter writer)
    {
        // Accepts only the exact type. A derived instance throws before anything is written, so no
        // partial output reaches the writer.
        if (obj.GetType() != typeof(lego.RnextInfinityFight))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RnextInfinityFight), obj.GetType());
        }
        lego.NextInfinityFightResult res = obj.res;
        // OK is the default and is left off the wire. A message whose result is OK and which has
        // no extension data serializes to zero bytes, and the reader then falls back to a fresh
        // instance.
        if (res != global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Wire codes are zero or negative. For example, the "so fast" error writes -4, and a
            // negative int32 varint is sign-extended to 64 bits, so it takes ten bytes after the
            // header.
            switch (res)
            {
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK:
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_ERROR:
                {
                    ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_DB_ACCESS_ERROR:
                {
                    ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_UNKNOWN_ERROR:
                {
                    ProtoWriter.WriteInt32(-3, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_SO_FAST_ERROR:
                {
                    ProtoWriter.WriteInt32(-4, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_ROUND_NUMBER_ERROR:
                {
                    ProtoWriter.WriteInt32(-5, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR:
                {
                    ProtoWriter.WriteInt32(-6, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_NOT_ONGOING_ERROR:
                {
                    ProtoWriter.WriteInt32(-7, writer);
                    break;
                }
                case global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_NOT_OPEN_ERROR:
                {
                    ProtoWriter.WriteInt32(-8, writer);
                    break;
                }
                // An enum value outside this table throws through the writer. The field header has
                // already been written at that point, so the output is incomplete.
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, res);
                    break;
                }
            }
        }
        // Re-emits fields that Read stored as extension data, so unknown fields survive a
        // read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Deserializes a next-infinity-fight response into obj, or into a new instance when obj is
    /// null, and returns the object that was filled.
    /// </summary>
    private static lego.RnextInfinityFight Read(lego.RnextInfinityFight obj, ProtoReader reader)
    {
        // Holds the decoded result. It only reaches obj when field 1 is present.
        lego.NextInfinityFightResult res = default(lego.NextInfinityFightResult);
        int field;
        // ReadFieldHeader yields zero at the end of the message or sub-item, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The object is created lazily on the first field and registered with the
                    // reader through NoteObject before any value is set on it.
                    if (obj == null)
                    {
                        lego.RnextInfinityFight created = new lego.RnextInfinityFight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Maps the raw wire integer back through the reverse of Write's table. For
                    // example, a raw -5 becomes the round-number error.
                    int raw = reader.ReadInt32();
                    switch (raw)
                    {
                        case 0:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_RESULT_OK;
                            break;
                        }
                        case -1:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_PACKET_ERROR;
                            break;
                        }
                        case -2:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_DB_ACCESS_ERROR;
                            break;
                        }
                        case -3:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_UNKNOWN_ERROR;
                            break;
                        }
                        case -4:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_SO_FAST_ERROR;
                            break;
                        }
                        case -5:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_ROUND_NUMBER_ERROR;
                            break;
                        }
                        case -6:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_MAX_SCORE_OVER_ERROR;
                            break;
                        }
                        case -7:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_NOT_ONGOING_ERROR;
                            break;
                        }
                        case -8:
                        {
                            res = global::lego.NextInfinityFightResult.NEXT_INFINITY_FIGHT_NOT_OPEN_ERROR;
                            break;
                        }
                        // A raw code with no matching member throws, and obj.res keeps its
                        // previous value.
                        default:
                        {
                            reader.ThrowEnumException(typeof(global::lego.NextInfinityFightResult), raw);
                            break;
                        }
                    }
                    // A repeated field 1 overwrites the earlier value, so the last occurrence
                    // wins.
                    obj.res = res;
                    continue;
                }
            }
            // Any field number without a case falls through to here. The object still has to exist
            // before the unknown field can be stored.
            if (obj == null)
            {
                lego.RnextInfinityFight created = new lego.RnextInfinityFight();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Stores the current unknown field on obj so that Write can re-emit it later.
            reader.AppendExtensionData(obj);
        }
        // An empty message, or a stream with no fields, still yields a non-null new instance
        // rather than null.
        if (obj == null)
        {
            lego.RnextInfinityFight created = new lego.RnextInfinityFight();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Serializes a nickname-search response, which holds a result code in field 1 and zero or more
    /// friend entries in field 2.
    /// </summary>
    private static void Write(lego.RnicknameSearch obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.RnicknameSearch))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RnicknameSearch), obj.GetType());
        }
        lego.nicknameSearchResult res = obj.res;
        // The OK result is omitted from the output, exactly as in the other response writers.
        if (res != global::lego.nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (res)
            {
                case global::lego.nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK:
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                // Unlike most tables in this class, this one uses positive codes 1 and 2 for the
                // "no nickname" and "user not found" outcomes. The DB, unknown and timeout errors
                // take -1 to -3.
                case global::lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_INPUT_NICKNAME:
                {
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case global::lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_FOUND_USER:
                {
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case global::lego.nicknameSearchResult.NICKNAME_SEARCH_DB_ACCESS_ERROR:
                {
                    ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case global::lego.nicknameSearchResult.NICKNAME_SEARCH_UNKNOWN_ERROR:
                {
                    ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case global::lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_ONLY_TIMEOUT_ERROR:
                {
                    ProtoWriter.WriteInt32(-3, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, res);
                    break;
                }
            }
        }
        // A null list writes nothing. An empty list also writes nothing, so a reader cannot tell
        // the two apart.
        IList<lego.Friend> users = obj.search_user;
        if (users != null)
        {
            // Each friend becomes its own field-2 record with a length-delimited body. Three
            // friends therefore produce three separate field-2 headers.
            foreach (lego.Friend friend in users)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so that the writer can fill
                // in the length prefix for the friend's bytes. The calls must stay paired and in
                // this order.
                SubItemToken token = ProtoWriter.StartSubItem(friend, writer);
                Write(friend, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Deserializes a nickname-search response, decoding the result code and collecting friend
    /// entries read from field 2.
    /// </summary>
    private static lego.RnicknameSearch Read(lego.RnicknameSearch obj, ProtoReader reader)
    {
        lego.nicknameSearchResult res = default(lego.nicknameSearchResult);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.RnicknameSearch created = new lego.RnicknameSearch();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The reverse table accepts 0, 1, 2, -1, -2 and -3, and every other raw value
                    // throws.
                    int raw = reader.ReadInt32();
                    switch (raw)
                    {
                        case 0:
                        {
                            res = global::lego.nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK;
                            break;
                        }
                        case 1:
                        {
                            res = global::lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_INPUT_NICKNAME;
                            break;
                        }
                        case 2:
                        {
                            res = global::lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_FOUND_USER;
                            break;
                        }
                        case -1:
                        {
                            res = global::lego.nicknameSearchResult.NICKNAME_SEARCH_DB_ACCESS_ERROR;
                            break;
                        }
                        case -2:
                        {
                            res = global::lego.nicknameSearchResult.NICKNAME_SEARCH_UNKNOWN_ERROR;
                            break;
                        }
                        case -3:
                        {
                            res = global::lego.nicknameSearchResult.NICKNAME_SEARCH_NOT_ONLY_TIMEOUT_ERROR;
                            break;
                        }
                        default:
                        {
                            reader.ThrowEnumException(typeof(global::lego.nicknameSearchResult), raw);
                            break;
                        }
                    }
                    obj.res = res;
                    continue;
                }
                // Field 2 is a repeated, length-delimited friend message.
                case 2:
                {
                    if (obj == null)
                    {
                        lego.RnicknameSearch created = new lego.RnicknameSearch();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    IList<lego.Friend> users = obj.search_user;
                    if (users == null)
                    {
                        users = new List<lego.Friend>();
                    }
                    // Remembers the current field number so the loop below can keep consuming
                    // consecutive records of the same field.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Enters the nested friend message. The reader limits the nested read to
                        // its length prefix until EndSubItem is called.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing a typed null selects the friend overload and asks it to build a
                        // fresh Friend instance.
                        global::lego.Friend friend = Read((lego.Friend)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        users.Add(friend);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null)
            {
                lego.RnicknameSearch created = new lego.RnicknameSearch();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            lego.RnicknameSearch created = new lego.RnicknameSearch();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Serializes an NPC token response, with a result code in field 1 and a token string in field
    /// 2.
    /// </summary>
    private static void Write(lego.RNPCToken obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.RNPCToken))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RNPCToken), obj.GetType());
        }
        lego.NPCTokenResult res = obj.res;
        // An OK result is not written, so only the two error results appear as field 1.
        if (res != global::lego.NPCTokenResult.NPCTOKEN_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (res)
            {
                case global::lego.NPCTokenResult.NPCTOKEN_RESULT_OK:
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case global::lego.NPCTokenResult.NPCTOKEN_UNKOWN_ERROR:
                {
                    ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case global::lego.NPCTokenResult.NPCTOKEN_NOT_MATCHED_PLATFORM:
                {
                    ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, res);
                    break;
                }
            }
        }
        // Both a null token and an empty token are omitted. After a round trip, an empty token
        // therefore leaves obj.token as it was on the fresh instance.
        string token = obj.token;
        if (token != null)
        {
            if (token != "")
            {
                // Strings go out length-delimited, using the same wire type as the nested
                // messages.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Deserializes an NPC token response into obj, or into a new instance, with the same lazy
    /// creation and extension handling as the other readers.
    /// </summary>
    private static lego.RNPCToken Read(lego.RNPCToken obj, ProtoReader reader)
    {
        lego.NPCTokenResult res = default(lego.NPCTokenResult);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.RNPCToken created = new lego.RNPCToken();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Only 0, -1 and -2 are recognised here, and anything else throws.
                    int raw = reader.ReadInt32();
                    switch (raw)
                    {
                        case 0:
                        {
                            res = global::lego.NPCTokenResult.NPCTOKEN_RESULT_OK;
                            break;
                        }
                        case -1:
                        {
                            res = global::lego.NPCTokenResult.NPCTOKEN_UNKOWN_ERROR;
                            break;
                        }
                        case -2:
                        {
                            res = global::lego.NPCTokenResult.NPCTOKEN_NOT_MATCHED_PLATFORM;
                            break;
                        }
                        default:
                        {
                            reader.ThrowEnumException(typeof(global::lego.NPCTokenResult), raw);
                            break;
                        }
                    }
                    obj.res = res;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        lego.RNPCToken created = new lego.RNPCToken();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A non-null string replaces obj.token. When field 2 is repeated, the last
                    // value wins.
                    string token = reader.ReadString();
                    if (token != null)
                    {
                        obj.token = token;
                    }
                    continue;
                }
            }
            if (obj == null)
            {
                lego.RNPCToken created = new lego.RNPCToken();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            lego.RNPCToken created = new lego.RNPCToken();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    
    /// <summary>
    /// Writes a rolling-notice result as field 1 followed by its varint code, using the table 0 to
    /// -3.
    /// </summary>
    private static void Write(lego.rollingnoticeResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK:
            {
                ProtoWriter.WriteInt32(0, writer);
                break;
            }
            case global::lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_ERROR:
            {
                ProtoWriter.WriteInt32(-1, writer);
                break;
            }
            case global::lego.rollingnoticeResult.ROLLINGNOTICE_DB_ACCESS_ERROR:
            {
                ProtoWriter.WriteInt32(-2, writer);
                break;
            }
            case global::lego.rollingnoticeResult.ROLLINGNOTICE_UNKNOWN_ERROR:
            {
                ProtoWriter.WriteInt32(-3, writer);
                break;
            }
            default:
            {
                // Members not in the table throw instead of writing a code.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
            }
        }
    }

    /// <summary>
    /// Decodes one varint into a rolling-notice result. The incoming value argument plays no part
    /// in the result.
    /// </summary>
    private static lego.rollingnoticeResult Read(lego.rollingnoticeResult value, ProtoReader reader)
    {
        lego.rollingnoticeResult result = default(lego.rollingnoticeResult);
        // Reads only the integer. The caller must already have consumed the field header.
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0:
            {
                result = global::lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_RESULT_OK;
                break;
            }
            case -1:
            {
                result = global::lego.rollingnoticeResult.ROLLINGNOTICE_PACKET_ERROR;
                break;
            }
            case -2:
            {
                result = global::lego.rollingnoticeResult.ROLLINGNOTICE_DB_ACCESS_ERROR;
                break;
            }
            case -3:
            {
                result = global::lego.rollingnoticeResult.ROLLINGNOTICE_UNKNOWN_ERROR;
                break;
            }
            default:
            {
                // A raw value outside 0 to -3 throws, so the default result is returned only for
                // the codes that are matched.
                reader.ThrowEnumException(typeof(global::lego.rollingnoticeResult), raw);
                break;
            }
        }
        return result;
    }
    
    /// <summary>
    /// Writes a room-ready result as field 1 with codes 0 through -8. For example, the "chief
    /// cannot ready" case writes -5.
    /// </summary>
    private static void Write(lego.RoomReadyResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::lego.RoomReadyResult.ROOM_READY_PACKET_RESULT_OK:
            {
                ProtoWriter.WriteInt32(0, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_PACKET_ERROR:
            {
                ProtoWriter.WriteInt32(-1, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_UNKNOWN_ERROR:
            {
                ProtoWriter.WriteInt32(-2, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_GAME_ALREADY_STARTED_ERROR:
            {
                ProtoWriter.WriteInt32(-3, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_CAN_NOT_FIND_ROOM_ERROR:
            {
                ProtoWriter.WriteInt32(-4, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_CHEIF_CANNOT_READY_ERROR:
            {
                ProtoWriter.WriteInt32(-5, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_ALREADY_READIED_ERROR:
            {
                ProtoWriter.WriteInt32(-6, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_ALREADY_CLEARD_ERROR:
            {
                ProtoWriter.WriteInt32(-7, writer);
                break;
            }
            case global::lego.RoomReadyResult.ROOM_READY_CAN_NOT_FIND_USER_ERROR:
            {
                ProtoWriter.WriteInt32(-8, writer);
                break;
            }
            default:
            {
                // Unmapped enum values throw after the header has been written.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
            }
        }
    }
    
    /// <summary>
    /// Decodes a room-ready code. The nine accepted values, 0 to -8, are the reverse of the table
    /// in Write.
    /// </summary>
    private static lego.RoomReadyResult Read(lego.RoomReadyResult value, ProtoReader reader)
    {
        lego.RoomReadyResult result = default(lego.RoomReadyResult);
        // The value is read as a signed 32-bit integer, which matches the WriteInt32 used on the
        // write side.
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_PACKET_RESULT_OK;
                break;
            }
            case -1:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_PACKET_ERROR;
                break;
            }
            case -2:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_UNKNOWN_ERROR;
                break;
            }
            case -3:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_GAME_ALREADY_STARTED_ERROR;
                break;
            }
            case -4:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_CAN_NOT_FIND_ROOM_ERROR;
                break;
            }
            case -5:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_CHEIF_CANNOT_READY_ERROR;
                break;
            }
            case -6:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_ALREADY_READIED_ERROR;
                break;
            }
            case -7:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_ALREADY_CLEARD_ERROR;
                break;
            }
            case -8:
            {
                result = global::lego.RoomReadyResult.ROOM_READY_CAN_NOT_FIND_USER_ERROR;
                break;
            }
            default:
            {
                // Any raw code below -8 or above 0 throws.
                reader.ThrowEnumException(typeof(global::lego.RoomReadyResult), raw);
                break;
            }
        }
        return result;
    }
    
    /// <summary>
    /// Writes a room-start result as field 1 with ten codes, 0 through -9. The table is separate
    /// from the room-ready table, so the same number can mean different outcomes in the two enums.
    /// </summary>
    private static void Write(lego.RoomStartResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case global::lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK:
            {
                ProtoWriter.WriteInt32(0, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_UNKNOWN_ERROR:
            {
                ProtoWriter.WriteInt32(-1, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_ALL_USER_NOT_READY_ERROR:
            {
                ProtoWriter.WriteInt32(-2, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_PACKET_COST_NOT_MATCH_ERROR:
            {
                ProtoWriter.WriteInt32(-3, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_PACKET_COST_NOT_ENOUGH_ERROR:
            {
                ProtoWriter.WriteInt32(-4, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_CAN_NOT_FIND_USER_ERROR:
            {
                ProtoWriter.WriteInt32(-5, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_CAN_NOT_FIND_ROOM_ERROR:
            {
                ProtoWriter.WriteInt32(-6, writer);
                break;
            }
            // Here -7 means "not chief", whereas in the room-ready table -7 means "already
            // cleared". The enum type decides how a code is read.
            case global::lego.RoomStartResult.ROOM_START_NOT_CHEIF_ERROR:
            {
                ProtoWriter.WriteInt32(-7, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_ALREADY_READIED_ERROR:
            {
                ProtoWriter.WriteInt32(-8, writer);
                break;
            }
            case global::lego.RoomStartResult.ROOM_START_NOT_ALL_USER_READIED_ERROR:
            {
                ProtoWriter.WriteInt32(-9, writer);
                break;
            }
            default:
            {
                ProtoWriter.ThrowEnumException(writer, value);
                break;
            }
        }
    }
    
    /// <summary>
    /// Decodes a room-start code into its enum member, using the reverse of the table in Write.
    /// </summary>
    private static lego.RoomStartResult Read(lego.RoomStartResult value, ProtoReader reader)
    {
        lego.RoomStartResult result = default(lego.RoomStartResult);
        int raw = reader.ReadInt32();
        switch (raw)
        {
            case 0:
            {
                result = global::lego.RoomStartResult.ROOM_START_PACKET_RESULT_OK;
                break;
            }
            case -1:
            {
                result = global::lego.RoomStartResult.ROOM_START_UNKNOWN_ERROR;
                break;
            }
            case -2:
            {
                result = global::lego.RoomStartResult.ROOM_START_ALL_USER_NOT_READY_ERROR;
                break;
            }
            case -3:
            {
                result = global::lego.RoomStartResult.ROOM_START_PACKET_COST_NOT_MATCH_ERROR;
                break;
            }
            case -4:
            {
                result = global::lego.RoomStartResult.ROOM_START_PACKET_COST_NOT_ENOUGH_ERROR;
                break;
            }
            case -5:
            {
                result = global::lego.RoomStartResult.ROOM_START_CAN_NOT_FIND_USER_ERROR;
                break;
            }
            case -6:
            {
                result = global::lego.RoomStartResult.ROOM_START_CAN_NOT_FIND_ROOM_ERROR;
                break;
            }
            case -7:
            {
                result = global::lego.RoomStartResult.ROOM_START_NOT_CHEIF_ERROR;
                break;
            }
            case -8:
            {
                result = global::lego.RoomStartResult.ROOM_START_ALREADY_READIED_ERROR;
                break;
            }
            case -9:
            {
                result = global::lego.RoomStartResult.ROOM_START_NOT_ALL_USER_READIED_ERROR;
                break;
            }
            default:
            {
                // Codes outside 0 to -9 throw.
                reader.ThrowEnumException(typeof(global::lego.RoomStartResult), raw);
                break;
            }
        }
        return result;
    }
    
    /// <summary>
    /// Writes a room state as field 1. Only two members are mapped, and they use 1 and 2 rather
    /// than starting at 0.
    /// </summary>
    private static void Write(lego.RoomState value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            // Closed writes 1 and open writes 2. No member maps to 0 on the wire.
            case global::lego.RoomState.ROOM_CLOSE:
            {
                ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case global::lego.RoomState.ROOM_OPEN:
            {
                ProtoWriter.WriteInt32(2, writer);
                break;
            }
            default:
            {
                ProtoWriter.ThrowEnumException(writer, value);
                break;
            }
        }
    }

    /// <summary>
    /// Decodes a room state. Only raw 1 and raw 2 are accepted.
    /// </summary>
    private static lego.RoomState Read(lego.RoomState value, ProtoReader reader)
    {
        lego.RoomState result = default(lego.RoomState);
        int raw = reader.ReadInt32();
        switch (raw)
        {
            // A raw 0 is not matched here, so it reaches the default branch and throws.
            case 1:
            {
                result = global::lego.RoomState.ROOM_CLOSE;
                break;
            }
            case 2:
            {
                result = global::lego.RoomState.ROOM_OPEN;
                break;
            }
            default:
            {
                reader.ThrowEnumException(typeof(global::lego.RoomState), raw);
                break;
            }
        }
        return result;
    }
    
    /// <summary>
    /// Serializes a package-reward response, with a result code in field 1 and reward entries in
    /// field 10.
    /// </summary>
    private static void Write(lego.Rpackagereward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.Rpackagereward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rpackagereward), obj.GetType());
        }
        lego.PackageRewardResult res = obj.res;
        // The OK result is not written, so a successful response carries only its reward entries
        // and any extension data.
        if (res != global::lego.PackageRewardResult.PACKAGE_REWARD_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (res)
            {
                case global::lego.PackageRewardResult.PACKAGE_REWARD_RESULT_OK:
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                // The codes are 0, -1, -2, -4 and -5. No member writes -3.
                case global::lego.PackageRewardResult.PACKAGE_REWARD_ALREADY_TAKEN_ERROR:
                {
                    ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case global::lego.PackageRewardResult.PACKAGE_REWARD_PACKET_ERROR:
                {
                    ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case global::lego.PackageRewardResult.PACKAGE_REWARD_UNKNOWN_ERROR:
                {
                    ProtoWriter.WriteInt32(-4, writer);
                    break;
                }
                case global::lego.PackageRewardResult.PACKAGE_REWARD_PACKAGE_ID_ERROR:
                {
                    ProtoWriter.WriteInt32(-5, writer);
                    break;
                }
                default:
                {
                    ProtoWriter.ThrowEnumException(writer, res);
                    break;
                }
            }
        }
        // Rewards are skipped when the list is null. Otherwise each reward becomes its own
        // field-10 record.
        IList<lego.PackageReward> rewards = obj.package_reward;
        if (rewards != null)
        {
            foreach (lego.PackageReward reward in rewards)
            {
                // Field 10 has a tag byte of 82, computed as 10 shifted left by 3, plus 2 for the
                // length-delimited wire type.
                ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                // The token brackets the nested reward write so that its byte length can be set as
                // the prefix once the body is complete.
                SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
                Write(reward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Deserializes a package-reward response, decoding the result and reading field-10 reward
    /// entries in runs.
    /// </summary>
    private static lego.Rpackagereward Read(lego.Rpackagereward obj, ProtoReader reader)
    {
        lego.PackageRewardResult res = default(lego.PackageRewardResult);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.Rpackagereward created = new lego.Rpackagereward();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reverse of Write's table, covering 0, -1, -2, -4 and -5.
                    int raw = reader.ReadInt32();
                    switch (raw)
                    {
                        case 0:
                        {
                            res = global::lego.PackageRewardResult.PACKAGE_REWARD_RESULT_OK;
                            break;
                        }
                        case -1:
                        {
                            res = global::lego.PackageRewardResult.PACKAGE_REWARD_ALREADY_TAKEN_ERROR;
                            break;
                        }
                        case -2:
                        {
                            res = global::lego.PackageRewardResult.PACKAGE_REWARD_PACKET_ERROR;
                            break;
                        }
                        // -3 has no case, so an incoming -3 falls through to the default branch
                        // and throws, as any unlisted code does.
                        case -4:
                        {
                            res = global::lego.PackageRewardResult.PACKAGE_REWARD_UNKNOWN_ERROR;
                            break;
                        }
                        case -5:
                        {
                            res = global::lego.PackageRewardResult.PACKAGE_REWARD_PACKAGE_ID_ERROR;
                            break;
                        }
                        default:
                        {
                            reader.ThrowEnumException(typeof(global::lego.PackageRewardResult), raw);
                            break;
                        }
                    }
                    obj.res = res;
                    continue;
                }
                // Field 10 holds repeated, length-delimited reward messages, and consecutive ones
                // are read in a single loop.
                case 10:
                {
                    if (obj == null)
                    {
                        lego.Rpackagereward created = new lego.Rpackagereward();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    IList<lego.PackageReward> rewards = obj.package_reward;
                    if (rewards == null)
                    {
                        rewards = new List<lego.PackageReward>();
                    }
                    // The saved field number tells TryReadFieldHeader which header counts as
                    // another reward.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A typed null selects the reward overload, which builds a new
                        // PackageReward from the nested bytes.
                        global::lego.PackageReward reward = Read((lego.PackageReward)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        rewards.Add(reward);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            // Fields other than 1 and 10 are kept as extension data on the object.
            if (obj == null)
            {
                lego.Rpackagereward created = new lego.Rpackagereward();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // If no fields were read at all, the caller still gets a non-null instance that has been
        // registered with the reader.
        if (obj == null)
        {
            lego.Rpackagereward created = new lego.Rpackagereward();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
