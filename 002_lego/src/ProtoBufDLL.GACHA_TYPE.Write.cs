/*
 * Serializes a GACHA_TYPE value into protobuf field 1 as a varint, using a fixed table that maps
 * each enum member to an explicit integer. The table covers 0–12, 101–104, 1001–1029, 2000–2013,
 * and one block each at 3000, 4000, 5000, 6000, 7000 and 8000. The method writes the field header,
 * then the switch picks the integer for the given member. A value that matches no case is passed
 * to protobuf-net's enum error path instead. The method is private and static, so only other parts
 * of this partial ProtoBufDLL class can call it, with a writer they have already positioned inside
 * a message.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Emits exactly one field: a header, then either one varint or an exception. The wire integer
    /// comes from the case label, never from the enum's own numeric value. Renumbering enum members
    /// in C# therefore leaves the output bytes unchanged as long as the names in this switch still
    /// exist. Renaming or removing a member stops this file from compiling until its case is
    /// updated.
    /// </summary>
    private static void Write(GACHA_TYPE a, ProtoWriter b)
    {
        // The header is written before the switch and is the same for every member: field number 1
        // with wire type Variant, which encodes as the single tag byte 0x08 ((1 << 3) | 0).
        // Because it comes first, the header is already in the output when the default branch
        // raises its exception.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // Each case is a literal pair of member and integer, so two members can never share a case
        // label. When adding a member, give it its own case with an integer not used elsewhere in
        // the table. Otherwise the extra member falls through to the default branch and throws.
        switch (a)
        {
            // GACHA_NONE is written explicitly as 0, so field 1 appears in the output even for
            // this member. The result is the two bytes 08 00.
            case GACHA_TYPE.GACHA_NONE: ProtoWriter.WriteInt32(0, b); break;
            case GACHA_TYPE.NORMAL_1: ProtoWriter.WriteInt32(1, b); break;
            case GACHA_TYPE.PREMIUM_1: ProtoWriter.WriteInt32(2, b); break;
            case GACHA_TYPE.PREMIUM_STRAIGHT: ProtoWriter.WriteInt32(3, b); break;
            case GACHA_TYPE.EVENT_PRE_1: ProtoWriter.WriteInt32(4, b); break;
            case GACHA_TYPE.EVENT_PRE_2: ProtoWriter.WriteInt32(5, b); break;
            case GACHA_TYPE.NORMAL_2: ProtoWriter.WriteInt32(6, b); break;
            case GACHA_TYPE.PREMIUM_2: ProtoWriter.WriteInt32(7, b); break;
            case GACHA_TYPE.PREMIUM_3: ProtoWriter.WriteInt32(8, b); break;
            // The integers jump from 8 to 11, so 9 and 10 are not produced by any member in this
            // table. Values up to 127 fit in one varint byte; PREMIUM_INCREASE_HIGH, for example,
            // produces 08 0C.
            case GACHA_TYPE.PREMIUM_NONE_TWO: ProtoWriter.WriteInt32(11, b); break;
            case GACHA_TYPE.PREMIUM_INCREASE_HIGH: ProtoWriter.WriteInt32(12, b); break;
            // The giftbox group occupies 101–104. These values are still below 128, so each one is
            // written as a single varint byte; GIFTBOX_1 (101) produces 08 65.
            case GACHA_TYPE.GIFTBOX_1: ProtoWriter.WriteInt32(101, b); break;
            case GACHA_TYPE.GIFTBOX_2: ProtoWriter.WriteInt32(102, b); break;
            case GACHA_TYPE.GIFTBOX_EQ_1: ProtoWriter.WriteInt32(103, b); break;
            case GACHA_TYPE.GIFTBOX_ELE_1: ProtoWriter.WriteInt32(104, b); break;
            // From here on every value is at least 1001 and at most 8030, so each takes two varint
            // bytes. For example, 1001 is 7 × 128 + 105: the low seven bits (105 = 0x69) are
            // written with the continuation bit set as 0xE9, then 7 as 0x07. EQ_NORMAL_1 therefore
            // produces 08 E9 07.
            case GACHA_TYPE.EQ_NORMAL_1: ProtoWriter.WriteInt32(1001, b); break;
            case GACHA_TYPE.EQ_PREMIUM_1: ProtoWriter.WriteInt32(1002, b); break;
            case GACHA_TYPE.EQ_PREMIUM_STRAIGHT: ProtoWriter.WriteInt32(1003, b); break;
            case GACHA_TYPE.EVENT_EQ_PRE_1: ProtoWriter.WriteInt32(1004, b); break;
            case GACHA_TYPE.EVENT_EQ_PRE_2: ProtoWriter.WriteInt32(1005, b); break;
            case GACHA_TYPE.CHA_GACHA_3: ProtoWriter.WriteInt32(1006, b); break;
            case GACHA_TYPE.CHA_GACHA_4: ProtoWriter.WriteInt32(1007, b); break;
            case GACHA_TYPE.CHA_GACHA_5: ProtoWriter.WriteInt32(1008, b); break;
            case GACHA_TYPE.CHA_GACHA_6: ProtoWriter.WriteInt32(1009, b); break;
            case GACHA_TYPE.EQU_GACHA_2: ProtoWriter.WriteInt32(1010, b); break;
            case GACHA_TYPE.EQU_GACHA_3: ProtoWriter.WriteInt32(1011, b); break;
            case GACHA_TYPE.EQU_GACHA_4: ProtoWriter.WriteInt32(1012, b); break;
            case GACHA_TYPE.EQU_GACHA_5: ProtoWriter.WriteInt32(1013, b); break;
            case GACHA_TYPE.CHA_GACHA_2_4: ProtoWriter.WriteInt32(1014, b); break;
            case GACHA_TYPE.CHA_GACHA_3_6: ProtoWriter.WriteInt32(1015, b); break;
            // Integers in the 1001–1029 block do not follow the numbers in the member names.
            // CHA_GACHA_1 is 1016 while CHA_GACHA_3 is 1006, and EQU_GACHA_6 is 1028 while
            // EQU_GACHA_5 is 1013. Read the exact integer from the case and do not infer it from a
            // member's position or suffix.
            case GACHA_TYPE.CHA_GACHA_1: ProtoWriter.WriteInt32(1016, b); break;
            case GACHA_TYPE.CHA_GACHA_2: ProtoWriter.WriteInt32(1017, b); break;
            case GACHA_TYPE.EQU_GACHA_1: ProtoWriter.WriteInt32(1018, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_PRE_1_5: ProtoWriter.WriteInt32(1019, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_PRE_1: ProtoWriter.WriteInt32(1020, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_PRE_2: ProtoWriter.WriteInt32(1021, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_PRE_3: ProtoWriter.WriteInt32(1022, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_PRE_4: ProtoWriter.WriteInt32(1023, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_PRE_5: ProtoWriter.WriteInt32(1024, b); break;
            case GACHA_TYPE.EQ_NORMAL_2: ProtoWriter.WriteInt32(1025, b); break;
            case GACHA_TYPE.EQ_PREMIUM_2: ProtoWriter.WriteInt32(1026, b); break;
            case GACHA_TYPE.EQ_PREMIUM_3: ProtoWriter.WriteInt32(1027, b); break;
            case GACHA_TYPE.EQU_GACHA_6: ProtoWriter.WriteInt32(1028, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_PRE_6: ProtoWriter.WriteInt32(1029, b); break;
            // This group uses 2000–2003 for the NORMAL members and 2010–2013 for the PREMIUM
            // members. No member produces 2004–2009.
            case GACHA_TYPE.UNITED_GACHA_NORMAL_1: ProtoWriter.WriteInt32(2000, b); break;
            case GACHA_TYPE.UNITED_GACHA_NORMAL_2: ProtoWriter.WriteInt32(2001, b); break;
            case GACHA_TYPE.UNITED_GACHA_NORMAL_3: ProtoWriter.WriteInt32(2002, b); break;
            case GACHA_TYPE.UNITED_GACHA_NORMAL_4: ProtoWriter.WriteInt32(2003, b); break;
            case GACHA_TYPE.UNITED_GACHA_PREMIUM_1: ProtoWriter.WriteInt32(2010, b); break;
            case GACHA_TYPE.UNITED_GACHA_PREMIUM_2: ProtoWriter.WriteInt32(2011, b); break;
            case GACHA_TYPE.UNITED_GACHA_PREMIUM_3: ProtoWriter.WriteInt32(2012, b); break;
            case GACHA_TYPE.UNITED_GACHA_PREMIUM_4: ProtoWriter.WriteInt32(2013, b); break;
            // The 3000 block runs without gaps up to 3020: seven BA-style members (3000–3006),
            // then FREE_GACHA_LOW_1 to 7 (3007–3013), then FREE_GACHA_HIGH_1 to 7 (3014–3020).
            case GACHA_TYPE.MIX_GACHA_BA_1_6: ProtoWriter.WriteInt32(3000, b); break;
            case GACHA_TYPE.MIX_GACHA_BA_2_5: ProtoWriter.WriteInt32(3001, b); break;
            case GACHA_TYPE.MIX_GACHA_BA_3_6: ProtoWriter.WriteInt32(3002, b); break;
            case GACHA_TYPE.MIX_GACHA_BAS_3_6: ProtoWriter.WriteInt32(3003, b); break;
            case GACHA_TYPE.MIX_GACHA_BA_1_4: ProtoWriter.WriteInt32(3004, b); break;
            case GACHA_TYPE.MIX_GACHA_BA_3_4: ProtoWriter.WriteInt32(3005, b); break;
            case GACHA_TYPE.MIX_GACHA_BA_4_5: ProtoWriter.WriteInt32(3006, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(3007, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(3008, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(3009, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(3010, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(3011, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(3012, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(3013, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(3014, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(3015, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(3016, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(3017, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(3018, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(3019, b); break;
            case GACHA_TYPE.MIX_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(3020, b); break;
            // The 4000 block is contiguous from 4000 to 4030. Its layout is the BA members, then
            // FREE_GACHA_LOW_1 to 7 at 4013–4019, then FREE_GACHA_HIGH_1 to 7 at 4020–4026, then
            // S_5, S_6, A_5, A_6 at 4027–4030.
            case GACHA_TYPE.CHARACTER_GACHA_BA_2: ProtoWriter.WriteInt32(4000, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_3: ProtoWriter.WriteInt32(4001, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_4: ProtoWriter.WriteInt32(4002, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_5: ProtoWriter.WriteInt32(4003, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_6: ProtoWriter.WriteInt32(4004, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_1_3: ProtoWriter.WriteInt32(4005, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_2_4: ProtoWriter.WriteInt32(4006, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_2_5: ProtoWriter.WriteInt32(4007, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_3_6: ProtoWriter.WriteInt32(4008, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BAS_4_6: ProtoWriter.WriteInt32(4009, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_1_4: ProtoWriter.WriteInt32(4010, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_3_4: ProtoWriter.WriteInt32(4011, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_BA_4_5: ProtoWriter.WriteInt32(4012, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(4013, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(4014, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(4015, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(4016, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(4017, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(4018, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(4019, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(4020, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(4021, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(4022, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(4023, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(4024, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(4025, b); break;
            case GACHA_TYPE.CHARACTER_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(4026, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_S_5: ProtoWriter.WriteInt32(4027, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_S_6: ProtoWriter.WriteInt32(4028, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_A_5: ProtoWriter.WriteInt32(4029, b); break;
            case GACHA_TYPE.CHARACTER_GACHA_A_6: ProtoWriter.WriteInt32(4030, b); break;
            // The WEAPON block runs from 5000 to 5016 and has no FREE members. It ends with the S
            // members (5013, 5014) before the A members (5015, 5016).
            case GACHA_TYPE.WEAPON_GACHA_BA_2: ProtoWriter.WriteInt32(5000, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_3: ProtoWriter.WriteInt32(5001, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_4: ProtoWriter.WriteInt32(5002, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_5: ProtoWriter.WriteInt32(5003, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_6: ProtoWriter.WriteInt32(5004, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_1_3: ProtoWriter.WriteInt32(5005, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_2_4: ProtoWriter.WriteInt32(5006, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_2_5: ProtoWriter.WriteInt32(5007, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_3_6: ProtoWriter.WriteInt32(5008, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BAS_4_6: ProtoWriter.WriteInt32(5009, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_1_4: ProtoWriter.WriteInt32(5010, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_3_4: ProtoWriter.WriteInt32(5011, b); break;
            case GACHA_TYPE.WEAPON_GACHA_BA_4_5: ProtoWriter.WriteInt32(5012, b); break;
            case GACHA_TYPE.WEAPON_GACHA_S_5: ProtoWriter.WriteInt32(5013, b); break;
            case GACHA_TYPE.WEAPON_GACHA_S_6: ProtoWriter.WriteInt32(5014, b); break;
            case GACHA_TYPE.WEAPON_GACHA_A_5: ProtoWriter.WriteInt32(5015, b); break;
            case GACHA_TYPE.WEAPON_GACHA_A_6: ProtoWriter.WriteInt32(5016, b); break;
            // The ARMOR block mirrors the WEAPON block's BA members at 6000–6012 but reverses the
            // tail order. Here the A members come first (6013, 6014), then the S members (6015,
            // 6016). A pattern copied from the 5000 block would swap these pairs.
            case GACHA_TYPE.ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32(6000, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32(6001, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32(6002, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32(6003, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32(6004, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32(6005, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32(6006, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32(6007, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32(6008, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32(6009, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32(6010, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32(6011, b); break;
            case GACHA_TYPE.ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32(6012, b); break;
            case GACHA_TYPE.ARMOR_GACHA_A_5: ProtoWriter.WriteInt32(6013, b); break;
            case GACHA_TYPE.ARMOR_GACHA_A_6: ProtoWriter.WriteInt32(6014, b); break;
            case GACHA_TYPE.ARMOR_GACHA_S_5: ProtoWriter.WriteInt32(6015, b); break;
            case GACHA_TYPE.ARMOR_GACHA_S_6: ProtoWriter.WriteInt32(6016, b); break;
            // The ACCESSORY block at 7000–7016 follows the ARMOR layout, with A_5 and A_6 at
            // 7013–7014 before S_5 and S_6 at 7015–7016.
            case GACHA_TYPE.ACCESSORY_GACHA_BA_2: ProtoWriter.WriteInt32(7000, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_3: ProtoWriter.WriteInt32(7001, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_4: ProtoWriter.WriteInt32(7002, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_5: ProtoWriter.WriteInt32(7003, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_6: ProtoWriter.WriteInt32(7004, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_1_3: ProtoWriter.WriteInt32(7005, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_2_4: ProtoWriter.WriteInt32(7006, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_2_5: ProtoWriter.WriteInt32(7007, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_3_6: ProtoWriter.WriteInt32(7008, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BAS_4_6: ProtoWriter.WriteInt32(7009, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_1_4: ProtoWriter.WriteInt32(7010, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_3_4: ProtoWriter.WriteInt32(7011, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_BA_4_5: ProtoWriter.WriteInt32(7012, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_A_5: ProtoWriter.WriteInt32(7013, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_A_6: ProtoWriter.WriteInt32(7014, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_S_5: ProtoWriter.WriteInt32(7015, b); break;
            case GACHA_TYPE.ACCESSORY_GACHA_S_6: ProtoWriter.WriteInt32(7016, b); break;
            // The WEAPON_ARMOR block combines both layouts: BA members at 8000–8012, FREE LOW and
            // HIGH at 8013–8026, then A before S at 8027–8030. Its largest value, 8030, is still
            // below 16384 and so still takes two varint bytes: 8030 is 62 × 128 + 94, giving 08 DE
            // 3E.
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2: ProtoWriter.WriteInt32(8000, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3: ProtoWriter.WriteInt32(8001, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4: ProtoWriter.WriteInt32(8002, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_5: ProtoWriter.WriteInt32(8003, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_6: ProtoWriter.WriteInt32(8004, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_3: ProtoWriter.WriteInt32(8005, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_4: ProtoWriter.WriteInt32(8006, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_2_5: ProtoWriter.WriteInt32(8007, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_6: ProtoWriter.WriteInt32(8008, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BAS_4_6: ProtoWriter.WriteInt32(8009, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_1_4: ProtoWriter.WriteInt32(8010, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_3_4: ProtoWriter.WriteInt32(8011, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_BA_4_5: ProtoWriter.WriteInt32(8012, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_1: ProtoWriter.WriteInt32(8013, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_2: ProtoWriter.WriteInt32(8014, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_3: ProtoWriter.WriteInt32(8015, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_4: ProtoWriter.WriteInt32(8016, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_5: ProtoWriter.WriteInt32(8017, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_6: ProtoWriter.WriteInt32(8018, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_LOW_7: ProtoWriter.WriteInt32(8019, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_1: ProtoWriter.WriteInt32(8020, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_2: ProtoWriter.WriteInt32(8021, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_3: ProtoWriter.WriteInt32(8022, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_4: ProtoWriter.WriteInt32(8023, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_5: ProtoWriter.WriteInt32(8024, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_6: ProtoWriter.WriteInt32(8025, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_FREE_GACHA_HIGH_7: ProtoWriter.WriteInt32(8026, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_A_5: ProtoWriter.WriteInt32(8027, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_A_6: ProtoWriter.WriteInt32(8028, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_S_5: ProtoWriter.WriteInt32(8029, b); break;
            case GACHA_TYPE.WEAPON_ARMOR_GACHA_S_6: ProtoWriter.WriteInt32(8030, b); break;
            // Reached for any GACHA_TYPE value not named in a case, such as an integer cast to the
            // enum that matches no listed member. protobuf-net raises an exception here rather
            // than writing a value. Because the field header is already in the output, a caller
            // that catches the exception should treat the written message as incomplete.
            default:
                ProtoWriter.ThrowEnumException(b, a);
                break;
        }
    }
}
