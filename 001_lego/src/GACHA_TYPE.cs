/*
 * Declares GACHA_TYPE as a protobuf-net enum contract, in which each member is written to the wire
 * as its integer value and also carries an explicit protobuf name. The members fall into numeric
 * bands: 0–12, 101–104, 1001–1029, 2000–2013, 3000–3020, 4000–4030, 5000–5016, 6000–6016,
 * 7000–7016 and 8000–8030. Members in the same band share a name prefix. Every ProtoEnum attribute
 * repeats its member's own identifier and number, so the C# value and the contract value agree for
 * each member. No code runs here; the numbers themselves are the contract.
 */
using ProtoBuf;

namespace lego
{
    /// <summary>
    /// The Name string is the name protobuf-net gives this enum in its contract. Because it is set
    /// explicitly, renaming the C# type alone does not change the contract name as long as this
    /// string stays the same.
    /// </summary>
    [ProtoContract(Name = @"GACHA_TYPE")]
    public enum GACHA_TYPE
    {

        /// <summary>
        /// Zero is the C# default for every enum, so an uninitialized GACHA_TYPE field holds
        /// GACHA_NONE. Having a named member at zero means that default always maps to a defined
        /// member.
        /// </summary>
        [ProtoEnum(Name = @"GACHA_NONE", Value = 0)]
        GACHA_NONE = 0,

        /// <summary>
        /// Protobuf writes only the number, never the identifier, so changing a Value changes what
        /// is sent and how stored data is read back. Values from 0 to 127, as in this band and the
        /// 101–104 band, fit in one varint byte; NORMAL_1 is written as the single byte 0x01.
        /// </summary>
        [ProtoEnum(Name = @"NORMAL_1", Value = 1)]
        NORMAL_1 = 1,

        [ProtoEnum(Name = @"PREMIUM_1", Value = 2)]
        PREMIUM_1 = 2,

        [ProtoEnum(Name = @"PREMIUM_STRAIGHT", Value = 3)]
        PREMIUM_STRAIGHT = 3,

        [ProtoEnum(Name = @"EVENT_PRE_1", Value = 4)]
        EVENT_PRE_1 = 4,

        [ProtoEnum(Name = @"EVENT_PRE_2", Value = 5)]
        EVENT_PRE_2 = 5,

        /// <summary>
        /// NORMAL_2 and PREMIUM_2 take 6 and 7, after the EVENT_PRE members, so the number does not
        /// follow the suffix. Read the explicit Value instead of computing one from a name.
        /// </summary>
        [ProtoEnum(Name = @"NORMAL_2", Value = 6)]
        NORMAL_2 = 6,

        [ProtoEnum(Name = @"PREMIUM_2", Value = 7)]
        PREMIUM_2 = 7,

        [ProtoEnum(Name = @"PREMIUM_3", Value = 8)]
        PREMIUM_3 = 8,

        /// <summary>
        /// No member holds 9 or 10; the band jumps from PREMIUM_3 = 8 to 11. For 9 or 10,
        /// Enum.IsDefined returns false, and casting either one to GACHA_TYPE gives an unnamed
        /// value whose ToString is just the digits.
        /// </summary>
        [ProtoEnum(Name = @"PREMIUM_NONE_TWO", Value = 11)]
        PREMIUM_NONE_TWO = 11,

        [ProtoEnum(Name = @"PREMIUM_INCREASE_HIGH", Value = 12)]
        PREMIUM_INCREASE_HIGH = 12,

        /// <summary>
        /// The GIFTBOX members form a separate band at 101–104. Since 104 is still below 128, each
        /// of these also encodes in one varint byte.
        /// </summary>
        [ProtoEnum(Name = @"GIFTBOX_1", Value = 101)]
        GIFTBOX_1 = 101,

        [ProtoEnum(Name = @"GIFTBOX_2", Value = 102)]
        GIFTBOX_2 = 102,

