public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Reads an NSpeakChannel from source one field at a time until ReadFieldHeader returns zero or
/// less, which ends the message or the current sub-item. When instance is null, the object is
/// created on the first field. A caller can instead pass an existing object to have the decoded
/// fields merged into it.
/// </summary>
private static lego.NSpeakChannel Read(lego.NSpeakChannel instance, global::ProtoBuf.ProtoReader source)
{
    // Holds the decoded result between the inner switch and the assignment. It is declared outside
    // the loop, so if field 1 repeats, the last occurrence wins.
    lego.SpeakChannelResult val305 = default(lego.SpeakChannelResult);
    int num306;
    while ((num306 = source.ReadFieldHeader()) > 0)
    {
        switch (num306)
        {
            case 1: // res
                // The object is created and registered through NoteObject before its value is
                // read, which keeps the reader's object tracking in step with the instance being
                // filled. The same guard repeats in every case, so the fields can arrive in any
                // order.
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSpeakChannel(), source); }
                int num309 = source.ReadInt32();
                // Only the seven SpeakChannelResult values 0 through -6 are accepted. For example,
                // a wire value of -4 becomes (SpeakChannelResult)(-4), while 3 or -7 reach the
                // default branch and ThrowEnumException raises an error.
                switch (num309)
                {
                    case 0: val305 = (lego.SpeakChannelResult)0; break;
                    case -1: val305 = (lego.SpeakChannelResult)(-1); break;
                    case -2: val305 = (lego.SpeakChannelResult)(-2); break;
                    case -3: val305 = (lego.SpeakChannelResult)(-3); break;
                    case -4: val305 = (lego.SpeakChannelResult)(-4); break;
                    case -5: val305 = (lego.SpeakChannelResult)(-5); break;
                    case -6: val305 = (lego.SpeakChannelResult)(-6); break;
                    default:
                        source.ThrowEnumException(typeof(lego.SpeakChannelResult), num309);
                        break;
                }
                
				// Reached only for an accepted value, because ThrowEnumException does not return
				// normally.
				instance.res = val305;
                break;
            case 2: // channel_uid
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSpeakChannel(), source); }
                string val308 = source.ReadString();
                // A null string leaves the existing channel_uid untouched rather than clearing it.
                if (val308 != null)
                instance.channel_uid = val308;
                break;
            case 3: // speaker
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSpeakChannel(), source); }
                // The current speaker is passed into the nested read, so an existing speaker has
                // its fields merged in place, and a null one is replaced by a newly read
                // USER_INFO.
                lego.USER_INFO val360 = instance.speaker ;
                // StartSubItem limits reading to the length-prefixed nested message, so the
                // recursive Read stops at its end and EndSubItem then returns the reader to the
                // outer message. The two calls must stay paired around the nested read.
                global::ProtoBuf.SubItemToken val362 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                lego.USER_INFO val359 = Read(val360, source);
                global::ProtoBuf.ProtoReader.EndSubItem(val362, source);
                lego.USER_INFO val307 = val359;
                // The result is assigned only when it is non-null, so the prior speaker is kept if
                // the nested read produced nothing.
                if (val307 != null)
                instance.speaker = val307;
                break;
            default:
                // Unrecognized field numbers are kept as extension data on the instance instead of
                // being dropped, so a later write can emit them again.
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSpeakChannel(), source); }
                source.AppendExtensionData(instance);
                break;
        }
    }
    // A message with no fields still yields a new, non-null instance.
    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSpeakChannel(), source); }
    return instance;
}
/// <summary>
/// Writes an NStartMes as fields 1 to 5 in field-number order, leaving out each field whose value
/// equals its default, so a reader sees the default for anything absent.
/// </summary>
private static void Write(lego.NStartMes instance, global::ProtoBuf.ProtoWriter dest)
{
    // Only the exact NStartMes type is accepted. A derived type throws instead of being written
    // with only the base fields.
    if((object)instance.GetType() != (object)typeof(lego.NStartMes)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NStartMes), instance.GetType()); }
    int val363 = instance.unit_id ;
    // Zero is skipped. For example, unit_id 0 writes nothing, and the matching Read leaves unit_id
    // at whatever the target instance already held, which is 0 for a fresh object.
    if(val363 != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val363, dest);
    }
    ulong val364 = instance.useruid ;
    // useruid is written as an unsigned 64-bit varint, and zero is left out like the other numeric
    // fields.
    if(val364 != 0ul)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(val364, dest);
    }
    string val365 = instance.mesname ;
    // Both null and empty strings are left out, so after a round trip the two can't be told apart.
    if (val365 != null)
    {
    if(val365 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val365, dest);
        }
    }
    lego.RaidInGameResult val366 = instance.res ;
    // Result 0 is the default and is not written. Nonzero values are checked against the
    // RaidInGameResult members 0 to -3 and written as int32 varints; under the protobuf encoding,
    // a negative value such as -1 takes ten bytes. Any other value throws through
    // ThrowEnumException.
    if(val366 != (lego.RaidInGameResult)0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
switch(val366)
        {
            case (lego.RaidInGameResult)0:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case (lego.RaidInGameResult)(-1):
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case (lego.RaidInGameResult)(-2):
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case (lego.RaidInGameResult)(-3):
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val366);
                break;
        }
    }
    ulong val367 = instance.attacker_id ;
    if(val367 != 0ul)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(val367, dest);
    }
    // Appends any unknown fields captured by an earlier read, after the known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reverses the NStartMes writer: field numbers 1 to 5 map to unit_id, useruid, mesname, res and
