/*
 * Defines GIFT_TYPE, an enumeration whose members protobuf-net can serialize as protocol buffers
 * enum values. The file has no behaviour: each member pairs a C# identifier with an integer, and
 * its ProtoEnum attribute repeats that identifier as the schema Name and that integer as the wire
 * Value. The numbers fall into blocks: single digits, 101 to 124, one block per hundred from 200
 * to 700, and a gapless run from 800 to 857. Binary messages carry only the numbers, never the
 * identifiers, so each member's Value is what encoded data depends on. Names affect only schema
 * text and code that parses members by string.
 */
using ProtoBuf;

namespace lego
{
    /// <summary>
    /// ProtoContract marks the enum for protobuf-net, and its Name sets what the type is called in
    /// schema text generated from the model. The binary encoding never contains the type name, so
    /// changing this Name leaves existing payloads readable.
    /// </summary>
    [ProtoContract(Name = @"GIFT_TYPE")]
    public enum GIFT_TYPE
    {

        /// <summary>
        /// Zero is the C# default for any GIFT_TYPE field that is never assigned, so such a field
        /// holds GIFT_TYPE_NONE. Keep some member at 0. Proto3 schemas require a zero entry, and
        /// without one default(GIFT_TYPE) would be an unnamed value.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_NONE", Value = 0)]
        GIFT_TYPE_NONE = 0,

        /// <summary>
        /// Protobuf encodes enum values as varints. Any value from 0 to 127 takes one byte and any
        /// value from 128 to 16383 takes two, so members 0 to 12 and the whole 101 to 124 block
        /// each cost a single byte.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_LUNA", Value = 1)]
        GIFT_TYPE_LUNA = 1,

        [ProtoEnum(Name = @"GIFT_TYPE_SILVER", Value = 2)]
        GIFT_TYPE_SILVER = 2,

        [ProtoEnum(Name = @"GIFT_TYPE_FP", Value = 3)]
        GIFT_TYPE_FP = 3,

        [ProtoEnum(Name = @"GIFT_TYPE_INK", Value = 4)]
        GIFT_TYPE_INK = 4,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER", Value = 5)]
        GIFT_TYPE_CHARACTER = 5,

        [ProtoEnum(Name = @"GIFT_TYPE_EQUIPMENT", Value = 6)]
        GIFT_TYPE_EQUIPMENT = 6,

        [ProtoEnum(Name = @"GIFT_TYPE_ELEMENT", Value = 7)]
        GIFT_TYPE_ELEMENT = 7,

        [ProtoEnum(Name = @"GIFT_TYPE_EXP_POTION", Value = 8)]
        GIFT_TYPE_EXP_POTION = 8,

        [ProtoEnum(Name = @"GIFT_TYPE_FAME_POINT", Value = 9)]
        GIFT_TYPE_FAME_POINT = 9,

        [ProtoEnum(Name = @"GIFT_TYPE_ALL", Value = 10)]
        GIFT_TYPE_ALL = 10,

        [ProtoEnum(Name = @"GIFT_TYPE_S", Value = 11)]
        GIFT_TYPE_S = 11,

        [ProtoEnum(Name = @"GIFT_TYPE_SG", Value = 12)]
        GIFT_TYPE_SG = 12,

        /// <summary>
        /// The 101 to 124 block does not place members by suffix. CHA_GACHA_3 to _6 sit at 103 to
        /// 106, while CHA_GACHA_1 and _2 come later at 115 and 116. Likewise EQ_GACHA_2 to _5 at
        /// 109 to 112 come before EQ_GACHA_1 at 117. Code that builds a member as 100 plus a suffix
        /// would be wrong: 100 + 1 gives 101, which is CHA_GACHA_NORMAL, not CHA_GACHA_1.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_NORMAL", Value = 101)]
        GIFT_TYPE_CHA_GACHA_NORMAL = 101,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_PREMIUM", Value = 102)]
        GIFT_TYPE_CHA_GACHA_PREMIUM = 102,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_3", Value = 103)]
        GIFT_TYPE_CHA_GACHA_3 = 103,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_4", Value = 104)]
        GIFT_TYPE_CHA_GACHA_4 = 104,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_5", Value = 105)]
        GIFT_TYPE_CHA_GACHA_5 = 105,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_6", Value = 106)]
        GIFT_TYPE_CHA_GACHA_6 = 106,

