/*
 * Serializes a set-item record and a shop item with protobuf-net, along with standalone values of
 * four enums, as static Write/Read overload pairs on a partial TypeModel. Each message Write emits
 * only the fields that differ from their defaults, then appends any stored extension data. Each
 * message Read loops over field headers, creates its target the first time a field arrives, sends
 * unknown tags into extension data, and still returns a new instance for an empty message. Enums
 * are translated to fixed wire integers in both directions, and any unmapped value is passed to
 * ThrowEnumException. ShopItem nests Wallet, Character and Equipment messages through balanced
 * StartSubItem/EndSubItem token pairs around their own Write and Read overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the fields in ascending tag order and skips every value equal to 0, 0f, null or "",
    /// NORMAL_SETITEM or EFFECT_ON. Integers go out as varints and the two floats as Fixed32. For
    /// example, setitem_id 7 becomes tag byte 0x08, which is field 1 shifted left three bits with
    /// wire type 0, followed by 0x07.
    /// </summary>
    private static void Write(SETITEM_INFO info, ProtoWriter writer)
    {
        // The type check is exact, so a derived instance is rejected through
        // ThrowUnexpectedSubtype; only SETITEM_INFO's own members are written below.
        if ((object)info.GetType() != (object)typeof(SETITEM_INFO))
        {
            ThrowUnexpectedSubtype(typeof(SETITEM_INFO), info.GetType());
        }
        int setitemId = info.setitem_id;
        if (setitemId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(setitemId, writer);
        }
        string setitemLocale = info.setitem_locale;
        // Null and the empty string are both treated as absent. A value such as "ab" is written as
        // tag 0x12 (field 2, length-delimited), length 0x02, then its two UTF-8 bytes.
        if (setitemLocale != null && setitemLocale != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(setitemLocale, writer);
        }
        string setitemIcon = info.setitem_icon;
        if (setitemIcon != null && setitemIcon != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(setitemIcon, writer);
        }
        SETITEM_TYPE setitemType = info.setitem_type;
        // The wire integers are 1 for NORMAL_SETITEM and 2 for LEGEND_SETITEM. NORMAL_SETITEM is
        // the omitted default here, so a legend set item is written as tag 0x20 followed by 0x02.
        // The header is already written before an unmapped value reaches ThrowEnumException.
        if (setitemType != SETITEM_TYPE.NORMAL_SETITEM)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch (setitemType)
            {
                case SETITEM_TYPE.NORMAL_SETITEM:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case SETITEM_TYPE.LEGEND_SETITEM:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, setitemType);
                    break;
            }
        }
        // The list is written unpacked, with each element under its own field-5 header, so [3, 4]
        // becomes 0x28 0x03 0x28 0x04. A null list and an empty list both produce no bytes.
        List<int> itemList = info.item_list;
        if (itemList != null)
        {
            foreach (int itemId in itemList)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        // The stats are plain int32 varints, not zigzag. A value of 5 takes one byte, but a
        // negative value such as -1 is sign-extended and takes ten.
        int effectionAp = info.effection_ap;
        if (effectionAp != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(effectionAp, writer);
        }
        int effectionDp = info.effection_dp;
        if (effectionDp != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(effectionDp, writer);
        }
        int effectionHp = info.effection_hp;
        if (effectionHp != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(effectionHp, writer);
        }
        int effectionCr = info.effection_cr;
        if (effectionCr != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(effectionCr, writer);
        }
        // Floats always occupy four little-endian bytes, and field 10's tag byte is 0x55 (10 << 3
        // | 5). The != 0f test also skips -0f, which compares equal to 0f, while NaN is written.
        float effectionMs = info.effection_ms;
        if (effectionMs != 0f)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(effectionMs, writer);
        }
        float effectionAs = info.effection_as;
        if (effectionAs != 0f)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(effectionAs, writer);
        }
        string effectionLocale = info.effection_locale;
        if (effectionLocale != null && effectionLocale != "")
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(effectionLocale, writer);
        }
        EFFECT_enable effectEnable = info.effect_enable_1;
        // EFFECT_ON is the omitted default, so EFFECT_OFF is the only value that goes out, as tag
        // 0x68 (field 13, varint) and then 2.
        if (effectEnable != EFFECT_enable.EFFECT_ON)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            switch (effectEnable)
            {
                case EFFECT_enable.EFFECT_ON:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case EFFECT_enable.EFFECT_OFF:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, effectEnable);
                    break;
            }
        }
        string effectDummy = info.effect_dummy_1;
        if (effectDummy != null && effectDummy != "")
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(effectDummy, writer);
        }
        string effectName = info.effect_name_1;
        if (effectName != null && effectName != "")
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(effectName, writer);
        }
        // Replays the unknown fields that an earlier Read stored on this object, so tags this code
        // does not handle survive a read-then-write cycle.
        ProtoWriter.AppendExtensionData(info, writer);
    }

    /// <summary>
    /// Reads until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. Scalar members of the passed instance are overwritten, so fields can
    /// arrive in any order, and a repeated scalar tag keeps its last value.
    /// </summary>
    private static SETITEM_INFO Read(SETITEM_INFO info, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only when the first field arrives. NoteObject registers it
            // with the reader before any of its members are filled.
            if (info == null)
            {
                SETITEM_INFO created = new SETITEM_INFO();
                ProtoReader.NoteObject(created, reader);
                info = created;
            }
            string strValue;
            switch (field)
            {
                case 1:
                    info.setitem_id = reader.ReadInt32();
                    break;
                case 2:
                    // A null string from the reader leaves the existing member untouched instead
                    // of clearing it. The same rule applies to fields 3, 12, 14 and 15.
                    strValue = reader.ReadString();
                    if (strValue != null)
                    {
                        info.setitem_locale = strValue;
                    }
                    break;
                case 3:
                    strValue = reader.ReadString();
                    if (strValue != null)
                    {
                        info.setitem_icon = strValue;
                    }
                    break;
                case 4:
                {
                    // Only wire values 1 and 2 are accepted. A 3, for example, goes to
                    // ThrowEnumException, and the default assignment after that call matters only
                    // if the call returns.
                    int typeValue = reader.ReadInt32();
                    SETITEM_TYPE setitemType;
                    if (typeValue == 1)
                    {
                        setitemType = SETITEM_TYPE.NORMAL_SETITEM;
                    }
                    else if (typeValue == 2)
                    {
                        setitemType = SETITEM_TYPE.LEGEND_SETITEM;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(SETITEM_TYPE), typeValue);
                        setitemType = default(SETITEM_TYPE);
                    }
                    info.setitem_type = setitemType;
                    break;
                }
                case 5:
                {
                    // Field 5 accepts both wire encodings of a repeated int32, chosen by the wire
                    // type of the header just read.
                    List<int> list = info.item_list ?? new List<int>();
                    // In packed form, one length-delimited block holds the varints back to back.
                    // For example, 0x2A 0x02 0x03 0x04 yields 3 and 4, and HasSubValue stops at
                    // the end of the block.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // In unpacked form, the current value is read, then reading continues
                        // while the next header has the same field number, so 0x28 0x03 0x28 0x04
                        // is taken in one pass. A different next tag is left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 6:
                    info.effection_ap = reader.ReadInt32();
                    break;
                case 7:
                    info.effection_dp = reader.ReadInt32();
                    break;
                case 8:
                    info.effection_hp = reader.ReadInt32();
                    break;
                case 9:
                    info.effection_cr = reader.ReadInt32();
                    break;
                case 10:
                    // Reads four Fixed32 bytes, matching WriteSingle on the Write side; the same
                    // applies to field 11.
                    info.effection_ms = reader.ReadSingle();
                    break;
                case 11:
                    info.effection_as = reader.ReadSingle();
                    break;
                case 12:
                    strValue = reader.ReadString();
                    if (strValue != null)
                    {
                        info.effection_locale = strValue;
                    }
                    break;
                case 13:
                {
                    // Uses the same 1/2 mapping as Write, where 1 is EFFECT_ON and 2 is
                    // EFFECT_OFF; any other integer is handed to ThrowEnumException.
                    int enableValue = reader.ReadInt32();
                    EFFECT_enable effectEnable;
                    if (enableValue == 1)
                    {
                        effectEnable = EFFECT_enable.EFFECT_ON;
                    }
                    else if (enableValue == 2)
                    {
                        effectEnable = EFFECT_enable.EFFECT_OFF;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(EFFECT_enable), enableValue);
                        effectEnable = EFFECT_enable.EFFECT_ON;
                    }
                    info.effect_enable_1 = effectEnable;
                    break;
                }
                case 14:
                    strValue = reader.ReadString();
                    if (strValue != null)
                    {
                        info.effect_dummy_1 = strValue;
                    }
                    break;
                case 15:
                    strValue = reader.ReadString();
                    if (strValue != null)
                    {
                        info.effect_name_1 = strValue;
                    }
                    break;
                // Unrecognised tags are stored as extension data instead of being discarded. This
                // is what allows AppendExtensionData in Write to reproduce them.
                default:
                    reader.AppendExtensionData(info);
                    break;
            }
        }
        // With zero fields, such as an all-default record written by the Write above, the loop
        // body never runs. A new instance is still created and noted here, so this method does not
        // return null.
        if (info == null)
        {
            SETITEM_INFO created = new SETITEM_INFO();
            ProtoReader.NoteObject(created, reader);
            info = created;
        }
        return info;
    }

    /// <summary>
    /// Writes a bare SETITEM_TYPE as a one-field message, tag 0x08 followed by 1 or 2. Unlike the
    /// member inside SETITEM_INFO, NORMAL_SETITEM is written here rather than omitted.
    /// </summary>
    private static void Write(SETITEM_TYPE value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SETITEM_TYPE.NORMAL_SETITEM:
                ProtoWriter.WriteInt32(1, writer);
                return;
            case SETITEM_TYPE.LEGEND_SETITEM:
                ProtoWriter.WriteInt32(2, writer);
                return;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                return;
        }
    }

    /// <summary>
    /// Reads only the integer value, without looking at a field header, and maps 1 and 2 back;
    /// every other integer goes to ThrowEnumException.
    /// </summary>
    private static SETITEM_TYPE Read(SETITEM_TYPE value, ProtoReader reader)
    {
        int num = reader.ReadInt32();
        if (num == 1)
        {
            return SETITEM_TYPE.NORMAL_SETITEM;
        }
        if (num == 2)
        {
            return SETITEM_TYPE.LEGEND_SETITEM;
        }
        reader.ThrowEnumException(typeof(SETITEM_TYPE), num);
        return default(SETITEM_TYPE);
    }

    /// <summary>
    /// Success is 0 and the errors are -1 through -7. Because WriteInt32 uses plain varints, OK
    /// costs one byte, while each negative code, such as -3 for SETPARTY_UNKNOWN_ERROR, is
    /// sign-extended to 64 bits and costs ten.
    /// </summary>
    private static void Write(SetpartyResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SetpartyResult.SETPARTY_RESULT_OK)
        {
            ProtoWriter.WriteInt32(0, writer);
            return;
        }
        if (value == SetpartyResult.SETPARTY_PACKET_ERROR)
        {
            ProtoWriter.WriteInt32(-1, writer);
            return;
        }
        if (value == SetpartyResult.SETPARTY_DB_ACCESS_ERROR)
        {
            ProtoWriter.WriteInt32(-2, writer);
            return;
        }
        if (value == SetpartyResult.SETPARTY_UNKNOWN_ERROR)
        {
            ProtoWriter.WriteInt32(-3, writer);
            return;
        }
        if (value == SetpartyResult.SETPARTY_STATUS_ERROR)
        {
            ProtoWriter.WriteInt32(-4, writer);
            return;
        }
        if (value == SetpartyResult.SETPARTY_CHARACTER_NOT_IN_DB_ERROR)
        {
            ProtoWriter.WriteInt32(-5, writer);
            return;
        }
        if (value == SetpartyResult.SETPARTY_CHARACTER_DUPLICATE_ERROR)
        {
            ProtoWriter.WriteInt32(-6, writer);
            return;
        }
        if (value == SetpartyResult.SETPARTY_CHARACTER_SAME_ID_ERROR)
        {
            ProtoWriter.WriteInt32(-7, writer);
            return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Inverts the writer above: 0 down to -7 map back in the same order, and any positive integer
    /// or any value below -7 goes to ThrowEnumException.
    /// </summary>
    private static SetpartyResult Read(SetpartyResult value, ProtoReader reader)
    {
        int num = reader.ReadInt32();
        if (num == 0)
        {
            return SetpartyResult.SETPARTY_RESULT_OK;
        }
        if (num == -1)
        {
            return SetpartyResult.SETPARTY_PACKET_ERROR;
        }
        if (num == -2)
        {
            return SetpartyResult.SETPARTY_DB_ACCESS_ERROR;
        }
        if (num == -3)
        {
            return SetpartyResult.SETPARTY_UNKNOWN_ERROR;
        }
        if (num == -4)
        {
            return SetpartyResult.SETPARTY_STATUS_ERROR;
        }
        if (num == -5)
        {
            return SetpartyResult.SETPARTY_CHARACTER_NOT_IN_DB_ERROR;
        }
        if (num == -6)
        {
            return SetpartyResult.SETPARTY_CHARACTER_DUPLICATE_ERROR;
        }
        if (num == -7)
        {
            return SetpartyResult.SETPARTY_CHARACTER_SAME_ID_ERROR;
        }
        reader.ThrowEnumException(typeof(SetpartyResult), num);
        return default(SetpartyResult);
    }

    /// <summary>
    /// The wire values are 1 for MAN and 2 for WOMAN. No value is skipped as a default here, so the
    /// field-1 header is always written.
    /// </summary>
    private static void Write(SEX_TYPE value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SEX_TYPE.MAN)
        {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (value == SEX_TYPE.WOMAN)
        {
            ProtoWriter.WriteInt32(2, writer);
            return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Accepts only 1 and 2. A 0 read from an absent or zero field is not mapped and goes to
    /// ThrowEnumException.
    /// </summary>
    private static SEX_TYPE Read(SEX_TYPE value, ProtoReader reader)
    {
        int num = reader.ReadInt32();
        if (num == 1)
        {
            return SEX_TYPE.MAN;
        }
        if (num == 2)
        {
            return SEX_TYPE.WOMAN;
        }
        reader.ThrowEnumException(typeof(SEX_TYPE), num);
        return default(SEX_TYPE);
    }

    /// <summary>
    /// Categories map one-to-one onto wire values 1 through 15 in the order of this chain; for
    /// example, SHOP_EQ_GACHA is 9 and SHOP_EQUIPMENT is 15. A new category needs a branch here and
    /// in the Read below, or it is rejected on both sides.
    /// </summary>
    private static void Write(SHOP_CATEGORY value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == SHOP_CATEGORY.SHOP_GACHA)
        {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_SILVER)
        {
            ProtoWriter.WriteInt32(2, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_INK)
        {
            ProtoWriter.WriteInt32(3, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_POTION)
        {
            ProtoWriter.WriteInt32(4, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_LUNA)
        {
            ProtoWriter.WriteInt32(5, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_INFINITY_TICKET)
        {
            ProtoWriter.WriteInt32(6, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_FORCE_TICKET)
        {
            ProtoWriter.WriteInt32(7, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_ELEMENT_STORAGE_EXTENSION)
        {
            ProtoWriter.WriteInt32(8, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_EQ_GACHA)
        {
            ProtoWriter.WriteInt32(9, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_ELEMENTAL)
        {
            ProtoWriter.WriteInt32(10, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_MIX_GACHA)
        {
            ProtoWriter.WriteInt32(11, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_SCROLL)
        {
            ProtoWriter.WriteInt32(12, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_ETC)
        {
            ProtoWriter.WriteInt32(13, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_CHARACTER)
        {
            ProtoWriter.WriteInt32(14, writer);
            return;
        }
        if (value == SHOP_CATEGORY.SHOP_EQUIPMENT)
        {
            ProtoWriter.WriteInt32(15, writer);
            return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Mirrors the writer: integers 1 to 15 map back to the same categories, so 0, 16 or any
    /// negative value reaches ThrowEnumException.
    /// </summary>
    private static SHOP_CATEGORY Read(SHOP_CATEGORY value, ProtoReader reader)
    {
        int num = reader.ReadInt32();
        if (num == 1)
        {
            return SHOP_CATEGORY.SHOP_GACHA;
        }
        if (num == 2)
        {
            return SHOP_CATEGORY.SHOP_SILVER;
        }
        if (num == 3)
        {
            return SHOP_CATEGORY.SHOP_INK;
        }
        if (num == 4)
        {
            return SHOP_CATEGORY.SHOP_POTION;
        }
        if (num == 5)
        {
            return SHOP_CATEGORY.SHOP_LUNA;
        }
        if (num == 6)
        {
            return SHOP_CATEGORY.SHOP_INFINITY_TICKET;
        }
        if (num == 7)
        {
            return SHOP_CATEGORY.SHOP_FORCE_TICKET;
        }
        if (num == 8)
        {
            return SHOP_CATEGORY.SHOP_ELEMENT_STORAGE_EXTENSION;
        }
        if (num == 9)
        {
            return SHOP_CATEGORY.SHOP_EQ_GACHA;
        }
        if (num == 10)
        {
            return SHOP_CATEGORY.SHOP_ELEMENTAL;
        }
        if (num == 11)
        {
            return SHOP_CATEGORY.SHOP_MIX_GACHA;
        }
        if (num == 12)
        {
            return SHOP_CATEGORY.SHOP_SCROLL;
        }
        if (num == 13)
        {
            return SHOP_CATEGORY.SHOP_ETC;
        }
        if (num == 14)
        {
            return SHOP_CATEGORY.SHOP_CHARACTER;
        }
        if (num == 15)
        {
            return SHOP_CATEGORY.SHOP_EQUIPMENT;
        }
        reader.ThrowEnumException(typeof(SHOP_CATEGORY), num);
        return default(SHOP_CATEGORY);
    }

    /// <summary>
    /// The wallet is written as field 1, and each character and each equipment as repeated fields 2
    /// and 3, all length-delimited sub-messages. StartSubItem and EndSubItem bracket each nested
    /// Write so the writer can supply the length prefix, and every token is ended before the next
    /// one starts.
    /// </summary>
    private static void Write(ShopItem shopItem, ProtoWriter writer)
    {
        // The check is exact here as well, so a subclass of ShopItem is rejected, because only the
        // three members below are written.
        if ((object)shopItem.GetType() != (object)typeof(ShopItem))
        {
            ThrowUnexpectedSubtype(typeof(ShopItem), shopItem.GetType());
        }
        Wallet wallet = shopItem.wallet;
        // A null wallet writes nothing. A non-null wallet always gets a 0x0A header and a length
        // prefix, even if its own Write emits no fields.
        if (wallet != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(wallet, writer);
            Write(wallet, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<Character> characters = shopItem.character;
        if (characters != null)
        {
            // Each element gets its own 0x12 header and length prefix, so three characters give
            // three separate blocks; message fields have no packed form.
            foreach (Character character in characters)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(character, writer);
                Write(character, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        List<Equipment> equipments = shopItem.equipment;
        if (equipments != null)
        {
            foreach (Equipment equipment in equipments)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token3 = ProtoWriter.StartSubItem(equipment, writer);
                Write(equipment, writer);
                ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Replays the unknown tags stored by an earlier Read, as in the SETITEM_INFO writer.
        ProtoWriter.AppendExtensionData(shopItem, writer);
    }

    /// <summary>
    /// Each nested message is read between StartSubItem and EndSubItem, so the nested Read stops at
    /// the sub-message's length and this loop resumes at the following tag.
    /// </summary>
    private static ShopItem Read(ShopItem shopItem, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (shopItem == null)
            {
                ShopItem created = new ShopItem();
                ProtoReader.NoteObject(created, reader);
                shopItem = created;
            }
            switch (field)
            {
                case 1:
                {
                    // The current wallet is passed as the target instance of the nested Read. The
                    // member is replaced only when that Read returns a non-null result.
                    Wallet wallet = shopItem.wallet;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Wallet readWallet = Read(wallet, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readWallet != null)
                    {
                        shopItem.wallet = readWallet;
                    }
                    break;
                }
                case 2:
                {
                    List<Character> characters = shopItem.character ?? new List<Character>();
                    // Each character is read into a new instance by passing a null target. The
                    // do/while consumes every consecutive field-2 header in one pass, and a
                    // field-2 block that appears later, after another tag, comes back through this
                    // case.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        Character character = Read((Character)null, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        characters.Add(character);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    // Works the same way as the character case: a new Equipment per sub-message,
                    // with consecutive field-3 headers read in one pass.
                    List<Equipment> equipments = shopItem.equipment ?? new List<Equipment>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        Equipment equipment = Read((Equipment)null, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        equipments.Add(equipment);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Tags other than 1 to 3 are kept as extension data so the ShopItem Write can emit
                // them again.
                default:
                    reader.AppendExtensionData(shopItem);
                    break;
            }
        }
        // An empty ShopItem message still yields a new, noted instance, so this method does not
        // return null.
        if (shopItem == null)
        {
            ShopItem created = new ShopItem();
            ProtoReader.NoteObject(created, reader);
            shopItem = created;
        }
        return shopItem;
    }
}
