public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an RfriendSupportList from the reader. When a is non-null it is updated in place;
    /// otherwise a new instance is built. The loop runs until ReadFieldHeader returns 0, which
    /// protobuf-net reports at the end of the current message or sub-message, so the same method
    /// serves both top-level and nested reads. Field 1 is the result code, field 2 holds repeated
    /// FriendSupport entries, and any other number is kept as extension data.
    /// </summary>
    private static lego.RfriendSupportList Read(lego.RfriendSupportList a, global::ProtoBuf.ProtoReader b) {
        // d holds the decoded result code. It is declared outside the loop and is only assigned
        // from the accepted cases of the inner switch.
        lego.FriendSupportListResult d = default;
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    // The instance is created on the first field seen, so a caller-supplied a is
                    // updated rather than replaced. NoteObject registers a newly built instance
                    // with the reader for protobuf-net's object tracking before any nested data is
                    // read into it.
                    if (a == null)
                    {
                        a = new lego.RfriendSupportList();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // c is reused here to hold the raw integer. This is harmless because the loop
                    // condition overwrites it before the next field switch. Only 0, -1, -2 and -3
                    // are accepted: a wire value of -2 maps to (FriendSupportListResult)(-2),
                    // while 5 goes to ThrowEnumException, so res is never given a value outside
                    // this set.
                    switch (c = b.ReadInt32()) {
                        case 0 : d = (lego.FriendSupportListResult) 0; break;
                        case -1 : d = unchecked((lego.FriendSupportListResult) (-1)); break;
                        case -2 : d = unchecked((lego.FriendSupportListResult) (-2)); break;
                        case -3 : d = unchecked((lego.FriendSupportListResult) (-3)); break;
                        default: b.ThrowEnumException(typeof(lego.FriendSupportListResult), c); break;
                    }
                    a.res = d;
                    break;
                }
                case 2: {
                    if (a == null)
                    {
                        a = new lego.RfriendSupportList();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // When support_friends already holds a list, each decoded entry is appended to
                    // it, in line with protobuf's rule that repeated fields accumulate across
                    // occurrences.
                    var subTypedInstance = a.support_friends ?? new System.Collections.Generic.List<lego.FriendSupport>();
                    int field = b.FieldNumber;
                    // The do/while drains a run of consecutive field-2 entries in one pass.
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number; otherwise it leaves the header for the outer loop. The outer
                    // loop re-enters this case for any later, non-adjacent field-2 entry.
                    do
                    {
                        // Each entry is a length-delimited sub-message. The token from
                        // StartSubItem bounds the nested Read, so that method's own
                        // ReadFieldHeader loop stops at the entry's end. EndSubItem, given the
                        // same token, returns the reader to the enclosing message.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        // Passing null as the starting instance asks the nested Read for a fresh
                        // FriendSupport for each entry, rather than one object reused across
                        // entries.
                        var subItem = Read((lego.FriendSupport) null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        subTypedInstance.Add(subItem);
                    }
                    while (b.TryReadFieldHeader(field));
                    break;
                }
                // Unknown field numbers are stored on the object through AppendExtensionData
                // instead of being discarded. The Write methods below emit such data again with
                // ProtoWriter.AppendExtensionData.
                default: {
                    if (a == null)
                    {
                        a = new lego.RfriendSupportList();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        // A message with no fields at all, such as a zero-length sub-message, never enters the
        // loop body. This block still returns a registered, default-valued instance instead of
        // null.
        if (a == null)
        {
            a = new lego.RfriendSupportList();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes an Rgacha as protobuf fields 1 through 7 in ascending order, then appends any stored
    /// extension data. Each field is skipped while it holds its default (a zero result code or a
    /// null reference), so an instance with every field at its default writes only its extension
    /// data.
    /// </summary>
    private static void Write(lego.Rgacha a, global::ProtoBuf.ProtoWriter b) {
        // An exact type match is required. A subclass instance is rejected through
        // ThrowUnexpectedSubtype, because this method writes only the fields declared on Rgacha.
        if (a.GetType() != typeof(lego.Rgacha)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rgacha), a.GetType());
        }
        // A zero result is omitted, following protobuf's default-value convention, so only nonzero
        // codes reach the switch below.
        if((lego.GachaResult) 0 != a.res) {
            // The header for field 1 with wire type Variant is the single tag byte (1 << 3) | 0 =
            // 8. Negative codes are written as sign-extended varints under the protobuf encoding,
            // so a value such as -17 takes ten bytes after the tag.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            var check = a.res;
            // Only the listed values 0 through -17 are written. Any other value, for instance one
            // produced by casting an arbitrary int to GachaResult, goes to ThrowEnumException
            // instead of being encoded.
            switch (check) {
                case (lego.GachaResult) 0 : global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, b); break;
                case (lego.GachaResult) (-1) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-1), b); break;
                case (lego.GachaResult) (-2) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-2), b); break;
                case (lego.GachaResult) (-3) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-3), b); break;
                case (lego.GachaResult) (-4) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-4), b); break;
                case (lego.GachaResult) (-5) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-5), b); break;
                case (lego.GachaResult) (-6) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-6), b); break;
                case (lego.GachaResult) (-7) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-7), b); break;
                case (lego.GachaResult) (-8) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-8), b); break;
                case (lego.GachaResult) (-9) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-9), b); break;
                case (lego.GachaResult) (-10) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-10), b); break;
                case (lego.GachaResult) (-11) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-11), b); break;
                case (lego.GachaResult) (-12) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-12), b); break;
                case (lego.GachaResult) (-13) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-13), b); break;
                case (lego.GachaResult) (-14) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-14), b); break;
                case (lego.GachaResult) (-15) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-15), b); break;
                case (lego.GachaResult) (-16) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-16), b); break;
                case (lego.GachaResult) (-17) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-17), b); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) check); break;
            }
        }
        // character is a repeated message field, and each element gets its own header with wire
        // type String, the length-delimited type. That gives tag (2 << 3) | 2 = 18 per element. A
        // null list writes nothing, and an empty list also writes nothing because the loop body
        // never runs.
        if(null != a.character)
        {
            var list = a.character;
            {
                foreach (var subItem in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                    // StartSubItem and EndSubItem frame the nested Write so the element's bytes
                    // are prefixed with their length. The token from one element must be handed
                    // back to EndSubItem before the next element's header is written.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, b);
                    ProtoBufDLL.Write(subItem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        // equipment follows the same per-element pattern on field 3, giving tag (3 << 3) | 2 = 26
        // for each element.
        if(null != a.equipment)
        {
            var list = a.equipment;
            {
                foreach (var subItem in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, b);
                    ProtoBufDLL.Write(subItem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        // result_cost is a single nested message rather than a list, so it gets at most one
        // field-4 header and one length-prefixed body.
        if(null != a.result_cost)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(a.result_cost, b);
            ProtoBufDLL.Write(a.result_cost, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // quest is the third repeated message field, written element by element on field 5 in list
        // order.
        if(null != a.quest)
        {
            var list = a.quest;
            {
                foreach (var subItem in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, b);
                    ProtoBufDLL.Write(subItem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        // add_item_1 and add_item_2 are separate single sub-messages on fields 6 and 7, each
        // written only when non-null.
        if(null != a.add_item_1)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(a.add_item_1, b);
            ProtoBufDLL.Write(a.add_item_1, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        if(null != a.add_item_2)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(a.add_item_2, b);
            ProtoBufDLL.Write(a.add_item_2, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        // Writes back any unknown fields that a Read stored through AppendExtensionData, placing
        // them after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an Rgacha, mirroring the Write above. Field 1 is the result code; fields 2, 3 and 5
    /// are repeated sub-messages; fields 4, 6 and 7 are single sub-messages; any other number goes
    /// to extension data. The instance is created on the first field, or at the end for an empty
    /// message.
    /// </summary>
    private static lego.Rgacha Read(lego.Rgacha a, global::ProtoBuf.ProtoReader b) {
        lego.GachaResult d = default;
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Accepts exactly 0 through -17, the same set the Write allows. For example,
                    // -9 maps to (GachaResult)(-9), while -18 or any positive value throws through
                    // ThrowEnumException.
                    switch (c = b.ReadInt32()) {
                        case 0 : d = (lego.GachaResult) 0; break;
                        case -1 : d = unchecked((lego.GachaResult) (-1)); break;
                        case -2 : d = unchecked((lego.GachaResult) (-2)); break;
                        case -3 : d = unchecked((lego.GachaResult) (-3)); break;
                        case -4 : d = unchecked((lego.GachaResult) (-4)); break;
                        case -5 : d = unchecked((lego.GachaResult) (-5)); break;
                        case -6 : d = unchecked((lego.GachaResult) (-6)); break;
                        case -7 : d = unchecked((lego.GachaResult) (-7)); break;
                        case -8 : d = unchecked((lego.GachaResult) (-8)); break;
                        case -9 : d = unchecked((lego.GachaResult) (-9)); break;
                        case -10 : d = unchecked((lego.GachaResult) (-10)); break;
                        case -11 : d = unchecked((lego.GachaResult) (-11)); break;
                        case -12 : d = unchecked((lego.GachaResult) (-12)); break;
                        case -13 : d = unchecked((lego.GachaResult) (-13)); break;
                        case -14 : d = unchecked((lego.GachaResult) (-14)); break;
                        case -15 : d = unchecked((lego.GachaResult) (-15)); break;
                        case -16 : d = unchecked((lego.GachaResult) (-16)); break;
                        case -17 : d = unchecked((lego.GachaResult) (-17)); break;
                        default: b.ThrowEnumException(typeof(lego.GachaResult), c); break;
                    }
                    a.res = d;
                    break;
                }
                case 2: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Uses the same pattern as support_friends: a run of consecutive field-2
                    // entries is read in one pass, each as a fresh Character appended to the list
                    // taken here.
                    var subTypedInstance = a.character ?? new System.Collections.Generic.List<lego.Character>();
                    int field = b.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        var subItem = Read((lego.Character) null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        subTypedInstance.Add(subItem);
                    }
                    while (b.TryReadFieldHeader(field));
                    break;
                }
                case 3: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Field 3 works like field 2, reading each consecutive entry as a new
                    // Equipment.
                    var subTypedInstance = a.equipment ?? new System.Collections.Generic.List<lego.Equipment>();
                    int field = b.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        var subItem = Read((lego.Equipment) null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        subTypedInstance.Add(subItem);
                    }
                    while (b.TryReadFieldHeader(field));
                    break;
                }
                case 4: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // For a singular sub-message, the current result_cost is passed as the nested
                    // Read's starting instance. This follows protobuf's merge rule for a message
                    // field that appears more than once in the input.
                    var subTypedInstance = a.result_cost;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    var subValue = Read(subTypedInstance, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    // The assignment happens only for a non-null result, so an existing
                    // result_cost is not overwritten with null.
                    if (subValue != null)
                    {
                        a.result_cost = subValue;
                    }
                    break;
                }
                case 5: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Field 5 repeats the list pattern for Quest entries. TryReadFieldHeader keeps
                    // the loop on field 5 only while the next header matches it.
                    var subTypedInstance = a.quest ?? new System.Collections.Generic.List<lego.Quest>();
                    int field = b.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        var subItem = Read((lego.Quest) null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        subTypedInstance.Add(subItem);
                    }
                    while (b.TryReadFieldHeader(field));
                    break;
                }
                case 6: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // add_item_1 on field 6 uses the same start-instance-and-assign pattern as
                    // result_cost on field 4.
                    var subTypedInstance = a.add_item_1;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    var subValue = Read(subTypedInstance, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (subValue != null)
                    {
                        a.add_item_1 = subValue;
                    }
                    break;
                }
                case 7: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // add_item_2 on field 7 is handled exactly like add_item_1.
                    var subTypedInstance = a.add_item_2;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    var subValue = Read(subTypedInstance, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    if (subValue != null)
                    {
                        a.add_item_2 = subValue;
                    }
                    break;
                }
                // Any number other than 1 through 7 is preserved as extension data, so the
                // matching Write can emit it again.
                default: {
                    if (a == null)
                    {
                        a = new lego.Rgacha();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        // An Rgacha with no fields on the wire still comes back as a new, registered instance.
        if (a == null)
        {
            a = new lego.Rgacha();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes an RgetChatServer: the result code on field 1, the ip string on field 2, port on
    /// field 3 and the token string on field 4, followed by extension data. Each field is skipped
    /// at its default value (zero, null or the empty string).
    /// </summary>
    private static void Write(lego.RgetChatServer a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(lego.RgetChatServer)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RgetChatServer), a.GetType());
        }
        if((lego.GetChatServerResult) 0 != a.res) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            var check = a.res;
            // Accepted codes are 0 through -6. Any other GetChatServerResult value throws instead
            // of being written.
            switch (check) {
                case (lego.GetChatServerResult) 0 : global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, b); break;
                case (lego.GetChatServerResult) (-1) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-1), b); break;
                case (lego.GetChatServerResult) (-2) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-2), b); break;
                case (lego.GetChatServerResult) (-3) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-3), b); break;
                case (lego.GetChatServerResult) (-4) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-4), b); break;
                case (lego.GetChatServerResult) (-5) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-5), b); break;
                case (lego.GetChatServerResult) (-6) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-6), b); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) check); break;
            }
        }
        // Both null and "" are skipped, so a reader cannot tell them apart. For example, ip = ""
        // produces no field-2 bytes at all.
        if((null != a.ip) && (a.ip != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.ip, b);
        }
        // A port of 0 is not written. A nonzero port such as 443 is written as tag byte (3 << 3) |
        // 0 = 24 followed by the two-byte varint 0xBB 0x03.
        if(a.port != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(a.port, b);
        }
        // token follows the same null-or-empty rule as ip, on field 4 with tag (4 << 3) | 2 = 34.
        if((null != a.token) && (a.token != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.token, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an RgetChatServer, mirroring the Write above. Fields 1 to 4 map to res, ip, port and
    /// token, and any other field goes to extension data.
    /// </summary>
    private static lego.RgetChatServer Read(lego.RgetChatServer a, global::ProtoBuf.ProtoReader b) {
        lego.GetChatServerResult d = default;
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a == null)
                    {
                        a = new lego.RgetChatServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Only 0 through -6 are accepted, the same set the Write emits.
                    switch (c = b.ReadInt32()) {
                        case 0 : d = (lego.GetChatServerResult) 0; break;
                        case -1 : d = unchecked((lego.GetChatServerResult) (-1)); break;
                        case -2 : d = unchecked((lego.GetChatServerResult) (-2)); break;
                        case -3 : d = unchecked((lego.GetChatServerResult) (-3)); break;
                        case -4 : d = unchecked((lego.GetChatServerResult) (-4)); break;
                        case -5 : d = unchecked((lego.GetChatServerResult) (-5)); break;
                        case -6 : d = unchecked((lego.GetChatServerResult) (-6)); break;
                        default: b.ThrowEnumException(typeof(lego.GetChatServerResult), c); break;
                    }
                    a.res = d;
                    break;
                }
                case 2: {
                    if (a == null)
                    {
                        a = new lego.RgetChatServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // The string is assigned only when non-null, so an existing ip is kept if
                    // ReadString yields null.
                    string subValue = b.ReadString();
                    if (null != subValue)
                    {
                        a.ip = subValue;
                    }
                    break;
                }
                case 3: {
                    if (a == null)
                    {
                        a = new lego.RgetChatServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // port is a plain overwrite: if field 3 appears twice, the last value read
                    // wins.
                    a.port = b.ReadInt32();
                    break;
                }
                case 4: {
                    if (a == null)
                    {
                        a = new lego.RgetChatServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // token uses the same non-null guard as ip.
                    string subValue = b.ReadString();
                    if (null != subValue)
                    {
                        a.token = subValue;
                    }
                    break;
                }
                // Any unrecognized field number is preserved on the instance as extension data
                // rather than being lost.
                default: {
                    if (a == null)
                    {
                        a = new lego.RgetChatServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a == null)
        {
            a = new lego.RgetChatServer();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes an Rgetorder: a result code on field 1 and a repeated list of GetOrderInfo
    /// sub-messages on field 2, followed by extension data.
    /// </summary>
    private static void Write(lego.Rgetorder a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(lego.Rgetorder)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rgetorder), a.GetType());
        }
        if((lego.getorderResult) 0 != a.res) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            var check = a.res;
            // Accepted codes are 0 through -3; any other getorderResult value throws.
            switch (check) {
                case (lego.getorderResult) 0 : global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, b); break;
                case (lego.getorderResult) (-1) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-1), b); break;
                case (lego.getorderResult) (-2) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-2), b); break;
                case (lego.getorderResult) (-3) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-3), b); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) check); break;
            }
        }
        // Each order_info element gets its own field-2 header (tag 18) and a length-prefixed body.
        // A null or empty list writes nothing.
        if(null != a.order_info)
        {
            var list = a.order_info;
            {
                foreach (var subItem in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, b);
                    ProtoBufDLL.Write(subItem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an Rgetorder: field 1 is the result code, field 2 the order list, and anything else
    /// is stored as extension data.
    /// </summary>
    private static lego.Rgetorder Read(lego.Rgetorder a, global::ProtoBuf.ProtoReader b) {
        lego.getorderResult d = default;
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a == null)
                    {
                        a = new lego.Rgetorder();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Only 0 through -3 are accepted; for example, -3 maps to
                    // (getorderResult)(-3), and -4 throws.
                    switch (c = b.ReadInt32()) {
                        case 0 : d = (lego.getorderResult) 0; break;
                        case -1 : d = unchecked((lego.getorderResult) (-1)); break;
                        case -2 : d = unchecked((lego.getorderResult) (-2)); break;
                        case -3 : d = unchecked((lego.getorderResult) (-3)); break;
                        default: b.ThrowEnumException(typeof(lego.getorderResult), c); break;
                    }
                    a.res = d;
                    break;
                }
                case 2: {
                    if (a == null)
                    {
                        a = new lego.Rgetorder();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Entries are appended to any list already present on order_info, each decoded
                    // as a new GetOrderInfo.
                    var subTypedInstance = a.order_info ?? new System.Collections.Generic.List<lego.GetOrderInfo>();
                    int field = b.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                        var subItem = Read((lego.GetOrderInfo) null, b);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                        subTypedInstance.Add(subItem);
                    }
                    while (b.TryReadFieldHeader(field));
                    break;
                }
                default: {
                    if (a == null)
                    {
                        a = new lego.Rgetorder();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        if (a == null)
        {
            a = new lego.Rgetorder();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Encodes an RgetRaidServer with the same field layout and default-skipping rules as
    /// RgetChatServer, but with GetRaidResult codes restricted to 0 through -3.
    /// </summary>
    private static void Write(lego.RgetRaidServer a, global::ProtoBuf.ProtoWriter b) {
        if (a.GetType() != typeof(lego.RgetRaidServer)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RgetRaidServer), a.GetType());
        }
        if((lego.GetRaidResult) 0 != a.res) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            var check = a.res;
            switch (check) {
                case (lego.GetRaidResult) 0 : global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, b); break;
                case (lego.GetRaidResult) (-1) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-1), b); break;
                case (lego.GetRaidResult) (-2) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-2), b); break;
                case (lego.GetRaidResult) (-3) : global::ProtoBuf.ProtoWriter.WriteInt32((int) (-3), b); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) check); break;
            }
        }
        // An empty or null ip writes nothing, so the reader sees both cases as an absent field 2.
        if((null != a.ip) && (a.ip != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.ip, b);
        }
        // As with RgetChatServer, only a nonzero port produces field-3 bytes.
        if(a.port != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt32(a.port, b);
        }
        if((null != a.token) && (a.token != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(a.token, b);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an RgetRaidServer. This is field-for-field the same as the RgetChatServer reader,
    /// except for the narrower set of result codes.
    /// </summary>
    private static lego.RgetRaidServer Read(lego.RgetRaidServer a, global::ProtoBuf.ProtoReader b) {
        lego.GetRaidResult d = default;
        int c;
        while ((c = b.ReadFieldHeader()) > 0) {
            switch (c) {
                case 1: {
                    if (a == null)
                    {
                        a = new lego.RgetRaidServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // Accepts 0 through -3. A code such as -4, which RgetChatServer's result type
                    // would accept, throws here.
                    switch (c = b.ReadInt32()) {
                        case 0 : d = (lego.GetRaidResult) 0; break;
                        case -1 : d = unchecked((lego.GetRaidResult) (-1)); break;
                        case -2 : d = unchecked((lego.GetRaidResult) (-2)); break;
                        case -3 : d = unchecked((lego.GetRaidResult) (-3)); break;
                        default: b.ThrowEnumException(typeof(lego.GetRaidResult), c); break;
                    }
                    a.res = d;
                    break;
                }
                case 2: {
                    if (a == null)
                    {
                        a = new lego.RgetRaidServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // ip is updated only when the read string is non-null.
                    string subValue = b.ReadString();
                    if (null != subValue)
                    {
                        a.ip = subValue;
                    }
                    break;
                }
                case 3: {
                    if (a == null)
                    {
                        a = new lego.RgetRaidServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    // A later field-3 occurrence overwrites an earlier port value.
                    a.port = b.ReadInt32();
                    break;
                }
                case 4: {
                    if (a == null)
                    {
                        a = new lego.RgetRaidServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    string subValue = b.ReadString();
                    if (null != subValue)
                    {
                        a.token = subValue;
                    }
                    break;
                }
                // Unknown fields are kept through AppendExtensionData for the matching Write to
                // emit again.
                default: {
                    if (a == null)
                    {
                        a = new lego.RgetRaidServer();
                        global::ProtoBuf.ProtoReader.NoteObject(a, b);
                    }
                    b.AppendExtensionData(a);
                    break;
                }
            }
        }
        // An empty message still yields a new RgetRaidServer rather than null, so callers never
        // receive null from this reader.
        if (a == null)
        {
            a = new lego.RgetRaidServer();
            global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }
}
