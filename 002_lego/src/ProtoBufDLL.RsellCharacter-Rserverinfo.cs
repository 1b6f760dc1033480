/*
 * Converts five response message types (RsellCharacter, RsellElement, RsellEquipment,
 * RsendFriendPoint, Rserverinfo) to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as part of the ProtoBufDLL type model. Every Write here first
 * requires the exact runtime type. It then emits its fields in ascending field-number order,
 * skipping zero, null or empty values, and hands nested messages to the matching Write overload
 * inside a length-prefixed sub-item. It ends by re-emitting any stored extension data. Every Read
 * here loops over field headers, creates its target on the first field, routes unknown field
 * numbers into extension data and never returns null. Result-code enums are checked against a
 * fixed set of values in both directions.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Writes field 1 (result code), field 2 (wallet) and field 3 (one entry per character) in that
    /// order. obj must not be null, because GetType is called on it before anything is written.
    /// </summary>
    private static void Write(lego.RsellCharacter obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a subclass throws here rather than being
        // written without its extra members.
        if(obj.GetType() != typeof(lego.RsellCharacter))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RsellCharacter), obj.GetType());
        var val = obj.res;
// A result whose numeric value is zero is omitted from the output. The matching Read starts val at
// the same default, so a missing field 1 decodes back to the zero value.
if(val != default(lego.sellResult))
{
// Varint wire type for an int32. A negative result code is sign-extended, so for example -1 takes
// ten bytes on the wire, while zero never reaches this line.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Only the named members are listed. A value cast from an arbitrary int that matches no name falls
// through to the default branch.
switch(val)
{
case lego.sellResult.SELL_PACKET_RESULT_OK:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_PACKET_RESULT_OK, writer);
break;
}
case lego.sellResult.SELL_PACKET_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_PACKET_ERROR, writer);
break;
}
case lego.sellResult.SELL_DB_ACCESS_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_DB_ACCESS_ERROR, writer);
break;
}
case lego.sellResult.SELL_UNKNOWN_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_UNKNOWN_ERROR, writer);
break;
}
case lego.sellResult.SELL_COST_NOT_MATCH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_COST_NOT_MATCH_ERROR, writer);
break;
}
case lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR, writer);
break;
}
case lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR, writer);
break;
}
case lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR, writer);
break;
}
case lego.sellResult.SELL_COST_ENOUGH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_COST_ENOUGH_ERROR, writer);
break;
}
case lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR, writer);
break;
}
case lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR, writer);
break;
}
default:
{
// Raises an enum exception instead of writing a number that the reader side would not accept.
ProtoWriter.ThrowEnumException(writer, (object)val);
break;
}
}
}
        // The wallet goes out as field 2, length-delimited. A null wallet writes nothing, and the
        // reader then keeps whatever wallet the target object already had.
        var __typed_val = obj.wallet;
        if (__typed_val != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem returns a token that EndSubItem needs in order to close the length
            // prefix. Each StartSubItem must be paired with its own EndSubItem, in nesting order.
            var token = ProtoWriter.StartSubItem(__typed_val, writer);
            // Overload resolution on the wallet's static type picks the Write for that nested
            // message.
            Write(__typed_val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Repeated field written unpacked: each character gets its own field-3 header and
        // sub-item. A null list and an empty list both produce no bytes, so the reader cannot tell
        // them apart.
        var __typed_val0 = obj.character;
        if (__typed_val0 != null)
        {
            var __typed_values = __typed_val0;
            foreach(var __item in __typed_values)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(__item, writer);
                Write(__item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Written last, after all known fields. It re-emits fields that a Read stored as extension
        // data on this object, so fields unknown to this code survive a read–write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
}
    /// <summary>
    /// Merges the message into obj when one is passed. When obj is null, an instance is created as
    /// soon as the first field arrives. A field that never appears leaves the object's existing
    /// member unchanged.
    /// </summary>
    private static lego.RsellCharacter Read(lego.RsellCharacter obj, ProtoReader reader)
    {
        // Declared outside the loop, so the value carries across repeated occurrences of field 1.
        // The last occurrence wins, and res is written once per occurrence.
        global::lego.sellResult val = default(global::lego.sellResult);
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Any positive field number is dispatched below.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // Lazy creation. The new instance is registered with the reader through
                    // NoteObject before any of its fields are read, and the same block is repeated
                    // in every branch so that the first field of any number creates it.
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellCharacter();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // The accepted wire values are 0, -1 through -6 and -8 through -11. Zero maps
                    // to the enum default, and each listed negative number is cast straight to the
                    // enum. Any other number, -7 included, reaches ThrowEnumException.
                    var tmp = reader.ReadInt32();
                    switch(tmp)
                    {
                        case 0:
                        {
                            val = default(lego.sellResult);
                            break;
                        }
                        case -1:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -2:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -3:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -4:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -5:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -6:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -8:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -9:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -10:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -11:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        default:
                        {
                            // Rejects a code outside the accepted set, so an out-of-range result
                            // never reaches obj.res.
                            reader.ThrowEnumException(typeof(lego.sellResult), tmp);
                            break;
                        }
                    }
                    obj.res = val;
                    break;
                }
                case 2:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellCharacter();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // The existing wallet is passed down, so a wallet already on obj is merged
                    // into rather than replaced. When it is null, the nested Read is given null to
                    // work from.
                    var __typed_val0 = obj.wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    var tmp = Read(__typed_val0, reader);
                    ProtoReader.EndSubItem(token, reader);
                    __typed_val0 = tmp;
                    // The assignment happens only when the nested read produced an instance, so
                    // obj.wallet is never overwritten with null here.
                    if((object) __typed_val0 != null) 
                    {
                        obj.wallet = __typed_val0;
                    }
                    break;
                }
                case 3:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellCharacter();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    var __typed_val1 = obj.character;
                    if (__typed_val1 == null)
                    {
                        __typed_val1 = new System.Collections.Generic.List<global::lego.Character>();
                    }
                    // Captures the current field number so that the do/while can keep consuming
                    // consecutive entries of the same repeated field without returning to the
                    // outer loop.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        var token = ProtoReader.StartSubItem(reader);
                        // Each item is read starting from null, so every element comes from its
                        // own sub-item and none is merged into an earlier element.
                        __typed_val1.Add(Read((lego.Character)null, reader));
                        ProtoReader.EndSubItem(token, reader);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellCharacter();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Any field number not handled above is stored as extension data on obj
                    // instead of being dropped. The matching Write re-emits it through
                    // AppendExtensionData.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item. It
        // guarantees that callers get a fresh, registered instance rather than null.
        if((object) obj == null)
        {
            var __newRef = new lego.RsellCharacter();
            ProtoReader.NoteObject(__newRef, reader);
            obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the RsellCharacter writer: field 1 is the result code, field 2 is the wallet,
    /// and field 3 repeats once per entry of modified_element_list. obj must be non-null and of
    /// exactly this type.
    /// </summary>
    private static void Write(lego.RsellElement obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(lego.RsellElement))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RsellElement), obj.GetType());
        var val = obj.res;
// A zero-valued result is skipped, and the reader restores it from its own default.
if(val != default(lego.sellResult))
{
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Enum members are matched by name. A value outside them is rejected in the default branch.
switch(val)
{
case lego.sellResult.SELL_PACKET_RESULT_OK:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_PACKET_RESULT_OK, writer);
break;
}
case lego.sellResult.SELL_PACKET_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_PACKET_ERROR, writer);
break;
}
case lego.sellResult.SELL_DB_ACCESS_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_DB_ACCESS_ERROR, writer);
break;
}
case lego.sellResult.SELL_UNKNOWN_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_UNKNOWN_ERROR, writer);
break;
}
case lego.sellResult.SELL_COST_NOT_MATCH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_COST_NOT_MATCH_ERROR, writer);
break;
}
case lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR, writer);
break;
}
case lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR, writer);
break;
}
case lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR, writer);
break;
}
case lego.sellResult.SELL_COST_ENOUGH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_COST_ENOUGH_ERROR, writer);
break;
}
case lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR, writer);
break;
}
case lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR, writer);
break;
}
default:
{
// Refuses to serialize an unnamed result value.
ProtoWriter.ThrowEnumException(writer, (object)val);
break;
}
}
}
        // Field 2 is written only when a wallet is present. It is enclosed in a
        // StartSubItem/EndSubItem pair so that the reader can bound it by its length prefix.
        var __typed_val = obj.wallet;
        if (__typed_val != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(__typed_val, writer);
            Write(__typed_val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Each element is written under its own field-3 header, in list order. The reader appends
        // them in the same order.
        var __typed_val0 = obj.modified_element_list;
        if (__typed_val0 != null)
        {
            var __typed_values = __typed_val0;
            foreach(var __item in __typed_values)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(__item, writer);
                Write(__item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Re-emits stored unknown fields after the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
}
    /// <summary>
    /// Decodes into obj or into a new RsellElement. The field handling matches the RsellCharacter
    /// reader, with field 3 holding Element entries.
    /// </summary>
    private static lego.RsellElement Read(lego.RsellElement obj, ProtoReader reader)
    {
        global::lego.sellResult val = default(global::lego.sellResult);
        int fieldNumber;
        // Loops until the end of the enclosing message or sub-item is reached.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellElement();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Same accepted set as for the other sell responses: 0, -1 to -6 and -8 to
                    // -11. Anything else throws.
                    var tmp = reader.ReadInt32();
                    switch(tmp)
                    {
                        case 0:
                        {
                            val = default(lego.sellResult);
                            break;
                        }
                        case -1:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -2:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -3:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -4:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -5:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -6:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -8:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -9:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -10:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -11:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        default:
                        {
                            reader.ThrowEnumException(typeof(lego.sellResult), tmp);
                            break;
                        }
                    }
                    // Stored on every occurrence, so a repeated field 1 leaves the last value
                    // read.
                    obj.res = val;
                    break;
                }
                case 2:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellElement();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // The existing wallet is passed in, so the wallet's fields merge into it.
                    var __typed_val0 = obj.wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    var tmp = Read(__typed_val0, reader);
                    ProtoReader.EndSubItem(token, reader);
                    __typed_val0 = tmp;
                    if((object) __typed_val0 != null) 
                    {
                        obj.wallet = __typed_val0;
                    }
                    break;
                }
                case 3:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellElement();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    var __typed_val1 = obj.modified_element_list;
                    if (__typed_val1 == null)
                    {
                        __typed_val1 = new System.Collections.Generic.List<global::lego.Element>();
                    }
                    // Remembers field 3 so that the loop below consumes a run of consecutive
                    // element entries.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        var token = ProtoReader.StartSubItem(reader);
                        // Each entry is decoded from null into a fresh Element and appended.
                        __typed_val1.Add(Read((lego.Element)null, reader));
                        ProtoReader.EndSubItem(token, reader);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellElement();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Unhandled field numbers are kept on obj as extension data.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A message with no fields still yields a new instance.
        if((object) obj == null)
        {
            var __newRef = new lego.RsellElement();
            ProtoReader.NoteObject(__newRef, reader);
            obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Writes only two known fields: field 1 for the result code and field 2 for the wallet. All
    /// other content comes only from extension data.
    /// </summary>
    private static void Write(lego.RsellEquipment obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(lego.RsellEquipment))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RsellEquipment), obj.GetType());
        var val = obj.res;
// Zero-valued results are omitted and reappear as the default on read.
if(val != default(lego.sellResult))
{
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
switch(val)
{
case lego.sellResult.SELL_PACKET_RESULT_OK:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_PACKET_RESULT_OK, writer);
break;
}
case lego.sellResult.SELL_PACKET_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_PACKET_ERROR, writer);
break;
}
case lego.sellResult.SELL_DB_ACCESS_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_DB_ACCESS_ERROR, writer);
break;
}
case lego.sellResult.SELL_UNKNOWN_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_UNKNOWN_ERROR, writer);
break;
}
case lego.sellResult.SELL_COST_NOT_MATCH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_COST_NOT_MATCH_ERROR, writer);
break;
}
case lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR, writer);
break;
}
case lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR, writer);
break;
}
case lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR, writer);
break;
}
case lego.sellResult.SELL_COST_ENOUGH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_COST_ENOUGH_ERROR, writer);
break;
}
case lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR, writer);
break;
}
case lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR:
{
ProtoWriter.WriteInt32((int) lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR, writer);
break;
}
default:
{
ProtoWriter.ThrowEnumException(writer, (object)val);
break;
}
}
}
        // A null wallet writes nothing for field 2.
        var __typed_val = obj.wallet;
        if (__typed_val != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(__typed_val, writer);
            Write(__typed_val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Re-emits fields that the reader could not map.
        ProtoWriter.AppendExtensionData(obj, writer);
}
    /// <summary>
    /// Field 1 and field 2 are decoded into members. Every other field number, 3 and higher
    /// included, lands in extension data.
    /// </summary>
    private static lego.RsellEquipment Read(lego.RsellEquipment obj, ProtoReader reader)
    {
        global::lego.sellResult val = default(global::lego.sellResult);
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellEquipment();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Accepts 0, -1 to -6 and -8 to -11, and throws on any other number.
                    var tmp = reader.ReadInt32();
                    switch(tmp)
                    {
                        case 0:
                        {
                            val = default(lego.sellResult);
                            break;
                        }
                        case -1:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -2:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -3:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -4:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -5:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -6:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -8:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -9:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -10:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        case -11:
                        {
                            val = unchecked((lego.sellResult)tmp);
                            break;
                        }
                        default:
                        {
                            reader.ThrowEnumException(typeof(lego.sellResult), tmp);
                            break;
                        }
                    }
                    obj.res = val;
                    break;
                }
                case 2:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellEquipment();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Merges into any wallet already on obj. A null result from the nested read
                    // leaves obj.wallet unchanged.
                    var __typed_val0 = obj.wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    var tmp = Read(__typed_val0, reader);
                    ProtoReader.EndSubItem(token, reader);
                    __typed_val0 = tmp;
                    if((object) __typed_val0 != null) 
                    {
                        obj.wallet = __typed_val0;
                    }
                    break;
                }
                default:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsellEquipment();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Keeps unrecognised fields so that a later Write can output them again.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Ensures that a non-null instance is returned even for an empty message.
        if((object) obj == null)
        {
            var __newRef = new lego.RsellEquipment();
            ProtoReader.NoteObject(__newRef, reader);
            obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Writes five fields in ascending order: result code (1), fp_endtime (2), one entry per quest
    /// (3), wallet (4) and server_time (5). Zero, null and empty values are skipped.
    /// </summary>
    private static void Write(lego.RsendFriendPoint obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(lego.RsendFriendPoint))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.RsendFriendPoint), obj.GetType());
        var val = obj.res;
// A zero-valued result writes no bytes for field 1.
if(val != default(lego.SendFriendPointResult))
{
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// The switch checks that the value is one of the five named results before its numeric value is
// written.
switch(val)
{
case lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK:
{
ProtoWriter.WriteInt32((int) lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK, writer);
break;
}
case lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_ERROR:
{
ProtoWriter.WriteInt32((int) lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_ERROR, writer);
break;
}
case lego.SendFriendPointResult.SEND_FRIENDPOINT_DB_ACCESS_ERROR:
{
ProtoWriter.WriteInt32((int) lego.SendFriendPointResult.SEND_FRIENDPOINT_DB_ACCESS_ERROR, writer);
break;
}
case lego.SendFriendPointResult.SEND_FRIENDPOINT_NOT_BACKTIME_ERROR:
{
ProtoWriter.WriteInt32((int) lego.SendFriendPointResult.SEND_FRIENDPOINT_NOT_BACKTIME_ERROR, writer);
break;
}
case lego.SendFriendPointResult.SEND_FRIENDPOINT_UNKNOWN_ERROR:
{
ProtoWriter.WriteInt32((int) lego.SendFriendPointResult.SEND_FRIENDPOINT_UNKNOWN_ERROR, writer);
break;
}
default:
{
// Throws for a value that matches none of the named results.
ProtoWriter.ThrowEnumException(writer, (object)val);
break;
}
}
}
        var fieldValue = obj.fp_endtime;
        // A zero fp_endtime is omitted. A negative one is written as a ten-byte sign-extended
        // varint.
        if(fieldValue != default(int)) 
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        }
        var __typed_val0 = obj.quest;
        // Quests are written unpacked, each under its own field-3 header inside a sub-item.
        if (__typed_val0 != null)
        {
            var __typed_values = __typed_val0;
            foreach(var __item in __typed_values)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(__item, writer);
                Write(__item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The wallet is field 4 here, not field 2 as in the sell responses.
        var __typed_val = obj.wallet;
        if (__typed_val != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(__typed_val, writer);
            Write(__typed_val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var fieldValue0 = obj.server_time;
        // server_time is an unsigned varint. Zero is skipped, and large values take up to ten
        // bytes.
        if(fieldValue0 != default(ulong)) 
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(fieldValue0, writer);
        }
        // Extension data follows the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
}
    /// <summary>
    /// Decodes into obj or into a new RsendFriendPoint. Fields 1 to 5 map to members, and any other
    /// field number goes to extension data.
    /// </summary>
    private static lego.RsendFriendPoint Read(lego.RsendFriendPoint obj, ProtoReader reader)
    {
        // The result defaults to zero when field 1 is absent. It is kept across repeated field-1
        // headers, and the last one wins.
        global::lego.SendFriendPointResult val = default(global::lego.SendFriendPointResult);
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsendFriendPoint();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    var tmp = reader.ReadInt32();
                    // Only 0 and -1 through -4 are accepted for this result enum. Any other number
                    // throws.
                    switch(tmp)
                    {
                        case 0:
                        {
                            val = default(lego.SendFriendPointResult);
                            break;
                        }
                        case -1:
                        {
                            val = unchecked((lego.SendFriendPointResult)tmp);
                            break;
                        }
                        case -2:
                        {
                            val = unchecked((lego.SendFriendPointResult)tmp);
                            break;
                        }
                        case -3:
                        {
                            val = unchecked((lego.SendFriendPointResult)tmp);
                            break;
                        }
                        case -4:
                        {
                            val = unchecked((lego.SendFriendPointResult)tmp);
                            break;
                        }
                        default:
                        {
                            reader.ThrowEnumException(typeof(lego.SendFriendPointResult), tmp);
                            break;
                        }
                    }
                    obj.res = val;
                    break;
                }
                case 2:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsendFriendPoint();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Read as a plain int32. A ten-byte sign-extended varint from the writer
                    // decodes back to the same negative value.
                    var tmp = reader.ReadInt32();
                    obj.fp_endtime = tmp;
                    break;
                }
                case 3:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsendFriendPoint();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    var __typed_val0 = obj.quest;
                    if (__typed_val0 == null)
                    {
                        __typed_val0 = new System.Collections.Generic.List<global::lego.Quest>();
                    }
                    // Captures field 3 so that a run of consecutive quest entries is read in one
                    // loop.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        var token = ProtoReader.StartSubItem(reader);
                        // Each quest starts from null and is appended as a new element.
                        __typed_val0.Add(Read((lego.Quest)null, reader));
                        ProtoReader.EndSubItem(token, reader);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsendFriendPoint();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    var __typed_val1 = obj.wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    // Passes the current wallet in so that its fields merge into it.
                    var tmp = Read(__typed_val1, reader);
                    ProtoReader.EndSubItem(token, reader);
                    __typed_val1 = tmp;
                    // Keeps the existing wallet when the nested read yields null.
                    if((object) __typed_val1 != null) 
                    {
                        obj.wallet = __typed_val1;
                    }
                    break;
                }
                case 5:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsendFriendPoint();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Read as unsigned 64-bit, matching the WriteUInt64 on the write side.
                    var tmp = reader.ReadUInt64();
                    obj.server_time = tmp;
                    break;
                }
                default:
                {
                    if((object) obj == null)
                    {
                        var __newRef = new lego.RsendFriendPoint();
                        ProtoReader.NoteObject(__newRef, reader);
                        obj = __newRef;
                    }
                    // Stores unknown fields on obj for later re-emission.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Guarantees a non-null return even when no fields were present.
        if((object) obj == null)
        {
            var __newRef = new lego.RsendFriendPoint();
            ProtoReader.NoteObject(__newRef, reader);
            obj = __newRef;
        }
        return obj;
    }
    /// <summary>
    /// Writes six fields in order: result code (1), ospid (2), host (3), port (4), kanu_version
    /// (5), lego_version (6) and initzk (7) after them. The result is written only if it is
    /// non-zero, and only two enum values pass the check.
    /// </summary>
    private static void Write(lego.Rserverinfo obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(lego.Rserverinfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rserverinfo), obj.GetType());
        var val = obj.res;
// A zero-valued result is skipped entirely.
if(val != default(lego.serverinfoError))
{
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Only the two named results can be written. Anything else throws below.
switch(val)
{
case lego.serverinfoError.RESULT_SERVERINFO_OK:
{
ProtoWriter.WriteInt32((int) lego.serverinfoError.RESULT_SERVERINFO_OK, writer);
break;
}
case lego.serverinfoError.RESULT_SERVERINFO_UNKNOWN_ERROR:
{
ProtoWriter.WriteInt32((int) lego.serverinfoError.RESULT_SERVERINFO_UNKNOWN_ERROR, writer);
break;
}
default:
{
ProtoWriter.ThrowEnumException(writer, (object)val);
break;
}
}
}
        var fieldValue = obj.ospid;
        // A zero ospid is omitted.
        if(fieldValue != default(int)) 
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
        }
        var fieldValue0 = obj.host;
        // Both null and empty strings are skipped, so a reader sees the field as absent and cannot
        // tell them apart.
        if(fieldValue0 != null && fieldValue0 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // Length-delimited field whose string content is encoded by WriteString.
            ProtoWriter.WriteString(fieldValue0, writer);
        }
        var fieldValue1 = obj.port;
        // A zero port is omitted, as are the other integer fields here.
        if(fieldValue1 != default(int)) 
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue1, writer);
        }
        var fieldValue2 = obj.kanu_version;
        // Written only when kanu_version is neither null nor empty.
        if(fieldValue2 != null && fieldValue2 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(fieldValue2, writer);
        }
        var fieldValue3 = obj.lego_version;
        // Written only when lego_version is neither null nor empty.
        if(fieldValue3 != null && fieldValue3 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(fieldValue3, writer);
        }
        var fieldValue4 = obj.initzk;
        // Written only when initzk is neither null nor empty.
        if(fieldValue4 != null && fieldValue4 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(fieldValue4, writer);
        }
        // Appends stored extension data after the last known field, field 7.
        ProtoWriter.AppendExtensionData(obj, writer);
}
}
