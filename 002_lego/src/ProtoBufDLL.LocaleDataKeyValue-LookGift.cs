/*
 * Converts a few lego message and enum types to and from the protobuf wire format, as static
 * members of the ProtoBufDLL type model. LocaleDataKeyValue is read field by field from a
 * ProtoReader, and its object is created on demand. The logerrorResult and LoginResult enums each
 * have a writer that emits field 1 itself and a reader that consumes only the value. LookGift is
 * written field by field to a ProtoWriter. Each enum travels as an explicit number chosen in a
 * switch, so a writer and the reader paired with it must list the same pairs. No state is shared
 * between the methods: all data flows through the reader or writer passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel { 
    /// <summary>
    /// Fields may arrive in any order and may repeat; for a repeated field the last non-null string
    /// wins. The instance is created lazily on the first field, or at the end if no fields arrive,
    /// so an empty message still returns a new object instead of null.
    /// </summary>
    private static lego.LocaleDataKeyValue Read(lego.LocaleDataKeyValue instance, ProtoBuf.ProtoReader source)
    {
        // Holds the field number from the most recent header. The switch below uses only this
        // number, so the wire type of each field is never inspected in this method.
        int num;
        // A header of zero or less ends the loop, which happens when the reader reaches the end of
        // the current message. For example, a payload holding field 1, field 7 and then field 2
        // runs the loop three times: the locale_id case, the default case and the locale_text
        // case.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                // Field 1 carries locale_id. Its payload is read by ReadString, which takes the
                // length-delimited bytes that follow the header.
                case 1:
                    // The instance is still null here only when the caller passed none and no
                    // earlier field has created one. Once it is set, later fields reuse the same
                    // object.
                    if (instance == null) {
                        // The instance is built with its parameterless constructor, so any default
                        // values come from LocaleDataKeyValue itself. A field missing from the
                        // message keeps that default.
                        lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
                        // NoteObject registers the new object with the reader before any field is
                        // assigned, which lets reference-tracking lookups made during the read
                        // resolve to this instance.
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        // From here on every case writes into this same object, so a message with
                        // fields 1 and 2 in either order fills one instance.
                        instance = newObj;
                    } {
                        // ReadString consumes the whole field payload. A second field 1 later in
                        // the same message is read again and replaces this value.
                        string str = source.ReadString();
                        // A null string from the reader leaves the existing value in place instead
                        // of clearing it, so a caller-supplied instance keeps its previous
                        // locale_id.
                        if (str != null) instance.locale_id = str;
                    }
                    // Returns to the loop to fetch the next field header.
                    break;
                // Field 2 carries locale_text and follows the same lazy creation and null rule as
                // field 1.
                case 2:
                    // Repeats the creation block from case 1. Because fields may come in any
                    // order, whichever case runs first has to create the object.
                    if (instance == null) {
                        // Like case 1, the constructor supplies the starting values that any
                        // absent field keeps.
                        lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
                        // The object is registered before any field is assigned, the same order as
                        // in case 1.
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        // Later cases and the final check now see a non-null instance and skip
                        // creation.
                        instance = newObj;
                    } {
                        // The bytes are consumed even when the result is not assigned, so the
                        // reader stays aligned on the next header.
                        string str = source.ReadString();
                        // Same null rule as locale_id: a null leaves locale_text unchanged.
                        if (str != null) instance.locale_text = str;
                    }
                    // Back to the loop for the next header.
                    break;
                // Any field number other than 1 or 2 lands here, for example a field 3 written by
                // a sender that knows a newer layout of this message.
                default:
                    // Even an unknown field forces the object to exist, because
                    // AppendExtensionData needs an instance to keep the unread field with. Without
                    // this block the call would get null whenever the unknown field came first.
                    if (instance == null) {
                        // Same construction as the known-field cases, so the object is identical
                        // no matter which field arrives first.
                        lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
                        // Registered with the reader in the same way as in cases 1 and 2.
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        // The next line hands the unknown field to AppendExtensionData, which
                        // consumes its payload so the loop can go on to the next header.
                        instance = newObj;
                    } source.AppendExtensionData(instance);
                    // Returns to the loop. Unknown fields do not stop the read.
                    break;
            }
        // This covers a message with no fields at all; without it a zero-length payload would
        // return null to the caller.
        if (instance == null) {
            // Runs only when the loop saw no header at all and the caller passed no instance. In
            // every other case one of the switch branches has already created or been given the
            // object.
            lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
            // The same registration as in the switch branches, so an empty message is handled the
            // same way as a message with fields.
            ProtoBuf.ProtoReader.NoteObject(newObj, source);
            // After this assignment the method cannot return null.
            instance = newObj;
        }
        // Returns the caller's instance updated in place when one was passed, or otherwise the
        // object created above.
        return instance;
    }
    /// <summary>
    /// The result code is always written as field 1, even when it is Ok (0), so unlike the optional
    /// fields in LookGift it is never omitted. Error codes are negative, and a negative Int32 is
    /// sent as a ten-byte varint.
    /// </summary>
    private static void Write(lego.logerrorResult value, ProtoWriter dest)
    {
  			// The header is written before the value is checked, so an unmapped enum value throws
  			// after a partial field has already been emitted.
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each member is mapped to a fixed number instead of being cast. For example,
        // LOG_ERROR_DB_ACCESS_ERROR is written as -2 whatever its value in the C# enum.
        switch (value)
        {
            // The only non-negative code in this enum is 0.
            case lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK:
                // Zero encodes as the single varint byte 0x00 after the 0x08 header for field 1.
                ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                break;
            // The error codes count down from -1, one per member, to -4.
            case lego.logerrorResult.LOG_ERROR_PACKET_ERROR:
                // -1 is written through WriteInt32, so the reader must read it back with ReadInt32
                // for the sign to survive.
                ProtoBuf.ProtoWriter.WriteInt32((int) -1, dest);
                break;
            // -2 is the next error code and must match the -2 case in the reader below.
            case lego.logerrorResult.LOG_ERROR_DB_ACCESS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) -2, dest);
                break;
            // -3 must match the reader's -3 case.
            case lego.logerrorResult.LOG_ERROR_UNKNOWN_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) -3, dest);
                break;
            // -4 is the lowest code this enum uses. The member name is spelled as declared in the
            // enum.
            case lego.logerrorResult.LOG_ERROR_VERSION_DIFFRENT_ERROR:
                // The reader maps -4 back to this same member. Changing either side alone breaks
                // the round trip.
                ProtoBuf.ProtoWriter.WriteInt32((int) -4, dest);
                break;
            // Reached by any logerrorResult value that has no case above, for example a number
            // cast to the enum that is not one of the five members.
            default:
                // ThrowEnumException is given the writer and the value that has no wire number.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// This reads only the value. The field header for field 1 must already have been consumed by
    /// the caller. Any number outside 0 to -4 throws rather than being turned into an undefined
    /// enum value.
    /// </summary>
    private static lego.logerrorResult Read(lego.logerrorResult value, ProtoReader source)
    {
        // The wire numbers here must match the Write mapping above exactly; the two switches are
        // the only link between the enum and its encoding.
        int wireValue = source.ReadInt32();
        // The switch is the inverse of the writer's table. For example, a wire value of -4 becomes
        // LOG_ERROR_VERSION_DIFFRENT_ERROR.
        switch (wireValue)
        {
            // Wire 0 maps to the success member, matching what the writer emits for it.
            case (int) 0: value = lego.logerrorResult.LOG_ERROR_PACKET_RESULT_OK; break;
            // -1 maps back to LOG_ERROR_PACKET_ERROR.
            case (int) -1: value = lego.logerrorResult.LOG_ERROR_PACKET_ERROR; break;
            case (int) -2: value = lego.logerrorResult.LOG_ERROR_DB_ACCESS_ERROR; break;
            case (int) -3: value = lego.logerrorResult.LOG_ERROR_UNKNOWN_ERROR; break;
            // -4 is the lowest value accepted here. -5 or anything lower falls to the default.
            case (int) -4: value = lego.logerrorResult.LOG_ERROR_VERSION_DIFFRENT_ERROR; break;
            // Any number not listed lands here. For example, wire 1, which LoginResult uses for
            // LOGIN_RESULT_OK_AND_ATTENDANCE, is not a valid logerrorResult and throws.
            default:
                // The exception names the enum type and the raw number, so the message shows which
                // value was rejected.
                source.ThrowEnumException(typeof(lego.logerrorResult), wireValue);
                break;
        }
        // Returns the value set by the matching case. The value argument passed in is overwritten
        // before it gets here.
        return value;
    }

    /// <summary>
    /// Always writes field 1. 0 and 1 are success codes (1 means the login succeeded but a new
    /// character is involved). Failures are negative and fall into two bands: -1 to -3 for account
    /// checks and -101, -102 and -110 for server or session conditions.
    /// </summary>
    private static void Write(lego.LoginResult value, ProtoWriter dest)
    {
  			// As with logerrorResult, the header comes first, so a throw in the default case
  			// leaves a dangling field header in the output.
  			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Like logerrorResult, each member gets an explicit number, but this enum also has a
        // positive code and two separate bands of negative codes.
        switch (value)
        {
            // 0 is the first of the two non-negative codes.
            case lego.LoginResult.LOGIN_RESULT_OK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                break;
            // 1 is the only positive code. A value of 1 from any other enum's writer would be read
            // here as this member.
            case lego.LoginResult.LOGIN_RESULT_OK_AND_ATTENDANCE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                break;
            // The first band runs -1, -2, -3, the same numbers logerrorResult uses for its first
            // three errors.
            case lego.LoginResult.LOGIN_PACKET_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) -1, dest);
                break;
            case lego.LoginResult.LOGIN_DB_ACCESS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) -2, dest);
                break;
            // -3 ends the first band. Numbers from -4 to -100 have no member in this table.
            case lego.LoginResult.LOGIN_UNKNOWN_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) -3, dest);
                break;
            // The second band starts at -101, so these numbers are not contiguous with -3.
            case lego.LoginResult.LOGIN_INVALID_LOGINID_ERROR:
                // Like every negative Int32, -101 takes ten varint bytes on the wire.
                ProtoBuf.ProtoWriter.WriteInt32((int) -101, dest);
                break;
            case lego.LoginResult.LOGIN_WRONG_PASSWORD_ERROR:
                // -102 sits right after -101. The numbers -103 to -109 are unused.
                ProtoBuf.ProtoWriter.WriteInt32((int) -102, dest);
                break;
            case lego.LoginResult.LOGIN_GAMEDATA_VERSION_ERROR:
                // -110 is the lowest LoginResult code. It is not adjacent to -102, so a new member
                // can't be given the next number by counting from -102.
                ProtoBuf.ProtoWriter.WriteInt32((int) -110, dest);
                break;
            // Catches any LoginResult value outside the eight members above.
            default:
                // The field 1 header has already gone out, so a throw here leaves that header with
                // no value behind it.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// This is the inverse of the LoginResult writer and must be changed together with it. An
    /// unknown number, such as a code added on the server only, throws instead of returning a
    /// default.
    /// </summary>
    private static lego.LoginResult Read(lego.LoginResult value, ProtoReader source)
    {
        // The incoming value is overwritten on every valid path, so the value argument matters
        // only for its type; the default path throws before the return.
        int wireValue = source.ReadInt32();
        // Reverses the writer's mapping, including the gaps. For example, -105 matches no case.
        switch (wireValue)
        {
            // Wire 0 maps back to LOGIN_RESULT_OK.
            case (int) 0: value = lego.LoginResult.LOGIN_RESULT_OK; break;
            // Wire 1 is accepted only by this reader, not by the logerrorResult reader.
            case (int) 1: value = lego.LoginResult.LOGIN_RESULT_OK_AND_ATTENDANCE; break;
            // -1 to -3 map to the first error band, in the same order as the writer.
            case (int) -1: value = lego.LoginResult.LOGIN_PACKET_ERROR; break;
            case (int) -2: value = lego.LoginResult.LOGIN_DB_ACCESS_ERROR; break;
            case (int) -3: value = lego.LoginResult.LOGIN_UNKNOWN_ERROR; break;
            // -101 begins the second band. The gap from -4 to -100 falls to the default case.
            case (int) -101: value = lego.LoginResult.LOGIN_INVALID_LOGINID_ERROR; break;
            // -102 maps back to LOGIN_WRONG_PASSWORD_ERROR.
            case (int) -102: value = lego.LoginResult.LOGIN_WRONG_PASSWORD_ERROR; break;
            // -110 is the last accepted number. -103 to -109 and anything below -110 throw.
            case (int) -110: value = lego.LoginResult.LOGIN_GAMEDATA_VERSION_ERROR; break;
            // Any unlisted number, for example -4, which is valid for logerrorResult, is rejected
            // here.
            default:
                // The exception carries the LoginResult type and the rejected number.
                source.ThrowEnumException(typeof(lego.LoginResult), wireValue);
                break;
        }
        // Only reached after one of the eight cases has assigned value.
        return value;
    }
    /// <summary>
    /// Fields are written in ascending order (1 to 4), and each is skipped when it equals its zero
    /// default. A LookGift with every field at its default, and no extension data, serializes to
    /// zero bytes.
    /// </summary>
    private static void Write(lego.LookGift value, ProtoWriter dest)
    {
        // Only the exact LookGift type may be written; a derived instance is rejected so that no
        // subtype fields are silently dropped from the wire.
        if (global::System.Object.ReferenceEquals(value.GetType(), typeof(lego.LookGift))) {} else global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.LookGift), value.GetType());
        // By this point value is non-null and exactly LookGift, because GetType on the line above
        // would already have thrown for a null or a derived instance. The field is copied to a
        // local so the guard and the switch test the same value.
        lego.GiftType __gift_type = value.gift_type;
        // gifttype_successful (wire value 0) is treated as the default and is not written at all;
        // a reader that finds no field 1 must treat the gift type as gifttype_successful, so
        // changing that enum member's number would change what an absent field means.
        if (__gift_type != lego.GiftType.GIFT_TYPE_NONE)
        {
        			// Field 1 with the varint wire type has the tag byte 0x08. The mapped number
        			// follows, so GIFT_TYPE_LUNA becomes 0x08 0x01.
        			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Each enum member is mapped to an explicit wire number rather than cast, so the
            // on-wire numbers stay fixed even if the C# enum is reordered or renumbered. The
            // numbers are grouped in blocks (0-12, 101-124, 200-206, 300-316, 400-416, 500-516,
            // 600-616, 700-716, 800-841) with gaps between them; a new member needs a number
            // unused on both client and server, and the matching reader must map it back.
            switch (__gift_type)
            {
                // This case is unreachable because gifttype_successful is filtered out by the
                // check above, but it keeps the mapping table complete.
                case lego.GiftType.GIFT_TYPE_NONE:
                    // Writing 0 here would not be distinguishable on the wire from an omitted
                    // field, which is the reason the guard above skips this member.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                    break;
                // Wire numbers 1 to 12 form the first block, and each fits in a single varint
                // byte.
                case lego.GiftType.GIFT_TYPE_LUNA:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_SILVER:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_FP:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_INK:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQUIPMENT:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ELEMENT:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EXP_POTION:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 8, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_FAME_POINT:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 9, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ALL:
                    // 10 is written for GIFT_TYPE_ALL. Its name gives no other special handling in
                    // this writer; it is mapped like any other member.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 10, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_S:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 11, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_SG:
                    // 12 ends the first block. Numbers 13 to 100 are not produced by this writer.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 12, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_NORMAL:
                    // 101 starts the second block and is still a one-byte varint, so the field
                    // encodes as 0x08 0x65.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 101, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_PREMIUM:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 102, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 103, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 104, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 105, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 106, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQ_GACHA_NORMAL:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 107, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQ_GACHA_PREMIUM:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 108, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQ_GACHA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 109, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQ_GACHA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 110, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQ_GACHA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 111, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQ_GACHA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 112, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_2_4:
                    // The numbers in this block follow the order of these cases, not the numbers
                    // inside the member names. For example, GIFT_TYPE_CHA_GACHA_2_4 is 113 while
                    // GIFT_TYPE_CHA_GACHA_1 is 115.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 113, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 114, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_1:
                    // GIFT_TYPE_CHA_GACHA_1 gets 115, after the _2_4 and _3_6 members, so the
                    // numbers can't be derived from the names.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 115, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHA_GACHA_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 116, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_EQ_GACHA_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 117, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5:
                    // The accessory PRE members occupy 118 to 124 inside the second block. They
                    // are separate from the accessory block that starts at 600.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 118, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 119, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 120, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 121, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 122, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 123, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_6:
                    // 124 is the last number of the second block. 125 to 199 are not produced.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 124, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_6:
                    // 200 is the first block start at or above 128, so from here on each number
                    // takes two varint bytes. For example, 200 is written as 0xC8 0x01 after the
                    // 0x08 tag.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 200, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 201, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 202, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_GACHA_BAS_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 203, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 204, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 205, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_4_5:
                    // 206 ends the mix block. 207 to 299 are unused.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 206, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2:
                    // 300 starts the character block, encoded as 0xAC 0x02. The 400, 500, 600 and
                    // 700 blocks that follow list the same seventeen suffixes, but not always in
                    // the same order.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 300, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 301, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 302, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 303, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 304, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 305, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 306, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 307, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 308, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 309, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 310, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 311, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 312, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_5:
                    // In this block the A members (313, 314) come before the S members (315, 316).
                    ProtoBuf.ProtoWriter.WriteInt32((int) 313, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 314, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 315, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 316, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2:
                    // 400 starts the weapon block. Its first thirteen suffixes take the same
                    // offsets as the character block, so _2 is 400 here and 300 there.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 400, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 401, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 402, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 403, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 404, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 405, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 406, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 407, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 408, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 409, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 410, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 411, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 412, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_5:
                    // Unlike the character block, the weapon block puts S_5 and S_6 at 413 and 414
                    // and A_5 and A_6 at 415 and 416. Equal offsets across blocks must not be
                    // assumed for these four members.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 413, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 414, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 415, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 416, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2:
                    // 500 starts the armor block, which orders A before S (513 to 516) like the
                    // character block.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 500, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 501, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 502, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 503, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 504, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 505, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 506, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 507, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 508, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 509, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 510, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 511, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 512, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 513, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 514, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 515, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 516, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2:
                    // 600 starts the accessory block, again A at 613 and 614 and S at 615 and 616.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 600, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 601, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 602, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 603, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 604, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 605, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 606, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 607, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 608, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 609, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 610, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 611, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 612, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 613, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 614, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 615, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 616, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2:
                    // 700 starts the combined weapon and armor block. Like the weapon block, it
                    // puts S (713, 714) before A (715, 716).
                    ProtoBuf.ProtoWriter.WriteInt32((int) 700, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 701, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 702, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 703, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 704, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 705, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 706, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 707, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 708, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 709, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 710, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 711, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 712, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5:
                    // 713 is S_5 in this block, the same offset as S_5 in the weapon block.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 713, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 714, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 715, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 716, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1:
                    // The 800 block holds 42 members in three groups of fourteen: character 800 to
                    // 813, weapon and armor 814 to 827, and mix 828 to 841. Each group lists LOW_1
                    // to LOW_7 and then HIGH_1 to HIGH_7.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 800, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 801, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 802, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 803, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 804, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 805, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 806, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1:
                    // HIGH_n equals LOW_n plus seven within a group. For example, HIGH_1 is 807
                    // and LOW_1 is 800.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 807, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 808, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 809, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 810, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 811, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 812, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 813, dest);
                    break;
                // The member name begins with "bifttype" rather than "gifttype"; it must be used
                // exactly as declared in the enum, and it maps to 814.
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1:
                    // 814 opens the second group of fourteen, exactly fourteen above 800.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 814, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 815, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 816, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 817, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 818, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 819, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 820, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1:
                    // 821 is HIGH_1 for weapon and armor, seven above LOW_1 at 814.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 821, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 822, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 823, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 824, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 825, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 826, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 827, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_1:
                    // 828 opens the mix group, fourteen above 814.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 828, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 829, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 830, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 831, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 832, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 833, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_7:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 834, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 835, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 836, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 837, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 838, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 839, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 840, dest);
                    break;
                case lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7:
                    // 841 is the highest number this writer emits. It still needs only two varint
                    // bytes, since two bytes reach 16383.
                    ProtoBuf.ProtoWriter.WriteInt32((int) 841, dest);
                    break;
                // An enum value with no wire mapping throws instead of writing a guessed number,
                // but the field header for field 1 has already been written, so the output is left
                // incomplete when this throws.
                default:
                    // This is reached by a GiftType with no case above, for example a number cast
                    // to the enum that is not one of its members.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, __gift_type);
                    // The break satisfies C#'s rule against falling out of a case. Control does
                    // not reach it after a throw.
                    break;
            }
        }
        // Field 2 is written only when rank is nonzero, so a rank of 0 produces no bytes and a
        // reader sees the protobuf default. Negative ranks are written as Int32 varints, which
        // take ten bytes each.
        int __rank = value.rank;
        // A nonzero rank is written under tag 0x10, which is field 2 with the varint wire type.
        // For example, rank 5 becomes 0x10 0x05.
        if (__rank != ((int)(0)))
        {
        			// The header is written only inside the check, so a zero rank leaves no trace
        			// of field 2.
        			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Ranks from 1 to 127 fit in one byte after the tag. 128 needs two.
            ProtoBuf.ProtoWriter.WriteInt32(__rank, dest);
        }
        // Field 3 is written as a four-byte Fixed32 float and is skipped when ratio equals 0. Both
        // 0.0 and -0.0 compare equal to zero and are omitted, so a negative zero is not kept. NaN
        // is not equal to zero and is written.
        float __ratio = value.ratio;
        // The comparison is a float equality test, so only an exact zero is skipped. A tiny value
        // such as 1e-30f is still written.
        if (__ratio != ((float)(0)))
        {
        			// Tag 0x1D marks field 3 with the Fixed32 wire type.
        			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            // The four bytes are the IEEE 754 single in little-endian order. For example, 0.5f is
            // written as 00 00 00 3F after the tag.
            ProtoBuf.ProtoWriter.WriteSingle(__ratio, dest);
        }
        // Field 4 follows the same rule as rank: it is omitted when count is zero and written as
        // an Int32 varint otherwise.
        int __count = value.count;
        // Count uses tag 0x20. As a full example, a LookGift with GIFT_TYPE_LUNA, rank 0, ratio 0
        // and count 2 serializes to 08 01 20 02, four bytes before any extension data.
        if (__count != ((int)(0)))
        {
        			// The header for field 4 is written only after the nonzero check has passed.
        			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            // A count of 2 becomes 0x02, and a count of 300 becomes 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteInt32(__count, dest);
        }
        // Unknown fields that were kept when this record was read are written back after the known
        // fields, so a round trip does not lose data from a newer schema.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
