public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a QentForceFight from the reader's current message. It reads field headers
    /// one at a time and dispatches on the field number, so fields may arrive in any order. A
    /// repeated scalar field is merged into what is already there, and a later nested message is
    /// merged into the earlier one. Any field number other than 1 to 9 is kept as extension data
    /// rather than dropped. The instance passed in is reused when it is not null, so the caller can
    /// merge a stream into an existing object.
    /// </summary>
    private static lego.QentForceFight Read(lego.QentForceFight a, global::ProtoBuf.ProtoReader b)
    {
        // num first holds the field number from the header, and is then reused inside cases 5, 7,
        // 8 and 9 for the decoded value. That reuse is harmless because the while condition
        // overwrites num before the next dispatch.
        int num;
        // These enum locals are declared outside the loop, so each keeps its last assignment
        // across iterations. They are only copied into the object right after being set from the
        // current field.
        lego.Bless_type valueBless_Type = default(lego.Bless_type);
        lego.ENTER_WALLET_TYPE valueEnter_Force_Type = default(lego.ENTER_WALLET_TYPE);
        lego.VIP_PASS valueVip_Pass = default(lego.VIP_PASS);
        // ReadFieldHeader yields a positive field number while fields remain in the current
        // message or sub-item, and the loop ends once it returns zero or less.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // These are scratch holders shared by every case. token pairs each StartSubItem with
            // its EndSubItem, and subVal and subWallet receive the nested object before it is
            // stored.
            global::ProtoBuf.SubItemToken token; global::lego.Party subVal; global::lego.Wallet subWallet;
            switch (num)
            {
                case 1:
                {
                    // The target is created lazily on the first field and registered through
                    // NoteObject, so the reader knows the instance before any nested read can
                    // refer to it. Every case repeats this guard because any field may come first.
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Party obj = a.party;
                    // StartSubItem bounds the reader to the length-prefixed nested message. The
                    // recursive Read therefore stops at its end instead of consuming the parent's
                    // remaining fields.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // The existing party is passed in, so a second field 1 in the same stream
                    // merges into the first object instead of replacing it.
                    lego.Party subObject = Read(obj, b);
                    // EndSubItem must follow the nested Read with the same token to restore the
                    // outer message's limits. Skipping it would leave the reader confined to the
                    // sub-item.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subVal = subObject;
                    // The field is only overwritten when the nested Read produced an object, so a
                    // prior value is never cleared to null here.
                    if ((subVal != null)) { a.party = subVal; }
                    break;
                }
                case 2:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Wallet obj = a.wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subWallet = subObject;
                    if ((subWallet != null)) { a.wallet = subWallet; }
                    break;
                }
                case 3:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Field 3 accepts both encodings of a repeated int32, and values are appended
                    // to listValEnchant_Id.
                    global::System.Collections.Generic.List<int> listValEnchant_Id = a.enchant_id;
                    if ((listValEnchant_Id == null)) { listValEnchant_Id = new global::System.Collections.Generic.List<int>(); }
                    // WireType.String here means the packed form: one length-delimited block
                    // holding consecutive varints, for example three ids 5, 7, 9 sent under a
                    // single header.
                    if ((b.WireType == ProtoBuf.WireType.String))
                    {
                        global::ProtoBuf.SubItemToken oldToken = ProtoBuf.ProtoReader.StartSubItem(b);
                        // HasSubValue reports whether another varint remains before the packed
                        // block's end. An empty packed block therefore adds nothing.
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                        {
                            listValEnchant_Id.Add(b.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(oldToken, b);
                    }
                    else
                    {
                        // In the unpacked form each element carries its own header with the same
                        // field number. The number is captured so that following elements can be
                        // consumed in a tight loop.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            // The current element's header has already been read by the outer
                            // loop, so the first value is read unconditionally before checking for
                            // more.
                            listValEnchant_Id.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 4:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Field 4 is handled exactly like field 2, but merges into enchant_wallet.
                    lego.Wallet obj = a.enchant_wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subWallet = subObject;
                    if ((subWallet != null)) { a.enchant_wallet = subWallet; }
                    break;
                }
                case 5:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // The enum arrives as a plain varint and is mapped explicitly, not cast. Only
                    // the two listed wire values are accepted.
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 0: valueBless_Type = lego.Bless_type.NONE_BLESS; break;
                        case 1: valueBless_Type = lego.Bless_type.NORMAL_BLESS; break;
                        // A wire value outside 0 and 1, for example 2, raises the library's enum
                        // exception, so an unknown Bless_type aborts the whole read rather than
                        // being stored.
                        default: b.ThrowEnumException(typeof(lego.Bless_type), num); break;
                    }
                    a.bless_type = valueBless_Type;
                    break;
                }
                case 6:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Field 6 merges into bless_wallet by the same nested-message pattern as
                    // fields 2 and 4.
                    lego.Wallet obj = a.bless_wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subWallet = subObject;
                    if ((subWallet != null)) { a.bless_wallet = subWallet; }
                    break;
                }
                case 7:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    num = b.ReadInt32();
                    // Any int32 is accepted here, including zero and negatives, with no range
                    // check.
                    a.force_fight_id = num;
                    break;
                }
                case 8:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    num = b.ReadInt32();
                    switch (num)
                    {
                        // Unlike the other two enums, ENTER_WALLET_TYPE is numbered from 1 on the
                        // wire. A 0 received for field 8 falls to the default branch and throws.
                        case 1: valueEnter_Force_Type = lego.ENTER_WALLET_TYPE.ENTER_TICKET; break;
                        case 2: valueEnter_Force_Type = lego.ENTER_WALLET_TYPE.ENTER_LUNA; break;
                        default: b.ThrowEnumException(typeof(lego.ENTER_WALLET_TYPE), num); break;
                    }
                    a.enter_force_type = valueEnter_Force_Type;
                    break;
                }
                case 9:
                {
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 0: valueVip_Pass = lego.VIP_PASS.NOT_FREE; break;
                        case 1: valueVip_Pass = lego.VIP_PASS.FREE_PASS; break;
                        // Values other than 0 and 1 for VIP_PASS throw, matching the check in the
                        // Bless_type case.
                        default: b.ThrowEnumException(typeof(lego.VIP_PASS), num); break;
                    }
                    a.vip_pass = valueVip_Pass;
                    break;
                }
                default:
                    // Unrecognised field numbers still force the instance to exist, because the
                    // extension data has to be attached to an object.
                    if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // AppendExtensionData stores the raw unknown field on the object. Write
                    // methods later re-emit it through ProtoWriter.AppendExtensionData, so such
                    // fields survive a read-write round trip.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // An empty message, or one ending before any field, still yields a fresh registered
        // instance rather than null.
        if ((a == null)) { a = new global::lego.QentForceFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Serialises a QentInfinityFight field by field in ascending field-number order. Null
    /// references, empty defaults and default-valued enums are skipped entirely, and extension data
    /// is appended last.
    /// </summary>
    private static void Write(lego.QentInfinityFight a, global::ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype rather than being written without its extra members.
        global::System.Type type = a.GetType(); if ((type != typeof(lego.QentInfinityFight))) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QentInfinityFight), type); }
        global::lego.Party valueParty = a.party;
        if ((valueParty != null))
        {
            // Nested messages are written as length-delimited (String wire type) fields, which is
            // what the matching Read expects when it calls StartSubItem.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            // StartSubItem opens a length prefix that EndSubItem fills in after the nested Write,
            // so the two calls must stay paired around Write(valueParty, b).
            global::ProtoBuf.SubItemToken tokenParty = global::ProtoBuf.ProtoWriter.StartSubItem(valueParty, b);
            Write(valueParty, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(tokenParty, b);
        }
        global::lego.Wallet valueWallet = a.wallet;
        if ((valueWallet != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken tokenWallet = global::ProtoBuf.ProtoWriter.StartSubItem(valueWallet, b);
            Write(valueWallet, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(tokenWallet, b);
        }
        // The list is written unpacked, one Variant header per element. A null list and an empty
        // list both produce no bytes, so a reader cannot tell them apart.
        global::System.Collections.Generic.List<int> collectionEnchant_Id = a.enchant_id;
        if ((collectionEnchant_Id != null))
        {
            global::System.Collections.Generic.List<int>.Enumerator en = collectionEnchant_Id.GetEnumerator();
            while (en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(en.Current, b);
            }
        }
        global::lego.Wallet valueEnchant_Wallet = a.enchant_wallet;
        if ((valueEnchant_Wallet != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken tokenEnchant_Wallet = global::ProtoBuf.ProtoWriter.StartSubItem(valueEnchant_Wallet, b);
            Write(valueEnchant_Wallet, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(tokenEnchant_Wallet, b);
        }
        {
            global::lego.Bless_type valueBless_Type = a.bless_type;
            // The field is omitted when the enum's underlying value is 0. A reader that sees no
            // field 5 keeps whatever bless_type the object already had.
            if (((int)valueBless_Type) != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                // Each member is mapped to an explicit wire number rather than cast, mirroring the
                // mapping in the Read methods.
                switch (valueBless_Type)
                {
                    case global::lego.Bless_type.NONE_BLESS:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
                        break;
                    case global::lego.Bless_type.NORMAL_BLESS:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                        break;
                    default:
                        // An enum value with no listed case, such as one produced by casting an
                        // arbitrary int, throws instead of writing an unreadable number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)valueBless_Type); break;
                }
            }
        }
        global::lego.Wallet valueBless_Wallet = a.bless_wallet;
        if ((valueBless_Wallet != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken tokenBless_Wallet = global::ProtoBuf.ProtoWriter.StartSubItem(valueBless_Wallet, b);
            Write(valueBless_Wallet, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(tokenBless_Wallet, b);
        }
        {
            int valueInf_Fight_Id = a.inf_fight_id;
            // A zero inf_fight_id is not written. Reading a message without field 7 leaves
            // inf_fight_id untouched rather than forcing it to 0.
            if (valueInf_Fight_Id != (default(int)))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(valueInf_Fight_Id, b);
            }
        }
        {
            global::lego.ENTER_WALLET_TYPE valueEnter_Infinity_Type = a.enter_infinity_type;
            // The skip test compares against ENTER_TICKET rather than 0, so ENTER_TICKET itself is
            // never emitted. The ENTER_TICKET case in the switch below is therefore not reached
            // through this check.
            if (((int)valueEnter_Infinity_Type) != ((int)lego.ENTER_WALLET_TYPE.ENTER_TICKET))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
                switch (valueEnter_Infinity_Type)
                {
                    case global::lego.ENTER_WALLET_TYPE.ENTER_TICKET:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                        break;
                    case global::lego.ENTER_WALLET_TYPE.ENTER_LUNA:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)valueEnter_Infinity_Type); break;
                }
            }
        }
        {
            global::lego.VIP_PASS valueVip_Pass = a.vip_pass;
            // As with Bless_type, a VIP_PASS whose underlying value is 0 is left out of the
            // stream.
            if (((int)valueVip_Pass) != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
                switch (valueVip_Pass)
                {
                    case global::lego.VIP_PASS.NOT_FREE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
                        break;
                    case global::lego.VIP_PASS.FREE_PASS:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)valueVip_Pass); break;
                }
            }
        }
        // Unknown fields captured during an earlier Read are written back after the known fields.
        // The cast assumes the type implements IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// Mirrors the field numbers used by Write(QentInfinityFight): 1 party, 2 wallet, 3 enchant_id,
    /// 4 enchant_wallet, 5 bless_type, 6 bless_wallet, 7 inf_fight_id, 8 enter_infinity_type, 9
    /// vip_pass. It follows the same lazy-creation and merge rules as the QentForceFight reader.
    /// </summary>
    private static lego.QentInfinityFight Read(lego.QentInfinityFight a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        lego.Bless_type valueBless_Type = default(lego.Bless_type);
        lego.ENTER_WALLET_TYPE valueEnter_Infinity_Type = default(lego.ENTER_WALLET_TYPE);
        lego.VIP_PASS valueVip_Pass = default(lego.VIP_PASS);
        // The loop ends at the end of the enclosing message. When this Read is called for a nested
        // item, that boundary is the sub-item's limit set by the caller's StartSubItem.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token; global::lego.Party subVal; global::lego.Wallet subWallet;
            switch (num)
            {
                case 1:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Party obj = a.party;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // This overload resolves to the Party reader. Passing the current party lets
                    // repeated occurrences of field 1 merge.
                    lego.Party subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subVal = subObject;
                    if ((subVal != null)) { a.party = subVal; }
                    break;
                }
                case 2:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Wallet obj = a.wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subWallet = subObject;
                    if ((subWallet != null)) { a.wallet = subWallet; }
                    break;
                }
                case 3:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    global::System.Collections.Generic.List<int> listValEnchant_Id = a.enchant_id;
                    if ((listValEnchant_Id == null)) { listValEnchant_Id = new global::System.Collections.Generic.List<int>(); }
                    // Packed input is accepted even though Write(QentInfinityFight) always emits
                    // unpacked elements, so streams from either encoder decode.
                    if ((b.WireType == ProtoBuf.WireType.String))
                    {
                        global::ProtoBuf.SubItemToken oldToken = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                        {
                            listValEnchant_Id.Add(b.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(oldToken, b);
                    }
                    else
                    {
                        // For an unpacked run such as three consecutive field-3 headers carrying
                        // 4, 8 and 15, all three values are collected before control returns to
                        // the outer loop.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            listValEnchant_Id.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 4:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Wallet obj = a.enchant_wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subWallet = subObject;
                    if ((subWallet != null)) { a.enchant_wallet = subWallet; }
                    break;
                }
                case 5:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Field 5 uses the same 0 and 1 mapping that the writer emits. Any other
                    // number aborts through ThrowEnumException.
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 0: valueBless_Type = lego.Bless_type.NONE_BLESS; break;
                        case 1: valueBless_Type = lego.Bless_type.NORMAL_BLESS; break;
                        default: b.ThrowEnumException(typeof(lego.Bless_type), num); break;
                    }
                    a.bless_type = valueBless_Type;
                    break;
                }
                case 6:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Wallet obj = a.bless_wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subWallet = subObject;
                    if ((subWallet != null)) { a.bless_wallet = subWallet; }
                    break;
                }
                case 7:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    num = b.ReadInt32();
                    // The id is stored as read. Because the writer omits 0, an absent field and an
                    // explicit 0 on the wire can leave different results on a reused object.
                    a.inf_fight_id = num;
                    break;
                }
                case 8:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Wire 1 maps to ENTER_TICKET and wire 2 to ENTER_LUNA. Because the writer
                    // never emits ENTER_TICKET, this branch only sees 1 from other encoders.
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 1: valueEnter_Infinity_Type = lego.ENTER_WALLET_TYPE.ENTER_TICKET; break;
                        case 2: valueEnter_Infinity_Type = lego.ENTER_WALLET_TYPE.ENTER_LUNA; break;
                        default: b.ThrowEnumException(typeof(lego.ENTER_WALLET_TYPE), num); break;
                    }
                    a.enter_infinity_type = valueEnter_Infinity_Type;
                    break;
                }
                case 9:
                {
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 0: valueVip_Pass = lego.VIP_PASS.NOT_FREE; break;
                        case 1: valueVip_Pass = lego.VIP_PASS.FREE_PASS; break;
                        default: b.ThrowEnumException(typeof(lego.VIP_PASS), num); break;
                    }
                    a.vip_pass = valueVip_Pass;
                    break;
                }
                // Field numbers above 9, or unexpected ones, go to extension data instead of
                // raising an error.
                default:
                    if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // This guarantees a non-null result even when the input message contained no fields.
        if ((a == null)) { a = new global::lego.QentInfinityFight(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
    /// <summary>
    /// Serialises a QEntSoloRaid using its own numbering, which differs from the two fight types: 1
    /// enchant_id, 2 enchant_wallet, 3 bless_type, 4 bless_wallet, 5 enter_wallet, 6 enter_type, 7
    /// supportuseruid, 8 map_id. Reader and writer must stay in step on these numbers.
    /// </summary>
    private static void Write(lego.QEntSoloRaid a, global::ProtoBuf.ProtoWriter b)
    {
        // Exact-type check as in the other writer. Subclasses are rejected before anything is
        // written.
        global::System.Type type = a.GetType(); if ((type != typeof(lego.QEntSoloRaid))) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QEntSoloRaid), type); }
        global::System.Collections.Generic.List<int> collectionEnchant_Id = a.enchant_id;
        if ((collectionEnchant_Id != null))
        {
            global::System.Collections.Generic.List<int>.Enumerator en = collectionEnchant_Id.GetEnumerator();
            while (en.MoveNext())
            {
                // enchant_id is field 1 here, not field 3 as in the fight messages, and is emitted
                // unpacked with one header per element.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(en.Current, b);
            }
        }
        global::lego.Wallet valueEnchant_Wallet = a.enchant_wallet;
        if ((valueEnchant_Wallet != null))
        {
            // Each wallet field goes through the shared Wallet writer inside its own
            // length-delimited sub-item.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken tokenEnchant_Wallet = global::ProtoBuf.ProtoWriter.StartSubItem(valueEnchant_Wallet, b);
            Write(valueEnchant_Wallet, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(tokenEnchant_Wallet, b);
        }
        {
            global::lego.Bless_type valueBless_Type = a.bless_type;
            // A Bless_type with underlying value 0 is omitted, so field 3 appears only for the
            // non-zero member.
            if (((int)valueBless_Type) != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                switch (valueBless_Type)
                {
                    case global::lego.Bless_type.NONE_BLESS:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
                        break;
                    case global::lego.Bless_type.NORMAL_BLESS:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)valueBless_Type); break;
                }
            }
        }
        global::lego.Wallet valueBless_Wallet = a.bless_wallet;
        if ((valueBless_Wallet != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken tokenBless_Wallet = global::ProtoBuf.ProtoWriter.StartSubItem(valueBless_Wallet, b);
            Write(valueBless_Wallet, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(tokenBless_Wallet, b);
        }
        // enter_wallet exists only in this message and is written as field 5 when not null.
        global::lego.Wallet valueEnter_Wallet = a.enter_wallet;
        if ((valueEnter_Wallet != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken tokenEnter_Wallet = global::ProtoBuf.ProtoWriter.StartSubItem(valueEnter_Wallet, b);
            Write(valueEnter_Wallet, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(tokenEnter_Wallet, b);
        }
        {
            global::lego.ENTER_WALLET_TYPE valueEnter_Type = a.enter_type;
            // As in the infinity writer, ENTER_TICKET suppresses field 6, and only ENTER_LUNA or
            // an unmapped value reaches the switch.
            if (((int)valueEnter_Type) != ((int)lego.ENTER_WALLET_TYPE.ENTER_TICKET))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                switch (valueEnter_Type)
                {
                    case global::lego.ENTER_WALLET_TYPE.ENTER_TICKET:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
                        break;
                    case global::lego.ENTER_WALLET_TYPE.ENTER_LUNA:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)valueEnter_Type); break;
                }
            }
        }
        // supportuseruid is written unpacked as unsigned 64-bit varints, one field-7 header per
        // element. A value near ulong.MaxValue takes the full ten-byte varint.
        global::System.Collections.Generic.List<ulong> collectionSupportuseruid = a.supportuseruid;
        if ((collectionSupportuseruid != null))
        {
            global::System.Collections.Generic.List<ulong>.Enumerator en = collectionSupportuseruid.GetEnumerator();
            while (en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteUInt64(en.Current, b);
            }
        }
        {
            int valueMap_Id = a.map_id;
            // A map_id of 0 is not written, matching the default-skip used for the fight ids.
            if (valueMap_Id != (default(int)))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
                global::ProtoBuf.ProtoWriter.WriteInt32(valueMap_Id, b);
            }
        }
        // Preserved unknown fields are emitted after field 8, so they follow all known fields in
        // the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, b);
    }
    /// <summary>
    /// Reads a QEntSoloRaid using the field numbers of Write(QEntSoloRaid). Unlike the fight
    /// readers it has no VIP_PASS local, because this message has no vip_pass field, and a field 9
    /// would land in extension data.
    /// </summary>
    private static lego.QEntSoloRaid Read(lego.QEntSoloRaid a, global::ProtoBuf.ProtoReader b)
    {
        int num;
        lego.Bless_type valueBless_Type = default(lego.Bless_type);
        lego.ENTER_WALLET_TYPE valueEnter_Type = default(lego.ENTER_WALLET_TYPE);
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // A single Wallet holder serves all three nested wallet fields, 2, 4 and 5.
            global::ProtoBuf.SubItemToken token; global::lego.Wallet subVal;
            switch (num)
            {
                case 1:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    global::System.Collections.Generic.List<int> listValEnchant_Id = a.enchant_id;
                    if ((listValEnchant_Id == null)) { listValEnchant_Id = new global::System.Collections.Generic.List<int>(); }
                    // The packed branch reads enchant_id values from one length-delimited block,
                    // while the else branch handles one header per element as this type's writer
                    // produces.
                    if ((b.WireType == ProtoBuf.WireType.String))
                    {
                        global::ProtoBuf.SubItemToken oldToken = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                        {
                            listValEnchant_Id.Add(b.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(oldToken, b);
                    }
                    else
                    {
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            listValEnchant_Id.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 2:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Wallet obj = a.enchant_wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    // The existing enchant_wallet is passed to the Wallet reader so that duplicate
                    // field-2 entries merge.
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subVal = subObject;
                    if ((subVal != null)) { a.enchant_wallet = subVal; }
                    break;
                }
                case 3:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 0: valueBless_Type = lego.Bless_type.NONE_BLESS; break;
                        case 1: valueBless_Type = lego.Bless_type.NORMAL_BLESS; break;
                        default: b.ThrowEnumException(typeof(lego.Bless_type), num); break;
                    }
                    a.bless_type = valueBless_Type;
                    break;
                }
                case 4:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    lego.Wallet obj = a.bless_wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subVal = subObject;
                    if ((subVal != null)) { a.bless_wallet = subVal; }
                    break;
                }
                case 5:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Field 5 merges into enter_wallet using the same StartSubItem, Read and
                    // EndSubItem sequence as the other wallets.
                    lego.Wallet obj = a.enter_wallet;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Wallet subObject = Read(obj, b);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                    subVal = subObject;
                    if ((subVal != null)) { a.enter_wallet = subVal; }
                    break;
                }
                case 6:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // enter_type follows the 1-based ENTER_WALLET_TYPE mapping. A wire 0 throws
                    // here just as in the fight readers.
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 1: valueEnter_Type = lego.ENTER_WALLET_TYPE.ENTER_TICKET; break;
                        case 2: valueEnter_Type = lego.ENTER_WALLET_TYPE.ENTER_LUNA; break;
                        default: b.ThrowEnumException(typeof(lego.ENTER_WALLET_TYPE), num); break;
                    }
                    a.enter_type = valueEnter_Type;
                    break;
                }
                case 7:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    // Field 7 collects ulong values, using ReadUInt64 in both the packed and
                    // unpacked branches so that large ids are not truncated to int.
                    global::System.Collections.Generic.List<ulong> listValSupportuseruid = a.supportuseruid;
                    if ((listValSupportuseruid == null)) { listValSupportuseruid = new global::System.Collections.Generic.List<ulong>(); }
                    if ((b.WireType == ProtoBuf.WireType.String))
                    {
                        global::ProtoBuf.SubItemToken oldToken = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Packed support ids are read until the block's end. For example, a block
                        // holding ids 10 and 20 adds two entries.
                        while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                        {
                            listValSupportuseruid.Add(b.ReadUInt64());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(oldToken, b);
                    }
                    else
                    {
                        // The field number is captured so TryReadFieldHeader only keeps consuming
                        // consecutive field-7 headers.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            listValSupportuseruid.Add(b.ReadUInt64());
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 8:
                {
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    num = b.ReadInt32();
                    // map_id is stored without validation. Negative values are accepted as
                    // ordinary int32 varints.
                    a.map_id = num;
                    break;
                }
                // Anything other than fields 1 to 8 is retained as extension data, so a newer
                // sender's extra fields are carried through on rewrite.
                default:
                    if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // An empty QEntSoloRaid message still returns a new registered instance rather than null.
        if ((a == null)) { a = new global::lego.QEntSoloRaid(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
        return a;
    }
}
