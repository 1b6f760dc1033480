/*
 * Turns one integer read from a protobuf-net ProtoReader into a lego.GiftType value by looking it
 * up in a fixed switch table, as a static Read helper on the ProtoBufDLL type model. The caller
 * has the reader positioned on a field holding a GiftType. Read consumes that field's number once
 * with ReadInt32 and matches it against 171 explicit wire values laid out in nine numeric runs. It
 * returns the matching member. Any number not in the table, including the gaps between runs and
 * all negatives, goes to the reader's enum exception instead of producing a GiftType, and no state
 * is kept between calls.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using lego;
    public sealed partial class ProtoBufDLL : TypeModel
    {
        #pragma warning disable CS1591, CS0612, CS3021, IDE1006
        /// <summary>
        /// The returned member is decided by the number ReadInt32 yields from source, so the same
        /// bytes always give the same GiftType. Being private and static, it touches no instance
        /// data of the model.
        /// </summary>
        private static global::lego.GiftType Read(global::lego.GiftType value, ProtoBuf.ProtoReader source)
        {
            // Starts at the enum's default so the variable is definitely assigned before the
            // switch. Every listed case overwrites it. The default branch does not assign it,
            // because ThrowEnumException raises instead of returning.
            global::lego.GiftType newDeclaredExtField = default(global::lego.GiftType);
            // ReadInt32 decodes the current field according to its wire type, and for a normal
            // enum field that is a varint. A negative enum written as a ten-byte varint therefore
            // comes back here as a negative int and then matches no case. The call advances the
            // reader past the value, so it happens exactly once per enum field.
            int wireValue = source.ReadInt32();
            // The switch is an explicit lookup rather than a cast, so a number with no case is
            // rejected instead of becoming an undefined GiftType. C# rejects duplicate case labels
            // at compile time, so one wire number can never map to two members. Adding a member to
            // GiftType therefore also needs a case here, or reading that member throws.
            switch (wireValue)
            {
                // First run, wire values 0 through 12 inclusive with no gaps. The numbers 13
                // through 100 have no case and fall to default.
                case 0: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_NONE; break;
                case 1: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_LUNA; break;
                case 2: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_SILVER; break;
                // Traced example: a stored 3 passes through ReadInt32 as 3, lands on this case,
                // sets GIFT_TYPE_FP, breaks out, and is returned unchanged.
                case 3: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_FP; break;
                case 4: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_INK; break;
                case 5: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER; break;
                case 6: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQUIPMENT; break;
                case 7: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ELEMENT; break;
                case 8: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EXP_POTION; break;
                case 9: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_FAME_POINT; break;
                case 10: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ALL; break;
                case 11: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_S; break;
                case 12: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_SG; break;
                // Second run, 101 through 124 with no gaps. Anything from 125 to 199 is unlisted
                // and throws.
                case 101: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_NORMAL; break;
                case 102: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_PREMIUM; break;
                case 103: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3; break;
                case 104: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_4; break;
                case 105: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_5; break;
                case 106: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_6; break;
                case 107: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_NORMAL; break;
                case 108: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_PREMIUM; break;
                case 109: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_2; break;
                case 110: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_3; break;
                case 111: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_4; break;
                case 112: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_5; break;
                case 113: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2_4; break;
                case 114: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_3_6; break;
                case 115: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_1; break;
                case 116: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHA_GACHA_2; break;
                case 117: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_EQ_GACHA_1; break;
                case 118: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5; break;
                case 119: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_1; break;
                case 120: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_2; break;
                case 121: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_3; break;
                case 122: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_4; break;
                case 123: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_5; break;
                case 124: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_PRE_6; break;
                // Third run is short, 200 through 206. The numbers 207 to 299 have no case.
                case 200: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_6; break;
                case 201: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_2_5; break;
                case 202: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_6; break;
                case 203: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BAS_3_6; break;
                case 204: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_1_4; break;
                case 205: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_3_4; break;
                case 206: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_GACHA_BA_4_5; break;
                // The runs at 300, 400, 500, 600 and 700 each cover offsets 0 to 16 of their
                // hundred, 17 values apiece. Offsets 0 to 12 carry the same suffixes in all five
                // runs, BA_2 through BA_4_5. Offsets 13 to 16 do not share one order, so a wire
                // number cannot be derived from a name by copying another run's offset.
                case 300: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2; break;
                case 301: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3; break;
                case 302: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4; break;
                case 303: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_5; break;
                case 304: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_6; break;
                case 305: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_3; break;
                case 306: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_4; break;
                case 307: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_2_5; break;
                case 308: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_6; break;
                case 309: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6; break;
                case 310: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_1_4; break;
                case 311: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_3_4; break;
                case 312: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_BA_4_5; break;
                // Offsets 13 to 16 here give A_5, A_6, S_5, S_6. The 400 run lists S before A at
                // the same offsets, so 313 maps to an A member while 413 maps to an S member.
                case 313: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_5; break;
                case 314: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_A_6; break;
                case 315: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_5; break;
                case 316: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_GACHA_S_6; break;
                // Fourth run, 400 through 416. 317 to 399 and 417 to 499 have no case and throw.
                case 400: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2; break;
                case 401: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3; break;
                case 402: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4; break;
                case 403: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_5; break;
                case 404: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_6; break;
                case 405: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_3; break;
                case 406: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_4; break;
                case 407: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_2_5; break;
                case 408: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_6; break;
                case 409: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BAS_4_6; break;
                case 410: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_1_4; break;
                case 411: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_3_4; break;
                case 412: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_BA_4_5; break;
                // In this run 413 and 414 are the S members and 415 and 416 the A members, the
                // reverse of the 300 run just above.
                case 413: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_5; break;
                case 414: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_S_6; break;
                case 415: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_5; break;
                case 416: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_GACHA_A_6; break;
                // Fifth run, 500 through 516, with the same first thirteen suffixes as the 300 and
                // 400 runs.
                case 500: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2; break;
                case 501: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3; break;
                case 502: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4; break;
                case 503: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_5; break;
                case 504: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_6; break;
                case 505: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_3; break;
                case 506: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_4; break;
                case 507: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_2_5; break;
                case 508: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_6; break;
                case 509: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BAS_4_6; break;
                case 510: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_1_4; break;
                case 511: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_3_4; break;
                case 512: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_BA_4_5; break;
                // The 500 run follows the 300 run's order for its last four values: 513 and 514
                // are A, and 515 and 516 are S.
                case 513: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_5; break;
                case 514: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_A_6; break;
                case 515: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_5; break;
                case 516: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ARMOR_GACHA_S_6; break;
                // Sixth run, 600 through 616, with no gaps.
                case 600: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2; break;
                case 601: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3; break;
                case 602: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4; break;
                case 603: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_5; break;
                case 604: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_6; break;
                case 605: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3; break;
                case 606: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4; break;
                case 607: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5; break;
                case 608: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6; break;
                case 609: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6; break;
                case 610: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4; break;
                case 611: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4; break;
                case 612: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5; break;
                // 613 to 616 use the same A-then-S order as the 300 and 500 runs.
                case 613: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_5; break;
                case 614: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_A_6; break;
                case 615: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_5; break;
                case 616: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_ACCESSORY_GACHA_S_6; break;
                // Seventh run, 700 through 716. 617 to 699 have no case.
                case 700: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2; break;
                case 701: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3; break;
                case 702: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4; break;
                case 703: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5; break;
                case 704: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6; break;
                case 705: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3; break;
                case 706: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4; break;
                case 707: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5; break;
                case 708: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6; break;
                case 709: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6; break;
                case 710: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4; break;
                case 711: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4; break;
                case 712: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5; break;
                // The 700 run follows the 400 run here instead: 713 and 714 are S, and 715 and 716
                // are A.
                case 713: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5; break;
                case 714: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6; break;
                case 715: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5; break;
                case 716: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6; break;
                // The last run is continuous from 800 to 841, 42 values in three blocks of 14:
                // 800–813, 814–827 and 828–841. In each block, seven LOW members numbered 1 to 7
                // are followed by seven HIGH members numbered 1 to 7. Here LOW_1 to LOW_7 take
                // 800–806 and HIGH_1 to HIGH_7 take 807–813.
                case 800: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1; break;
                case 801: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2; break;
                case 802: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3; break;
                case 803: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4; break;
                case 804: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5; break;
                case 805: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6; break;
                case 806: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7; break;
                case 807: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1; break;
                case 808: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2; break;
                case 809: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3; break;
                case 810: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4; break;
                case 811: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5; break;
                case 812: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6; break;
                case 813: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7; break;
                // The second block of the 800 run starts at 814. LOW_1 to LOW_7 occupy 814–820 and
                // HIGH_1 to HIGH_7 occupy 821–827.
                case 814: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1; break;
                case 815: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2; break;
                case 816: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3; break;
                case 817: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4; break;
                case 818: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5; break;
                case 819: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6; break;
                case 820: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7; break;
                case 821: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1; break;
                case 822: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2; break;
                case 823: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3; break;
                case 824: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4; break;
                case 825: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5; break;
                case 826: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6; break;
                case 827: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7; break;
                // The third block starts at 828, with LOW at 828–834 and HIGH at 835–841. 841 is
                // the largest accepted wire value, so 842 or more reaches default.
                case 828: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_1; break;
                case 829: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_2; break;
                case 830: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_3; break;
                case 831: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_4; break;
                case 832: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_5; break;
                case 833: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_6; break;
                case 834: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_LOW_7; break;
                case 835: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1; break;
                case 836: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2; break;
                case 837: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3; break;
                case 838: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4; break;
                case 839: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5; break;
                case 840: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6; break;
                case 841: newDeclaredExtField = global::lego.GiftType.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7; break;
                // Every number without a case ends here, for example 13, 150, 207, 317, 842 or -1.
                // protobuf-net's ThrowEnumException raises a ProtoException naming the enum type
                // and the raw value. The caller therefore sees the read fail rather than receiving
                // GiftType's default.
                default: source.ThrowEnumException(typeof(global::lego.GiftType), wireValue); break;
            }
            // Reached only through a matched case, so the returned value is one of the members
            // assigned above. By this point the reader has already moved past the integer it
            // consumed.
            return newDeclaredExtField;
        }
        #pragma warning restore CS1591, CS0612, CS3021, IDE1006
}
