/*
 * Converts several game message types and enums to and from the protobuf wire format by hand,
 * using protobuf-net's ProtoReader and ProtoWriter directly rather than reflection. Each message
 * reader loops over field headers, switches on the field number and stores the decoded value into
 * the matching member, creating the object only once the first field arrives. Each message writer
 * walks the members in field-number order, leaves out values equal to their type's default, and
 * writes every element of a list under its own header. Enum converters map each named value to a
 * fixed wire number and throw on anything else. Fields with unknown numbers are kept as extension
 * data so they can be written back out.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a BALANCE_ADJUSTMENT from the reader, reusing obj when one is passed in and creating
    /// one otherwise; fields 1 to 5 map to balance_type and four float factors, and any other field
    /// number is kept as extension data.
    /// </summary>
    private static lego.BALANCE_ADJUSTMENT Read(lego.BALANCE_ADJUSTMENT obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; each pass consumes one header and then exactly one value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created lazily on the first field of any kind and registered
                    // with the reader through NoteObject; every case repeats this check because
                    // any field number may be the first one to arrive.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BALANCE_ADJUSTMENT(), reader);
                    obj.balance_type = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BALANCE_ADJUSTMENT(), reader);
                    // ReadSingle decodes a 32-bit float, so the three factors below take the same
                    // path; a field absent from the input leaves its member untouched.
                    obj.ap_factor = reader.ReadSingle();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BALANCE_ADJUSTMENT(), reader);
                    obj.dp_factor = reader.ReadSingle();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BALANCE_ADJUSTMENT(), reader);
                    obj.hp_factor = reader.ReadSingle();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BALANCE_ADJUSTMENT(), reader);
                    obj.damage_factor = reader.ReadSingle();
                    break;
                default:
                    // Unknown field numbers are not dropped: AppendExtensionData stores the raw
                    // field on obj so that a later write can emit it unchanged.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BALANCE_ADJUSTMENT(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An input with no fields never enters the loop, so this final check makes sure the caller
        // still gets a non-null instance rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BALANCE_ADJUSTMENT(), reader);
        return obj;
    }

    /// <summary>
    /// Writes every populated member of a BattleInfo in field-number order, 1 to 32, and then any
    /// stored extension data; nothing here writes the outer length or header, so the caller has to
    /// bracket the message when it is nested.
    /// </summary>
    private static void Write(lego.BattleInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact BattleInfo type is accepted; a subclass would carry members this field
        // layout does not cover, so the call fails through ThrowUnexpectedSubtype instead of
        // silently dropping them.
        if (obj.GetType() != typeof(lego.BattleInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.BattleInfo), obj.GetType());
        // Repeated ints are written unpacked: each element gets its own field-1 Variant header, so
        // a list of [3, 7] becomes two separate header-and-value pairs, and a null list writes
        // nothing at all.
        if (obj.characters_die != null)
        {
            foreach (var item in obj.characters_die)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        // One int local is reused for every scalar field; each value is copied into it, compared
        // with zero, and written only when nonzero.
        int num = default;
        num = obj.ap_count;
        // A zero ap_count produces no bytes, so after a round trip the reader leaves that member
        // at whatever value the object already held, which is the type default for a freshly
        // constructed object.
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.ap_damage;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.max_ap;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.sk_count;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.sk_damage;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.max_sk;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.cure;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.suffer_ap_count;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.suffer_ap_damage;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.suffer_sk_count;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.suffer_sk_damage;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.monster_killed;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // start_time and end_time are 64-bit and go through WriteInt64 with a separate long local;
        // both still use Variant encoding and are skipped when zero.
        long lNum = default;
        lNum = obj.start_time;
        if (lNum != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(lNum, writer);
        }
        lNum = obj.end_time;
        if (lNum != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(lNum, writer);
        }
        num = obj.cure_other;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Each Character is written as a length-delimited sub-message under field 17: StartSubItem
        // reserves room for the length, the recursive Write emits the fields, and EndSubItem fills
        // in the length.
        if (obj.characters != null)
        {
            foreach (var item in obj.characters)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                // The token returned here has to be passed to the matching EndSubItem; writing
                // anything else to the writer between the two calls would land inside the nested
                // character.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // enchant_id, and addition_ap, addition_dp and addition_hp further down, follow the same
        // unpacked rule as characters_die: one header per element and nothing at all for a null
        // list.
        if (obj.enchant_id != null)
        {
            foreach (var item in obj.enchant_id)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        num = obj.bless_id;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.combo;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.pause_count;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.pause_time;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.supporter;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.change_initiative;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.give_up;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.give_up_round;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.give_up_time;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.team_fighting;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.enemy_fighting;
        if (num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Fields 30 to 32 are the last numbered fields; the reader below accepts them in either
        // packed or unpacked form.
        if (obj.addition_ap != null)
        {
            foreach (var item in obj.addition_ap)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (obj.addition_dp != null)
        {
            foreach (var item in obj.addition_dp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (obj.addition_hp != null)
        {
            foreach (var item in obj.addition_hp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
            }
        }
        // Any unknown fields captured during a previous read are written after all known fields,
        // so data this layout does not recognise survives a read-then-write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a BattleInfo field by field; list fields accept both the unpacked form this class
    /// writes and the packed form, and field 17 reads nested Character messages through the
    /// Character overload of Read.
    /// </summary>
    private static lego.BattleInfo Read(lego.BattleInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // As in the other readers, the instance is created and registered with
                    // NoteObject on the first field seen, whatever its number.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    var charactersDie = obj.characters_die;
                    if (charactersDie == null) charactersDie = new global::System.Collections.Generic.List<int>();
                    // The wire type tells the two list encodings apart: a Variant header means one
                    // element per header, while a String (length-delimited) header means a packed
                    // block of varints.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        // After the first element, TryReadFieldHeader consumes the next header
                        // only when it carries the same field number, so a run of consecutive
                        // field-1 entries such as 5, 9, 12 is collected in one pass; any other
                        // header is left for the outer loop.
                        do charactersDie.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed form: the sub-item bracket limits reading to the block's declared
                        // length, and HasSubValue returns false once that length is used up, so
                        // every varint inside the block is added.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) charactersDie.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.ap_count = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.ap_damage = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.max_ap = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.sk_count = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.sk_damage = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.max_sk = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.cure = reader.ReadInt32();
                    break;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.suffer_ap_count = reader.ReadInt32();
                    break;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.suffer_ap_damage = reader.ReadInt32();
                    break;
                case 11:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.suffer_sk_count = reader.ReadInt32();
                    break;
                case 12:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.suffer_sk_damage = reader.ReadInt32();
                    break;
                case 13:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.monster_killed = reader.ReadInt32();
                    break;
                case 14:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    // The two time fields are read as 64-bit integers to match WriteInt64 in the
                    // writer; reading them with ReadInt32 would fail for values beyond the 32-bit
                    // range.
                    obj.start_time = reader.ReadInt64();
                    break;
                case 15:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.end_time = reader.ReadInt64();
                    break;
                case 16:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.cure_other = reader.ReadInt32();
                    break;
                case 17:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    var characters = obj.characters;
                    if (characters == null) characters = new global::System.Collections.Generic.List<lego.Character>();
                    {
                        int fieldNumber = reader.FieldNumber;
                        // Each character is its own length-delimited sub-message; Read is given a
                        // null default so it creates a fresh Character each time, and the do-while
                        // keeps reading while the next header is still field 17.
                        do { var subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader); var character = Read(default(lego.Character), reader); global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader); characters.Add(character); } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 18:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    var enchantIds = obj.enchant_id;
                    if (enchantIds == null) enchantIds = new global::System.Collections.Generic.List<int>();
                    // Field 18 uses the same two-form handling as field 1, with the packed branch
                    // chosen when the wire type is String.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do enchantIds.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) enchantIds.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 19:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.bless_id = reader.ReadInt32();
                    break;
                case 20:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.combo = reader.ReadInt32();
                    break;
                case 21:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.pause_count = reader.ReadInt32();
                    break;
                case 22:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.pause_time = reader.ReadInt32();
                    break;
                case 23:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.supporter = reader.ReadInt32();
                    break;
                case 24:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.change_initiative = reader.ReadInt32();
                    break;
                case 25:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.give_up = reader.ReadInt32();
                    break;
                case 26:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.give_up_round = reader.ReadInt32();
                    break;
                case 27:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.give_up_time = reader.ReadInt32();
                    break;
                case 28:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.team_fighting = reader.ReadInt32();
                    break;
                case 29:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    obj.enemy_fighting = reader.ReadInt32();
                    break;
                case 30:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    var additionAp = obj.addition_ap;
                    if (additionAp == null) additionAp = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do additionAp.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) additionAp.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 31:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    var additionDp = obj.addition_dp;
                    if (additionDp == null) additionDp = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do additionDp.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) additionDp.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 32:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    var additionHp = obj.addition_hp;
                    if (additionHp == null) additionHp = new global::System.Collections.Generic.List<int>();
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do additionHp.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) additionHp.Add(reader.ReadInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
                    // Any field number outside 1 to 32 ends up here, which keeps messages from a
                    // layout with more fields readable instead of failing.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Guarantees a non-null result even for an empty message, in which no case ran and obj was
        // never created.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lego.BattleInfo(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a beginorderResult as field 1 with an explicit wire number per named value; the
    /// numbers come from the switch, not from the enum's underlying values.
    /// </summary>
    private static void Write(lego.beginorderResult value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case lego.beginorderResult.BEGINORDER_RESULT_OK:
                // Negative results are written with WriteInt32, and protobuf encodes a negative
                // int32 varint as ten bytes, so -1 and -2 each take ten bytes on the wire while 0
                // takes one.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case lego.beginorderResult.BEGINORDER_UNKNOWN_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            case lego.beginorderResult.BEGINORDER_BUY_LUNA_CONTENT_OFF_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
            default:
                // A value outside the three named ones has no wire number, so ThrowEnumException
                // aborts the write instead of emitting a guessed number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Maps a wire number back to beginorderResult; the value parameter is not read, and the field
    /// header has to be consumed before this call because only the value is read here.
    /// </summary>
    private static lego.beginorderResult Read(lego.beginorderResult value, global::ProtoBuf.ProtoReader reader)
    {
        lego.beginorderResult result = default;
        // The switch recognises exactly 0, -1 and -2; for example, a wire value of -2 comes back
        // as BEGINORDER_BUY_LUNA_CONTENT_OFF_ERROR.
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                result = lego.beginorderResult.BEGINORDER_RESULT_OK;
                break;
            case -1:
                result = lego.beginorderResult.BEGINORDER_UNKNOWN_ERROR;
                break;
            case -2:
                result = lego.beginorderResult.BEGINORDER_BUY_LUNA_CONTENT_OFF_ERROR;
                break;
            default:
                // An unrecognised number such as 5 throws through the reader, so the default
                // result below is returned only for numbers that matched a case.
                reader.ThrowEnumException(typeof(lego.beginorderResult), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// BeginOrderType uses wire numbers 1 and 2, so it has no mapping for 0; any value other than
    /// the two named ones throws during the write.
    /// </summary>
    private static void Write(lego.BeginOrderType value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            case lego.BeginOrderType.BEGINORDER_BUYCASH:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case lego.BeginOrderType.BEGINORDER_BUYBM:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Inverse of the writer above: 1 becomes BEGINORDER_BUYCASH and 2 becomes BEGINORDER_BUYBM,
    /// while any other number, 0 included, throws.
    /// </summary>
    private static lego.BeginOrderType Read(lego.BeginOrderType value, global::ProtoBuf.ProtoReader reader)
    {
        lego.BeginOrderType result = default;
        int num = reader.ReadInt32();
        switch (num)
        {
            case 1:
                result = lego.BeginOrderType.BEGINORDER_BUYCASH;
                break;
            case 2:
                result = lego.BeginOrderType.BEGINORDER_BUYBM;
                break;
            default:
                reader.ThrowEnumException(typeof(lego.BeginOrderType), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a BLESS_INFO in field order 1 to 8, using a separate local per member, and then
    /// appends any stored extension data.
    /// </summary>
    private static void Write(lego.BLESS_INFO obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(lego.BLESS_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.BLESS_INFO), obj.GetType());

        // bless_id is emitted only when nonzero; a bless_id of 0 writes nothing for field 1.
        var val_bless_id = obj.bless_id;
        if (val_bless_id != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_bless_id, writer);
        }
        var val_bless_type = obj.bless_type;
        // NORMAL_BLESS is treated as this field's default, so a BLESS_INFO holding it writes
        // nothing for field 2.
        if (val_bless_type != lego.BLESS_TYPE.NORMAL_BLESS)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (val_bless_type)
            {
                case lego.BLESS_TYPE.NORMAL_BLESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val_bless_type);
                    break;
            }
        }
        var val_bless_name_locale = obj.bless_name_locale;
        // Each of the three string fields is written only when it holds text: null and the empty
        // string are both skipped, and a written string is length-prefixed under wire type String.
        if (val_bless_name_locale != null && val_bless_name_locale != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val_bless_name_locale, writer);
        }
        var val_bless_text_locale = obj.bless_text_locale;
        if (val_bless_text_locale != null && val_bless_text_locale != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val_bless_text_locale, writer);
        }
        // prob, price and skill follow the zero-skip rule used for the other ints, so a price of 0
        // leaves field 7 out entirely.
        var val_prob = obj.prob;
        if (val_prob != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_prob, writer);
        }
        var val_sell_type = obj.sell_type;
        if (val_sell_type != null && val_sell_type != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val_sell_type, writer);
        }
        var val_price = obj.price;
        if (val_price != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_price, writer);
        }
        var val_skill = obj.skill;
        if (val_skill != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_skill, writer);
        }
        // As with BattleInfo, unknown fields read earlier into this object are written back after
        // the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