        [ProtoEnum(Name = @"GIFTBOX_EQ_1", Value = 103)]
        GIFTBOX_EQ_1 = 103,

        [ProtoEnum(Name = @"GIFTBOX_ELE_1", Value = 104)]
        GIFTBOX_ELE_1 = 104,

        /// <summary>
        /// From 1001 upward, every value needs two varint bytes. For example, 1001 = 7 × 128 + 105
        /// is written as 0xE9 0x07: the low seven bits (105) with the continuation bit set,
        /// followed by 7.
        /// </summary>
        [ProtoEnum(Name = @"EQ_NORMAL_1", Value = 1001)]
        EQ_NORMAL_1 = 1001,

        [ProtoEnum(Name = @"EQ_PREMIUM_1", Value = 1002)]
        EQ_PREMIUM_1 = 1002,

        [ProtoEnum(Name = @"EQ_PREMIUM_STRAIGHT", Value = 1003)]
        EQ_PREMIUM_STRAIGHT = 1003,

        [ProtoEnum(Name = @"EVENT_EQ_PRE_1", Value = 1004)]
        EVENT_EQ_PRE_1 = 1004,

        [ProtoEnum(Name = @"EVENT_EQ_PRE_2", Value = 1005)]
        EVENT_EQ_PRE_2 = 1005,

        /// <summary>
        /// The 1001–1029 band has no gaps, but it mixes the EQ, EVENT_EQ, CHA_GACHA, EQU_GACHA and
        /// ACCESSORY_GACHA prefixes. Within one prefix the values are not ordered by suffix:
        /// CHA_GACHA_3 is 1006 while CHA_GACHA_1 is 1016.
        /// </summary>
        [ProtoEnum(Name = @"CHA_GACHA_3", Value = 1006)]
        CHA_GACHA_3 = 1006,

        [ProtoEnum(Name = @"CHA_GACHA_4", Value = 1007)]
        CHA_GACHA_4 = 1007,

        [ProtoEnum(Name = @"CHA_GACHA_5", Value = 1008)]
        CHA_GACHA_5 = 1008,

        [ProtoEnum(Name = @"CHA_GACHA_6", Value = 1009)]
        CHA_GACHA_6 = 1009,

        [ProtoEnum(Name = @"EQU_GACHA_2", Value = 1010)]
        EQU_GACHA_2 = 1010,

        [ProtoEnum(Name = @"EQU_GACHA_3", Value = 1011)]
        EQU_GACHA_3 = 1011,

        [ProtoEnum(Name = @"EQU_GACHA_4", Value = 1012)]
        EQU_GACHA_4 = 1012,

        [ProtoEnum(Name = @"EQU_GACHA_5", Value = 1013)]
        EQU_GACHA_5 = 1013,

        [ProtoEnum(Name = @"CHA_GACHA_2_4", Value = 1014)]
        CHA_GACHA_2_4 = 1014,

        [ProtoEnum(Name = @"CHA_GACHA_3_6", Value = 1015)]
        CHA_GACHA_3_6 = 1015,

        /// <summary>
        /// CHA_GACHA_1, CHA_GACHA_2 and EQU_GACHA_1 (1016–1018) come after their higher-suffixed
        /// siblings. As a result, a range test such as 1006 to 1009 does not catch every CHA_GACHA
        /// member, and a test on 1010 to 1013 misses EQU_GACHA_1 and EQU_GACHA_6.
        /// </summary>
        [ProtoEnum(Name = @"CHA_GACHA_1", Value = 1016)]
        CHA_GACHA_1 = 1016,

        [ProtoEnum(Name = @"CHA_GACHA_2", Value = 1017)]
        CHA_GACHA_2 = 1017,

        [ProtoEnum(Name = @"EQU_GACHA_1", Value = 1018)]
        EQU_GACHA_1 = 1018,

