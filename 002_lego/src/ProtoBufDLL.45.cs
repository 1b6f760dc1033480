using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// Writes one reward as protobuf fields 1 through 11. Every field number is below 16, so each
  /// field header fits in a single byte. The reward must not be null, because the GetType call
  /// below would throw on it.
  /// </summary>
  private static void Write(lego.INFINITY_CLEAR_REWARD reward, ProtoWriter writer)
  {
    // Only the exact type is accepted, and a derived type throws. This writer emits only the
    // fields declared on this type, so a subclass's own fields would otherwise be dropped without
    // any warning.
    if (reward.GetType() != typeof(lego.INFINITY_CLEAR_REWARD))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(lego.INFINITY_CLEAR_REWARD), reward.GetType());
    }

    int rewardId = reward.inf_clear_reward_id;
    // Zero is the protobuf default, so the field is left out and a reader will see 0 anyway. A
    // negative value would be sign-extended and take ten bytes, as the protobuf int32 encoding
    // requires.
    if (rewardId != 0)
    {
      // The field number and wire type must match what the reader expects. Here (1 << 3) | 0 gives
      // a tag byte of 8. Renumbering a field breaks compatibility with data that is already stored
      // or sent.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rewardId, writer);
    }

    string clearLocale = reward.inf_clear_locale;
    // Null and empty strings are both omitted, so a reader cannot tell them apart.
    if (!string.IsNullOrEmpty(clearLocale))
    {
      // This is a length-delimited field, so the tag byte is (2 << 3) | 2 = 18, followed by the
      // UTF-8 byte length and then the bytes.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(clearLocale, writer);
    }

    string rewardLocale = reward.inf_clear_reward_locale;
    if (!string.IsNullOrEmpty(rewardLocale))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(rewardLocale, writer);
    }

    int joinClearRound = reward.inf_join_clear_round;
    if (joinClearRound != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(joinClearRound, writer);
    }

    lego.GIFT_TYPE giftType = reward.infinity_gift_type;
    // NONE_GIFT_TYPE is treated as the default and writes nothing at all.
    if (giftType != lego.GIFT_TYPE.NONE_GIFT_TYPE)
    {
      // The tag byte for field 5 is (5 << 3) | 0 = 40.
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      // This switch only accepts GIFT_TYPE members listed here. A member added to the enum but not
      // to this list makes every write of it throw, so new members have to be added here too.
      // NONE_GIFT_TYPE never reaches the switch because the check above filters it out.
      switch (giftType)
      {
        case lego.GIFT_TYPE.CARD_GIFT:
        case lego.GIFT_TYPE.MILEAGE:
        case lego.GIFT_TYPE.MEDAL:
        case lego.GIFT_TYPE.TITLE:
        case lego.GIFT_TYPE.ACHIEVEMENT:
        case lego.GIFT_TYPE.BONUS_COUNT:
        case lego.GIFT_TYPE.BONUS_GRADE:
        case lego.GIFT_TYPE.OFFLINE_TOURNAMENT_PREMIUM_REWARD:
        case lego.GIFT_TYPE.ACHIEVEMENT_BG_PART:
        case lego.GIFT_TYPE.CARD_DECK_BG:
        case lego.GIFT_TYPE.CARD_SLEEVE:
        case lego.GIFT_TYPE.CARD_FIELD:
        case lego.GIFT_TYPE.BOOK_DECK1:
        case lego.GIFT_TYPE.BOOK_DECK2:
        case lego.GIFT_TYPE.BOOK_DECK3:
        case lego.GIFT_TYPE.BOOK_DECK4:
        case lego.GIFT_TYPE.BOOK_DECK_ALL:
        case lego.GIFT_TYPE.BOOK_BUILDUP1:
        case lego.GIFT_TYPE.BOOK_BUILDUP2:
        case lego.GIFT_TYPE.BOOK_BUILDUP3:
        case lego.GIFT_TYPE.BOOK_BUILDUP4:
        case lego.GIFT_TYPE.BOOK_BUILDUP_ALL:
        case lego.GIFT_TYPE.BOOK_NEW_COLLECTION:
        case lego.GIFT_TYPE.STORY_GRADE:
        case lego.GIFT_TYPE.STORY_RUSH:
        case lego.GIFT_TYPE.STORY_BIND_GRADE:
        case lego.GIFT_TYPE.STORY_BIND_GRADE_COMPLETE_BTALCOUNT:
        case lego.GIFT_TYPE.STORY_BIND_GRADE_EXTRA_BTALCOUNT:
        case lego.GIFT_TYPE.STORY_BIND_COMPLETE_POINT:
        case lego.GIFT_TYPE.STORY_BIND_FILTER:
        case lego.GIFT_TYPE.STORY_RUSH_BIND_BTALCOUNT:
        case lego.GIFT_TYPE.FRIEND_POINT:
        case lego.GIFT_TYPE.FRIEND_CARD:
        case lego.GIFT_TYPE.FREE_TICKET_COUNT:
        case lego.GIFT_TYPE.PAY_TICKET_COUNT:
        case lego.GIFT_TYPE.TITLE_EFFECT:
        case lego.GIFT_TYPE.ALL_EQUIPMENT:
        case lego.GIFT_TYPE.WEAPON_EQUIPMENT:
        case lego.GIFT_TYPE.PROTECTOR_EQUIPMENT:
        case lego.GIFT_TYPE.ACCESSORY_EQUIPMENT:
        case lego.GIFT_TYPE.MATERIAL_EQUIPMENT:
        case lego.GIFT_TYPE.SPECIAL_EQUIPMENT:
        case lego.GIFT_TYPE.MIXABLE_EQUIPMENT:
        case lego.GIFT_TYPE.EQUIPMENT_BOOK:
        case lego.GIFT_TYPE.EQUIP_GET_COUNT:
        case lego.GIFT_TYPE.EQUIP_BUILDUP_MAX:
        case lego.GIFT_TYPE.EQUIP_BUILDUP_USE:
        case lego.GIFT_TYPE.EQUIP_WEAPON_BOOK:
        case lego.GIFT_TYPE.EQUIP_PROTECTOR_BOOK:
        case lego.GIFT_TYPE.EQUIP_ACCESSORY_BOOK:
        case lego.GIFT_TYPE.EQUIP_MATERIAL_BOOK:
        case lego.GIFT_TYPE.EQUIP_SPECIAL_BOOK:
        case lego.GIFT_TYPE.EQUIP_RANKUP_COUNT:
        case lego.GIFT_TYPE.REINFORCE_POINT:
        case lego.GIFT_TYPE.REINFORCE_TRAIN:
        case lego.GIFT_TYPE.REINFORCE_BOOST:
        case lego.GIFT_TYPE.REINFORCE_BOND:
        case lego.GIFT_TYPE.SPECIAL_EQUIP_RANKUP_COUNT:
        case lego.GIFT_TYPE.GACHA_EQUIP_GET:
        case lego.GIFT_TYPE.GACHA_FOLLOWER_GET:
        case lego.GIFT_TYPE.PLAY_TUTORIAL:
        case lego.GIFT_TYPE.SUMMON_TEN_TUTORIAL:
        case lego.GIFT_TYPE.BATTLE_TUTORIAL:
        case lego.GIFT_TYPE.DECK_TUTORIAL:
        case lego.GIFT_TYPE.TALK_TUTORIAL:
        case lego.GIFT_TYPE.OPEN_BELONGINGS:
        case lego.GIFT_TYPE.OPEN_FRIEND:
        case lego.GIFT_TYPE.OPEN_DECK:
        case lego.GIFT_TYPE.OPEN_MYROOM:
        case lego.GIFT_TYPE.OPEN_TITLE_EFFECT:
        case lego.GIFT_TYPE.OPEN_BATTLEPARTY:
        case lego.GIFT_TYPE.OPEN_MYROOM_LANGLIST:
        case lego.GIFT_TYPE.OPEN_MYROOM_ACHIEVEMENT:
        case lego.GIFT_TYPE.OPEN_CHARM_SET:
        case lego.GIFT_TYPE.OPEN_BOOK_CARD:
        case lego.GIFT_TYPE.OPEN_BOOK_CARD_BUILDUP:
        case lego.GIFT_TYPE.OPEN_GACHA_EQUIPMENT:
        case lego.GIFT_TYPE.BUY_AP:
        case lego.GIFT_TYPE.BUY_TC:
        case lego.GIFT_TYPE.BUY_RENEW:
        case lego.GIFT_TYPE.BUY_RESTART:
        case lego.GIFT_TYPE.BUY_LIMITED_CARD_GACHA:
        case lego.GIFT_TYPE.BUY_GENERAL_CARD_GACHA:
        case lego.GIFT_TYPE.BUY_EQUIP_GACHA:
        case lego.GIFT_TYPE.BUY_WEAPON_SUMMON_ONE:
        case lego.GIFT_TYPE.BUY_WEAPON_SUMMON_TEN:
        case lego.GIFT_TYPE.BUY_ENEMY_REINFORCE:
        case lego.GIFT_TYPE.BUY_ENEMY_REINFORCE_DIALOG:
        case lego.GIFT_TYPE.BUY_SKIP_BATTLE:
        case lego.GIFT_TYPE.BUY_SKIP_PERFORMANCE:
        case lego.GIFT_TYPE.BUY_BOOST:
        case lego.GIFT_TYPE.BUY_ENEMY_BOOST:
        case lego.GIFT_TYPE.BUY_ENEMY_BOOST_AFTER_DIALOG:
        case lego.GIFT_TYPE.BUY_EP:
        case lego.GIFT_TYPE.ADDITIONAL_AP:
        case lego.GIFT_TYPE.ADDITIONAL_BC:
        case lego.GIFT_TYPE.ADDITIONAL_TC:
        case lego.GIFT_TYPE.ADDITIONAL_MAX_FRIEND_POINT:
        case lego.GIFT_TYPE.ADDITIONAL_MC:
        case lego.GIFT_TYPE.ADDITIONAL_SLOT_WEAPON:
        case lego.GIFT_TYPE.ADDITIONAL_SLOT_PROTECTOR:
        case lego.GIFT_TYPE.ADDITIONAL_SLOT_ACCESSORY:
        case lego.GIFT_TYPE.ADDITIONAL_SLOT_MATERIAL:
        case lego.GIFT_TYPE.ADDITIONAL_SLOT_SEPCIAL:
        case lego.GIFT_TYPE.ADDITIONAL_SKIPBATTLE_TIMES:
        case lego.GIFT_TYPE.ADDITIONAL_SKIPPERFORMANCE_TIMES:
        case lego.GIFT_TYPE.ADDITIONAL_BATTLEPARTY_OPEN_LEVEL:
        case lego.GIFT_TYPE.ADDITIONAL_REINFORCE_POINT_MAX:
        case lego.GIFT_TYPE.ADDITIONAL_RENEWAL_CARD_COST:
        case lego.GIFT_TYPE.ADDITIONAL_WEAPON_SUMMON_GUARANTEED_COUNT:
        case lego.GIFT_TYPE.ADDITIONAL_ADD_MC_CONTINUE_CAMPAIGN:
        case lego.GIFT_TYPE.TRADE_STORY_FIRST_CLEAR:
        case lego.GIFT_TYPE.TRADE_GACHA_EQUIP_ONE:
        case lego.GIFT_TYPE.TRADE_GACHA_EQUIP_TEN:
        case lego.GIFT_TYPE.TRADE_ITEM_SALE:
        case lego.GIFT_TYPE.TRADE_QUICK_SELL:
        case lego.GIFT_TYPE.TRADE_BOOST_APPLY:
        case lego.GIFT_TYPE.TRADE_MYROOM_PART_APPLY:
        case lego.GIFT_TYPE.TRADE_EVOLUTION_FOLLOW:
        case lego.GIFT_TYPE.TRADE_EVOLUTION_CARD:
        case lego.GIFT_TYPE.TRADE_RENEW:
        case lego.GIFT_TYPE.TRADE_TRAIN_BASE_CARD:
        case lego.GIFT_TYPE.TRADE_TRAIN_MATERIAL_CARD:
        case lego.GIFT_TYPE.TRADE_BUILDUP_CARD_BASE:
        case lego.GIFT_TYPE.TRADE_BUILDUP_CARD_MATERIAL:
        case lego.GIFT_TYPE.TRADE_FRIEND:
        case lego.GIFT_TYPE.TRADE_MEMORIAL_VOICE:
        case lego.GIFT_TYPE.TRADE_NEW_COLLECTION:
        case lego.GIFT_TYPE.OPEN_OC:
        case lego.GIFT_TYPE.OPEN_TALK:
        case lego.GIFT_TYPE.OPEN_CHARACTER:
        case lego.GIFT_TYPE.OPEN_STORY:
        case lego.GIFT_TYPE.OPEN_STORY_QUEST:
        case lego.GIFT_TYPE.OPEN_STORY_SELECT:
        case lego.GIFT_TYPE.OPEN_STORY_SELECT_LEVEL:
        case lego.GIFT_TYPE.OPEN_STORY_SELECT_RAID:
        case lego.GIFT_TYPE.OPEN_STORY_SELECT_BIND:
        case lego.GIFT_TYPE.OPEN_STORY_SELECT_BIND_EXTRA:
        case lego.GIFT_TYPE.OPEN_STORY_SELECT_OFFLINE_TOURNAMENT:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_1_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_1_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_1_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_AREA_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_2_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_2_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_2_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_AREA_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_3_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_3_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_3_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_AREA_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_4_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_4_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_4_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_AREA_4:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_5_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_5_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_5_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_AREA_5:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_6_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_6_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_6_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_AREA_6:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_7_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_7_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_7_3:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_AREA_7:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_8_1:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_8_2:
        case lego.GIFT_TYPE.OPEN_STORY_OUTLAND_QUEST_8_3:
          // The enum is written as its numeric value in a varint. For example, a value of 300
          // takes two bytes: 0xAC then 0x02.
          ProtoWriter.WriteInt32((int)giftType, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, giftType);
          break;
      }
    }

    string icon = reward.infinity_icon;
    if (!string.IsNullOrEmpty(icon))
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      ProtoWriter.WriteString(icon, writer);
    }

    int giftObjectId = reward.infinity_gift_object_id;
    // The gift detail fields 7 through 11 each follow the same rule: a zero value is omitted.
    if (giftObjectId != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftObjectId, writer);
    }

    int giftAmount = reward.infinity_gift_amount;
    if (giftAmount != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftAmount, writer);
    }

    int giftLevel = reward.infinity_gift_level;
    if (giftLevel != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftLevel, writer);
    }

    int giftReinforce = reward.infinity_gift_reinforce;
    if (giftReinforce != 0)
    {
      // Field 10 gives a tag byte of (10 << 3) | 0 = 80, which still fits in one byte.
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftReinforce, writer);
    }

    int giftAwaken = reward.infinity_gift_awaken;
    if (giftAwaken != 0)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteInt32(giftAwaken, writer);
    }

    // Unknown fields that were kept from an earlier read are written back after the known fields,
    // so data from a newer schema survives a read-then-write round trip. The cast throws if the
    // type does not implement IExtensible.
    ProtoWriter.AppendExtensionData((IExtensible)reward, writer);
  }
}
