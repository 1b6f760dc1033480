/*
 * Converts a group of lego message types to and from the protobuf wire format. It does this
 * through static Write and Read overloads on a partial TypeModel subclass, which call
 * protobuf-net's ProtoWriter and ProtoReader directly. Each Write checks the exact runtime type
 * and emits every field that differs from its default, tagged with a field number and wire type.
 * It writes nested messages inside a sub-item and then appends any stored extension data. Each
 * Read loops over field headers, creates its target lazily, merges the fields it recognizes and
 * keeps unknown ones as extension data. Nested fields call whichever overload matches their
 * declared type, so the overloads in this class call one another.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges an NAdminSpeak from the current message into obj, or into a new instance when obj is
    /// null. Field 1 is seq and field 2 is a nested MSG. The return value is never null, even when
    /// the message has no fields at all.
    /// </summary>
    private static global::lego.NAdminSpeak Read(global::lego.NAdminSpeak obj, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // The wire type from the header stays in the reader and is used by the Read call that
        // follows.
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                // The instance is created only once some field arrives. NoteObject records it with
                // the reader straight away, so the reader knows the object before any nested read
                // starts.
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NAdminSpeak(), reader);
                int seq = reader.ReadInt32();
                obj.seq = seq;
                continue;
            }
            if(field == 2) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NAdminSpeak(), reader);
                // The existing msg is passed down so that a repeated field 2 merges into the same
                // MSG instead of replacing it. With no existing value, the nested Read creates
                // one.
                global::lego.MSG msg = obj.msg;
                // StartSubItem limits the reader to the length-delimited payload of field 2. The
                // token must be handed to the matching EndSubItem, which returns the reader to the
                // outer message.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::lego.MSG read = Read(msg, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                global::lego.MSG result = read;
                // A null result leaves the current msg untouched.
                if(result != null) obj.msg = result;
                continue;
            }
            // Any other field number has no branch here, so it is stored as extension data on obj
            // instead of being dropped. A later write of the same object can then emit it again
            // through AppendExtensionData.
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NAdminSpeak(), reader);
            reader.AppendExtensionData(obj);
        }
        // Reached when the message is empty. The caller still receives a fresh instance rather
        // than null.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NAdminSpeak(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an NChangeChief, whose one declared field is the nested RaidUser on field 1. That
    /// field is left out entirely when user is null.
    /// </summary>
    private static void Write(global::lego.NChangeChief obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, so an instance of a subclass throws here. A null obj
        // also fails on GetType, which is why callers test the reference before calling, as the
        // nested-field writes in this class do.
        if(((object)obj).GetType() != typeof(global::lego.NChangeChief)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.NChangeChief), ((object)obj).GetType());
        global::lego.RaidUser user = obj.user;
        if(user != null) {
            // Nested messages use the length-delimited wire type, which protobuf-net calls
            // WireType.String. The header must be written before StartSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested fields, and the length prefix for
            // them is settled when EndSubItem is called with this token. Any extra write between
            // the two would be counted as part of the RaidUser.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(user, writer);
            Write(user, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data captured by an earlier Read is written last, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same lazy-create and merge pattern as the NAdminSpeak reader. Its single known
    /// field is the nested RaidUser on field 1.
    /// </summary>
    private static global::lego.NChangeChief Read(global::lego.NChangeChief obj, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChangeChief(), reader);
                global::lego.RaidUser user = obj.user;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                global::lego.RaidUser read = Read(user, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                global::lego.RaidUser result = read;
                // A null result keeps the user the target already held.
                if(result != null) obj.user = result;
                continue;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChangeChief(), reader);
            reader.AppendExtensionData(obj);
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChangeChief(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the ChangeRaidMapResult on field 1 and the nested RaidRoom on field 2, in that order,
    /// each one only when it is not at its default.
    /// </summary>
    private static void Write(global::lego.NChangeRaidMap obj, ProtoBuf.ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::lego.NChangeRaidMap)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.NChangeRaidMap), ((object)obj).GetType());
        global::lego.ChangeRaidMapResult res = obj.res;
        // A res of 0 is the enum default and is not written. A reader then sees no field 1 and
        // keeps whatever res its target already holds, which is 0 for a newly created instance.
        if(res != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Only the listed values are encoded. Any other number stored in res, for example 5
            // cast to the enum, goes to ThrowEnumException instead of being sent.
            switch((int)res) {
                case 0: {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case -1: {
                    // Negative int32 values are sign-extended under the protobuf varint encoding,
                    // so -1 takes ten bytes on the wire.
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case -2: {
                    ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case -3: {
                    ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                    break;
                }
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, res); break;
            }
        }
        // The room is written on field 2 only when it is non-null, using the same sub-item
        // bracketing as the nested RaidUser above.
        global::lego.RaidRoom room = obj.room;
        if(room != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(room, writer);
            Write(room, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an NChangeRaidMap by merging into obj. The enum on field 1 is checked against the
    /// known members and the nested RaidRoom on field 2 is merged; all other fields become
    /// extension data.
    /// </summary>
    private static global::lego.NChangeRaidMap Read(global::lego.NChangeRaidMap obj, ProtoBuf.ProtoReader reader) {
        // res holds the last accepted enum value and is copied into obj each time field 1 arrives.
        // If field 1 never arrives, obj.res is left unchanged.
        global::lego.ChangeRaidMapResult res = default(global::lego.ChangeRaidMapResult);
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChangeRaidMap(), reader);
                int value = reader.ReadInt32();
                // A wire value is accepted only if it is one of the four listed members. For
                // example, a 2 on the wire is not listed and goes to ThrowEnumException, so
                // obj.res is not assigned.
                switch(value) {
                    case 0:
                    case -1:
                    case -2:
                    case -3: res = (global::lego.ChangeRaidMapResult)value; break;
                    default: reader.ThrowEnumException(typeof(global::lego.ChangeRaidMapResult), value); break;
                }
                obj.res = res;
                continue;
            }
            if(field == 2) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChangeRaidMap(), reader);
                global::lego.RaidRoom room = obj.room;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Passing the current room lets two field-2 occurrences in one stream merge into
                // the same RaidRoom.
                global::lego.RaidRoom read = Read(room, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                global::lego.RaidRoom result = read;
                // A null result keeps the existing room.
                if(result != null) obj.room = result;
                continue;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChangeRaidMap(), reader);
            reader.AppendExtensionData(obj);
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChangeRaidMap(), reader);
        return obj;
    }
    /// <summary>
    /// Writes res, unit_id, target_id and useruid on fields 1 to 4, in ascending order. Each field
    /// is skipped when it equals zero.
    /// </summary>
    private static void Write(global::lego.NChasing obj, ProtoBuf.ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::lego.NChasing)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.NChasing), ((object)obj).GetType());
        global::lego.RaidInGameResult res = obj.res;
        // The RaidInGameResult member range is the same as in the other enums here: values outside
        // the listed cases are rejected rather than written.
        if(res != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch((int)res) {
                case 0: {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case -1: {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case -2: {
                    ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case -3: {
                    ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                    break;
                }
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, res); break;
            }
        }
        int unitId = obj.unit_id;
        // A unit_id of 0 produces no bytes, so 0 cannot be told apart from an absent value on the
        // receiving side.
        if(unitId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(unitId, writer);
        }
        int targetId = obj.target_id;
        if(targetId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(targetId, writer);
        }
        // useruid is unsigned and goes through WriteUInt64, so there is no sign extension. Even a
        // value above long.MaxValue fits in at most ten varint bytes.
        ulong userUid = obj.useruid;
        if(userUid != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(userUid, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an NChasing, mapping fields 1 to 4 onto res, unit_id, target_id and useruid. The enum
    /// check is the same one used for NChangeRaidMap.
    /// </summary>
    private static global::lego.NChasing Read(global::lego.NChasing obj, ProtoBuf.ProtoReader reader) {
        global::lego.RaidInGameResult res = default(global::lego.RaidInGameResult);
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            // value is scratch space for the int32 fields handled in one pass of the loop. Each
            // branch assigns it before reading it.
            int value;
            if(field == 1) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChasing(), reader);
                value = reader.ReadInt32();
                switch(value) {
                    case 0:
                    case -1:
                    case -2:
                    case -3: res = (global::lego.RaidInGameResult)value; break;
                    default: reader.ThrowEnumException(typeof(global::lego.RaidInGameResult), value); break;
                }
                obj.res = res;
                continue;
            }
            if(field == 2) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChasing(), reader);
                value = reader.ReadInt32();
                obj.unit_id = value;
                continue;
            }
            if(field == 3) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChasing(), reader);
                value = reader.ReadInt32();
                obj.target_id = value;
                continue;
            }
            if(field == 4) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChasing(), reader);
                // Field 4 is read with ReadUInt64 to match the WriteUInt64 used by the writer.
                ulong userUid = reader.ReadUInt64();
                obj.useruid = userUid;
                continue;
            }
            // Unknown fields are kept, so a sender with more fields than this reader still
            // round-trips through extension data.
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChasing(), reader);
            reader.AppendExtensionData(obj);
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChasing(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an NChatLogout: the ChatLogoutResult on field 1 and the nested USER_INFO on field 2.
    /// Both follow the skip-when-default rule used throughout this class.
    /// </summary>
    private static void Write(global::lego.NChatLogout obj, ProtoBuf.ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::lego.NChatLogout)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.NChatLogout), ((object)obj).GetType());
        global::lego.ChatLogoutResult res = obj.res;
        if(res != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch((int)res) {
                case 0: {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case -1: {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case -2: {
                    ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case -3: {
                    ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                    break;
                }
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, res); break;
            }
        }
        // user_info is written as a length-delimited sub-item only when it is non-null.
        global::lego.USER_INFO userInfo = obj.user_info;
        if(userInfo != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(userInfo, writer);
            Write(userInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an NChatLogout. The enum on field 1 is checked against the known members, and the
    /// nested USER_INFO on field 2 merges into the existing value.
    /// </summary>
    private static global::lego.NChatLogout Read(global::lego.NChatLogout obj, ProtoBuf.ProtoReader reader) {
        global::lego.ChatLogoutResult res = default(global::lego.ChatLogoutResult);
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChatLogout(), reader);
                int value = reader.ReadInt32();
                switch(value) {
                    case 0:
                    case -1:
                    case -2:
                    case -3: res = (global::lego.ChatLogoutResult)value; break;
                    default: reader.ThrowEnumException(typeof(global::lego.ChatLogoutResult), value); break;
                }
                obj.res = res;
                continue;
            }
            if(field == 2) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChatLogout(), reader);
                global::lego.USER_INFO userInfo = obj.user_info;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The existing USER_INFO is handed down, so the nested Read fills it in place when
                // it is present.
                global::lego.USER_INFO read = Read(userInfo, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                global::lego.USER_INFO result = read;
                if(result != null) obj.user_info = result;
                continue;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChatLogout(), reader);
            reader.AppendExtensionData(obj);
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NChatLogout(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an NDamageChar on fields 1 to 8 in ascending order: res, useruid, health, attacker,
    /// isCritical, unit_id, damage and isProperty. Zero, false and the zero enum are all omitted.
    /// </summary>
    private static void Write(global::lego.NDamageChar obj, ProtoBuf.ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::lego.NDamageChar)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.NDamageChar), ((object)obj).GetType());
        global::lego.RaidInGameResult res = obj.res;
        if(res != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch((int)res) {
                case 0: {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case -1: {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case -2: {
                    ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case -3: {
                    ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                    break;
                }
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, res); break;
            }
        }
        ulong userUid = obj.useruid;
        if(userUid != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(userUid, writer);
        }
        // A health of 0 is not written, so a reader merging into an existing object keeps that
        // object's previous health.
        int health = obj.health;
        if(health != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(health, writer);
        }
        int attacker = obj.attacker;
        if(attacker != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(attacker, writer);
        }
        // isCritical is an int rather than a bool, so it travels as an Int32 varint. Any nonzero
        // value is sent as it is, not normalised to 1.
        int isCritical = obj.isCritical;
        if(isCritical != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(isCritical, writer);
        }
        int unitId = obj.unit_id;
        if(unitId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(unitId, writer);
        }
        int damage = obj.damage;
        if(damage != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(damage, writer);
        }
        // A bool is written only when it is true. false is the default and is omitted, so a reader
        // keeps its existing value for field 8.
        bool isProperty = obj.isProperty;
        if(isProperty) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isProperty, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an NDamageChar. Field 2 is read as UInt64 and field 8 as a bool; every other known
    /// field is read as Int32. The field map must match the writer above field for field.
    /// </summary>
    private static global::lego.NDamageChar Read(global::lego.NDamageChar obj, ProtoBuf.ProtoReader reader) {
        global::lego.RaidInGameResult res = default(global::lego.RaidInGameResult);
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            int value;
            if(field == 1) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                value = reader.ReadInt32();
                switch(value) {
                    case 0:
                    case -1:
                    case -2:
                    case -3: res = (global::lego.RaidInGameResult)value; break;
                    default: reader.ThrowEnumException(typeof(global::lego.RaidInGameResult), value); break;
                }
                obj.res = res;
                continue;
            }
            if(field == 2) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                ulong userUid = reader.ReadUInt64();
                obj.useruid = userUid;
                continue;
            }
            if(field == 3) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                value = reader.ReadInt32();
                obj.health = value;
                continue;
            }
            if(field == 4) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                value = reader.ReadInt32();
                obj.attacker = value;
                continue;
            }
            if(field == 5) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                value = reader.ReadInt32();
                obj.isCritical = value;
                continue;
            }
            if(field == 6) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                value = reader.ReadInt32();
                obj.unit_id = value;
                continue;
            }
            if(field == 7) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                value = reader.ReadInt32();
                obj.damage = value;
                continue;
            }
            if(field == 8) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
                // ReadBoolean pairs with the WriteBoolean in the writer; the value was only
                // written when it was true.
                bool isProperty = reader.ReadBoolean();
                obj.isProperty = isProperty;
                continue;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
            reader.AppendExtensionData(obj);
        }
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageChar(), reader);
        return obj;
    }
    /// <summary>
    /// The field numbers differ from NDamageChar. health is on 4, attacker on 8 and isProperty on
    /// 9, no field 3 is written, and element_damage is added on 10. Fields are still emitted in
    /// ascending number order.
    /// </summary>
    private static void Write(global::lego.NDamageMob obj, ProtoBuf.ProtoWriter writer) {
        if(((object)obj).GetType() != typeof(global::lego.NDamageMob)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.NDamageMob), ((object)obj).GetType());
        global::lego.RaidInGameResult res = obj.res;
        if(res != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch((int)res) {
                case 0: {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case -1: {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
                case -2: {
                    ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                    break;
                }
                case -3: {
                    ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                    break;
                }
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, res); break;
            }
        }
        // useruid is on field 2 in both damage messages, so that field alone lines up between the
        // two layouts.
        ulong userUid = obj.useruid;
        if(userUid != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt64(userUid, writer);
        }
        int health = obj.health;
        if(health != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(health, writer);
        }
        int isCritical = obj.isCritical;
        if(isCritical != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(isCritical, writer);
        }
        int unitId = obj.unit_id;
        if(unitId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(unitId, writer);
        }
        int damage = obj.damage;
        if(damage != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(damage, writer);
        }
        int attacker = obj.attacker;
        if(attacker != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(attacker, writer);
        }
        bool isProperty = obj.isProperty;
        if(isProperty) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isProperty, writer);
        }
        // element_damage is written only when it is nonzero, on the highest field number used by
        // this type.
        int elementDamage = obj.element_damage;
        if(elementDamage != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(elementDamage, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an NDamageMob, which has no branch for field 3. Reading an NDamageChar payload as an
    /// NDamageMob would therefore store its health (field 3) as extension data, place its attacker
    /// (field 4) in health, and read its isProperty (field 8) as the int attacker.
    /// </summary>
    private static global::lego.NDamageMob Read(global::lego.NDamageMob obj, ProtoBuf.ProtoReader reader) {
        global::lego.RaidInGameResult res = default(global::lego.RaidInGameResult);
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            int value;
            if(field == 1) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                value = reader.ReadInt32();
                switch(value) {
                    case 0:
                    case -1:
                    case -2:
                    case -3: res = (global::lego.RaidInGameResult)value; break;
                    default: reader.ThrowEnumException(typeof(global::lego.RaidInGameResult), value); break;
                }
                obj.res = res;
                continue;
            }
            if(field == 2) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                ulong userUid = reader.ReadUInt64();
                obj.useruid = userUid;
                continue;
            }
            // Field 4 means health here, not attacker as it does in NDamageChar.
            if(field == 4) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                value = reader.ReadInt32();
                obj.health = value;
                continue;
            }
            if(field == 5) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                value = reader.ReadInt32();
                obj.isCritical = value;
                continue;
            }
            if(field == 6) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                value = reader.ReadInt32();
                obj.unit_id = value;
                continue;
            }
            if(field == 7) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                value = reader.ReadInt32();
                obj.damage = value;
                continue;
            }
            // In this message attacker comes from field 8, after damage.
            if(field == 8) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                value = reader.ReadInt32();
                obj.attacker = value;
                continue;
            }
            // isProperty is on field 9 here, one number later than in NDamageChar.
            if(field == 9) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                bool isProperty = reader.ReadBoolean();
                obj.isProperty = isProperty;
                continue;
            }
            // element_damage on field 10 exists only in this message type.
            if(field == 10) {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
                value = reader.ReadInt32();
                obj.element_damage = value;
                continue;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
            reader.AppendExtensionData(obj);
        }
        // For an empty message, this still returns a new NDamageMob with all fields at their
        // defaults.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::lego.NDamageMob(), reader);
        return obj;
    }
}
