/*
 * Serializes and deserializes a series of lego message types for protobuf-net, as static Write and
 * Read overloads in a partial TypeModel. Each Write first checks the object's exact runtime type.
 * It then emits every field that differs from its default, with its field number and wire type,
 * wraps nested messages in StartSubItem/EndSubItem, and finally appends stored unknown fields.
 * Each Read loops over field headers until the reader reports none, creates the target object
 * lazily and registers it with NoteObject, then assigns the fields it knows and keeps the rest as
 * extension data. Nested Wallet and Element messages go through other overloads of this same
 * class, so the methods call one another recursively.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a Qcharacter_gacha. Field 1 is shop_id as an Int32 varint, field 2 is a
    /// nested Wallet, and any other field number is kept as extension data. A non-null instance
    /// passed in is updated in place, so fields absent from the stream keep their current values.
    /// An input with no fields at all still returns a fresh object, so the result is never null.
    /// </summary>
    private static global::lego.Qcharacter_gacha Read(global::lego.Qcharacter_gacha instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
        // ends the loop. Each positive value is the field number of the next field.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any of its fields are assigned. The same
                    // guard repeats in every case, because any field may be the first one.
                    if (instance == null)
                    {
                        global::lego.Qcharacter_gacha obj = new global::lego.Qcharacter_gacha();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // If field 1 appears twice, it overwrites shop_id, so the last value in the
                    // stream wins.
                    instance.shop_id = source.ReadInt32();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        global::lego.Qcharacter_gacha obj2 = new global::lego.Qcharacter_gacha();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // The current wallet, possibly null, is handed to the Wallet overload of Read,
                    // and its result becomes the new wallet below.
                    global::lego.Wallet wallet = instance.wallet;
                    // StartSubItem confines the reader to the length-prefixed body of this field.
                    // EndSubItem with the same token must follow the nested Read, or the outer
                    // loop would resume at the wrong byte position.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::lego.Wallet value = ProtoBufDLL.Read(wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::lego.Wallet wallet2 = value;
                    // A null result leaves the existing wallet as it was.
                    if (wallet2 != null)
                    {
                        instance.wallet = wallet2;
                    }
                    break;
                }
                // Unknown field numbers are not dropped. AppendExtensionData copies the raw field
                // onto the instance, and the Write methods re-emit such data through
                // ProtoWriter.AppendExtensionData, so unrecognised fields survive a
                // read-then-write round trip.
                default:
                    if (instance == null)
                    {
                        global::lego.Qcharacter_gacha obj3 = new global::lego.Qcharacter_gacha();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached only when the stream had no fields and no instance was supplied. An empty
        // message still yields an object.
        if (instance == null)
        {
            global::lego.Qcharacter_gacha obj4 = new global::lego.Qcharacter_gacha();
            global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
            instance = obj4;
        }
        return instance;
    }

    /// <summary>
    /// Writes a Qcharacter_recombine, which has one known field: field 1, its Wallet, as a
    /// length-delimited sub-message. A null wallet writes nothing for that field.
    /// </summary>
    private static void Write(global::lego.Qcharacter_recombine instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass could carry members this method knows
        // nothing about, so ThrowUnexpectedSubtype rejects it rather than writing a partial
        // message.
        if (instance.GetType() != typeof(global::lego.Qcharacter_recombine))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qcharacter_recombine), instance.GetType());
        }
        global::lego.Wallet wallet = instance.wallet;
        if (wallet != null)
        {
            // WireType.String is the length-delimited wire type used for nested messages as well
            // as text. The header must be written before StartSubItem so that the length prefix
            // follows it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem wrap the nested Write so the writer can place the byte
            // length of the Wallet body in front of it. The two calls must stay paired and in this
            // order.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, dest);
            ProtoBufDLL.Write(wallet, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Runs after all known fields, so unknown fields captured by an earlier Read are written
        // back unchanged at the end of the message.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Uses the same loop as the Qcharacter_gacha reader, but here field 1 is the Wallet
    /// sub-message and every other number goes to extension data.
    /// </summary>
    private static global::lego.Qcharacter_recombine Read(global::lego.Qcharacter_recombine instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::lego.Qcharacter_recombine obj = new global::lego.Qcharacter_recombine();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    global::lego.Wallet wallet = instance.wallet;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read receives the current wallet. Its result replaces the wallet
                    // only when it is non-null.
                    global::lego.Wallet value = ProtoBufDLL.Read(wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::lego.Wallet wallet2 = value;
                    if (wallet2 != null)
                    {
                        instance.wallet = wallet2;
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::lego.Qcharacter_recombine obj2 = new global::lego.Qcharacter_recombine();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Guarantees a non-null result for empty input, as every Read here does.
        if (instance == null)
        {
            global::lego.Qcharacter_recombine obj3 = new global::lego.Qcharacter_recombine();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Writes basecharacteruid as field 1, a varint skipped when 0, and then each entry of the
    /// element list as its own field-2 sub-message, in list order. A null or empty list writes
    /// nothing for field 2. For example, two elements produce two separate field-2 headers, each
    /// followed by a length and the Element body.
    /// </summary>
    private static void Write(global::lego.Qcharacterawaken instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.Qcharacterawaken))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qcharacterawaken), instance.GetType());
        }
        ulong basecharacteruid = instance.basecharacteruid;
        // Zero is the protobuf default and is left off the wire. Read then leaves the member at
        // whatever the target object already held.
        if (basecharacteruid != 0UL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(basecharacteruid, dest);
        }
        List<global::lego.Element> element = instance.element;
        if (element != null)
        {
            List<global::lego.Element> list = element;
            // Repeated messages cannot be packed, so the field-2 header is written again for every
            // element.
            using (List<global::lego.Element>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::lego.Element instance2 = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
                    ProtoBufDLL.Write(instance2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Extension data always comes last, after the repeated elements.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads basecharacteruid from field 1 and the Element entries from field 2. Unknown fields are
    /// kept as extension data.
    /// </summary>
    private static global::lego.Qcharacterawaken Read(global::lego.Qcharacterawaken instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::lego.Qcharacterawaken obj = new global::lego.Qcharacterawaken();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Read as an unsigned varint to match WriteUInt64 on the writing side.
                    instance.basecharacteruid = source.ReadUInt64();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        global::lego.Qcharacterawaken obj2 = new global::lego.Qcharacterawaken();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // When instance.element is null, a new local list is created here for the loop
                    // below to add to.
                    List<global::lego.Element> list = instance.element;
                    if (list == null)
                    {
                        list = new List<global::lego.Element>();
                    }
                    // Remembers the current field number so that TryReadFieldHeader can keep
                    // consuming directly following field-2 entries in one pass. At the first
                    // different field it returns false without consuming the header, and the outer
                    // loop then reads that field.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::lego.Element> obj3 = list;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each item is read with no existing instance passed in, so every entry on
                        // the wire becomes a separate Element. Field-2 runs that are split by
                        // other fields re-enter this case.
                        global::lego.Element value = ProtoBufDLL.Read((global::lego.Element)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Items are added in stream order, so the list order matches the order in
                        // which they were written.
                        obj3.Add(value);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::lego.Qcharacterawaken obj4 = new global::lego.Qcharacterawaken();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::lego.Qcharacterawaken obj5 = new global::lego.Qcharacterawaken();
            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Writes three optional varints: offercharacter1_uid as field 1 and offercharacter2_uid as
    /// field 2 (both UInt64), and complete_tutorial_id as field 3 (Int32). Each is skipped when 0.
    /// </summary>
    private static void Write(global::lego.Qcharactercombine instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.Qcharactercombine))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qcharactercombine), instance.GetType());
        }
        ulong offercharacter1_uid = instance.offercharacter1_uid;
        if (offercharacter1_uid != 0UL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(offercharacter1_uid, dest);
        }
        ulong offercharacter2_uid = instance.offercharacter2_uid;
        if (offercharacter2_uid != 0UL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(offercharacter2_uid, dest);
        }
        int complete_tutorial_id = instance.complete_tutorial_id;
        // A negative tutorial id is non-zero, so it is written. As a protobuf int32 varint it then
        // takes ten bytes, because the sign is extended to 64 bits.
        if (complete_tutorial_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(complete_tutorial_id, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 back into the matching members. Because Write omits zeros, a supplied
    /// instance keeps any non-zero value for a field the stream leaves out.
    /// </summary>
    private static global::lego.Qcharactercombine Read(global::lego.Qcharactercombine instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::lego.Qcharactercombine obj = new global::lego.Qcharactercombine();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.offercharacter1_uid = source.ReadUInt64();
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::lego.Qcharactercombine obj2 = new global::lego.Qcharactercombine();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // Field 2 is read the same way as field 1, so a stream that swaps the two
                    // numbers swaps the two uids.
                    instance.offercharacter2_uid = source.ReadUInt64();
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::lego.Qcharactercombine obj3 = new global::lego.Qcharactercombine();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // Field 3 is read as a signed Int32, which pairs with WriteInt32 and restores
                    // negative ids from their ten-byte form.
                    instance.complete_tutorial_id = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        global::lego.Qcharactercombine obj4 = new global::lego.Qcharactercombine();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::lego.Qcharactercombine obj5 = new global::lego.Qcharactercombine();
            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Writes up to six fields in number order: the base uid (1), each offered uid (2), silver (3),
    /// the wallet sub-message (4), reinforce_type (5) and complete_tutorial_id (6). Each is skipped
    /// while it holds its default: zero, null, or REINFORCE_TYPE_NORMAL.
    /// </summary>
    private static void Write(global::lego.Qcharacterreinforce instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.Qcharacterreinforce))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Qcharacterreinforce), instance.GetType());
        }
        ulong basecharacteruid = instance.basecharacteruid;
        if (basecharacteruid != 0UL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(basecharacteruid, dest);
        }
        List<ulong> offercharacteruid = instance.offercharacteruid;
        if (offercharacteruid != null)
        {
            List<ulong> list = offercharacteruid;
            // Offered uids are written unpacked, with one field-2 header per value. For [5, 7] the
            // bytes are 0x10 0x05 0x10 0x07, where 0x10 is field 2 with the varint wire type. Read
            // accepts both this form and the packed one.
            using (List<ulong>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ulong value = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt64(value, dest);
                }
            }
        }
        ulong silver = instance.silver;
        if (silver != 0UL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(silver, dest);
        }
        global::lego.Wallet wallet = instance.wallet;
        if (wallet != null)
        {
            // The wallet is nested the same way as in Qcharacter_recombine, but under field number
            // 4.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(wallet, dest);
            ProtoBufDLL.Write(wallet, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::lego.ReinforceType reinforce_type = instance.reinforce_type;
        // REINFORCE_TYPE_NORMAL is treated as the default and is omitted. Only other members write
        // field 5.
        if (reinforce_type != global::lego.ReinforceType.REINFORCE_TYPE_NORMAL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            // Members are mapped to explicit wire numbers rather than cast: REINFORCE_TYPE_UPPER
            // goes out as 2. A value that matches no listed member raises ThrowEnumException
            // instead of writing an unknown number.
            switch (reinforce_type)
            {
                case global::lego.ReinforceType.REINFORCE_TYPE_NORMAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::lego.ReinforceType.REINFORCE_TYPE_UPPER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, reinforce_type);
                    break;
            }
        }
        int complete_tutorial_id = instance.complete_tutorial_id;
        if (complete_tutorial_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(complete_tutorial_id, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads all six Qcharacterreinforce fields, accepting the offered uids in either packed or
    /// unpacked form. Unknown fields become extension data.
    /// </summary>
    private static global::lego.Qcharacterreinforce Read(global::lego.Qcharacterreinforce instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum value. Each recognised wire value overwrites it before it is
        // stored on the instance.
        global::lego.ReinforceType reinforceType = default(global::lego.ReinforceType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::lego.Qcharacterreinforce obj = new global::lego.Qcharacterreinforce();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.basecharacteruid = source.ReadUInt64();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        global::lego.Qcharacterreinforce obj2 = new global::lego.Qcharacterreinforce();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    List<ulong> list = instance.offercharacteruid;
                    if (list == null)
                    {
                        list = new List<ulong>();
                    }
                    // Field 2 may arrive unpacked, as separate varints each with its own header,
                    // or packed, as one length-delimited block of varints. The wire type of the
                    // current header decides which path runs.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // Unpacked path: reads this value and any directly following field-2
                        // varints, stopping at the first header with a different number.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadUInt64());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed path: HasSubValue reports whether more varints remain inside the
                        // block, so a zero-length block adds nothing. For example, a two-byte
                        // block 05 07 adds 5 and then 7.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list.Add(source.ReadUInt64());
                        }
                        // Closes the packed block so that the outer loop continues right after it.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                }
                case 3:
                    if (instance == null)
                    {
                        global::lego.Qcharacterreinforce obj3 = new global::lego.Qcharacterreinforce();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // Silver is an unsigned 64-bit varint, read as written by WriteUInt64.
                    instance.silver = source.ReadUInt64();
                    break;
                case 4:
                {
                    if (instance == null)
                    {
                        global::lego.Qcharacterreinforce obj4 = new global::lego.Qcharacterreinforce();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    // Merges field 4 through the Wallet overload of Read. The result is kept only
                    // when it is non-null.
                    global::lego.Wallet wallet = instance.wallet;
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::lego.Wallet value = ProtoBufDLL.Read(wallet, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    global::lego.Wallet wallet2 = value;
                    if (wallet2 != null)
                    {
                        instance.wallet = wallet2;
                    }
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        global::lego.Qcharacterreinforce obj5 = new global::lego.Qcharacterreinforce();
                        global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    // Wire value 1 maps to REINFORCE_TYPE_NORMAL and 2 maps to
                    // REINFORCE_TYPE_UPPER. Any other number is passed to ThrowEnumException
                    // rather than being stored as an undefined member.
                    int enumValue = source.ReadInt32();
                    switch (enumValue)
                    {
                        case 1:
                            reinforceType = global::lego.ReinforceType.REINFORCE_TYPE_NORMAL;
                            break;
                        case 2:
                            reinforceType = global::lego.ReinforceType.REINFORCE_TYPE_UPPER;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::lego.ReinforceType), enumValue);
                            break;
                    }
                    // The assignment follows the mapping, so if field 5 appears more than once,
                    // the last valid value wins.
                    instance.reinforce_type = reinforceType;
                    break;
                }
                case 6:
                    if (instance == null)
                    {
                        global::lego.Qcharacterreinforce obj6 = new global::lego.Qcharacterreinforce();
                        global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        instance = obj6;
                    }
                    instance.complete_tutorial_id = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        global::lego.Qcharacterreinforce obj7 = new global::lego.Qcharacterreinforce();
                        global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        instance = obj7;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty stream with no supplied instance still produces an object.
        if (instance == null)
        {
            global::lego.Qcharacterreinforce obj8 = new global::lego.Qcharacterreinforce();
            global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
            instance = obj8;
        }
        return instance;
    }

    /// <summary>
    /// Writes unit_id (field 1) and target_id (field 2) as Int32 varints, and useruid (field 3) as
    /// a UInt64 varint, omitting any that are 0.
    /// </summary>
    private static void Write(global::lego.QChasing instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QChasing))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QChasing), instance.GetType());
        }
        int unit_id = instance.unit_id;
        if (unit_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(unit_id, dest);
        }
        int target_id = instance.target_id;
        if (target_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(target_id, dest);
        }
        ulong useruid = instance.useruid;
        if (useruid != 0UL)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt64(useruid, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Restores fields 1 to 3. A field sent twice keeps the last value, and a missing field keeps
    /// what a supplied instance already held.
    /// </summary>
    private static global::lego.QChasing Read(global::lego.QChasing instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::lego.QChasing obj = new global::lego.QChasing();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    instance.unit_id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        global::lego.QChasing obj2 = new global::lego.QChasing();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    instance.target_id = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        global::lego.QChasing obj3 = new global::lego.QChasing();
                        global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // The user uid goes through ReadUInt64, matching the unsigned writer, so
                    // values above the signed 64-bit range decode correctly.
                    instance.useruid = source.ReadUInt64();
                    break;
                default:
                    if (instance == null)
                    {
                        global::lego.QChasing obj4 = new global::lego.QChasing();
                        global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::lego.QChasing obj5 = new global::lego.QChasing();
            global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Writes token as field 1 only when it is neither null nor empty. A null token and an empty
    /// token therefore produce identical output, and Read cannot tell them apart.
    /// </summary>
    private static void Write(global::lego.QChatLogin instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QChatLogin))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QChatLogin), instance.GetType());
        }
        string token = instance.token;
        if (token != null && token != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // WriteString emits the UTF-8 bytes of the token behind a length prefix, under the
            // length-delimited wire type set just above.
            global::ProtoBuf.ProtoWriter.WriteString(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 is read as a string into token. Every other field number is stored as extension
    /// data.
    /// </summary>
    private static global::lego.QChatLogin Read(global::lego.QChatLogin instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        global::lego.QChatLogin obj = new global::lego.QChatLogin();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // A null string from the reader is ignored, which leaves the previous token in
                    // place.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.token = text;
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::lego.QChatLogin obj2 = new global::lego.QChatLogin();
                        global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::lego.QChatLogin obj3 = new global::lego.QChatLogin();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// The message has no known fields, so after the type check, only extension data captured by an
    /// earlier Read is written.
    /// </summary>
    private static void Write(global::lego.QChatLogout instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QChatLogout))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QChatLogout), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field is unknown to this type, so each one is stored as extension data. There is no
    /// switch because there are no field numbers to match.
    /// </summary>
    private static global::lego.QChatLogout Read(global::lego.QChatLogout instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::lego.QChatLogout obj = new global::lego.QChatLogout();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::lego.QChatLogout obj2 = new global::lego.QChatLogout();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            instance = obj2;
        }
        return instance;
    }

    /// <summary>
    /// Field 1 carries res, a ChatLogoutResult, and is written only when res is not
    /// CHAT_LOGOUT_RESULT_OK. Any other value outside the listed members throws instead of being
    /// written.
    /// </summary>
    private static void Write(global::lego.QChatPing instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QChatPing))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QChatPing), instance.GetType());
        }
        global::lego.ChatLogoutResult res = instance.res;
        if (res != global::lego.ChatLogoutResult.CHAT_LOGOUT_RESULT_OK)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // The non-OK members map to the negative wire numbers -1, -2 and -3. Each negative
            // int32 becomes a ten-byte varint; for example, -1 is nine 0xFF bytes followed by
            // 0x01.
            switch (res)
            {
                case global::lego.ChatLogoutResult.CHAT_LOGOUT_RESULT_OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::lego.ChatLogoutResult.CHAT_LOGOUT_UNKNOWN_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                    break;
                case global::lego.ChatLogoutResult.CHAT_LOGOUT_TOO_HIGH_LATENCY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                    break;
                case global::lego.ChatLogoutResult.CHAT_LOGOUT_USER_BLOCKED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, res);
                    break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Only field 1 is known, so this if/else plays the role of a switch: field 1 decodes res and
    /// every other number goes to extension data.
    /// </summary>
    private static global::lego.QChatPing Read(global::lego.QChatPing instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result. Each recognised wire value replaces it before it is stored on
        // the instance.
        global::lego.ChatLogoutResult res = default(global::lego.ChatLogoutResult);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    global::lego.QChatPing obj = new global::lego.QChatPing();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    global::lego.QChatPing obj2 = new global::lego.QChatPing();
                    global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    instance = obj2;
                }
                // Wire numbers 0, -1, -2 and -3 are translated back to their members. Any other
                // number reaches ThrowEnumException, so an unknown result code stops the read
                // rather than being kept.
                int enumValue = source.ReadInt32();
                switch (enumValue)
                {
                    case 0:
                        res = global::lego.ChatLogoutResult.CHAT_LOGOUT_RESULT_OK;
                        break;
                    case -1:
                        res = global::lego.ChatLogoutResult.CHAT_LOGOUT_UNKNOWN_ERROR;
                        break;
                    case -2:
                        res = global::lego.ChatLogoutResult.CHAT_LOGOUT_TOO_HIGH_LATENCY;
                        break;
                    case -3:
                        res = global::lego.ChatLogoutResult.CHAT_LOGOUT_USER_BLOCKED;
                        break;
                    default:
                        source.ThrowEnumException(typeof(global::lego.ChatLogoutResult), enumValue);
                        break;
                }
                instance.res = res;
            }
        }
        if (instance == null)
        {
            global::lego.QChatPing obj3 = new global::lego.QChatPing();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// A single-field message: force_id is written as field 1, an Int32 varint, and omitted when it
    /// is 0.
    /// </summary>
    private static void Write(global::lego.QchoiceForce instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QchoiceForce))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QchoiceForce), instance.GetType());
        }
        int force_id = instance.force_id;
        if (force_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(force_id, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills force_id and every other number becomes extension data. If the stream has no
    /// field 1, a supplied instance keeps its force_id.
    /// </summary>
    private static global::lego.QchoiceForce Read(global::lego.QchoiceForce instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    global::lego.QchoiceForce obj = new global::lego.QchoiceForce();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    global::lego.QchoiceForce obj2 = new global::lego.QchoiceForce();
                    global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    instance = obj2;
                }
                instance.force_id = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            global::lego.QchoiceForce obj3 = new global::lego.QchoiceForce();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Writes complete_tutorial_id as field 1 here. Field numbers are set per message: the member
    /// of the same name is field 3 in Qcharactercombine and field 6 in Qcharacterreinforce.
    /// </summary>
    private static void Write(global::lego.QCompleteTutorial instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QCompleteTutorial))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QCompleteTutorial), instance.GetType());
        }
        int complete_tutorial_id = instance.complete_tutorial_id;
        if (complete_tutorial_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(complete_tutorial_id, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into complete_tutorial_id and keeps everything else as extension data.
    /// </summary>
    private static global::lego.QCompleteTutorial Read(global::lego.QCompleteTutorial instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    global::lego.QCompleteTutorial obj = new global::lego.QCompleteTutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    global::lego.QCompleteTutorial obj2 = new global::lego.QCompleteTutorial();
                    global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    instance = obj2;
                }
                instance.complete_tutorial_id = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            global::lego.QCompleteTutorial obj3 = new global::lego.QCompleteTutorial();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Writes medal as field 1, an Int32 varint, and omits it when it is 0.
    /// </summary>
    private static void Write(global::lego.QCorpsFightReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QCorpsFightReward))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QCorpsFightReward), instance.GetType());
        }
        int medal = instance.medal;
        if (medal != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(medal, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 restores medal. Any other field number is kept as extension data for a later Write.
    /// </summary>
    private static global::lego.QCorpsFightReward Read(global::lego.QCorpsFightReward instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    global::lego.QCorpsFightReward obj = new global::lego.QCorpsFightReward();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    global::lego.QCorpsFightReward obj2 = new global::lego.QCorpsFightReward();
                    global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
                    instance = obj2;
                }
                // A repeated field 1 overwrites the earlier medal, so the last value wins.
                instance.medal = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            global::lego.QCorpsFightReward obj3 = new global::lego.QCorpsFightReward();
            global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Another message with no known fields: after the type check, only stored extension data is
    /// written.
    /// </summary>
    private static void Write(global::lego.QCorpsHistory instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QCorpsHistory))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QCorpsHistory), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field read here is unknown to the type and goes to extension data. An empty input
    /// returns a new object.
    /// </summary>
    private static global::lego.QCorpsHistory Read(global::lego.QCorpsHistory instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::lego.QCorpsHistory obj = new global::lego.QCorpsHistory();
                global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                instance = obj;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::lego.QCorpsHistory obj2 = new global::lego.QCorpsHistory();
            global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
            instance = obj2;
        }
        return instance;
    }

    /// <summary>
    /// QCorpsRank also has no known fields. Writing it means checking the exact type and then
    /// appending any stored extension data.
    /// </summary>
    private static void Write(global::lego.QCorpsRank instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::lego.QCorpsRank))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.QCorpsRank), instance.GetType());
        }
        // With nothing captured on read, this adds no fields to the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