        /// <summary>
        /// ACCESSORY_GACHA_PRE_1_5 takes 1019, one below ACCESSORY_GACHA_PRE_1 at 1020. The plain
        /// PRE members then run from 1020 to 1024, and ACCESSORY_GACHA_PRE_6 sits apart at 1029.
        /// </summary>
        [ProtoEnum(Name = @"ACCESSORY_GACHA_PRE_1_5", Value = 1019)]
        ACCESSORY_GACHA_PRE_1_5 = 1019,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_PRE_1", Value = 1020)]
        ACCESSORY_GACHA_PRE_1 = 1020,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_PRE_2", Value = 1021)]
        ACCESSORY_GACHA_PRE_2 = 1021,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_PRE_3", Value = 1022)]
        ACCESSORY_GACHA_PRE_3 = 1022,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_PRE_4", Value = 1023)]
        ACCESSORY_GACHA_PRE_4 = 1023,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_PRE_5", Value = 1024)]
        ACCESSORY_GACHA_PRE_5 = 1024,

        /// <summary>
        /// EQ_NORMAL_2, EQ_PREMIUM_2 and EQ_PREMIUM_3 (1025–1027) are separated from EQ_NORMAL_1
        /// and EQ_PREMIUM_1 (1001–1002) by the rest of the band. Code grouping the EQ members
        /// therefore has to list both runs.
        /// </summary>
        [ProtoEnum(Name = @"EQ_NORMAL_2", Value = 1025)]
        EQ_NORMAL_2 = 1025,

        [ProtoEnum(Name = @"EQ_PREMIUM_2", Value = 1026)]
        EQ_PREMIUM_2 = 1026,

        [ProtoEnum(Name = @"EQ_PREMIUM_3", Value = 1027)]
        EQ_PREMIUM_3 = 1027,

        /// <summary>
        /// EQU_GACHA_6 and ACCESSORY_GACHA_PRE_6 close this band at 1028 and 1029. The next member
        /// starts at 2000, so no member holds any value from 1030 to 1999.
        /// </summary>
        [ProtoEnum(Name = @"EQU_GACHA_6", Value = 1028)]
        EQU_GACHA_6 = 1028,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_PRE_6", Value = 1029)]
        ACCESSORY_GACHA_PRE_6 = 1029,

        /// <summary>
        /// The UNITED_GACHA members form two runs of four: NORMAL at 2000–2003 and PREMIUM at
        /// 2010–2013, with nothing at 2004–2009. That makes NORMAL_n equal to 1999 + n and
        /// PREMIUM_n equal to 2009 + n; for example, PREMIUM_3 is 2009 + 3 = 2012.
        /// </summary>
        [ProtoEnum(Name = @"UNITED_GACHA_NORMAL_1", Value = 2000)]
        UNITED_GACHA_NORMAL_1 = 2000,

        [ProtoEnum(Name = @"UNITED_GACHA_NORMAL_2", Value = 2001)]
        UNITED_GACHA_NORMAL_2 = 2001,

        [ProtoEnum(Name = @"UNITED_GACHA_NORMAL_3", Value = 2002)]
        UNITED_GACHA_NORMAL_3 = 2002,

        [ProtoEnum(Name = @"UNITED_GACHA_NORMAL_4", Value = 2003)]
        UNITED_GACHA_NORMAL_4 = 2003,

        [ProtoEnum(Name = @"UNITED_GACHA_PREMIUM_1", Value = 2010)]
        UNITED_GACHA_PREMIUM_1 = 2010,

        [ProtoEnum(Name = @"UNITED_GACHA_PREMIUM_2", Value = 2011)]
        UNITED_GACHA_PREMIUM_2 = 2011,

        [ProtoEnum(Name = @"UNITED_GACHA_PREMIUM_3", Value = 2012)]
        UNITED_GACHA_PREMIUM_3 = 2012,

        [ProtoEnum(Name = @"UNITED_GACHA_PREMIUM_4", Value = 2013)]
        UNITED_GACHA_PREMIUM_4 = 2013,

