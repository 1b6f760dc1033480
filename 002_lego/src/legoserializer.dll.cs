using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Reads one Box message from the current protobuf reader position. The values argument may be
    /// null; it is created on the first field seen, or after the loop if the message has no fields,
    /// so this method never returns null.
    /// </summary>
    private static global::lego.Box Read(global::lego.Box values, global::ProtoBuf.ProtoReader source)
    {
        // Holds the last decoded gift type. If field 1 appears more than once, the last occurrence
        // wins, as protobuf requires for scalar fields.
        global::lego.GiftType obj = default(global::lego.GiftType);
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
        // A field number is always positive.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The same lazy creation is repeated in every case, so whichever field
                        // comes first creates the Box. NoteObject registers the new instance with
                        // the reader before its fields are filled. Reference tracking needs it
                        // there so that later references to this object resolve to the same
                        // instance.
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        // The wire value is a plain int32, not the enum's ordinal. The codes are
                        // grouped in blocks with gaps: 0 to 12, 101 to 124, 200 to 206, 300 to
                        // 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. A
                        // value in a gap, such as 13 or 125, falls to the default arm and raises
                        // an error; it is not kept as an unknown value.
                        int value = source.ReadInt32();
                        // Adding a gift type means adding an arm here. Without it, messages
                        // carrying the new code fail to read instead of decoding to a fallback.
                        obj = value switch
                        {
                            0 => global::lego.GiftType.GIFT_TYPE_USER_GIVE,
                            1 => lego.GiftType.GIFT_TYPE_BUY,
                            2 => lego.GiftType.GIFT_TYPE_RAIDCHEST_REWARD,
                            3 => lego.GiftType.GIFT_TYPE_RAIDCHEST_REWARD_PARTY,
                            4 => lego.GiftType.GIFT_TYPE_SALE_REWARD,
                            5 => lego.GiftType.GIFT_TYPE_ATTENDANCE_REWARD,
                            6 => lego.GiftType.GIFT_TYPE_ADREWARD,
                            7 => lego.GiftType.GIFT_TYPE_CASH_ATTENDANCE,
                            8 => lego.GiftType.GIFT_TYPE_CASH_ATTENDANCE_STEP,
                            9 => lego.GiftType.GIFT_TYPE_CASH_ATTDENTANCE_STEP_BONUS,
                            10 => lego.GiftType.GIFT_TYPE_PETAL_REFILL,
                            11 => lego.GiftType.GIFT_TYPE_PETAL_REFILL_DECREASE,
                            12 => lego.GiftType.GIFT_TYPE_WEALTH_BEAR,
                            101 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_BATTLE_CLEAR,
                            102 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_BATTLE_RANKING,
                            103 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_REWARD_CLEAR,
                            104 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_REWARD_RANK,
                            105 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_SHOP,
                            106 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_HALL_OF_FAME,
                            107 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_ACHIEVEMENT,
                            108 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_TOWER_CLEAR,
                            109 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_TOWER_PHASE_REWARD,
                            110 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_ADVENTURE_EASY_CLEAR,
                            111 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_ADVENTURE_HARD_CLEAR,
                            112 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_ADVENTURE_DIFFICULTY_CLEAR,
                            113 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_PLAY,
                            114 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_MISSION_REWARD,
                            115 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_ROULETTE,
                            116 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_BOSS_REWARD,
                            117 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_TOWER_SWEEP,
                            118 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_TOWER_FLOOR_CLEAR,
                            119 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_TOWER_SCORE_REWARD,
                            120 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_TOWER_CLUTCH,
                            121 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_MISSION_COMPLETE_REWARD,
                            122 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_BASE_REWARD,
                            123 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_RETRY_MISSION,
                            124 => lego.GiftType.GIFT_TYPE_BATTLE_COLOSSUS_RETRY_MISSION_CANCEL,
                            200 => lego.GiftType.GIFT_TYPE_FRIEND_INVITE_INVITER_JOIN,
                            201 => lego.GiftType.GIFT_TYPE_FRIEND_INVITE_INVITER_LOGIN,
                            202 => lego.GiftType.GIFT_TYPE_FRIEND_INVITE_INVITER_ATTENDANCE,
                            203 => lego.GiftType.GIFT_TYPE_FRIEND_INVITE_INVITEE_JOIN,
                            204 => lego.GiftType.GIFT_TYPE_FRIEND_INVITE_INVITEE_LOGIN,
                            205 => lego.GiftType.GIFT_TYPE_FRIEND_INVITE_INVITEE_ATTENDANCE,
                            206 => lego.GiftType.GIFT_TYPE_FRIEND_INVITE_INVITEE_ATTENDANCE_REWARD,
                            300 => lego.GiftType.GIFT_TYPE_MONTHLY_STAMP_FREE_REWARD,
                            301 => lego.GiftType.GIFT_TYPE_MONTHLY_STAMP_REWARD,
                            302 => lego.GiftType.GIFT_TYPE_MONTHLY_STAMP_BONUS,
                            303 => lego.GiftType.GIFT_TYPE_MONTHLY_STAMP_BONUS_FREE,
                            304 => lego.GiftType.GIFT_TYPE_ROUL_STAMP_FREE_REWARD,
                            305 => lego.GiftType.GIFT_TYPE_ROUL_STAMP_REWARD,
                            306 => lego.GiftType.GIFT_TYPE_ROUL_STAMP_BONUS,
                            307 => lego.GiftType.GIFT_TYPE_ROUL_STAMP_BONUS_FREE,
                            308 => lego.GiftType.GIFT_TYPE_EVENT_BEACH_MINIGAME_FREE_REWARD,
                            309 => lego.GiftType.GIFT_TYPE_EVENT_BEACH_MINIGAME_REWARD,
                            310 => lego.GiftType.GIFT_TYPE_EVENT_BEACH_MINIGAME_BONUS,
                            311 => lego.GiftType.GIFT_TYPE_EVENT_BEACH_MINIGAME_BONUS_FREE,
                            312 => lego.GiftType.GIFT_TYPE_EVENT_MUSICPLANT_FREE_REWARD,
                            313 => lego.GiftType.GIFT_TYPE_EVENT_MUSICPLANT_REWARD,
                            314 => lego.GiftType.GIFT_TYPE_EVENT_MUSICPLANT_BONUS,
                            315 => lego.GiftType.GIFT_TYPE_EVENT_MUSICPLANT_BONUS_FREE,
                            316 => lego.GiftType.GIFT_TYPE_EVENT_CONTINUOUS_ATTENDANCE_REWARD,
                            400 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_DROP_SWEET,
                            401 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_LOW_DROP_SWEET,
                            402 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_HIGH_DROP_HONEY,
                            403 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_MILESTONE_TYPE1_CHEST_OPEN,
                            404 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_MILESTONE_TYPE1_REWARD,
                            405 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_MILESTONE_TYPE2_CHEST_OPEN,
                            406 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_MILESTONE_TYPE2_REWARD,
                            407 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_MILESTONE_TYPE2_DROPITEM,
                            408 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_NORMAL_BONUSGAME_REVIVAL,
                            409 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_NORMAL_BONUSGAME_AUTO_SKIP,
                            410 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_NORMAL_BONUSGAME_AUTO_DOWN,
                            411 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_PREMIUM_BONUSGAME_REVIVAL,
                            412 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_PREMIUM_BONUSGAME_AUTO_SKIP,
                            413 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_PREMIUM_BONUSGAME_AUTO_DOWN,
                            414 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_PACKAGE_NORMAL_REWAND,
                            415 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_PACKAGE_NORMAL_AD_REWAND,
                            416 => lego.GiftType.GIFT_TYPE_EVENT_TEARUP_PACKAGE_NORMAL_AD_SINGLE_REWAND,
                            500 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_DROP_HEART,
                            501 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_LOW_DROP_HEART,
                            502 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_HIGH_DROP_TICKET,
                            503 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_MILESTONE_TYPE1_CHEST_OPEN,
                            504 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_MILESTONE_TYPE1_REWARD,
                            505 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_MILESTONE_TYPE2_CHEST_OPEN,
                            506 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_MILESTONE_TYPE2_REWARD,
                            507 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_MILESTONE_TYPE2_DROPITEM,
                            508 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_NORMAL_BONUSGAME_REVIVAL,
                            509 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_NORMAL_BONUSGAME_AUTO_SKIP,
                            510 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_NORMAL_BONUSGAME_AUTO_DOWN,
                            511 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_PREMIUM_BONUSGAME_REVIVAL,
                            512 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_PREMIUM_BONUSGAME_AUTO_SKIP,
                            513 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_PREMIUM_BONUSGAME_AUTO_DOWN,
                            514 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_PACKAGE_NORMAL_REWAND,
                            515 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_PACKAGE_NORMAL_AD_REWAND,
                            516 => lego.GiftType.GIFT_TYPE_EVENT_GACOLLABO_PACKAGE_NORMAL_AD_SINGLE_REWAND,
                            600 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_HARVEST_REWARD,
                            601 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_RANKINGREVENUE_REWARD,
                            602 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_RANKPOINT_REWARD,
                            603 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_ACHIEVE_REWARD,
                            604 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_RAIDBOSS_SHOP,
                            605 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_BRAWL_SHOP,
                            606 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_RAIDBOSS_ACHIEVE_REWARD,
                            607 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_BRAWL_SURVIVALACHIEVE_REWARD,
                            608 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_BRAWL_TOWERACHIEVE_REWARD,
                            609 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_TITLE_REWARD,
                            610 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_FIRST_RAIDBOSS_REWARD,
                            611 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_ACHIEVE_COMPLETE_REWARD,
                            612 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_WEEKLY_TOWER_POINTRANK,
                            613 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_WEEKLY_SURVIVAL_POINTRANK,
                            614 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_TOWER_ROUTE_POINTRANK,
                            615 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_SURVIVAL_PVP_ORGANIZE_RETRY_REWARD,
                            616 => lego.GiftType.GIFT_TYPE_EVENT_ARENA_LIVE_RAID_BRAWL_REWARD,
                            700 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_REWARD,
                            701 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_QUEST,
                            702 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_CAMPAIGN,
                            703 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_ATTENDANCE,
                            704 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_ATTENDANCE_STEP,
                            705 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_ATTENDANCE_MONTH,
                            706 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_TOWER_CLEAR,
                            707 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_TOWER_POINT_RANK,
                            708 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_TOWER_PHASE_REWARD,
                            709 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_TOWER_WEEKLY_PHASE,
                            710 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_TOWER_WEEKLY_POINT_RANK,
                            711 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_TOWER_ROUTE_POINT_REWARD,
                            712 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_SURVIVOR_CLEAR,
                            713 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_SURVIVOR_POINT_RANK,
                            714 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_WEEKLY_SURVIVOR_POINT_RANK,
                            715 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_ROULETTE_REWARD,
                            716 => lego.GiftType.GIFT_TYPE_PROMOTION_GET_EVENT_CAMPAIGN,
                            800 => lego.GiftType.GIFT_TYPE_ADMIN_GIVE,
                            801 => lego.GiftType.GIFT_TYPE_POINT_HYPERION_ADMIN,
                            802 => lego.GiftType.GIFT_TYPE_GUILD_DAILY_PURSE_REWARD,
                            803 => lego.GiftType.GIFT_TYPE_GUILD_CREATE,
                            804 => lego.GiftType.GIFT_TYPE_GUILD_CREATE_PHASE_COMPLETE,
                            805 => lego.GiftType.GIFT_TYPE_GUILD_MANAGER,
                            806 => lego.GiftType.GIFT_TYPE_DAILY_CHALLENGE,
                            807 => lego.GiftType.GIFT_TYPE_ACHIEVEMENT,
                            808 => lego.GiftType.GIFT_TYPE_ARENA_MILESTONE,
                            809 => lego.GiftType.GIFT_TYPE_POINT_HYPERION_RECOVERY_ADMIN,
                            810 => lego.GiftType.GIFT_TYPE_RETURN_USER_MILESTONE_FIRST,
                            811 => lego.GiftType.GIFT_TYPE_GIVE_FRIENDS,
                            812 => lego.GiftType.GIFT_TYPE_SHORTCUTS_ATTENDANCE_REWARD,
                            813 => lego.GiftType.GIFT_TYPE_ATTENCE_OUTSIDE_REWARD,
                            814 => lego.GiftType.GIFT_TYPE_ATTENCE_SAPPHIRE_JOIN,
                            815 => lego.GiftType.GIFT_TYPE_ATTENCE_MOIVE_APPSTORE,
                            816 => lego.GiftType.GIFT_TYPE_BASIC_QUEST_REWARD,
                            817 => lego.GiftType.GIFT_TYPE_EVENT_QUEST_REWARD,
                            818 => lego.GiftType.GIFT_TYPE_BUY_SHADOWGARDEN,
                            819 => lego.GiftType.GIFT_TYPE_OLDLAND_STUDIOFREEIN,
                            820 => lego.GiftType.GIFT_TYPE_OLDLAND_GIFTBOX_SHOP,
                            821 => lego.GiftType.GIFT_TYPE_LEGIONWILL,
                            822 => lego.GiftType.GIFT_TYPE_BOARDMAP_REROLL_LIMITEd,
                            823 => lego.GiftType.GIFT_TYPE_BOARDMAP_BONUSDICE,
                            824 => lego.GiftType.GIFT_TYPE_COMPUTERIZED_CRACK_COMMISSION,
                            825 => lego.GiftType.GIFT_TYPE_COMPUTERIZED_CRACK_TIMELIMIT,
                            826 => lego.GiftType.GIFT_TYPE_COMPUTERIZED_CRACK_UNKNOWN,
                            827 => lego.GiftType.GIFT_TYPE_USERKEYINPMARKET_COMPLETE_INCOME,
                            828 => lego.GiftType.GIFT_TYPE_USERKEYINPMARKET_CANCEL_BID,
                            829 => lego.GiftType.GIFT_TYPE_USERKEYINPMARKET_CANCEL_COMMISSION,
                            830 => lego.GiftType.GIFT_TYPE_USERKEYINPMARKET_OUTOFDATE_BID,
                            831 => lego.GiftType.GIFT_TYPE_USERKEYINPMARKET_OUTOFDATE_COMMISSION,
                            832 => lego.GiftType.GIFT_TYPE_THREEPASS_REWARD_BUY,
                            833 => lego.GiftType.GIFT_TYPE_THREEPASS_NPASS_REWARD_BUY,
                            834 => lego.GiftType.GIFT_TYPE_THREEPASS_PASS_REWARD_BUY,
                            835 => lego.GiftType.GIFT_TYPE_THREEPASS_REWARD_EVENT_PAYBACK,
                            836 => lego.GiftType.GIFT_TYPE_THREEPASS_NPASS_REWARD_EVENT_PAYBACK,
                            837 => lego.GiftType.GIFT_TYPE_THREEPASS_PASS_REWARD_EVENT_PAYBACK,
                            838 => lego.GiftType.GIFT_TYPE_LOTTO_CALLGIFT,
                            839 => lego.GiftType.GIFT_TYPE_CASH_PARTY_FAILED_REFUND,
                            840 => lego.GiftType.GIFT_TYPE_LUCKY_COIN_FAILED_REFUND,
                            841 => lego.GiftType.GIFT_TYPE_ATTENDANCE_STEP_TOTAL_REWARD,
                            _ => ThrowGiftTypeException(source, value, obj),
                        };
                        ((global::lego.Box)values).gift_type = obj;
                    }
                    break;
                // The sub-message cases 2 to 7 share one shape. The existing value is passed in so
                // that a repeated field merges into the same object rather than replacing it; the
                // overload of Read picked by the field's type does the merge.
                case 2:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        var old = ((global::lego.Box)values).wallet;
                        // StartSubItem and EndSubItem must always be paired around the nested
                        // read. EndSubItem checks that the nested read consumed exactly the
                        // length-prefixed bytes and restores the outer limit. If the nested read
                        // throws, the pairing is abandoned along with the whole read.
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        // The field is assigned only when the nested read returned an object, so
                        // an existing value is never cleared to null here.
                        if ((object)val != null) ((global::lego.Box)values).wallet = val;
                    }
                    break;
                case 3:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        var old = ((global::lego.Box)values).character;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).character = val;
                    }
                    break;
                case 4:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        var old = ((global::lego.Box)values).equipment;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).equipment = val;
                    }
                    break;
                case 5:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        var old = ((global::lego.Box)values).element;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).element = val;
                    }
                    break;
                case 6:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        var old = ((global::lego.Box)values).user;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).user = val;
                    }
                    break;
                case 7:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        var old = ((global::lego.Box)values).scroll;
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(old, source);
                        ProtoReader.EndSubItem(token, source);
                        var val = tmp;
                        if ((object)val != null) ((global::lego.Box)values).scroll = val;
                    }
                    break;
                // Any field number not listed, including ones added to the schema later, is stored
                // as extension data rather than skipped. That keeps it available when the object
                // is written again. The cast requires Box to implement IExtensible; otherwise it
                // throws InvalidCastException at this point.
                default:
                    {
                        if ((object)values == null)
                        {
                            values = new lego.Box();
                            ProtoReader.NoteObject(values, source);
                        }
                        source.AppendExtensionData((IExtensible)values);
                    }
                    break;
            }
        }
        // Reached when the message had no fields at all, for example a zero-length sub-item. An
        // empty Box is still created and noted so callers always get an instance.
        if ((object)values == null)
        {
            values = new lego.Box();
            ProtoReader.NoteObject(values, source);
        }
        return (lego.Box)values;
    }

    /// <summary>
    /// Reports an unknown gift type through the reader so the error carries the enum type and the
    /// offending value. ThrowEnumException throws, so the return of current is never reached. It
    /// exists only because a switch-expression arm must produce a GiftType.
    /// </summary>
    private static global::lego.GiftType ThrowGiftTypeException(global::ProtoBuf.ProtoReader source, int value, global::lego.GiftType current)
    {
        source.ThrowEnumException(typeof(global::lego.GiftType), value);
        return current;
    }

    /// <summary>
    /// Writes a BuyBMResult as field 1 with varint wire type. The header is written before the
    /// value is checked. An unmapped value therefore leaves a header with no value on the writer
    /// when ThrowEnumException fires, and the output must not be used after that.
    /// </summary>
    private static void Write(global::lego.BuyBMResult values, global::ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, source);
        // The wire codes are negative except SUCCESS. As an int32 varint each negative code is
        // sign-extended to 64 bits and takes ten bytes; for example, -1 is written as nine 0xFF
        // bytes followed by 0x01. SUCCESS at 0 takes one byte.
        switch (values)
        {
            case lego.BuyBMResult.SUCCESS:
                ProtoWriter.WriteInt32(0, source);
                break;
            case lego.BuyBMResult.FAIL:
                ProtoWriter.WriteInt32(-1, source);
                break;
            case lego.BuyBMResult.ALREADY_BOUGHT:
                ProtoWriter.WriteInt32(-2, source);
                break;
            case lego.BuyBMResult.NOT_EXIST:
                ProtoWriter.WriteInt32(-3, source);
                break;
            case lego.BuyBMResult.OVER_MAX:
                ProtoWriter.WriteInt32(-4, source);
                break;
            case lego.BuyBMResult.NOT_ENOUGH_BERRY:
                ProtoWriter.WriteInt32(-5, source);
                break;
            case lego.BuyBMResult.GUILD_POINT_SHORTAGE:
                ProtoWriter.WriteInt32(-6, source);
                break;
            case lego.BuyBMResult.PURSE_POINT_SHORTAGE:
                ProtoWriter.WriteInt32(-7, source);
                break;
            case lego.BuyBMResult.GUILD_SHOP_SOLD_OUT:
                ProtoWriter.WriteInt32(-8, source);
                break;
            // The codes jump from -8 to the thousands. The values between, such as -9 or -500, are
            // not mapped here and fail on read.
            case lego.BuyBMResult.HYPERION_POINT_SHORTAGE:
                ProtoWriter.WriteInt32(-1000, source);
                break;
            case lego.BuyBMResult.HYPERION_SHOP_BUY_OVER:
                ProtoWriter.WriteInt32(-2000, source);
                break;
            case lego.BuyBMResult.HYPERION_SHOP_DEADLINE_OVER:
                ProtoWriter.WriteInt32(-3000, source);
                break;
            case lego.BuyBMResult.HYPERION_SHOP_SOLD_OUT:
                ProtoWriter.WriteInt32(-4000, source);
                break;
            // This type maps ALL_TEN_SALE_CLOSED to -10000, while BuyCashResult uses -5000 for the
            // member of the same name. Each mapping must match its own reader below.
            case lego.BuyBMResult.ALL_TEN_SALE_CLOSED:
                ProtoWriter.WriteInt32(-10000, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, values);
                break;
        }
    }

    /// <summary>
    /// Decodes a BuyBMResult from an int32 already positioned after its field header. The values
    /// argument is not consulted, because an enum read replaces rather than merges.
    /// </summary>
    private static global::lego.BuyBMResult Read(global::lego.BuyBMResult values, global::ProtoBuf.ProtoReader source)
    {
        int value = source.ReadInt32();
        // Must stay the exact inverse of the Write switch above. A code written there but missing
        // here makes a round trip fail.
        switch (value)
        {
            case 0: return lego.BuyBMResult.SUCCESS;
            case -1: return lego.BuyBMResult.FAIL;
            case -2: return lego.BuyBMResult.ALREADY_BOUGHT;
            case -3: return lego.BuyBMResult.NOT_EXIST;
            case -4: return lego.BuyBMResult.OVER_MAX;
            case -5: return lego.BuyBMResult.NOT_ENOUGH_BERRY;
            case -6: return lego.BuyBMResult.GUILD_POINT_SHORTAGE;
            case -7: return lego.BuyBMResult.PURSE_POINT_SHORTAGE;
            case -8: return lego.BuyBMResult.GUILD_SHOP_SOLD_OUT;
            case -1000: return lego.BuyBMResult.HYPERION_POINT_SHORTAGE;
            case -2000: return lego.BuyBMResult.HYPERION_SHOP_BUY_OVER;
            case -3000: return lego.BuyBMResult.HYPERION_SHOP_DEADLINE_OVER;
            case -4000: return lego.BuyBMResult.HYPERION_SHOP_SOLD_OUT;
            case -10000: return lego.BuyBMResult.ALL_TEN_SALE_CLOSED;
            default:
                // Throws for any code outside the table. The following return only satisfies the
                // compiler.
                source.ThrowEnumException(typeof(global::lego.BuyBMResult), value);
                return default(global::lego.BuyBMResult);
        }
    }

    /// <summary>
    /// Writes a BuyCashResult as field 1, varint. The header-before-check rule from BuyBMResult
    /// applies here too.
    /// </summary>
    private static void Write(global::lego.BuyCashResult values, global::ProtoBuf.ProtoWriter source)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, source);
        switch (values)
        {
            case lego.BuyCashResult.SUCCESS:
                ProtoWriter.WriteInt32(0, source);
                break;
            case lego.BuyCashResult.FAIL:
                ProtoWriter.WriteInt32(-1, source);
                break;
            case lego.BuyCashResult.ALREADY_BOUGHT:
                ProtoWriter.WriteInt32(-2, source);
                break;
            case lego.BuyCashResult.NOT_EXIST:
                ProtoWriter.WriteInt32(-3, source);
                break;
            case lego.BuyCashResult.OVER_MAX:
                ProtoWriter.WriteInt32(-4, source);
                break;
            // NOT_ENOUGH_CASH takes the -5 slot that NOT_ENOUGH_BERRY holds in BuyBMResult. The
            // numbers line up across the two types, but the names at -5 and at the last code
            // differ.
            case lego.BuyCashResult.NOT_ENOUGH_CASH:
                ProtoWriter.WriteInt32(-5, source);
                break;
            case lego.BuyCashResult.GUILD_POINT_SHORTAGE:
                ProtoWriter.WriteInt32(-6, source);
                break;
            case lego.BuyCashResult.PURSE_POINT_SHORTAGE:
                ProtoWriter.WriteInt32(-7, source);
                break;
            case lego.BuyCashResult.GUILD_SHOP_SOLD_OUT:
                ProtoWriter.WriteInt32(-8, source);
                break;
            case lego.BuyCashResult.HYPERION_POINT_SHORTAGE:
                ProtoWriter.WriteInt32(-1000, source);
                break;
            case lego.BuyCashResult.HYPERION_SHOP_BUY_OVER:
                ProtoWriter.WriteInt32(-2000, source);
                break;
            case lego.BuyCashResult.HYPERION_SHOP_DEADLINE_OVER:
                ProtoWriter.WriteInt32(-3000, source);
                break;
            case lego.BuyCashResult.HYPERION_SHOP_SOLD_OUT:
                ProtoWriter.WriteInt32(-4000, source);
                break;
            // ALL_TEN_SALE_CLOSED is -5000 here and -10000 in BuyBMResult, so the two result types
            // cannot share a decoding table.
            case lego.BuyCashResult.ALL_TEN_SALE_CLOSED:
                ProtoWriter.WriteInt32(-5000, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, values);
                break;
        }
    }

    /// <summary>
    /// Decodes a BuyCashResult; the values argument is ignored as in the BuyBMResult reader. The
    /// table must match the writer above, including -5000.
    /// </summary>
    private static global::lego.BuyCashResult Read(global::lego.BuyCashResult values, global::ProtoBuf.ProtoReader source)
    {
        int value = source.ReadInt32();
        switch (value)
        {
            case 0: return lego.BuyCashResult.SUCCESS;
            case -1: return lego.BuyCashResult.FAIL;
            case -2: return lego.BuyCashResult.ALREADY_BOUGHT;
            case -3: return lego.BuyCashResult.NOT_EXIST;
            case -4: return lego.BuyCashResult.OVER_MAX;
            case -5: return lego.BuyCashResult.NOT_ENOUGH_CASH;
            case -6: return lego.BuyCashResult.GUILD_POINT_SHORTAGE;
            case -7: return lego.BuyCashResult.PURSE_POINT_SHORTAGE;
            case -8: return lego.BuyCashResult.GUILD_SHOP_SOLD_OUT;
            case -1000: return lego.BuyCashResult.HYPERION_POINT_SHORTAGE;
            case -2000: return lego.BuyCashResult.HYPERION_SHOP_BUY_OVER;
            case -3000: return lego.BuyCashResult.HYPERION_SHOP_DEADLINE_OVER;
            case -4000: return lego.BuyCashResult.HYPERION_SHOP_SOLD_OUT;
            case -5000: return lego.BuyCashResult.ALL_TEN_SALE_CLOSED;
            default:
                // Unknown codes throw. The default return is never reached.
                source.ThrowEnumException(typeof(global::lego.BuyCashResult), value);
                return default(global::lego.BuyCashResult);
        }
    }

    /// <summary>
    /// Writes a BuyExtensionResult as field 1, varint. Its codes run without gaps from 0 down to
    /// -9, and the meanings differ from the other result types from -3 onward. For example, -3 here
    /// is INVALID_ITEM, not NOT_EXIST.
    /// </summary>
    private static void Write(global::lego.BuyExtensionResult values, global::ProtoBuf.ProtoWriter source)
    {
        // Written before the switch, so an unmapped value throws after the header is already on
        // the writer.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, source);
        switch (values)
        {
            case lego.BuyExtensionResult.SUCCESS:
                ProtoWriter.WriteInt32(0, source);
                break;
            case lego.BuyExtensionResult.FAIL:
                ProtoWriter.WriteInt32(-1, source);
                break;
            case lego.BuyExtensionResult.ALREADY_BOUGHT:
                ProtoWriter.WriteInt32(-2, source);
                break;
            case lego.BuyExtensionResult.INVALID_ITEM:
                ProtoWriter.WriteInt32(-3, source);
                break;
            case lego.BuyExtensionResult.INVALID_SLOT:
                ProtoWriter.WriteInt32(-4, source);
                break;
            case lego.BuyExtensionResult.INVALID_PRICE:
                ProtoWriter.WriteInt32(-5, source);
                break;
            case lego.BuyExtensionResult.INVALID_COMMISSION_ID:
                ProtoWriter.WriteInt32(-6, source);
                break;
            case lego.BuyExtensionResult.NOT_ENOUGH_CASH:
                ProtoWriter.WriteInt32(-7, source);
                break;
            case lego.BuyExtensionResult.NOT_ENOUGH_PETALS:
                ProtoWriter.WriteInt32(-8, source);
                break;
            // NOT_ENOUGH_BERRY is -9 here but -5 in BuyBMResult. The codes are specific to each
            // type and must not be copied between them.
            case lego.BuyExtensionResult.NOT_ENOUGH_BERRY:
                ProtoWriter.WriteInt32(-9, source);
                break;
            default:
                ProtoWriter.ThrowEnumException(source, values);
                break;
        }
    }
}
