#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills value from the reader's current message and returns it, using a new RAIDMAP_INFO when
    /// value is null. The caller must use the returned reference, because it differs from the
    /// argument whenever the argument was null. Repeated fields are last-wins: if field 1 appears
    /// twice, the second int replaces the first.
    /// </summary>
    private static lego.RAIDMAP_INFO Read(lego.RAIDMAP_INFO value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // Declared outside the loop, so a repeated field 3 reuses it and each accepted read
        // overwrites it before the store.
        lego.OPEN_TYPE openType = default(lego.OPEN_TYPE);
        // ReadFieldHeader returns the field number taken from the key, and 0 at the end of the
        // message, which ends the loop. For example, the key byte 8 yields field 1 with varint
        // wire type, since a key is the field number shifted left three bits plus the wire type.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Unrecognised field numbers are kept rather than dropped, so the object is
                // created here too, giving them somewhere to go.
                default:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The cast requires RAIDMAP_INFO to implement IExtensible. AppendExtensionData
                    // keeps the unrecognised field's bytes with the object instead of discarding
                    // them.
                    reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                    break;
                case 1:
                    // Every case repeats the same lazy creation, so whichever field arrives first
                    // creates the object. NoteObject registers it with the reader before any
                    // member is stored, which protobuf-net uses for reference tracking.
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Integer fields are assigned without range checks: a varint of 300 stores 300
                    // in raidmap_id, and any value read as an int32 is accepted.
                    int raidmapId = reader.ReadInt32();
                    value.raidmap_id = raidmapId;
                    break;
                case 2:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string xmlName = reader.ReadString();
                    // A null string leaves any earlier xml_name in place instead of clearing it;
                    // the same guard is used for every string field below.
                    if (xmlName != null) value.xml_name = xmlName;
                    break;
                case 3:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Only 1, 2 and 3 are accepted for open_type, so wire value 2 becomes CLOSED.
                    // A value such as 0 or 4 goes to ThrowEnumException with the raw number, which
                    // fails the read with a protobuf-net exception.
                    int openTypeValue = reader.ReadInt32();
                    switch (openTypeValue)
                    {
                        case 1:
                            openType = lego.OPEN_TYPE.OPEN;
                            break;
                        case 2:
                            openType = lego.OPEN_TYPE.CLOSED;
                            break;
                        case 3:
                            openType = lego.OPEN_TYPE.TIMEOPEN;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(lego.OPEN_TYPE), openTypeValue);
                            break;
                    }
                    // Stored only after the switch has chosen a member, so a repeated field 3
                    // simply replaces the earlier open_type.
                    value.open_type = openType;
                    break;
                case 4:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string titleImageName = reader.ReadString();
                    if (titleImageName != null) value.title_image_name = titleImageName;
                    break;
                case 5:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string raidmapNameLocale = reader.ReadString();
                    if (raidmapNameLocale != null) value.raidmap_name_locale = raidmapNameLocale;
                    break;
                case 6:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string raidmapTextLocale = reader.ReadString();
                    if (raidmapTextLocale != null) value.raidmap_text_locale = raidmapTextLocale;
                    break;
                case 7:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int difficulty = reader.ReadInt32();
                    value.difficulty = difficulty;
                    break;
                case 8:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The entry cost fields (ink, silver, fp, luna) are plain ints stored as
                    // received, so a 0 from the wire overwrites a previous nonzero value.
                    int entryInk = reader.ReadInt32();
                    value.entry_ink = entryInk;
                    break;
                case 9:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int entrySilver = reader.ReadInt32();
                    value.entry_silver = entrySilver;
                    break;
                case 10:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int entryFp = reader.ReadInt32();
                    value.entry_fp = entryFp;
                    break;
                case 11:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int entryLuna = reader.ReadInt32();
                    value.entry_luna = entryLuna;
                    break;
                case 12:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // entry_element_id and entry_element_cnt are separate fields read
                    // independently. Either may arrive without the other, which then keeps
                    // whatever value the object already had.
                    int entryElementId = reader.ReadInt32();
                    value.entry_element_id = entryElementId;
                    break;
                case 13:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int entryElementCnt = reader.ReadInt32();
                    value.entry_element_cnt = entryElementCnt;
                    break;
                case 14:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int bossId = reader.ReadInt32();
                    value.boss_id = bossId;
                    break;
                case 15:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Fields 15 through 24 each map to one open-time member by position, with
                    // field 15 going to open_time_1 and field 24 going to open_time_10, all with
                    // the same null guard.
                    string openTime1 = reader.ReadString();
                    if (openTime1 != null) value.open_time_1 = openTime1;
                    break;
                case 16:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime2 = reader.ReadString();
                    if (openTime2 != null) value.open_time_2 = openTime2;
                    break;
                case 17:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime3 = reader.ReadString();
                    if (openTime3 != null) value.open_time_3 = openTime3;
                    break;
                case 18:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime4 = reader.ReadString();
                    if (openTime4 != null) value.open_time_4 = openTime4;
                    break;
                case 19:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime5 = reader.ReadString();
                    if (openTime5 != null) value.open_time_5 = openTime5;
                    break;
                case 20:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime6 = reader.ReadString();
                    if (openTime6 != null) value.open_time_6 = openTime6;
                    break;
                case 21:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime7 = reader.ReadString();
                    if (openTime7 != null) value.open_time_7 = openTime7;
                    break;
                case 22:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime8 = reader.ReadString();
                    if (openTime8 != null) value.open_time_8 = openTime8;
                    break;
                case 23:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime9 = reader.ReadString();
                    if (openTime9 != null) value.open_time_9 = openTime9;
                    break;
                case 24:
                    if (value == null) {
                        lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string openTime10 = reader.ReadString();
                    if (openTime10 != null) value.open_time_10 = openTime10;
                    break;
            }
        }
        // Reached when the message had no fields and value was null, so an empty message still
        // yields a new, registered RAIDMAP_INFO with default members rather than null.
        if (value == null)
        {
            lego.RAIDMAP_INFO created = new lego.RAIDMAP_INFO();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes a RaidOutResult as field 1 and encodes both the key and the value itself, so the
    /// caller must not write a header first.
    /// </summary>
    private static void Write(lego.RaidOutResult value, global::ProtoBuf.ProtoWriter writer)
    {
        // Field 1 with varint wire type, which gives the single key byte 8.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each member maps to a fixed number: 0 for the OK result and -1 to -8 for the failures,
        // matching the numbers Read accepts. A negative int32 varint is sign-extended to 64 bits,
        // so -1 takes ten bytes on the wire while 0 takes one.
        switch (value)
        {
            case lego.RaidOutResult.RAID_OUT_PACKET_RESULT_OK:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_NOT_ENOUGHT_INK:
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_TOO_HIGH_LATENCY:
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_DUPLICATED_CONNECTION:
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_UNKNOWN_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_COST_NOT_MATCH:
                global::ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_CASH_BLOCK_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-6, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_NORTATOR_API_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-7, writer);
                break;
            case lego.RaidOutResult.RAID_OUT_NORTATOR_API_CRITICAL_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32(-8, writer);
                break;
            // Any other enum value, such as an integer cast to RaidOutResult outside the listed
            // members, is handed to ThrowEnumException instead of being written.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads only the value, so the caller must already have consumed the field header that Write
    /// emits.
    /// </summary>
    private static lego.RaidOutResult Read(lego.RaidOutResult value, global::ProtoBuf.ProtoReader reader)
    {
        lego.RaidOutResult result = default(lego.RaidOutResult);
        int rawValue = reader.ReadInt32();
        // Inverse of the Write mapping: wire -3 becomes RAID_OUT_DUPLICATED_CONNECTION. A new
        // member must be added to both switches; if only one has it, Write rejects it or Read
        // rejects its number.
        switch (rawValue)
        {
            case 0:
                result = lego.RaidOutResult.RAID_OUT_PACKET_RESULT_OK;
                break;
            case -1:
                result = lego.RaidOutResult.RAID_OUT_NOT_ENOUGHT_INK;
                break;
            case -2:
                result = lego.RaidOutResult.RAID_OUT_TOO_HIGH_LATENCY;
                break;
            case -3:
                result = lego.RaidOutResult.RAID_OUT_DUPLICATED_CONNECTION;
                break;
            case -4:
                result = lego.RaidOutResult.RAID_OUT_UNKNOWN_ERROR;
                break;
            case -5:
                result = lego.RaidOutResult.RAID_OUT_COST_NOT_MATCH;
                break;
            case -6:
                result = lego.RaidOutResult.RAID_OUT_CASH_BLOCK_ERROR;
                break;
            case -7:
                result = lego.RaidOutResult.RAID_OUT_NORTATOR_API_ERROR;
                break;
            case -8:
                result = lego.RaidOutResult.RAID_OUT_NORTATOR_API_CRITICAL_ERROR;
                break;
            // Unmapped numbers such as 1 or -9 are passed, with the enum type, to
            // ThrowEnumException. A code one side knows and this side lacks therefore fails the
            // read instead of becoming a wrong member.
            default:
                reader.ThrowEnumException(typeof(lego.RaidOutResult), rawValue);
                break;
        }
        return result;
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