        [ProtoEnum(Name = @"GIFT_TYPE_EQ_GACHA_NORMAL", Value = 107)]
        GIFT_TYPE_EQ_GACHA_NORMAL = 107,

        [ProtoEnum(Name = @"GIFT_TYPE_EQ_GACHA_PREMIUM", Value = 108)]
        GIFT_TYPE_EQ_GACHA_PREMIUM = 108,

        [ProtoEnum(Name = @"GIFT_TYPE_EQ_GACHA_2", Value = 109)]
        GIFT_TYPE_EQ_GACHA_2 = 109,

        [ProtoEnum(Name = @"GIFT_TYPE_EQ_GACHA_3", Value = 110)]
        GIFT_TYPE_EQ_GACHA_3 = 110,

        [ProtoEnum(Name = @"GIFT_TYPE_EQ_GACHA_4", Value = 111)]
        GIFT_TYPE_EQ_GACHA_4 = 111,

        [ProtoEnum(Name = @"GIFT_TYPE_EQ_GACHA_5", Value = 112)]
        GIFT_TYPE_EQ_GACHA_5 = 112,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_2_4", Value = 113)]
        GIFT_TYPE_CHA_GACHA_2_4 = 113,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_3_6", Value = 114)]
        GIFT_TYPE_CHA_GACHA_3_6 = 114,

        /// <summary>
        /// Entries are added here at free numbers rather than placed in suffix order. Inserting a
        /// member in order would mean renumbering the members after it, which changes what
        /// already-encoded data decodes to.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_1", Value = 115)]
        GIFT_TYPE_CHA_GACHA_1 = 115,

        [ProtoEnum(Name = @"GIFT_TYPE_CHA_GACHA_2", Value = 116)]
        GIFT_TYPE_CHA_GACHA_2 = 116,

        [ProtoEnum(Name = @"GIFT_TYPE_EQ_GACHA_1", Value = 117)]
        GIFT_TYPE_EQ_GACHA_1 = 117,

        /// <summary>
        /// 118 to 124 close the 100 block. 124 is the largest value here that still fits in one
        /// varint byte. Every member from 200 on takes two bytes; for example, 200 = 1 × 128 + 72
        /// encodes as 0xC8 0x01.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5", Value = 118)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5 = 118,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_PRE_1", Value = 119)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_1 = 119,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_PRE_2", Value = 120)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_2 = 120,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_PRE_3", Value = 121)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_3 = 121,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_PRE_4", Value = 122)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_4 = 122,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_PRE_5", Value = 123)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_5 = 123,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_PRE_6", Value = 124)]
        GIFT_TYPE_ACCESSORY_GACHA_PRE_6 = 124,

        /// <summary>
        /// The 200 block has its own seven suffixes at 200 to 206 and does not follow the layout
        /// shared by the 300 to 700 blocks. An offset taken from one of those blocks does not carry
        /// over: offset 0 is BA_2 at 300 but BA_1_6 at 200.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_MIX_GACHA_BA_1_6", Value = 200)]
        GIFT_TYPE_MIX_GACHA_BA_1_6 = 200,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_GACHA_BA_2_5", Value = 201)]
        GIFT_TYPE_MIX_GACHA_BA_2_5 = 201,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_GACHA_BA_3_6", Value = 202)]
        GIFT_TYPE_MIX_GACHA_BA_3_6 = 202,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_GACHA_BAS_3_6", Value = 203)]
        GIFT_TYPE_MIX_GACHA_BAS_3_6 = 203,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_GACHA_BA_1_4", Value = 204)]
        GIFT_TYPE_MIX_GACHA_BA_1_4 = 204,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_GACHA_BA_3_4", Value = 205)]
        GIFT_TYPE_MIX_GACHA_BA_3_4 = 205,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_GACHA_BA_4_5", Value = 206)]
        GIFT_TYPE_MIX_GACHA_BA_4_5 = 206,

