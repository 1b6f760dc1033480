/*
 * Converts several game messages between in-memory objects and the protocol buffers wire format,
 * using protobuf-net's ProtoReader and ProtoWriter. Each Read loops over field headers until the
 * current message or sub-message ends. It creates the instance on first need, so a null argument
 * is filled in and a non-null one is merged into, and it passes unknown field numbers to the
 * instance's extension data. Each Write rejects subclasses, skips scalars that hold 0 or an empty
 * string, frames nested objects as length-delimited sub-items handled by the matching overload,
 * and finally re-emits saved extension data. Character property lists are written with one header
 * per element but read in either that form or the packed form.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Reads a SupportParty: field 1 is a varint slot, fields 2, 3 and 4 are nested RaidCharacter
    /// messages, and anything else is kept as extension data. A non-null instance is updated in
    /// place, so fields absent from the input keep their current values.
    /// </summary>
    private static lego.SupportParty Read(lego.SupportParty instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or 0 when the message or the enclosing
        // sub-item is used up, which ends the loop; the field's wire type stays on the reader for
        // the Read call that follows.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The instance is created lazily in every branch and registered with
                    // NoteObject, so the reader can track the object even when the caller passed
                    // null.
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SupportParty(), source); }
                    // ReadInt32 decodes the varint, so the bytes 0x08 0x05 set slot to 5. A
                    // repeated field 1 simply overwrites the earlier value.
                    int num2 = source.ReadInt32();
                    instance.slot = num2;
                    continue;
                }
                case 2:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SupportParty(), source); }
                    // The current nested object is passed into the RaidCharacter overload, so a
                    // second occurrence of field 2 merges into the character read the first time
                    // instead of replacing it.
                    lego.RaidCharacter lchar = instance.lcharacter;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes; EndSubItem must follow with the same token so reading resumes after
                    // the nested message.
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    lego.RaidCharacter local2 = Read(lchar, source);
                    ProtoReader.EndSubItem(token, source);
                    lego.RaidCharacter local = local2;
                    // The existing reference is kept if the nested read yields null.
                    if (local != null) { instance.lcharacter = local; }
                    continue;
                }
                case 3:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SupportParty(), source); }
                    lego.RaidCharacter p1char = instance.p1character;
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    lego.RaidCharacter local4 = Read(p1char, source);
                    ProtoReader.EndSubItem(token, source);
                    lego.RaidCharacter local3 = local4;
                    if (local3 != null) { instance.p1character = local3; }
                    continue;
                }
                case 4:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SupportParty(), source); }
                    lego.RaidCharacter p2char = instance.p2character;
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    lego.RaidCharacter local6 = Read(p2char, source);
                    ProtoReader.EndSubItem(token, source);
                    lego.RaidCharacter local5 = local6;
                    if (local5 != null) { instance.p2character = local5; }
                    continue;
                }
                default:
                    // Unrecognised field numbers still force the instance into existence, so the
                    // raw field has an object to be stored on.
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SupportParty(), source); }
                    // The unknown field's bytes must be consumed here, stored on the instance,
                    // before the next header can be read.
                    source.AppendExtensionData(instance);
                    // break leaves only the switch; the while loop then reads the next header.
                    break;
            }
        }
        // Reached when the input has no fields at all, for example a zero-length sub-item, so the
        // method returns an empty SupportParty rather than null.
        if (instance == null) { ProtoReader.NoteObject(instance = new lego.SupportParty(), source); }
        return instance;
    }

    /// <summary>
    /// Writes a SUPPRESSION_INFO in ascending field order from 1 to 18. Zero ints, null or empty
    /// strings and null lists are omitted, so a reader sees them as absent and keeps whatever value
    /// its instance already had.
    /// </summary>
    private static void Write(lego.SUPPRESSION_INFO instance, ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a derived type makes
        // ThrowUnexpectedSubtype raise instead of writing partial data.
        if (instance.GetType() != typeof(lego.SUPPRESSION_INFO))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.SUPPRESSION_INFO), instance.GetType());
        // Written only when non-zero. A negative value is still written, and as an int32 varint it
        // takes ten bytes because it is sign-extended to 64 bits.
        int num = instance.combat_id;
        if (num != 0)
        {
            // The header is (field << 3) | wire type, so field 1 with Variant gives the byte 0x08,
            // followed by the varint of combat_id.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.combat_season_id;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.combat_level;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.combat_xyz_id;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
        string str = instance.combat_boss_res;
        // An empty string is treated like null and not written, so reading back leaves the
        // reader's own value for field 5.
        if ((str != null) && !(str == ""))
        {
            // Field 5 with wire type String gives the header byte 0x2A, then a length prefix and
            // the UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        int num5 = instance.combat_time;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
        string str2 = instance.reward_join_type;
        if ((str2 != null) && !(str2 == ""))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        string str3 = instance.reward_join_bonus;
        if ((str3 != null) && !(str3 == ""))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(str3, dest);
        }
        string str4 = instance.clear_reward_type;
        if ((str4 != null) && !(str4 == ""))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(str4, dest);
        }
        string str5 = instance.clear_reward_bonus;
        if ((str5 != null) && !(str5 == ""))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(str5, dest);
        }
        int num6 = instance.boss_ap;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num6, dest);
        }
        int num7 = instance.boss_dp;
        if (num7 != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num7, dest);
        }
        int num8 = instance.boss_hp;
        if (num8 != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num8, dest);
        }
        // Each list element gets its own field-14 header (unpacked encoding). PROPERTY_EMPTY is
        // not skipped here but written as 0, unlike the zero scalars above.
        List<lego.CHARACTER_PROPERTY> boss_property = instance.boss_property;
        List<lego.CHARACTER_PROPERTY> list = boss_property;
        if (boss_property != null)
        {
            foreach (lego.CHARACTER_PROPERTY local in list)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                lego.CHARACTER_PROPERTY num9 = local;
                // Members are mapped to fixed wire numbers rather than written by their underlying
                // value: PROPERTY_EMPTY 0, FOREST 1, WATER 2, FIRE 4, LIGHT 8, DARK 0x10, MIX
                // 0x20. For example, the list [FIRE, MIX] becomes 0x70 0x04 0x70 0x20.
                if (num9 != lego.CHARACTER_PROPERTY.PROPERTY_EMPTY)
                {
                    if (num9 == lego.CHARACTER_PROPERTY.FOREST)
                    {
                        ProtoWriter.WriteInt32(1, dest);
                        continue;
                    }
                    if (num9 == lego.CHARACTER_PROPERTY.WATER)
                    {
                        ProtoWriter.WriteInt32(2, dest);
                        continue;
                    }
                    if (num9 == lego.CHARACTER_PROPERTY.FIRE)
                    {
                        ProtoWriter.WriteInt32(4, dest);
                        continue;
                    }
                    if (num9 == lego.CHARACTER_PROPERTY.LIGHT)
                    {
                        ProtoWriter.WriteInt32(8, dest);
                        continue;
                    }
                    if (num9 == lego.CHARACTER_PROPERTY.DARK)
                    {
                        ProtoWriter.WriteInt32(0x10, dest);
                        continue;
                    }
                    if (num9 == lego.CHARACTER_PROPERTY.MIX)
                    {
                        ProtoWriter.WriteInt32(0x20, dest);
                        continue;
                    }
                    // Any value outside the mapped members throws through the writer.
                    ProtoWriter.ThrowEnumException(dest, num9);
                    continue;
                }
                // Reached only for PROPERTY_EMPTY, which the outer condition sends here.
                ProtoWriter.WriteInt32(0, dest);
            }
        }
        // Field 15 uses the same element mapping and unpacked layout as field 14; both loops must
        // stay in step with the read-side switches so that values round-trip.
        List<lego.CHARACTER_PROPERTY> weakness_property = instance.weakness_property;
        List<lego.CHARACTER_PROPERTY> result = weakness_property;
        if (weakness_property != null)
        {
            foreach (lego.CHARACTER_PROPERTY local3 in result)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                lego.CHARACTER_PROPERTY num10 = local3;
                if (num10 != lego.CHARACTER_PROPERTY.PROPERTY_EMPTY)
                {
                    if (num10 == lego.CHARACTER_PROPERTY.FOREST)
                    {
                        ProtoWriter.WriteInt32(1, dest);
                        continue;
                    }
                    if (num10 == lego.CHARACTER_PROPERTY.WATER)
                    {
                        ProtoWriter.WriteInt32(2, dest);
                        continue;
                    }
                    if (num10 == lego.CHARACTER_PROPERTY.FIRE)
                    {
                        ProtoWriter.WriteInt32(4, dest);
                        continue;
                    }
                    if (num10 == lego.CHARACTER_PROPERTY.LIGHT)
                    {
                        ProtoWriter.WriteInt32(8, dest);
                        continue;
                    }
                    if (num10 == lego.CHARACTER_PROPERTY.DARK)
                    {
                        ProtoWriter.WriteInt32(0x10, dest);
                        continue;
                    }
                    if (num10 == lego.CHARACTER_PROPERTY.MIX)
                    {
                        ProtoWriter.WriteInt32(0x20, dest);
                        continue;
                    }
                    ProtoWriter.ThrowEnumException(dest, num10);
                    continue;
                }
                ProtoWriter.WriteInt32(0, dest);
            }
        }
        // 0 counts as unset here and is omitted, like every other int in this writer.
        int num11 = instance.switch_event_flag;
        if (num11 != 0)
        {
            // Field 16 is the first whose header needs two bytes: (16 << 3) | 0 = 128, encoded as
            // 0x80 0x01.
            ProtoWriter.WriteFieldHeader(0x10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num11, dest);
        }
        string str6 = instance.combat_boss_name_locale;
        if ((str6 != null) && !(str6 == ""))
        {
            // Field 17 with wire type String gives (17 << 3) | 2 = 138, written as 0x8A 0x01.
            ProtoWriter.WriteFieldHeader(0x11, WireType.String, dest);
            ProtoWriter.WriteString(str6, dest);
        }
        string str7 = instance.reward_join_bonus_locale;
        if ((str7 != null) && !(str7 == ""))
        {
            ProtoWriter.WriteFieldHeader(0x12, WireType.String, dest);
            ProtoWriter.WriteString(str7, dest);
        }
        // Fields kept as extension data during a read are appended after the known ones, so
        // unknown fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SUPPRESSION_INFO for fields 1 to 18. Each scalar overwrites the current value, each
    /// string is set only when non-null, and the property lists at fields 14 and 15 accept both
    /// packed and unpacked encodings.
    /// </summary>
    private static lego.SUPPRESSION_INFO Read(lego.SUPPRESSION_INFO instance, ProtoReader source)
    {
        // Shared by all four decoding switches. Each valid arm assigns it before Add, and the
        // default arm throws, so a stale value is never added.
        lego.CHARACTER_PROPERTY character_property = default(lego.CHARACTER_PROPERTY);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num2 = source.ReadInt32();
                    instance.combat_id = num2;
                    continue;
                }
                case 2:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num3 = source.ReadInt32();
                    instance.combat_season_id = num3;
                    continue;
                }
                case 3:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num4 = source.ReadInt32();
                    instance.combat_level = num4;
                    continue;
                }
                case 4:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num5 = source.ReadInt32();
                    instance.combat_xyz_id = num5;
                    continue;
                }
                case 5:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    // Strings follow the same overwrite rule as ints: when field 5 appears twice,
                    // the later value wins.
                    string str = source.ReadString();
                    if (str != null) { instance.combat_boss_res = str; }
                    continue;
                }
                case 6:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num6 = source.ReadInt32();
                    instance.combat_time = num6;
                    continue;
                }
                case 7:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    string str2 = source.ReadString();
                    if (str2 != null) { instance.reward_join_type = str2; }
                    continue;
                }
                case 8:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    string str3 = source.ReadString();
                    if (str3 != null) { instance.reward_join_bonus = str3; }
                    continue;
                }
                case 9:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    string str4 = source.ReadString();
                    if (str4 != null) { instance.clear_reward_type = str4; }
                    continue;
                }
                case 10:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    string str5 = source.ReadString();
                    if (str5 != null) { instance.clear_reward_bonus = str5; }
                    continue;
                }
                case 11:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num7 = source.ReadInt32();
                    instance.boss_ap = num7;
                    continue;
                }
                case 12:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num8 = source.ReadInt32();
                    instance.boss_dp = num8;
                    continue;
                }
                case 13:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num9 = source.ReadInt32();
                    instance.boss_hp = num9;
                    continue;
                }
                case 14:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    // Elements are added to this list one at a time in wire order; its switch is
                    // the inverse of the mapping in the SUPPRESSION_INFO writer.
                    List<lego.CHARACTER_PROPERTY> boss_property = instance.boss_property;
                    if (boss_property == null) { boss_property = new List<lego.CHARACTER_PROPERTY>(); }
                    // A wire type other than String means unpacked elements, each with its own
                    // header; String means a packed block. Writers may use either form, so both
                    // are accepted.
                    if (source.WireType != WireType.String)
                    {
                        // FieldNumber is saved so TryReadFieldHeader consumes the next header only
                        // if it repeats field 14. A run like 0x70 0x04 0x70 0x20 is then read as
                        // FIRE, then MIX, in one pass.
                        int num10 = source.FieldNumber;
                        do
                        {
                            // Only the wire numbers 0, 1, 2, 4, 8, 0x10 and 0x20 are accepted; any
                            // other number, such as 3, reaches the default arm.
                            int num2 = source.ReadInt32();
                            switch (num2)
                            {
                                case 0:
                                    character_property = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                    break;

                                case 1:
                                    character_property = lego.CHARACTER_PROPERTY.FOREST;
                                    break;

                                case 2:
                                    character_property = lego.CHARACTER_PROPERTY.WATER;
                                    break;

                                case 4:
                                    character_property = lego.CHARACTER_PROPERTY.FIRE;
                                    break;

                                case 8:
                                    character_property = lego.CHARACTER_PROPERTY.LIGHT;
                                    break;

                                case 0x10:
                                    character_property = lego.CHARACTER_PROPERTY.DARK;
                                    break;

                                case 0x20:
                                    character_property = lego.CHARACTER_PROPERTY.MIX;
                                    break;

                                default:
                                    // ThrowEnumException throws, so the Add below is not reached
                                    // for an unknown number and the whole read fails.
                                    source.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), num2);
                                    break;
                            }
                            boss_property.Add(character_property);
                        }
                        while (source.TryReadFieldHeader(num10));
                        // The header that ended the run was not consumed, so the outer
                        // ReadFieldHeader picks it up next.
                        continue;
                    }
                    // The packed form is one length-delimited block of varints. For example, 0x72
                    // 0x02 0x04 0x20 is header 114 ((14 << 3) | 2), length 2, then FIRE and MIX.
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain within the block's length, so a
                    // zero-length block adds nothing.
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        int num11 = source.ReadInt32();
                        switch (num11)
                        {
                            case 0:
                                character_property = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                break;

                            case 1:
                                character_property = lego.CHARACTER_PROPERTY.FOREST;
                                break;

                            case 2:
                                character_property = lego.CHARACTER_PROPERTY.WATER;
                                break;

                            case 4:
                                character_property = lego.CHARACTER_PROPERTY.FIRE;
                                break;

                            case 8:
                                character_property = lego.CHARACTER_PROPERTY.LIGHT;
                                break;

                            case 0x10:
                                character_property = lego.CHARACTER_PROPERTY.DARK;
                                break;

                            case 0x20:
                                character_property = lego.CHARACTER_PROPERTY.MIX;
                                break;

                            default:
                                source.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), num11);
                                break;
                        }
                        boss_property.Add(character_property);
                    }
                    // The sub-item must be closed with its token so the reader's limit returns to
                    // the enclosing message.
                    ProtoReader.EndSubItem(token, source);
                    continue;
                }
                case 15:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    List<lego.CHARACTER_PROPERTY> weakness_property = instance.weakness_property;
                    if (weakness_property == null) { weakness_property = new List<lego.CHARACTER_PROPERTY>(); }
                    // Field 15 repeats the two decoding paths of field 14 and must map the same
                    // wire numbers.
                    if (source.WireType != WireType.String)
                    {
                        int num12 = source.FieldNumber;
                        do
                        {
                            int num13 = source.ReadInt32();
                            switch (num13)
                            {
                                case 0:
                                    character_property = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                    break;

                                case 1:
                                    character_property = lego.CHARACTER_PROPERTY.FOREST;
                                    break;

                                case 2:
                                    character_property = lego.CHARACTER_PROPERTY.WATER;
                                    break;

                                case 4:
                                    character_property = lego.CHARACTER_PROPERTY.FIRE;
                                    break;

                                case 8:
                                    character_property = lego.CHARACTER_PROPERTY.LIGHT;
                                    break;

                                case 0x10:
                                    character_property = lego.CHARACTER_PROPERTY.DARK;
                                    break;

                                case 0x20:
                                    character_property = lego.CHARACTER_PROPERTY.MIX;
                                    break;

                                default:
                                    source.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), num13);
                                    break;
                            }
                            weakness_property.Add(character_property);
                        }
                        while (source.TryReadFieldHeader(num12));
                        continue;
                    }
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                    {
                        int num14 = source.ReadInt32();
                        switch (num14)
                        {
                            case 0:
                                character_property = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                break;

                            case 1:
                                character_property = lego.CHARACTER_PROPERTY.FOREST;
                                break;

                            case 2:
                                character_property = lego.CHARACTER_PROPERTY.WATER;
                                break;

                            case 4:
                                character_property = lego.CHARACTER_PROPERTY.FIRE;
                                break;

                            case 8:
                                character_property = lego.CHARACTER_PROPERTY.LIGHT;
                                break;

                            case 0x10:
                                character_property = lego.CHARACTER_PROPERTY.DARK;
                                break;

                            case 0x20:
                                character_property = lego.CHARACTER_PROPERTY.MIX;
                                break;

                            default:
                                source.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), num14);
                                break;
                        }
                        weakness_property.Add(character_property);
                    }
                    ProtoReader.EndSubItem(token, source);
                    continue;
                }
                // Fields 16 to 18 appear in hex here, matching the writer's headers.
                case 0x10:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    int num15 = source.ReadInt32();
                    instance.switch_event_flag = num15;
                    continue;
                }
                case 0x11:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    string str6 = source.ReadString();
                    if (str6 != null) { instance.combat_boss_name_locale = str6; }
                    continue;
                }
                case 0x12:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    string str7 = source.ReadString();
                    if (str7 != null) { instance.reward_join_bonus_locale = str7; }
                    continue;
                }
                // Any other field number, including those above 18, is stored as extension data.
                default:
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still yields a new SUPPRESSION_INFO rather than null.
        if (instance == null) { ProtoReader.NoteObject(instance = new lego.SUPPRESSION_INFO(), source); }
        return instance;
    }

    /// <summary>
    /// Writes a SuppressionMap: field 1 holds id and field 4 holds boss_hp, and each is skipped
    /// when 0.
    /// </summary>
    private static void Write(lego.SuppressionMap instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(lego.SuppressionMap))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.SuppressionMap), instance.GetType());
        int num = instance.id;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.boss_hp;
        if (num2 != 0)
        {
            // Field numbers 2 and 3 are not written; field 4 with Variant gives the header byte
            // 0x20.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Only fields 1 and 4 are decoded. Fields 2 and 3, if present in the input, fall to the
    /// default arm and are kept as extension data, which the writer re-emits after field 4.
    /// </summary>
    private static lego.SuppressionMap Read(lego.SuppressionMap instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionMap(), source); }
                    int num2 = source.ReadInt32();
                    instance.id = num2;
                    continue;
                }
                case 4:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionMap(), source); }
                    int num3 = source.ReadInt32();
                    instance.boss_hp = num3;
                    continue;
                }
                default:
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionMap(), source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no input fields, id and boss_hp keep whatever values new SuppressionMap() gives
        // them.
        if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionMap(), source); }
        return instance;
    }

    /// <summary>
    /// Writes a SuppressionParty: scalars at fields 1, 3 and 4, a nested Party at field 2 and a
    /// repeated PartyBuffEffect at field 5, each nested object framed as its own sub-item.
    /// </summary>
    private static void Write(lego.SuppressionParty instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(lego.SuppressionParty))
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.SuppressionParty), instance.GetType());
        int num = instance.map_id;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // A null party writes nothing for field 2, so a reader keeps its existing party.
        lego.Party party = instance.party;
        if (party != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The token ties EndSubItem to this StartSubItem, so the length prefix of field 2
            // covers exactly what the Party overload writes.
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(party, dest);
            Write(party, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num2 = instance.start_time;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.suppression_duration;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        // A null list writes nothing, and so does an empty list, so a reader cannot tell the two
        // apart.
        List<lego.PartyBuffEffect> characters = instance.characters;
        if (characters != null)
        {
            List<lego.PartyBuffEffect>.Enumerator enumerator = characters.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // Every element gets its own field-5 header (byte 0x2A) and its own
                // length-delimited sub-item.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                lego.PartyBuffEffect current = enumerator.Current;
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // As in the other writers, stored unknown fields follow the known ones.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SuppressionParty. The nested Party is merged into the existing one, while each
    /// PartyBuffEffect element is read from scratch.
    /// </summary>
    private static lego.SuppressionParty Read(lego.SuppressionParty instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionParty(), source); }
                    int num2 = source.ReadInt32();
                    instance.map_id = num2;
                    continue;
                }
                case 2:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionParty(), source); }
                    lego.Party party = instance.party;
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    // The existing Party is passed in, so a repeated field 2 updates the same
                    // object field by field.
                    lego.Party local3 = Read(party, source);
                    ProtoReader.EndSubItem(token, source);
                    lego.Party local2 = local3;
                    // The existing party is replaced only when the nested read returns an object.
                    if (local2 != null) { instance.party = local2; }
                    continue;
                }
                case 3:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionParty(), source); }
                    int num3 = source.ReadInt32();
                    instance.start_time = num3;
                    continue;
                }
                case 4:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionParty(), source); }
                    int num4 = source.ReadInt32();
                    instance.suppression_duration = num4;
                    continue;
                }
                case 5:
                {
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionParty(), source); }
                    List<lego.PartyBuffEffect> characters = instance.characters;
                    if (characters == null) { characters = new List<lego.PartyBuffEffect>(); }
                    // FieldNumber lets TryReadFieldHeader consume consecutive field-5 headers, so
                    // a run of elements is read in one visit to this case.
                    int num5 = source.FieldNumber;
                    do
                    {
                        // Each element has its own length prefix, so StartSubItem and EndSubItem
                        // wrap every iteration rather than the whole run.
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // No existing element is passed in; each call starts from null, so nothing
                        // is merged across elements.
                        lego.PartyBuffEffect item = Read((lego.PartyBuffEffect) null, source);
                        ProtoReader.EndSubItem(token, source);
                        characters.Add(item);
                    }
                    while (source.TryReadFieldHeader(num5));
                    continue;
                }
                default:
                    // The instance is created here too, so the raw unknown field has an object to
                    // be stored on.
                    if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionParty(), source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Ensures a non-null result for input with no fields.
        if (instance == null) { ProtoReader.NoteObject(instance = new lego.SuppressionParty(), source); }
        return instance;
    }
}