        /// <summary>
        /// The 3000 band runs without gaps from 3000 to 3020: seven MIX_GACHA members at 3000–3006,
        /// then seven LOW members, then seven HIGH members. Its seven leading suffixes differ from
        /// the thirteen shared by the bands from 4000 upward.
        /// </summary>
        [ProtoEnum(Name = @"MIX_GACHA_BA_1_6", Value = 3000)]
        MIX_GACHA_BA_1_6 = 3000,

        [ProtoEnum(Name = @"MIX_GACHA_BA_2_5", Value = 3001)]
        MIX_GACHA_BA_2_5 = 3001,

        [ProtoEnum(Name = @"MIX_GACHA_BA_3_6", Value = 3002)]
        MIX_GACHA_BA_3_6 = 3002,

        [ProtoEnum(Name = @"MIX_GACHA_BAS_3_6", Value = 3003)]
        MIX_GACHA_BAS_3_6 = 3003,

        [ProtoEnum(Name = @"MIX_GACHA_BA_1_4", Value = 3004)]
        MIX_GACHA_BA_1_4 = 3004,

        [ProtoEnum(Name = @"MIX_GACHA_BA_3_4", Value = 3005)]
        MIX_GACHA_BA_3_4 = 3005,

        [ProtoEnum(Name = @"MIX_GACHA_BA_4_5", Value = 3006)]
        MIX_GACHA_BA_4_5 = 3006,

        /// <summary>
        /// MIX_FREE_GACHA_LOW_n is 3006 + n, so LOW_1 is 3007 and LOW_7 is 3013. The HIGH run
        /// follows immediately with HIGH_n at 3013 + n, so HIGH_7 is 3020.
        /// </summary>
        [ProtoEnum(Name = @"MIX_FREE_GACHA_LOW_1", Value = 3007)]
        MIX_FREE_GACHA_LOW_1 = 3007,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_LOW_2", Value = 3008)]
        MIX_FREE_GACHA_LOW_2 = 3008,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_LOW_3", Value = 3009)]
        MIX_FREE_GACHA_LOW_3 = 3009,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_LOW_4", Value = 3010)]
        MIX_FREE_GACHA_LOW_4 = 3010,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_LOW_5", Value = 3011)]
        MIX_FREE_GACHA_LOW_5 = 3011,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_LOW_6", Value = 3012)]
        MIX_FREE_GACHA_LOW_6 = 3012,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_LOW_7", Value = 3013)]
        MIX_FREE_GACHA_LOW_7 = 3013,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_HIGH_1", Value = 3014)]
        MIX_FREE_GACHA_HIGH_1 = 3014,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_HIGH_2", Value = 3015)]
        MIX_FREE_GACHA_HIGH_2 = 3015,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_HIGH_3", Value = 3016)]
        MIX_FREE_GACHA_HIGH_3 = 3016,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_HIGH_4", Value = 3017)]
        MIX_FREE_GACHA_HIGH_4 = 3017,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_HIGH_5", Value = 3018)]
        MIX_FREE_GACHA_HIGH_5 = 3018,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_HIGH_6", Value = 3019)]
        MIX_FREE_GACHA_HIGH_6 = 3019,

        [ProtoEnum(Name = @"MIX_FREE_GACHA_HIGH_7", Value = 3020)]
        MIX_FREE_GACHA_HIGH_7 = 3020,

