/*
 * Defines the integer codes that protobuf-net uses to serialize a gift's type. Each member's
 * number, not its C# identifier, is what travels in a serialized message, so sender and reader
 * must agree on every number. The codes sit in blocks: 0 to 12, then 101 to 124, then one
 * gacha-named family per hundred from 200 to 700, then 800 to 841 for three free-gacha families,
 * and finally 842 to 846 appended straight after. There are no methods or state, only the mapping
 * from names to wire numbers.
 */
namespace lego
{
    using ProtoBuf;
    
    /// <summary>
    /// The contract name "GiftType" is the name protobuf-net gives this enum in a generated schema.
    /// The underlying type is the default int, so every value here fits easily. Each ProtoEnum
    /// attribute repeats its member's identifier as Name and its constant as Value. Keep the
    /// attribute Value equal to the C# constant whenever a member is added or edited. Renaming a C#
    /// member while leaving its Name string alone keeps the schema name unchanged.
    /// </summary>
    [ProtoContract(Name="GiftType")]
    public enum GiftType
    {
        
        /// <summary>
        /// Zero is also default(GiftType), so an uninitialized field, a fresh array element or a
        /// default-constructed message reads as GIFT_TYPE_NONE. Giving another member the number 0
        /// would make every unset value read as that member instead.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_NONE", Value=0)]
        GIFT_TYPE_NONE = 0,
        
        /// <summary>
        /// The members are plain distinct codes, not bit flags: the enum has no [Flags] attribute.
        /// Combining values with | yields another single member or an unnamed number. For example,
        /// 1|2 is 3, which is GIFT_TYPE_FP on its own, and 4|8 is 12, which is GIFT_TYPE_SG.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_LUNA", Value=1)]
        GIFT_TYPE_LUNA = 1,
        
        [ProtoEnum(Name="GIFT_TYPE_SILVER", Value=2)]
        GIFT_TYPE_SILVER = 2,
        
        [ProtoEnum(Name="GIFT_TYPE_FP", Value=3)]
        GIFT_TYPE_FP = 3,
        
        [ProtoEnum(Name="GIFT_TYPE_INK", Value=4)]
        GIFT_TYPE_INK = 4,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER", Value=5)]
        GIFT_TYPE_CHARACTER = 5,
        
        [ProtoEnum(Name="GIFT_TYPE_EQUIPMENT", Value=6)]
        GIFT_TYPE_EQUIPMENT = 6,
        
        [ProtoEnum(Name="GIFT_TYPE_ELEMENT", Value=7)]
        GIFT_TYPE_ELEMENT = 7,
        
        [ProtoEnum(Name="GIFT_TYPE_EXP_POTION", Value=8)]
        GIFT_TYPE_EXP_POTION = 8,
        
        [ProtoEnum(Name="GIFT_TYPE_FAME_POINT", Value=9)]
        GIFT_TYPE_FAME_POINT = 9,
        
        /// <summary>
        /// Despite its name, GIFT_TYPE_ALL is one more ordinary code, 10. The enum itself gives it
        /// no relation to the other members, and as a bit pattern 10 equals 2|8 (SILVER and
        /// EXP_POTION), which again shows these values are not masks.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_ALL", Value=10)]
        GIFT_TYPE_ALL = 10,
        
        /// <summary>
        /// S and SG close the first block at 11 and 12, and the next member jumps to 101. Casting
        /// any number from 13 to 100 to GiftType still compiles and runs, but Enum.IsDefined
        /// reports false for it and ToString prints the bare number.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_S", Value=11)]
        GIFT_TYPE_S = 11,
        
        [ProtoEnum(Name="GIFT_TYPE_SG", Value=12)]
        GIFT_TYPE_SG = 12,
        
