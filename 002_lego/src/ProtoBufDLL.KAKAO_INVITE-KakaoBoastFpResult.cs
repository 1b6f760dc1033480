public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Deserializes one KAKAO_INVITE message from source and merges it into instance when the
    /// caller passes one in. Fields absent from the stream keep the caller's values, and a field
    /// that appears more than once ends with its last value. The loop stops when ReadFieldHeader
    /// returns zero or less, which marks the end of the current message. The method never returns
    /// null, because every path creates the object if it is still missing.
    /// </summary>
    static lego.KAKAO_INVITE Read(lego.KAKAO_INVITE instance, ProtoBuf.ProtoReader source) {
      // x1 and x2 hold the decoded enum values for fields 1 and 4. They sit outside the loop and
      // are overwritten each time their field appears. An unknown wire value throws before any
      // assignment, so no half-decoded value ever reaches the instance.
      lego.KAKAO_INVITE_TYPE x1 = default(lego.KAKAO_INVITE_TYPE);
      lego.GIFT_TYPE x2 = default(lego.GIFT_TYPE);
      int fieldNumber;
      // Fields may arrive in any order. Each case below handles one field number, and anything not
      // listed falls through to the extension-data branch at the end.
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            // The object is created only when the first field arrives, and it is registered with
            // NoteObject at once. That way the reader's reference tracking sees the same object
            // that later fields fill. Every case repeats this guard, because any field can come
            // first; removing it from one case would dereference null whenever that field leads
            // the stream.
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // The enum is decoded through an explicit switch, not a cast. Wire 1 gives INVITE_1, 2
            // gives INVITE_10, 3 gives INVITE_20, 4 gives INVITE_30 and 5 gives INVITE_40. Any
            // change to this table must be mirrored in Write(KAKAO_INVITE_TYPE) and
            // Read(KAKAO_INVITE_TYPE) below, or values will not round-trip.
            int e1 = source.ReadInt32();
            switch (e1) {
              case 1: x1 = lego.KAKAO_INVITE_TYPE.INVITE_1; break;
              case 2: x1 = lego.KAKAO_INVITE_TYPE.INVITE_10; break;
              case 3: x1 = lego.KAKAO_INVITE_TYPE.INVITE_20; break;
              case 4: x1 = lego.KAKAO_INVITE_TYPE.INVITE_30; break;
              case 5: x1 = lego.KAKAO_INVITE_TYPE.INVITE_40; break;
              // Anything outside 1 to 5 throws, such as 0 or 6. Unlike GIFT_TYPE, this enum
              // rejects wire value 0.
              default: source.ThrowEnumException(typeof(lego.KAKAO_INVITE_TYPE), e1); break;
            }
            // The field is assigned only after the switch finishes without throwing, so a bad
            // value leaves invite_type untouched.
            instance.invite_type = x1;
            break;
            case 2:
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // The count is stored exactly as read. There is no range check, so negative values are
            // kept.
            int x3 = source.ReadInt32();
            instance.invite_count = x3;
            break;
            case 3:
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // ReadString can yield null. The null test keeps the previous locale in that case, but
            // an empty string is still assigned.
            string x4 = source.ReadString();
            if((object)x4 != null) instance.kakao_invite_reward_locale = x4;
            break;
            case 4:
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // GIFT_TYPE wire values come in nine blocks: 0 to 12, 101 to 124, 200 to 206, 300 to
            // 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. Numbers in the
            // gaps throw, for example 13, 125, 207 or 842. A new member needs a case here and in
            // whatever writes GIFT_TYPE.
            int e4 = source.ReadInt32();
            switch (e4) {
              // Wire 0 is accepted and maps to GIFT_TYPE_NONE, so a sender can write this field
              // explicitly with the zero value.
              case 0: x2 = lego.GIFT_TYPE.GIFT_TYPE_NONE; break;
              case 1: x2 = lego.GIFT_TYPE.GIFT_TYPE_LUNA; break;
              case 2: x2 = lego.GIFT_TYPE.GIFT_TYPE_SILVER; break;
              case 3: x2 = lego.GIFT_TYPE.GIFT_TYPE_FP; break;
              case 4: x2 = lego.GIFT_TYPE.GIFT_TYPE_INK; break;
              case 5: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER; break;
              case 6: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT; break;
              case 7: x2 = lego.GIFT_TYPE.GIFT_TYPE_ELEMENT; break;
              case 8: x2 = lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION; break;
              case 9: x2 = lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT; break;
              case 10: x2 = lego.GIFT_TYPE.GIFT_TYPE_ALL; break;
              case 11: x2 = lego.GIFT_TYPE.GIFT_TYPE_S; break;
              case 12: x2 = lego.GIFT_TYPE.GIFT_TYPE_SG; break;
              // The second block starts at 101 rather than continuing from 12, so the numbering is
              // not contiguous. For example, 100 falls to the default branch and throws.
              case 101: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL; break;
              case 102: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM; break;
              case 103: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3; break;
              case 104: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4; break;
              case 105: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5; break;
              case 106: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6; break;
              case 107: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL; break;
              case 108: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM; break;
              case 109: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2; break;
              case 110: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3; break;
              case 111: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4; break;
              case 112: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5; break;
              case 113: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4; break;
              case 114: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6; break;
              case 115: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1; break;
              case 116: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2; break;
              case 117: x2 = lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1; break;
              case 118: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5; break;
              case 119: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1; break;
              case 120: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2; break;
              case 121: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3; break;
              case 122: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4; break;
              case 123: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5; break;
              case 124: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6; break;
              // This block has only seven members, 200 to 206; 207 through 299 are rejected.
              case 200: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6; break;
              case 201: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5; break;
              case 202: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6; break;
              case 203: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6; break;
              case 204: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4; break;
              case 205: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4; break;
              case 206: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5; break;
              case 300: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2; break;
              case 301: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3; break;
              case 302: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4; break;
              case 303: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5; break;
              case 304: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6; break;
              case 305: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3; break;
              case 306: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4; break;
              case 307: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5; break;
              case 308: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6; break;
              case 309: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6; break;
              case 310: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4; break;
              case 311: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4; break;
              case 312: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5; break;
              case 313: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5; break;
              case 314: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6; break;
              case 315: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5; break;
              case 316: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6; break;
              case 400: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2; break;
              case 401: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3; break;
              case 402: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4; break;
              case 403: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5; break;
              case 404: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6; break;
              case 405: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3; break;
              case 406: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4; break;
              case 407: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5; break;
              case 408: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6; break;
              case 409: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6; break;
              case 410: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4; break;
              case 411: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4; break;
              case 412: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5; break;
              case 413: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5; break;
              case 414: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6; break;
              case 415: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5; break;
              case 416: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6; break;
              case 500: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2; break;
              case 501: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3; break;
              case 502: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4; break;
              case 503: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5; break;
              case 504: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6; break;
              case 505: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3; break;
              case 506: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4; break;
              case 507: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5; break;
              case 508: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6; break;
              case 509: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6; break;
              case 510: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4; break;
              case 511: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4; break;
              case 512: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5; break;
              case 513: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5; break;
              case 514: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6; break;
              case 515: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5; break;
              case 516: x2 = lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6; break;
              case 600: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2; break;
              case 601: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3; break;
              case 602: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4; break;
              case 603: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5; break;
              case 604: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6; break;
              case 605: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3; break;
              case 606: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4; break;
              case 607: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5; break;
              case 608: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6; break;
              case 609: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6; break;
              case 610: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4; break;
              case 611: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4; break;
              case 612: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5; break;
              case 613: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5; break;
              case 614: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6; break;
              case 615: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5; break;
              case 616: x2 = lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6; break;
              case 700: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2; break;
              case 701: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3; break;
              case 702: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4; break;
              case 703: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5; break;
              case 704: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6; break;
              case 705: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3; break;
              case 706: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4; break;
              case 707: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5; break;
              case 708: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6; break;
              case 709: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6; break;
              case 710: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4; break;
              case 711: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4; break;
              case 712: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5; break;
              case 713: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5; break;
              case 714: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6; break;
              case 715: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5; break;
              case 716: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6; break;
              // The 800 block holds 42 members: 800 to 813, 814 to 827 and 828 to 841. Each group
              // runs seven LOW members followed by seven HIGH members. For example, 820 maps to
              // WEAPON_ARMOR_FREE_GACHA_LOW_7 and 821 maps to WEAPON_ARMOR_FREE_GACHA_HIGH_1.
              case 800: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1; break;
              case 801: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2; break;
              case 802: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3; break;
              case 803: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4; break;
              case 804: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5; break;
              case 805: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6; break;
              case 806: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7; break;
              case 807: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1; break;
              case 808: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2; break;
              case 809: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3; break;
              case 810: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4; break;
              case 811: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5; break;
              case 812: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6; break;
              case 813: x2 = lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7; break;
              case 814: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1; break;
              case 815: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2; break;
              case 816: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3; break;
              case 817: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4; break;
              case 818: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5; break;
              case 819: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6; break;
              case 820: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7; break;
              case 821: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1; break;
              case 822: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2; break;
              case 823: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3; break;
              case 824: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4; break;
              case 825: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5; break;
              case 826: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6; break;
              case 827: x2 = lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7; break;
              case 828: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1; break;
              case 829: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2; break;
              case 830: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3; break;
              case 831: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4; break;
              case 832: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5; break;
              case 833: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6; break;
              case 834: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7; break;
              case 835: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1; break;
              case 836: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2; break;
              case 837: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3; break;
              case 838: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4; break;
              case 839: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5; break;
              case 840: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6; break;
              case 841: x2 = lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7; break;
              // Any value outside the listed cases throws through the reader, naming the enum type
              // and the offending number, before kakao_invite_gift_type is touched.
              default: source.ThrowEnumException(typeof(lego.GIFT_TYPE), e4); break;
            }
            instance.kakao_invite_gift_type = x2;
            break;
            case 5:
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // The reward count is a plain varint int32, stored without validation.
            int x5 = source.ReadInt32();
            instance.kakao_invite_reward_count = x5;
            break;
            case 6:
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // The reward id is read the same way as the count, with no lookup or check against
            // other fields.
            int x6 = source.ReadInt32();
            instance.kakao_invite_reward_id = x6;
            break;
            case 7:
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // icon_name follows the same rule as field 3: a null read keeps the old value, and an
            // empty string overwrites it.
            string x7 = source.ReadString();
            if((object)x7 != null) instance.icon_name = x7;
            break;
            // Unrecognised field numbers, such as 8, are not dropped. AppendExtensionData stores
            // them in the instance's extension data, which is why the instance must exist before
            // the call.
            default:
            if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
            break;
        }
      }
      // An empty message, one with no fields at all, still produces a fresh object registered with
      // NoteObject. Callers therefore receive a non-null KAKAO_INVITE with default field values.
      if((object)instance == null) { instance = new lego.KAKAO_INVITE(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
      return instance;
    }
    /// <summary>
    /// Writes a KAKAO_INVITE_TYPE as a varint under a field header. The field number is fixed at 1,
    /// which matches invite_type's number in the reader above. Each member is written with the wire
    /// number the readers expect, not the number in its name.
    /// </summary>
    static void Write(lego.KAKAO_INVITE_TYPE writee, ProtoBuf.ProtoWriter dest) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (writee) {
        // This is the inverse of the reader's table, for example INVITE_10 is written as 2. Both
        // directions must keep the same pairs.
        case lego.KAKAO_INVITE_TYPE.INVITE_1: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case lego.KAKAO_INVITE_TYPE.INVITE_10: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case lego.KAKAO_INVITE_TYPE.INVITE_20: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case lego.KAKAO_INVITE_TYPE.INVITE_30: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case lego.KAKAO_INVITE_TYPE.INVITE_40: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        // A value outside the five named members, such as an int cast to the enum, goes to
        // ThrowEnumException instead of being written.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, writee); break;
      }
    }
    /// <summary>
    /// The unused parameter only selects this overload by its static type. The method reads a bare
    /// int32 with no field header, so the caller must already have consumed the header. It uses the
    /// same 1 to 5 table as field 1 in the KAKAO_INVITE reader.
    /// </summary>
    static lego.KAKAO_INVITE_TYPE Read(lego.KAKAO_INVITE_TYPE nothing, ProtoBuf.ProtoReader source) {
      // Starting from the enum's default only satisfies definite assignment. An unmapped value
      // reaches the default branch, which throws, so this starting value is not what gets returned
      // in that case.
      lego.KAKAO_INVITE_TYPE result = default(lego.KAKAO_INVITE_TYPE);
      int value = source.ReadInt32();
      switch (value) {
        case 1: result = lego.KAKAO_INVITE_TYPE.INVITE_1; break;
        case 2: result = lego.KAKAO_INVITE_TYPE.INVITE_10; break;
        case 3: result = lego.KAKAO_INVITE_TYPE.INVITE_20; break;
        case 4: result = lego.KAKAO_INVITE_TYPE.INVITE_30; break;
        case 5: result = lego.KAKAO_INVITE_TYPE.INVITE_40; break;
        // Unknown numbers, for example 0 or 7, throw and carry the enum type and value for the
        // error message.
        default: source.ThrowEnumException(typeof(lego.KAKAO_INVITE_TYPE), value); break;
      }
      return result;
    }
    /// <summary>
    /// Writes a KakaoBoastFpResult under field header 1 as a varint. Success is 0 and the four
    /// error members are -1 to -4. Protobuf encodes negative int32 varints sign-extended to 64
    /// bits, so each error code takes ten bytes on the wire while OK takes one.
    /// </summary>
    static void Write(lego.KakaoBoastFpResult writee, ProtoBuf.ProtoWriter dest) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (writee) {
        // OK is the only member with wire value 0, so it is also what the reader produces for a
        // zero varint.
        case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
        case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_DB_ACCESS_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
        case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_TIMEOUT_OR_UNUSUAL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
        case lego.KakaoBoastFpResult.KAKAO_BOAST_FP_UNKNOW_ERROR: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
        // Values outside the five members throw instead of producing a number the reader would
        // reject.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, writee); break;
      }
    }
    /// <summary>
    /// The inverse of the writer above: it reads a bare int32 with no header and maps 0 to -4 back
    /// to members. The parameter exists only to pick this overload.
    /// </summary>
    static lego.KakaoBoastFpResult Read(lego.KakaoBoastFpResult nothing, ProtoBuf.ProtoReader source) {
      lego.KakaoBoastFpResult result = default(lego.KakaoBoastFpResult);
      // ReadInt32 turns the ten-byte sign-extended varint back into the negative int, so -2 here
      // arrives as written.
      int value = source.ReadInt32();
      switch (value) {
        case 0: result = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK; break;
        case -1: result = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_PACKET_ERROR; break;
        case -2: result = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_DB_ACCESS_ERROR; break;
        case -3: result = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_TIMEOUT_OR_UNUSUAL_ERROR; break;
        case -4: result = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_UNKNOW_ERROR; break;
        // Any other value throws, including every positive number such as 1.
        default: source.ThrowEnumException(typeof(lego.KakaoBoastFpResult), value); break;
      }
      // Only a value that matched one of the five cases reaches this return.
      return result;
    }
}