        /// <summary>
        /// The 300, 500 and 600 blocks share one layout. Offsets 0 to 4 are BA_2 to BA_6. Offsets 5
        /// to 12 are BA_1_3, BA_2_4, BA_2_5, BA_3_6, BAS_4_6, BA_1_4, BA_3_4 and BA_4_5, in that
        /// order. Offsets 13 and 14 are A_5 and A_6, and offsets 15 and 16 are S_5 and S_6. For
        /// example, 300 + 13 = 313 is CHARACTER_GACHA_A_5, and 600 + 13 = 613 is
        /// ACCESSORY_GACHA_A_5.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_2", Value = 300)]
        GIFT_TYPE_CHARACTER_GACHA_BA_2 = 300,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_3", Value = 301)]
        GIFT_TYPE_CHARACTER_GACHA_BA_3 = 301,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_4", Value = 302)]
        GIFT_TYPE_CHARACTER_GACHA_BA_4 = 302,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_5", Value = 303)]
        GIFT_TYPE_CHARACTER_GACHA_BA_5 = 303,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_6", Value = 304)]
        GIFT_TYPE_CHARACTER_GACHA_BA_6 = 304,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_1_3", Value = 305)]
        GIFT_TYPE_CHARACTER_GACHA_BA_1_3 = 305,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_2_4", Value = 306)]
        GIFT_TYPE_CHARACTER_GACHA_BA_2_4 = 306,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_2_5", Value = 307)]
        GIFT_TYPE_CHARACTER_GACHA_BA_2_5 = 307,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_3_6", Value = 308)]
        GIFT_TYPE_CHARACTER_GACHA_BA_3_6 = 308,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BAS_4_6", Value = 309)]
        GIFT_TYPE_CHARACTER_GACHA_BAS_4_6 = 309,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_1_4", Value = 310)]
        GIFT_TYPE_CHARACTER_GACHA_BA_1_4 = 310,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_3_4", Value = 311)]
        GIFT_TYPE_CHARACTER_GACHA_BA_3_4 = 311,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_BA_4_5", Value = 312)]
        GIFT_TYPE_CHARACTER_GACHA_BA_4_5 = 312,

        /// <summary>
        /// 313 to 316 end the character block. Values 317 to 399 are unassigned. Casting such a
        /// number to GIFT_TYPE compiles and runs, but the result has no name and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_A_5", Value = 313)]
        GIFT_TYPE_CHARACTER_GACHA_A_5 = 313,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_A_6", Value = 314)]
        GIFT_TYPE_CHARACTER_GACHA_A_6 = 314,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_S_5", Value = 315)]
        GIFT_TYPE_CHARACTER_GACHA_S_5 = 315,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_GACHA_S_6", Value = 316)]
        GIFT_TYPE_CHARACTER_GACHA_S_6 = 316,

        /// <summary>
        /// The weapon block repeats the shared layout for offsets 0 to 12. So 400 + 9 = 409 is
        /// WEAPON_GACHA_BAS_4_6, just as 309 is CHARACTER_GACHA_BAS_4_6.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_2", Value = 400)]
        GIFT_TYPE_WEAPON_GACHA_BA_2 = 400,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_3", Value = 401)]
        GIFT_TYPE_WEAPON_GACHA_BA_3 = 401,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_4", Value = 402)]
        GIFT_TYPE_WEAPON_GACHA_BA_4 = 402,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_5", Value = 403)]
        GIFT_TYPE_WEAPON_GACHA_BA_5 = 403,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_6", Value = 404)]
        GIFT_TYPE_WEAPON_GACHA_BA_6 = 404,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_1_3", Value = 405)]
        GIFT_TYPE_WEAPON_GACHA_BA_1_3 = 405,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_2_4", Value = 406)]
        GIFT_TYPE_WEAPON_GACHA_BA_2_4 = 406,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_2_5", Value = 407)]
        GIFT_TYPE_WEAPON_GACHA_BA_2_5 = 407,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_3_6", Value = 408)]
        GIFT_TYPE_WEAPON_GACHA_BA_3_6 = 408,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BAS_4_6", Value = 409)]
        GIFT_TYPE_WEAPON_GACHA_BAS_4_6 = 409,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_1_4", Value = 410)]
        GIFT_TYPE_WEAPON_GACHA_BA_1_4 = 410,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_3_4", Value = 411)]
        GIFT_TYPE_WEAPON_GACHA_BA_3_4 = 411,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_BA_4_5", Value = 412)]
        GIFT_TYPE_WEAPON_GACHA_BA_4_5 = 412,