        /// <summary>
        /// The 101 to 124 block interleaves character, equipment and accessory members, and its
        /// numbers do not follow the name suffixes. CHA_GACHA_3 is 103 while CHA_GACHA_1 is 115, so
        /// a member cannot be found by adding a suffix to a base. Every code in this block is below
        /// 128, so protobuf writes each as a one-byte varint.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_NORMAL", Value=101)]
        GIFT_TYPE_CHA_GACHA_NORMAL = 101,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_PREMIUM", Value=102)]
        GIFT_TYPE_CHA_GACHA_PREMIUM = 102,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_3", Value=103)]
        GIFT_TYPE_CHA_GACHA_3 = 103,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_4", Value=104)]
        GIFT_TYPE_CHA_GACHA_4 = 104,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_5", Value=105)]
        GIFT_TYPE_CHA_GACHA_5 = 105,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_6", Value=106)]
        GIFT_TYPE_CHA_GACHA_6 = 106,
        
        [ProtoEnum(Name="GIFT_TYPE_EQ_GACHA_NORMAL", Value=107)]
        GIFT_TYPE_EQ_GACHA_NORMAL = 107,
        
        [ProtoEnum(Name="GIFT_TYPE_EQ_GACHA_PREMIUM", Value=108)]
        GIFT_TYPE_EQ_GACHA_PREMIUM = 108,
        
        [ProtoEnum(Name="GIFT_TYPE_EQ_GACHA_2", Value=109)]
        GIFT_TYPE_EQ_GACHA_2 = 109,
        
        [ProtoEnum(Name="GIFT_TYPE_EQ_GACHA_3", Value=110)]
        GIFT_TYPE_EQ_GACHA_3 = 110,
        
        [ProtoEnum(Name="GIFT_TYPE_EQ_GACHA_4", Value=111)]
        GIFT_TYPE_EQ_GACHA_4 = 111,
        
        [ProtoEnum(Name="GIFT_TYPE_EQ_GACHA_5", Value=112)]
        GIFT_TYPE_EQ_GACHA_5 = 112,
        
        /// <summary>
        /// These two range-suffixed character codes, 113 and 114, sit between the equipment members
        /// and CHA_GACHA_1. Inserting a new member here would mean renumbering everything after it
        /// and breaking already-serialized data, so new codes belong in unused numbers instead.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_2_4", Value=113)]
        GIFT_TYPE_CHA_GACHA_2_4 = 113,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_3_6", Value=114)]
        GIFT_TYPE_CHA_GACHA_3_6 = 114,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_1", Value=115)]
        GIFT_TYPE_CHA_GACHA_1 = 115,
        
        [ProtoEnum(Name="GIFT_TYPE_CHA_GACHA_2", Value=116)]
        GIFT_TYPE_CHA_GACHA_2 = 116,
        
        [ProtoEnum(Name="GIFT_TYPE_EQ_GACHA_1", Value=117)]
        GIFT_TYPE_EQ_GACHA_1 = 117,
        
        /// <summary>
        /// PRE_1_5 takes 118, and PRE_1 to PRE_6 follow contiguously, so PRE_n equals 118 + n. For
        /// example, PRE_4 is 118 + 4 = 122. These accessory codes are separate from the
        /// ACCESSORY_GACHA members in the 600 block.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5", Value=118)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5 = 118,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_PRE_1", Value=119)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_1 = 119,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_PRE_2", Value=120)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_2 = 120,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_PRE_3", Value=121)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_3 = 121,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_PRE_4", Value=122)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_4 = 122,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_PRE_5", Value=123)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_5 = 123,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_PRE_6", Value=124)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_6 = 124,
        
        /// <summary>
        /// The 200 block holds seven MIX members, 200 to 206, and leaves 207 to 299 unnamed. From
        /// here on every value is 128 or more, so protobuf's varint encoding, which packs seven
        /// bits per byte, needs two bytes for each. For example, 200 encodes as the two bytes for
        /// 0x48 with the continuation bit set, then 0x01.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_MIX_GACHA_BA_1_6", Value=200)]
        GIFT_TYPE_MIX_GACHA_BA_1_6 = 200,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_GACHA_BA_2_5", Value=201)]
        GIFT_TYPE_MIX_GACHA_BA_2_5 = 201,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_GACHA_BA_3_6", Value=202)]
        GIFT_TYPE_MIX_GACHA_BA_3_6 = 202,
        