        /// <summary>
        /// The 4000 band holds 31 values, 4000–4030, with no gaps. Its first thirteen (4000–4012)
        /// use the same suffixes in the same order as the first thirteen of the 5000, 6000, 7000
        /// and 8000 bands. Each of these members therefore equals its band base plus the same
        /// offset: CHARACTER_GACHA_BA_3_6 is 4000 + 8 and WEAPON_GACHA_BA_3_6 is 5000 + 8.
        /// </summary>
        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_2", Value = 4000)]
        CHARACTER_GACHA_BA_2 = 4000,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_3", Value = 4001)]
        CHARACTER_GACHA_BA_3 = 4001,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_4", Value = 4002)]
        CHARACTER_GACHA_BA_4 = 4002,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_5", Value = 4003)]
        CHARACTER_GACHA_BA_5 = 4003,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_6", Value = 4004)]
        CHARACTER_GACHA_BA_6 = 4004,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_1_3", Value = 4005)]
        CHARACTER_GACHA_BA_1_3 = 4005,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_2_4", Value = 4006)]
        CHARACTER_GACHA_BA_2_4 = 4006,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_2_5", Value = 4007)]
        CHARACTER_GACHA_BA_2_5 = 4007,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_3_6", Value = 4008)]
        CHARACTER_GACHA_BA_3_6 = 4008,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BAS_4_6", Value = 4009)]
        CHARACTER_GACHA_BAS_4_6 = 4009,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_1_4", Value = 4010)]
        CHARACTER_GACHA_BA_1_4 = 4010,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_3_4", Value = 4011)]
        CHARACTER_GACHA_BA_3_4 = 4011,

        [ProtoEnum(Name = @"CHARACTER_GACHA_BA_4_5", Value = 4012)]
        CHARACTER_GACHA_BA_4_5 = 4012,

        /// <summary>
        /// CHARACTER_FREE_GACHA_LOW_n is 4012 + n and HIGH_n is 4019 + n, so LOW_1 is 4013 and
        /// HIGH_7 is 4026. The 8000 band repeats this layout at 8012 + n and 8019 + n.
        /// </summary>
        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_LOW_1", Value = 4013)]
        CHARACTER_FREE_GACHA_LOW_1 = 4013,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_LOW_2", Value = 4014)]
        CHARACTER_FREE_GACHA_LOW_2 = 4014,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_LOW_3", Value = 4015)]
        CHARACTER_FREE_GACHA_LOW_3 = 4015,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_LOW_4", Value = 4016)]
        CHARACTER_FREE_GACHA_LOW_4 = 4016,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_LOW_5", Value = 4017)]
        CHARACTER_FREE_GACHA_LOW_5 = 4017,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_LOW_6", Value = 4018)]
        CHARACTER_FREE_GACHA_LOW_6 = 4018,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_LOW_7", Value = 4019)]
        CHARACTER_FREE_GACHA_LOW_7 = 4019,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_HIGH_1", Value = 4020)]
        CHARACTER_FREE_GACHA_HIGH_1 = 4020,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_HIGH_2", Value = 4021)]
        CHARACTER_FREE_GACHA_HIGH_2 = 4021,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_HIGH_3", Value = 4022)]
        CHARACTER_FREE_GACHA_HIGH_3 = 4022,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_HIGH_4", Value = 4023)]
        CHARACTER_FREE_GACHA_HIGH_4 = 4023,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_HIGH_5", Value = 4024)]
        CHARACTER_FREE_GACHA_HIGH_5 = 4024,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_HIGH_6", Value = 4025)]
        CHARACTER_FREE_GACHA_HIGH_6 = 4025,

        [ProtoEnum(Name = @"CHARACTER_FREE_GACHA_HIGH_7", Value = 4026)]
        CHARACTER_FREE_GACHA_HIGH_7 = 4026,

        /// <summary>
        /// After the FREE runs, this band ends with S_5, S_6, A_5 and A_6 at 4027–4030. The WEAPON
        /// band uses the same S-before-A order but at offsets 13–16, because it has no FREE
        /// members.
        /// </summary>
        [ProtoEnum(Name = @"CHARACTER_GACHA_S_5", Value = 4027)]
        CHARACTER_GACHA_S_5 = 4027,

        [ProtoEnum(Name = @"CHARACTER_GACHA_S_6", Value = 4028)]
        CHARACTER_GACHA_S_6 = 4028,

        [ProtoEnum(Name = @"CHARACTER_GACHA_A_5", Value = 4029)]
        CHARACTER_GACHA_A_5 = 4029,