        /// <summary>
        /// The weapon block swaps the last four offsets compared with the character block: 413 and
        /// 414 are S_5 and S_6, and 415 and 416 are A_5 and A_6. Offset 13 therefore gives S_5 here
        /// (413) but A_5 at 313. Code that maps a member from one category to another by keeping
        /// the offset gets a different suffix for these four.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_S_5", Value = 413)]
        GIFT_TYPE_WEAPON_GACHA_S_5 = 413,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_S_6", Value = 414)]
        GIFT_TYPE_WEAPON_GACHA_S_6 = 414,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_A_5", Value = 415)]
        GIFT_TYPE_WEAPON_GACHA_A_5 = 415,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_GACHA_A_6", Value = 416)]
        GIFT_TYPE_WEAPON_GACHA_A_6 = 416,

        /// <summary>
        /// The armor block follows the character layout in full, including A before S at offsets 13
        /// to 16. So 500 + 15 = 515 is ARMOR_GACHA_S_5, matching 315.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_2", Value = 500)]
        GIFT_TYPE_ARMOR_GACHA_BA_2 = 500,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_3", Value = 501)]
        GIFT_TYPE_ARMOR_GACHA_BA_3 = 501,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_4", Value = 502)]
        GIFT_TYPE_ARMOR_GACHA_BA_4 = 502,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_5", Value = 503)]
        GIFT_TYPE_ARMOR_GACHA_BA_5 = 503,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_6", Value = 504)]
        GIFT_TYPE_ARMOR_GACHA_BA_6 = 504,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_1_3", Value = 505)]
        GIFT_TYPE_ARMOR_GACHA_BA_1_3 = 505,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_2_4", Value = 506)]
        GIFT_TYPE_ARMOR_GACHA_BA_2_4 = 506,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_2_5", Value = 507)]
        GIFT_TYPE_ARMOR_GACHA_BA_2_5 = 507,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_3_6", Value = 508)]
        GIFT_TYPE_ARMOR_GACHA_BA_3_6 = 508,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BAS_4_6", Value = 509)]
        GIFT_TYPE_ARMOR_GACHA_BAS_4_6 = 509,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_1_4", Value = 510)]
        GIFT_TYPE_ARMOR_GACHA_BA_1_4 = 510,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_3_4", Value = 511)]
        GIFT_TYPE_ARMOR_GACHA_BA_3_4 = 511,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_BA_4_5", Value = 512)]
        GIFT_TYPE_ARMOR_GACHA_BA_4_5 = 512,

        /// <summary>
        /// 513 to 516 keep the character order of A_5, A_6, S_5, S_6. Values 517 to 599 are
        /// unassigned.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_A_5", Value = 513)]
        GIFT_TYPE_ARMOR_GACHA_A_5 = 513,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_A_6", Value = 514)]
        GIFT_TYPE_ARMOR_GACHA_A_6 = 514,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_S_5", Value = 515)]
        GIFT_TYPE_ARMOR_GACHA_S_5 = 515,

        [ProtoEnum(Name = @"GIFT_TYPE_ARMOR_GACHA_S_6", Value = 516)]
        GIFT_TYPE_ARMOR_GACHA_S_6 = 516,

        /// <summary>
        /// The accessory block also follows the character layout. Its BA, A and S entries at 600 to
        /// 616 are separate members from the ACCESSORY_GACHA_PRE entries at 118 to 124, and their
        /// numbers follow no common offset.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_2", Value = 600)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_2 = 600,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_3", Value = 601)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_3 = 601,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_4", Value = 602)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_4 = 602,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_5", Value = 603)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_5 = 603,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_6", Value = 604)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_6 = 604,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_1_3", Value = 605)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_1_3 = 605,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_2_4", Value = 606)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_2_4 = 606,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_2_5", Value = 607)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_2_5 = 607,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_3_6", Value = 608)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_3_6 = 608,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6", Value = 609)]
        GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6 = 609,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_1_4", Value = 610)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_1_4 = 610,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_3_4", Value = 611)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_3_4 = 611,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_BA_4_5", Value = 612)]
        GIFT_TYPE_ACCESSORY_GACHA_BA_4_5 = 612,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_A_5", Value = 613)]
        GIFT_TYPE_ACCESSORY_GACHA_A_5 = 613,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_A_6", Value = 614)]
        GIFT_TYPE_ACCESSORY_GACHA_A_6 = 614,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_S_5", Value = 615)]
        GIFT_TYPE_ACCESSORY_GACHA_S_5 = 615,