        /// <summary>
        /// In this family the BAS member carries the suffix 3_6 and sits at 203, between BA_3_6 and
        /// BA_1_4. The families from 300 to 700 use BAS_4_6 at offset 9 instead, so the MIX block
        /// does not share their layout.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_MIX_GACHA_BAS_3_6", Value=203)]
        GIFT_TYPE_MIX_GACHA_BAS_3_6 = 203,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_GACHA_BA_1_4", Value=204)]
        GIFT_TYPE_MIX_GACHA_BA_1_4 = 204,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_GACHA_BA_3_4", Value=205)]
        GIFT_TYPE_MIX_GACHA_BA_3_4 = 205,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_GACHA_BA_4_5", Value=206)]
        GIFT_TYPE_MIX_GACHA_BA_4_5 = 206,
        
        /// <summary>
        /// The character block runs from 300 to 316, seventeen members. The 400, 500, 600 and 700
        /// blocks reuse the same seventeen suffixes. The first thirteen sit at the same offsets in
        /// every such family: BA_2 through BA_6 at 0 to 4, then BA_1_3, BA_2_4, BA_2_5, BA_3_6,
        /// BAS_4_6, BA_1_4, BA_3_4 and BA_4_5 at 5 to 12. For example, ARMOR_GACHA_BA_2_5 is 500 +
        /// 7 = 507.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_2", Value=300)]
        GIFT_TYPE_CHARACTER_GACHA_BA_2 = 300,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_3", Value=301)]
        GIFT_TYPE_CHARACTER_GACHA_BA_3 = 301,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_4", Value=302)]
        GIFT_TYPE_CHARACTER_GACHA_BA_4 = 302,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_5", Value=303)]
        GIFT_TYPE_CHARACTER_GACHA_BA_5 = 303,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_6", Value=304)]
        GIFT_TYPE_CHARACTER_GACHA_BA_6 = 304,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_1_3", Value=305)]
        GIFT_TYPE_CHARACTER_GACHA_BA_1_3 = 305,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_2_4", Value=306)]
        GIFT_TYPE_CHARACTER_GACHA_BA_2_4 = 306,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_2_5", Value=307)]
        GIFT_TYPE_CHARACTER_GACHA_BA_2_5 = 307,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_3_6", Value=308)]
        GIFT_TYPE_CHARACTER_GACHA_BA_3_6 = 308,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BAS_4_6", Value=309)]
        GIFT_TYPE_CHARACTER_GACHA_BAS_4_6 = 309,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_1_4", Value=310)]
        GIFT_TYPE_CHARACTER_GACHA_BA_1_4 = 310,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_3_4", Value=311)]
        GIFT_TYPE_CHARACTER_GACHA_BA_3_4 = 311,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_BA_4_5", Value=312)]
        GIFT_TYPE_CHARACTER_GACHA_BA_4_5 = 312,
        
        /// <summary>
        /// The last four offsets are not shared across families. Here A_5 and A_6 come before S_5
        /// and S_6, at 313 to 316, so base-plus-offset arithmetic is only reliable for the first
        /// thirteen suffixes.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_A_5", Value=313)]
        GIFT_TYPE_CHARACTER_GACHA_A_5 = 313,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_A_6", Value=314)]
        GIFT_TYPE_CHARACTER_GACHA_A_6 = 314,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_S_5", Value=315)]
        GIFT_TYPE_CHARACTER_GACHA_S_5 = 315,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_GACHA_S_6", Value=316)]
        GIFT_TYPE_CHARACTER_GACHA_S_6 = 316,
        