        [ProtoEnum(Name = @"CHARACTER_GACHA_A_6", Value = 4030)]
        CHARACTER_GACHA_A_6 = 4030,

        /// <summary>
        /// The WEAPON, ARMOR and ACCESSORY bands each hold 17 values with no gaps: the thirteen
        /// shared suffixes at base + 0 to base + 12, then four letter-suffix members at base + 13
        /// to base + 16.
        /// </summary>
        [ProtoEnum(Name = @"WEAPON_GACHA_BA_2", Value = 5000)]
        WEAPON_GACHA_BA_2 = 5000,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_3", Value = 5001)]
        WEAPON_GACHA_BA_3 = 5001,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_4", Value = 5002)]
        WEAPON_GACHA_BA_4 = 5002,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_5", Value = 5003)]
        WEAPON_GACHA_BA_5 = 5003,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_6", Value = 5004)]
        WEAPON_GACHA_BA_6 = 5004,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_1_3", Value = 5005)]
        WEAPON_GACHA_BA_1_3 = 5005,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_2_4", Value = 5006)]
        WEAPON_GACHA_BA_2_4 = 5006,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_2_5", Value = 5007)]
        WEAPON_GACHA_BA_2_5 = 5007,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_3_6", Value = 5008)]
        WEAPON_GACHA_BA_3_6 = 5008,

        [ProtoEnum(Name = @"WEAPON_GACHA_BAS_4_6", Value = 5009)]
        WEAPON_GACHA_BAS_4_6 = 5009,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_1_4", Value = 5010)]
        WEAPON_GACHA_BA_1_4 = 5010,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_3_4", Value = 5011)]
        WEAPON_GACHA_BA_3_4 = 5011,

        [ProtoEnum(Name = @"WEAPON_GACHA_BA_4_5", Value = 5012)]
        WEAPON_GACHA_BA_4_5 = 5012,

        /// <summary>
        /// WEAPON_GACHA_S_5 through WEAPON_GACHA_A_6 take 5013–5016, directly after the thirteen
        /// shared members, with S listed before A.
        /// </summary>
        [ProtoEnum(Name = @"WEAPON_GACHA_S_5", Value = 5013)]
        WEAPON_GACHA_S_5 = 5013,

        [ProtoEnum(Name = @"WEAPON_GACHA_S_6", Value = 5014)]
        WEAPON_GACHA_S_6 = 5014,

        [ProtoEnum(Name = @"WEAPON_GACHA_A_5", Value = 5015)]
        WEAPON_GACHA_A_5 = 5015,

        [ProtoEnum(Name = @"WEAPON_GACHA_A_6", Value = 5016)]
        WEAPON_GACHA_A_6 = 5016,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_2", Value = 6000)]
        ARMOR_GACHA_BA_2 = 6000,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_3", Value = 6001)]
        ARMOR_GACHA_BA_3 = 6001,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_4", Value = 6002)]
        ARMOR_GACHA_BA_4 = 6002,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_5", Value = 6003)]
        ARMOR_GACHA_BA_5 = 6003,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_6", Value = 6004)]
        ARMOR_GACHA_BA_6 = 6004,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_1_3", Value = 6005)]
        ARMOR_GACHA_BA_1_3 = 6005,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_2_4", Value = 6006)]
        ARMOR_GACHA_BA_2_4 = 6006,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_2_5", Value = 6007)]
        ARMOR_GACHA_BA_2_5 = 6007,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_3_6", Value = 6008)]
        ARMOR_GACHA_BA_3_6 = 6008,

        [ProtoEnum(Name = @"ARMOR_GACHA_BAS_4_6", Value = 6009)]
        ARMOR_GACHA_BAS_4_6 = 6009,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_1_4", Value = 6010)]
        ARMOR_GACHA_BA_1_4 = 6010,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_3_4", Value = 6011)]
        ARMOR_GACHA_BA_3_4 = 6011,