        [ProtoEnum(Name = @"GIFT_TYPE_ACCESSORY_GACHA_S_6", Value = 616)]
        GIFT_TYPE_ACCESSORY_GACHA_S_6 = 616,

        /// <summary>
        /// The WEAPON_ARMOR block repeats the shared layout for offsets 0 to 12. For example, 700 +
        /// 5 = 705 is BA_1_3, as are 305, 405, 505 and 605.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2", Value = 700)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2 = 700,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3", Value = 701)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3 = 701,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4", Value = 702)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4 = 702,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5", Value = 703)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5 = 703,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6", Value = 704)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6 = 704,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3", Value = 705)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3 = 705,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4", Value = 706)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4 = 706,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5", Value = 707)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5 = 707,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6", Value = 708)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6 = 708,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6", Value = 709)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6 = 709,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4", Value = 710)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4 = 710,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4", Value = 711)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4 = 711,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5", Value = 712)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5 = 712,

        /// <summary>
        /// Like the weapon block and unlike the armor block, 713 and 714 are S_5 and S_6, and 715
        /// and 716 are A_5 and A_6. So 700 + 15 = 715 is A_5, while 500 + 15 = 515 is S_5.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5", Value = 713)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5 = 713,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6", Value = 714)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6 = 714,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5", Value = 715)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5 = 715,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6", Value = 716)]
        GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6 = 716,

        /// <summary>
        /// From 800 the numbering runs without gaps up to 857. The FREE_GACHA entries form three
        /// families of fourteen: CHARACTER starts at 800, WEAPON_ARMOR at 814 and MIX at 828. Each
        /// family runs LOW_1 to LOW_7 and then HIGH_1 to HIGH_7. A member's value is the family
        /// base, plus 7 for HIGH, plus the suffix minus 1. For example, MIX HIGH_3 is 828 + 7 + 3 −
        /// 1 = 837.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1", Value = 800)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1 = 800,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2", Value = 801)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2 = 801,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3", Value = 802)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3 = 802,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4", Value = 803)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4 = 803,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5", Value = 804)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5 = 804,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6", Value = 805)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6 = 805,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7", Value = 806)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7 = 806,

        /// <summary>
        /// HIGH entries begin seven after the family base. So 807 is CHARACTER_FREE_GACHA_HIGH_1,
        /// and 813 is HIGH_7, the last character entry before the next family starts at 814.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1", Value = 807)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1 = 807,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2", Value = 808)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2 = 808,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3", Value = 809)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3 = 809,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4", Value = 810)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4 = 810,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5", Value = 811)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5 = 811,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6", Value = 812)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6 = 812,