        /// <summary>
        /// The weapon block runs from 400 to 416 and mirrors the character block's first thirteen
        /// offsets. For example, WEAPON_GACHA_BAS_4_6 is 400 + 9 = 409.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_2", Value=400)]
        GIFT_TYPE_WEAPON_GACHA_BA_2 = 400,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_3", Value=401)]
        GIFT_TYPE_WEAPON_GACHA_BA_3 = 401,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_4", Value=402)]
        GIFT_TYPE_WEAPON_GACHA_BA_4 = 402,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_5", Value=403)]
        GIFT_TYPE_WEAPON_GACHA_BA_5 = 403,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_6", Value=404)]
        GIFT_TYPE_WEAPON_GACHA_BA_6 = 404,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_1_3", Value=405)]
        GIFT_TYPE_WEAPON_GACHA_BA_1_3 = 405,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_2_4", Value=406)]
        GIFT_TYPE_WEAPON_GACHA_BA_2_4 = 406,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_2_5", Value=407)]
        GIFT_TYPE_WEAPON_GACHA_BA_2_5 = 407,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_3_6", Value=408)]
        GIFT_TYPE_WEAPON_GACHA_BA_3_6 = 408,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BAS_4_6", Value=409)]
        GIFT_TYPE_WEAPON_GACHA_BAS_4_6 = 409,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_1_4", Value=410)]
        GIFT_TYPE_WEAPON_GACHA_BA_1_4 = 410,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_3_4", Value=411)]
        GIFT_TYPE_WEAPON_GACHA_BA_3_4 = 411,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_BA_4_5", Value=412)]
        GIFT_TYPE_WEAPON_GACHA_BA_4_5 = 412,
        
        /// <summary>
        /// Unlike the character block, the weapon block puts S before A. S_5 is 413 and A_5 is 415,
        /// while the same suffix pair in the character block is 315 and 313.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_S_5", Value=413)]
        GIFT_TYPE_WEAPON_GACHA_S_5 = 413,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_S_6", Value=414)]
        GIFT_TYPE_WEAPON_GACHA_S_6 = 414,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_A_5", Value=415)]
        GIFT_TYPE_WEAPON_GACHA_A_5 = 415,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_GACHA_A_6", Value=416)]
        GIFT_TYPE_WEAPON_GACHA_A_6 = 416,
        
        /// <summary>
        /// The armor block runs from 500 to 516, with the same first thirteen offsets. For example,
        /// ARMOR_GACHA_BA_1_4 is 500 + 10 = 510.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_2", Value=500)]
        GIFT_TYPE_ARMOR_GACHA_BA_2 = 500,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_3", Value=501)]
        GIFT_TYPE_ARMOR_GACHA_BA_3 = 501,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_4", Value=502)]
        GIFT_TYPE_ARMOR_GACHA_BA_4 = 502,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_5", Value=503)]
        GIFT_TYPE_ARMOR_GACHA_BA_5 = 503,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_6", Value=504)]
        GIFT_TYPE_ARMOR_GACHA_BA_6 = 504,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_1_3", Value=505)]
        GIFT_TYPE_ARMOR_GACHA_BA_1_3 = 505,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_2_4", Value=506)]
        GIFT_TYPE_ARMOR_GACHA_BA_2_4 = 506,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_2_5", Value=507)]
        GIFT_TYPE_ARMOR_GACHA_BA_2_5 = 507,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_3_6", Value=508)]
        GIFT_TYPE_ARMOR_GACHA_BA_3_6 = 508,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BAS_4_6", Value=509)]
        GIFT_TYPE_ARMOR_GACHA_BAS_4_6 = 509,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_1_4", Value=510)]
        GIFT_TYPE_ARMOR_GACHA_BA_1_4 = 510,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_3_4", Value=511)]
        GIFT_TYPE_ARMOR_GACHA_BA_3_4 = 511,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_BA_4_5", Value=512)]
        GIFT_TYPE_ARMOR_GACHA_BA_4_5 = 512,
        