        [ProtoEnum(Name = @"ARMOR_GACHA_BA_4_5", Value = 6012)]
        ARMOR_GACHA_BA_4_5 = 6012,

        /// <summary>
        /// Unlike the CHARACTER and WEAPON bands, ARMOR lists A before S: A_5 and A_6 are
        /// 6013–6014, and S_5 and S_6 are 6015–6016. So a suffix does not keep the same offset
        /// across bands; ARMOR_GACHA_S_5 is base + 15 while WEAPON_GACHA_S_5 is base + 13.
        /// </summary>
        [ProtoEnum(Name = @"ARMOR_GACHA_A_5", Value = 6013)]
        ARMOR_GACHA_A_5 = 6013,

        [ProtoEnum(Name = @"ARMOR_GACHA_A_6", Value = 6014)]
        ARMOR_GACHA_A_6 = 6014,

        [ProtoEnum(Name = @"ARMOR_GACHA_S_5", Value = 6015)]
        ARMOR_GACHA_S_5 = 6015,

        [ProtoEnum(Name = @"ARMOR_GACHA_S_6", Value = 6016)]
        ARMOR_GACHA_S_6 = 6016,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_2", Value = 7000)]
        ACCESSORY_GACHA_BA_2 = 7000,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_3", Value = 7001)]
        ACCESSORY_GACHA_BA_3 = 7001,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_4", Value = 7002)]
        ACCESSORY_GACHA_BA_4 = 7002,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_5", Value = 7003)]
        ACCESSORY_GACHA_BA_5 = 7003,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_6", Value = 7004)]
        ACCESSORY_GACHA_BA_6 = 7004,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_1_3", Value = 7005)]
        ACCESSORY_GACHA_BA_1_3 = 7005,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_2_4", Value = 7006)]
        ACCESSORY_GACHA_BA_2_4 = 7006,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_2_5", Value = 7007)]
        ACCESSORY_GACHA_BA_2_5 = 7007,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_3_6", Value = 7008)]
        ACCESSORY_GACHA_BA_3_6 = 7008,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BAS_4_6", Value = 7009)]
        ACCESSORY_GACHA_BAS_4_6 = 7009,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_1_4", Value = 7010)]
        ACCESSORY_GACHA_BA_1_4 = 7010,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_3_4", Value = 7011)]
        ACCESSORY_GACHA_BA_3_4 = 7011,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_BA_4_5", Value = 7012)]
        ACCESSORY_GACHA_BA_4_5 = 7012,

        /// <summary>
        /// ACCESSORY follows the ARMOR order, A before S: ACCESSORY_GACHA_A_5 is 7013 and
        /// ACCESSORY_GACHA_S_6 is 7016.
        /// </summary>
        [ProtoEnum(Name = @"ACCESSORY_GACHA_A_5", Value = 7013)]
        ACCESSORY_GACHA_A_5 = 7013,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_A_6", Value = 7014)]
        ACCESSORY_GACHA_A_6 = 7014,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_S_5", Value = 7015)]
        ACCESSORY_GACHA_S_5 = 7015,

        [ProtoEnum(Name = @"ACCESSORY_GACHA_S_6", Value = 7016)]
        ACCESSORY_GACHA_S_6 = 7016,