/// attacker_id. Unknown numbers go to extension data, and the fields may arrive in any order.
/// </summary>
private static lego.NStartMes Read(lego.NStartMes instance, global::ProtoBuf.ProtoReader source)
{
    lego.RaidInGameResult val304 = default(lego.RaidInGameResult);
    // num369 is reused for both int32 fields, unit_id and res, because each value is stored as
    // soon as it is read.
    int num369, num368;
    while ((num368 = source.ReadFieldHeader()) > 0)
    {
        switch (num368)
        {
            case 1: // unit_id
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NStartMes(), source); }
                // Unlike the string and message fields, numeric fields are assigned without a
                // check, so an explicit 0 on the wire overwrites an existing value.
                num369 = source.ReadInt32();
                instance.unit_id = num369;
                break;
            case 2: // useruid
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NStartMes(), source); }
                ulong val370 = source.ReadUInt64();
                instance.useruid = val370;
                break;
            case 3: // mesname
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NStartMes(), source); }
                string val372 = source.ReadString();
                if (val372 != null)
                instance.mesname = val372;
                break;
            case 4: // res
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NStartMes(), source); }
                num369 = source.ReadInt32();
                // Accepts only -3 through 0. For example, a wire value of -2 becomes
                // (RaidInGameResult)(-2), while 1 throws.
                switch (num369)
                {
                    case 0: val304 = (lego.RaidInGameResult)0; break;
                    case -1: val304 = (lego.RaidInGameResult)(-1); break;
                    case -2: val304 = (lego.RaidInGameResult)(-2); break;
                    case -3: val304 = (lego.RaidInGameResult)(-3); break;
                    default:
                        source.ThrowEnumException(typeof(lego.RaidInGameResult), num369);
                        break;
                }
                
				instance.res = val304;
                break;
            case 5: // attacker_id
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NStartMes(), source); }
                ulong val371 = source.ReadUInt64();
                instance.attacker_id = val371;
                break;
            default:
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NStartMes(), source); }
                source.AppendExtensionData(instance);
                break;
        }
    }
    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NStartMes(), source); }
    return instance;
}
/// <summary>
/// Writes an NSwapCharacter with res first as field 1, then unit_id, useruid, partyIndex and
/// character_hp as fields 2 to 5, skipping defaults. The numbering differs from NStartMes, where
/// res is field 4, so each message must be read with its own Read.
/// </summary>
private static void Write(lego.NSwapCharacter instance, global::ProtoBuf.ProtoWriter dest)
{
    if((object)instance.GetType() != (object)typeof(lego.NSwapCharacter)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NSwapCharacter), instance.GetType()); }
    lego.RaidInGameResult val308 = instance.res ;
    if(val308 != (lego.RaidInGameResult)0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
// Uses the same check as the NStartMes writer: only members 0 to -3 are written, and anything else
// throws.
switch(val308)
        {
            case (lego.RaidInGameResult)0:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case (lego.RaidInGameResult)(-1):
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case (lego.RaidInGameResult)(-2):
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case (lego.RaidInGameResult)(-3):
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val308);
                break;
        }
    }
    int val310 = instance.unit_id ;
    if(val310 != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val310, dest);
    }
    ulong val311 = instance.useruid ;
    if(val311 != 0ul)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(val311, dest);
    }
    // partyIndex is unsigned and written with WriteUInt32, so it can't carry a negative value.
    uint val312 = instance.partyIndex ;
    if(val312 != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val312, dest);
    }
    // character_hp is a signed int32, so a negative value is written as a plain varint, not
    // zigzag-encoded.
    int val313 = instance.character_hp ;
    if(val313 != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val313, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Decodes an NSwapCharacter using the same field numbering as its writer. Fields can come in any
/// order, and a repeated field overwrites the earlier value.
/// </summary>
private static lego.NSwapCharacter Read(lego.NSwapCharacter instance, global::ProtoBuf.ProtoReader source)
{
    lego.RaidInGameResult val307 = default(lego.RaidInGameResult);
    int num312, num311;
    while ((num311 = source.ReadFieldHeader()) > 0)
    {
        switch (num311)
        {
            case 1: // res
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSwapCharacter(), source); }
                num312 = source.ReadInt32();
                switch (num312)
                {
                    case 0: val307 = (lego.RaidInGameResult)0; break;
                    case -1: val307 = (lego.RaidInGameResult)(-1); break;
                    case -2: val307 = (lego.RaidInGameResult)(-2); break;
                    case -3: val307 = (lego.RaidInGameResult)(-3); break;
                    default:
                        source.ThrowEnumException(typeof(lego.RaidInGameResult), num312);
                        break;
                }
                
				instance.res = val307;
                break;
            case 2: // unit_id
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSwapCharacter(), source); }
                num312 = source.ReadInt32();
                instance.unit_id = num312;
                break;
            case 3: // useruid
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSwapCharacter(), source); }
                ulong val314 = source.ReadUInt64();
                instance.useruid = val314;
                break;
            case 4: // partyIndex
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSwapCharacter(), source); }
                // ReadUInt32 matches the WriteUInt32 used for partyIndex; reading it as signed
                // would change values above int.MaxValue.
                uint val315 = source.ReadUInt32();
                instance.partyIndex = val315;
                break;
            case 5: // character_hp
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSwapCharacter(), source); }
                num312 = source.ReadInt32();
                instance.character_hp = num312;
                break;
            default:
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSwapCharacter(), source); }
                source.AppendExtensionData(instance);
                break;
        }
    }
    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NSwapCharacter(), source); }
    return instance;
}
/// <summary>
/// Writes NTarget's unit_id, target_id, useruid and res as fields 1 to 4, leaving out zero values
/// and the default result.
/// </summary>
private static void Write(lego.NTarget instance, global::ProtoBuf.ProtoWriter dest)
{
    if((object)instance.GetType() != (object)typeof(lego.NTarget)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.NTarget), instance.GetType()); }
    int val307 = instance.unit_id ;
    if(val307 != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val307, dest);
    }
    int val308 = instance.target_id ;
    if(val308 != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val308, dest);
    }
    ulong val309 = instance.useruid ;
    if(val309 != 0ul)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(val309, dest);
    }
    lego.RaidInGameResult val310 = instance.res ;
    if(val310 != (lego.RaidInGameResult)0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
// A result outside 0 to -3 throws instead of being written.
switch(val310)
        {
            case (lego.RaidInGameResult)0:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case (lego.RaidInGameResult)(-1):
                global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            case (lego.RaidInGameResult)(-2):
                global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
                break;
            case (lego.RaidInGameResult)(-3):
                global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val310);
                break;
        }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads an NTarget. Field 4 carries the result and is checked the same way as in the other readers
