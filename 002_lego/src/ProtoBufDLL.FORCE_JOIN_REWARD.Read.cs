/*
 * Decodes a protobuf-encoded lego.FORCE_JOIN_REWARD message as one piece of the ProtoBufDLL type
 * model, a protobuf-net TypeModel split across partial files. The single Read method loops over
 * field headers from a ProtoReader and dispatches on field numbers 1 through 11, writing each
 * decoded value into the target object's fields. The target is either the instance the caller
 * passes in, so decoded values are merged onto it, or one created lazily on the first field and
 * registered with the reader through NoteObject. Field 5 is translated from its integer wire value
 * to a GIFT_TYPE member through an explicit table. Field 4 accepts both packed and unpacked
 * integer encodings, and any other field number is handed to the reader's extension-data mechanism
 * rather than skipped silently.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Returns the populated object and never null, because with a null obj and an empty message
    /// the block after the loop still creates one. Each time a scalar field repeats, it overwrites
    /// the value read before, so the last value wins. Fields absent from the stream keep whatever
    /// value obj already held.
    /// </summary>
    private static lego.FORCE_JOIN_REWARD Read(lego.FORCE_JOIN_REWARD obj, ProtoBuf.ProtoReader reader) {
      // Declared outside the loop, so it lives across iterations. It starts as default(GIFT_TYPE)
      // and is written to obj only from the field 5 branch, after a successful mapping.
      GIFT_TYPE giftType = default(GIFT_TYPE);
      int field;
      // ReadFieldHeader advances to the next tag and returns its field number, or zero once the
      // end of the current message is reached, which ends the loop. Every branch below ends in
      // continue, so exactly one handler consumes each field's payload before the next header is
      // read.
      while((field = reader.ReadFieldHeader()) > 0) {
        if(field == 1) {
          // This lazy creation is repeated in every branch. The object is built only when the
          // first field arrives, so a caller-supplied obj is never replaced, and creation happens
          // at most once per call.
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            // The new instance is registered with the reader before any field value is read into
            // it, so the reader can associate it with the current position for object-reference
            // tracking.
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // Field 1 is a varint read as a signed 32-bit int. For example, the bytes 08 2A decode
          // as field 1 with value 42.
          int rewardId = reader.ReadInt32();
          obj.force_join_reward_id = rewardId;
          continue;
        }
        if(field == 2) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // Field 2 is length-delimited UTF-8 text.
          string joinLocale = reader.ReadString();
          // The null check keeps any existing value on obj rather than overwriting it with null.
          // An empty string on the wire is not null, so it does replace the old value.
          if(joinLocale != null) {
            obj.force_join_locale = joinLocale;
          }
          continue;
        }
        if(field == 3) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // Same rule as field 2: the string is assigned only when ReadString yields a non-null
          // value.
          string rewardLocale = reader.ReadString();
          if(rewardLocale != null) {
            obj.force_join_reward_locale = rewardLocale;
          }
          continue;
        }
        // Field 4 is a repeated int32. A repeated field may appear several times in one message,
        // so each occurrence adds its elements to joinNumList instead of replacing earlier ones.
        if(field == 4) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          System.Collections.Generic.List<int> joinNumList = obj.join_num_list;
          if(joinNumList == null) {
            joinNumList = new System.Collections.Generic.List<int>();
          }
          // Two encodings are accepted for the same field. A non-String wire type means unpacked
          // elements, each with its own tag. Wire type String means one length-prefixed block of
          // packed varints.
          if(reader.WireType != ProtoBuf.WireType.String) {
            // The current field number is saved so the loop can keep consuming tags for the same
            // field that directly follow.
            int fieldNumber = reader.FieldNumber;
            // A do-while is used because the outer loop has already read the first element's
            // header. TryReadFieldHeader consumes the next header only when it matches
            // fieldNumber, so a different field stays for the outer loop. Example: 20 01 20 02 20
            // 03 yields 1, 2, 3 in one pass.
            do {
              joinNumList.Add(reader.ReadInt32());
            }while(reader.TryReadFieldHeader(fieldNumber));
          }else {
            // StartSubItem reads the length prefix and limits the reader to that block, and the
            // token it returns must be handed back to EndSubItem. Example: 22 03 01 02 03 packs
            // the same three values 1, 2, 3.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // HasSubValue reports whether bytes remain in the packed block and sets the element
            // wire type to Variant, so each ReadInt32 reads one varint. An empty block of length 0
            // adds nothing.
            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
              joinNumList.Add(reader.ReadInt32());
            }
            // Closing the sub-item restores the outer message boundary. Without it, the reader
            // would stay confined to the finished block and the outer loop would stop early.
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          continue;
        }
        // Field 5 carries a GIFT_TYPE as its integer wire value. The switch translates each
        // accepted integer to its member explicitly rather than casting, so unlisted integers are
        // rejected.
        if(field == 5) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // Read as a signed 32-bit varint. The value is checked against the table below before
          // anything is stored on obj.
          int giftValue = reader.ReadInt32();
          // Accepted values form separate runs: 0 to 12, 101 to 124, 200 to 206, 300 to 316, 400
          // to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. For example, a wire value
          // of 3 sets giftType to GIFT_TYPE_FP, and 205 sets GIFT_TYPE_MIX_GACHA_BA_3_4.
          switch(giftValue) {
            // Zero is listed explicitly, so an encoded zero is accepted like any other known value
            // instead of reaching the default branch.
            case 0:
              giftType = GIFT_TYPE.GIFT_TYPE_NONE;
              break;
            case 1:
              giftType = GIFT_TYPE.GIFT_TYPE_LUNA;
              break;
            case 2:
              giftType = GIFT_TYPE.GIFT_TYPE_SILVER;
              break;
            case 3:
              giftType = GIFT_TYPE.GIFT_TYPE_FP;
              break;
            case 4:
              giftType = GIFT_TYPE.GIFT_TYPE_INK;
              break;
            case 5:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER;
              break;
            case 6:
              giftType = GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
              break;
            case 7:
              giftType = GIFT_TYPE.GIFT_TYPE_ELEMENT;
              break;
            case 8:
              giftType = GIFT_TYPE.GIFT_TYPE_EXP_POTION;
              break;
            case 9:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_POINT;
              break;
            case 10:
              giftType = GIFT_TYPE.GIFT_TYPE_ALL;
              break;
            case 11:
              giftType = GIFT_TYPE.GIFT_TYPE_S;
              break;
            case 12:
              giftType = GIFT_TYPE.GIFT_TYPE_SG;
              break;
            // Within this run the integers are consecutive, but the member names do not follow one
            // pattern. 103 to 106 map to CHA_GACHA_3 through 6, while 115 and 116 map to
            // CHA_GACHA_1 and 2, so the table cannot be rebuilt from the names.
            case 101:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
              break;
            case 102:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
              break;
            case 103:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
              break;
            case 104:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
              break;
            case 105:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
              break;
            case 106:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
              break;
            case 107:
              giftType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
              break;
            case 108:
              giftType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
              break;
            case 109:
              giftType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
              break;
            case 110:
              giftType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
              break;
            case 111:
              giftType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
              break;
            case 112:
              giftType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
              break;
            case 113:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
              break;
            case 114:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
              break;
            case 115:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
              break;
            case 116:
              giftType = GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
              break;
            case 117:
              giftType = GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
              break;
            case 118:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
              break;
            case 119:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
              break;
            case 120:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
              break;
            case 121:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
              break;
            case 122:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
              break;
            case 123:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
              break;
            case 124:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
              break;
            case 200:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
              break;
            case 201:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
              break;
            case 202:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
              break;
            case 203:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
              break;
            case 204:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
              break;
            case 205:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
              break;
            case 206:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
              break;
            // The runs at 300, 400, 500, 600 and 700 share a layout: offsets 0 to 4 are BA_2 to
            // BA_6, offsets 5 to 12 are the ranged BA and BAS members, and offsets 13 to 16 are A
            // and S members. The A and S order differs between runs: 313 is CHARACTER A_5, while
            // 413 is WEAPON S_5 and 713 is WEAPON_ARMOR S_5.
            case 300:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
              break;
            case 301:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
              break;
            case 302:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
              break;
            case 303:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
              break;
            case 304:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
              break;
            case 305:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
              break;
            case 306:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
              break;
            case 307:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
              break;
            case 308:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
              break;
            case 309:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
              break;
            case 310:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
              break;
            case 311:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
              break;
            case 312:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
              break;
            case 313:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
              break;
            case 314:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
              break;
            case 315:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
              break;
            case 316:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
              break;
            case 400:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
              break;
            case 401:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
              break;
            case 402:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
              break;
            case 403:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
              break;
            case 404:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
              break;
            case 405:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
              break;
            case 406:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
              break;
            case 407:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
              break;
            case 408:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
              break;
            case 409:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
              break;
            case 410:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
              break;
            case 411:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
              break;
            case 412:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
              break;
            case 413:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
              break;
            case 414:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
              break;
            case 415:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
              break;
            case 416:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
              break;
            case 500:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
              break;
            case 501:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
              break;
            case 502:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
              break;
            case 503:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
              break;
            case 504:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
              break;
            case 505:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
              break;
            case 506:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
              break;
            case 507:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
              break;
            case 508:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
              break;
            case 509:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
              break;
            case 510:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
              break;
            case 511:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
              break;
            case 512:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
              break;
            case 513:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
              break;
            case 514:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
              break;
            case 515:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
              break;
            case 516:
              giftType = GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
              break;
            case 600:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
              break;
            case 601:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
              break;
            case 602:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
              break;
            case 603:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
              break;
            case 604:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
              break;
            case 605:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
              break;
            case 606:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
              break;
            case 607:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
              break;
            case 608:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
              break;
            case 609:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
              break;
            case 610:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
              break;
            case 611:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
              break;
            case 612:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
              break;
            case 613:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
              break;
            case 614:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
              break;
            case 615:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
              break;
            case 616:
              giftType = GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
              break;
            case 700:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
              break;
            case 701:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
              break;
            case 702:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
              break;
            case 703:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
              break;
            case 704:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
              break;
            case 705:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
              break;
            case 706:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
              break;
            case 707:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
              break;
            case 708:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
              break;
            case 709:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
              break;
            case 710:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
              break;
            case 711:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
              break;
            case 712:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
              break;
            case 713:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
              break;
            case 714:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
              break;
            case 715:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
              break;
            case 716:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
              break;
            // The 800 run is made of blocks of seven. 800 to 806 are CHARACTER LOW_1 to 7 and 807
            // to 813 are HIGH_1 to 7. 814 to 827 repeat this for WEAPON_ARMOR and 828 to 841 for
            // MIX. For example, 821 is WEAPON_ARMOR HIGH_1.
            case 800:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
              break;
            case 801:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
              break;
            case 802:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
              break;
            case 803:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
              break;
            case 804:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
              break;
            case 805:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
              break;
            case 806:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
              break;
            case 807:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
              break;
            case 808:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
              break;
            case 809:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
              break;
            case 810:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
              break;
            case 811:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
              break;
            case 812:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
              break;
            case 813:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
              break;
            case 814:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
              break;
            case 815:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
              break;
            case 816:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
              break;
            case 817:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
              break;
            case 818:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
              break;
            case 819:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
              break;
            case 820:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
              break;
            case 821:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
              break;
            case 822:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
              break;
            case 823:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
              break;
            case 824:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
              break;
            case 825:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
              break;
            case 826:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
              break;
            case 827:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
              break;
            case 828:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
              break;
            case 829:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
              break;
            case 830:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
              break;
            case 831:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
              break;
            case 832:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
              break;
            case 833:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
              break;
            case 834:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
              break;
            case 835:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
              break;
            case 836:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
              break;
            case 837:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
              break;
            case 838:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
              break;
            case 839:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
              break;
            case 840:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
              break;
            case 841:
              giftType = GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
              break;
            // Any integer outside the table reaches here, for example 13, 125, 842 or a negative
            // value.
            default:
              // ThrowEnumException raises a protobuf-net exception naming GIFT_TYPE and the
              // offending value. Decoding of the whole message stops there, and
              // obj.force_gift_type is not assigned for that occurrence.
              reader.ThrowEnumException(typeof(GIFT_TYPE), giftValue);
              break;
          }
          // Stored only after a successful mapping. If field 5 occurs more than once, the last
          // accepted value is the one kept.
          obj.force_gift_type = giftType;
          continue;
        }
        // Fields 6 through 10 are plain int32 varints copied straight onto obj with no range
        // checks, so negative or zero values are stored as they arrive.
        if(field == 6) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          int objectId = reader.ReadInt32();
          obj.force_gift_object_id = objectId;
          continue;
        }
        if(field == 7) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          int amount = reader.ReadInt32();
          obj.force_gift_amount = amount;
          continue;
        }
        if(field == 8) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          int level = reader.ReadInt32();
          obj.force_gift_level = level;
          continue;
        }
        if(field == 9) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          int reinforce = reader.ReadInt32();
          obj.force_gift_reinforce = reinforce;
          continue;
        }
        // Like fields 6 to 9, a repeated occurrence of field 10 overwrites the value read earlier.
        if(field == 10) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          int awaken = reader.ReadInt32();
          obj.force_gift_awaken = awaken;
          continue;
        }
        // Field 11 follows the same null-guarded string rule as fields 2 and 3.
        if(field == 11) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          string icon = reader.ReadString();
          if(icon != null) {
            obj.force_icon = icon;
          }
          continue;
        }
        // Reaching here means the field number is outside 1 to 11. The object is still created
        // first, because the unknown field's data is attached to the instance.
        if(obj == null) {
          lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // The reader consumes the unknown field's payload and records it in obj's extension data
        // instead of discarding it. This moves the reader past the field, so the loop can read the
        // next header.
        reader.AppendExtensionData(obj);
      }
      // Covers an empty message with no caller object. With zero field headers the loop body never
      // runs, and this still yields a fresh, registered instance.
      if(obj == null) {
        lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      // Either the caller's obj with the decoded values merged in, or the instance created during
      // this call.
      return obj;
    }
}