        /// <summary>
        /// The WEAPON_ARMOR band has the same 31-value shape as the CHARACTER band: thirteen shared
        /// members at 8000–8012, fourteen FREE members at 8013–8026, then four letter-suffix
        /// members.
        /// </summary>
        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_2", Value = 8000)]
        WEAPON_ARMOR_GACHA_BA_2 = 8000,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_3", Value = 8001)]
        WEAPON_ARMOR_GACHA_BA_3 = 8001,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_4", Value = 8002)]
        WEAPON_ARMOR_GACHA_BA_4 = 8002,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_5", Value = 8003)]
        WEAPON_ARMOR_GACHA_BA_5 = 8003,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_6", Value = 8004)]
        WEAPON_ARMOR_GACHA_BA_6 = 8004,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_1_3", Value = 8005)]
        WEAPON_ARMOR_GACHA_BA_1_3 = 8005,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_2_4", Value = 8006)]
        WEAPON_ARMOR_GACHA_BA_2_4 = 8006,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_2_5", Value = 8007)]
        WEAPON_ARMOR_GACHA_BA_2_5 = 8007,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_3_6", Value = 8008)]
        WEAPON_ARMOR_GACHA_BA_3_6 = 8008,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BAS_4_6", Value = 8009)]
        WEAPON_ARMOR_GACHA_BAS_4_6 = 8009,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_1_4", Value = 8010)]
        WEAPON_ARMOR_GACHA_BA_1_4 = 8010,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_3_4", Value = 8011)]
        WEAPON_ARMOR_GACHA_BA_3_4 = 8011,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_BA_4_5", Value = 8012)]
        WEAPON_ARMOR_GACHA_BA_4_5 = 8012,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_LOW_1", Value = 8013)]
        WEAPON_ARMOR_FREE_GACHA_LOW_1 = 8013,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_LOW_2", Value = 8014)]
        WEAPON_ARMOR_FREE_GACHA_LOW_2 = 8014,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_LOW_3", Value = 8015)]
        WEAPON_ARMOR_FREE_GACHA_LOW_3 = 8015,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_LOW_4", Value = 8016)]
        WEAPON_ARMOR_FREE_GACHA_LOW_4 = 8016,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_LOW_5", Value = 8017)]
        WEAPON_ARMOR_FREE_GACHA_LOW_5 = 8017,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_LOW_6", Value = 8018)]
        WEAPON_ARMOR_FREE_GACHA_LOW_6 = 8018,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_LOW_7", Value = 8019)]
        WEAPON_ARMOR_FREE_GACHA_LOW_7 = 8019,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_HIGH_1", Value = 8020)]
        WEAPON_ARMOR_FREE_GACHA_HIGH_1 = 8020,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_HIGH_2", Value = 8021)]
        WEAPON_ARMOR_FREE_GACHA_HIGH_2 = 8021,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_HIGH_3", Value = 8022)]
        WEAPON_ARMOR_FREE_GACHA_HIGH_3 = 8022,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_HIGH_4", Value = 8023)]
        WEAPON_ARMOR_FREE_GACHA_HIGH_4 = 8023,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_HIGH_5", Value = 8024)]
        WEAPON_ARMOR_FREE_GACHA_HIGH_5 = 8024,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_HIGH_6", Value = 8025)]
        WEAPON_ARMOR_FREE_GACHA_HIGH_6 = 8025,

        [ProtoEnum(Name = @"WEAPON_ARMOR_FREE_GACHA_HIGH_7", Value = 8026)]
        WEAPON_ARMOR_FREE_GACHA_HIGH_7 = 8026,

        /// <summary>
        /// WEAPON_ARMOR puts A before S, like ARMOR and ACCESSORY. WEAPON_ARMOR_GACHA_A_5 is
        /// therefore 8027 (base + 27), while CHARACTER_GACHA_A_5 is 4029 (base + 29).
        /// </summary>
        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_A_5", Value = 8027)]
        WEAPON_ARMOR_GACHA_A_5 = 8027,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_A_6", Value = 8028)]
        WEAPON_ARMOR_GACHA_A_6 = 8028,

        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_S_5", Value = 8029)]
        WEAPON_ARMOR_GACHA_S_5 = 8029,

        /// <summary>
        /// At 8030 this is the largest value in the enum; it encodes as the two varint bytes 0xDE
        /// 0x3E, since 8030 = 62 × 128 + 94. All members fit C#'s default int underlying type, and
        /// because all are below 16384, none takes more than two varint bytes.
        /// </summary>
        [ProtoEnum(Name = @"WEAPON_ARMOR_GACHA_S_6", Value = 8030)]
        WEAPON_ARMOR_GACHA_S_6 = 8030
    }
}
