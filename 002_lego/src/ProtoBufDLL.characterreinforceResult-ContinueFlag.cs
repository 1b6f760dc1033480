/*
 * Converts a set of result and status enums, plus two small message types, to and from the
 * protobuf wire format inside a TypeModel subclass. Each enum Write emits field 1 as a varint and
 * then maps every listed member to a fixed wire number, throwing for anything else. The matching
 * Read decodes the number at the reader's current position and maps it back, throwing on any
 * number it does not list. The wire numbers come from the literal in each branch rather than from
 * casting the enum, except for ContinueFlag's last two members. The CONSTANT and CONSUME_LUNA
 * pairs write only non-default fields plus stored extension data, and read by looping over field
 * headers, creating the target on demand and keeping unrecognized fields so a later Write emits
 * them again.
 */
using System;
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Writes the header for field 1 before testing the value, so an unlisted member throws after
    /// the header has already gone to the writer. Success is 0, the plain failure is 1, and the
    /// specific errors run from -1 down to -11.
    /// </summary>
    private static void Write(characterreinforceResult a, ProtoWriter b)
    {
        // Variant is the varint wire type, which every enum value in this document uses.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_FAILED)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_PACKET_ERROR)
        {
            // Per the protobuf varint rules, a negative int32 is sign-extended to 64 bits, so -1
            // here takes ten bytes on the wire, while 0 and 1 take one byte each.
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_DB_ACCESS_ERROR)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_UNKNOWN_ERROR)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR)
        {
            ProtoWriter.WriteInt32(-4, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_COST_NOT_MATCHED_ERROR)
        {
            ProtoWriter.WriteInt32(-5, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_REINFORCE_FIGURE_MAX_ERROR)
        {
            ProtoWriter.WriteInt32(-6, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR)
        {
            ProtoWriter.WriteInt32(-7, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_BASECHARACTER_STATUS_DISPATCHED_ERROR)
        {
            ProtoWriter.WriteInt32(-8, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_CLAD_EQUIPMENT_ERROR)
        {
            ProtoWriter.WriteInt32(-9, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_BASECHARACTER_REINFORCE_ERROR)
        {
            ProtoWriter.WriteInt32(-10, b);
        }
        else if (a == characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_RARITY_ERROR)
        {
            ProtoWriter.WriteInt32(-11, b);
        }
        else
        {
            // Reached by any value without a branch, such as an integer cast to the enum that is
            // not one of the thirteen listed members; the call throws rather than writing a value.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Reads only the value: the caller must already have consumed the field header, because
    /// ReadInt32 decodes the varint at the current position. The branches mirror Write, so writing
    /// a member and reading it back returns the same member.
    /// </summary>
    private static characterreinforceResult Read(characterreinforceResult a, ProtoReader b)
    {
        // A ten-byte negative varint decodes back to its int32 value, so the -11 from Write
        // arrives here as -11 and selects the rarity error below.
        int num = b.ReadInt32();
        characterreinforceResult result;
        if (num == 0)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK;
        }
        else if (num == 1)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_FAILED;
        }
        else if (num == -1)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_PACKET_ERROR;
        }
        else if (num == -2)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_DB_ACCESS_ERROR;
        }
        else if (num == -3)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_UNKNOWN_ERROR;
        }
        else if (num == -4)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_COST_NOT_ENOUGH_ERROR;
        }
        else if (num == -5)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_COST_NOT_MATCHED_ERROR;
        }
        else if (num == -6)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_REINFORCE_FIGURE_MAX_ERROR;
        }
        else if (num == -7)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR;
        }
        else if (num == -8)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_BASECHARACTER_STATUS_DISPATCHED_ERROR;
        }
        else if (num == -9)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_CLAD_EQUIPMENT_ERROR;
        }
        else if (num == -10)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_BASECHARACTER_REINFORCE_ERROR;
        }
        else if (num == -11)
        {
            result = characterreinforceResult.CHARACTERREINFORCE_OFFERCHARACTER_RARITY_ERROR;
        }
        else
        {
            // This call throws, so a number such as 2 or -12 never yields a result.
            b.ThrowEnumException(typeof(characterreinforceResult), num);
            // Never observed by callers; it exists only because C# requires result to be assigned
            // on every path.
            result = default(characterreinforceResult);
        }
        return result;
    }

    /// <summary>
    /// Uses only zero and negative numbers: 0 for success and -1 to -3 for the three errors, so 1
    /// is rejected on both write and read.
    /// </summary>
    private static void Write(ChatLoginResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ChatLoginResult.CHAT_LOGIN_RESULT_OK)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == ChatLoginResult.CHAT_LOGIN_PACKET_ERROR)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == ChatLoginResult.CHAT_LOGIN_TOKEN_ERROR)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == ChatLoginResult.CHAT_LOGIN_UNKNOWN_ERROR)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else
        {
            // Any ChatLoginResult value outside the four listed members throws here after the
            // header for field 1 has been written.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Inverse of the Write above; the same number can mean a different member in another enum, for
    /// example -3 is the token-independent unknown error here but the user-blocked result for
    /// ChatLogoutResult.
    /// </summary>
    private static ChatLoginResult Read(ChatLoginResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ChatLoginResult result;
        if (num == 0)
        {
            result = ChatLoginResult.CHAT_LOGIN_RESULT_OK;
        }
        else if (num == -1)
        {
            result = ChatLoginResult.CHAT_LOGIN_PACKET_ERROR;
        }
        else if (num == -2)
        {
            result = ChatLoginResult.CHAT_LOGIN_TOKEN_ERROR;
        }
        else if (num == -3)
        {
            result = ChatLoginResult.CHAT_LOGIN_UNKNOWN_ERROR;
        }
        else
        {
            b.ThrowEnumException(typeof(ChatLoginResult), num);
            result = default(ChatLoginResult);
        }
        return result;
    }

    /// <summary>
    /// Same shape as the login result, but the unknown error is -1 here rather than -3, so a
    /// decoded number only has meaning together with its enum type.
    /// </summary>
    private static void Write(ChatLogoutResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ChatLogoutResult.CHAT_LOGOUT_RESULT_OK)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == ChatLogoutResult.CHAT_LOGOUT_UNKNOWN_ERROR)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == ChatLogoutResult.CHAT_LOGOUT_TOO_HIGH_LATENCY)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == ChatLogoutResult.CHAT_LOGOUT_USER_BLOCKED)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Decodes 0 to -3 back to the four logout members; any other number throws.
    /// </summary>
    private static ChatLogoutResult Read(ChatLogoutResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ChatLogoutResult result;
        if (num == 0)
        {
            result = ChatLogoutResult.CHAT_LOGOUT_RESULT_OK;
        }
        else if (num == -1)
        {
            result = ChatLogoutResult.CHAT_LOGOUT_UNKNOWN_ERROR;
        }
        else if (num == -2)
        {
            result = ChatLogoutResult.CHAT_LOGOUT_TOO_HIGH_LATENCY;
        }
        else if (num == -3)
        {
            result = ChatLogoutResult.CHAT_LOGOUT_USER_BLOCKED;
        }
        else
        {
            b.ThrowEnumException(typeof(ChatLogoutResult), num);
            result = default(ChatLogoutResult);
        }
        return result;
    }

    /// <summary>
    /// Success is 0 and the four errors are -1 to -4.
    /// </summary>
    private static void Write(ChoiceForceResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ChoiceForceResult.CHOICE_FORCE_FIGHT_PACKET_RESULT_OK)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == ChoiceForceResult.CHOICE_FORCE_FIGHT_PACKET_ERROR)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == ChoiceForceResult.CHOICE_FORCE_FIGHT_DB_ACCESS_ERROR)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == ChoiceForceResult.CHOICE_FORCE_FIGHT_UNKNOWN_ERROR)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else if (a == ChoiceForceResult.CHOICE_FORCE_FIGHT_ALREADY_CHOICE_ERROR)
        {
            ProtoWriter.WriteInt32(-4, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Mirrors the Write above; a positive number such as 1 is not listed and throws.
    /// </summary>
    private static ChoiceForceResult Read(ChoiceForceResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ChoiceForceResult result;
        if (num == 0)
        {
            result = ChoiceForceResult.CHOICE_FORCE_FIGHT_PACKET_RESULT_OK;
        }
        else if (num == -1)
        {
            result = ChoiceForceResult.CHOICE_FORCE_FIGHT_PACKET_ERROR;
        }
        else if (num == -2)
        {
            result = ChoiceForceResult.CHOICE_FORCE_FIGHT_DB_ACCESS_ERROR;
        }
        else if (num == -3)
        {
            result = ChoiceForceResult.CHOICE_FORCE_FIGHT_UNKNOWN_ERROR;
        }
        else if (num == -4)
        {
            result = ChoiceForceResult.CHOICE_FORCE_FIGHT_ALREADY_CHOICE_ERROR;
        }
        else
        {
            b.ThrowEnumException(typeof(ChoiceForceResult), num);
            result = default(ChoiceForceResult);
        }
        return result;
    }

    /// <summary>
    /// Success is 0 and the four errors are -1 to -4; the duplicate case has its own number, -3.
    /// </summary>
    private static void Write(CompleteTutorialResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == CompleteTutorialResult.COMPLETE_TUTORIAL_RESULT_OK)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == CompleteTutorialResult.COMPLETE_TUTORIAL_PACKET_ERROR)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == CompleteTutorialResult.COMPLETE_TUTORIAL_DB_ACCESS_ERROR)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == CompleteTutorialResult.COMPLETE_TUTORIAL_DUPLICATE_ERROR)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else if (a == CompleteTutorialResult.COMPLETE_TUTORIAL_UNKNOW_ERROR)
        {
            ProtoWriter.WriteInt32(-4, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Mirrors the Write above, mapping 0 to -4 back to the five members.
    /// </summary>
    private static CompleteTutorialResult Read(CompleteTutorialResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        CompleteTutorialResult result;
        if (num == 0)
        {
            result = CompleteTutorialResult.COMPLETE_TUTORIAL_RESULT_OK;
        }
        else if (num == -1)
        {
            result = CompleteTutorialResult.COMPLETE_TUTORIAL_PACKET_ERROR;
        }
        else if (num == -2)
        {
            result = CompleteTutorialResult.COMPLETE_TUTORIAL_DB_ACCESS_ERROR;
        }
        else if (num == -3)
        {
            result = CompleteTutorialResult.COMPLETE_TUTORIAL_DUPLICATE_ERROR;
        }
        else if (num == -4)
        {
            result = CompleteTutorialResult.COMPLETE_TUTORIAL_UNKNOW_ERROR;
        }
        else
        {
            b.ThrowEnumException(typeof(CompleteTutorialResult), num);
            result = default(CompleteTutorialResult);
        }
        return result;
    }

    /// <summary>
    /// Writes field 1 and field 2 as length-delimited strings, then any extension data held on the
    /// object.
    /// </summary>
    private static void Write(CONSTANT a, ProtoWriter b)
    {
        // a must be non-null: GetType on a null reference throws NullReferenceException before
        // anything is written.
        Type type = a.GetType();
        // Only the exact CONSTANT type is accepted; an instance of a subclass throws instead of
        // being written as its base type.
        if (type != typeof(CONSTANT))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CONSTANT), type);
        }
        string constant_name = a.constant_name;
        // A null name and an empty name are both skipped, so neither produces bytes for field 1
        // and a reader cannot tell the two apart.
        if (constant_name != null)
        {
            if (constant_name != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(constant_name, b);
            }
        }
        string constant_value = a.constant_value;
        // Same rule as the name: only a non-null, non-empty value is written as field 2.
        if (constant_value != null)
        {
            if (constant_value != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(constant_value, b);
            }
        }
        // Writes back the unrecognized fields that Read stored on this object, after the known
        // fields.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges into a when it is non-null, so fields absent from the input keep their previous
    /// values; when a is null, a new object is created as soon as the first field or the end of the
    /// message is reached.
    /// </summary>
    private static CONSTANT Read(CONSTANT a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each pass
        // handles exactly one field.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // Each branch creates the object if it is still null, because any field, known
                    // or not, can arrive first.
                    if (a == null)
                    {
                        ProtoReader.NoteObject(a = new CONSTANT(), b);
                    }
                    // Field numbers other than 1 and 2 are kept as extension data instead of being
                    // dropped, so the AppendExtensionData call in Write re-emits them.
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are set.
                        ProtoReader.NoteObject(a = new CONSTANT(), b);
                    }
                    string text = b.ReadString();
                    // A null string leaves the current value in place; a repeated field 2
                    // overwrites the earlier one, so the last occurrence wins.
                    if (text != null)
                    {
                        a.constant_value = text;
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    ProtoReader.NoteObject(a = new CONSTANT(), b);
                }
                string text = b.ReadString();
                if (text != null)
                {
                    // Same last-wins rule for field 1.
                    a.constant_name = text;
                }
            }
        }
        // An empty message, or one with no fields at all, still returns a new object, so a null a
        // never comes back as null.
        if (a == null)
        {
            ProtoReader.NoteObject(a = new CONSTANT(), b);
        }
        return a;
    }

    /// <summary>
    /// Writes field 1 and field 2 as varints and field 3 as a string, then the stored extension
    /// data.
    /// </summary>
    private static void Write(CONSUME_LUNA a, ProtoWriter b)
    {
        // The exact-type check works as in the CONSTANT writer: a subclass throws, and a null a
        // throws on GetType.
        Type type = a.GetType();
        if (type != typeof(CONSUME_LUNA))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CONSUME_LUNA), type);
        }
        int consumeluna_id = a.consumeluna_id;
        // Zero is treated as unset and not written; for example, a price of 0 produces no bytes
        // for field 2, while -5 is written in ten bytes because it is negative.
        if (consumeluna_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(consumeluna_id, b);
        }
        int price = a.price;
        if (price != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(price, b);
        }
        string billing_id = a.billing_id;
        // A null or zero-length billing id writes nothing for field 3.
        if (billing_id != null)
        {
            if (billing_id != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(billing_id, b);
            }
        }
        // Re-emits any unrecognized fields captured when the object was read.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Same merge loop as the CONSTANT reader: fields 1, 2 and 3 set their members, other numbers
    /// go to extension data, and the object is created on first need.
    /// </summary>
    private static CONSUME_LUNA Read(CONSUME_LUNA a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (a == null)
                        {
                            ProtoReader.NoteObject(a = new CONSUME_LUNA(), b);
                        }
                        // Unknown field numbers are stored rather than skipped, so a round trip
                        // through this type keeps them.
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            ProtoReader.NoteObject(a = new CONSUME_LUNA(), b);
                        }
                        string text = b.ReadString();
                        // A null string does not overwrite an existing billing id.
                        if (text != null)
                        {
                            a.billing_id = text;
                        }
                    }
                }
                else
                {
                    if (a == null)
                    {
                        ProtoReader.NoteObject(a = new CONSUME_LUNA(), b);
                    }
                    // Zero is written by Write only when it is absent, so a field 2 that does
                    // arrive carries a non-zero value unless another writer sent 0 explicitly; if
                    // field 2 repeats, the last value wins.
                    int num2 = b.ReadInt32();
                    a.price = num2;
                }
            }
            else
            {
                if (a == null)
                {
                    ProtoReader.NoteObject(a = new CONSUME_LUNA(), b);
                }
                // Same last-wins assignment for field 1.
                int num2 = b.ReadInt32();
                a.consumeluna_id = num2;
            }
        }
        // Guarantees a non-null result even when the message carries no fields.
        if (a == null)
        {
            ProtoReader.NoteObject(a = new CONSUME_LUNA(), b);
        }
        return a;
    }

    /// <summary>
    /// Only two values exist on the wire, 1 and 100; nothing in between is valid.
    /// </summary>
    private static void Write(CONSUME_LUNA_ID a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == CONSUME_LUNA_ID.RETRY_CONSUMELUNA_ID)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == CONSUME_LUNA_ID.ADD_POT_CONSUMELUNA_ID)
        {
            ProtoWriter.WriteInt32(100, b);
        }
        else
        {
            // Any other member, including an integer cast to the enum, throws after the field
            // header has been written.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Reverses the mapping above; reading 0, 2 or 99 throws.
    /// </summary>
    private static CONSUME_LUNA_ID Read(CONSUME_LUNA_ID a, ProtoReader b)
    {
        int num = b.ReadInt32();
        CONSUME_LUNA_ID result;
        if (num == 1)
        {
            result = CONSUME_LUNA_ID.RETRY_CONSUMELUNA_ID;
        }
        else if (num == 100)
        {
            result = CONSUME_LUNA_ID.ADD_POT_CONSUMELUNA_ID;
        }
        else
        {
            b.ThrowEnumException(typeof(CONSUME_LUNA_ID), num);
            result = default(CONSUME_LUNA_ID);
        }
        return result;
    }

    /// <summary>
    /// Sixteen members mapped to 1 through 16 in order; there is no 0, so the enum's zero value
    /// cannot be written unless it equals one of the listed members.
    /// </summary>
    private static void Write(ContentsOff a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ContentsOff.OFF_BUY_CASH)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == ContentsOff.OFF_BUY_GIFT_CASH)
        {
            ProtoWriter.WriteInt32(2, b);
        }
        else if (a == ContentsOff.OFF_BUY_POTION)
        {
            ProtoWriter.WriteInt32(3, b);
        }
        else if (a == ContentsOff.OFF_BUY_WALLET)
        {
            ProtoWriter.WriteInt32(4, b);
        }
        else if (a == ContentsOff.OFF_CHARACTER_AWAKEN)
        {
            ProtoWriter.WriteInt32(5, b);
        }
        else if (a == ContentsOff.OFF_CHARACTER_COMBINE)
        {
            ProtoWriter.WriteInt32(6, b);
        }
        else if (a == ContentsOff.OFF_CHARACTER_GACHA)
        {
            ProtoWriter.WriteInt32(7, b);
        }
        else if (a == ContentsOff.OFF_CHARACTER_REINFORCE)
        {
            ProtoWriter.WriteInt32(8, b);
        }
        else if (a == ContentsOff.OFF_ENTER_STAGE)
        {
            ProtoWriter.WriteInt32(9, b);
        }
        else if (a == ContentsOff.OFF_EQUIPMENT_GACHA)
        {
            ProtoWriter.WriteInt32(10, b);
        }
        else if (a == ContentsOff.OFF_EQUIPMENT_REINFORCE)
        {
            ProtoWriter.WriteInt32(11, b);
        }
        else if (a == ContentsOff.OFF_FORCE_FIGHT)
        {
            ProtoWriter.WriteInt32(12, b);
        }
        else if (a == ContentsOff.OFF_GET_CHAT_SERVER)
        {
            ProtoWriter.WriteInt32(13, b);
        }
        else if (a == ContentsOff.OFF_GET_RAID_SERVER)
        {
            ProtoWriter.WriteInt32(14, b);
        }
        else if (a == ContentsOff.OFF_INFINITY_FIGHT)
        {
            ProtoWriter.WriteInt32(15, b);
        }
        else if (a == ContentsOff.OFF_CORPS_FIGHT)
        {
            ProtoWriter.WriteInt32(16, b);
        }
        else
        {
            // Reached for any value outside the sixteen listed members.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Decodes 1 to 16 back to the same members that Write produced; 0, 17 or any negative number
    /// throws.
    /// </summary>
    private static ContentsOff Read(ContentsOff a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ContentsOff result;
        if (num == 1)
        {
            result = ContentsOff.OFF_BUY_CASH;
        }
        else if (num == 2)
        {
            result = ContentsOff.OFF_BUY_GIFT_CASH;
        }
        else if (num == 3)
        {
            result = ContentsOff.OFF_BUY_POTION;
        }
        else if (num == 4)
        {
            result = ContentsOff.OFF_BUY_WALLET;
        }
        else if (num == 5)
        {
            result = ContentsOff.OFF_CHARACTER_AWAKEN;
        }
        else if (num == 6)
        {
            result = ContentsOff.OFF_CHARACTER_COMBINE;
        }
        else if (num == 7)
        {
            result = ContentsOff.OFF_CHARACTER_GACHA;
        }
        else if (num == 8)
        {
            result = ContentsOff.OFF_CHARACTER_REINFORCE;
        }
        else if (num == 9)
        {
            result = ContentsOff.OFF_ENTER_STAGE;
        }
        else if (num == 10)
        {
            result = ContentsOff.OFF_EQUIPMENT_GACHA;
        }
        else if (num == 11)
        {
            result = ContentsOff.OFF_EQUIPMENT_REINFORCE;
        }
        else if (num == 12)
        {
            result = ContentsOff.OFF_FORCE_FIGHT;
        }
        else if (num == 13)
        {
            result = ContentsOff.OFF_GET_CHAT_SERVER;
        }
        else if (num == 14)
        {
            result = ContentsOff.OFF_GET_RAID_SERVER;
        }
        else if (num == 15)
        {
            result = ContentsOff.OFF_INFINITY_FIGHT;
        }
        else if (num == 16)
        {
            result = ContentsOff.OFF_CORPS_FIGHT;
        }
        else
        {
            b.ThrowEnumException(typeof(ContentsOff), num);
            result = default(ContentsOff);
        }
        return result;
    }

    /// <summary>
    /// 1 to 4 are valid. There is no 0, so an unset value throws on write.
    /// </summary>
    private static void Write(ContinueFlag a, ProtoWriter b)
    {
        // ContinueON and ContinueOFF travel as the literals 1 and 2; the other two members are
        // written as their underlying integers instead of a fixed literal.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ContinueFlag.ContinueON)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == ContinueFlag.ContinueOFF)
        {
            ProtoWriter.WriteInt32(2, b);
        }
        else if (a == ContinueFlag.ContinueWithMine || a == ContinueFlag.Default)
        {
            // The members the game sets when an adventure starts (normal or in sequence) travel as their own numbers.
            ProtoWriter.WriteInt32((int)a, b);
        }
        else
        {
            // Any member other than the four listed throws after the header for field 1 has been
            // written.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Accepts 1, 2, and the underlying integers of ContinueWithMine and Default; Write and Read
    /// must use the same enum definition so those two numbers agree on both sides.
    /// </summary>
    private static ContinueFlag Read(ContinueFlag a, ProtoReader b)
    {
        // As with the other enums, the header for field 1 must already have been consumed by the
        // caller.
        int num = b.ReadInt32();
        ContinueFlag result;
        if (num == 1)
        {
            result = ContinueFlag.ContinueON;
        }
        else if (num == 2)
        {
            result = ContinueFlag.ContinueOFF;
        }
        else if (num == (int)ContinueFlag.ContinueWithMine || num == (int)ContinueFlag.Default)
        {
            // The cast restores the exact member, because num was just matched against that
            // member's own underlying value; enum equality compares underlying numbers, so if
            // either shared 1 or 2 with an earlier member, the earlier branch yields an equal
            // value anyway.
            result = (ContinueFlag)num;
        }
        else
        {
            // Throws for any number outside the four accepted ones.
            b.ThrowEnumException(typeof(ContinueFlag), num);
            // Only satisfies C# definite assignment, since the call above throws.
            result = default(ContinueFlag);
        }
        return result;
    }
}
