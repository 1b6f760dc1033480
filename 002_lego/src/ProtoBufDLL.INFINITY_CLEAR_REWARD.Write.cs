/*
 * Serializes a lego.INFINITY_CLEAR_REWARD into protobuf wire format through protobuf-net's
 * ProtoWriter, as one static Write overload of the partial ProtoBufDLL type model. The method
 * first checks the exact runtime type. It then visits the reward's members in ascending
 * field-number order, writing a header and a value only when the value differs from its default:
 * zero, GIFT_TYPE_NONE, or a null or empty string. The gift type is checked against an explicit
 * list of enum members before its number is written, and any extension data the reward carries is
 * appended after the known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// Writes one reward as protobuf fields 1 through 12. Every field number is below 16, so each
  /// field header fits in a single byte. The reward must not be null, because the GetType call
  /// below would throw on it.
  /// </summary>
  private static void Write(lego.INFINITY_CLEAR_REWARD reward, ProtoWriter writer)
  {
    // The check compares exact types, so an instance of a class derived from INFINITY_CLEAR_REWARD
    // fails here even though it is assignable. The rest of the method writes only the twelve
    // fields of this class, so members declared on a subtype would have no place in the output.
    if (reward.GetType() != typeof(lego.INFINITY_CLEAR_REWARD))
    {
      // This call receives both the expected and the actual type. No field has been written at
      // this point, so the writer's output is unchanged when it throws.
      TypeModel.ThrowUnexpectedSubtype(typeof(lego.INFINITY_CLEAR_REWARD), reward.GetType());
    }

    int rewardId = reward.inf_clear_reward_id;
    // Zero is the protobuf default, so a zero id is left out entirely and costs no bytes. For an
    // id of 5, the output is the header byte 8, which is (1 << 3) | 0 for Variant, followed by the
    // varint byte 5. A negative id is still written as an int32 varint, which protobuf
    // sign-extends to ten bytes.
    if (rewardId != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardId, writer);
    }

    string clearLocale = reward.inf_clear_locale;
    // IsNullOrEmpty skips both null and empty, so a reader cannot tell which of the two the sender
    // held. A non-empty value gets the header byte 18, which is (2 << 3) | 2 for the
    // length-delimited String wire type, then a length prefix and the UTF-8 bytes.
    if (!string.IsNullOrEmpty(clearLocale))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(clearLocale, writer);
    }

    string rewardLocale = reward.inf_clear_reward_locale;
    // This field follows the same skipping rule as field 2. Its header byte is 26, which is (3 <<
    // 3) | 2.
    if (!string.IsNullOrEmpty(rewardLocale))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(rewardLocale, writer);
    }

    int joinClearRound = reward.inf_join_clear_round;
    // This field follows the same rule as field 1, so zero is omitted. Its header byte is 32,
    // which is (4 << 3) | 0.
    if (joinClearRound != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(joinClearRound, writer);
    }

    lego.GIFT_TYPE giftType = reward.infinity_gift_type;
    // GIFT_TYPE_NONE plays the role of the default here and suppresses field 5 the same way zero
    // does for the int fields.
    if (giftType != lego.GIFT_TYPE.GIFT_TYPE_NONE)
    {
      // The header is written before the value is checked. So when the switch falls to its default
      // branch, the header byte 40, which is (5 << 3) | 0, is already in the writer's output as
      // the exception is raised.
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      // Only the members named in the case labels below are accepted. Any other GIFT_TYPE value
      // falls to the default branch, whether it is a number cast into the enum or a member with no
      // case line here. A member needs its own case line before it can be serialized through this
      // method.
      switch (giftType)
      {
        case lego.GIFT_TYPE.GIFT_TYPE_LUNA:
        case lego.GIFT_TYPE.GIFT_TYPE_SILVER:
        case lego.GIFT_TYPE.GIFT_TYPE_FP:
        case lego.GIFT_TYPE.GIFT_TYPE_INK:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER:
        case lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT:
        case lego.GIFT_TYPE.GIFT_TYPE_ELEMENT:
        case lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION:
        case lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT:
        case lego.GIFT_TYPE.GIFT_TYPE_ALL:
        case lego.GIFT_TYPE.GIFT_TYPE_S:
        case lego.GIFT_TYPE.GIFT_TYPE_SG:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6:
        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL:
        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM:
        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2:
        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3:
        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4:
        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1:
        case lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2:
        case lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5:
        case lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6:
        case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6:
        case lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6:
        case lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7:
          // Every accepted member shares this one write. The enum is cast to its number and sent
          // as an int32 varint, so field 5 carries the numeric value and not the member name.
          // Renumbering an enum member therefore changes the bytes on the wire.
          ProtoWriter.WriteInt32((int)giftType, writer);
          break;
        default:
          // ThrowEnumException receives the writer and the value that was not listed. Execution
          // leaves the method here, so fields 6 through 12 and the extension data are not written
          // for this reward.
          ProtoWriter.ThrowEnumException(writer, giftType);
          break;
      }
    }

    string icon = reward.infinity_icon;
    // This string field follows the same rule as fields 2 and 3, so both null and empty are
    // omitted. Its header byte is 50, which is (6 << 3) | 2.
    if (!string.IsNullOrEmpty(icon))
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      ProtoWriter.WriteString(icon, writer);
    }

    int giftObjectId = reward.infinity_gift_object_id;
    // A zero object id is not sent. A non-zero id gets the header byte 56, which is (7 << 3) | 0,
    // followed by its varint.
    if (giftObjectId != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftObjectId, writer);
    }

    int giftAmount = reward.infinity_gift_amount;
    // A zero amount is omitted, the same as the other int fields. An amount of 300 is written as
    // the header byte 64 followed by the two varint bytes 0xAC and 0x02.
    if (giftAmount != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftAmount, writer);
    }

    int giftLevel = reward.infinity_gift_level;
    // This field follows the same zero-skipping rule as the other int fields. Its header byte is
    // 72, which is (9 << 3) | 0.
    if (giftLevel != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftLevel, writer);
    }

    int giftReinforce = reward.infinity_gift_reinforce;
    // This field follows the same zero-skipping rule as the other int fields. Its header byte is
    // 80, which is (10 << 3) | 0.
    if (giftReinforce != 0)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftReinforce, writer);
    }

    int giftAwaken = reward.infinity_gift_awaken;
    // This field follows the same zero-skipping rule as the other int fields. Its header byte is
    // 88, which is (11 << 3) | 0.
    if (giftAwaken != 0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftAwaken, writer);
    }

    int itemId = reward.item_id;
    // This is the highest field number written here, and it is still under 16, so its header is
    // the single byte 96, which is (12 << 3) | 0. As with the other int fields, zero is skipped.
    if (itemId != 0)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
      ProtoWriter.WriteInt32(itemId, writer);
    }

    // This runs after field 12, so unknown fields that protobuf-net kept on the reward through
    // IExtensible are emitted after the known ones. The cast requires the reward's class to
    // implement IExtensible. When fields are captured this way on read, they survive a
    // read-then-write round trip.
    ProtoWriter.AppendExtensionData((IExtensible)reward, writer);
  }
}
