/*
 * Encodes and decodes several game messages and enums in the protobuf wire format by hand, as
 * static Write and Read overloads on a TypeModel subclass that are picked by the static type of
 * the value. Each message writer checks the exact runtime type and skips scalar fields that hold
 * their default value. It nests each repeated child message between StartSubItem and EndSubItem,
 * then replays any captured unknown fields. Each message reader loops over field headers and
 * creates and registers its target object only when needed. It maps enum integers through explicit
 * comparison chains that throw on unknown numbers, and keeps unrecognised fields as extension
 * data. Nested messages recurse into the overload for the child type, so Write and Read for a type
 * must agree on field numbers and wire types.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using lego;

public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Writes a bare RUNE_TYPE as field 1 with varint wire type. The header byte 0x08 goes out
    /// first. The chain below then compares the value with each of the nine named members in turn
    /// and writes the integer of the one that matches.
    /// </summary>
    private static void Write(lego.RUNE_TYPE value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        lego.RUNE_TYPE runeType = value;
        // Each level removes one named member. Only a value equal to a declared member is written,
        // so the number on the wire is always that member's own integer.
        if (runeType != RUNE_TYPE.RUNE_TYPE_NONE)
        {
            if (runeType != RUNE_TYPE.RUNE_PROPERTY)
            {
                if (runeType != RUNE_TYPE.RUNE_JOB)
                {
                    if (runeType != RUNE_TYPE.RUNE_SILVER)
                    {
                        if (runeType != RUNE_TYPE.RUNE_INK)
                        {
                            if (runeType != RUNE_TYPE.RUNE_REINFORCE)
                            {
                                if (runeType != RUNE_TYPE.RUNE_GIFT)
                                {
                                    if (runeType != RUNE_TYPE.RUNE_GACHA)
                                    {
                                        if (runeType != RUNE_TYPE.RUNE_LEVEL)
                                        {
                                            // Reached only when the value equals none of the nine
                                            // members. The header has already been written at this
                                            // point, and the writer raises an exception instead of
                                            // writing an unknown number.
                                            ProtoWriter.ThrowEnumException(writer, value);
                                        }
                                        else
                                        {
                                            //Write-Enum-Const
                                            ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_LEVEL, writer);
                                        }
                                    }
                                    else
                                    {
                                        //Write-Enum-Const
                                        ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_GACHA, writer);
                                    }
                                }
                                else
                                {
                                    //Write-Enum-Const
                                    ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_GIFT, writer);
                                }
                            }
                            else
                            {
                                //Write-Enum-Const
                                ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_REINFORCE, writer);
                            }
                        }
                        else
                        {
                            //Write-Enum-Const
                            ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_INK, writer);
                        }
                    }
                    else
                    {
                        //Write-Enum-Const
                        ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_SILVER, writer);
                    }
                }
                else
                {
                    //Write-Enum-Const
                    ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_JOB, writer);
                }
            }
            else
            {
                //Write-Enum-Const
                ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_PROPERTY, writer);
            }
        }
        else
        {
            //Write-Enum-Const
            ProtoWriter.WriteInt32((Int32)lego.RUNE_TYPE.RUNE_TYPE_NONE, writer);
        }
    }

    /// <summary>
    /// Reads a RUNE_TYPE at the reader's current position and consumes no field header, only the
    /// varint itself. The value argument is never consulted. The result starts at the enum default
    /// and is replaced by whichever named member matches the number.
    /// </summary>
    private static lego.RUNE_TYPE Read(lego.RUNE_TYPE value, ProtoReader reader)
    {
        lego.RUNE_TYPE result = default(lego.RUNE_TYPE);

        // Example: if the stream holds the integer of RUNE_GIFT, the first six inequality tests
        // are true and the seventh is false, which lands in the RUNE_GIFT branch.
        Int32 number = reader.ReadInt32();
        if (number != (Int32)RUNE_TYPE.RUNE_TYPE_NONE)
        {
            if (number != (Int32)RUNE_TYPE.RUNE_PROPERTY)
            {
                if (number != (Int32)RUNE_TYPE.RUNE_JOB)
                {
                    if (number != (Int32)RUNE_TYPE.RUNE_SILVER)
                    {
                        if (number != (Int32)RUNE_TYPE.RUNE_INK)
                        {
                            if (number != (Int32)RUNE_TYPE.RUNE_REINFORCE)
                            {
                                if (number != (Int32)RUNE_TYPE.RUNE_GIFT)
                                {
                                    if (number != (Int32)RUNE_TYPE.RUNE_GACHA)
                                    {
                                        // An integer with no named member raises an enum exception
                                        // instead of being cast through, so callers are never
                                        // handed an unnamed RUNE_TYPE.
                                        if (number != (Int32)RUNE_TYPE.RUNE_LEVEL)
                                        {
                                            //Read-Unexpected-Enum
                                            reader.ThrowEnumException(typeof(lego.RUNE_TYPE), number);
                                        }
                                        else
                                        {
                                            //Read-Known-Enum
                                            result = lego.RUNE_TYPE.RUNE_LEVEL;
                                        }
                                    }
                                    else
                                    {
                                        //Read-Known-Enum
                                        result = lego.RUNE_TYPE.RUNE_GACHA;
                                    }
                                }
                                else
                                {
                                    //Read-Known-Enum
                                    result = lego.RUNE_TYPE.RUNE_GIFT;
                                }
                            }
                            else
                            {
                                //Read-Known-Enum
                                result = lego.RUNE_TYPE.RUNE_REINFORCE;
                            }
                        }
                        else
                        {
                            //Read-Known-Enum
                            result = lego.RUNE_TYPE.RUNE_INK;
                        }
                    }
                    else
                    {
                        //Read-Known-Enum
                        result = lego.RUNE_TYPE.RUNE_SILVER;
                    }
                }
                else
                {
                    //Read-Known-Enum
                    result = lego.RUNE_TYPE.RUNE_JOB;
                }
            }
            else
            {
                //Read-Known-Enum
                result = lego.RUNE_TYPE.RUNE_PROPERTY;
            }
        }
        else
        {
            //Read-Known-Enum
            result = lego.RUNE_TYPE.RUNE_TYPE_NONE;
        }
        // The result is returned by value, and the caller decides where to store it.
        return result;
    }

    /// <summary>
    /// Writes the body of a RuserInfo: the result code as field 1, then every entry of three
    /// UserInfo lists as repeated fields 2, 3 and 4. No length prefix for this message itself is
    /// written here.
    /// </summary>
    private static void Write(lego.RuserInfo value, ProtoWriter writer)
    {
        // Only an object whose runtime type is exactly RuserInfo is accepted, so a subclass
        // throws. A null value would already fail at GetType, so value must be non-null.
        if (value.GetType() != typeof(lego.RuserInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RuserInfo), value.GetType());
        // USERINFO_PACKET_RESULT_OK counts as the default and is left out entirely. A reader that
        // sees no field 1 therefore keeps whatever res its object already had.
        if (value.res != lego.UserInfoResult.USERINFO_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            lego.UserInfoResult result = value.res;
            if (result != UserInfoResult.USERINFO_PACKET_RESULT_OK)
            {
                if (result != UserInfoResult.USERINFO_PACKET_ERROR)
                {
                    if (result != UserInfoResult.USERINFO_DB_ACCESS_ERROR)
                    {
                        if (result != UserInfoResult.USERINFO_UNKNOWN_ERROR)
                        {
                            // Reached for any res that matches none of the four named
                            // UserInfoResult members.
                            ProtoWriter.ThrowEnumException(writer, result);
                        }
                        else
                        {
                            //Write-Enum-Const
                            ProtoWriter.WriteInt32((Int32)lego.UserInfoResult.USERINFO_UNKNOWN_ERROR, writer);
                        }
                    }
                    else
                    {
                        //Write-Enum-Const
                        ProtoWriter.WriteInt32((Int32)lego.UserInfoResult.USERINFO_DB_ACCESS_ERROR, writer);
                    }
                }
                else
                {
                    //Write-Enum-Const
                    ProtoWriter.WriteInt32((Int32)lego.UserInfoResult.USERINFO_PACKET_ERROR, writer);
                }
            }
            else
            {
                //Write-Enum-Const
                ProtoWriter.WriteInt32((Int32)lego.UserInfoResult.USERINFO_PACKET_RESULT_OK, writer);
            }
        }
        // A null list writes nothing, and an empty list also writes nothing, so on the wire the
        // two cases look the same.
        if (value.dungeon_user_info != null)
        {
            List<lego.UserInfo>.Enumerator items = value.dungeon_user_info.GetEnumerator();
            while (items.MoveNext())
            {
                // Each element gets its own header, field 2 with length-delimited wire type (byte
                // 0x12). This is the unpacked repeated layout: one header per entry.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens a length-prefixed region for this UserInfo and EndSubItem
                // closes it. The token must be ended before the next header is written, or the
                // lengths of the nested entries would be wrong.
                SubItemToken token = ProtoWriter.StartSubItem(items.Current, writer);
                // Overload resolution on the static type of items.Current picks the UserInfo
                // overload of Write, which writes only the inner fields.
                Write(items.Current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Same layout as dungeon_user_info, but under field 3 (header byte 0x1A).
        if (value.pvp_user_info != null)
        {
            List<lego.UserInfo>.Enumerator items = value.pvp_user_info.GetEnumerator();
            while (items.MoveNext())
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(items.Current, writer);
                Write(items.Current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field 4 (header byte 0x22). Lists are written in the order 2, 3, 4, and each list's
        // entries stay together.
        if (value.suppression_user_info != null)
        {
            List<lego.UserInfo>.Enumerator items = value.suppression_user_info.GetEnumerator();
            while (items.MoveNext())
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(items.Current, writer);
                Write(items.Current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Replays any unknown fields captured when this object was read, after all known fields.
        // Fields this code does not model therefore survive a read followed by a write.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a RuserInfo body until ReadFieldHeader returns 0, which marks the end of the enclosing
    /// sub-item or stream. A null value gets a new instance when the first field arrives. An
    /// existing object has the fields merged into it, and fields absent from the stream are left as
    /// they were.
    /// </summary>
    private static lego.RuserInfo Read(lego.RuserInfo value, ProtoReader reader)
    {
        // Shared across loop passes. If field 1 appears twice, the later value overwrites the
        // earlier one, so the last occurrence wins.
        lego.UserInfoResult result = default(lego.UserInfoResult);
        List<lego.UserInfo> items;
        Int32 fieldNumber;
        SubItemToken token;
        // Priming read. Each loop pass ends by reading the next header, so a header is always
        // consumed before the switch.
        Int32 field = reader.ReadFieldHeader();
        while (field > 0)
        {
            switch (field)
            {
                case 1:
                    // Creation is deferred until a field arrives and is repeated in every case,
                    // because fields can come in any order. NoteObject records the new instance
                    // with the reader right after it is constructed.
                    if (value == null) ProtoReader.NoteObject((value = new lego.RuserInfo()), reader);
                    Int32 number = reader.ReadInt32();
                    // Example: for the integer of USERINFO_DB_ACCESS_ERROR, the first two tests
                    // are true and the third is false, which selects that member. Any number that
                    // matches none of the four throws before res is assigned.
                    if (number != (Int32)UserInfoResult.USERINFO_PACKET_RESULT_OK)
                    {
                        if (number != (Int32)UserInfoResult.USERINFO_PACKET_ERROR)
                        {
                            if (number != (Int32)UserInfoResult.USERINFO_DB_ACCESS_ERROR)
                            {
                                if (number != (Int32)UserInfoResult.USERINFO_UNKNOWN_ERROR)
                                {
                                    //Read-Unexpected-Enum
                                    reader.ThrowEnumException(typeof(lego.UserInfoResult), number);
                                }
                                else
                                {
                                    //Read-Known-Enum
                                    result = lego.UserInfoResult.USERINFO_UNKNOWN_ERROR;
                                }
                            }
                            else
                            {
                                //Read-Known-Enum
                                result = lego.UserInfoResult.USERINFO_DB_ACCESS_ERROR;
                            }
                        }
                        else
                        {
                            //Read-Known-Enum
                            result = lego.UserInfoResult.USERINFO_PACKET_ERROR;
                        }
                    }
                    else
                    {
                        //Read-Known-Enum
                        result = lego.UserInfoResult.USERINFO_PACKET_RESULT_OK;
                    }
                    // Reached only after a named member matched, so res never holds an unnamed
                    // number.
                    value.res = result;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject((value = new RuserInfo()), reader);
                    // Entries are appended to the list held in dungeon_user_info, or to a fresh
                    // list when that field is null.
                    items = value.dungeon_user_info;
                    if (items == null) items = new List<lego.UserInfo>();
                    // Remembers the current field number so the loop below can keep reading
                    // entries as long as the following headers repeat it.
                    fieldNumber = reader.FieldNumber;
                    // A do-while is used because the outer ReadFieldHeader already consumed the
                    // first entry's header. TryReadFieldHeader then consumes the next header only
                    // if it has the same field number. Example: three consecutive field-2 entries
                    // are read in one pass, while a field 3 header is left for the outer loop.
                    do
                    {
                        // Each entry is length-delimited. StartSubItem bounds the reader to that
                        // length so the nested Read stops at the end of the entry, and EndSubItem
                        // returns the reader to the outer message.
                        token = ProtoReader.StartSubItem(reader);
                        // Passing null asks the UserInfo overload of Read to construct each entry
                        // fresh instead of merging into an existing one.
                        lego.UserInfo item = Read((lego.UserInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 3:
                    if (value == null) ProtoReader.NoteObject((value = new RuserInfo()), reader);
                    // Same pattern as field 2, this time using the list held in pvp_user_info.
                    items = value.pvp_user_info;
                    if (items == null) items = new List<lego.UserInfo>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        lego.UserInfo item = Read((lego.UserInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 4:
                    if (value == null) ProtoReader.NoteObject((value = new RuserInfo()), reader);
                    // Same pattern for suppression_user_info. If other fields split the entries of
                    // one list, each run of entries goes through this case separately.
                    items = value.suppression_user_info;
                    if (items == null) items = new List<lego.UserInfo>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        lego.UserInfo item = Read((lego.UserInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    // Unknown field numbers are stored on the object as extension data instead of
                    // being skipped, so Write can emit them again through AppendExtensionData.
                    if (value == null) ProtoReader.NoteObject((value = new RuserInfo()), reader);
                    reader.AppendExtensionData(value);
                    break;
            }
            field = reader.ReadFieldHeader();
        }
        // A message with no fields still yields a registered, non-null object, so this method
        // never returns null.
        if (value == null) ProtoReader.NoteObject((value = new RuserInfo()), reader);
        return value;
    }

    /// <summary>
    /// Writes the body of a RuserInven: field 1 for a non-OK result, then one length-delimited
    /// field 2 entry for each UserInven in user_inven, followed by any captured unknown fields.
    /// </summary>
    private static void Write(lego.RuserInven value, ProtoWriter writer)
    {
        // Same exact-type check as the other writers: subclasses are rejected, and a null value
        // fails at GetType.
        if (value.GetType() != typeof(lego.RuserInven)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RuserInven), value.GetType());
        // USERINVEN_PACKET_RESULT_OK is the default and is left off the wire, so an OK response
        // may encode to no bytes at all.
        if (value.res != lego.UserInvenResult.USERINVEN_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            lego.UserInvenResult result = value.res;
            if (result != UserInvenResult.USERINVEN_PACKET_RESULT_OK)
            {
                if (result != UserInvenResult.USERINVEN_PACKET_ERROR)
                {
                    if (result != UserInvenResult.USERINVEN_DB_ACCESS_ERROR)
                    {
                        if (result != UserInvenResult.USERINVEN_UNKNOWN_ERROR)
                        {
                            // Any res outside the four named UserInvenResult members throws after
                            // the field header has been written.
                            ProtoWriter.ThrowEnumException(writer, result);
                        }
                        else
                        {
                            //Write-Enum-Const
                            ProtoWriter.WriteInt32((Int32)lego.UserInvenResult.USERINVEN_UNKNOWN_ERROR, writer);
                        }
                    }
                    else
                    {
                        //Write-Enum-Const
                        ProtoWriter.WriteInt32((Int32)lego.UserInvenResult.USERINVEN_DB_ACCESS_ERROR, writer);
                    }
                }
                else
                {
                    //Write-Enum-Const
                    ProtoWriter.WriteInt32((Int32)lego.UserInvenResult.USERINVEN_PACKET_ERROR, writer);
                }
            }
            else
            {
                //Write-Enum-Const
                ProtoWriter.WriteInt32((Int32)lego.UserInvenResult.USERINVEN_PACKET_RESULT_OK, writer);
            }
        }
        // Null and empty lists both produce no field 2 at all.
        if (value.user_inven != null)
        {
            List<lego.UserInven>.Enumerator items = value.user_inven.GetEnumerator();
            while (items.MoveNext())
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Each UserInven is nested as its own length-prefixed sub-message. The UserInven
                // overload of Write fills that region before EndSubItem closes it.
                SubItemToken token = ProtoWriter.StartSubItem(items.Current, writer);
                Write(items.Current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a RuserInven body with the same loop shape as the RuserInfo reader. Field 1 is mapped
    /// through the UserInvenResult chain, field 2 is collected as repeated UserInven sub-messages,
    /// and anything else is kept as extension data.
    /// </summary>
    private static lego.RuserInven Read(lego.RuserInven value, ProtoReader reader)
    {
        lego.UserInvenResult result = default(lego.UserInvenResult);
        Int32 field = reader.ReadFieldHeader();
        while (field > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RuserInven()), reader);
                    Int32 number = reader.ReadInt32();
                    // Example: the integer of USERINVEN_UNKNOWN_ERROR passes three inequality
                    // tests and fails the fourth. Any other unnamed number reaches
                    // ThrowEnumException, and res is left untouched.
                    if (number != (Int32)UserInvenResult.USERINVEN_PACKET_RESULT_OK)
                    {
                        if (number != (Int32)UserInvenResult.USERINVEN_PACKET_ERROR)
                        {
                            if (number != (Int32)UserInvenResult.USERINVEN_DB_ACCESS_ERROR)
                            {
                                if (number != (Int32)UserInvenResult.USERINVEN_UNKNOWN_ERROR)
                                {
                                    //Read-Unexpected-Enum
                                    reader.ThrowEnumException(typeof(lego.UserInvenResult), number);
                                }
                                else
                                {
                                    //Read-Known-Enum
                                    result = lego.UserInvenResult.USERINVEN_UNKNOWN_ERROR;
                                }
                            }
                            else
                            {
                                //Read-Known-Enum
                                result = lego.UserInvenResult.USERINVEN_DB_ACCESS_ERROR;
                            }
                        }
                        else
                        {
                            //Read-Known-Enum
                            result = lego.UserInvenResult.USERINVEN_PACKET_ERROR;
                        }
                    }
                    else
                    {
                        //Read-Known-Enum
                        result = lego.UserInvenResult.USERINVEN_PACKET_RESULT_OK;
                    }
                    value.res = result;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RuserInven()), reader);
                    // Entries are appended to the list held in user_inven, or to a new list when
                    // that field is null.
                    List<lego.UserInven> items = value.user_inven;
                    if (items == null) items = new List<lego.UserInven>();
                    Int32 fieldNumber = reader.FieldNumber;
                    // Keeps reading while the next header is again field 2. The first header was
                    // already consumed by the outer ReadFieldHeader.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A null seed means the UserInven overload builds each entry fresh.
                        lego.UserInven item = Read((lego.UserInven)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RuserInven()), reader);
                    reader.AppendExtensionData(value);
                    break;
            }
            field = reader.ReadFieldHeader();
        }
        // Guarantees a non-null, registered result even when the message body is empty.
        if (value == null) ProtoReader.NoteObject((value = new lego.RuserInven()), reader);
        return value;
    }

    /// <summary>
    /// Writes a RUserWithdraw, which carries only a result code. Field 1 is written for any of the
    /// five non-OK results. When res is OK, only captured extension data is written, if there is
    /// any.
    /// </summary>
    private static void Write(lego.RUserWithdraw value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(lego.RUserWithdraw)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RUserWithdraw), value.GetType());
        // USERWITHDRAW_PACKET_RESULT_OK is the default and is omitted, which matches the
        // default-skipping rule of the other writers.
        if (value.res != lego.UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            lego.UserWithdrawResult result = value.res;
            if (result != UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK)
            {
                if (result != UserWithdrawResult.USERWITHDRAW_PACKET_ERROR)
                {
                    if (result != UserWithdrawResult.USERWITHDRAW_UNKNOWN_ERROR)
                    {
                        if (result != UserWithdrawResult.USERWITHDRAW_NORTATOR_HTTP_ERROR)
                        {
                            if (result != UserWithdrawResult.USERWITHDRAW_NORTATOR_URL_ERROR)
                            {
                                if (result != UserWithdrawResult.USERWITHDRAW_NORTATOR_API_ERROR)
                                {
                                    // Reached when res matches none of the six named
                                    // UserWithdrawResult members.
                                    ProtoWriter.ThrowEnumException(writer, result);
                                }
                                else
                                {
                                    //Write-Enum-Const
                                    ProtoWriter.WriteInt32((Int32)lego.UserWithdrawResult.USERWITHDRAW_NORTATOR_API_ERROR, writer);
                                }
                            }
                            else
                            {
                                //Write-Enum-Const
                                ProtoWriter.WriteInt32((Int32)lego.UserWithdrawResult.USERWITHDRAW_NORTATOR_URL_ERROR, writer);
                            }
                        }
                        else
                        {
                            //Write-Enum-Const
                            ProtoWriter.WriteInt32((Int32)lego.UserWithdrawResult.USERWITHDRAW_NORTATOR_HTTP_ERROR, writer);
                        }
                    }
                    else
                    {
                        //Write-Enum-Const
                        ProtoWriter.WriteInt32((Int32)lego.UserWithdrawResult.USERWITHDRAW_UNKNOWN_ERROR, writer);
                    }
                }
                else
                {
                    //Write-Enum-Const
                    ProtoWriter.WriteInt32((Int32)lego.UserWithdrawResult.USERWITHDRAW_PACKET_ERROR, writer);
                }
            }
            else
            {
                //Write-Enum-Const
                ProtoWriter.WriteInt32((Int32)lego.UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK, writer);
            }
        }
        // Keeps unknown fields from an earlier read, written after field 1.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a RUserWithdraw. Only field 1 is understood here, and every other field number is
    /// stored as extension data on the object.
    /// </summary>
    private static lego.RUserWithdraw Read(lego.RUserWithdraw value, ProtoReader reader)
    {
        lego.UserWithdrawResult result = default(lego.UserWithdrawResult);
        Int32 field = reader.ReadFieldHeader();
        while (field > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RUserWithdraw()), reader);
                    Int32 number = reader.ReadInt32();
                    // Example: for the integer of USERWITHDRAW_NORTATOR_URL_ERROR, four inequality
                    // tests hold and the fifth fails, which selects that member. A number that
                    // also fails the sixth test leads to the throw.
                    if (number != (Int32)UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK)
                    {
                        if (number != (Int32)UserWithdrawResult.USERWITHDRAW_PACKET_ERROR)
                        {
                            if (number != (Int32)UserWithdrawResult.USERWITHDRAW_UNKNOWN_ERROR)
                            {
                                if (number != (Int32)UserWithdrawResult.USERWITHDRAW_NORTATOR_HTTP_ERROR)
                                {
                                    if (number != (Int32)UserWithdrawResult.USERWITHDRAW_NORTATOR_URL_ERROR)
                                    {
                                        if (number != (Int32)UserWithdrawResult.USERWITHDRAW_NORTATOR_API_ERROR)
                                        {
                                            //Read-Unexpected-Enum
                                            reader.ThrowEnumException(typeof(lego.UserWithdrawResult), number);
                                        }
                                        else
                                        {
                                            //Read-Known-Enum
                                            result = lego.UserWithdrawResult.USERWITHDRAW_NORTATOR_API_ERROR;
                                        }
                                    }
                                    else
                                    {
                                        //Read-Known-Enum
                                        result = lego.UserWithdrawResult.USERWITHDRAW_NORTATOR_URL_ERROR;
                                    }
                                }
                                else
                                {
                                    //Read-Known-Enum
                                    result = lego.UserWithdrawResult.USERWITHDRAW_NORTATOR_HTTP_ERROR;
                                }
                            }
                            else
                            {
                                //Read-Known-Enum
                                result = lego.UserWithdrawResult.USERWITHDRAW_UNKNOWN_ERROR;
                            }
                        }
                        else
                        {
                            //Read-Known-Enum
                            result = lego.UserWithdrawResult.USERWITHDRAW_PACKET_ERROR;
                        }
                    }
                    else
                    {
                        //Read-Known-Enum
                        result = lego.UserWithdrawResult.USERWITHDRAW_PACKET_RESULT_OK;
                    }
                    // Assigned only after a named member matched. A repeated field 1 overwrites
                    // the earlier value.
                    value.res = result;
                    break;
                default:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RUserWithdraw()), reader);
                    reader.AppendExtensionData(value);
                    break;
            }
            field = reader.ReadFieldHeader();
        }
        // An empty body still produces a registered instance instead of null.
        if (value == null) ProtoReader.NoteObject((value = new lego.RUserWithdraw()), reader);
        return value;
    }

    /// <summary>
    /// Writes a RworldMapList with five fields: the result code (field 1), dungeon ids as unpacked
    /// varints (field 2), nested Dungeon messages (field 3), an event flag (field 4) and
    /// main_event_dungeon (field 5). The scalar fields are skipped at their defaults, and the list
    /// fields are skipped when null or empty.
    /// </summary>
    private static void Write(lego.RworldMapList value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(lego.RworldMapList)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.RworldMapList), value.GetType());
        // WORLD_MAP_PACKET_RESULT_OK is the default and is omitted.
        if (value.res != lego.worldMapResult.WORLD_MAP_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            lego.worldMapResult result = value.res;
            if (result != worldMapResult.WORLD_MAP_PACKET_RESULT_OK)
            {
                if (result != worldMapResult.WORLD_MAP_UNKNOWN_ERROR)
                {
                    // worldMapResult has only two named members in this chain, so any other value
                    // throws.
                    ProtoWriter.ThrowEnumException(writer, result);
                }
                else
                {
                    //Write-Enum-Const
                    ProtoWriter.WriteInt32((Int32)lego.worldMapResult.WORLD_MAP_UNKNOWN_ERROR, writer);
                }
            }
            else
            {
                //Write-Enum-Const
                ProtoWriter.WriteInt32((Int32)lego.worldMapResult.WORLD_MAP_PACKET_RESULT_OK, writer);
            }
        }
        // Each id gets its own varint header (byte 0x10) instead of one packed block. The reader
        // below accepts either form.
        if (value.dungeon_id != null)
        {
            List<Int32>.Enumerator ids = value.dungeon_id.GetEnumerator();
            while (ids.MoveNext())
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Zero ids are still written inside the list, since only the scalar fields skip
                // zeros. A negative id is encoded as a ten-byte varint because protobuf
                // sign-extends Int32 to 64 bits.
                ProtoWriter.WriteInt32(ids.Current, writer);
            }
        }
        // Null or empty dungeon lists write nothing. Otherwise each Dungeon becomes a field 3
        // sub-message (header byte 0x1A).
        if (value.dungeon != null)
        {
            List<lego.Dungeon>.Enumerator dungeons = value.dungeon.GetEnumerator();
            while (dungeons.MoveNext())
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(dungeons.Current, writer);
                Write(dungeons.Current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // EVENT_OFF is the default and is omitted, so only EVENT_ON reaches the wire, as field 4
        // (header byte 0x20).
        if (value.sticon_event != lego.EventFlag.EVENT_OFF)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            lego.EventFlag eventFlag = value.sticon_event;
            if (eventFlag != EventFlag.EVENT_OFF)
            {
                if (eventFlag != EventFlag.EVENT_ON)
                {
                    ProtoWriter.ThrowEnumException(writer, eventFlag);
                }
                else
                {
                    //Write-Enum-Const
                    ProtoWriter.WriteInt32((Int32)lego.EventFlag.EVENT_ON, writer);
                }
            }
            else
            {
                //Write-Enum-Const
                ProtoWriter.WriteInt32((Int32)lego.EventFlag.EVENT_OFF, writer);
            }
        }
        // Written only when non-zero. Example: 7 becomes header 0x28 followed by the byte 0x07.
        if (value.main_event_dungeon != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.main_event_dungeon, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a RworldMapList, merging into value when one is given. The result and event enums are
    /// decoded into locals and copied to the object only after a named member matches.
    /// </summary>
    private static lego.RworldMapList Read(lego.RworldMapList value, ProtoReader reader)
    {
        lego.worldMapResult result = default(lego.worldMapResult);
        lego.EventFlag eventFlag = default(lego.EventFlag);
        Int32 number;
        Int32 fieldNumber;
        SubItemToken token;
        Int32 field = reader.ReadFieldHeader();
        while (field > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RworldMapList()), reader);
                    number = reader.ReadInt32();
                    // Only the integers of the two named worldMapResult members are accepted.
                    if (number != (Int32)worldMapResult.WORLD_MAP_PACKET_RESULT_OK)
                    {
                        if (number != (Int32)worldMapResult.WORLD_MAP_UNKNOWN_ERROR)
                        {
                            //Read-Unexpected-Enum
                            reader.ThrowEnumException(typeof(lego.worldMapResult), number);
                        }
                        else
                        {
                            //Read-Known-Enum
                            result = lego.worldMapResult.WORLD_MAP_UNKNOWN_ERROR;
                        }
                    }
                    else
                    {
                        //Read-Known-Enum
                        result = lego.worldMapResult.WORLD_MAP_PACKET_RESULT_OK;
                    }
                    value.res = result;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject((value = new RworldMapList()), reader);
                    // Ids are appended to the list held in dungeon_id, or to a new list when that
                    // field is null.
                    List<Int32> ids = value.dungeon_id;
                    if (ids == null)
                    {
                        ids = new List<Int32>();
                    }
                    // A length-delimited wire type on this field means the packed form: one
                    // header, then a byte length, then varints back to back. Otherwise each id
                    // arrives with its own varint header.
                    if (reader.WireType == WireType.String)
                    {
                        token = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true until the packed block's length is used up.
                        // Example: a block of length 3 holding 0x01 0x96 0x01 yields 1 and then
                        // 150.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            ids.Add(reader.ReadInt32());
                        }
                        // Closes the packed block so the outer loop resumes at the next field
                        // after it.
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else 
                    {
                        // Unpacked form: the current header is already consumed, so one value is
                        // read first. Reading continues while the next header is again field 2.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            ids.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 3:
                    if (value == null) ProtoReader.NoteObject((value = new RworldMapList()), reader);
                    List<lego.Dungeon> dungeons = value.dungeon;
                    // Dungeons go into the list held in dungeon, or into a new list when that is
                    // null. Each entry is a length-delimited sub-message read with a null seed.
                    if (dungeons == null) dungeons = new List<lego.Dungeon>();
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        lego.Dungeon dungeon = Read((lego.Dungeon)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        dungeons.Add(dungeon);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 4:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RworldMapList()), reader);
                    number = reader.ReadInt32();
                    // Only the EVENT_OFF and EVENT_ON integers are accepted. Any other number
                    // throws before sticon_event is touched.
                    if (number != (Int32)EventFlag.EVENT_OFF)
                    {
                        if (number != (Int32)EventFlag.EVENT_ON)
                        {
                            //Read-Unexpected-Enum
                            reader.ThrowEnumException(typeof(lego.EventFlag), number);
                        }
                        else
                        {
                            //Read-Known-Enum
                            eventFlag = lego.EventFlag.EVENT_ON;
                        }
                    }
                    else
                    {
                        //Read-Known-Enum
                        eventFlag = lego.EventFlag.EVENT_OFF;
                    }
                    value.sticon_event = eventFlag;
                    break;
                case 5:
                    if (value == null) ProtoReader.NoteObject((value = new RworldMapList()), reader);
                    // A plain Int32 with no range check. A repeated field 5 overwrites the
                    // previous value.
                    number = reader.ReadInt32();
                    value.main_event_dungeon = number;
                    break;
                default:
                    if (value == null) ProtoReader.NoteObject((value = new lego.RworldMapList()), reader);
                    reader.AppendExtensionData(value);
                    break;
            }
            field = reader.ReadFieldHeader();
        }
        // An empty body still yields a registered, non-null instance.
        if (value == null) ProtoReader.NoteObject((value = new lego.RworldMapList()), reader);
        return value;
    }

    /// <summary>
    /// Writes a bare S_VERSION as field 1. CURRENT_SLANGDATA is the only member accepted, so any
    /// other value throws after the header has been written.
    /// </summary>
    private static void Write(lego.S_VERSION value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value != S_VERSION.CURRENT_SLANGDATA)
        {
            ProtoWriter.ThrowEnumException(writer, value);
        }
        else
        {
            //Write-Enum-Const
            ProtoWriter.WriteInt32((Int32)lego.S_VERSION.CURRENT_SLANGDATA, writer);
        }
    }

    /// <summary>
    /// Reads an S_VERSION at the current position without consuming a header. The value argument is
    /// ignored, and only the integer of CURRENT_SLANGDATA is accepted.
    /// </summary>
    private static lego.S_VERSION Read(lego.S_VERSION value, ProtoReader reader)
    {
        lego.S_VERSION result = default(lego.S_VERSION);

        Int32 number = reader.ReadInt32();
        // With a single named member, any other number, including one that would be valid for
        // another enum, goes to ThrowEnumException.
        if (number != (Int32)S_VERSION.CURRENT_SLANGDATA)
        {
            //Read-Unexpected-Enum
            reader.ThrowEnumException(typeof(lego.S_VERSION), number);
        }
        else
        {
            //Read-Known-Enum
            result = lego.S_VERSION.CURRENT_SLANGDATA;
        }
        return result;
    }

    /// <summary>
    /// Writes a Scroll as two optional varints: scroll_id as field 1 and amount as field 2. Each is
    /// omitted when zero, and any captured unknown fields follow.
    /// </summary>
    private static void Write(lego.Scroll value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(lego.Scroll)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.Scroll), value.GetType());
        // Example: scroll_id 12 with amount 0 writes just 0x08 0x0C. A Scroll with both fields at
        // zero writes only its extension data, which may be nothing.
        if (value.scroll_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.scroll_id, writer);
        }
        // amount uses header byte 0x10. A negative amount is still non-zero, so it is written, as
        // a ten-byte varint.
        if (value.amount != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.amount, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a Scroll, assigning scroll_id and amount directly from their varints. A field missing
    /// from the stream leaves the existing or newly constructed value as it was. When a field
    /// repeats, the last occurrence wins.
    /// </summary>
    private static lego.Scroll Read(lego.Scroll value, ProtoReader reader)
    {
        Int32 number;
        Int32 field = reader.ReadFieldHeader();
        while (field > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) ProtoReader.NoteObject((value = new lego.Scroll()), reader);
                    number = reader.ReadInt32();
                    value.scroll_id = number;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject((value = new lego.Scroll()), reader);
                    number = reader.ReadInt32();
                    value.amount = number;
                    break;
                default:
                    // Unknown fields are kept on the Scroll so the writer can replay them.
                    if (value == null) ProtoReader.NoteObject((value = new lego.Scroll()), reader);
                    reader.AppendExtensionData(value);
                    break;
            }
            field = reader.ReadFieldHeader();
        }
        // A Scroll with no fields at all still comes back as a registered new instance.
        if (value == null) ProtoReader.NoteObject((value = new lego.Scroll()), reader);
        return value;
    }

    /// <summary>
    /// Writes a SCROLL_COMBINE with five fields: scroll_id (field 1), scroll_type as a
    /// length-delimited string (field 2), food_speciality (field 3), need_scroll (field 4) and
    /// need_price (field 5). Each is skipped at its default, and extension data is written last.
    /// </summary>
    private static void Write(lego.SCROLL_COMBINE value, ProtoWriter writer)
    {
        // Exact-type check as elsewhere: a subclass instance throws, and a null value fails at
        // GetType.
        if (value.GetType() != typeof(lego.SCROLL_COMBINE)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.SCROLL_COMBINE), value.GetType());
        if (value.scroll_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.scroll_id, writer);
        }
        // Null and empty strings are both omitted, so a reader sees no field 2 in either case.
        if (value.scroll_type != null && !(value.scroll_type == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // WriteString writes the UTF-8 byte length and then the bytes, so the prefix counts
            // bytes, not characters.
            ProtoWriter.WriteString(value.scroll_type, writer);
        }
        // SPECIALITY.B is the value treated as the default here and is left off the wire. Only A
        // and S produce field 3 (header byte 0x18).
        if (value.food_speciality != lego.SPECIALITY.B)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            lego.SPECIALITY speciality = value.food_speciality;
            if (speciality != SPECIALITY.B)
            {
                if (speciality != SPECIALITY.A)
                {
                    if (speciality != SPECIALITY.S)
                    {
                        // Any food_speciality other than the three named SPECIALITY members throws
                        // after the header has been written.
                        ProtoWriter.ThrowEnumException(writer, speciality);
                    }
                    else
                    {
                        //Write-Enum-Const
                        ProtoWriter.WriteInt32((Int32)lego.SPECIALITY.S, writer);
                    }
                }
                else
                {
                    //Write-Enum-Const
                    ProtoWriter.WriteInt32((Int32)lego.SPECIALITY.A, writer);
                }
            }
            else
            {
                //Write-Enum-Const
                ProtoWriter.WriteInt32((Int32)lego.SPECIALITY.B, writer);
            }
        }
        // need_scroll and need_price follow the same zero-skipping rule, with header bytes 0x20
        // and 0x28.
        if (value.need_scroll != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.need_scroll, writer);
        }
        if (value.need_price != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.need_price, writer);
        }
        // Extension data captured on an earlier read is appended after field 5.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
