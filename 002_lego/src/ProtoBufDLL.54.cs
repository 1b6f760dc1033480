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
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null) {
                        lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
                        // NoteObject registers the new object with the reader before any field is
                        // assigned, which lets reference-tracking lookups made during the read
                        // resolve to this instance.
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    } {
                        string str = source.ReadString();
                        // A null string from the reader leaves the existing value in place instead
                        // of clearing it, so a caller-supplied instance keeps its previous
                        // locale_id.
                        if (str != null) instance.locale_id = str;
                    }
                    break;
                case 2:
                    if (instance == null) {
                        lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    } {
                        string str = source.ReadString();
                        // Same null rule as locale_id: a null leaves locale_text unchanged.
                        if (str != null) instance.locale_text = str;
                    }
                    break;
                default:
                    if (instance == null) {
                        lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
                        ProtoBuf.ProtoReader.NoteObject(newObj, source);
                        instance = newObj;
                    } source.AppendExtensionData(instance);
                    break;
            }
        // This covers a message with no fields at all; without it a zero-length payload would
        // return null to the caller.
        if (instance == null) {
            lego.LocaleDataKeyValue newObj = new lego.LocaleDataKeyValue();
            ProtoBuf.ProtoReader.NoteObject(newObj, source);
            instance = newObj;
        }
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
        switch (value)
        {
            case lego.logerrorResult.logerrorResult_Ok:
                ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                break;
            case lego.logerrorResult.logerrorResult_Error:
                ProtoBuf.ProtoWriter.WriteInt32((int) -1, dest);
                break;
            case lego.logerrorResult.logerrorResult_Update:
                ProtoBuf.ProtoWriter.WriteInt32((int) -2, dest);
                break;
            case lego.logerrorResult.logerrorResult_InvalidParam:
                ProtoBuf.ProtoWriter.WriteInt32((int) -3, dest);
                break;
            case lego.logerrorResult.logerrorResult_LanguageNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int) -4, dest);
                break;
            default:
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
        switch (wireValue)
        {
            case (int) 0: value = lego.logerrorResult.logerrorResult_Ok; break;
            case (int) -1: value = lego.logerrorResult.logerrorResult_Error; break;
            case (int) -2: value = lego.logerrorResult.logerrorResult_Update; break;
            case (int) -3: value = lego.logerrorResult.logerrorResult_InvalidParam; break;
            case (int) -4: value = lego.logerrorResult.logerrorResult_LanguageNotFound; break;
            default:
                source.ThrowEnumException(typeof(lego.logerrorResult), wireValue);
                break;
        }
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
        switch (value)
        {
            case lego.LoginResult.LoginResult_Ok:
                ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                break;
            case lego.LoginResult.LoginResult_OkButNewChar:
                ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                break;
            case lego.LoginResult.LoginResult_InvalidUser:
                ProtoBuf.ProtoWriter.WriteInt32((int) -1, dest);
                break;
            case lego.LoginResult.LoginResult_InvalidPassword:
                ProtoBuf.ProtoWriter.WriteInt32((int) -2, dest);
                break;
            case lego.LoginResult.LoginResult_NotExist:
                ProtoBuf.ProtoWriter.WriteInt32((int) -3, dest);
                break;
            case lego.LoginResult.LoginResult_ServerMaintenance:
                ProtoBuf.ProtoWriter.WriteInt32((int) -101, dest);
                break;
            case lego.LoginResult.LoginResult_AnotherDevLogin:
                ProtoBuf.ProtoWriter.WriteInt32((int) -102, dest);
                break;
            case lego.LoginResult.LoginResult_Withdrawal:
                ProtoBuf.ProtoWriter.WriteInt32((int) -110, dest);
                break;
            default:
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
        switch (wireValue)
        {
            case (int) 0: value = lego.LoginResult.LoginResult_Ok; break;
            case (int) 1: value = lego.LoginResult.LoginResult_OkButNewChar; break;
            case (int) -1: value = lego.LoginResult.LoginResult_InvalidUser; break;
            case (int) -2: value = lego.LoginResult.LoginResult_InvalidPassword; break;
            case (int) -3: value = lego.LoginResult.LoginResult_NotExist; break;
            case (int) -101: value = lego.LoginResult.LoginResult_ServerMaintenance; break;
            case (int) -102: value = lego.LoginResult.LoginResult_AnotherDevLogin; break;
            case (int) -110: value = lego.LoginResult.LoginResult_Withdrawal; break;
            default:
                source.ThrowEnumException(typeof(lego.LoginResult), wireValue);
                break;
        }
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
        lego.GiftType __gift_type = value.gift_type;
        // gifttype_successful (wire value 0) is treated as the default and is not written at all;
        // a reader that finds no field 1 must treat the gift type as gifttype_successful, so
        // changing that enum member's number would change what an absent field means.
        if (__gift_type != lego.GiftType.gifttype_successful)
        {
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
                case lego.GiftType.gifttype_successful:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
                    break;
                case lego.GiftType.gifttype_quest:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                    break;
                case lego.GiftType.gifttype_skill:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
                    break;
                case lego.GiftType.gifttype_raid_hapier_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest);
                    break;
                case lego.GiftType.gifttype_condition:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest);
                    break;
                case lego.GiftType.gifttype_world_protect_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest);
                    break;
                case lego.GiftType.gifttype_training:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest);
                    break;
                case lego.GiftType.gifttype_grade:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest);
                    break;
                case lego.GiftType.gifttype_waveskip:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 8, dest);
                    break;
                case lego.GiftType.gifttype_gameeventcheck:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 9, dest);
                    break;
                case lego.GiftType.gifttype_localpcbang:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 10, dest);
                    break;
                case lego.GiftType.gifttype_gamenpc:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 11, dest);
                    break;
                case lego.GiftType.gifttype_collection:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 12, dest);
                    break;
                case lego.GiftType.gifttype_challenge_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 101, dest);
                    break;
                case lego.GiftType.gifttype_partyfinding_bonus:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 102, dest);
                    break;
                case lego.GiftType.gifttype_contentcheckreward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 103, dest);
                    break;
                case lego.GiftType.gifttype_presenttype:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 104, dest);
                    break;
                case lego.GiftType.gifttype_localpcbang_option:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 105, dest);
                    break;
                case lego.GiftType.gifttype_daily_quest_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 106, dest);
                    break;
                case lego.GiftType.gifttype_save_trigger_option:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 107, dest);
                    break;
                case lego.GiftType.gifttype_daily_quest_reroll:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 108, dest);
                    break;
                case lego.GiftType.gifttype_daily_quest_reward_item_random:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 109, dest);
                    break;
                case lego.GiftType.gifttype_buymekill_amplify:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 110, dest);
                    break;
                case lego.GiftType.gifttype_daily_quest_complete_option:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 111, dest);
                    break;
                case lego.GiftType.gifttype_daily_quest_useall_etc_option:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 112, dest);
                    break;
                case lego.GiftType.gifttype_pvp_buymekill:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 113, dest);
                    break;
                case lego.GiftType.gifttype_set_challenge:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 114, dest);
                    break;
                case lego.GiftType.gifttype_set_challenge_reward2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 115, dest);
                    break;
                case lego.GiftType.gifttype_daily_dungeon:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 116, dest);
                    break;
                case lego.GiftType.gifttype_ride_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 117, dest);
                    break;
                case lego.GiftType.gifttype_chaos_gate:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 118, dest);
                    break;
                case lego.GiftType.gifttype_msg_speech_bubble:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 119, dest);
                    break;
                case lego.GiftType.gifttype_increase_exp_limit:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 120, dest);
                    break;
                case lego.GiftType.gifttype_premium_pass:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 121, dest);
                    break;
                case lego.GiftType.gifttype_bug_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 122, dest);
                    break;
                case lego.GiftType.gifttype_champion_init_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 123, dest);
                    break;
                case lego.GiftType.gifttype_camelia_fortune_number:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 124, dest);
                    break;
                case lego.GiftType.gifttype_ignore_accept_party:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 200, dest);
                    break;
                case lego.GiftType.gifttype_pvp_penalty_prob:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 201, dest);
                    break;
                case lego.GiftType.gifttype_skill_improve_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 202, dest);
                    break;
                case lego.GiftType.gifttype_gradable_goods:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 203, dest);
                    break;
                case lego.GiftType.gifttype_attendance:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 204, dest);
                    break;
                case lego.GiftType.gifttype_jeweled_gun_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 205, dest);
                    break;
                case lego.GiftType.gifttype_sell_ele_holic_point:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 206, dest);
                    break;
                case lego.GiftType.gifttype_sell_party_wait_condition:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 300, dest);
                    break;
                case lego.GiftType.gifttype_quest_bonus:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 301, dest);
                    break;
                case lego.GiftType.gifttype_rune_forge_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 302, dest);
                    break;
                case lego.GiftType.gifttype_skill_special_effect:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 303, dest);
                    break;
                case lego.GiftType.gifttype_recruitment_skill_up:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 304, dest);
                    break;
                case lego.GiftType.gifttype_recruitment_skill_up_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 305, dest);
                    break;
                case lego.GiftType.gifttype_myhome:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 306, dest);
                    break;
                case lego.GiftType.gifttype_memorial_notice:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 307, dest);
                    break;
                case lego.GiftType.gifttype_guild_skill_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 308, dest);
                    break;
                case lego.GiftType.gifttype_huh:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 309, dest);
                    break;
                case lego.GiftType.gifttype_pvp_provincial_tournament_get_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 310, dest);
                    break;
                case lego.GiftType.gifttype_giftbox_open_reserv_cond:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 311, dest);
                    break;
                case lego.GiftType.gifttype_coop_dungeon_success_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 312, dest);
                    break;
                case lego.GiftType.gifttype_coop_dungeon_joined_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 313, dest);
                    break;
                case lego.GiftType.gifttype_pvp_template_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 314, dest);
                    break;
                case lego.GiftType.gifttype_set_dungeon_list:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 315, dest);
                    break;
                case lego.GiftType.gifttype_registerential_foundation:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 316, dest);
                    break;
                case lego.GiftType.gifttype_markingcheck:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 400, dest);
                    break;
                case lego.GiftType.gifttype_autoexplaycheck:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 401, dest);
                    break;
                case lego.GiftType.gifttype_gacha_pickup_limit_count:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 402, dest);
                    break;
                case lego.GiftType.gifttype_gacha_friends_point_limit_count:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 403, dest);
                    break;
                case lego.GiftType.gifttype_chaos_gate_enter_count:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 404, dest);
                    break;
                case lego.GiftType.gifttype_tactics_order_cs_effect:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 405, dest);
                    break;
                case lego.GiftType.gifttype_destiny_log_change:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 406, dest);
                    break;
                case lego.GiftType.gifttype_present_bundle_count:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 407, dest);
                    break;
                case lego.GiftType.gifttype_ignore_accept_dungeon_type:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 408, dest);
                    break;
                case lego.GiftType.gifttype_set_dungeon_tier_show_hide_type:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 409, dest);
                    break;
                case lego.GiftType.gifttype_dungeon_matching_expire_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 410, dest);
                    break;
                case lego.GiftType.gifttype_dungeon_matching_toggle:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 411, dest);
                    break;
                case lego.GiftType.gifttype_tactics_order_sound2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 412, dest);
                    break;
                case lego.GiftType.gifttype_use_rstone_from_daily:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 413, dest);
                    break;
                case lego.GiftType.gifttype_raid_extra_reward_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 414, dest);
                    break;
                case lego.GiftType.gifttype_loudspeaker_unlimited_count:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 415, dest);
                    break;
                case lego.GiftType.gifttype_utility_skill_set:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 416, dest);
                    break;
                case lego.GiftType.gifttype_avatar_voice_change:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 500, dest);
                    break;
                case lego.GiftType.gifttype_avatar_colorslot_change:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 501, dest);
                    break;
                case lego.GiftType.gifttype_clearperfection_weight:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 502, dest);
                    break;
                case lego.GiftType.gifttype_inventory_interval_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 503, dest);
                    break;
                case lego.GiftType.gifttype_only_reward_limit_count:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 504, dest);
                    break;
                case lego.GiftType.gifttype_exchange_password:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 505, dest);
                    break;
                case lego.GiftType.gifttype_premium_pass_pause:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 506, dest);
                    break;
                case lego.GiftType.gifttype_set_view_level:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 507, dest);
                    break;
                case lego.GiftType.gifttype_trade_penalty_stop_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 508, dest);
                    break;
                case lego.GiftType.gifttype_msg_speech_bubble_set_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 509, dest);
                    break;
                case lego.GiftType.gifttype_contentcheckreward2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 510, dest);
                    break;
                case lego.GiftType.gifttype_custom:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 511, dest);
                    break;
                case lego.GiftType.gifttype_custom_progress:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 512, dest);
                    break;
                case lego.GiftType.gifttype_gachaguaranteed_pickup:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 513, dest);
                    break;
                case lego.GiftType.gifttype_gachaguaranteed_pickup2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 514, dest);
                    break;
                case lego.GiftType.gifttype_unfriend_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 515, dest);
                    break;
                case lego.GiftType.gifttype_clearperfection_max_rank:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 516, dest);
                    break;
                case lego.GiftType.gifttype_scroll_page:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 600, dest);
                    break;
                case lego.GiftType.gifttype_autoplay_stop:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 601, dest);
                    break;
                case lego.GiftType.gifttype_launcher:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 602, dest);
                    break;
                case lego.GiftType.gifttype_change_poringseat:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 603, dest);
                    break;
                case lego.GiftType.gifttype_rift_cyletix:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 604, dest);
                    break;
                case lego.GiftType.gifttype_democount:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 605, dest);
                    break;
                case lego.GiftType.gifttype_lopt_seal:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 606, dest);
                    break;
                case lego.GiftType.gifttype_home_cleanning_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 607, dest);
                    break;
                case lego.GiftType.gifttype_gacha_ticket:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 608, dest);
                    break;
                case lego.GiftType.gifttype_change_star_alarm:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 609, dest);
                    break;
                case lego.GiftType.gifttype_heart_grow:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 610, dest);
                    break;
                case lego.GiftType.gifttype_cyletix_event_count:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 611, dest);
                    break;
                case lego.GiftType.gifttype_domain_reward_list:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 612, dest);
                    break;
                case lego.GiftType.gifttype_msg_sticker:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 613, dest);
                    break;
                case lego.GiftType.gifttype_domain_batch:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 614, dest);
                    break;
                case lego.GiftType.gifttype_online_reward_item_skip_confirm:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 615, dest);
                    break;
                case lego.GiftType.gifttype_domain1_info_id_list:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 616, dest);
                    break;
                case lego.GiftType.gifttype_todo_add_tier_info_list:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 700, dest);
                    break;
                case lego.GiftType.gifttype_rc2_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 701, dest);
                    break;
                case lego.GiftType.gifttype_meidal_box_id_list:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 702, dest);
                    break;
                case lego.GiftType.gifttype_online_reward_total_play_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 703, dest);
                    break;
                case lego.GiftType.gifttype_exposure_info:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 704, dest);
                    break;
                case lego.GiftType.gifttype_regression_tutorial:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 705, dest);
                    break;
                case lego.GiftType.gifttype_skip_genderselect:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 706, dest);
                    break;
                case lego.GiftType.gifttype_tutorial_skip:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 707, dest);
                    break;
                case lego.GiftType.gifttype_tutorial_patch:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 708, dest);
                    break;
                case lego.GiftType.gifttype_cinematic_skip:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 709, dest);
                    break;
                case lego.GiftType.gifttype_autocapture_battle:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 710, dest);
                    break;
                case lego.GiftType.gifttype_session_expire_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 711, dest);
                    break;
                case lego.GiftType.gifttype_nextlevel:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 712, dest);
                    break;
                case lego.GiftType.gifttype_banner_open:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 713, dest);
                    break;
                case lego.GiftType.gifttype_clear_perfection_alarm:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 714, dest);
                    break;
                case lego.GiftType.gifttype_tactics_order_v2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 715, dest);
                    break;
                case lego.GiftType.gifttype_autoexplay_cool_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 716, dest);
                    break;
                case lego.GiftType.gifttype_title_holic_level:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 800, dest);
                    break;
                case lego.GiftType.gifttype_entercount:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 801, dest);
                    break;
                case lego.GiftType.gifttype_dungeon_rule:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 802, dest);
                    break;
                case lego.GiftType.gifttype_exchange:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 803, dest);
                    break;
                case lego.GiftType.gifttype_fatigue_cond:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 804, dest);
                    break;
                case lego.GiftType.gifttype_occupation_set:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 805, dest);
                    break;
                case lego.GiftType.gifttype_occupation_set_2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 806, dest);
                    break;
                case lego.GiftType.gifttype_occupation_cooldown:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 807, dest);
                    break;
                case lego.GiftType.gifttype_borrow_status:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 808, dest);
                    break;
                case lego.GiftType.gifttype_promotion:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 809, dest);
                    break;
                case lego.GiftType.gifttype_promotion2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 810, dest);
                    break;
                case lego.GiftType.gifttype_pvp_tournament_get_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 811, dest);
                    break;
                case lego.GiftType.gifttype_attendance_message:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 812, dest);
                    break;
                case lego.GiftType.gifttype_fatigue_penalty:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 813, dest);
                    break;
                // The member name begins with "bifttype" rather than "gifttype"; it must be used
                // exactly as declared in the enum, and it maps to 814.
                case lego.GiftType.bifttype_bubble_tutorial:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 814, dest);
                    break;
                case lego.GiftType.gifttype_slots_start_date:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 815, dest);
                    break;
                case lego.GiftType.gifttype_target_url:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 816, dest);
                    break;
                case lego.GiftType.gifttype_online_reward:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 817, dest);
                    break;
                case lego.GiftType.gifttype_event_url:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 818, dest);
                    break;
                case lego.GiftType.gifttype_other_server_claim:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 819, dest);
                    break;
                case lego.GiftType.gifttype_dunegon_clear_rule:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 820, dest);
                    break;
                case lego.GiftType.gifttype_dunegon_clear_rule_buff:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 821, dest);
                    break;
                case lego.GiftType.gifttype_dunegon_clear_rule_specific:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 822, dest);
                    break;
                case lego.GiftType.gifttype_dunegon_clear_rule_specific_buff:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 823, dest);
                    break;
                case lego.GiftType.gifttype_quest_not_get_it:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 824, dest);
                    break;
                case lego.GiftType.gifttype_wakening_item_blocked_dungeon_id:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 825, dest);
                    break;
                case lego.GiftType.gifttype_bless_dungeon_bonus_reward_url:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 826, dest);
                    break;
                case lego.GiftType.gifttype_dungeon_wavecheck_exception_id:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 827, dest);
                    break;
                case lego.GiftType.gifttype_contentcheckreward3:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 828, dest);
                    break;
                case lego.GiftType.gifttype_contentcheckreward4:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 829, dest);
                    break;
                case lego.GiftType.gifttype_regression_tutorial_v2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 830, dest);
                    break;
                case lego.GiftType.gifttype_ruleset:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 831, dest);
                    break;
                case lego.GiftType.gifttype_ruleset_v2:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 832, dest);
                    break;
                case lego.GiftType.gifttype_ruleset_revive:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 833, dest);
                    break;
                case lego.GiftType.gifttype_daily_quest_square_dim:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 834, dest);
                    break;
                case lego.GiftType.gifttype_daily_quest_square_effect:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 835, dest);
                    break;
                case lego.GiftType.gifttype_camelio_wing_basic_action:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 836, dest);
                    break;
                case lego.GiftType.gifttype_mystic_echo_weapons:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 837, dest);
                    break;
                case lego.GiftType.gifttype_pass_pause_noti:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 838, dest);
                    break;
                case lego.GiftType.gifttype_special_day_offset:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 839, dest);
                    break;
                case lego.GiftType.gifttype_tactics_order_v2_limit_time:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 840, dest);
                    break;
                case lego.GiftType.gifttype_disable_kr_new_user_view_usagetimer:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 841, dest);
                    break;
                // An enum value with no wire mapping throws instead of writing a guessed number,
                // but the field header for field 1 has already been written, so the output is left
                // incomplete when this throws.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, __gift_type);
                    break;
            }
        }
        // Field 2 is written only when rank is nonzero, so a rank of 0 produces no bytes and a
        // reader sees the protobuf default. Negative ranks are written as Int32 varints, which
        // take ten bytes each.
        int __rank = value.rank;
        if (__rank != ((int)(0)))
        {
        			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__rank, dest);
        }
        // Field 3 is written as a four-byte Fixed32 float and is skipped when ratio equals 0. Both
        // 0.0 and -0.0 compare equal to zero and are omitted, so a negative zero is not kept. NaN
        // is not equal to zero and is written.
        float __ratio = value.ratio;
        if (__ratio != ((float)(0)))
        {
        			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(__ratio, dest);
        }
        // Field 4 follows the same rule as rank: it is omitted when count is zero and written as
        // an Int32 varint otherwise.
        int __count = value.count;
        if (__count != ((int)(0)))
        {
        			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__count, dest);
        }
        // Unknown fields that were kept when this record was read are written back after the known
        // fields, so a round trip does not lose data from a newer schema.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
