/*
 * Reads a lego.Box message from a ProtoReader one field at a time, and writes or reads three
 * purchase-result enums as fixed integer codes. The Box reader loops over field headers until the
 * reader reports none left. It decodes field 1 as a GiftType code, passes fields 2 to 7 with their
 * current values to other Read overloads inside sub-item brackets, and keeps every other field as
 * extension data on the Box. Each enum Write emits field 1 as a varint code, and each enum Read
 * turns a code back into its member, so the two directions must keep the same numbers. A code or
 * member outside a table goes to the enum exception of the reader or writer instead of any
 * fallback value.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Builds or fills a Box from the reader's current message. If the caller passes an existing
    /// Box, fields are written into that instance; if it passes null, a Box is created on the first
    /// field or at the end. The result is therefore never null, even for a message with no fields
    /// at all.
    /// </summary>
    private static global::lego.Box Read(global::lego.Box values, global::ProtoBuf.ProtoReader source)
    {
        // Holds the last decoded gift type; it starts at the enum's default value and is handed to
        // ThrowGiftTypeException as the value to return when a code is not in the table.
        global::lego.GiftType obj = default(global::lego.GiftType);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
        // any positive number is the field number to dispatch on.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Fields 1 to 7 have fixed meanings here; any other number falls to the default branch
            // and is kept rather than dropped.
            switch (fieldNumber)
            {
                // Field 1 is a plain int32 code for GiftType, read straight from the stream with
                // no sub-item bracket.
                case 1:
                    {
                        // Every case repeats this lazy creation so the Box exists before any field
                        // is stored, whichever field comes first in the stream.
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            // Registers the new instance with the reader right after it is made
                            // and before any of its fields are read.
                            ProtoReader.NoteObject(values, source);
                        }
                        // The raw code is read as int32, so a negative or very large code still
                        // reaches the table below and ends in the exception arm.
                        int value = source.ReadInt32();
                        // The codes are not contiguous: they run 0 to 12, 101 to 124, 200 to 206,
                        // 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to
                        // 841. For example, 13 or 125 matches no arm and goes to
                        // ThrowGiftTypeException, while 205 maps to GIFT_TYPE_MIX_GACHA_BA_3_4.
                        obj = value switch
                        {
                            0 => global::lego.GiftType.GIFT_TYPE_NONE,
                            1 => lego.GiftType.GIFT_TYPE_LUNA,
                            2 => lego.GiftType.GIFT_TYPE_SILVER,
                            3 => lego.GiftType.GIFT_TYPE_FP,
                            4 => lego.GiftType.GIFT_TYPE_INK,
                            5 => lego.GiftType.GIFT_TYPE_CHARACTER,
                            6 => lego.GiftType.GIFT_TYPE_EQUIPMENT,
                            7 => lego.GiftType.GIFT_TYPE_ELEMENT,
                            8 => lego.GiftType.GIFT_TYPE_EXP_POTION,
                            9 => lego.GiftType.GIFT_TYPE_FAME_POINT,
                            10 => lego.GiftType.GIFT_TYPE_ALL,
                            11 => lego.GiftType.GIFT_TYPE_S,
                            12 => lego.GiftType.GIFT_TYPE_SG,
                            101 => lego.GiftType.GIFT_TYPE_CHA_GACHA_NORMAL,
                            102 => lego.GiftType.GIFT_TYPE_CHA_GACHA_PREMIUM,
                            103 => lego.GiftType.GIFT_TYPE_CHA_GACHA_3,
                            104 => lego.GiftType.GIFT_TYPE_CHA_GACHA_4,
                            105 => lego.GiftType.GIFT_TYPE_CHA_GACHA_5,
                            106 => lego.GiftType.GIFT_TYPE_CHA_GACHA_6,
                            107 => lego.GiftType.GIFT_TYPE_EQ_GACHA_NORMAL,
                            108 => lego.GiftType.GIFT_TYPE_EQ_GACHA_PREMIUM,
                            109 => lego.GiftType.GIFT_TYPE_EQ_GACHA_2,
                            110 => lego.GiftType.GIFT_TYPE_EQ_GACHA_3,
                            111 => lego.GiftType.GIFT_TYPE_EQ_GACHA_4,
                            112 => lego.GiftType.GIFT_TYPE_EQ_GACHA_5,
                            113 => lego.GiftType.GIFT_TYPE_CHA_GACHA_2_4,
                            114 => lego.GiftType.GIFT_TYPE_CHA_GACHA_3_6,
                            115 => lego.GiftType.GIFT_TYPE_CHA_GACHA_1,
                            116 => lego.GiftType.GIFT_TYPE_CHA_GACHA_2,
                            117 => lego.GiftType.GIFT_TYPE_EQ_GACHA_1,
                            118 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5,
                            119 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1,
                            120 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_2,
                            121 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_3,
                            122 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_4,
                            123 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_5,
                            124 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_6,
                            200 => lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_6,
                            201 => lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_2_5,
                            202 => lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_6,
                            203 => lego.GiftType.GIFT_TYPE_MIX_GACHA_BAS_3_6,
                            204 => lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_4,
                            205 => lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_4,
                            206 => lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_4_5,
                            300 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2,
                            301 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3,
                            302 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4,
                            303 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_5,
                            304 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_6,
                            305 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_3,
                            306 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_4,
                            307 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_5,
                            308 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_6,
                            309 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6,
                            310 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_4,
                            311 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_4,
                            312 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4_5,
                            313 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_5,
                            314 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_6,
                            315 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_5,
                            316 => lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_6,
                            400 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2,
                            401 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3,
                            402 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4,
                            403 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_5,
                            404 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_6,
                            405 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_3,
                            406 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_4,
                            407 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_5,
                            408 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_6,
                            409 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BAS_4_6,
                            410 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_4,
                            411 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_4,
                            412 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4_5,
                            413 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_5,
                            414 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_6,
                            415 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_5,
                            416 => lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_6,
                            500 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2,
                            501 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3,
                            502 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4,
                            503 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_5,
                            504 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_6,
                            505 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_3,
                            506 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_4,
                            507 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_5,
                            508 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_6,
                            509 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BAS_4_6,
                            510 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_4,
                            511 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_4,
                            512 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4_5,
                            513 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_5,
                            514 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_6,
                            515 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_5,
                            516 => lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_6,
                            600 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2,
                            601 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3,
                            602 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4,
                            603 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_5,
                            604 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_6,
                            605 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3,
                            606 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4,
                            607 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5,
                            608 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6,
                            609 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6,
                            610 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4,
                            611 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4,
                            612 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5,
                            613 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_5,
                            614 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_6,
                            615 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_5,
                            616 => lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_6,
                            700 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2,
                            701 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3,
                            702 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4,
                            703 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5,
                            704 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6,
                            705 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3,
                            706 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4,
                            707 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5,
                            708 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6,
                            709 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6,
                            710 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4,
                            711 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4,
                            712 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5,
                            713 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5,
                            714 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6,
                            715 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5,
                            716 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6,
                            800 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1,
                            801 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2,
                            802 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3,
                            803 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4,
                            804 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5,
                            805 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6,
                            806 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7,
                            807 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1,
                            808 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2,
                            809 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3,
                            810 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4,
                            811 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5,
                            812 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6,
                            813 => lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7,
                            814 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1,
                            815 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2,
                            816 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3,
                            817 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4,
                            818 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5,
                            819 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6,
                            820 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7,
                            821 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1,
                            822 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2,
                            823 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3,
                            824 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4,
                            825 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5,
                            826 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6,
                            827 => lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7,
                            828 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_1,
                            829 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_2,
                            830 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_3,
                            831 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_4,
                            832 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_5,
                            833 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_6,
                            834 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_7,
                            835 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1,
                            836 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2,
                            837 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3,
                            838 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4,
                            839 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5,
                            840 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6,
                            841 => lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7,
                            _ => ThrowGiftTypeException(source, value, obj),
                        };
                        ((global::lego.Box)values).gift_type = obj;
                    }
                    // If field 1 occurs more than once, each occurrence overwrites gift_type, so
                    // the last one in the stream wins.
                    break;
                // Fields 2 to 7 are nested messages with the same steps; only the Box member that
                // is read and assigned differs.
                case 2:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // The current wallet value is passed in so a repeated field 2, or a Box
                        // that was already filled, continues from that value instead of a new one.
                        var old = ((global::lego.Box)values).wallet;
                        // StartSubItem limits reading to the nested message's bytes and returns a
                        // token; the matching EndSubItem must get this same token after the nested
                        // Read.
                        var token = ProtoReader.StartSubItem(source);
                        // The overload is chosen by the static type of the wallet member, not by
                        // the Box reader, so this calls a different Read from the one it sits in.
                        var tmp = Read(old, source);
                        // Closes the sub-item and hands control back to the outer loop at the next
                        // field of the Box; reading more of the Box before this call would stay
                        // inside the nested bytes.
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        // The member is assigned only when a value came back, so a null result
                        // leaves the existing wallet as it was.
                        if ((object)val != null) ((global::lego.Box)values).wallet = val;
                    }
                    break;
                // Field 3 follows the same nested-message steps as field 2, for the character
                // member.
                case 3:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // As with wallet, the old character is passed in so several occurrences of
                        // field 3 all reach the same nested Read.
                        var old = ((global::lego.Box)values).character;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        // A null result leaves character unchanged; otherwise the returned value
                        // replaces it.
                        if ((object)val != null) ((global::lego.Box)values).character = val;
                    }
                    break;
                // Field 4 follows the same nested-message steps, for the equipment member.
                case 4:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // The existing equipment value goes into the nested Read, so a Box that
                        // already has equipment is not reset before the call.
                        var old = ((global::lego.Box)values).equipment;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).equipment = val;
                    }
                    break;
                // Field 5 follows the same nested-message steps, for the element member.
                case 5:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // Passing the current element lets a repeated field 5 continue from the
                        // value that is already there.
                        var old = ((global::lego.Box)values).element;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).element = val;
                    }
                    break;
                // Field 6 follows the same nested-message steps, for the user member.
                case 6:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // The current user value is the starting point for the nested Read of
                        // field 6.
                        var old = ((global::lego.Box)values).user;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).user = val;
                    }
                    break;
                // Field 7 follows the same nested-message steps, for the scroll member.
                case 7:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // The current scroll value is the starting point for the nested Read of
                        // field 7.
                        var old = ((global::lego.Box)values).scroll;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).scroll = val;
                    }
                    break;
                // Any field number other than 1 to 7 lands here, so data added to Box on the
                // sending side is stored rather than lost.
                default:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // The cast needs Box to implement IExtensible. AppendExtensionData copies
                        // the current field into the Box's extension storage, so a later write of
                        // the Box can include it again.
                        source.AppendExtensionData((IExtensible)values);
                    }
                    break;
            }
        }
        // Reached when the loop saw no field at all and the caller passed null; an empty message
        // still gives back a new Box.
        if ((object)values == null)
        {
            values = new lego.Box();
            ProtoReader.NoteObject(values, source);
        }
        // Returns the instance the caller passed in, or the one created above.
        return (lego.Box)values;
    }

    /// <summary>
    /// Lets the Box reader's switch expression use a method call as its fallback arm, since that
    /// arm needs a GiftType value. It raises the reader's enum exception for the unknown code and
    /// returns the gift type read so far only if that call comes back.
    /// </summary>
    private static global::lego.GiftType ThrowGiftTypeException(global::ProtoBuf.ProtoReader source, int value, global::lego.GiftType current)
    {
        // typeof(GiftType) and the raw int code are passed so the exception reports both the enum
        // and the code that did not match.
        source.ThrowEnumException(typeof(global::lego.GiftType), value);
        // Returns the unchanged current value, so a Box is never given a made-up gift type from
        // this path.
        return current;
    }

    /// <summary>
    /// Writes a BuyBMResult as field 1 with its fixed code. OK is 0 and the errors are negative: -1
    /// to -8, then -1000, -2000, -3000, -4000 and -10000.
    /// </summary>
    private static void Write(global::lego.BuyBMResult values, global::ProtoBuf.ProtoWriter source)
    {
        // The header is written before the switch, so a call always begins field 1; the matching
        // Read reads only the value and relies on its caller having read this header.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        // The code table must match the one in Read(BuyBMResult). For example,
        // BUYBM_PLATFROM_ERROR is written as -10000 and read back from -10000; changing one side
        // only would break the round trip.
        switch (values)
        {
            case lego.BuyBMResult.BUYBM_PACKET_RESULT_OK:
                // Zero as a varint takes a single byte.
                ProtoWriter.WriteInt32(0, source);
                break;
            case lego.BuyBMResult.BUYBM_PACKET_ERROR:
                // A negative int32 in a varint field is sign-extended to 64 bits, so by the
                // protocol buffer encoding each negative code such as -1 takes ten bytes.
                ProtoWriter.WriteInt32(-1, source);
                break;
            case lego.BuyBMResult.BUYBM_DB_ACCESS_ERROR:
                ProtoWriter.WriteInt32(-2, source);
                break;
            case lego.BuyBMResult.BUYBM_UNEXPECTED_SHOP_ID_ERROR:
                ProtoWriter.WriteInt32(-3, source);
                break;
            case lego.BuyBMResult.BUYBM_UNEXPECTED_ITEM_TYPE_ERROR:
                ProtoWriter.WriteInt32(-4, source);
                break;
            case lego.BuyBMResult.BUYBM_SHOPITEM_OUTSTOCK_ERROR:
                ProtoWriter.WriteInt32(-5, source);
                break;
            case lego.BuyBMResult.BUYBM_CONDITION_NOTMATCH_ERROR:
                ProtoWriter.WriteInt32(-6, source);
                break;
            case lego.BuyBMResult.BUYBM_UNKNOWN_ERROR:
                ProtoWriter.WriteInt32(-7, source);
                break;
            case lego.BuyBMResult.BUYBM_ALREADY_TAKE_ERROR:
                ProtoWriter.WriteInt32(-8, source);
                break;
            case lego.BuyBMResult.BUYBM_HTTP_ERROR:
                // The codes jump from -8 to -1000, so the values in between have no member here.
                ProtoWriter.WriteInt32(-1000, source);
                break;
            case lego.BuyBMResult.BUYBM_URL_ERROR:
                ProtoWriter.WriteInt32(-2000, source);
                break;
            case lego.BuyBMResult.BUYBM_NORTATOR_ERROR:
                ProtoWriter.WriteInt32(-3000, source);
                break;
            case lego.BuyBMResult.BUYBM_NORTATOR_CRITICAL_ERROR:
                ProtoWriter.WriteInt32(-4000, source);
                break;
            case lego.BuyBMResult.BUYBM_PLATFROM_ERROR:
                ProtoWriter.WriteInt32(-10000, source);
                break;
            // Any value not named above, such as an int cast to the enum, has no code and goes to
            // the writer's enum exception.
            default:
                ProtoWriter.ThrowEnumException(source, values);
                break;
        }
    }

    /// <summary>
    /// Turns the int32 code of a BuyBMResult back into the member, as the inverse of
    /// Write(BuyBMResult). The values argument is not read; the result depends only on the code in
    /// the stream.
    /// </summary>
    private static global::lego.BuyBMResult Read(global::lego.BuyBMResult values, global::ProtoBuf.ProtoReader source)
    {
        // Reads only the value, so the reader must already be placed after the field header.
        int value = source.ReadInt32();
        // Example: -3 returns BUYBM_UNEXPECTED_SHOP_ID_ERROR, while -9 or 1 matches no case and
        // goes to default.
        switch (value)
        {
            case 0: return lego.BuyBMResult.BUYBM_PACKET_RESULT_OK;
            case -1: return lego.BuyBMResult.BUYBM_PACKET_ERROR;
            case -2: return lego.BuyBMResult.BUYBM_DB_ACCESS_ERROR;
            case -3: return lego.BuyBMResult.BUYBM_UNEXPECTED_SHOP_ID_ERROR;
            case -4: return lego.BuyBMResult.BUYBM_UNEXPECTED_ITEM_TYPE_ERROR;
            case -5: return lego.BuyBMResult.BUYBM_SHOPITEM_OUTSTOCK_ERROR;
            case -6: return lego.BuyBMResult.BUYBM_CONDITION_NOTMATCH_ERROR;
            case -7: return lego.BuyBMResult.BUYBM_UNKNOWN_ERROR;
            case -8: return lego.BuyBMResult.BUYBM_ALREADY_TAKE_ERROR;
            case -1000: return lego.BuyBMResult.BUYBM_HTTP_ERROR;
            case -2000: return lego.BuyBMResult.BUYBM_URL_ERROR;
            case -3000: return lego.BuyBMResult.BUYBM_NORTATOR_ERROR;
            case -4000: return lego.BuyBMResult.BUYBM_NORTATOR_CRITICAL_ERROR;
            case -10000: return lego.BuyBMResult.BUYBM_PLATFROM_ERROR;
            // A code missing from the table raises the reader's enum exception, which reports the
            // enum type and the raw code.
            default:
                source.ThrowEnumException(typeof(global::lego.BuyBMResult), value);
                // The default member is returned only if the enum exception call comes back, so an
                // unknown code is never turned into a named error.
                return default(global::lego.BuyBMResult);
        }
    }

    /// <summary>
    /// Writes a BuyCashResult as field 1 with its own code table. The codes follow the BuyBMResult
    /// pattern but are not the same list: -6 means UNKNOWN here, -8 means ITEM_LIMIT_OVER, and
    /// -5000 exists only here.
    /// </summary>
    private static void Write(global::lego.BuyCashResult values, global::ProtoBuf.ProtoWriter source)
    {
        // As in the other writers, the field 1 header always comes first and the code follows as a
        // varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (values)
        {
            case lego.BuyCashResult.BUYCASH_PACKET_RESULT_OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case lego.BuyCashResult.BUYCASH_PACKET_ERROR:
                ProtoWriter.WriteInt32(-1, source);
                break;
            case lego.BuyCashResult.BUYCASH_DB_ACCESS_ERROR:
                ProtoWriter.WriteInt32(-2, source);
                break;
            case lego.BuyCashResult.BUYCASH_UNEXPECTED_SHOP_ID_ERROR:
                ProtoWriter.WriteInt32(-3, source);
                break;
            case lego.BuyCashResult.BUYCASH_UNEXPECTED_ITEM_TYPE_ERROR:
                ProtoWriter.WriteInt32(-4, source);
                break;
            case lego.BuyCashResult.BUYCASH_SHOPITEM_OUTSTOCK_ERROR:
                ProtoWriter.WriteInt32(-5, source);
                break;
            // -6 maps to BUYCASH_UNKNOWN_ERROR, so codes cannot be shared between BuyBMResult and
            // BuyCashResult without checking which enum they belong to.
            case lego.BuyCashResult.BUYCASH_UNKNOWN_ERROR:
                ProtoWriter.WriteInt32(-6, source);
                break;
            case lego.BuyCashResult.BUYCASH_ALREADY_TAKE_ERROR:
                ProtoWriter.WriteInt32(-7, source);
                break;
            case lego.BuyCashResult.BUYCASH_ITEM_LIMIT_OVER_ERROR:
                ProtoWriter.WriteInt32(-8, source);
                break;
            case lego.BuyCashResult.BUYCASH_HTTP_ERROR:
                ProtoWriter.WriteInt32(-1000, source);
                break;
            case lego.BuyCashResult.BUYCASH_URL_ERROR:
                ProtoWriter.WriteInt32(-2000, source);
                break;
            case lego.BuyCashResult.BUYCASH_NORTATOR_ERROR:
                ProtoWriter.WriteInt32(-3000, source);
                break;
            case lego.BuyCashResult.BUYCASH_NORTATOR_CRITICAL_ERROR:
                ProtoWriter.WriteInt32(-4000, source);
                break;
            // -5000 is the last code in this table; Read(BuyCashResult) must map it back to
            // BUYCASH_ZENVALOR_ERROR.
            case lego.BuyCashResult.BUYCASH_ZENVALOR_ERROR:
                ProtoWriter.WriteInt32(-5000, source);
                break;
            // A member not listed above has no code and goes to the writer's enum exception.
            default:
                ProtoWriter.ThrowEnumException(source, values);
                break;
        }
    }

    /// <summary>
    /// The inverse of Write(BuyCashResult). Only the int32 in the stream decides the result; the
    /// values argument is not used.
    /// </summary>
    private static global::lego.BuyCashResult Read(global::lego.BuyCashResult values, global::ProtoBuf.ProtoReader source)
    {
        // The caller must already have consumed the field header; this call reads only the varint
        // value.
        int value = source.ReadInt32();
        // Example: -8 returns BUYCASH_ITEM_LIMIT_OVER_ERROR and -5000 returns
        // BUYCASH_ZENVALOR_ERROR, while -10000, which BuyBMResult uses, goes to default here.
        switch (value)
        {
            case 0: return lego.BuyCashResult.BUYCASH_PACKET_RESULT_OK;
            case -1: return lego.BuyCashResult.BUYCASH_PACKET_ERROR;
            case -2: return lego.BuyCashResult.BUYCASH_DB_ACCESS_ERROR;
            case -3: return lego.BuyCashResult.BUYCASH_UNEXPECTED_SHOP_ID_ERROR;
            case -4: return lego.BuyCashResult.BUYCASH_UNEXPECTED_ITEM_TYPE_ERROR;
            case -5: return lego.BuyCashResult.BUYCASH_SHOPITEM_OUTSTOCK_ERROR;
            case -6: return lego.BuyCashResult.BUYCASH_UNKNOWN_ERROR;
            case -7: return lego.BuyCashResult.BUYCASH_ALREADY_TAKE_ERROR;
            case -8: return lego.BuyCashResult.BUYCASH_ITEM_LIMIT_OVER_ERROR;
            case -1000: return lego.BuyCashResult.BUYCASH_HTTP_ERROR;
            case -2000: return lego.BuyCashResult.BUYCASH_URL_ERROR;
            case -3000: return lego.BuyCashResult.BUYCASH_NORTATOR_ERROR;
            case -4000: return lego.BuyCashResult.BUYCASH_NORTATOR_CRITICAL_ERROR;
            case -5000: return lego.BuyCashResult.BUYCASH_ZENVALOR_ERROR;
            // Unknown codes raise the reader's enum exception with the enum type and the raw
            // value.
            default:
                source.ThrowEnumException(typeof(global::lego.BuyCashResult), value);
                return default(global::lego.BuyCashResult);
        }
    }

    /// <summary>
    /// Writes a BuyExtensionResult as field 1 with codes 0 for OK and -1 to -9 for the errors. This
    /// table has no codes from -1000 down, and its numbers mean different things from the other two
    /// tables: for example, -3 is UNKNOWN here.
    /// </summary>
    private static void Write(global::lego.BuyExtensionResult values, global::ProtoBuf.ProtoWriter source)
    {
        // The header is emitted before the switch, in the same order as the other enum writers.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
        switch (values)
        {
            // OK is 0, the same code that the other two result enums use for success.
            case lego.BuyExtensionResult.BUYEXTENSION_PACKET_RESULT_OK:
                ProtoWriter.WriteInt32(0, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_PACKET_ERROR:
                ProtoWriter.WriteInt32(-1, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_DB_ACCESS_ERROR:
                ProtoWriter.WriteInt32(-2, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_UNKNOWN_ERROR:
                ProtoWriter.WriteInt32(-3, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_COST_NOT_ENOUGH_ERROR:
                ProtoWriter.WriteInt32(-4, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_COST_NOT_MATCHED_ERROR:
                ProtoWriter.WriteInt32(-5, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_EXTEND_MAX_ERROR:
                ProtoWriter.WriteInt32(-6, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_UNEXPECTED_SHOP_ID_ERROR:
                ProtoWriter.WriteInt32(-7, source);
                break;
            case lego.BuyExtensionResult.BUYEXTENSION_UNEXPECTED_ITEM_TYPE_ERROR:
                ProtoWriter.WriteInt32(-8, source);
                break;
            // -9 is the lowest code in this table; any reader for this enum must map exactly these
            // ten codes back.
            case lego.BuyExtensionResult.BUYEXTENSION_EXTENSION_COUNT_NOT_MATCHED_ERROR:
                ProtoWriter.WriteInt32(-9, source);
                break;
            // A member without a listed code goes to the writer's enum exception.
            default:
                ProtoWriter.ThrowEnumException(source, values);
                break;
        }
    }
}
