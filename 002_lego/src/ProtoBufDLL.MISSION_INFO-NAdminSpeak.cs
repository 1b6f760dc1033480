/*
 * Static protobuf-net read and write routines for several lego message types and one enum, placed
 * on a TypeModel partial class. Each message reader loops over field headers and switches on the
 * field number. It creates the instance lazily and registers it with the reader, and any field it
 * does not recognise is stored as extension data. Each writer rejects subtypes, skips values equal
 * to their defaults, and then appends the stored extension data so that unknown fields survive a
 * round trip. The NAdminSpeak writer nests a MSG by calling the MSG writer inside a
 * length-delimited sub-item.
 */
#pragma warning disable CS1591

using ProtoBuf;
using ProtoBuf.Meta;
using System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Reflection;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Fields 1 and 3 to 7 have cases here. A field 2 on the wire falls into the default branch and
    /// is kept as extension data, like any other unknown field.
    /// </summary>
    private static lego.MISSION_INFO Read(lego.MISSION_INFO value, global::ProtoBuf.ProtoReader source)
    {
        // ReadFieldHeader returns 0 once the message or stream ends, and that ends the loop.
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: //mission_uid
                    // The caller may pass an existing instance, and the reader then merges into it
                    // by overwriting fields. Only when null is passed is a new one made and noted
                    // with the reader.
                    if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
                    value.mission_uid = (int)source.ReadInt32();
                    break;
                case 3: //mission_gift_type
                    if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
                    int __mission_gift_type = source.ReadInt32();
                    // An undefined number throws instead of being stored as an out-of-range enum
                    // value. For example, if GIFT_TYPE defines no 99, reading 99 throws.
                    if (!Enum.IsDefined(typeof(global::lego.GIFT_TYPE), __mission_gift_type)) source.ThrowEnumException(typeof(global::lego.GIFT_TYPE), __mission_gift_type);
                    value.mission_gift_type = (global::lego.GIFT_TYPE)__mission_gift_type;
                    break;
                case 4: //reward_count
                    if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
                    value.reward_count = (int)source.ReadInt32();
                    break;
                case 5: //reward_id
                    if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
                    value.reward_id = (int)source.ReadInt32();
                    break;
                case 6: //clear_count
                    if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
                    value.clear_count = (int)source.ReadInt32();
                    break;
                case 7: //mission_text_locale
                    if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
                    string __mission_text_locale = (string)source.ReadString();
                    // A null result leaves the current value of the field untouched rather than
                    // clearing it.
                    if (__mission_text_locale != null) value.mission_text_locale = __mission_text_locale;
                    break;

                // The instance must exist before this point because extension data is attached to
                // it.
                default:
                    if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields still yields a fresh instance, so this method never returns
        // null.
        if (value == null) { value = new lego.MISSION_INFO(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// This reader follows the MISSION_INFO pattern for fields 1 to 4, and unmatched field numbers
    /// go to extension data.
    /// </summary>
    private static lego.MONEY_INFO Read(lego.MONEY_INFO value, global::ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: //money_id
                    if (value == null) { value = new lego.MONEY_INFO(); ProtoReader.NoteObject(value, source); }
                    value.money_id = (int)source.ReadInt32();
                    break;
                case 2: //money_type
                    if (value == null) { value = new lego.MONEY_INFO(); ProtoReader.NoteObject(value, source); }
                    string __money_type = (string)source.ReadString();
                    if (__money_type != null) value.money_type = __money_type;
                    break;
                case 3: //money_icon
                    if (value == null) { value = new lego.MONEY_INFO(); ProtoReader.NoteObject(value, source); }
                    string __money_icon = (string)source.ReadString();
                    if (__money_icon != null) value.money_icon = __money_icon;
                    break;
                case 4: //money_locale
                    if (value == null) { value = new lego.MONEY_INFO(); ProtoReader.NoteObject(value, source); }
                    string __money_locale = (string)source.ReadString();
                    if (__money_locale != null) value.money_locale = __money_locale;
                    break;

                default:
                    if (value == null) { value = new lego.MONEY_INFO(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new lego.MONEY_INFO(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(lego.MONEY_INFO value, global::ProtoBuf.ProtoWriter dest)
    {
        // The check compares exact types, so a derived instance throws instead of being written
        // silently as its base type.
        if (value.GetType() != typeof(lego.MONEY_INFO)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.MONEY_INFO), value.GetType());

        int val1 = (int)value.money_id;
        // A zero id is omitted, and a reader leaves that field at its default. A money_id of 5
        // writes the header for field 1 as a varint, followed by 5.
        if (val1 != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val1, dest);
        }
        string val2 = (string)value.money_type;
        // Null and "" are both skipped, so neither one can be told apart on the wire from an
        // absent field.
        if (val2 != default(string) && val2 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        string val3 = (string)value.money_icon;
        if (val3 != default(string) && val3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        string val4 = (string)value.money_locale;
        if (val4 != default(string) && val4 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(val4, dest);
        }
        // Extension data captured by the reader's default branch is written after the known
        // fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The MSG reader follows the same pattern: field 1 is an int, field 2 is a string, and
    /// anything else goes to extension data.
    /// </summary>
    private static lego.MSG Read(lego.MSG value, global::ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1: //category
                    if (value == null) { value = new lego.MSG(); ProtoReader.NoteObject(value, source); }
                    value.category = (int)source.ReadInt32();
                    break;
                case 2: //msg
                    if (value == null) { value = new lego.MSG(); ProtoReader.NoteObject(value, source); }
                    string __msg = (string)source.ReadString();
                    if (__msg != null) value.msg = __msg;
                    break;

                default:
                    if (value == null) { value = new lego.MSG(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) { value = new lego.MSG(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// The NAdminSpeak writer calls this method directly inside its sub-item, so it writes only
    /// fields and no outer framing.
    /// </summary>
    private static void Write(lego.MSG value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.MSG)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.MSG), value.GetType());

        int val = (int)value.category;
        if (val != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        string val1 = (string)value.msg;
        if (val1 != default(string) && val1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// No field header is read here, so the caller must already be positioned on the value. The
    /// passed-in value is ignored, and the raw int32 is mapped through an explicit table; for
    /// example, -1000 maps to MYINFO_HTTP_ERROR.
    /// </summary>
    private static global::lego.MyinfoResult Read(global::lego.MyinfoResult value, global::ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
            case 0: return global::lego.MyinfoResult.MYINFO_RESULT_OK;
            case -2: return global::lego.MyinfoResult.MYINFO_DB_ACCESS_ERROR;
            case -3: return global::lego.MyinfoResult.MYINFO_UNKNOWN_ERROR;
            case -1000: return global::lego.MyinfoResult.MYINFO_HTTP_ERROR;
            case -2000: return global::lego.MyinfoResult.MYINFO_URL_ERROR;
            case -3000: return global::lego.MyinfoResult.MYINFO_NORTATOR_ERROR;
            case -4000: return global::lego.MyinfoResult.MYINFO_NORTATOR_CRITICAL_ERROR;
            // Any code missing from the table, such as -1, goes to ThrowEnumException.
            default: source.ThrowEnumException(typeof(global::lego.MyinfoResult), raw); return default(global::lego.MyinfoResult);
        }
    }
    /// <summary>
    /// Unlike the reader, this method writes the field 1 header itself before the code. Its table
    /// mirrors the reader's table, so MYINFO_URL_ERROR is written as -2000 and reads back as the
    /// same member.
    /// </summary>
    private static void Write(global::lego.MyinfoResult value, global::ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case global::lego.MyinfoResult.MYINFO_RESULT_OK: ProtoWriter.WriteInt32(0, dest); break;
            case global::lego.MyinfoResult.MYINFO_DB_ACCESS_ERROR: ProtoWriter.WriteInt32(-2, dest); break;
            case global::lego.MyinfoResult.MYINFO_UNKNOWN_ERROR: ProtoWriter.WriteInt32(-3, dest); break;
            case global::lego.MyinfoResult.MYINFO_HTTP_ERROR: ProtoWriter.WriteInt32(-1000, dest); break;
            case global::lego.MyinfoResult.MYINFO_URL_ERROR: ProtoWriter.WriteInt32(-2000, dest); break;
            case global::lego.MyinfoResult.MYINFO_NORTATOR_ERROR: ProtoWriter.WriteInt32(-3000, dest); break;
            case global::lego.MyinfoResult.MYINFO_NORTATOR_CRITICAL_ERROR: ProtoWriter.WriteInt32(-4000, dest); break;
            // An enum value outside the listed members, for example one cast from an arbitrary
            // int, goes to ThrowEnumException.
            default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// This writer serialises seq as field 1 and the nested MSG as field 2, and then appends its
    /// own extension data.
    /// </summary>
    private static void Write(lego.NAdminSpeak value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(lego.NAdminSpeak)) TypeModel.ThrowUnexpectedSubtype(typeof(lego.NAdminSpeak), value.GetType());

        int val = (int)value.seq;
        if (val != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        lego.MSG val1 = (lego.MSG)value.msg;
        // A null msg leaves field 2 out entirely.
        if ((object)val1 != null)
        {
            // The String wire type marks a length-delimited field. StartSubItem and EndSubItem
            // bracket the nested write so its length can be recorded, which means the header,
            // start, write and end calls must run in this order.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val1, dest);
            // Overload resolution picks Write(lego.MSG), which repeats the exact-type check and
            // appends MSG's own extension data inside the sub-item.
            Write(val1, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