/// that decode RaidInGameResult.
/// </summary>
private static lego.NTarget Read(lego.NTarget instance, global::ProtoBuf.ProtoReader source)
{
    lego.RaidInGameResult val307 = default(lego.RaidInGameResult);
    int num310, num309;
    while ((num309 = source.ReadFieldHeader()) > 0)
    {
        switch (num309)
        {
            case 1: // unit_id
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NTarget(), source); }
                num310 = source.ReadInt32();
                instance.unit_id = num310;
                break;
            case 2: // target_id
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NTarget(), source); }
                // num310 is shared by the unit_id, target_id and res reads, because each value is
                // stored as soon as it is read.
                num310 = source.ReadInt32();
                instance.target_id = num310;
                break;
            case 3: // useruid
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NTarget(), source); }
                ulong val311 = source.ReadUInt64();
                instance.useruid = val311;
                break;
            case 4: // res
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NTarget(), source); }
                num310 = source.ReadInt32();
                switch (num310)
                {
                    case 0: val307 = (lego.RaidInGameResult)0; break;
                    case -1: val307 = (lego.RaidInGameResult)(-1); break;
                    case -2: val307 = (lego.RaidInGameResult)(-2); break;
                    case -3: val307 = (lego.RaidInGameResult)(-3); break;
                    default:
                        source.ThrowEnumException(typeof(lego.RaidInGameResult), num310);
                        break;
                }
                
				instance.res = val307;
                break;
            default:
                if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NTarget(), source); }
                source.AppendExtensionData(instance);
                break;
        }
    }
    // As in the other readers, a message with no fields still returns a new object.
    if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new lego.NTarget(), source); }
    return instance;
}
/// <summary>
/// Writes an OPCODE value as field 1. The field header is written every time, so unlike the message
/// writers, no default value is omitted.
/// </summary>
private static void Write(lego.OPCODE instance, global::ProtoBuf.ProtoWriter dest)
{
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    int val373 = (int)instance;
    // The case list is the full set of accepted codes, and it has gaps. For example, 14, 55, 114
    // or 10110 reach the default branch and throw, while 10111 is written as is. Zero is not
    // listed, so it also throws. A new enum member needs its number added here, or writing it will
    // throw.
    switch (val373)
    {
        case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10:
        case 11: case 12: case 13:
        case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26:
        case 50: case 51: case 52: case 53: case 54: case 56:
        case 100: case 101: case 102: case 103: case 104: case 105: case 106: case 107:
        case 108: case 109: case 110: case 111: case 112: case 113:
        case 116: case 117: case 118: case 119: case 120: case 121: case 122: case 123:
        case 124: case 125: case 126: case 127: case 128: case 129: case 130: case 131: case 132:
        case 10100: case 10101: case 10102: case 10103: case 10104: case 10105: case 10106:
        case 10107: case 10108: case 10109: case 10111: case 10112:
        case 10200: case 10201:
        case 10300:
            global::ProtoBuf.ProtoWriter.WriteInt32(val373, dest);
            break;
        default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
            break;
    }
}
}
