#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf; using ProtoBuf.Meta;
    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// This writes one RaidReward body to dest, in the order: wallet (1), lottery list (2),
        /// gift list (3), element_id (4), then any retained extension data. obj must not be null,
        /// because the first line calls obj.GetType() on it. The caller owns dest and any length
        /// framing around this body. This method only appends bytes to dest and never flushes or
        /// closes it.
        /// </summary>
        private static void Write(lego.RaidReward obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The check compares exact runtime types, so a class derived from RaidReward is
            // rejected rather than written. This writer emits only the fields declared on
            // RaidReward, so a subtype's extra members would otherwise vanish from the stream
            // without any error. Because the check runs before anything is written, a rejected
            // object leaves dest untouched.
            if ((object)obj.GetType() != (object)typeof(global::lego.RaidReward))
                ThrowUnexpectedSubtype(typeof(global::lego.RaidReward), obj.GetType());
            // The wallet is written as field 1 with the length-delimited wire type, giving header
            // byte 0x0A. StartSubItem and EndSubItem must always come as a pair around the nested
            // Write. The writer uses the token to fill in the nested message's length prefix. If
            // the nested Write throws, the pair is left open and dest is unusable. A null wallet
            // writes nothing at all, so a reader sees the field as absent, not as an empty wallet.
            if (obj.wallet != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token_wallet = global::ProtoBuf.ProtoWriter.StartSubItem(obj.wallet, dest); Write(obj.wallet, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token_wallet, dest); }
            // The lottery list is written unpacked: every element gets its own field 2 header,
            // rather than one length-prefixed block. Elements keep their list order, and
            // duplicates are written once for each occurrence. A null list and an empty list both
            // produce no bytes, so a reader cannot tell them apart.
            if (obj.gacha != null) { var tmp = obj.gacha; foreach (var item in tmp) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    // val is the value that every branch below tests, and it is what
                    // ThrowEnumException receives, so the error reports the exact value that
                    // failed. Enum equality compares underlying values, so if two members shared a
                    // value, the earlier branch would pick the wire number. Every number in this
                    // table is below 128, so each element takes exactly two bytes: the 0x10 header
                    // and one varint byte. For example, GIFTBOX_1 becomes 0x10 0x65, because 101
                    // is 0x65. The numbers 6 to 10 and 13 to 100 are never produced.
                    var val = item;
                    // Each enum member is mapped to a fixed wire number instead of being cast to
                    // int. The bytes therefore depend only on this table, not on the member's
                    // underlying C# value. Any value outside the table throws, including an
                    // integer cast into the enum type. That throw happens after the field header
                    // for this item and earlier items are already in dest, so the stream is left
                    // partial and the caller must discard it. For example, REWARD_FOOD_DOUBLE goes
                    // out as header byte 0x10 (field 2 << 3 | varint 0) followed by 0x0B.
                    // GACHA_NONE is written as 0 here, even though element_id skips a 0 value.
                    if (val == global::lego.PROTO_GACHA_TYPE.GACHA_NONE) { global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.NORMAL) { global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.PREMIUM) { global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.PREMIUM_STRAIGHT) { global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.EVENT_PRE_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.EVENT_PRE_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.PREMIUM_NONE_TWO) { global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.PREMIUM_INCREASE_HIGH) { global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.GIFTBOX_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.GIFTBOX_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.GIFTBOX_EQ_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest); }
                    else if (val == global::lego.PROTO_GACHA_TYPE.GIFTBOX_ELE_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest); }
                    else { ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); }
 } }
            // The gift list follows the same repeated, unpacked layout as field 2, with header
            // byte 0x18 for field 3 varint before each element. Order and duplicates are kept as
            // they are, and null and empty both write nothing. Any gift value outside the table
            // throws after the earlier gifts and the full lottery list have already been written.
            if (obj.gift != null) { var tmp = obj.gift; foreach (var item in tmp) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    // val is tested against the branches in order, so a later member such as
                    // GIFT_TYPE_MIX_FREE_GACHA_HIGH_7 is checked only after every earlier one has
                    // failed to match. It is also the value passed to ThrowEnumException when
                    // nothing matches. The numbers fall into runs: 0 to 12, 101 to 124, 200 to
                    // 206, then x00 to x16 for the 300 to 700 runs, and 800 to 841. Anything from
                    // 128 upward takes two bytes. For example, GIFT_TYPE_MIX_GACHA_BA_1_6 goes out
                    // as 0x18 0xC8 0x01, because 200 = 1*128 + 72 and 72 | 0x80 = 0xC8.
                    var val = item;
                    // This is the same table scheme as the lottery list: each member has its own
                    // wire number and unknown values throw partway through the stream. Numbers
                    // above 127 need two varint bytes. For example, 841 is sent as 0xC9 0x06,
                    // because 841 = 6*128 + 73 and 73 | 0x80 = 0xC9. A new member needs its own
                    // branch with a number no other branch uses. The numbers are not always
                    // grouped by name: the ENERGY_CHARGE_3 entries continue from 817, right after
                    // ENERGY_CHARGE_2 ends at 816, rather than starting a new hundred. The reader
                    // must map every number back the same way, or values written here will not
                    // round-trip.
                    if (val == global::lego.GiftType.GIFT_TYPE_NONE) { global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_LUNA) { global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_SILVER) { global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_FP) { global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_INK) { global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER) { global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQUIPMENT) { global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ELEMENT) { global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EXP_POTION) { global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_FAME_POINT) { global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ALL) { global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_S) { global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_SG) { global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_NORMAL) { global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_PREMIUM) { global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)106, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQ_GACHA_NORMAL) { global::ProtoBuf.ProtoWriter.WriteInt32((int)107, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQ_GACHA_PREMIUM) { global::ProtoBuf.ProtoWriter.WriteInt32((int)108, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQ_GACHA_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)109, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQ_GACHA_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)110, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQ_GACHA_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)111, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQ_GACHA_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)112, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)113, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)114, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)115, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)116, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_EQ_GACHA_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)117, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)118, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)119, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)120, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)121, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)122, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)123, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)124, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)200, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_2_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)201, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)202, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BAS_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)203, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)204, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)205, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_4_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)206, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)300, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)301, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)302, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)303, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)304, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)305, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)306, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)307, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)308, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)309, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)310, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)311, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)312, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)313, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)314, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)315, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)316, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)400, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)401, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)402, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)403, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)404, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)405, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)406, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)407, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)408, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BAS_4_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)409, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)410, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)411, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)412, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)413, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)414, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)415, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)416, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)500, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)501, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)502, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)503, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)504, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)505, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)506, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)507, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)508, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BAS_4_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)509, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)510, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)511, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)512, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)513, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)514, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)515, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)516, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)600, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)601, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)602, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)603, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)604, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)605, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)606, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)607, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)608, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)609, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)610, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)611, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)612, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)613, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)614, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)615, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)616, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)700, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)701, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)702, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)703, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)704, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)705, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)706, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)707, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)708, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)709, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)710, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)711, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)712, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)713, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)714, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)715, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)716, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)800, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)801, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)802, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)803, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)804, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)805, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7) { global::ProtoBuf.ProtoWriter.WriteInt32((int)806, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)807, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)808, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)809, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)810, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)811, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)812, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7) { global::ProtoBuf.ProtoWriter.WriteInt32((int)813, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)814, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)815, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)816, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)817, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)818, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)819, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7) { global::ProtoBuf.ProtoWriter.WriteInt32((int)820, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)821, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)822, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)823, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)824, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)825, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)826, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7) { global::ProtoBuf.ProtoWriter.WriteInt32((int)827, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)828, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)829, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)830, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)831, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)832, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)833, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_7) { global::ProtoBuf.ProtoWriter.WriteInt32((int)834, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)835, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)836, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)837, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4) { global::ProtoBuf.ProtoWriter.WriteInt32((int)838, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5) { global::ProtoBuf.ProtoWriter.WriteInt32((int)839, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6) { global::ProtoBuf.ProtoWriter.WriteInt32((int)840, dest); }
                    else if (val == global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7) { global::ProtoBuf.ProtoWriter.WriteInt32((int)841, dest); }
                    else { ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); }
 } }
            // element_id follows the proto3 default rule: 0 is omitted, and a reader that finds no
            // field 4 falls back to 0, so the value still round-trips. Any non-zero value is
            // written after header byte 0x20. For example, 5 becomes 0x20 0x05. A negative value
            // is sign-extended by WriteInt32 and takes ten varint bytes.
            if (obj.element_id != (int)0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(obj.element_id, dest); }
            // Unknown fields kept from an earlier read of this object are appended after all known
            // fields. This lets a message pass through this client without losing fields that a
            // newer schema added. It must stay last so that the known fields above are written in
            // field-number order first.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
