/*
 * Serializes and deserializes EQUIPMENT records in protobuf wire format, as a hand-written part of
 * a protobuf-net TypeModel. Write walks the record's fields in field-number order from 1 to 30 and
 * emits each scalar only when it differs from its skip value. It maps each enum to an explicit
 * wire number, writes every list element under its own header, and finally appends any stored
 * unknown fields. Read loops over incoming headers, creates the target object the first time any
 * field arrives, and dispatches on field number. Its lists accept both the one-header-per-item and
 * the packed form, and unrecognised numbers go into extension data. Both methods must agree on
 * field numbers, wire types and enum mappings, because each side alone decides how every value is
 * encoded or decoded.
 */
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::lego;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes one EQUIPMENT as a flat run of tagged fields, with no surrounding length or type
    /// marker; the caller positions b where the message body belongs. The argument must not be
    /// null, because its runtime type is read before anything else.
    /// </summary>
    static void Write(EQUIPMENT a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact EQUIPMENT type is accepted. An instance of a derived class goes to
        // ThrowUnexpectedSubtype instead of being written with only the base fields.
        if (!object.ReferenceEquals(((object)a).GetType(), typeof(EQUIPMENT))) ThrowUnexpectedSubtype(typeof(EQUIPMENT), ((object)a).GetType());
        {
            // Integer fields are varints whose header is (number << 3) | 0. For example,
            // equipment_id 300 emits 0x08 and then 0xAC 0x02. A zero value writes nothing, so a
            // reader leaves the target's field as it is.
            var field = a.equipment_id;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // Negative values are still written. As a protobuf int32 varint, a negative number
                // always takes ten bytes.
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.equipment_locale;
            // A null string and an empty string both write nothing, so the two look the same on
            // the wire. Otherwise the header is (2 << 3) | 2 = 0x12, followed by the UTF-8 byte
            // length and then the bytes.
            if (field != null && !string.Equals(field, string.Empty))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(field, b);
            }
        }

        {
            var field = a.equipment_type;
            // The skip compares against WEAPON, not against the enum's zero value. A record whose
            // type is WEAPON writes no field 3, and a reader then keeps whatever equipment_type its
            // target object already holds.
            if (field != EQUIPMENT_TYPE.WEAPON)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                // The wire number comes from this switch, not from a cast of the enum, so the CLR
                // values of EQUIPMENT_TYPE do not affect the encoding. ARMOR goes out as 2 and
                // ACCESSORY as 3.
                switch (field)
                {
                    case EQUIPMENT_TYPE.WEAPON:
                        ProtoWriter.WriteInt32((int)1, b);
                        break;
                    case EQUIPMENT_TYPE.ARMOR:
                        ProtoWriter.WriteInt32((int)2, b);
                        break;
                    case EQUIPMENT_TYPE.ACCESSORY:
                        ProtoWriter.WriteInt32((int)3, b);
                        break;
                    // Any other value, such as an arbitrary int cast to EQUIPMENT_TYPE, goes to
                    // ThrowEnumException rather than being written as a raw number.
                    default:
                        ProtoWriter.ThrowEnumException(b, field);
                        break;
                }
            }
        }

        {
            var field = a.probable_jobs;
            // A null list writes nothing. An empty list also writes nothing, because the loop body
            // never runs.
            if (field != null)
            {
                List<JOB_SUBTYPE> list = field;
                {
                    // Lists are written unpacked, with each element carrying its own header, and
                    // no element is skipped for being a default. For example, [KNIGHT, PRIEST]
                    // emits 0x20 0x02 0x20 0x06, since field 4's header is (4 << 3) | 0 = 0x20.
                    // Element order is kept.
                    foreach (JOB_SUBTYPE fieldItem in list)
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                        switch (fieldItem)
                        {
                            case JOB_SUBTYPE.WARRIOR:
                                ProtoWriter.WriteInt32((int)1, b);
                                break;
                            case JOB_SUBTYPE.KNIGHT:
                                ProtoWriter.WriteInt32((int)2, b);
                                break;
                            case JOB_SUBTYPE.BEAST:
                                ProtoWriter.WriteInt32((int)3, b);
                                break;
                            case JOB_SUBTYPE.ARCHER:
                                ProtoWriter.WriteInt32((int)4, b);
                                break;
                            case JOB_SUBTYPE.MAGICIAN:
                                ProtoWriter.WriteInt32((int)5, b);
                                break;
                            case JOB_SUBTYPE.PRIEST:
                                ProtoWriter.WriteInt32((int)6, b);
                                break;
                            default:
                                ProtoWriter.ThrowEnumException(b, fieldItem);
                                break;
                        }
                    }
                }
            }
        }

        {
            var field = a.probable_property;
            if (field != null)
            {
                List<CHARACTER_PROPERTY> list = field;
                {
                    foreach (CHARACTER_PROPERTY fieldItem in list)
                    {
                        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                        // This enum uses power-of-two wire numbers. PROPERTY_EMPTY is written as 0
                        // rather than skipped, because list items have no default check. For
                        // example, [FIRE, DARK] becomes 0x28 0x04 0x28 0x10, where 0x28 is (5 <<
                        // 3) | 0.
                        switch (fieldItem)
                        {
                            case CHARACTER_PROPERTY.PROPERTY_EMPTY:
                                ProtoWriter.WriteInt32((int)0, b);
                                break;
                            case CHARACTER_PROPERTY.FOREST:
                                ProtoWriter.WriteInt32((int)1, b);
                                break;
                            case CHARACTER_PROPERTY.WATER:
                                ProtoWriter.WriteInt32((int)2, b);
                                break;
                            case CHARACTER_PROPERTY.FIRE:
                                ProtoWriter.WriteInt32((int)4, b);
                                break;
                            case CHARACTER_PROPERTY.LIGHT:
                                ProtoWriter.WriteInt32((int)8, b);
                                break;
                            case CHARACTER_PROPERTY.DARK:
                                ProtoWriter.WriteInt32((int)16, b);
                                break;
                            case CHARACTER_PROPERTY.MIX:
                                ProtoWriter.WriteInt32((int)32, b);
                                break;
                            default:
                                ProtoWriter.ThrowEnumException(b, fieldItem);
                                break;
                        }
                    }
                }
            }
        }

        {
            var field = a.special_char;
            if (field != null)
            {
                List<int> list = field;
                {
                    // special_char entries are raw ints with no mapping, each after its own 0x30
                    // header. Zeros and duplicates are all written, in list order.
                    foreach (int fieldItem in list)
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                        ProtoWriter.WriteInt32(fieldItem, b);
                    }
                }
            }
        }

        {
            var field = a.rarity;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.prefabname;
            if (field != null && !string.Equals(field, string.Empty))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, b);
                ProtoWriter.WriteString(field, b);
            }
        }

        {
            var field = a.equipment_xml_id;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.reinforce_pattern;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.ap;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.dp;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.hp;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.critpower;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.critical_rate;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.attack_speed;
            // Floats use Fixed32: four little-endian IEEE 754 bytes after the header. Field 16's
            // header is (16 << 3) | 5 = 133, which needs two varint bytes, 0x85 0x01. The skip
            // test compares with 0.0f, so -0.0f is skipped as well, while NaN is written.
            if (field != (default(float)))
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(field, b);
            }
        }

        {
            var field = a.sell_price;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            // Fields 18 to 22 follow the same varint and zero-skip pattern as fields 11 to 15.
            var field = a.special_ap;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.special_dp;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.special_hp;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.special_critpower;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.special_critical_rate;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.special_attack_speed;
            if (field != (default(float)))
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(field, b);
            }
        }

        {
            var field = a.equipment_text;
            // Like the locale and prefab name, the text and story strings are dropped when null or
            // empty.
            if (field != null && !string.Equals(field, string.Empty))
            {
                ProtoWriter.WriteFieldHeader(24, WireType.String, b);
                ProtoWriter.WriteString(field, b);
            }
        }

        {
            var field = a.equipment_story;
            if (field != null && !string.Equals(field, string.Empty))
            {
                ProtoWriter.WriteFieldHeader(25, WireType.String, b);
                ProtoWriter.WriteString(field, b);
            }
        }

        {
            var field = a.move_speed;
            if (field != (default(float)))
            {
                ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(field, b);
            }
        }

        {
            var field = a.combine_prob;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.setitem_id;
            if (field != (default(int)))
            {
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, b);
                ProtoWriter.WriteInt32(field, b);
            }
        }

        {
            var field = a.special_move_speed;
            if (field != (default(float)))
            {
                ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(field, b);
            }
        }

        {
            var field = a.speciality;
            // As with equipment_type, the skip value here is the member mapped to wire 1. A record
            // whose speciality is B writes no field 30. Field 30's header, (30 << 3) | 0 = 240,
            // takes two bytes, 0xF0 0x01.
            if (field != SPECIALITY.B)
            {
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, b);
                switch (field)
                {
                    case SPECIALITY.B:
                        ProtoWriter.WriteInt32((int)1, b);
                        break;
                    case SPECIALITY.A:
                        ProtoWriter.WriteInt32((int)2, b);
                        break;
                    case SPECIALITY.S:
                        ProtoWriter.WriteInt32((int)3, b);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(b, field);
                        break;
                }
            }
        }

        // After the known fields, any extension data that Read's default case stored on this
        // object is written back out. Unrecognised fields therefore survive a read-then-write
        // round trip, placed after fields 1 to 30.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads fields into a, or into a new EQUIPMENT when a is null, until ReadFieldHeader returns 0
    /// at the end of the message. Passing an existing object merges into it: scalars in the stream
    /// overwrite, strings overwrite only when non-null, and list items are appended. The result is
    /// never null.
    /// </summary>
    static EQUIPMENT Read(EQUIPMENT a, ProtoBuf.ProtoReader b)
    {
        // field first holds the header's field number, and many cases then reuse it for the
        // decoded value. This is harmless because the while condition reassigns it before the next
        // switch.
        int field;
        while ((field = b.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // Every case repeats this lazy creation, so an object is built only once
                        // data for it arrives. NoteObject registers the new instance with the
                        // reader as the object under construction, before any of its fields are
                        // set.
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        // A scalar field may appear more than once. Each occurrence overwrites the
                        // last, so the final value in the stream wins, including an explicit 0.
                        field = b.ReadInt32();
                        a.equipment_id = field;
                    }

                    break;
                case 2:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        string value = b.ReadString();
                        // A string present with zero length gives "" and replaces the current
                        // value; only a null result leaves the field unchanged.
                        if (value != null) a.equipment_locale = value;
                    }

                    break;
                case 3:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        EQUIPMENT_TYPE value = default(EQUIPMENT_TYPE);
                        // The mapping mirrors Write's: 1 gives WEAPON, 2 gives ARMOR and 3 gives
                        // ACCESSORY. A 0 or any other number goes to ThrowEnumException, so an
                        // unknown wire value is not stored as an arbitrary enum.
                        switch (field)
                        {
                            case 1:
                                value = EQUIPMENT_TYPE.WEAPON;
                                break;
                            case 2:
                                value = EQUIPMENT_TYPE.ARMOR;
                                break;
                            case 3:
                                value = EQUIPMENT_TYPE.ACCESSORY;
                                break;
                            default:
                                b.ThrowEnumException(typeof(EQUIPMENT_TYPE), field);
                                break;
                        }

                        a.equipment_type = value;
                    }

                    break;
                case 4:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        List<JOB_SUBTYPE> list = a.probable_jobs;
                        // Decoded items go into the object's current list, so merging into an
                        // existing EQUIPMENT extends probable_jobs rather than replacing it. When
                        // there is no current list, decoding starts from a fresh one.
                        if (list == null) list = new List<JOB_SUBTYPE>();
                        // Two encodings are accepted. A Variant wire type means unpacked: the
                        // header the outer loop already consumed belongs to the first item, which
                        // is why a do-while is used. TryReadFieldHeader then consumes further
                        // headers only while they carry the same number, leaving any other header
                        // for the outer ReadFieldHeader.
                        if (b.WireType != WireType.String)
                        {
                            // The number is saved before the loop because field is overwritten by
                            // each decoded value.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                JOB_SUBTYPE tmpItem = default(JOB_SUBTYPE);
                                field = b.ReadInt32();
                                switch (field)
                                {
                                    case 1:
                                        tmpItem = JOB_SUBTYPE.WARRIOR;
                                        break;
                                    case 2:
                                        tmpItem = JOB_SUBTYPE.KNIGHT;
                                        break;
                                    case 3:
                                        tmpItem = JOB_SUBTYPE.BEAST;
                                        break;
                                    case 4:
                                        tmpItem = JOB_SUBTYPE.ARCHER;
                                        break;
                                    case 5:
                                        tmpItem = JOB_SUBTYPE.MAGICIAN;
                                        break;
                                    case 6:
                                        tmpItem = JOB_SUBTYPE.PRIEST;
                                        break;
                                    default:
                                        b.ThrowEnumException(typeof(JOB_SUBTYPE), field);
                                        break;
                                }

                                list.Add(tmpItem);
                            } while (b.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // WireType.String means packed: one header, a varint byte length, then
                            // the items back to back. StartSubItem limits reading to that length,
                            // HasSubValue stays true while bytes remain, and EndSubItem closes the
                            // block with the returned token. For example, 0x22 0x02 0x01 0x05 adds
                            // WARRIOR and then MAGICIAN.
                            var tmpToken = ProtoReader.StartSubItem(b);
                            while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                            {
                                JOB_SUBTYPE tmpItem = default(JOB_SUBTYPE);
                                field = b.ReadInt32();
                                switch (field)
                                {
                                    case 1:
                                        tmpItem = JOB_SUBTYPE.WARRIOR;
                                        break;
                                    case 2:
                                        tmpItem = JOB_SUBTYPE.KNIGHT;
                                        break;
                                    case 3:
                                        tmpItem = JOB_SUBTYPE.BEAST;
                                        break;
                                    case 4:
                                        tmpItem = JOB_SUBTYPE.ARCHER;
                                        break;
                                    case 5:
                                        tmpItem = JOB_SUBTYPE.MAGICIAN;
                                        break;
                                    case 6:
                                        tmpItem = JOB_SUBTYPE.PRIEST;
                                        break;
                                    default:
                                        b.ThrowEnumException(typeof(JOB_SUBTYPE), field);
                                        break;
                                }

                                list.Add(tmpItem);
                            }

                            ProtoReader.EndSubItem(tmpToken, b);
                        }
                    }

                    break;
                case 5:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        List<CHARACTER_PROPERTY> list = a.probable_property;
                        // This field uses the same append behaviour and the same two encodings as
                        // probable_jobs.
                        if (list == null) list = new List<CHARACTER_PROPERTY>();
                        if (b.WireType != WireType.String)
                        {
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                CHARACTER_PROPERTY tmpItem = default(CHARACTER_PROPERTY);
                                field = b.ReadInt32();
                                switch (field)
                                {
                                    // Here wire 0 decodes to PROPERTY_EMPTY, while the other enums
                                    // in this file reject 0. Only the exact values 0, 1, 2, 4, 8,
                                    // 16 and 32 are accepted, so a sum such as 6 goes to
                                    // ThrowEnumException instead of being decoded.
                                    case 0:
                                        tmpItem = CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                        break;
                                    case 1:
                                        tmpItem = CHARACTER_PROPERTY.FOREST;
                                        break;
                                    case 2:
                                        tmpItem = CHARACTER_PROPERTY.WATER;
                                        break;
                                    case 4:
                                        tmpItem = CHARACTER_PROPERTY.FIRE;
                                        break;
                                    case 8:
                                        tmpItem = CHARACTER_PROPERTY.LIGHT;
                                        break;
                                    case 16:
                                        tmpItem = CHARACTER_PROPERTY.DARK;
                                        break;
                                    case 32:
                                        tmpItem = CHARACTER_PROPERTY.MIX;
                                        break;
                                    default:
                                        b.ThrowEnumException(typeof(CHARACTER_PROPERTY), field);
                                        break;
                                }

                                list.Add(tmpItem);
                            } while (b.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // In the packed form of field 5, the header is (5 << 3) | 2 = 0x2A.
                            // For example, 0x2A 0x02 0x04 0x10 adds FIRE and then DARK.
                            var tmpToken = ProtoReader.StartSubItem(b);
                            while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                            {
                                CHARACTER_PROPERTY tmpItem = default(CHARACTER_PROPERTY);
                                field = b.ReadInt32();
                                switch (field)
                                {
                                    case 0:
                                        tmpItem = CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                        break;
                                    case 1:
                                        tmpItem = CHARACTER_PROPERTY.FOREST;
                                        break;
                                    case 2:
                                        tmpItem = CHARACTER_PROPERTY.WATER;
                                        break;
                                    case 4:
                                        tmpItem = CHARACTER_PROPERTY.FIRE;
                                        break;
                                    case 8:
                                        tmpItem = CHARACTER_PROPERTY.LIGHT;
                                        break;
                                    case 16:
                                        tmpItem = CHARACTER_PROPERTY.DARK;
                                        break;
                                    case 32:
                                        tmpItem = CHARACTER_PROPERTY.MIX;
                                        break;
                                    default:
                                        b.ThrowEnumException(typeof(CHARACTER_PROPERTY), field);
                                        break;
                                }

                                list.Add(tmpItem);
                            }

                            ProtoReader.EndSubItem(tmpToken, b);
                        }
                    }

                    break;
                case 6:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        List<int> list = a.special_char;
                        if (list == null) list = new List<int>();
                        if (b.WireType != WireType.String)
                        {
                            // The saved field number lives in field itself this time, which is
                            // harmless because each decoded value goes straight into the list
                            // rather than through field.
                            field = b.FieldNumber;
                            do
                            {
                                list.Add(b.ReadInt32());
                            } while (b.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // For example, the packed bytes 0x32 0x03 0x01 0x02 0x03 append 1, 2
                            // and 3; 0x32 is (6 << 3) | 2.
                            var tmpToken = ProtoReader.StartSubItem(b);
                            while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                            {
                                list.Add(b.ReadInt32());
                            }

                            ProtoReader.EndSubItem(tmpToken, b);
                        }
                    }

                    break;
                case 7:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.rarity = field;
                    }

                    break;
                case 8:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        string value = b.ReadString();
                        if (value != null) a.prefabname = value;
                    }

                    break;
                case 9:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.equipment_xml_id = field;
                    }

                    break;
                case 10:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.reinforce_pattern = field;
                    }

                    break;
                case 11:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.ap = field;
                    }

                    break;
                case 12:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.dp = field;
                    }

                    break;
                case 13:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.hp = field;
                    }

                    break;
                case 14:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.critpower = field;
                    }

                    break;
                case 15:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.critical_rate = field;
                    }

                    break;
                case 16:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        // Reading applies no zero check, so an explicit 0.0 in the stream
                        // overwrites the current attack_speed, even though Write never emits one.
                        float value = b.ReadSingle();
                        a.attack_speed = value;
                    }

                    break;
                case 17:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.sell_price = field;
                    }

                    break;
                case 18:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.special_ap = field;
                    }

                    break;
                case 19:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.special_dp = field;
                    }

                    break;
                case 20:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.special_hp = field;
                    }

                    break;
                case 21:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.special_critpower = field;
                    }

                    break;
                case 22:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.special_critical_rate = field;
                    }

                    break;
                case 23:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        float value = b.ReadSingle();
                        a.special_attack_speed = value;
                    }

                    break;
                case 24:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        string value = b.ReadString();
                        // The same null-only guard applies here: an explicitly empty text replaces
                        // the existing one.
                        if (value != null) a.equipment_text = value;
                    }

                    break;
                case 25:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        string value = b.ReadString();
                        if (value != null) a.equipment_story = value;
                    }

                    break;
                case 26:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        float value = b.ReadSingle();
                        a.move_speed = value;
                    }

                    break;
                case 27:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.combine_prob = field;
                    }

                    break;
                case 28:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        a.setitem_id = field;
                    }

                    break;
                case 29:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        float value = b.ReadSingle();
                        a.special_move_speed = value;
                    }

                    break;
                case 30:
                    {
                        if (a == null)
                        {
                            var tmp = new EQUIPMENT();
                            ProtoReader.NoteObject(tmp, b);
                            a = tmp;
                        }

                        field = b.ReadInt32();
                        SPECIALITY value = default(SPECIALITY);
                        // The mapping is 1 to B, 2 to A and 3 to S, mirroring Write. Since Write
                        // skips B, a value of 1 appears only in streams from other writers.
                        switch (field)
                        {
                            case 1:
                                value = SPECIALITY.B;
                                break;
                            case 2:
                                value = SPECIALITY.A;
                                break;
                            case 3:
                                value = SPECIALITY.S;
                                break;
                            default:
                                b.ThrowEnumException(typeof(SPECIALITY), field);
                                break;
                        }

                        a.speciality = value;
                    }

                    break;
                // Any field number without a case, including numbers above 30, still creates the
                // object and passes the field to AppendExtensionData. That call stores the field's
                // bytes on a, so Write's closing AppendExtensionData can emit them again.
                default:
                    if (a == null)
                    {
                        var tmp = new EQUIPMENT();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }

                    b.AppendExtensionData(a);
                    break;
            }
        }

        // With an empty stream no case runs, so the object is created here. For example, an
        // EQUIPMENT with all-zero numbers, null strings, null lists, WEAPON, B and no extension
        // data writes zero bytes, and reading those zero bytes returns a fresh EQUIPMENT.
        if (a == null)
        {
            var tmp = new EQUIPMENT();
            ProtoReader.NoteObject(tmp, b);
            a = tmp;
        }

        // When the caller passed a non-null a, this is that same instance, updated in place;
        // otherwise it is the instance created during this call.
        return a;
    }
}