        /// <summary>
        /// Armor returns to the A-before-S order: A_5 is 513 and S_5 is 515, the reverse of the
        /// weapon block.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_A_5", Value=513)]
        GIFT_TYPE_ARMOR_GACHA_A_5 = 513,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_A_6", Value=514)]
        GIFT_TYPE_ARMOR_GACHA_A_6 = 514,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_S_5", Value=515)]
        GIFT_TYPE_ARMOR_GACHA_S_5 = 515,
        
        [ProtoEnum(Name="GIFT_TYPE_ARMOR_GACHA_S_6", Value=516)]
        GIFT_TYPE_ARMOR_GACHA_S_6 = 516,
        
        /// <summary>
        /// The accessory block runs from 600 to 616. Its codes are distinct from the
        /// ACCESSORY_GACHA_PRE members at 118 to 124, so a test for accessory gifts by value has to
        /// cover both ranges.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_2", Value=600)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_2 = 600,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_3", Value=601)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_3 = 601,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_4", Value=602)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_4 = 602,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_5", Value=603)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_5 = 603,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_6", Value=604)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_6 = 604,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_1_3", Value=605)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_1_3 = 605,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_2_4", Value=606)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_2_4 = 606,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_2_5", Value=607)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_2_5 = 607,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_3_6", Value=608)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_3_6 = 608,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6", Value=609)]
        GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6 = 609,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_1_4", Value=610)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_1_4 = 610,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_3_4", Value=611)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_3_4 = 611,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_BA_4_5", Value=612)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_4_5 = 612,
        
        /// <summary>
        /// Accessory also uses A before S, with A_5 at 613 and S_5 at 615, matching armor but not
        /// weapon.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_A_5", Value=613)]
        GIFT_TYPE_ACCESSORY_GACHA_A_5 = 613,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_A_6", Value=614)]
        GIFT_TYPE_ACCESSORY_GACHA_A_6 = 614,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_S_5", Value=615)]
        GIFT_TYPE_ACCESSORY_GACHA_S_5 = 615,
        
        [ProtoEnum(Name="GIFT_TYPE_ACCESSORY_GACHA_S_6", Value=616)]
        GIFT_TYPE_ACCESSORY_GACHA_S_6 = 616,
        
        /// <summary>
        /// The combined WEAPON_ARMOR family runs from 700 to 716. Its codes are separate from both
        /// the 400 and 500 blocks, so a range test such as 400 to 416 or 500 to 516 does not match
        /// these members.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2", Value=700)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2 = 700,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3", Value=701)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3 = 701,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4", Value=702)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4 = 702,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5", Value=703)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5 = 703,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6", Value=704)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6 = 704,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3", Value=705)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3 = 705,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4", Value=706)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4 = 706,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5", Value=707)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5 = 707,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6", Value=708)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6 = 708,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6", Value=709)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6 = 709,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4", Value=710)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4 = 710,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4", Value=711)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4 = 711,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5", Value=712)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5 = 712,
        
        /// <summary>
        /// This family follows the weapon order, S before A: S_5 is 713 and A_5 is 715.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5", Value=713)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5 = 713,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6", Value=714)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6 = 714,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5", Value=715)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5 = 715,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6", Value=716)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6 = 716,
        
        /// <summary>
        /// Codes 800 to 841 are contiguous with no gaps. They form three free-gacha families of
        /// fourteen, based at 800, 814 and 828. Within each family, LOW_1 to LOW_7 take offsets 0
        /// to 6 and HIGH_1 to HIGH_7 take offsets 7 to 13, and unlike the 300 to 700 blocks, this
        /// layout holds for every member. For example, CHARACTER_FREE_GACHA_HIGH_3 is 800 + 7 + 2 =
        /// 809.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1", Value=800)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1 = 800,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2", Value=801)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2 = 801,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3", Value=802)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3 = 802,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4", Value=803)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4 = 803,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5", Value=804)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5 = 804,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6", Value=805)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6 = 805,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7", Value=806)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7 = 806,
        
