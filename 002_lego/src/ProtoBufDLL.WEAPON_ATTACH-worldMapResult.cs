public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    private static lego.WEAPON_ATTACH Read(lego.WEAPON_ATTACH value, ProtoBuf.ProtoReader reader)
    {
        lego.WEAPON_ATTACH result = default(lego.WEAPON_ATTACH);
        int raw = reader.ReadInt32();
        if (raw == 1)
        {
            result = lego.WEAPON_ATTACH.RIGHT;
        }
        else if (raw == 2)
        {
            result = lego.WEAPON_ATTACH.LEFT;
        }
        else
        {
            reader.ThrowEnumException(typeof(lego.WEAPON_ATTACH), raw);
        }
        return result;
    }
    /// <summary>
    /// Serializes a WeeklyShopItem as protobuf fields 1 (shop_id) and 2 (days_left), both varint
    /// int32, followed by any extension data kept from an earlier read.
    /// </summary>
    private static void Write(lego.WeeklyShopItem item, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted: an instance of a derived class is rejected before
        // anything is written, since this writer knows only these two fields.
        if (item.GetType() != typeof(lego.WeeklyShopItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.WeeklyShopItem), item.GetType());
        }
        int shopId = item.shop_id;
        // Zero counts as the default and is omitted, so a shop_id of 0 costs no bytes and reads
        // back as whatever the target object already holds, which is 0 for a new object.
        if (shopId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(shopId, writer);
        }
        int daysLeft = item.days_left;
        if (daysLeft != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(daysLeft, writer);
        }
        // Re-emits the unknown fields that AppendExtensionData collected during reading, so fields
        // this code does not know survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(item, writer);
    }
    /// <summary>
    /// Merges fields from the stream into item: fields that are present overwrite, and fields that
    /// are absent keep their current values. The loop stops when ReadFieldHeader returns 0 or less,
    /// which ends this message.
    /// </summary>
    private static lego.WeeklyShopItem Read(lego.WeeklyShopItem item, ProtoBuf.ProtoReader reader)
    {
        for (int field = reader.ReadFieldHeader(); field > 0; field = reader.ReadFieldHeader())
        {
            // The object is created lazily on the first field so that an instance passed in by the
            // caller is reused; NoteObject registers a newly created instance with the reader.
            if (null == item)
            {
                item = new lego.WeeklyShopItem();
                ProtoBuf.ProtoReader.NoteObject(item, reader);
            }
            if (field == 1)
            {
                item.shop_id = reader.ReadInt32();
            }
            else if (field == 2)
            {
                item.days_left = reader.ReadInt32();
            }
            else
            {
                // Unknown field numbers are stored on the object rather than dropped, so Write can
                // append them again.
                reader.AppendExtensionData(item);
            }
        }
        // An empty message still yields a non-null object: with no fields and a null item the loop
        // body never runs, so the instance is created here.
        if (null == item)
        {
            item = new lego.WeeklyShopItem();
            ProtoBuf.ProtoReader.NoteObject(item, reader);
        }
        return item;
    }
    /// <summary>
    /// Writes the enum as field 1, with WIN as 1 and LOSE as 2, the same numbers Read maps back;
    /// any other WinFlag value goes to ThrowEnumException.
    /// </summary>
    private static void Write(lego.WinFlag value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value == lego.WinFlag.WIN)
        {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        }
        else if (value == lego.WinFlag.LOSE)
        {
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }
    /// <summary>
    /// Inverse of the Write above: 1 gives WIN, 2 gives LOSE, and any other number is rejected
    /// together with the raw value.
    /// </summary>
    private static lego.WinFlag Read(lego.WinFlag value, ProtoBuf.ProtoReader reader)
    {
        lego.WinFlag result = default(lego.WinFlag);
        int raw = reader.ReadInt32();
        if (raw == 1)
        {
            result = lego.WinFlag.WIN;
        }
        else if (raw == 2)
        {
            result = lego.WinFlag.LOSE;
        }
        else
        {
            reader.ThrowEnumException(typeof(lego.WinFlag), raw);
        }
        return result;
    }
    /// <summary>
    /// Writes the nine WORLDMAP_INFO fields in field-number order and skips each one that holds its
    /// default, so only non-default values reach the wire.
    /// </summary>
    private static void Write(lego.WORLDMAP_INFO info, ProtoBuf.ProtoWriter writer)
    {
        if (info.GetType() != typeof(lego.WORLDMAP_INFO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.WORLDMAP_INFO), info.GetType());
        }
        int dungeonId = info.dungeon_id;
        if (dungeonId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dungeonId, writer);
        }
        string dungeonLocale = info.dungeon_locale;
        // Null and empty strings are both omitted, so on reading, an empty locale cannot be told
        // apart from an absent one.
        if (null != dungeonLocale && !("" == dungeonLocale))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(dungeonLocale, writer);
        }
        int mapPage = info.map_page;
        if (mapPage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(mapPage, writer);
        }
        string iconName = info.icon_name;
        if (null != iconName && !("" == iconName))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(iconName, writer);
        }
        int iconX = info.icon_x;
        if (iconX != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(iconX, writer);
        }
        int iconY = info.icon_y;
        if (iconY != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(iconY, writer);
        }
        int isEvent = info.is_event;
        if (isEvent != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(isEvent, writer);
        }
        int bossId = info.boss_id;
        if (bossId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(bossId, writer);
        }
        lego.DUNGEON_TYPE dungeonType = info.dungeon_type;
        // NORMAL_DUNGEON is the default that gets skipped, so field 9 appears only for the other
        // three types, written as 2, 3 and 4. For example, SUPPRESSION_DUNGEON becomes header 9
        // followed by varint 4.
        if (dungeonType != lego.DUNGEON_TYPE.NORMAL_DUNGEON)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            if (dungeonType == lego.DUNGEON_TYPE.WEEK_DUNGEON)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if (dungeonType == lego.DUNGEON_TYPE.EVENT_DUNGEON)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if (dungeonType == lego.DUNGEON_TYPE.SUPPRESSION_DUNGEON)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, dungeonType);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(info, writer);
    }
    private static lego.WORLDMAP_INFO Read(lego.WORLDMAP_INFO info, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded dungeon type. It is assigned to info only inside case 9, so a message
        // without field 9 leaves info.dungeon_type as it was.
        lego.DUNGEON_TYPE dungeonType = default(lego.DUNGEON_TYPE);
        int field;
        while (0 < (field = reader.ReadFieldHeader()))
        {
            if (null == info)
            {
                info = new lego.WORLDMAP_INFO();
                ProtoBuf.ProtoReader.NoteObject(info, reader);
            }
            string text;
            int raw;
            switch (field)
            {
                case 1:
                    info.dungeon_id = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    // A null string leaves the existing dungeon_locale in place instead of
                    // clearing it; case 4 treats icon_name the same way.
                    if (null != text)
                    {
                        info.dungeon_locale = text;
                    }
                    break;
                case 3:
                    info.map_page = reader.ReadInt32();
                    break;
                case 4:
                    text = reader.ReadString();
                    if (null != text)
                    {
                        info.icon_name = text;
                    }
                    break;
                case 5:
                    info.icon_x = reader.ReadInt32();
                    break;
                case 6:
                    info.icon_y = reader.ReadInt32();
                    break;
                case 7:
                    info.is_event = reader.ReadInt32();
                    break;
                case 8:
                    info.boss_id = reader.ReadInt32();
                    break;
                case 9:
                    // Read accepts 1 for NORMAL_DUNGEON even though Write never emits it, so a
                    // stream that carries the default explicitly still decodes.
                    raw = reader.ReadInt32();
                    if (raw == 1)
                    {
                        dungeonType = lego.DUNGEON_TYPE.NORMAL_DUNGEON;
                    }
                    else if (raw == 2)
                    {
                        dungeonType = lego.DUNGEON_TYPE.WEEK_DUNGEON;
                    }
                    else if (raw == 3)
                    {
                        dungeonType = lego.DUNGEON_TYPE.EVENT_DUNGEON;
                    }
                    else if (raw == 4)
                    {
                        dungeonType = lego.DUNGEON_TYPE.SUPPRESSION_DUNGEON;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(lego.DUNGEON_TYPE), raw);
                    }
                    info.dungeon_type = dungeonType;
                    break;
                // Field numbers other than 1 through 9 go to the extension store, which pairs with
                // AppendExtensionData in Write.
                default:
                    reader.AppendExtensionData(info);
                    break;
            }
        }
        if (null == info)
        {
            info = new lego.WORLDMAP_INFO();
            ProtoBuf.ProtoReader.NoteObject(info, reader);
        }
        return info;
    }
    /// <summary>
    /// Encodes the result code as field 1, with WORLD_MAP_PACKET_RESULT_OK as 0 and
    /// WORLD_MAP_UNKNOWN_ERROR as -1. Because -1 is a negative int32, it is sign-extended and takes
    /// ten bytes as a varint.
    /// </summary>
    private static void Write(lego.worldMapResult value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value == lego.worldMapResult.WORLD_MAP_PACKET_RESULT_OK)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        }
        else if (value == lego.worldMapResult.WORLD_MAP_UNKNOWN_ERROR)
        {
            ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }
    /// <summary>
    /// Decodes the two result numbers: 0 gives WORLD_MAP_PACKET_RESULT_OK and -1 gives
    /// WORLD_MAP_UNKNOWN_ERROR. Any other number is rejected together with the raw value.
    /// </summary>
    private static lego.worldMapResult Read(lego.worldMapResult value, ProtoBuf.ProtoReader reader)
    {
        lego.worldMapResult result = default(lego.worldMapResult);
        int raw = reader.ReadInt32();
        if (raw == 0)
        {
            result = lego.worldMapResult.WORLD_MAP_PACKET_RESULT_OK;
        }
        else if (raw == -1)
        {
            result = lego.worldMapResult.WORLD_MAP_UNKNOWN_ERROR;
        }
        else
        {
            reader.ThrowEnumException(typeof(lego.worldMapResult), raw);
        }
        return result;
    }
    /// <summary>
    /// Looks up the key registered for type in knownTypes and returns -1 for any type not
    /// registered there.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        int key;
        if (ProtoBufDLL.knownTypes.TryGetValue(type, out key))
        {
            return key;
        }
        else
        {
            return -1;
        }
    }
}
