/*
 * Serializes and deserializes seven message types in the protocol-buffer wire format, one Write
 * and one Read overload per type, inside a TypeModel subclass. Each Write first checks the exact
 * runtime type. It then emits each field whose value is not zero or null, with its field number
 * and wire type, and nests sub-messages through StartSubItem/EndSubItem and the matching Write
 * overload. It finishes with any stored extension data. Each Read loops over field headers until
 * none remain, creates its target lazily on the first field, registers it with NoteObject, fills
 * nested messages through the instance already held, and routes unknown field numbers to extension
 * data. Defaults are never written, and Read returns a fresh instance when no field arrives, so an
 * all-default object travels as an empty message and comes back as a new default object.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoBufDLL : TypeModel
{
    #region QentStage

    /// <summary>
    /// Emits the eleven QentStage fields in field-number order, skipping each one that holds its
    /// type's default, then appends extension data. For example, an object with only stage_id = 5
    /// produces just field 2 with varint 5, plus any stored extension data.
    /// </summary>
    private static void Write(lego.QentStage obj,
                              ProtoWriter writer)
    {
        // An exact type match is required: an instance of a subclass throws here instead of being
        // written with only the QentStage members.
        if (obj.GetType() != typeof(lego.QentStage))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.QentStage), obj.GetType());
        int dungeon_id_0 = obj.dungeon_id;
        // Zero is the default and is never written. A reader that sees no field 1 leaves
        // dungeon_id at whatever its target already holds, which is 0 for a freshly created
        // object.
        if (dungeon_id_0 != 0)
        {
            // Field 1 uses the varint wire type, and the reader's case 1 uses ReadInt32, so the
            // encoding on both sides matches.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dungeon_id_0, writer);
        }
        int stage_id_0 = obj.stage_id;
        if (stage_id_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stage_id_0, writer);
        }
        lego.Party party_0 = obj.party;
        if (party_0 != null)
        {
            // Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
            // frame the bytes produced by the Party overload of Write so the reader can tell where
            // the party ends. The token from StartSubItem must be handed back to EndSubItem for
            // the same item.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(party_0, writer);
            Write(party_0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        lego.Wallet wallet_0 = obj.wallet;
        if (wallet_0 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(wallet_0, writer);
            Write(wallet_0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        lego.Element element_0 = obj.element;
        if (element_0 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(element_0, writer);
            Write(element_0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unsigned 64-bit ids are written as varints over the full ulong range; 0 is skipped, so
        // it cannot be told apart from an absent field after a round trip.
        ulong supportuseruid_0 = obj.supportuseruid;
        if (supportuseruid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(supportuseruid_0, writer);
        }
        ulong supportcharacteruid_0 = obj.supportcharacteruid;
        if (supportcharacteruid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(supportcharacteruid_0, writer);
        }
        System.Collections.Generic.List<int> enchant_id_0 = obj.enchant_id;
        // A null list and an empty list both write nothing, so the two cannot be told apart on the
        // wire.
        if (enchant_id_0 != null)
        {
            System.Collections.Generic.List<int> list = enchant_id_0;
            // Items are written unpacked, with a separate field-8 header per item, in list order.
            // For example [3, 3] produces two field-8 varints, and the duplicate is kept.
            foreach (int item in list)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        lego.Wallet enchant_wallet_0 = obj.enchant_wallet;
        if (enchant_wallet_0 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(enchant_wallet_0, writer);
            Write(enchant_wallet_0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::lego.Bless_type bless_type_0 = obj.bless_type;
        // The enum goes out as its integer value only when it is not 0. Inside, the switch maps
        // each known member to its number, and any value outside 0 and 1, such as one cast from 7,
        // throws instead of putting an undefined number on the wire.
        if (bless_type_0 != ((global::lego.Bless_type)0))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            switch (bless_type_0)
            {
                case (global::lego.Bless_type)0:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case (global::lego.Bless_type)1:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    // ThrowEnumException stops the write partway through the message, after the
                    // field-10 header has already been emitted.
                    ProtoWriter.ThrowEnumException(writer, bless_type_0);
                    break;
            }
        }
        lego.Wallet bless_wallet_0 = obj.bless_wallet;
        if (bless_wallet_0 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(bless_wallet_0, writer);
            Write(bless_wallet_0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Re-emits the unknown fields that Read stored on obj as extension data, so fields with
        // numbers outside 1 to 11 survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj from the current message, or fills a new QentStage when obj is null, and returns
    /// the instance that was filled. Fields may arrive in any order and may repeat. Scalars keep
    /// the last value seen, nested messages are read into the instance already held, and field-8
    /// items are appended.
    /// </summary>
    private static lego.QentStage Read(lego.QentStage obj,
                                       ProtoReader reader)
    {
        // Holds the decoded enum between the range check and the assignment, so obj.bless_type
        // only ever receives a value that matched a known member.
        global::lego.Bless_type blessType = default(global::lego.Bless_type);
        int field;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
        // ends the loop. Inside a nested call it stops at the end of the sub-item, not at the end
        // of the stream.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The target is created only when a field actually arrives, and NoteObject
                    // registers it with the reader before any member is set. Each case repeats
                    // this check because any field may be the first one read.
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A later field 1 overwrites an earlier one, so the last occurrence in the
                    // stream wins.
                    int value = reader.ReadInt32();
                    obj.dungeon_id = value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.stage_id = value;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current party is handed to the nested Read so the incoming bytes are
                    // read into that instance rather than always into a new one.
                    var current = obj.party;
                    // StartSubItem limits the reader to this field's length prefix, so the nested
                    // header loop ends at the end of the party bytes. EndSubItem then restores the
                    // outer limit and needs the same token.
                    var token = ProtoReader.StartSubItem(reader);
                    var read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var party = read;
                    // A null result leaves the existing party in place instead of clearing it.
                    if (party != null)
                        obj.party = party;
                    break;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Same sub-item pattern as field 3, applied to the wallet member.
                    var current = obj.wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    var read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var wallet = read;
                    if (wallet != null)
                        obj.wallet = wallet;
                    break;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    var current = obj.element;
                    var token = ProtoReader.StartSubItem(reader);
                    var read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var element = read;
                    if (element != null)
                        obj.element = element;
                    break;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Read as an unsigned varint, matching WriteUInt64 on the write side; a value
                    // above long.MaxValue comes back unchanged.
                    ulong value = reader.ReadUInt64();
                    obj.supportuseruid = value;
                    break;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.supportcharacteruid = value;
                    break;
                }
                case 8:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Items are appended to the list already held in obj.enchant_id rather than
                    // replacing it, so several occurrences of field 8, packed or not, add up in
                    // arrival order.
                    System.Collections.Generic.List<int> list = obj.enchant_id;
                    if (list == null)
                        list = new System.Collections.Generic.List<int>();
                    // Field 8 accepts both encodings. A varint wire type means unpacked items,
                    // each with its own header. The length-delimited wire type means a packed
                    // block of varints.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number, so a run of consecutive field-8 items is read in one pass.
                        // A header with a different number is left for the outer loop.
                        do
                        {
                            var item = reader.ReadInt32();
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed form: a field-8 block holding the varints 4, 9, 4 adds three
                        // items, 4, 9 and 4, and reading stops when HasSubValue finds the block's
                        // length used up.
                        var token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            var item = reader.ReadInt32();
                            list.Add(item);
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                case 9:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 9 goes through the same sub-item read as the other Wallet fields, but
                    // into enchant_wallet.
                    var current = obj.enchant_wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    var read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var wallet = read;
                    if (wallet != null)
                        obj.enchant_wallet = wallet;
                    break;
                }
                case 10:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Only 0 and 1 are accepted. Any other number throws, so an undefined value
                    // fails the whole read instead of being stored or kept as extension data.
                    switch (value)
                    {
                        case 0:
                            blessType = ((global::lego.Bless_type)0);
                            break;
                        case 1:
                            blessType = ((global::lego.Bless_type)1);
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::lego.Bless_type), value);
                            break;
                    }

                    // Reached only after a successful match. Unlike the writer, the reader accepts
                    // an explicit 0 and stores it like any other value.
                    obj.bless_type = blessType;
                    break;
                }
                case 11:
                {
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    var current = obj.bless_wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    var read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var wallet = read;
                    if (wallet != null)
                        obj.bless_wallet = wallet;
                    break;
                }
                // Unknown field numbers, such as a field 12, are not discarded.
                // AppendExtensionData stores the raw field on obj so Write can emit it again,
                // which is why obj has to be created first.
                default:
                    if (obj == null)
                    {
                        lego.QentStage created = new lego.QentStage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // After an empty message obj can still be null here. A fresh QentStage is then created and
        // noted, so callers never receive null, which matches the empty output of Write for an
        // all-default object.
        if (obj != null)
            return obj;
        var result = new lego.QentStage();
        ProtoReader.NoteObject(result, reader);
        return result;
    }

    #endregion

    #region Qequipment_gacha

    /// <summary>
    /// Writes shop_id as varint field 1 and wallet as nested field 2, each only when non-default,
    /// then any extension data.
    /// </summary>
    private static void Write(lego.Qequipment_gacha obj,
                              ProtoWriter writer)
    {
        // Same exact-type guard as the other writers: a subclass instance throws.
        if (obj.GetType() != typeof(lego.Qequipment_gacha))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.Qequipment_gacha), obj.GetType());
        int shop_id_0 = obj.shop_id;
        if (shop_id_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(shop_id_0, writer);
        }
        lego.Wallet wallet_0 = obj.wallet;
        if (wallet_0 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(wallet_0, writer);
            Write(wallet_0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Follows the same pattern as the QentStage reader: lazy creation on the first field, last
    /// value wins for shop_id, wallet read into the existing instance, and unknown fields kept.
    /// </summary>
    private static lego.Qequipment_gacha Read(lego.Qequipment_gacha obj,
                                              ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.Qequipment_gacha created = new lego.Qequipment_gacha();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.shop_id = value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        lego.Qequipment_gacha created = new lego.Qequipment_gacha();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    var current = obj.wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    // The nested Read is handed the current wallet, so a second field-2 occurrence
                    // is read into the object already held.
                    var read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var wallet = read;
                    if (wallet != null)
                        obj.wallet = wallet;
                    break;
                }
                default:
                    if (obj == null)
                    {
                        lego.Qequipment_gacha created = new lego.Qequipment_gacha();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // An empty gacha message yields a new default instance, not null.
        if (obj != null)
            return obj;
        var result = new lego.Qequipment_gacha();
        ProtoReader.NoteObject(result, reader);
        return result;
    }
#endregion

    #region Qequipment_recombine

    /// <summary>
    /// Has one known field, wallet as nested field 1. A null wallet with no extension data produces
    /// an empty message.
    /// </summary>
    private static void Write(lego.Qequipment_recombine obj,
                              ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.Qequipment_recombine))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.Qequipment_recombine), obj.GetType());
        lego.Wallet wallet_0 = obj.wallet;
        if (wallet_0 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(wallet_0, writer);
            Write(wallet_0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 into wallet through a bounded sub-item; any other field number becomes
    /// extension data on the target.
    /// </summary>
    private static lego.Qequipment_recombine Read(lego.Qequipment_recombine obj,
                                                  ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.Qequipment_recombine created = new lego.Qequipment_recombine();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    var current = obj.wallet;
                    var token = ProtoReader.StartSubItem(reader);
                    var read = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var wallet = read;
                    // A null result keeps the previous wallet.
                    if (wallet != null)
                        obj.wallet = wallet;
                    break;
                }
                default:
                    if (obj == null)
                    {
                        lego.Qequipment_recombine created = new lego.Qequipment_recombine();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // No fields means a new instance, registered with NoteObject like the lazily created ones.
        if (obj != null)
            return obj;
        var result = new lego.Qequipment_recombine();
        ProtoReader.NoteObject(result, reader);
        return result;
    }
#endregion

    #region QEquipmentAutoInstall

    /// <summary>
    /// Writes five unsigned 64-bit ids as fields 1 to 5, each only when non-zero. For example,
    /// characteruid = 10 with weaponuid = 0 writes field 1 only, and the reader then leaves
    /// weaponuid at 0.
    /// </summary>
    private static void Write(lego.QEquipmentAutoInstall obj,
                              ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.QEquipmentAutoInstall))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.QEquipmentAutoInstall), obj.GetType());
        ulong characteruid_0 = obj.characteruid;
        if (characteruid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(characteruid_0, writer);
        }
        ulong weaponuid_0 = obj.weaponuid;
        if (weaponuid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(weaponuid_0, writer);
        }
        ulong armoruid_0 = obj.armoruid;
        if (armoruid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(armoruid_0, writer);
        }
        ulong accessoryuid1_0 = obj.accessoryuid1;
        if (accessoryuid1_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(accessoryuid1_0, writer);
        }
        ulong accessoryuid2_0 = obj.accessoryuid2;
        if (accessoryuid2_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(accessoryuid2_0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each of fields 1 to 5 maps to one ulong member. A repeated header overwrites the earlier
    /// value, so the last occurrence of a number wins.
    /// </summary>
    private static lego.QEquipmentAutoInstall Read(lego.QEquipmentAutoInstall obj,
                                                   ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentAutoInstall created = new lego.QEquipmentAutoInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.characteruid = value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentAutoInstall created = new lego.QEquipmentAutoInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.weaponuid = value;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentAutoInstall created = new lego.QEquipmentAutoInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.armoruid = value;
                    break;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentAutoInstall created = new lego.QEquipmentAutoInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.accessoryuid1 = value;
                    break;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentAutoInstall created = new lego.QEquipmentAutoInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.accessoryuid2 = value;
                    break;
                }
                default:
                    if (obj == null)
                    {
                        lego.QEquipmentAutoInstall created = new lego.QEquipmentAutoInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // An empty message returns a new default instance rather than null.
        if (obj != null)
            return obj;
        var result = new lego.QEquipmentAutoInstall();
        ProtoReader.NoteObject(result, reader);
        return result;
    }
#endregion

    #region QEquipmentClear

    /// <summary>
    /// Writes the equipment id, the character id, and accessory_slot as enum field 3, each only
    /// when non-default.
    /// </summary>
    private static void Write(lego.QEquipmentClear obj,
                              ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.QEquipmentClear))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.QEquipmentClear), obj.GetType());
        ulong equipmentuid_0 = obj.equipmentuid;
        if (equipmentuid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(equipmentuid_0, writer);
        }
        ulong characteruid_0 = obj.characteruid;
        if (characteruid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(characteruid_0, writer);
        }
        global::lego.AccessorySlot accessory_slot_0 = obj.accessory_slot;
        // Slot 0 is the default and is skipped. Values 1 and 2 are written as their numbers, and
        // any other value throws. For example, (AccessorySlot)2 writes header 3 followed by varint
        // 2.
        if (accessory_slot_0 != ((global::lego.AccessorySlot)0))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            switch (accessory_slot_0)
            {
                case (global::lego.AccessorySlot)0:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case (global::lego.AccessorySlot)1:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case (global::lego.AccessorySlot)2:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, accessory_slot_0);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills the target from fields 1 to 3. Repeated fields overwrite, and unknown ones go to
    /// extension data.
    /// </summary>
    private static lego.QEquipmentClear Read(lego.QEquipmentClear obj,
                                                  ProtoReader reader)
    {
        // Starts at the enum default and is assigned only after a value passes the switch below.
        global::lego.AccessorySlot accessorySlot = default(global::lego.AccessorySlot);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentClear created = new lego.QEquipmentClear();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.equipmentuid = value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentClear created = new lego.QEquipmentClear();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.characteruid = value;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentClear created = new lego.QEquipmentClear();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Accepts 0, 1 and 2. A 0 can still arrive from an encoder that writes
                    // defaults, and it is stored like the others; any other number throws.
                    switch (value)
                    {
                        case 0:
                            accessorySlot = ((global::lego.AccessorySlot)0);
                            break;
                        case 1:
                            accessorySlot = ((global::lego.AccessorySlot)1);
                            break;
                        case 2:
                            accessorySlot = ((global::lego.AccessorySlot)2);
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::lego.AccessorySlot), value);
                            break;
                    }

                    obj.accessory_slot = accessorySlot;
                    break;
                }
                default:
                    if (obj == null)
                    {
                        lego.QEquipmentClear created = new lego.QEquipmentClear();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // With no fields read, a new QEquipmentClear is created and noted, so the result is never
        // null.
        if (obj != null)
            return obj;
        var result = new lego.QEquipmentClear();
        ProtoReader.NoteObject(result, reader);
        return result;
    }
#endregion

    #region Qequipmentcombine

    /// <summary>
    /// Writes the two offered equipment ids as fields 1 and 2. If both are 0 and there is no
    /// extension data, the message is empty.
    /// </summary>
    private static void Write(lego.Qequipmentcombine obj,
                              ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.Qequipmentcombine))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.Qequipmentcombine), obj.GetType());
        ulong offer_equipment1_uid_0 = obj.offer_equipment1_uid;
        if (offer_equipment1_uid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(offer_equipment1_uid_0, writer);
        }
        ulong offer_equipment2_uid_0 = obj.offer_equipment2_uid;
        if (offer_equipment2_uid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(offer_equipment2_uid_0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 as unsigned varints, with the last occurrence winning; other numbers
    /// are kept as extension data.
    /// </summary>
    private static lego.Qequipmentcombine Read(lego.Qequipmentcombine obj,
                                                    ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.Qequipmentcombine created = new lego.Qequipmentcombine();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.offer_equipment1_uid = value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        lego.Qequipmentcombine created = new lego.Qequipmentcombine();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.offer_equipment2_uid = value;
                    break;
                }
                default:
                    if (obj == null)
                    {
                        lego.Qequipmentcombine created = new lego.Qequipmentcombine();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // Same empty-message rule as the other readers: a new instance, not null.
        if (obj != null)
            return obj;
        var result = new lego.Qequipmentcombine();
        ProtoReader.NoteObject(result, reader);
        return result;
    }
#endregion

    #region QEquipmentInstall

    /// <summary>
    /// Writes the same first three fields as QEquipmentClear, including the slot switch for values
    /// 0 to 2, plus complete_tutorial_id as int field 4.
    /// </summary>
    private static void Write(lego.QEquipmentInstall obj,
                              ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.QEquipmentInstall))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.QEquipmentInstall), obj.GetType());
        ulong equipmentuid_0 = obj.equipmentuid;
        if (equipmentuid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(equipmentuid_0, writer);
        }
        ulong characteruid_0 = obj.characteruid;
        if (characteruid_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(characteruid_0, writer);
        }
        global::lego.AccessorySlot accessory_slot_0 = obj.accessory_slot;
        if (accessory_slot_0 != ((global::lego.AccessorySlot)0))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            switch (accessory_slot_0)
            {
                case (global::lego.AccessorySlot)0:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case (global::lego.AccessorySlot)1:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case (global::lego.AccessorySlot)2:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, accessory_slot_0);
                    break;
            }
        }
        // Only 0 is skipped, so a negative id is still written. As an int32 varint it is
        // sign-extended and takes ten bytes.
        int complete_tutorial_id_0 = obj.complete_tutorial_id;
        if (complete_tutorial_id_0 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(complete_tutorial_id_0, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills the target from fields 1 to 4 with the same lazy creation and extension-data handling
    /// as the other readers.
    /// </summary>
    private static lego.QEquipmentInstall Read(lego.QEquipmentInstall obj,
                                                    ProtoReader reader)
    {
        global::lego.AccessorySlot accessorySlot = default(global::lego.AccessorySlot);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentInstall created = new lego.QEquipmentInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.equipmentuid = value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentInstall created = new lego.QEquipmentInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    ulong value = reader.ReadUInt64();
                    obj.characteruid = value;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentInstall created = new lego.QEquipmentInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 3 arrives as a plain int32 and is range-checked before it becomes an
                    // AccessorySlot.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            accessorySlot = ((global::lego.AccessorySlot)0);
                            break;
                        case 1:
                            accessorySlot = ((global::lego.AccessorySlot)1);
                            break;
                        case 2:
                            accessorySlot = ((global::lego.AccessorySlot)2);
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::lego.AccessorySlot), value);
                            break;
                    }

                    obj.accessory_slot = accessorySlot;
                    break;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        lego.QEquipmentInstall created = new lego.QEquipmentInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Read with ReadInt32 so a negative id written by the matching writer comes
                    // back unchanged.
                    int value = reader.ReadInt32();
                    obj.complete_tutorial_id = value;
                    break;
                }
                default:
                    if (obj == null)
                    {
                        lego.QEquipmentInstall created = new lego.QEquipmentInstall();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }

        // An empty message yields a new default QEquipmentInstall rather than null.
        if (obj != null)
            return obj;
        var result = new lego.QEquipmentInstall();
        ProtoReader.NoteObject(result, reader);
        return result;
    }
#endregion
}
