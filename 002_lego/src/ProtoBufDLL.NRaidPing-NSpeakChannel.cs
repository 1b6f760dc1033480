/*
 * Hand-written protobuf-net serializers for several message types in a partial TypeModel class,
 * using the low-level ProtoReader and ProtoWriter APIs. Each Write overload first rejects derived
 * types, then emits only fields that differ from their default, in ascending field number, and
 * finally re-emits any stored extension data. Each Read overload loops over field headers and
 * dispatches on the field number, merging into the passed object or a lazily created one. Unknown
 * fields are kept as extension data so they survive a read followed by a write. Nested messages
 * call the other Read and Write overloads in this class, bracketed by sub-item tokens, and enum
 * values are range-checked in both directions.
 */
using lego;
using ProtoBuf.Meta;
using System;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006, IDE0079

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Reads one NRaidPing from the current message scope. If obj is non-null, incoming fields
    /// overwrite its members; otherwise a new instance is built.
    /// </summary>
    private static NRaidPing Read(NRaidPing obj, ProtoBuf.ProtoReader reader)
    {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while (reader.ReadFieldHeader() > 0)
        {
            // The instance is created on the first field rather than up front, and NoteObject is
            // called once at that point for the newly created object.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NRaidPing(), reader);
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        int value = reader.ReadInt32();
                        // Only -3 through 0 are accepted for PingResult. For example, 1 or -4
                        // throws instead of being cast to an undefined enum value.
                        if (value < -3 || value > 0) reader.ThrowEnumException(typeof(PingResult), value);
                        obj.res = (PingResult)value;
                        break;
                    }
                case 2:
                    obj.useruid = reader.ReadUInt64();
                    break;
                case 3:
                    obj.latency = reader.ReadInt32();
                    break;
                default:
                    // Unrecognized field numbers are stored on obj as extension data instead of
                    // being dropped, so a later Write can append them again.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message has no fields, so this creates the object after the loop; the method
        // therefore never returns null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NRaidPing(), reader);
        return obj;
    }

    /// <summary>
    /// Writes NReturnToBase as fields 1 to 3. These numbers and wire types must match the Read
    /// overload below, or a round trip loses data.
    /// </summary>
    private static void Write(NReturnToBase obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is supported. A subclass instance is rejected here because its extra
        // members would be silently lost.
        if (obj.GetType() != typeof(NReturnToBase)) ThrowUnexpectedSubtype(typeof(NReturnToBase), obj.GetType());
        // Zero is the default and is left off the wire, so the reader keeps its default of 0 when
        // the field is absent.
        if(obj.unit_id != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.unit_id, writer);
        }
        if(obj.useruid != 0UL) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(obj.useruid, writer);
        }
        if(obj.res != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            int value = (int) obj.res;
            // Guards against an enum value cast from an out-of-range int. For example,
            // (RaidInGameResult)5 throws rather than writing a value Read would reject.
            if (value < -3 || value > 0) ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.res);
            else ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        // Runs last, so unknown fields captured by Read are written after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirror of the Write above: field 1 is unit_id, 2 is useruid, and 3 is a RaidInGameResult
    /// limited to -3 through 0.
    /// </summary>
    private static NReturnToBase Read(NReturnToBase obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NReturnToBase(), reader);
            switch (reader.FieldNumber)
            {
                case 1:
                    obj.unit_id = reader.ReadInt32();
                    break;
                case 2:
                    obj.useruid = reader.ReadUInt64();
                    break;
                case 3:
                    {
                        int value = reader.ReadInt32();
                        if (value < -3 || value > 0) reader.ThrowEnumException(typeof(RaidInGameResult), value);
                        obj.res = (RaidInGameResult)value;
                        break;
                    }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NReturnToBase(), reader);
        return obj;
    }

    /// <summary>
    /// Writes NRoomReady: a RoomReadyResult in field 1 and an optional nested RaidUser in field 2.
    /// </summary>
    private static void Write(NRoomReady obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NRoomReady)) ThrowUnexpectedSubtype(typeof(NRoomReady), obj.GetType());
        if(obj.res != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int value = (int) obj.res;
            // RoomReadyResult has a wider accepted range than the other results here: -8 through
            // 0.
            if (value < -8 || value > 0) ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.res);
            else ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        if(obj.user != null) 
        {
            // Nested messages use the length-delimited wire type. StartSubItem and EndSubItem must
            // be paired around the inner Write so the length prefix covers exactly the RaidUser
            // bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.user, writer);
            Write(obj.user, writer);
            ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads NRoomReady, range-checking field 1 against -8 through 0 and merging field 2 into any
    /// RaidUser already on obj.
    /// </summary>
    private static NRoomReady Read(NRoomReady obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NRoomReady(), reader);
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        int value = reader.ReadInt32();
                        if (value < -8 || value > 0) reader.ThrowEnumException(typeof(RoomReadyResult), value);
                        obj.res = (RoomReadyResult)value;
                        break;
                    }
                case 2:
                    {
                        // The existing user is passed into the nested Read, so a repeated field 2
                        // merges into the same RaidUser instead of replacing it.
                        RaidUser _user = obj.user;
                        // The token limits the reader to the sub-message's length, so the nested
                        // Read stops at its end rather than at the end of the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        RaidUser _user2 = ProtoBufDLL.Read(_user, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        RaidUser user = _user2;
                        // A null result leaves the current user untouched instead of clearing it.
                        if (user != null)
                        {
                            obj.user = user;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NRoomReady(), reader);
        return obj;
    }

    /// <summary>
    /// Writes NRoomStart. It starts at field 2, writes each list element under its own header, and
    /// writes the wallet and the result in between.
    /// </summary>
    private static void Write(NRoomStart obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NRoomStart)) ThrowUnexpectedSubtype(typeof(NRoomStart), obj.GetType());
        if (obj.user != null) 
        {
            // A repeated message field: every RaidUser gets its own field-2 header and
            // length-delimited body, in list order.
            foreach (RaidUser item in obj.user)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        // The wallet is a single optional sub-message, written only when non-null.
        if (obj.wallet != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.wallet, writer);
            Write(obj.wallet, writer);
            ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
        }
        if(obj.res != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            int value = (int) obj.res;
            // RoomStartResult accepts -9 through 0.
            if (value < -9 || value > 0) ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.res);
            else ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        if (obj.quest != null) 
        {
            // Same repeated layout as the users, under field 5. An empty list writes nothing, just
            // like a null list.
            foreach (Quest item in obj.quest)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads NRoomStart. Fields 2 and 5 are repeated sub-messages, field 3 is a nested Wallet, and
    /// field 4 is a RoomStartResult limited to -9 through 0.
    /// </summary>
    private static NRoomStart Read(NRoomStart obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NRoomStart(), reader);
            switch (reader.FieldNumber)
            {
                case 2:
                    {
                        System.Collections.Generic.List<RaidUser> user = obj.user;
                        // The local list starts from the existing obj.user when there is one and
                        // is created here otherwise.
                        if (user == null) user = new System.Collections.Generic.List<RaidUser>();
                        // The field number is saved so the loop below can keep consuming
                        // consecutive elements of the same field.
                        int tmpField = reader.FieldNumber;
                        // Each pass reads one length-delimited RaidUser into a fresh instance
                        // (null is passed, so nothing is merged). TryReadFieldHeader consumes the
                        // next header only when it carries the same number, so for example three
                        // field-2 entries in a row are read in three passes without returning to
                        // the switch.
                        do
                        {
                            System.Collections.Generic.List<RaidUser> obj2 = user;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            RaidUser item = ProtoBufDLL.Read((RaidUser)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj2.Add(item);
                        } while (reader.TryReadFieldHeader(tmpField));
                        break;
                    }
                case 3:
                    {
                        Wallet _wallet = obj.wallet;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // As with NRoomReady, the existing wallet is passed in so repeated field-3
                        // data merges into one Wallet.
                        Wallet _wallet2 = ProtoBufDLL.Read(_wallet, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        Wallet wallet = _wallet2;
                        if (wallet != null)
                        {
                            obj.wallet = wallet;
                        }
                        break;
                    }
                case 4:
                    {
                        // The enum is read as an int and checked before the cast, so an
                        // out-of-range value throws.
                        int value = reader.ReadInt32();
                        if (value < -9 || value > 0) reader.ThrowEnumException(typeof(RoomStartResult), value);
                        obj.res = (RoomStartResult)value;
                        break;
                    }
                case 5:
                    {
                        System.Collections.Generic.List<Quest> quest = obj.quest;
                        if (quest == null) quest = new System.Collections.Generic.List<Quest>();
                        // Same consecutive-element loop as for users, here collecting Quest items
                        // for field 5.
                        int tmpField = reader.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Quest> obj3 = quest;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            Quest item = ProtoBufDLL.Read((Quest)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            obj3.Add(item);
                        } while (reader.TryReadFieldHeader(tmpField));
                        break;
                    }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NRoomStart(), reader);
        return obj;
    }

    /// <summary>
    /// Writes NSkill. No field 3 is emitted; the numbers used are 1, 2, 4 and 5, and they must stay
    /// identical in the Read overload.
    /// </summary>
    private static void Write(NSkill obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NSkill)) ThrowUnexpectedSubtype(typeof(NSkill), obj.GetType());
        if(obj.res != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int value = (int) obj.res;
            // The result uses RaidInGameResult, so it shares the -3 through 0 range with
            // NReturnToBase and NSpawnMob.
            if (value < -3 || value > 0) ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.res);
            else ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        if(obj.useruid != 0UL) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(obj.useruid, writer);
        }
        if(obj.unit_id != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.unit_id, writer);
        }
        // A privateSkillidx of zero is omitted, and on read it stays at its default of 0.
        if(obj.privateSkillidx != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.privateSkillidx, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads NSkill. Field 3 is not handled here, so any field-3 data goes to extension data
    /// through the default case.
    /// </summary>
    private static NSkill Read(NSkill obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NSkill(), reader);
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        int value = reader.ReadInt32();
                        if (value < -3 || value > 0) reader.ThrowEnumException(typeof(RaidInGameResult), value);
                        obj.res = (RaidInGameResult)value;
                        break;
                    }
                case 2:
                    obj.useruid = reader.ReadUInt64();
                    break;
                case 4:
                    obj.unit_id = reader.ReadInt32();
                    break;
                case 5:
                    obj.privateSkillidx = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NSkill(), reader);
        return obj;
    }

    /// <summary>
    /// Writes NSpawnMob: the result in field 1, useruid as an unsigned 64-bit varint in field 2,
    /// and mobuid as a 32-bit int in field 3.
    /// </summary>
    private static void Write(NSpawnMob obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NSpawnMob)) ThrowUnexpectedSubtype(typeof(NSpawnMob), obj.GetType());
        if(obj.res != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int value = (int) obj.res;
            if (value < -3 || value > 0) ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.res);
            else ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        if(obj.useruid != 0UL) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(obj.useruid, writer);
        }
        if(obj.mobuid != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.mobuid, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirror of the NSpawnMob Write, using the same -3 through 0 check on field 1.
    /// </summary>
    private static NSpawnMob Read(NSpawnMob obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NSpawnMob(), reader);
            switch (reader.FieldNumber)
            {
                case 1:
                    {
                        int value = reader.ReadInt32();
                        if (value < -3 || value > 0) reader.ThrowEnumException(typeof(RaidInGameResult), value);
                        obj.res = (RaidInGameResult)value;
                        break;
                    }
                case 2:
                    obj.useruid = reader.ReadUInt64();
                    break;
                case 3:
                    obj.mobuid = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new NSpawnMob(), reader);
        return obj;
    }

    /// <summary>
    /// Writes NSpeakChannel: a result in field 1, a string channel id in field 2 and a nested
    /// speaker message in field 3.
    /// </summary>
    private static void Write(NSpeakChannel obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(NSpeakChannel)) ThrowUnexpectedSubtype(typeof(NSpeakChannel), obj.GetType());
        if(obj.res != 0) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int value = (int) obj.res;
            // The accepted range for this result type is -6 through 0.
            if (value < -6 || value > 0) ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.res);
            else ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        // Both null and an empty string count as unset and are skipped, so a reader cannot tell
        // the two apart.
        if((obj.channel_uid != null) && (obj.channel_uid != "")) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(obj.channel_uid, writer);
        }
        if(obj.speaker != null) 
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // The speaker is written through the Write overload that matches its type, wrapped in
            // a sub-item so the outer reader can skip or bound it.
            ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.speaker, writer);
            Write(obj.speaker, writer);
            ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
        }
        // Extension data is appended last, as in every other Write here.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
