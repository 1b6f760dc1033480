/*
 * Serializes and deserializes several lego message and enum types to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each message Write emits its fields in
 * ascending field-number order and skips any value equal to that field's default: zero, a null or
 * empty string, or one chosen enum member. It then appends any stored extension data. Each message
 * Read loops over field headers, creates the target object on the first field if none was passed
 * in, and stores unknown fields as extension data so a later Write can re-emit them. Enums travel
 * as integers picked by switch tables, so each Write table and its Read table must stay exact
 * inverses.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
                
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a DUNGEON_INFO as fields 1 to 21. A field left at its default produces no bytes,
        /// so a fully default object writes only its extension data.
        /// </summary>
        private static void Write(lego.DUNGEON_INFO obj, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check makes any subclass throw, because this method knows only
            // DUNGEON_INFO's own fields and would otherwise drop a subclass's extra data without
            // notice.
            if(obj.GetType() != typeof(lego.DUNGEON_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.DUNGEON_INFO), obj.GetType());
            int num1 = obj.dungeon_id;
            // Zero is the omitted default, so a dungeon_id of 0 writes nothing. Read then sees no
            // field 1 and leaves the property at whatever value the object already holds.
            if(num1 != 0)
            {
                // Variant wire type with WriteInt32 encodes the int as a varint, so a value from 0
                // to 127 takes a single byte after the header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            }
            int num2 = obj.stage_id;
            if(num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            string str1 = obj.stage_locale;
            // Null and the empty string both count as absent. Either one produces no field 3, and
            // Read then leaves stage_locale as it was.
            if(str1 != null && str1 != "")
            {
                // String wire type means a length prefix followed by the UTF-8 bytes of the text.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
            }
            // Fields 4 to 9 follow the same rule as field 1: one varint each, written only when
            // non-zero.
            int num3 = obj.entry_ink;
            if(num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }
            int num4 = obj.entry_silver;
            if(num4 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
            }
            int num5 = obj.entry_fp;
            if(num5 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
            }
            int num6 = obj.entry_luna;
            if(num6 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
            }
            int num7 = obj.entry_element_id;
            if(num7 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            int num8 = obj.entry_element_cnt;
            if(num8 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
            }
            int num9 = obj.boss_id;
            if(num9 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
            }
            // The field number fixes the position on the wire. stage_header_locale goes out as
            // field 11 after boss_id (field 10) and before enter_day (field 12).
            string str2 = obj.stage_header_locale;
            if(str2 != null && str2 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
            }
            // enter_day uses ALL, not zero, as its omitted default. MON maps to wire value 0 yet
            // is still written, because the comparison is made against ALL.
            lego.ENTER_DAY item_day = obj.enter_day;
            if(item_day != lego.ENTER_DAY.ALL)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                // The table assigns wire numbers independently of the enum: MON through SUN become
                // 0 through 6 and ALL becomes 999. For example, FRI is written as field 12 with
                // value 4. Read's case 12 holds the inverse table.
                switch(item_day)
                {
                    case lego.ENTER_DAY.ALL: global::ProtoBuf.ProtoWriter.WriteInt32(999, writer); break;
                    case lego.ENTER_DAY.MON: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                    case lego.ENTER_DAY.TUE: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case lego.ENTER_DAY.WED: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case lego.ENTER_DAY.THU: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    case lego.ENTER_DAY.FRI: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                    case lego.ENTER_DAY.SAT: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
                    case lego.ENTER_DAY.SUN: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
                    // An ENTER_DAY value missing from the table, such as one cast from an
                    // arbitrary int, makes ThrowEnumException raise instead of writing an unknown
                    // number.
                    default: ProtoWriter.ThrowEnumException(writer, item_day); break;
                }
            }
            // boss_level is field 13 and follows the same zero-skip rule as the other int fields.
            int num10 = obj.boss_level;
            if(num10 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
            }
            // Repeated fields are written unpacked: each element gets its own field-14 header, so
            // a list {7, 9} produces two field-14 entries. A null or empty list writes nothing.
            List<int> reward_icon_character = obj.reward_icon_character;
            if(reward_icon_character != null)
            {
                foreach(int item in reward_icon_character)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // reward_icon_equipment (field 15) and reward_icon_element (field 16) use the same
            // one-header-per-element layout as field 14.
            List<int> reward_icon_equipment = obj.reward_icon_equipment;
            if(reward_icon_equipment != null)
            {
                foreach(int item in reward_icon_equipment)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            List<int> reward_icon_element = obj.reward_icon_element;
            if(reward_icon_element != null)
            {
                foreach(int item in reward_icon_element)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // mission_uid1 to mission_uid3 are plain varint fields 17 to 19, each skipped when
            // zero.
            int num11 = obj.mission_uid1;
            if(num11 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
            }
            int num12 = obj.mission_uid2;
            if(num12 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
            }
            int num13 = obj.mission_uid3;
            if(num13 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
            }
            // open_type omits OPEN and writes CLOSED as 2 and TIMEOPEN as 3. Because the wire
            // numbers start at 1, no member maps to wire value 0.
            lego.OPEN_TYPE item_state = obj.open_type;
            if(item_state != lego.OPEN_TYPE.OPEN)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                switch(item_state)
                {
                    case lego.OPEN_TYPE.OPEN: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case lego.OPEN_TYPE.CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    case lego.OPEN_TYPE.TIMEOPEN: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                    // An OPEN_TYPE value outside the three listed members throws instead of being
                    // written.
                    default: ProtoWriter.ThrowEnumException(writer, item_state); break;
                }
            }
            // reward_icon_scroll is field 21. Like fields 14 to 16, it is written unpacked with
            // one header per element.
            List<int> reward_icon_scroll = obj.reward_icon_scroll;
            if(reward_icon_scroll != null)
            {
                foreach(int item in reward_icon_scroll)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            // Fields that Read stored as extension data are re-emitted here, after all known
            // fields. This lets fields this code does not recognise survive a read-then-write
            // round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    
        /// <summary>
        /// Reads fields until the reader reports no more headers, then returns the populated
        /// object. obj may be null, in which case a new DUNGEON_INFO is created on the first field
        /// or at the end. Fields may arrive in any order, and a scalar field that appears twice
        /// keeps its last value.
        /// </summary>
        private static lego.DUNGEON_INFO Read(lego.DUNGEON_INFO obj, ProtoBuf.ProtoReader reader)
        {
            // These locals hold the decoded enum values. They start at the enums' default values
            // and are assigned only inside cases 12 and 20.
            lego.ENTER_DAY item_day = default(lego.ENTER_DAY);
            lego.OPEN_TYPE item_state = default(lego.OPEN_TYPE);
            int field;
            // ReadFieldHeader returns 0 when the current message or stream ends, which stops the
            // loop. Each positive result is the field number of the next field.
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    // The object is created lazily and passed to NoteObject, which registers it
                    // with the reader as the instance being built. Every case repeats this check
                    // because any field can come first.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num1 = (int)(reader.ReadInt32());
                    obj.dungeon_id = num1;
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num2 = (int)(reader.ReadInt32());
                    obj.stage_id = num2;
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    // A null string leaves stage_locale untouched rather than overwriting it with
                    // null.
                    string str1 = reader.ReadString();
                    if(str1 != null)
                    {
                        obj.stage_locale = str1;
                    }
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num3 = (int)(reader.ReadInt32());
                    obj.entry_ink = num3;
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num4 = (int)(reader.ReadInt32());
                    obj.entry_silver = num4;
                    break;
                case 6:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num5 = (int)(reader.ReadInt32());
                    obj.entry_fp = num5;
                    break;
                case 7:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num6 = (int)(reader.ReadInt32());
                    obj.entry_luna = num6;
                    break;
                case 8:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num7 = (int)(reader.ReadInt32());
                    obj.entry_element_id = num7;
                    break;
                case 9:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num8 = (int)(reader.ReadInt32());
                    obj.entry_element_cnt = num8;
                    break;
                case 10:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num9 = (int)(reader.ReadInt32());
                    obj.boss_id = num9;
                    break;
                case 11:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    string str2 = reader.ReadString();
                    if(str2 != null)
                    {
                        obj.stage_header_locale = str2;
                    }
                    break;
                case 12:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    // Inverse of Write's day table: 999 becomes ALL, and 0 through 6 become MON
                    // through SUN, so wire value 4 reads as FRI. Any other number raises through
                    // ThrowEnumException.
                    int ev_day1 = (int)(reader.ReadInt32());
                    switch(ev_day1)
                    {
                        case 999: item_day = lego.ENTER_DAY.ALL; break;
                        case 0: item_day = lego.ENTER_DAY.MON; break;
                        case 1: item_day = lego.ENTER_DAY.TUE; break;
                        case 2: item_day = lego.ENTER_DAY.WED; break;
                        case 3: item_day = lego.ENTER_DAY.THU; break;
                        case 4: item_day = lego.ENTER_DAY.FRI; break;
                        case 5: item_day = lego.ENTER_DAY.SAT; break;
                        case 6: item_day = lego.ENTER_DAY.SUN; break;
                        default: reader.ThrowEnumException(typeof(lego.ENTER_DAY), ev_day1); break;
                    }
                    // The property is assigned only after the table lookup, so when
                    // ThrowEnumException raises, enter_day keeps its previous value.
                    obj.enter_day = item_day;
                    break;
                case 13:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num10 = (int)(reader.ReadInt32());
                    obj.boss_level = num10;
                    break;
                case 14:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    // When obj already holds a list, decoded values are appended to it, so its
                    // existing entries stay in front of the new ones.
                    List<int> list1 = obj.reward_icon_character;
                    if(list1 == null) list1 = new List<int>();
                    // Two encodings are accepted here. In the unpacked form each value has its own
                    // header with a varint wire type. In the packed form a single block with
                    // String wire type holds the varints back to back.
                    if(reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        // TryReadFieldHeader consumes the next header only if it carries this same
                        // field number. A run such as 14, 14, 14 is therefore read in one pass,
                        // and a different field is left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list1.Add((int)reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem bounds reading to the packed block's length, HasSubValue
                        // reports whether varints remain inside it, and EndSubItem returns to the
                        // outer message. The three calls must stay paired, or the outer loop
                        // resumes at the wrong position.
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list1.Add((int)reader.ReadInt32());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 15:
                    // Field 15 repeats the two-encoding logic of field 14 for
                    // reward_icon_equipment. Fields 16 and 21 do the same for their lists.
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    List<int> list2 = obj.reward_icon_equipment;
                    if(list2 == null) list2 = new List<int>();
                    if(reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list2.Add((int)reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list2.Add((int)reader.ReadInt32());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 16:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    List<int> list3 = obj.reward_icon_element;
                    if(list3 == null) list3 = new List<int>();
                    if(reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list3.Add((int)reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list3.Add((int)reader.ReadInt32());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 17:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num11 = (int)(reader.ReadInt32());
                    obj.mission_uid1 = num11;
                    break;
                case 18:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num12 = (int)(reader.ReadInt32());
                    obj.mission_uid2 = num12;
                    break;
                case 19:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    int num13 = (int)(reader.ReadInt32());
                    obj.mission_uid3 = num13;
                    break;
                case 20:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    // Inverse of Write's open_type table: 1, 2 and 3 map to OPEN, CLOSED and
                    // TIMEOPEN. Wire value 0 is not in the table and throws.
                    int ev_day2 = (int)(reader.ReadInt32());
                    switch(ev_day2)
                    {
                        case 1: item_state = lego.OPEN_TYPE.OPEN; break;
                        case 2: item_state = lego.OPEN_TYPE.CLOSED; break;
                        case 3: item_state = lego.OPEN_TYPE.TIMEOPEN; break;
                        default: reader.ThrowEnumException(typeof(lego.OPEN_TYPE), ev_day2); break;
                    }
                    // As with enter_day, open_type is assigned only after a successful lookup.
                    obj.open_type = item_state;
                    break;
                case 21:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    List<int> list4 = obj.reward_icon_scroll;
                    if(list4 == null) list4 = new List<int>();
                    if(reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list4.Add((int)reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list4.Add((int)reader.ReadInt32());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // Any field number outside 1 to 21 is stored on obj as extension data rather than
                // dropped. This is what Write's AppendExtensionData later re-emits.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            // An empty message still yields a fresh DUNGEON_INFO, so this method never returns
            // null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.DUNGEON_INFO()), reader);
            return obj;
        }
    
        /// <summary>
        /// Writes a DUNGEON_TYPE as field 1 holding a varint, mapping NORMAL_DUNGEON through
        /// SUPPRESSION_DUNGEON to 1 through 4. There is no default-value skip, so every listed
        /// member is written.
        /// </summary>
        private static void Write(lego.DUNGEON_TYPE obj, ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch(obj)
            {
                case lego.DUNGEON_TYPE.NORMAL_DUNGEON: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case lego.DUNGEON_TYPE.WEEK_DUNGEON: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case lego.DUNGEON_TYPE.EVENT_DUNGEON: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case lego.DUNGEON_TYPE.SUPPRESSION_DUNGEON: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                // A value that is not one of the four members throws instead of being encoded.
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }
    
        /// <summary>
        /// Reads one varint at the reader's current position without consuming a field header, and
        /// maps 1 through 4 back to the four members, so 3 yields EVENT_DUNGEON. Any other number,
        /// including 0, raises through ThrowEnumException.
        /// </summary>
        private static lego.DUNGEON_TYPE Read(lego.DUNGEON_TYPE existing, ProtoBuf.ProtoReader reader)
        {
            lego.DUNGEON_TYPE result = default(lego.DUNGEON_TYPE);
            int num1 = (int)(reader.ReadInt32());
            switch(num1)
            {
                case 1: result = lego.DUNGEON_TYPE.NORMAL_DUNGEON; break;
                case 2: result = lego.DUNGEON_TYPE.WEEK_DUNGEON; break;
                case 3: result = lego.DUNGEON_TYPE.EVENT_DUNGEON; break;
                case 4: result = lego.DUNGEON_TYPE.SUPPRESSION_DUNGEON; break;
                default: reader.ThrowEnumException(typeof(lego.DUNGEON_TYPE), num1); break;
            }
            return result;
        }
    
        /// <summary>
        /// EFFECT_enable follows the same scheme as DUNGEON_TYPE: field 1, with EFFECT_ON written
        /// as 1 and EFFECT_OFF as 2, and both members are always written.
        /// </summary>
        private static void Write(lego.EFFECT_enable obj, ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch(obj)
            {
                case lego.EFFECT_enable.EFFECT_ON: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case lego.EFFECT_enable.EFFECT_OFF: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }
    
        /// <summary>
        /// Reads one varint and maps 1 to EFFECT_ON and 2 to EFFECT_OFF. A 0 or any other number
        /// raises through ThrowEnumException.
        /// </summary>
        private static lego.EFFECT_enable Read(lego.EFFECT_enable existing, ProtoBuf.ProtoReader reader)
        {
            lego.EFFECT_enable result = default(lego.EFFECT_enable);
            int num1 = (int)(reader.ReadInt32());
            switch(num1)
            {
                case 1: result = lego.EFFECT_enable.EFFECT_ON; break;
                case 2: result = lego.EFFECT_enable.EFFECT_OFF; break;
                default: reader.ThrowEnumException(typeof(lego.EFFECT_enable), num1); break;
            }
            return result;
        }
    
        /// <summary>
        /// Writes an Element as element_id in field 1 and count in field 2, each omitted when zero,
        /// followed by its extension data.
        /// </summary>
        private static void Write(lego.Element obj, ProtoBuf.ProtoWriter writer)
        {
            // Same exact-type check as DUNGEON_INFO's Write: a subclass of Element throws rather
            // than losing its extra fields.
            if(obj.GetType() != typeof(lego.Element)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Element), obj.GetType());
            int num1 = obj.element_id;
            if(num1 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            }
            int num2 = obj.count;
            if(num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    
        /// <summary>
        /// Uses the same lazy-creation loop as DUNGEON_INFO's Read for fields 1 and 2. An empty
        /// message returns a new Element whose properties keep the values they start with.
        /// </summary>
        private static lego.Element Read(lego.Element obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.Element()), reader);
                    int num1 = (int)(reader.ReadInt32());
                    obj.element_id = num1;
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.Element()), reader);
                    int num2 = (int)(reader.ReadInt32());
                    obj.count = num2;
                    break;
                // Any field other than 1 or 2 is stored as extension data, to be re-emitted by
                // Element's Write.
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.Element()), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.Element()), reader);
            return obj;
        }
    
        /// <summary>
        /// ELEMENT is a type separate from Element, with its own layout. Fields 1 (element_id) and
        /// 3 (sell_price) are varints, and fields 2, 4 and 5 are strings. Each is omitted when
        /// zero, null or empty.
        /// </summary>
        private static void Write(lego.ELEMENT obj, ProtoBuf.ProtoWriter writer)
        {
            // A subclass of ELEMENT throws here, as with the other message types.
            if(obj.GetType() != typeof(lego.ELEMENT)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.ELEMENT), obj.GetType());
            int num1 = obj.element_id;
            if(num1 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            }
            string str1 = obj.element_locale;
            if(str1 != null && str1 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
            }
            int num2 = obj.sell_price;
            if(num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            string str2 = obj.element_icon_name;
            if(str2 != null && str2 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
            }
            string str3 = obj.element_text_locale;
            if(str3 != null && str3 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    
        /// <summary>
        /// Mirrors ELEMENT's Write: varints go to element_id and sell_price, and strings go to the
        /// three text properties. A null string leaves its property untouched, and unknown fields
        /// become extension data.
        /// </summary>
        private static lego.ELEMENT Read(lego.ELEMENT obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0) switch(field)
            {
                case 1:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.ELEMENT()), reader);
                    int num1 = (int)(reader.ReadInt32());
                    obj.element_id = num1;
                    break;
                case 2:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.ELEMENT()), reader);
                    string str1 = reader.ReadString();
                    if(str1 != null)
                    {
                        obj.element_locale = str1;
                    }
                    break;
                case 3:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.ELEMENT()), reader);
                    int num2 = (int)(reader.ReadInt32());
                    obj.sell_price = num2;
                    break;
                case 4:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.ELEMENT()), reader);
                    string str2 = reader.ReadString();
                    if(str2 != null)
                    {
                        obj.element_icon_name = str2;
                    }
                    break;
                case 5:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.ELEMENT()), reader);
                    string str3 = reader.ReadString();
                    if(str3 != null)
                    {
                        obj.element_text_locale = str3;
                    }
                    break;
                default:
                    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.ELEMENT()), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            // As with the other Read methods, the object is created here when no field arrived, so
            // the result is never null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject((object)(obj = new lego.ELEMENT()), reader);
            return obj;
        }
    
        /// <summary>
        /// Writes an ENCHANT_INFO with enchant_id, price and skill as varint fields 1, 5 and 6, and
        /// the two locale texts and sell_type as string fields 2 to 4. Because sell_type is text,
        /// both null and "" skip field 4.
        /// </summary>
        private static void Write(lego.ENCHANT_INFO obj, ProtoBuf.ProtoWriter writer)
        {
            // Same exact-type check as the other message writers, so a subclass of ENCHANT_INFO
            // throws before anything is written.
            if(obj.GetType() != typeof(lego.ENCHANT_INFO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.ENCHANT_INFO), obj.GetType());
            int num1 = obj.enchant_id;
            if(num1 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            }
            string str1 = obj.enchant_name_locale;
            if(str1 != null && str1 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str1, writer);
            }
            string str2 = obj.enchant_text_locale;
            if(str2 != null && str2 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str2, writer);
            }
            string str3 = obj.sell_type;
            if(str3 != null && str3 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str3, writer);
            }
            int num2 = obj.price;
            if(num2 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            }
            int num3 = obj.skill;
            if(num3 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            }
            // Extension data goes out last, after field 6, matching the layout of the other
            // message writers.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