        [ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7", Value = 813)]
        GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7 = 813,

        /// <summary>
        /// 814 = 800 + 14 starts the second family. By the same rule, its LOW_4 is 814 + 3 = 817,
        /// and its HIGH_1 is 814 + 7 = 821.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1", Value = 814)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1 = 814,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2", Value = 815)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2 = 815,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3", Value = 816)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3 = 816,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4", Value = 817)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4 = 817,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5", Value = 818)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5 = 818,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6", Value = 819)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6 = 819,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7", Value = 820)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7 = 820,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1", Value = 821)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1 = 821,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2", Value = 822)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2 = 822,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3", Value = 823)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3 = 823,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4", Value = 824)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4 = 824,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5", Value = 825)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5 = 825,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6", Value = 826)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6 = 826,

        [ProtoEnum(Name = @"GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7", Value = 827)]
        GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7 = 827,

        /// <summary>
        /// 828 = 800 + 2 × 14 starts the third family, which ends with HIGH_7 at 828 + 13 = 841.
        /// The next number, 842, begins the entries that are not part of any family.
        /// </summary>
        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_LOW_1", Value = 828)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_1 = 828,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_LOW_2", Value = 829)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_2 = 829,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_LOW_3", Value = 830)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_3 = 830,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_LOW_4", Value = 831)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_4 = 831,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_LOW_5", Value = 832)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_5 = 832,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_LOW_6", Value = 833)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_6 = 833,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_LOW_7", Value = 834)]
        GIFT_TYPE_MIX_FREE_GACHA_LOW_7 = 834,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_HIGH_1", Value = 835)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_1 = 835,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_HIGH_2", Value = 836)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_2 = 836,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_HIGH_3", Value = 837)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_3 = 837,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_HIGH_4", Value = 838)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_4 = 838,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_HIGH_5", Value = 839)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_5 = 839,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_HIGH_6", Value = 840)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_6 = 840,

        [ProtoEnum(Name = @"GIFT_TYPE_MIX_FREE_GACHA_HIGH_7", Value = 841)]
        GIFT_TYPE_MIX_FREE_GACHA_HIGH_7 = 841,
		/// <summary>
		/// From here the attributes use the global:: qualifier, which looks up ProtoBuf from the
		/// root namespace. It names the same ProtoEnum attribute as the unqualified form above, so
		/// encoding is the same. Each entry takes the next consecutive number from 842 on.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"GIFT_TYPE_SCROLL", Value = 842)]
		GIFT_TYPE_SCROLL = 842,
		[global::ProtoBuf.ProtoEnum(Name = @"GIFT_TYPE_CHARACTER_CARD", Value = 843)]
		GIFT_TYPE_CHARACTER_CARD = 843,
		[global::ProtoBuf.ProtoEnum(Name = @"GIFT_TYPE_MESSAGE", Value = 844)]
		GIFT_TYPE_MESSAGE = 844,
		/// <summary>
		/// From 845 the identifiers drop the GIFT_TYPE_ prefix. Each attribute's Name still equals
		/// the member name, so schema text shows GOLD rather than GIFT_TYPE_GOLD. On the wire, 845
		/// = 6 × 128 + 77 encodes as the two bytes 0xCD 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"GOLD", Value = 845)]
		GOLD = 845,
		[global::ProtoBuf.ProtoEnum(Name = @"ITEM", Value = 846)]
		ITEM = 846,
		[global::ProtoBuf.ProtoEnum(Name = @"MATERIAL", Value = 847)]
		MATERIAL = 847,
		/// <summary>
		/// Renaming any of these members, or their attribute Name, changes only schema text and
		/// string lookups. Changing a Value changes which member already-encoded numbers decode to,
		/// and giving two members the same number would make decoding ambiguous.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"POINT_SHOP_CH_NORMAL", Value = 848)]
		POINT_SHOP_CH_NORMAL = 848,
		[global::ProtoBuf.ProtoEnum(Name = @"POINT_SHOP_CH_PREMIUM", Value = 849)]
		POINT_SHOP_CH_PREMIUM = 849,
		[global::ProtoBuf.ProtoEnum(Name = @"POINT_SHOP_EQUIP_NORMAL", Value = 850)]
		POINT_SHOP_EQUIP_NORMAL = 850,
		[global::ProtoBuf.ProtoEnum(Name = @"POINT_SHOP_EQUIP_PREMIUM", Value = 851)]
		POINT_SHOP_EQUIP_PREMIUM = 851,
		[global::ProtoBuf.ProtoEnum(Name = @"SCOUT", Value = 852)]
		SCOUT = 852,
		[global::ProtoBuf.ProtoEnum(Name = @"SCOUT_POINT", Value = 853)]
		SCOUT_POINT = 853,
		[global::ProtoBuf.ProtoEnum(Name = @"SCROLL_ELEMENT", Value = 854)]
		SCROLL_ELEMENT = 854,
		/// <summary>
		/// characterfragment30 and characterfragment50 are the only lowercase members. Enum.Parse
		/// compares names case-sensitively unless ignoreCase is passed, so string lookups must use
		/// this exact spelling.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"characterfragment30", Value = 855)]
		characterfragment30 = 855,
		[global::ProtoBuf.ProtoEnum(Name = @"characterfragment50", Value = 856)]
		characterfragment50 = 856,
		/// <summary>
		/// 857 is the highest defined value, and 858 is the next free number. Any larger integer
		/// cast to GIFT_TYPE is accepted by C# but has no name. Every value up to 16383 still
		/// encodes as a two-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"BOOTH_PURCHASE", Value = 857)]
		BOOTH_PURCHASE = 857,
    }
}
