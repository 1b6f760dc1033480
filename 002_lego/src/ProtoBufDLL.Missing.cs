/*
 * Encodes lego message objects and a few lego enums to the protocol-buffer wire format, and
 * decodes them back, through protobuf-net's ProtoWriter and ProtoReader. Each Write takes a
 * non-null instance and emits, for every member that holds a non-default value, a field header and
 * then the payload. Nested messages are written through the Write overload that matches the
 * member's static type, wrapped in a StartSubItem/EndSubItem pair that supplies the length prefix.
 * Each Read loops over field headers until the reader reports the end of the current message,
 * creating the instance only when a field arrives, and sends any unrecognised tag to extension
 * data. Nested reads call the matching Read overload between StartSubItem and EndSubItem, so the
 * reader's current limit and the token must stay paired in that order.
 */
using lego;

/// <summary>
/// The Read and Write methods that the Serialize and Deserialize switches call for knownTypes keys 66-68,
/// 311-325 and 405-406, and the Write methods of DISPATCH_REWARD_PROB, FORCE_RANK_REWARD, GACHA_PROB_REINFORCE,
/// GOLD_TREE and Rmyinfo. Each follows the lego class: fields in tag order, a field equal to its default is left
/// out, enum members are written as their own numbers, and unknown fields are kept as extension data.
/// </summary>
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes up to nine fields, tags 1 to 9, in ascending order, skipping each integer equal to 0
    /// and the locale string when it is null or empty. For example, an instance with dispatch_id 5
    /// and every other member at its default encodes as the two bytes 0x08 0x05: header (1 &lt;&lt;
    /// 3) | 0 = 8 for a varint on tag 1, then 5, followed by whatever extension data the object
    /// carries.
    /// </summary>
    private static void Write(lego.DISPATCH_INFO value, ProtoBuf.ProtoWriter dest)
    {
        // GetType is called on value before anything else, so value must not be null; the
        // exact-type comparison then routes any derived instance to ThrowUnexpectedSubtype, so a
        // subclass is never encoded as if it were the declared type.
        if (value.GetType() != typeof(lego.DISPATCH_INFO)) ThrowUnexpectedSubtype(typeof(lego.DISPATCH_INFO), value.GetType());
        if (value.dispatch_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.dispatch_id, dest);
        }
        // Null and the empty string are both skipped, and Read only assigns fields that are
        // present, so both come back as whatever the instance held before reading; the wire does
        // not tell them apart. When written, the header byte is (2 << 3) | 2 = 18,
        // length-delimited.
        if (!string.IsNullOrEmpty(value.dispatch_locale))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.dispatch_locale, dest);
        }
        // The test is only against 0, so negative numbers are written; WriteInt32 sign-extends a
        // negative value to a 64-bit varint, so -1 costs ten payload bytes.
        if (value.dispatch_time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.dispatch_time, dest);
        }
        if (value.reward_exp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.reward_exp, dest);
        }
        // The minimum and maximum are written independently; nothing here compares them, so any
        // pair, including min greater than max, goes out unchanged.
        if (value.reward_silver_min != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.reward_silver_min, dest);
        }
        if (value.reward_silver_max != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.reward_silver_max, dest);
        }
        if (value.reward_char_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.reward_char_id, dest);
        }
        if (value.reward_equip_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.reward_equip_id, dest);
        }
        if (value.reward_element_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.reward_element_id, dest);
        }
        // Extension data goes after all known fields, so unknown fields kept from an earlier read
        // are re-emitted at the end of the message, even if they sat between known tags in the
        // original bytes.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Accepts either null or an existing instance; with an existing instance the read merges,
    /// overwriting only fields present in the stream and leaving the rest as they were. The loop
    /// stops when ReadFieldHeader returns 0, which happens at the end of the input or at the end of
    /// the enclosing sub-item.
    /// </summary>
    private static lego.DISPATCH_INFO Read(lego.DISPATCH_INFO value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                // Each case creates the instance on demand because any tag may arrive first;
                // NoteObject registers the new object with the reader's object tracking
                // immediately after construction, before any member is set.
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                // A tag that appears more than once simply overwrites, so the last occurrence in
                // the stream wins, which matches protocol-buffer merge rules for scalar fields.
                value.dispatch_id = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.dispatch_locale = source.ReadString();
                continue;
            }
            case 3:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.dispatch_time = source.ReadInt32();
                continue;
            }
            case 4:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.reward_exp = source.ReadInt32();
                continue;
            }
            case 5:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.reward_silver_min = source.ReadInt32();
                continue;
            }
            case 6:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.reward_silver_max = source.ReadInt32();
                continue;
            }
            case 7:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.reward_char_id = source.ReadInt32();
                continue;
            }
            case 8:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.reward_equip_id = source.ReadInt32();
                continue;
            }
            case 9:
            {
                if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.reward_element_id = source.ReadInt32();
                continue;
            }
            }
            // Known tags end with continue, so only unmatched tags reach here; their raw bytes are
            // stored on the object and written back later by AppendExtensionData, which lets the
            // message pass through without losing fields this code does not name.
            if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        // With no fields at all, as for an empty sub-message, a fresh instance is still created
        // here, so Read never returns null.
        if (value == null) { value = new lego.DISPATCH_INFO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Encodes a bare enum value as field 1. Unlike enum members inside messages, there is no
    /// default test, so 0 or any other defined member is always written.
    /// </summary>
    private static void Write(lego.DISPATCH_REWARD_ITEM_TYPE value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // The header has already been emitted when this check runs; a value not declared on the
        // enum, for example one produced by casting an arbitrary integer, makes ThrowEnumException
        // raise instead of writing the number.
        if (!System.Enum.IsDefined(typeof(lego.DISPATCH_REWARD_ITEM_TYPE), value)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
        ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
    }
    /// <summary>
    /// The incoming value parameter is not consulted; the result comes only from the next varint on
    /// the stream, and any number that is not a declared member of the enum causes
    /// ThrowEnumException to raise rather than being returned.
    /// </summary>
    private static lego.DISPATCH_REWARD_ITEM_TYPE Read(lego.DISPATCH_REWARD_ITEM_TYPE value, ProtoBuf.ProtoReader source)
    {
        lego.DISPATCH_REWARD_ITEM_TYPE nextEnumValue = default(lego.DISPATCH_REWARD_ITEM_TYPE);
        int @enum = source.ReadInt32();
        if (!System.Enum.IsDefined(typeof(lego.DISPATCH_REWARD_ITEM_TYPE), @enum)) source.ThrowEnumException(typeof(lego.DISPATCH_REWARD_ITEM_TYPE), @enum);
        // The default assigned above is always replaced here, so the returned value is exactly the
        // wire number once it has passed the IsDefined check.
        nextEnumValue = (lego.DISPATCH_REWARD_ITEM_TYPE)@enum;
        return nextEnumValue;
    }
    /// <summary>
    /// order_id is a repeated string on tag 1, written unpacked: every element gets its own header,
    /// so three ids produce three header-plus-string records. A null list and an empty list both
    /// write nothing.
    /// </summary>
    private static void Write(lego.Qgetorder value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.Qgetorder)) ThrowUnexpectedSubtype(typeof(lego.Qgetorder), value.GetType());
        if (value.order_id != null)
        {
            foreach (var item in value.order_id)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.Qgetorder Read(lego.Qgetorder value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.Qgetorder(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                // Each occurrence appends, so order_id must already exist on a freshly constructed
                // instance, and reading into an existing instance adds to its list instead of
                // replacing it.
                value.order_id.Add(source.ReadString());
                continue;
            }
            }
            if (value == null) { value = new lego.Qgetorder(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.Qgetorder(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Carries a single int, req, on tag 1; req equal to 0 writes nothing, so such an instance
    /// encodes to extension data only.
    /// </summary>
    private static void Write(lego.QgetRaidServer value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgetRaidServer)) ThrowUnexpectedSubtype(typeof(lego.QgetRaidServer), value.GetType());
        if (value.req != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.req, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgetRaidServer Read(lego.QgetRaidServer value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QgetRaidServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.req = source.ReadInt32();
                continue;
            }
            }
            if (value == null) { value = new lego.QgetRaidServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgetRaidServer(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(lego.QgetReward value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgetReward)) ThrowUnexpectedSubtype(typeof(lego.QgetReward), value.GetType());
        // The default for reward_type is the member with number 1, not 0, so (RewardType)1 is left
        // out while (RewardType)0 is written if it is a declared member. Because Read leaves
        // absent fields untouched, a value of 1 survives a round trip only when a new instance
        // already starts at 1.
        if (value.reward_type != unchecked((lego.RewardType)1))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The declared-member check runs before the number is written, so an out-of-range
            // value raises after the tag 1 header has been emitted.
            if (!System.Enum.IsDefined(typeof(lego.RewardType), value.reward_type)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.reward_type);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.reward_type, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgetReward Read(lego.QgetReward value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QgetReward(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                // item is loaded with the current value and then overwritten by the cast below, so
                // only the number read from the wire ends up in reward_type.
                lego.RewardType item = value.reward_type;
                int @enum = source.ReadInt32();
                // Any wire number outside the enum's declared members raises here instead of being
                // stored, which aborts the whole message read.
                if (!System.Enum.IsDefined(typeof(lego.RewardType), @enum)) source.ThrowEnumException(typeof(lego.RewardType), @enum);
                item = (lego.RewardType)@enum;
                value.reward_type = item;
                continue;
            }
            }
            if (value == null) { value = new lego.QgetReward(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgetReward(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// giftboxuids is written unpacked: each 64-bit id gets header byte (1 &lt;&lt; 3) | 0 = 8
    /// followed by its varint, so a list of 0 and 1 becomes 0x08 0x00 0x08 0x01. Zero elements
    /// inside the list are still written; only a null list is skipped.
    /// </summary>
    private static void Write(lego.QgiftAllTake value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgiftAllTake)) ThrowUnexpectedSubtype(typeof(lego.QgiftAllTake), value.GetType());
        if (value.giftboxuids != null)
        {
            foreach (var item in value.giftboxuids)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(item, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgiftAllTake Read(lego.QgiftAllTake value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QgiftAllTake(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                // The reader accepts both encodings of this repeated field. Wire type String means
                // a packed, length-prefixed block of varints, read until HasSubValue reports the
                // block is used up; otherwise a single varint is read. Both forms append, so
                // packed and unpacked occurrences can be mixed in one message.
                if (source.WireType == ProtoBuf.WireType.String)
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) value.giftboxuids.Add(source.ReadUInt64());
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
                else value.giftboxuids.Add(source.ReadUInt64());
                continue;
            }
            }
            if (value == null) { value = new lego.QgiftAllTake(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgiftAllTake(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a single 64-bit id on tag 1 and skips it when it is 0, so an id of 0 and an absent id
    /// decode the same.
    /// </summary>
    private static void Write(lego.QgiftDelete value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgiftDelete)) ThrowUnexpectedSubtype(typeof(lego.QgiftDelete), value.GetType());
        if (value.giftboxuid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(value.giftboxuid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgiftDelete Read(lego.QgiftDelete value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QgiftDelete(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.giftboxuid = source.ReadUInt64();
                continue;
            }
            }
            if (value == null) { value = new lego.QgiftDelete(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgiftDelete(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Declares no fields of its own; a new instance with no extension data encodes to zero bytes,
    /// which is a valid empty message.
    /// </summary>
    private static void Write(lego.QgiftList value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgiftList)) ThrowUnexpectedSubtype(typeof(lego.QgiftList), value.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgiftList Read(lego.QgiftList value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The switch has no cases, so every tag that arrives is stored as extension data and
            // nothing is assigned to a named member.
            switch (field)
            {
            }
            if (value == null) { value = new lego.QgiftList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgiftList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Same wire layout as QgiftDelete, a 64-bit id on tag 1, so the two messages are byte-for-byte
    /// alike; only the Read overload the caller picks decides which type is produced.
    /// </summary>
    private static void Write(lego.QgiftTake value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgiftTake)) ThrowUnexpectedSubtype(typeof(lego.QgiftTake), value.GetType());
        if (value.giftboxuid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(value.giftboxuid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgiftTake Read(lego.QgiftTake value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QgiftTake(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.giftboxuid = source.ReadUInt64();
                continue;
            }
            }
            if (value == null) { value = new lego.QgiftTake(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgiftTake(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// No declared fields; the body only checks the exact type and re-emits extension data.
    /// </summary>
    private static void Write(lego.QgoldTree value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgoldTree)) ThrowUnexpectedSubtype(typeof(lego.QgoldTree), value.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgoldTree Read(lego.QgoldTree value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            }
            if (value == null) { value = new lego.QgoldTree(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgoldTree(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Tag 1 holds one nested treeitem and tag 2 repeats nested items, both length-delimited. The
    /// nested Write call resolves by the member's static type, and each element of treeitems gets
    /// its own header and its own length-prefixed block.
    /// </summary>
    private static void Write(lego.QgoldTreeReward value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QgoldTreeReward)) ThrowUnexpectedSubtype(typeof(lego.QgoldTreeReward), value.GetType());
        if (value.treeitem != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem reserves the length prefix for the nested message and EndSubItem fills
            // it in; the token must be handed back to EndSubItem before the next field header is
            // written, or the lengths of the surrounding message come out wrong.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(value.treeitem, dest);
            Write(value.treeitem, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
        if (value.treeitems != null)
        {
            foreach (var item in value.treeitems)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QgoldTreeReward Read(lego.QgoldTreeReward value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QgoldTreeReward(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing the current treeitem makes a repeated tag 1 merge into the same object
                // rather than replacing it, while a missing treeitem makes the nested Read create
                // one.
                value.treeitem = Read(value.treeitem, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 2:
            {
                if (value == null) { value = new lego.QgoldTreeReward(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // The cast to lego.TreeItem picks the Read overload, since a bare null has no
                // type; passing null forces a new object for every occurrence, so each tag 2
                // record adds a separate element.
                value.treeitems.Add(Read((lego.TreeItem)null, source));
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            }
            if (value == null) { value = new lego.QgoldTreeReward(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QgoldTreeReward(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Two strings on tags 1 and 2; each is skipped when null or empty, so an instance with both
    /// unset writes only its extension data.
    /// </summary>
    private static void Write(lego.Qguestbinding value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.Qguestbinding)) ThrowUnexpectedSubtype(typeof(lego.Qguestbinding), value.GetType());
        if (!string.IsNullOrEmpty(value.username))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.username, dest);
        }
        if (!string.IsNullOrEmpty(value.old_username))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.old_username, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.Qguestbinding Read(lego.Qguestbinding value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.Qguestbinding(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.username = source.ReadString();
                continue;
            }
            case 2:
            {
                if (value == null) { value = new lego.Qguestbinding(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.old_username = source.ReadString();
                continue;
            }
            }
            if (value == null) { value = new lego.Qguestbinding(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.Qguestbinding(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Mixes 32-bit and 64-bit fields on tags 1 to 4; useruid is an unsigned 64-bit varint, one
    /// byte for values below 128 and up to ten bytes for the largest values.
    /// </summary>
    private static void Write(lego.QHealChar value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QHealChar)) ThrowUnexpectedSubtype(typeof(lego.QHealChar), value.GetType());
        if (value.plus_hp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.plus_hp, dest);
        }
        if (value.unit_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.unit_id, dest);
        }
        if (value.useruid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(value.useruid, dest);
        }
        if (value.healer_unit_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.healer_unit_id, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QHealChar Read(lego.QHealChar value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QHealChar(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.plus_hp = source.ReadInt32();
                continue;
            }
            case 2:
            {
                if (value == null) { value = new lego.QHealChar(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.unit_id = source.ReadInt32();
                continue;
            }
            case 3:
            {
                if (value == null) { value = new lego.QHealChar(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.useruid = source.ReadUInt64();
                continue;
            }
            case 4:
            {
                if (value == null) { value = new lego.QHealChar(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.healer_unit_id = source.ReadInt32();
                continue;
            }
            }
            if (value == null) { value = new lego.QHealChar(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QHealChar(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// No declared fields; encodes to extension data alone, and Read stores every incoming tag as
    /// extension data.
    /// </summary>
    private static void Write(lego.QInfinityRanking value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QInfinityRanking)) ThrowUnexpectedSubtype(typeof(lego.QInfinityRanking), value.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QInfinityRanking Read(lego.QInfinityRanking value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            }
            if (value == null) { value = new lego.QInfinityRanking(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QInfinityRanking(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(lego.QInfinityRankingGeneral value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QInfinityRankingGeneral)) ThrowUnexpectedSubtype(typeof(lego.QInfinityRankingGeneral), value.GetType());
        // A page_num of 0 is never written, so page 0 and an absent page are the same on the wire;
        // after reading, the field keeps whatever the instance held before.
        if (value.page_num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.page_num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QInfinityRankingGeneral Read(lego.QInfinityRankingGeneral value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QInfinityRankingGeneral(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.page_num = source.ReadInt32();
                continue;
            }
            }
            if (value == null) { value = new lego.QInfinityRankingGeneral(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QInfinityRankingGeneral(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes ip, port, friend_useruid and map_id on tags 1 to 4, each left out at its default. As
    /// an example of varint size, a port of 8080 is written after header 0x10 as two bytes, 0x90
    /// 0x3F, since 8080 = 63 × 128 + 16.
    /// </summary>
    private static void Write(lego.QInviteRaidFriend value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QInviteRaidFriend)) ThrowUnexpectedSubtype(typeof(lego.QInviteRaidFriend), value.GetType());
        if (!string.IsNullOrEmpty(value.ip))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.ip, dest);
        }
        if (value.port != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.port, dest);
        }
        if (value.friend_useruid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(value.friend_useruid, dest);
        }
        if (value.map_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.map_id, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QInviteRaidFriend Read(lego.QInviteRaidFriend value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.QInviteRaidFriend(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.ip = source.ReadString();
                continue;
            }
            case 2:
            {
                if (value == null) { value = new lego.QInviteRaidFriend(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.port = source.ReadInt32();
                continue;
            }
            case 3:
            {
                if (value == null) { value = new lego.QInviteRaidFriend(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.friend_useruid = source.ReadUInt64();
                continue;
            }
            case 4:
            {
                if (value == null) { value = new lego.QInviteRaidFriend(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.map_id = source.ReadInt32();
                continue;
            }
            }
            if (value == null) { value = new lego.QInviteRaidFriend(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QInviteRaidFriend(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// No declared fields; every tag read is kept as extension data and written back unchanged.
    /// </summary>
    private static void Write(lego.QItemAlbumList value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.QItemAlbumList)) ThrowUnexpectedSubtype(typeof(lego.QItemAlbumList), value.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.QItemAlbumList Read(lego.QItemAlbumList value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            }
            if (value == null) { value = new lego.QItemAlbumList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.QItemAlbumList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Same shape as the other bare enum overloads: header for field 1, a declared-member check
    /// that raises, then the number, with no skipping of 0.
    /// </summary>
    private static void Write(lego.RACE value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        if (!System.Enum.IsDefined(typeof(lego.RACE), value)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
        ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
    }
    private static lego.RACE Read(lego.RACE value, ProtoBuf.ProtoReader source)
    {
        lego.RACE nextEnumValue = default(lego.RACE);
        int @enum = source.ReadInt32();
        if (!System.Enum.IsDefined(typeof(lego.RACE), @enum)) source.ThrowEnumException(typeof(lego.RACE), @enum);
        nextEnumValue = (lego.RACE)@enum;
        return nextEnumValue;
    }
    /// <summary>
    /// Writes eleven fields on tags 1 to 11: a result enum, four reward groups of nested messages
    /// plus a silver amount, the same four for deletion, and a nested scroll. Each nested member is
    /// omitted when null, each integer when 0, and res when its number is 0.
    /// </summary>
    private static void Write(lego.RaddRewardPot value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.RaddRewardPot)) ThrowUnexpectedSubtype(typeof(lego.RaddRewardPot), value.GetType());
        // Only res whose number is 0 is skipped; any other number must be a declared
        // AddRewardPotResult member, or ThrowEnumException raises after the tag 1 header.
        if (value.res != unchecked((lego.AddRewardPotResult)0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            if (!System.Enum.IsDefined(typeof(lego.AddRewardPotResult), value.res)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.res);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.res, dest);
        }
        if (value.wallet != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // The token variables are numbered after their tags; each pair wraps exactly one
            // nested Write, so every nested object is its own length-prefixed block within this
            // message.
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(value.wallet, dest);
            Write(value.wallet, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        if (value.pot_reward_character != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(value.pot_reward_character, dest);
            Write(value.pot_reward_character, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }
        if (value.pot_reward_equipment != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(value.pot_reward_equipment, dest);
            Write(value.pot_reward_equipment, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
        }
        if (value.pot_reward_element != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(value.pot_reward_element, dest);
            Write(value.pot_reward_element, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
        }
        // The silver amounts are plain integers on tags 6 and 10; 0 is left out and a negative
        // amount is written as a ten-byte varint.
        if (value.pot_reward_silver != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.pot_reward_silver, dest);
        }
        if (value.delete_pot_reward_character != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoWriter.StartSubItem(value.delete_pot_reward_character, dest);
            Write(value.delete_pot_reward_character, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
        }
        if (value.delete_pot_reward_equipment != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoWriter.StartSubItem(value.delete_pot_reward_equipment, dest);
            Write(value.delete_pot_reward_equipment, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
        }
        if (value.delete_pot_reward_element != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoWriter.StartSubItem(value.delete_pot_reward_element, dest);
            Write(value.delete_pot_reward_element, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token9, dest);
        }
        if (value.delete_pot_reward_silver != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.delete_pot_reward_silver, dest);
        }
        if (value.scroll != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoWriter.StartSubItem(value.scroll, dest);
            Write(value.scroll, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token11, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static lego.RaddRewardPot Read(lego.RaddRewardPot value, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                // The current res is loaded and then replaced by the validated wire number, so
                // only the stream value is kept; an undeclared number raises and stops the read.
                lego.AddRewardPotResult item = value.res;
                int @enum = source.ReadInt32();
                if (!System.Enum.IsDefined(typeof(lego.AddRewardPotResult), @enum)) source.ThrowEnumException(typeof(lego.AddRewardPotResult), @enum);
                item = (lego.AddRewardPotResult)@enum;
                value.res = item;
                continue;
            }
            case 2:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Each nested case passes the existing member to its Read overload, so a repeated
                // tag merges into the object already there instead of creating a new one.
                value.wallet = Read(value.wallet, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 3:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                value.pot_reward_character = Read(value.pot_reward_character, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 4:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                value.pot_reward_equipment = Read(value.pot_reward_equipment, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 5:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                value.pot_reward_element = Read(value.pot_reward_element, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 6:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                // Scalar tags 6 and 10 overwrite directly, so if either tag appears twice only the
                // last value remains.
                value.pot_reward_silver = source.ReadInt32();
                continue;
            }
            case 7:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                value.delete_pot_reward_character = Read(value.delete_pot_reward_character, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 8:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                value.delete_pot_reward_equipment = Read(value.delete_pot_reward_equipment, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 9:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                value.delete_pot_reward_element = Read(value.delete_pot_reward_element, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 10:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.delete_pot_reward_silver = source.ReadInt32();
                continue;
            }
            case 11:
            {
                if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                value.scroll = Read(value.scroll, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                continue;
            }
            }
            if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == null) { value = new lego.RaddRewardPot(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Write-only here: two integers on tags 1 and 2, then two enums on tags 3 and 4 whose skipped
    /// default is the member numbered 1, not 0.
    /// </summary>
    private static void Write(lego.DISPATCH_REWARD_PROB value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.DISPATCH_REWARD_PROB)) ThrowUnexpectedSubtype(typeof(lego.DISPATCH_REWARD_PROB), value.GetType());
        if (value.dispatch_reward_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.dispatch_reward_id, dest);
        }
        if (value.prob != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.prob, dest);
        }
        // For example, reward_item_type with number 1 writes nothing, while number 2, if declared,
        // writes header (3 << 3) | 0 = 24 followed by 2. An undeclared number raises before its
        // value is written.
        if (value.reward_item_type != unchecked((lego.DISPATCH_REWARD_ITEM_TYPE)1))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            if (!System.Enum.IsDefined(typeof(lego.DISPATCH_REWARD_ITEM_TYPE), value.reward_item_type)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.reward_item_type);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.reward_item_type, dest);
        }
        if (value.reward_rarity != unchecked((lego.GACHA_ID)1))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            if (!System.Enum.IsDefined(typeof(lego.GACHA_ID), value.reward_rarity)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.reward_rarity);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.reward_rarity, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Writes twelve fields on tags 1 to 12. rank_list is a repeated float, force_gift_type an enum
    /// whose number 0 is skipped, and reward_type on tag 12 is written as a plain Int32 with no
    /// enum check.
    /// </summary>
    private static void Write(lego.FORCE_RANK_REWARD value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.FORCE_RANK_REWARD)) ThrowUnexpectedSubtype(typeof(lego.FORCE_RANK_REWARD), value.GetType());
        if (value.force_rank_reward_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.force_rank_reward_id, dest);
        }
        if (!string.IsNullOrEmpty(value.force_rank_locale))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.force_rank_locale, dest);
        }
        if (!string.IsNullOrEmpty(value.force_rank_reward_locale))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.force_rank_reward_locale, dest);
        }
        if (value.rank_list != null)
        {
            foreach (var item in value.rank_list)
            {
                // Each float is written unpacked as fixed 32-bit: header byte (4 << 3) | 5 = 37
                // plus four bytes, so every element costs five bytes and a list of three costs
                // fifteen. Elements equal to 0 are still written; only a null list is skipped.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(item, dest);
            }
        }
        if (value.force_gift_type != unchecked((lego.GIFT_TYPE)0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            // force_gift_type must be a declared GIFT_TYPE member unless its number is 0; the
            // check comes after the tag 5 header.
            if (!System.Enum.IsDefined(typeof(lego.GIFT_TYPE), value.force_gift_type)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.force_gift_type);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.force_gift_type, dest);
        }
        if (value.force_gift_object_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.force_gift_object_id, dest);
        }
        if (value.force_gift_amount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.force_gift_amount, dest);
        }
        if (value.force_gift_level != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.force_gift_level, dest);
        }
        if (value.force_gift_reinforce != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.force_gift_reinforce, dest);
        }
        if (value.force_gift_awaken != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.force_gift_awaken, dest);
        }
        if (!string.IsNullOrEmpty(value.force_icon))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.force_icon, dest);
        }
        if (value.reward_type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.reward_type, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Writes a gacha_type enum on tag 1, skipped when its number is 0, and six floats on tags 2 to
    /// 7 as fixed 32-bit values.
    /// </summary>
    private static void Write(lego.GACHA_PROB_REINFORCE value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.GACHA_PROB_REINFORCE)) ThrowUnexpectedSubtype(typeof(lego.GACHA_PROB_REINFORCE), value.GetType());
        if (value.gacha_type != unchecked((lego.GACHA_TYPE)0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            if (!System.Enum.IsDefined(typeof(lego.GACHA_TYPE), value.gacha_type)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.gacha_type);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.gacha_type, dest);
        }
        // The float tests compare with 0, so -0.0f counts as equal and is left out, while NaN
        // never equals 0 and is always written; each written float takes five bytes with its
        // header.
        if (value.reinforce_0 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(value.reinforce_0, dest);
        }
        if (value.reinforce_1 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(value.reinforce_1, dest);
        }
        if (value.reinforce_2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(value.reinforce_2, dest);
        }
        if (value.reinforce_3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(value.reinforce_3, dest);
        }
        if (value.reinforce_4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(value.reinforce_4, dest);
        }
        if (value.reinforce_5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(value.reinforce_5, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Writes ten fields on tags 1 to 10: integers skipped at 0, the locale and icon strings
    /// skipped when null or empty, the item type enum skipped when its number is 0, and
    /// monthly_appear as a repeated integer.
    /// </summary>
    private static void Write(lego.GOLD_TREE value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.GOLD_TREE)) ThrowUnexpectedSubtype(typeof(lego.GOLD_TREE), value.GetType());
        if (value.gold_tree_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.gold_tree_id, dest);
        }
        if (!string.IsNullOrEmpty(value.gold_tree_locale))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.gold_tree_locale, dest);
        }
        if (value.gold_tree_item_type != unchecked((lego.GIFT_TYPE)0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            if (!System.Enum.IsDefined(typeof(lego.GIFT_TYPE), value.gold_tree_item_type)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.gold_tree_item_type);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.gold_tree_item_type, dest);
        }
        if (value.gold_tree_item_cnt != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.gold_tree_item_cnt, dest);
        }
        if (value.secs_per_tick != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.secs_per_tick, dest);
        }
        if (value.replenish_amount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.replenish_amount, dest);
        }
        if (value.max_value != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.max_value, dest);
        }
        if (!string.IsNullOrEmpty(value.gold_tree_icon_type))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value.gold_tree_icon_type, dest);
        }
        if (value.gold_tree_item_id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.gold_tree_item_id, dest);
        }
        if (value.monthly_appear != null)
        {
            foreach (var item in value.monthly_appear)
            {
                // monthly_appear is written unpacked with header (10 << 3) | 0 = 80 for each
                // element; for example, [1, 2, 3] becomes 0x50 0x01 0x50 0x02 0x50 0x03, six
                // bytes, and elements equal to 0 are still written.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Writes a result enum, a nested user, many repeated nested lists, counters, two flag enums,
    /// an interval, a repeated enum list and more repeated nested lists, on tags 1 to 24 in
    /// ascending order. Nested elements go through the Write overload chosen by their static type,
    /// each in its own length-prefixed block.
    /// </summary>
    private static void Write(lego.Rmyinfo value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.Rmyinfo)) ThrowUnexpectedSubtype(typeof(lego.Rmyinfo), value.GetType());
        if (value.res != unchecked((lego.MyinfoResult)0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // res must be a declared MyinfoResult member unless its number is 0; an undeclared
            // value raises after the tag 1 header.
            if (!System.Enum.IsDefined(typeof(lego.MyinfoResult), value.res)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.res);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.res, dest);
        }
        if (value.user != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(value.user, dest);
            Write(value.user, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        if (value.character != null)
        {
            // Each repeated nested list writes one tag-3 header and one length-prefixed block per
            // element; a null list is skipped and an empty list writes nothing.
            foreach (var item in value.character)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
        }
        if (value.party != null)
        {
            foreach (var item in value.party)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
            }
        }
        if (value.equipment != null)
        {
            foreach (var item in value.equipment)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
            }
        }
        if (value.element != null)
        {
            foreach (var item in value.element)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
            }
        }
        // The tags jump from 6 to 8; this method writes nothing under tag 7, so the only way such
        // a field appears in the output is through the extension data appended at the end.
        if (value.album != null)
        {
            foreach (var item in value.album)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
            }
        }
        if (value.quest != null)
        {
            foreach (var item in value.quest)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token9, dest);
            }
        }
        // fever is a single nested message, not a list, so tag 10 appears at most once, and only
        // when fever is not null.
        if (value.fever != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoWriter.StartSubItem(value.fever, dest);
            Write(value.fever, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token10, dest);
        }
        if (value.mission != null)
        {
            foreach (var item in value.mission)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token11, dest);
            }
        }
        if (value.special_album != null)
        {
            foreach (var item in value.special_album)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token12 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token12, dest);
            }
        }
        // Tags 1 to 15 fit a one-byte header, here (13 << 3) | 0 = 104 for the daily count; the
        // invite counts are skipped at 0.
        if (value.daily_invite_count != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.daily_invite_count, dest);
        }
        if (value.total_invite_count != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.total_invite_count, dest);
        }
        // Both flags on tags 15 and 16 use the KAKAO_FLAG enum; each is skipped when its number is
        // 0 and otherwise must be a declared member, or it raises after its header.
        if (value.kakao_push_flag != unchecked((lego.KAKAO_FLAG)0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            if (!System.Enum.IsDefined(typeof(lego.KAKAO_FLAG), value.kakao_push_flag)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.kakao_push_flag);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.kakao_push_flag, dest);
        }
        if (value.kakao_profile_flag != unchecked((lego.KAKAO_FLAG)0))
        {
            // From tag 16 on the header needs two bytes: (16 << 3) | 0 = 128, written as the
            // varint 0x80 0x01, so fields 16 to 24 each cost one byte more than the earlier ones.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            if (!System.Enum.IsDefined(typeof(lego.KAKAO_FLAG), value.kakao_profile_flag)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, value.kakao_profile_flag);
            ProtoBuf.ProtoWriter.WriteInt32((int)value.kakao_profile_flag, dest);
        }
        if (value.rolling_interval_time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value.rolling_interval_time, dest);
        }
        if (value.contentsoff != null)
        {
            foreach (var item in value.contentsoff)
            {
                // Each contentsoff element is an unpacked enum value with its own tag 18 header.
                // An undeclared member anywhere in the list raises partway through, after the
                // earlier elements have already been written.
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
                if (!System.Enum.IsDefined(typeof(lego.ContentsOff), item)) ProtoBuf.ProtoWriter.ThrowEnumException(dest, item);
                ProtoBuf.ProtoWriter.WriteInt32((int)item, dest);
            }
        }
        if (value.item_album != null)
        {
            foreach (var item in value.item_album)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token19 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token19, dest);
            }
        }
        if (value.pvp_party != null)
        {
            foreach (var item in value.pvp_party)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token20 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token20, dest);
            }
        }
        if (value.dispatch_party != null)
        {
            foreach (var item in value.dispatch_party)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token21 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token21, dest);
            }
        }
        // Unlike the singular treeitem in QgoldTreeReward, treeitem here is a list, so each
        // element becomes a separate tag 22 record.
        if (value.treeitem != null)
        {
            foreach (var item in value.treeitem)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token22 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token22, dest);
            }
        }
        if (value.weekly_shopitem != null)
        {
            foreach (var item in value.weekly_shopitem)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token23 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token23, dest);
            }
        }
        if (value.package_reward != null)
        {
            foreach (var item in value.package_reward)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token24 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token24, dest);
            }
        }
        // Extension data is appended last, after tag 24, so kept unknown fields always follow
        // every field this method writes.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