        /// <summary>
        /// HIGH_1 follows LOW_7 directly at 807, so HIGH_n equals 806 + n in this family.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1", Value=807)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1 = 807,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2", Value=808)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2 = 808,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3", Value=809)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3 = 809,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4", Value=810)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4 = 810,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5", Value=811)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5 = 811,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6", Value=812)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6 = 812,
        
        [ProtoEnum(Name="GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7", Value=813)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7 = 813,
        
        /// <summary>
        /// The weapon-and-armor free family starts at 814, just after 813. LOW_n equals 813 + n
        /// here; for example, LOW_5 is 818.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1", Value=814)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1 = 814,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2", Value=815)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2 = 815,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3", Value=816)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3 = 816,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4", Value=817)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4 = 817,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5", Value=818)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5 = 818,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6", Value=819)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6 = 819,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7", Value=820)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7 = 820,
        
        /// <summary>
        /// Its HIGH members start at 821 = 814 + 7 and end at 827.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1", Value=821)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1 = 821,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2", Value=822)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2 = 822,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3", Value=823)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3 = 823,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4", Value=824)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4 = 824,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5", Value=825)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5 = 825,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6", Value=826)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6 = 826,
        
        [ProtoEnum(Name="GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7", Value=827)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7 = 827,
        
        /// <summary>
        /// The MIX free family is based at 828 and is the last of the three: LOW_1 is 828, HIGH_1
        /// is 835, and HIGH_7 is 828 + 13 = 841.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_LOW_1", Value=828)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_1 = 828,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_LOW_2", Value=829)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_2 = 829,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_LOW_3", Value=830)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_3 = 830,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_LOW_4", Value=831)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_4 = 831,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_LOW_5", Value=832)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_5 = 832,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_LOW_6", Value=833)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_6 = 833,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_LOW_7", Value=834)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_7 = 834,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_HIGH_1", Value=835)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_1 = 835,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_HIGH_2", Value=836)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_2 = 836,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_HIGH_3", Value=837)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_3 = 837,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_HIGH_4", Value=838)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_4 = 838,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_HIGH_5", Value=839)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_5 = 839,
        
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_HIGH_6", Value=840)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_6 = 840,
        
        /// <summary>
        /// 841 is the last free-gacha code, and the next member takes 842 directly. So unlike the
        /// hundreds blocks, the free families leave no spare numbers for a family to grow without
        /// overlapping the codes that follow.
        /// </summary>
        [ProtoEnum(Name="GIFT_TYPE_MIX_FREE_GACHA_HIGH_7", Value=841)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_7 = 841,
		/// <summary>
		/// The final five members use the fully qualified global::ProtoBuf.ProtoEnum and verbatim
		/// strings; this is the same attribute that the using directive imports above. Their Name
		/// strings drop the GIFT_TYPE_ prefix, so in a generated schema these five appear as
		/// CAPTAIN_COST, GAME_COIN, MEDAL, PICK_UP_MEDAL and RARE_MEDAL.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"CAPTAIN_COST", Value = 842)]
		CAPTAIN_COST = 842,
		/// <summary>
		/// GAME_COIN is 843, the second of the five codes that continue the sequence from 842 to
		/// 846.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"GAME_COIN", Value = 843)]
		GAME_COIN = 843,
		[global::ProtoBuf.ProtoEnum(Name = @"MEDAL", Value = 844)]
		MEDAL = 844,
		[global::ProtoBuf.ProtoEnum(Name = @"PICK_UP_MEDAL", Value = 845)]
		PICK_UP_MEDAL = 845,
		/// <summary>
		/// RARE_MEDAL at 846 is the highest code in the enum. Values from 128 up to 16383 encode as
		/// two varint bytes, so this one costs the same on the wire as 200. A new member needs a
		/// number unused by any existing one, because C# accepts duplicate constants and would make
		/// two names read back as one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"RARE_MEDAL", Value = 846)]
		RARE_MEDAL = 846,
    }
}
