/*
 * Reads and writes two message types of the lego namespace in protocol buffer wire format, as part
 * of the ProtoBufDLL type model. Each Read method takes field headers from a ProtoReader until the
 * message ends. On the first field it creates the target object if none was passed in and
 * registers it with the reader. It then sends each known field number to a member and keeps
 * unknown fields as extension data. The Write method for INFINITY_ROUND_INFO emits only its
 * non-zero integer fields in ascending field-number order, then appends stored extension data,
 * which is the layout its matching Read consumes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
  /// <summary>
  /// Fills value from the reader, or builds a new INFINITY_RANK_REWARD when value is null, and
  /// returns it. Callers must use the returned reference, because a null argument is replaced.
  /// Field numbers 1 to 12 map to members, each read with the decoder for its declared type. Any
  /// other number is kept as extension data rather than dropped. The result is never null, even for
  /// an empty message.
  /// </summary>
  private static global::lego.INFINITY_RANK_REWARD Read(global::lego.INFINITY_RANK_REWARD value, global::ProtoBuf.ProtoReader reader) {
    // Holds the decoded enum for field 5. It is assigned to the member only after the switch
    // succeeds, so an unmapped number that throws leaves infinity_gift_type untouched.
    global::lego.GIFT_TYPE giftType = default(global::lego.GIFT_TYPE);
    int field;
    // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
    // Each branch must consume its field's payload before continuing, or the next header read
    // would start inside that data.
    while((field = reader.ReadFieldHeader()) > 0) {
      int num;
      if(field == 1) {
        // Every branch repeats this creation step so the object exists before any member is set.
        // NoteObject registers the new instance with the reader, so the object that reference
        // tracking sees is the same one being filled.
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        // Field 1 is read as a 32-bit integer. A later occurrence of the same field overwrites the
        // earlier value.
        num = reader.ReadInt32();
        value.inf_rank_reward_id = (int)num;
        continue;
      }
      string text;
      // Field 2 is a string read whole with ReadString. Field 3 below follows the same steps for
      // the second locale member.
      if(field == 2) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        text = reader.ReadString();
        // A null string from the reader leaves the current member value in place instead of
        // clearing it. Fields 3 and 11 follow the same rule.
        if(text != null) {
          value.inf_rank_locale = (string)text;
        }
        continue;
      }
      if(field == 3) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        text = reader.ReadString();
        if(text != null) {
          value.inf_rank_reward_locale = (string)text;
        }
        continue;
      }
      // Field 4 is a repeated float and accepts both packed and unpacked encodings.
      if(field == 4) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        // Starts from the existing rank_list when there is one, so values from this occurrence of
        // field 4 are added after what that list already holds.
        global::System.Collections.Generic.List<float> list = (global::System.Collections.Generic.List<float>)value.rank_list;
        if(list == null) {
          list = new global::System.Collections.Generic.List<float>();
        }
        // Packed encoding arrives as one length-delimited block (WireType.String) of 4-byte
        // floats. HasSubValue stays true until the block's end, so a 12-byte block yields three
        // floats.
        if(reader.WireType == global::ProtoBuf.WireType.String) {
          // StartSubItem records where the block ends. The token it returns must be handed to
          // EndSubItem after the last float.
          global::ProtoBuf.SubItemToken st = ProtoReader.StartSubItem(reader);
          while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader)) {
            list.Add(reader.ReadSingle());
          }
          // Closes the block opened above with its token, so reading resumes at the next header of
          // the outer message.
          ProtoReader.EndSubItem(st, reader);
        } else {
          // In unpacked encoding each float has its own header, and the first one was already
          // consumed by the outer loop. TryReadFieldHeader consumes the next header only when it
          // has the same field number. A run of headers 4, 4, 4, 7 therefore adds three floats and
          // leaves field 7 for the outer loop.
          num = reader.FieldNumber;
          do {
            list.Add(reader.ReadSingle());
          } while(reader.TryReadFieldHeader(num));
        }
        // Both encodings can occur in one message, and each occurrence of field 4 adds to the list
        // taken above.
        continue;
      }
      if(field == 5) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        // Field 5 is read as a raw integer and translated case by case to GIFT_TYPE. The wire
        // numbers are sparse, running 0 to 12, 101 to 124, 200 to 206, 300 to 316, 400 to 416, 500
        // to 516, 600 to 616, 700 to 716 and 800 to 841. For that reason each one is matched
        // explicitly rather than cast.
        num = reader.ReadInt32();
        switch(num) {
        case 0: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_NONE; break;
        case 1: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_LUNA; break;
        case 2: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_SILVER; break;
        case 3: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_FP; break;
        case 4: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_INK; break;
        case 5: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER; break;
        case 6: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT; break;
        case 7: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ELEMENT; break;
        case 8: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION; break;
        case 9: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT; break;
        case 10: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ALL; break;
        case 11: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_S; break;
        case 12: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_SG; break;
        case 101: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL; break;
        case 102: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM; break;
        case 103: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3; break;
        case 104: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4; break;
        case 105: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5; break;
        case 106: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6; break;
        case 107: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL; break;
        case 108: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM; break;
        case 109: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2; break;
        case 110: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3; break;
        case 111: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4; break;
        case 112: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5; break;
        case 113: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4; break;
        case 114: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6; break;
        case 115: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1; break;
        case 116: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2; break;
        case 117: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1; break;
        case 118: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5; break;
        case 119: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1; break;
        case 120: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2; break;
        case 121: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3; break;
        case 122: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4; break;
        case 123: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5; break;
        case 124: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6; break;
        case 200: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6; break;
        case 201: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5; break;
        case 202: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6; break;
        case 203: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6; break;
        case 204: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4; break;
        case 205: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4; break;
        case 206: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5; break;
        case 300: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2; break;
        case 301: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3; break;
        case 302: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4; break;
        case 303: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5; break;
        case 304: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6; break;
        case 305: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3; break;
        case 306: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4; break;
        case 307: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5; break;
        case 308: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6; break;
        case 309: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6; break;
        case 310: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4; break;
        case 311: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4; break;
        case 312: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5; break;
        case 313: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5; break;
        case 314: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6; break;
        case 315: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5; break;
        case 316: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6; break;
        case 400: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2; break;
        case 401: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3; break;
        case 402: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4; break;
        case 403: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5; break;
        case 404: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6; break;
        case 405: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3; break;
        case 406: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4; break;
        case 407: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5; break;
        case 408: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6; break;
        case 409: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6; break;
        case 410: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4; break;
        case 411: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4; break;
        case 412: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5; break;
        case 413: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5; break;
        case 414: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6; break;
        case 415: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5; break;
        case 416: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6; break;
        case 500: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2; break;
        case 501: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3; break;
        case 502: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4; break;
        case 503: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5; break;
        case 504: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6; break;
        case 505: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3; break;
        case 506: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4; break;
        case 507: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5; break;
        case 508: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6; break;
        case 509: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6; break;
        case 510: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4; break;
        case 511: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4; break;
        case 512: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5; break;
        case 513: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5; break;
        case 514: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6; break;
        case 515: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5; break;
        case 516: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6; break;
        case 600: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2; break;
        case 601: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3; break;
        case 602: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4; break;
        case 603: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5; break;
        case 604: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6; break;
        case 605: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3; break;
        case 606: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4; break;
        case 607: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5; break;
        case 608: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6; break;
        case 609: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6; break;
        case 610: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4; break;
        case 611: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4; break;
        case 612: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5; break;
        case 613: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5; break;
        case 614: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6; break;
        case 615: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5; break;
        case 616: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6; break;
        case 700: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2; break;
        case 701: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3; break;
        case 702: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4; break;
        case 703: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5; break;
        case 704: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6; break;
        case 705: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3; break;
        case 706: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4; break;
        case 707: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5; break;
        case 708: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6; break;
        case 709: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6; break;
        case 710: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4; break;
        case 711: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4; break;
        case 712: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5; break;
        case 713: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5; break;
        case 714: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6; break;
        case 715: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5; break;
        case 716: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6; break;
        case 800: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1; break;
        case 801: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2; break;
        case 802: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3; break;
        case 803: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4; break;
        case 804: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5; break;
        case 805: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6; break;
        case 806: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7; break;
        case 807: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1; break;
        case 808: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2; break;
        case 809: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3; break;
        case 810: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4; break;
        case 811: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5; break;
        case 812: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6; break;
        case 813: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7; break;
        case 814: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1; break;
        case 815: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2; break;
        case 816: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3; break;
        case 817: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4; break;
        case 818: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5; break;
        case 819: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6; break;
        case 820: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7; break;
        case 821: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1; break;
        case 822: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2; break;
        case 823: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3; break;
        case 824: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4; break;
        case 825: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5; break;
        case 826: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6; break;
        case 827: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7; break;
        case 828: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1; break;
        case 829: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2; break;
        case 830: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3; break;
        case 831: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4; break;
        case 832: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5; break;
        case 833: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6; break;
        case 834: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7; break;
        case 835: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1; break;
        case 836: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2; break;
        case 837: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3; break;
        case 838: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4; break;
        case 839: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5; break;
        case 840: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6; break;
        case 841: giftType = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7; break;
        // Any unlisted number, such as 13, 125 or 207, makes the reader throw. A new GIFT_TYPE
        // member needs a matching case here, or messages that carry it will fail to load.
        default: reader.ThrowEnumException(typeof(global::lego.GIFT_TYPE), num); break;
        }
        // Assigned after the switch, so the member receives the mapped enum value rather than the
        // raw integer.
        value.infinity_gift_type = giftType;
        continue;
      }
      if(field == 6) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        // Fields 6 to 10 are plain 32-bit integers copied straight into the gift members. A
        // repeated field number overwrites the earlier value.
        num = reader.ReadInt32();
        value.infinity_gift_object_id = (int)num;
        continue;
      }
      if(field == 7) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        num = reader.ReadInt32();
        value.infinity_gift_amount = (int)num;
        continue;
      }
      if(field == 8) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        num = reader.ReadInt32();
        value.infinity_gift_level = (int)num;
        continue;
      }
      if(field == 9) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        num = reader.ReadInt32();
        value.infinity_gift_reinforce = (int)num;
        continue;
      }
      if(field == 10) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        num = reader.ReadInt32();
        value.infinity_gift_awaken = (int)num;
        continue;
      }
      if(field == 11) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        text = reader.ReadString();
        if(text != null) {
          value.infinity_icon = (string)text;
        }
        continue;
      }
      if(field == 12) {
        if((object)value == (object)null) {
          global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
          value = _INFINITY_RANK_REWARD;
        }
        // Field 12 is the highest number handled by a branch. Any unlisted number falls through to
        // the extension path below.
        num = reader.ReadInt32();
        value.reward_type = (int)num;
        continue;
      }
      // Unknown fields still need a target object, because AppendExtensionData stores the raw
      // field on value so it can be written out again.
      if((object)value == (object)null) {
        global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
        global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
        value = _INFINITY_RANK_REWARD;
      }
      // This call consumes the unknown field's payload, which keeps the loop aligned on the next
      // header.
      reader.AppendExtensionData(value);
    }
    // When ReadFieldHeader returns 0 at once for an empty message, no branch runs, so the object
    // is created here to keep the result non-null.
    if((object)value == (object)null) {
      global::lego.INFINITY_RANK_REWARD _INFINITY_RANK_REWARD = new global::lego.INFINITY_RANK_REWARD();
      global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_RANK_REWARD, reader);
      value = _INFINITY_RANK_REWARD;
    }
    // Returns the instance passed in when value was non-null, otherwise the one created during the
    // read.
    return value;
  }
  /// <summary>
  /// Writes an INFINITY_ROUND_INFO as protocol buffer fields. value.GetType() is called first, so
  /// value must be non-null. An instance of a derived type is rejected by ThrowUnexpectedSubtype
  /// rather than written as the base type.
  /// </summary>
  private static void Write(global::lego.INFINITY_ROUND_INFO value, global::ProtoBuf.ProtoWriter writer) {
    if(value.GetType() != typeof(global::lego.INFINITY_ROUND_INFO)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.INFINITY_ROUND_INFO), value.GetType());
    }
    // Each member is written as a varint only when it is non-zero, so a zero value is absent from
    // the output. For example, round_id 3 writes header byte 0x08 then 0x03, while round_id 0
    // writes nothing. A negative value is still written and takes ten bytes under standard int32
    // varint encoding.
    global::System.Int32 intValue = (global::System.Int32)value.round_id;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    // The remaining members follow the same pattern, each with its own fixed field number. These
    // numbers must stay in step with the branches of the Read method below.
    intValue = (global::System.Int32)value.max_score;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)2, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    intValue = (global::System.Int32)value.max_silver;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    intValue = (global::System.Int32)value.enemy_point;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)4, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    intValue = (global::System.Int32)value.boss_point;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)5, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    intValue = (global::System.Int32)value.clear_point;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)6, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    // Field number 7 is not used: inf_fight_id is field 8. Read expects the same numbers, so
    // renumbering one side without the other would send values to the wrong members or to
    // extension data.
    intValue = (global::System.Int32)value.inf_fight_id;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)8, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    // consumeluna_id is field 9, the highest number this writer emits.
    intValue = (global::System.Int32)value.consumeluna_id;
    if(intValue != (global::System.Int32)0) {
      ProtoWriter.WriteFieldHeader((int)9, WireType.Variant, writer);
      ProtoWriter.WriteInt32((int)intValue, writer);
    }
    // Extension data that Read captured for unknown fields is appended after the known fields, so
    // those fields survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
  }
  /// <summary>
  /// Reads fields 1 to 6, 8 and 9 as 32-bit integers into the members that Write emits under the
  /// same numbers. Any other number goes to extension data. A null value is replaced by a new
  /// instance, which is returned.
  /// </summary>
  private static global::lego.INFINITY_ROUND_INFO Read(global::lego.INFINITY_ROUND_INFO value, global::ProtoBuf.ProtoReader reader) {
    int field;
    // The loop ends when ReadFieldHeader returns 0. A field that Write omitted because it was zero
    // never appears, so that member keeps whatever the instance already held.
    while((field = reader.ReadFieldHeader()) > 0) {
      int num;
      if(field == 1) {
        // As in the INFINITY_RANK_REWARD reader, each branch creates and registers the instance
        // first, so it exists and is tracked before its first member is set.
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        // Decodes the varint that WriteInt32 emitted for field 1. A ten-byte negative varint comes
        // back as the original negative int.
        num = reader.ReadInt32();
        value.round_id = (int)num;
        continue;
      }
      if(field == 2) {
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        num = reader.ReadInt32();
        value.max_score = (int)num;
        continue;
      }
      if(field == 3) {
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        num = reader.ReadInt32();
        value.max_silver = (int)num;
        continue;
      }
      if(field == 4) {
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        num = reader.ReadInt32();
        value.enemy_point = (int)num;
        continue;
      }
      if(field == 5) {
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        num = reader.ReadInt32();
        value.boss_point = (int)num;
        continue;
      }
      if(field == 6) {
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        num = reader.ReadInt32();
        value.clear_point = (int)num;
        continue;
      }
      // There is no branch for field 7, so if that field appears it is kept as extension data
      // instead of being assigned.
      if(field == 8) {
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        num = reader.ReadInt32();
        value.inf_fight_id = (int)num;
        continue;
      }
      if(field == 9) {
        if((object)value == (object)null) {
          global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
          global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
          value = _INFINITY_ROUND_INFO;
        }
        num = reader.ReadInt32();
        value.consumeluna_id = (int)num;
        continue;
      }
      // Reached for field 7, for any number above 9 and for any other unlisted number. The object
      // is created first because the extension data is stored on it.
      if((object)value == (object)null) {
        global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
        global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
        value = _INFINITY_ROUND_INFO;
      }
      reader.AppendExtensionData(value);
    }
    // Guarantees a non-null result when the message had no fields at all.
    if((object)value == (object)null) {
      global::lego.INFINITY_ROUND_INFO _INFINITY_ROUND_INFO = new global::lego.INFINITY_ROUND_INFO();
      global::ProtoBuf.ProtoReader.NoteObject((object)_INFINITY_ROUND_INFO, reader);
      value = _INFINITY_ROUND_INFO;
    }
    // The returned reference differs from the argument only when the argument was null.
    return value;
  }
}
