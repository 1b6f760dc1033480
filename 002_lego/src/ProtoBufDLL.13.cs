using System;
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Field 1 as a varint comes before the value. Every result enum in this file uses that same
    /// header, and the matching Read expects it to have been consumed already. The numbers below
    /// are the wire contract and must match Read exactly. Renumbering a member breaks decoding for
    /// any peer that still uses the old numbers.
    /// </summary>
    private static void Write(characterreinforceResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == characterreinforceResult.NONE)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == characterreinforceResult.SUCCESS)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == characterreinforceResult.ELEMENT_ALREADY_INTENSIVE)
        {
            // Error codes are negative. Protobuf encodes a negative int32 varint as ten bytes, so
            // failures cost more on the wire than NONE or SUCCESS.
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == characterreinforceResult.NOT_ENOUGH_REINFORCE_POINT)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == characterreinforceResult.NOT_ENOUGH_PACKAGE_SPACE)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else if (a == characterreinforceResult.CHARACTER_NOT_EXIST)
        {
            ProtoWriter.WriteInt32(-4, b);
        }
        else if (a == characterreinforceResult.NOT_ENOUGH_INTENSIVE_AMOUNT)
        {
            ProtoWriter.WriteInt32(-5, b);
        }
        else if (a == characterreinforceResult.BAD_PARAM)
        {
            ProtoWriter.WriteInt32(-6, b);
        }
        else if (a == characterreinforceResult.MSGDB_ERROR)
        {
            ProtoWriter.WriteInt32(-7, b);
        }
        else if (a == characterreinforceResult.MSGINTERNAL_ERROR)
        {
            ProtoWriter.WriteInt32(-8, b);
        }
        else if (a == characterreinforceResult.UNKNOWN_ERROR)
        {
            ProtoWriter.WriteInt32(-9, b);
        }
        else if (a == characterreinforceResult.CHARACTER_NOT_RESISTABLE)
        {
            ProtoWriter.WriteInt32(-10, b);
        }
        else if (a == characterreinforceResult.ELEMENT_NOT_RESISTABLE)
        {
            ProtoWriter.WriteInt32(-11, b);
        }
        else
        {
            // A value that is not a named member, such as an out-of-range cast, throws here
            // instead of being written as a raw number.
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Only the value is read here; the field header was consumed before this call. Parameter a is
    /// never used, so decoding never merges into a previous value.
    /// </summary>
    private static characterreinforceResult Read(characterreinforceResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        characterreinforceResult result;
        if (num == 0)
        {
            result = characterreinforceResult.NONE;
        }
        else if (num == 1)
        {
            result = characterreinforceResult.SUCCESS;
        }
        else if (num == -1)
        {
            result = characterreinforceResult.ELEMENT_ALREADY_INTENSIVE;
        }
        else if (num == -2)
        {
            result = characterreinforceResult.NOT_ENOUGH_REINFORCE_POINT;
        }
        else if (num == -3)
        {
            result = characterreinforceResult.NOT_ENOUGH_PACKAGE_SPACE;
        }
        else if (num == -4)
        {
            result = characterreinforceResult.CHARACTER_NOT_EXIST;
        }
        else if (num == -5)
        {
            result = characterreinforceResult.NOT_ENOUGH_INTENSIVE_AMOUNT;
        }
        else if (num == -6)
        {
            result = characterreinforceResult.BAD_PARAM;
        }
        else if (num == -7)
        {
            result = characterreinforceResult.MSGDB_ERROR;
        }
        else if (num == -8)
        {
            result = characterreinforceResult.MSGINTERNAL_ERROR;
        }
        else if (num == -9)
        {
            result = characterreinforceResult.UNKNOWN_ERROR;
        }
        else if (num == -10)
        {
            result = characterreinforceResult.CHARACTER_NOT_RESISTABLE;
        }
        else if (num == -11)
        {
            result = characterreinforceResult.ELEMENT_NOT_RESISTABLE;
        }
        else
        {
            // An unknown number from the wire throws rather than becoming an unnamed enum value.
            // The default assignment after the call only keeps result definitely assigned and is
            // never returned.
            b.ThrowEnumException(typeof(characterreinforceResult), num);
            result = default(characterreinforceResult);
        }
        return result;
    }

    /// <summary>
    /// Success is 0, so a chat login success costs one byte on the wire. Failures are -1 to -3,
    /// which must stay in step with Read below.
    /// </summary>
    private static void Write(ChatLoginResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ChatLoginResult.LOGIN_SUCCESS)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == ChatLoginResult.ALREADY_IN_USE)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == ChatLoginResult.INTERNAL_ERROR)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == ChatLoginResult.VERSION_ERROR)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    private static ChatLoginResult Read(ChatLoginResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ChatLoginResult result;
        if (num == 0)
        {
            result = ChatLoginResult.LOGIN_SUCCESS;
        }
        else if (num == -1)
        {
            result = ChatLoginResult.ALREADY_IN_USE;
        }
        else if (num == -2)
        {
            result = ChatLoginResult.INTERNAL_ERROR;
        }
        else if (num == -3)
        {
            result = ChatLoginResult.VERSION_ERROR;
        }
        else
        {
            b.ThrowEnumException(typeof(ChatLoginResult), num);
            result = default(ChatLoginResult);
        }
        return result;
    }

    /// <summary>
    /// The same values mean different things than in ChatLoginResult: here -2 is MSGDB_ERROR, not
    /// INTERNAL_ERROR. The mapping is kept per type, never shared.
    /// </summary>
    private static void Write(ChatLogoutResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ChatLogoutResult.SUCCESS)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == ChatLogoutResult.NOT_LOGIN)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == ChatLogoutResult.MSGDB_ERROR)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == ChatLogoutResult.MSGINTERNAL_ERROR)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    private static ChatLogoutResult Read(ChatLogoutResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ChatLogoutResult result;
        if (num == 0)
        {
            result = ChatLogoutResult.SUCCESS;
        }
        else if (num == -1)
        {
            result = ChatLogoutResult.NOT_LOGIN;
        }
        else if (num == -2)
        {
            result = ChatLogoutResult.MSGDB_ERROR;
        }
        else if (num == -3)
        {
            result = ChatLogoutResult.MSGINTERNAL_ERROR;
        }
        else
        {
            b.ThrowEnumException(typeof(ChatLogoutResult), num);
            result = default(ChatLogoutResult);
        }
        return result;
    }

    /// <summary>
    /// NONE is 0 and failures count down from -1. Adding a member needs a new branch here and in
    /// Read, or that member throws on write.
    /// </summary>
    private static void Write(ChoiceForceResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ChoiceForceResult.NONE)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == ChoiceForceResult.NO_TEAM)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == ChoiceForceResult.ALREADY_PICKED_FORCE)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == ChoiceForceResult.ALREADY_WON_FORCE)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else if (a == ChoiceForceResult.SERVER_ERROR)
        {
            ProtoWriter.WriteInt32(-4, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    private static ChoiceForceResult Read(ChoiceForceResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ChoiceForceResult result;
        if (num == 0)
        {
            result = ChoiceForceResult.NONE;
        }
        else if (num == -1)
        {
            result = ChoiceForceResult.NO_TEAM;
        }
        else if (num == -2)
        {
            result = ChoiceForceResult.ALREADY_PICKED_FORCE;
        }
        else if (num == -3)
        {
            result = ChoiceForceResult.ALREADY_WON_FORCE;
        }
        else if (num == -4)
        {
            result = ChoiceForceResult.SERVER_ERROR;
        }
        else
        {
            b.ThrowEnumException(typeof(ChoiceForceResult), num);
            result = default(ChoiceForceResult);
        }
        return result;
    }

    private static void Write(CompleteTutorialResult a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == CompleteTutorialResult.SUCCESS)
        {
            ProtoWriter.WriteInt32(0, b);
        }
        else if (a == CompleteTutorialResult.BAD_PARAM)
        {
            ProtoWriter.WriteInt32(-1, b);
        }
        else if (a == CompleteTutorialResult.TUTORIAL_NOT_EXIST)
        {
            ProtoWriter.WriteInt32(-2, b);
        }
        else if (a == CompleteTutorialResult.TUTORIAL_NOT_IN_PROGRESS)
        {
            ProtoWriter.WriteInt32(-3, b);
        }
        else if (a == CompleteTutorialResult.NO_COMPLETE_CONDITION)
        {
            ProtoWriter.WriteInt32(-4, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    private static CompleteTutorialResult Read(CompleteTutorialResult a, ProtoReader b)
    {
        int num = b.ReadInt32();
        CompleteTutorialResult result;
        if (num == 0)
        {
            result = CompleteTutorialResult.SUCCESS;
        }
        else if (num == -1)
        {
            result = CompleteTutorialResult.BAD_PARAM;
        }
        else if (num == -2)
        {
            result = CompleteTutorialResult.TUTORIAL_NOT_EXIST;
        }
        else if (num == -3)
        {
            result = CompleteTutorialResult.TUTORIAL_NOT_IN_PROGRESS;
        }
        else if (num == -4)
        {
            result = CompleteTutorialResult.NO_COMPLETE_CONDITION;
        }
        else
        {
            b.ThrowEnumException(typeof(CompleteTutorialResult), num);
            result = default(CompleteTutorialResult);
        }
        return result;
    }

    /// <summary>
    /// Only an exact CONSTANT is accepted. A derived type throws, because its extra members would
    /// have no field numbers.
    /// </summary>
    private static void Write(CONSTANT a, ProtoWriter b)
    {
        Type type = a.GetType();
        if (type != typeof(CONSTANT))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CONSTANT), type);
        }
        // Null and "" are both left out, so either one reads back as never set, and the two cannot
        // be told apart after a round trip.
        string constant_name = a.constant_name;
        if (constant_name != null)
        {
            if (constant_name != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(constant_name, b);
            }
        }
        string constant_value = a.constant_value;
        if (constant_value != null)
        {
            if (constant_value != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(constant_value, b);
            }
        }
        // Unknown fields kept from an earlier read are written back after the known ones, so a
        // message from a newer peer passes through unchanged.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The parameter a may be null. The object is created only when first needed and registered
    /// with NoteObject at once, so reference tracking sees it before any field is filled in.
    /// </summary>
    private static CONSTANT Read(CONSTANT a, ProtoReader b)
    {
        int num;
        // The loop ends when ReadFieldHeader returns 0 or less, at the end of the message or
        // group. Fields may arrive in any order or more than once, and the last value wins.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (a == null)
                    {
                        ProtoReader.NoteObject(a = new CONSTANT(), b);
                    }
                    // Any field number other than 1 or 2 is stored as extension data instead of
                    // being skipped, which is what lets Write emit it again.
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        ProtoReader.NoteObject(a = new CONSTANT(), b);
                    }
                    string text = b.ReadString();
                    // A null string does not overwrite a value already in an existing instance
                    // passed as a.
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
                    a.constant_name = text;
                }
            }
        }
        // An empty message still yields a fresh, registered CONSTANT, never null.
        if (a == null)
        {
            ProtoReader.NoteObject(a = new CONSTANT(), b);
        }
        return a;
    }

    /// <summary>
    /// Only an exact CONSUME_LUNA is accepted; a derived type throws.
    /// </summary>
    private static void Write(CONSUME_LUNA a, ProtoWriter b)
    {
        Type type = a.GetType();
        if (type != typeof(CONSUME_LUNA))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CONSUME_LUNA), type);
        }
        // Zero ids and prices are not written. Read leaves such fields untouched, so if a is an
        // existing object with price 5 and price 0 is written, a merge keeps the 5.
        int consumeluna_id = a.consumeluna_id;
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
        // Null and "" billing ids are both left out and cannot be told apart after decoding.
        string billing_id = a.billing_id;
        if (billing_id != null)
        {
            if (billing_id != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(billing_id, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// This merges into a when it is not null. Fields absent from the stream keep their current
    /// values, and unknown fields go to extension data.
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
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            ProtoReader.NoteObject(a = new CONSUME_LUNA(), b);
                        }
                        string text = b.ReadString();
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
                    // The price is taken as read, with no range check, so a negative price decodes
                    // as is.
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
                int num2 = b.ReadInt32();
                a.consumeluna_id = num2;
            }
        }
        // An empty message gives a new CONSUME_LUNA with zero ids and a null billing_id.
        if (a == null)
        {
            ProtoReader.NoteObject(a = new CONSUME_LUNA(), b);
        }
        return a;
    }

    /// <summary>
    /// The wire values are 1 and 100 and are not sequential; they are taken as given. No member
    /// maps to 0, so a default or unnamed value throws instead of being written.
    /// </summary>
    private static void Write(CONSUME_LUNA_ID a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == CONSUME_LUNA_ID.LUNA_INVENTORY)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == CONSUME_LUNA_ID.EBONY_HORN)
        {
            ProtoWriter.WriteInt32(100, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// Only 1 and 100 decode. A 0 on the wire, or any other number, throws.
    /// </summary>
    private static CONSUME_LUNA_ID Read(CONSUME_LUNA_ID a, ProtoReader b)
    {
        int num = b.ReadInt32();
        CONSUME_LUNA_ID result;
        if (num == 1)
        {
            result = CONSUME_LUNA_ID.LUNA_INVENTORY;
        }
        else if (num == 100)
        {
            result = CONSUME_LUNA_ID.EBONY_HORN;
        }
        else
        {
            b.ThrowEnumException(typeof(CONSUME_LUNA_ID), num);
            result = default(CONSUME_LUNA_ID);
        }
        return result;
    }

    /// <summary>
    /// The codes run from 1 to 16 with no 0. A new switch needs the next number added here and in
    /// Read in the same position.
    /// </summary>
    private static void Write(ContentsOff a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ContentsOff.Arcade)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == ContentsOff.Battle)
        {
            ProtoWriter.WriteInt32(2, b);
        }
        else if (a == ContentsOff.Quest)
        {
            ProtoWriter.WriteInt32(3, b);
        }
        else if (a == ContentsOff.Battleteam)
        {
            ProtoWriter.WriteInt32(4, b);
        }
        else if (a == ContentsOff.FreIndoorBattle)
        {
            ProtoWriter.WriteInt32(5, b);
        }
        else if (a == ContentsOff.ContinueBattle)
        {
            ProtoWriter.WriteInt32(6, b);
        }
        else if (a == ContentsOff.AutoBath_Limit)
        {
            ProtoWriter.WriteInt32(7, b);
        }
        else if (a == ContentsOff.ConsumeLuna)
        {
            ProtoWriter.WriteInt32(8, b);
        }
        else if (a == ContentsOff.AutoBath)
        {
            ProtoWriter.WriteInt32(9, b);
        }
        else if (a == ContentsOff.SuppleShop)
        {
            ProtoWriter.WriteInt32(10, b);
        }
        else if (a == ContentsOff.SP_Enhance)
        {
            ProtoWriter.WriteInt32(11, b);
        }
        else if (a == ContentsOff.Weekly_Event)
        {
            ProtoWriter.WriteInt32(12, b);
        }
        else if (a == ContentsOff.Shop_Unlimited_Continue)
        {
            ProtoWriter.WriteInt32(13, b);
        }
        else if (a == ContentsOff.Shop_Unlimited_Haunted)
        {
            ProtoWriter.WriteInt32(14, b);
        }
        else if (a == ContentsOff.Arcade_Unlimited_Continue)
        {
            ProtoWriter.WriteInt32(15, b);
        }
        else if (a == ContentsOff.Arcade_Ranking)
        {
            ProtoWriter.WriteInt32(16, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// The numbers mirror Write one to one. A number received outside 1 to 16 throws rather than
    /// being ignored.
    /// </summary>
    private static ContentsOff Read(ContentsOff a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ContentsOff result;
        if (num == 1)
        {
            result = ContentsOff.Arcade;
        }
        else if (num == 2)
        {
            result = ContentsOff.Battle;
        }
        else if (num == 3)
        {
            result = ContentsOff.Quest;
        }
        else if (num == 4)
        {
            result = ContentsOff.Battleteam;
        }
        else if (num == 5)
        {
            result = ContentsOff.FreIndoorBattle;
        }
        else if (num == 6)
        {
            result = ContentsOff.ContinueBattle;
        }
        else if (num == 7)
        {
            result = ContentsOff.AutoBath_Limit;
        }
        else if (num == 8)
        {
            result = ContentsOff.ConsumeLuna;
        }
        else if (num == 9)
        {
            result = ContentsOff.AutoBath;
        }
        else if (num == 10)
        {
            result = ContentsOff.SuppleShop;
        }
        else if (num == 11)
        {
            result = ContentsOff.SP_Enhance;
        }
        else if (num == 12)
        {
            result = ContentsOff.Weekly_Event;
        }
        else if (num == 13)
        {
            result = ContentsOff.Shop_Unlimited_Continue;
        }
        else if (num == 14)
        {
            result = ContentsOff.Shop_Unlimited_Haunted;
        }
        else if (num == 15)
        {
            result = ContentsOff.Arcade_Unlimited_Continue;
        }
        else if (num == 16)
        {
            result = ContentsOff.Arcade_Ranking;
        }
        else
        {
            b.ThrowEnumException(typeof(ContentsOff), num);
            result = default(ContentsOff);
        }
        return result;
    }

    /// <summary>
    /// Only 1 and 2 are valid. There is no 0, so an unset value throws on write.
    /// </summary>
    private static void Write(ContinueFlag a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        if (a == ContinueFlag.CO_BATTLE_COIN)
        {
            ProtoWriter.WriteInt32(1, b);
        }
        else if (a == ContinueFlag.CO_BATTLE_LUNA)
        {
            ProtoWriter.WriteInt32(2, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, a);
        }
    }

    /// <summary>
    /// This must stay the exact inverse of the Write above. Any other number throws.
    /// </summary>
    private static ContinueFlag Read(ContinueFlag a, ProtoReader b)
    {
        int num = b.ReadInt32();
        ContinueFlag result;
        if (num == 1)
        {
            result = ContinueFlag.CO_BATTLE_COIN;
        }
        else if (num == 2)
        {
            result = ContinueFlag.CO_BATTLE_LUNA;
        }
        else
        {
            b.ThrowEnumException(typeof(ContinueFlag), num);
            result = default(ContinueFlag);
        }
        return result;
    }
}
