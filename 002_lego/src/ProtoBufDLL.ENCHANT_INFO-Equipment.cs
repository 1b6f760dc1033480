public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an ENCHANT_INFO from the stream's fields until ReadFieldHeader returns 0 at the end of
    /// the message. If a non-null value is passed in, it is updated in place, so any field missing
    /// from the stream keeps its old value.
    /// </summary>
    private static lego.ENCHANT_INFO Read(lego.ENCHANT_INFO value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only when the first field arrives. NoteObject registers it
            // with the reader before any member is read, so the reader knows about it while its
            // contents are still being filled.
            if (value == null)
            {
                value = new lego.ENCHANT_INFO();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            // One local serves all three string cases. It is reassigned in each of them before it
            // is read.
            string text;
            switch (field)
            {
                case 1:
                    value.enchant_id = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    // A null from ReadString leaves the member as it was instead of overwriting it
                    // with null. The same rule applies to fields 3 and 4.
                    if (text != null)
                    {
                        value.enchant_name_locale = text;
                    }
                    break;
                case 3:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.enchant_text_locale = text;
                    }
                    break;
                case 4:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.sell_type = text;
                    }
                    break;
                case 5:
                    value.price = reader.ReadInt32();
                    break;
                case 6:
                    value.skill = reader.ReadInt32();
                    break;
                // Field numbers other than 1 to 6 are not dropped. They are kept as extension data
                // on the value, so a later write can carry them along.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message (no fields at all) still yields a fresh instance, so this method never
        // returns null.
        if (value == null)
        {
            value = new lego.ENCHANT_INFO();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the enum as field 1 with varint wire type. The accepted set is 0 through 6 plus the
    /// single outlier 999. For example, 6 and 999 are written, while 7 or -1 go to
    /// ThrowEnumException.
    /// </summary>
    private static void Write(lego.ENTER_DAY value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int raw = (int)value;
        // Keep this check identical to the one in the matching Read. Otherwise a value could be
        // written that this model then refuses to read back.
        if (raw == 999 || (raw >= 0 && raw <= 6))
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// The incoming value is not used. The result depends only on the integer read from the stream.
    /// </summary>
    private static lego.ENTER_DAY Read(lego.ENTER_DAY value, global::ProtoBuf.ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        if (raw == 999 || (raw >= 0 && raw <= 6))
        {
            return (lego.ENTER_DAY)raw;
        }
        // The default return after this call is only reached if ThrowEnumException returns. It
        // also satisfies the compiler's requirement that every path return a value.
        reader.ThrowEnumException(typeof(lego.ENTER_DAY), raw);
        return default(lego.ENTER_DAY);
    }

    /// <summary>
    /// Only 1 and 2 are accepted here. Note that 0, which is what default(ENTER_WALLET_TYPE) holds,
    /// is rejected, so an unassigned value of this enum cannot be written.
    /// </summary>
    private static void Write(lego.ENTER_WALLET_TYPE value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int raw = (int)value;
        if (raw >= 1 && raw <= 2)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    private static lego.ENTER_WALLET_TYPE Read(lego.ENTER_WALLET_TYPE value, global::ProtoBuf.ProtoReader reader)
    {
        // Same rule as the write side: only 1 or 2 pass. A stream carrying 0 or 3 goes to
        // ThrowEnumException.
        int raw = reader.ReadInt32();
        if (raw >= 1 && raw <= 2)
        {
            return (lego.ENTER_WALLET_TYPE)raw;
        }
        reader.ThrowEnumException(typeof(lego.ENTER_WALLET_TYPE), raw);
        return default(lego.ENTER_WALLET_TYPE);
    }

    /// <summary>
    /// Accepts the 16 integers from -14 to 1. The upper bound of 1 is the only difference from the
    /// EnterInfinityFightResult range.
    /// </summary>
    private static void Write(lego.EnterForceFightResult value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int raw = (int)value;
        if (raw >= -14 && raw <= 1)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    private static lego.EnterForceFightResult Read(lego.EnterForceFightResult value, global::ProtoBuf.ProtoReader reader)
    {
        // Mirrors the Write check. For example, -14 and 1 come back cast to the enum, while -15 or
        // 2 go to ThrowEnumException.
        int raw = reader.ReadInt32();
        if (raw >= -14 && raw <= 1)
        {
            return (lego.EnterForceFightResult)raw;
        }
        reader.ThrowEnumException(typeof(lego.EnterForceFightResult), raw);
        return default(lego.EnterForceFightResult);
    }

    private static void Write(lego.EnterInfinityFightResult value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int raw = (int)value;
        // The accepted set is -14 to 0; widen this check and the one in the matching Read together.
        if (raw >= -14 && raw <= 0)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    private static lego.EnterInfinityFightResult Read(lego.EnterInfinityFightResult value, global::ProtoBuf.ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        if (raw >= -14 && raw <= 0)
        {
            return (lego.EnterInfinityFightResult)raw;
        }
        reader.ThrowEnumException(typeof(lego.EnterInfinityFightResult), raw);
        return default(lego.EnterInfinityFightResult);
    }

    /// <summary>
    /// Accepts the ten integers from -9 to 0. Negative values are written as Int32 varints, which
    /// in protobuf take the full ten-byte encoding.
    /// </summary>
    private static void Write(lego.EntSoloRaidResult value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int raw = (int)value;
        if (raw >= -9 && raw <= 0)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    private static lego.EntSoloRaidResult Read(lego.EntSoloRaidResult value, global::ProtoBuf.ProtoReader reader)
    {
        // Same -9 to 0 range as the write side, so any value that Write accepts reads back
        // unchanged.
        int raw = reader.ReadInt32();
        if (raw >= -9 && raw <= 0)
        {
            return (lego.EntSoloRaidResult)raw;
        }
        reader.ThrowEnumException(typeof(lego.EntSoloRaidResult), raw);
        return default(lego.EntSoloRaidResult);
    }

    /// <summary>
    /// Accepts the sixteen integers from -15 to 0. This is the widest negative range in this group.
    /// </summary>
    private static void Write(lego.entStageResult value, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int raw = (int)value;
        if (raw >= -15 && raw <= 0)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(raw, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    private static lego.entStageResult Read(lego.entStageResult value, global::ProtoBuf.ProtoReader reader)
    {
        // Must stay in step with the -15 to 0 check in Write.
        int raw = reader.ReadInt32();
        if (raw >= -15 && raw <= 0)
        {
            return (lego.entStageResult)raw;
        }
        reader.ThrowEnumException(typeof(lego.entStageResult), raw);
        return default(lego.entStageResult);
    }

    /// <summary>
    /// Serializes an Equipment field by field in ascending field-number order 1 to 10, then 12 and
    /// 13. No field 11 is ever written.
    /// </summary>
    private static void Write(lego.Equipment value, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact Equipment type is accepted. An instance of a derived class goes to
        // ThrowUnexpectedSubtype instead of being written with only its base members.
        if (value.GetType() != typeof(lego.Equipment))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Equipment), value.GetType());
        }
        // Every member is read into a local and written only when non-zero. A zero therefore
        // produces no bytes. On reading, an omitted field simply leaves the target's member
        // untouched, so a fresh object ends up with 0.
        ulong equipmentUid = value.equipmentuid;
        if (equipmentUid != 0ul)
        {
            // The two uid members use UInt64 varints, matching the ReadUInt64 calls in Read.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(equipmentUid, writer);
        }
        int equipmentId = value.equipment_id;
        if (equipmentId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(equipmentId, writer);
        }
        int equipmentType = value.equipment_type;
        if (equipmentType != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(equipmentType, writer);
        }
        ulong characterUid = value.characteruid;
        if (characterUid != 0ul)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt64(characterUid, writer);
        }
        int reinforce = value.reinforce;
        if (reinforce != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(reinforce, writer);
        }
        int ap = value.ap;
        if (ap != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(ap, writer);
        }
        int dp = value.dp;
        if (dp != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(dp, writer);
        }
        int hp = value.hp;
        if (hp != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
        }
        int critPower = value.critpower;
        if (critPower != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(critPower, writer);
        }
        int rpoint = value.rpoint;
        if (rpoint != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rpoint, writer);
        }
        // Status is written under field 12, not 11. The Read switch uses the same number.
        int status = value.status;
        if (status != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(status, writer);
        }
        int getTime = value.gettime;
        if (getTime != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(getTime, writer);
        }
        // Unknown fields captured on an earlier read are appended after all known ones. This lets
        // data this model does not understand pass through a read and write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Same lazy-create and merge pattern as the ENCHANT_INFO reader. A passed-in value is updated,
    /// and an empty message yields a new default instance.
    /// </summary>
    private static lego.Equipment Read(lego.Equipment value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new lego.Equipment();
                global::ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Fields 1 and 4 are read as unsigned 64-bit to match how Write encodes
                    // equipmentuid and characteruid.
                    value.equipmentuid = reader.ReadUInt64();
                    break;
                case 2:
                    value.equipment_id = reader.ReadInt32();
                    break;
                case 3:
                    value.equipment_type = reader.ReadInt32();
                    break;
                case 4:
                    value.characteruid = reader.ReadUInt64();
                    break;
                case 5:
                    value.reinforce = reader.ReadInt32();
                    break;
                case 6:
                    value.ap = reader.ReadInt32();
                    break;
                case 7:
                    value.dp = reader.ReadInt32();
                    break;
                case 8:
                    value.hp = reader.ReadInt32();
                    break;
                case 9:
                    value.critpower = reader.ReadInt32();
                    break;
                case 10:
                    value.rpoint = reader.ReadInt32();
                    break;
                // There is no case 11. A field 11 in the stream falls to the default branch and is
                // kept as extension data.
                case 12:
                    value.status = reader.ReadInt32();
                    break;
                case 13:
                    value.gettime = reader.ReadInt32();
                    break;
                // Any field number outside the handled set is stored on the value rather than
                // skipped. Write re-emits it through AppendExtensionData.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields still produces a non-null Equipment, registered with NoteObject
        // like one created inside the loop.
        if (value == null)
        {
            value = new lego.Equipment();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
