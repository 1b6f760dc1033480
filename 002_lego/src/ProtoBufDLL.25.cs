using ProtoBuf;
using ProtoBuf.Meta;
using System;
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Reads one FORCE_JOIN_REWARD from the reader, field by field, until ReadFieldHeader returns 0
    /// at the end of the message or sub-item. obj may be null on entry. It is then created on the
    /// first field, or at the end if there were no fields, so the result is never null. Fields that
    /// appear more than once overwrite earlier scalar values, and list items are added to the
    /// existing list.
    /// </summary>
    private static lego.FORCE_JOIN_REWARD Read(lego.FORCE_JOIN_REWARD obj, ProtoBuf.ProtoReader reader) {
      // This holds the last gift kind that was decoded. It is only stored on obj when field 5 is
      // read, so a message without field 5 leaves force_gift_type as it was.
      GIFT_TYPE giftType = default(GIFT_TYPE);
      int field;
      while((field = reader.ReadFieldHeader()) > 0) {
        if(field == 1) {
          // The object is created lazily, and NoteObject registers it with the reader before any
          // field value is read. Keep this order: if the instance is not noted before nested
          // reads, the reader cannot resolve references back to it. The same block repeats in
          // every branch, because any field may arrive first.
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // ReadInt32 takes the value in whatever integer wire encoding the header announced. A
          // value that does not fit in 32 bits makes the reader throw, so nothing is stored.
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
          string joinLocale = reader.ReadString();
          // A null string leaves the earlier value in place, so a field is only changed by a
          // string that was actually read. An empty string is still stored.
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
          string rewardLocale = reader.ReadString();
          // Same rule as field 2: only a string that was read replaces force_join_reward_locale.
          if(rewardLocale != null) {
            obj.force_join_reward_locale = rewardLocale;
          }
          continue;
        }
        if(field == 4) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // An existing list is reused, so values from this message are added after any already
          // there, and nothing is cleared.
          System.Collections.Generic.List<int> joinNumList = obj.join_num_list;
          if(joinNumList == null) {
            joinNumList = new System.Collections.Generic.List<int>();
          }
          // Field 4 may come in two encodings, and both must be accepted. If the wire type is not
          // String, the list is unpacked: each number has its own header. TryReadFieldHeader then
          // takes the next header only if it is field 4 again, so a run such as 4:3, 4:7 adds 3
          // and 7 in one pass. If the header is for another field, that header is left for the
          // outer loop.
          if(reader.WireType != ProtoBuf.WireType.String) {
            int fieldNumber = reader.FieldNumber;
            do {
              joinNumList.Add(reader.ReadInt32());
            }while(reader.TryReadFieldHeader(fieldNumber));
          }else {
            // With wire type String the list is packed: one length-prefixed block of varints.
            // StartSubItem limits reading to that block, HasSubValue stops at its end, and
            // EndSubItem must follow to restore the outer position. An empty block adds nothing.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
              joinNumList.Add(reader.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          continue;
        }
        if(field == 5) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          int giftValue = reader.ReadInt32();
          // The accepted numbers come in separate blocks: 0–12, 101–124, 200–206, 300–316,
          // 400–416, 500–516, 600–616, 700–716 and 800–841. Any value in a gap, such as 13 or 125,
          // or any negative value, falls to the default case. A new GIFT_TYPE member needs its own
          // case here, or it will be rejected when read.
          switch(giftValue) {
            case 0:
              giftType = GIFT_TYPE.GIFT_TYPE_CHARACTER;
              break;
            case 1:
              giftType = GIFT_TYPE.GIFT_TYPE_SOULBOOK;
              break;
            case 2:
              giftType = GIFT_TYPE.GIFT_TYPE_WEAPON;
              break;
            case 3:
              giftType = GIFT_TYPE.GIFT_TYPE_CARD;
              break;
            case 4:
              giftType = GIFT_TYPE.GIFT_TYPE_UNLIMITED_CARD;
              break;
            case 5:
              giftType = GIFT_TYPE.GIFT_TYPE_ENCHANT;
              break;
            case 6:
              giftType = GIFT_TYPE.GIFT_TYPE_UNIQUE;
              break;
            case 7:
              giftType = GIFT_TYPE.GIFT_TYPE_SPAM;
              break;
            case 8:
              giftType = GIFT_TYPE.GIFT_TYPE_STAR;
              break;
            case 9:
              giftType = GIFT_TYPE.GIFT_TYPE_ROUND_STAR;
              break;
            case 10:
              giftType = GIFT_TYPE.GIFT_TYPE_SUPPORT;
              break;
            case 11:
              giftType = GIFT_TYPE.GIFT_TYPE_ITEM;
              break;
            case 12:
              giftType = GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
              break;
            case 101:
              giftType = GIFT_TYPE.GIFT_TYPE_F_EQUIPMENT;
              break;
            case 102:
              giftType = GIFT_TYPE.GIFT_TYPE_F_ITEM;
              break;
            case 103:
              giftType = GIFT_TYPE.GIFT_TYPE_F_SPAM;
              break;
            case 104:
              giftType = GIFT_TYPE.GIFT_TYPE_F_CHARACTER;
              break;
            case 105:
              giftType = GIFT_TYPE.GIFT_TYPE_F_WEAPON;
              break;
            case 106:
              giftType = GIFT_TYPE.GIFT_TYPE_F_AWAKENING;
              break;
            case 107:
              giftType = GIFT_TYPE.GIFT_TYPE_F_COSTUME;
              break;
            case 108:
              giftType = GIFT_TYPE.GIFT_TYPE_F_CARD;
              break;
            case 109:
              giftType = GIFT_TYPE.GIFT_TYPE_F_UNLIMITED_CARD;
              break;
            case 110:
              giftType = GIFT_TYPE.GIFT_TYPE_F_RARE_CARD;
              break;
            case 111:
              giftType = GIFT_TYPE.GIFT_TYPE_F_CHARACTER_WEAPON;
              break;
            case 112:
              giftType = GIFT_TYPE.GIFT_TYPE_F_COSTUME_WEAPON;
              break;
            case 113:
              giftType = GIFT_TYPE.GIFT_TYPE_F_WILDCARD;
              break;
            case 114:
              giftType = GIFT_TYPE.GIFT_TYPE_F_GUILD_ITEM;
              break;
            case 115:
              giftType = GIFT_TYPE.GIFT_TYPE_F_CHARACTER_SEARCH;
              break;
            case 116:
              giftType = GIFT_TYPE.GIFT_TYPE_F_JOSHI_FULLPOWER_WEAPON;
              break;
            case 117:
              giftType = GIFT_TYPE.GIFT_TYPE_F_WEAPON_SEARCH;
              break;
            case 118:
              giftType = GIFT_TYPE.GIFT_TYPE_F_JOSHI_FULLPOWER_AWAKENING;
              break;
            case 119:
              giftType = GIFT_TYPE.GIFT_TYPE_F_MEMORY;
              break;
            case 120:
              giftType = GIFT_TYPE.GIFT_TYPE_F_PURIKENSHA;
              break;
            case 121:
              giftType = GIFT_TYPE.GIFT_TYPE_F_TENSHEET;
              break;
            case 122:
              giftType = GIFT_TYPE.GIFT_TYPE_F_STATUS;
              break;
            case 123:
              giftType = GIFT_TYPE.GIFT_TYPE_F_JOSHI_FULLPOWER_MEMORY;
              break;
            case 124:
              giftType = GIFT_TYPE.GIFT_TYPE_F_SUPPORT_CHARACTER;
              break;
            case 200:
              giftType = GIFT_TYPE.GIFT_TYPE_FG_CHARACTER;
              break;
            case 201:
              giftType = GIFT_TYPE.GIFT_TYPE_FG_SOULBOOK;
              break;
            case 202:
              giftType = GIFT_TYPE.GIFT_TYPE_FG_WEAPON;
              break;
            case 203:
              giftType = GIFT_TYPE.GIFT_TYPE_FG_ITEM;
              break;
            case 204:
              giftType = GIFT_TYPE.GIFT_TYPE_FG_EQUIPMENT;
              break;
            case 205:
              giftType = GIFT_TYPE.GIFT_TYPE_FG_AWAKENING;
              break;
            case 206:
              giftType = GIFT_TYPE.GIFT_TYPE_FG_MEMORY;
              break;
            case 300:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_ITEM;
              break;
            case 301:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_EQUIPMENT;
              break;
            case 302:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_SPAM;
              break;
            case 303:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_WEAPON;
              break;
            case 304:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_SEA_BATTLE;
              break;
            case 305:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_GUILD_ITEM;
              break;
            case 306:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_CHARACTER_SEARCH;
              break;
            case 307:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_JOSHI_FULLPOWER_WEAPON;
              break;
            case 308:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_WEAPON_SEARCH;
              break;
            case 309:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_JOSHI_FULLPOWER_AWAKENING;
              break;
            case 310:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_MEMORY;
              break;
            case 311:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_CHARACTER;
              break;
            case 312:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_SOULBOOK;
              break;
            case 313:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_AWAKENING;
              break;
            case 314:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_CARD;
              break;
            case 315:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_UNLIMITED_CARD;
              break;
            case 316:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_RARE_CARD;
              break;
            case 400:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_CHARACTER;
              break;
            case 401:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_SOULBOOK;
              break;
            case 402:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_WEAPON;
              break;
            case 403:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_ITEM;
              break;
            case 404:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_EQUIPMENT;
              break;
            case 405:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_SUPPORT;
              break;
            case 406:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_AWAKENING;
              break;
            case 407:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_MEMORY;
              break;
            case 408:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_CARD;
              break;
            case 409:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_UNLIMITED_CARD;
              break;
            case 410:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_RARE_CARD;
              break;
            case 411:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_COSTUME;
              break;
            case 412:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_EVENT_POINT;
              break;
            case 413:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_STONE;
              break;
            case 414:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_CHARACTER_STONE;
              break;
            case 415:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_WEAPON_SEARCH_STONE;
              break;
            case 416:
              giftType = GIFT_TYPE.GIFT_TYPE_M3_CHARACTER_SEARCH_STONE;
              break;
            case 500:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_EQUIPMENT;
              break;
            case 501:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_ITEM;
              break;
            case 502:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_SPAM;
              break;
            case 503:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_CHARACTER;
              break;
            case 504:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_WEAPON;
              break;
            case 505:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_AWAKENING;
              break;
            case 506:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_COSTUME;
              break;
            case 507:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_CARD;
              break;
            case 508:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_UNLIMITED_CARD;
              break;
            case 509:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_RARE_CARD;
              break;
            case 510:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_DEVELOPMENT_FULLPOWER_WEAPON;
              break;
            case 511:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_EVENT_POINT_UP_FULLPOWER_WEAPON;
              break;
            case 512:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_DEVELOPMENT_FULLPOWER_AWAKENING;
              break;
            case 513:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_EVENT_POINT_UP_FULLPOWER_AWAKENING;
              break;
            case 514:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_MEMORY;
              break;
            case 515:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_CHARACTER_STONE;
              break;
            case 516:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_WEAPON_SEARCH_STONE;
              break;
            case 600:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_EQUIPMENT;
              break;
            case 601:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_ITEM;
              break;
            case 602:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_SPAM;
              break;
            case 603:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_CHARACTER;
              break;
            case 604:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_WEAPON;
              break;
            case 605:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_AWAKENING;
              break;
            case 606:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_SOULBOOK;
              break;
            case 607:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_MEMORY;
              break;
            case 608:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_CARD;
              break;
            case 609:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_UNLIMITED_CARD;
              break;
            case 610:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_RARE_CARD;
              break;
            case 611:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_COSTUME;
              break;
            case 612:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_DEVESIOPMENT_FULLPOWER_WEAPON;
              break;
            case 613:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_DEVESIOPMENT_FULLPOWER_AWAKENING;
              break;
            case 614:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_CHARACTER_STONE;
              break;
            case 615:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_M3_WEAPON_SEARCH_STONE;
              break;
            case 616:
              giftType = GIFT_TYPE.GIFT_TYPE_F_M3_MULTIPLE_ITEM;
              break;
            case 700:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_EQUIPMENT;
              break;
            case 701:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_ITEM;
              break;
            case 702:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_SPAM;
              break;
            case 703:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_CHARACTER;
              break;
            case 704:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_WEAPON;
              break;
            case 705:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_AWAKENING;
              break;
            case 706:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_MEMORY;
              break;
            case 707:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_CARD;
              break;
            case 708:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_RARE_CARD;
              break;
            case 709:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_UNLIMITED_CARD;
              break;
            case 710:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_COSTUME;
              break;
            case 711:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_EVENT_POINT;
              break;
            case 712:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_STONE;
              break;
            case 713:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_CHARACTER_STONE;
              break;
            case 714:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_WEAPON_SEARCH_STONE;
              break;
            case 715:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_CHARACTER_SEARCH_STONE;
              break;
            case 716:
              giftType = GIFT_TYPE.GIFT_TYPE_KISEKI_M3_HARD_CHARACTER_STONE;
              break;
            case 800:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_EQUIPMENT;
              break;
            case 801:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_ITEM;
              break;
            case 802:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_SPAM;
              break;
            case 803:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_CHARACTER;
              break;
            case 804:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_WEAPON;
              break;
            case 805:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_AWAKENING;
              break;
            case 806:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_COSTUME;
              break;
            case 807:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_CARD;
              break;
            case 808:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_UNLIMITED_CARD;
              break;
            case 809:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_RARE_CARD;
              break;
            case 810:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVELOPMENT_FULLPOWER_WEAPON;
              break;
            case 811:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_EVENT_POINT_UP_FULLPOWER_WEAPON;
              break;
            case 812:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVELOPMENT_FULLPOWER_AWAKENING;
              break;
            case 813:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_EVENT_POINT_UP_FULLPOWER_AWAKENING;
              break;
            case 814:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_MEMORY;
              break;
            case 815:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_CHARACTER_STONE;
              break;
            case 816:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_WEAPON_SEARCH_STONE;
              break;
            case 817:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_HARD_CHARACTER_STONE;
              break;
            case 818:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_EQUIPMENT;
              break;
            case 819:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_ITEM;
              break;
            case 820:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_SPAM;
              break;
            case 821:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_CHARACTER;
              break;
            case 822:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_WEAPON;
              break;
            case 823:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_AWAKENING;
              break;
            case 824:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_SOULBOOK;
              break;
            case 825:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_MEMORY;
              break;
            case 826:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_CARD;
              break;
            case 827:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_UNLIMITED_CARD;
              break;
            case 828:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_RARE_CARD;
              break;
            case 829:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_COSTUME;
              break;
            case 830:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVESIOPMENT_FULLPOWER_WEAPON;
              break;
            case 831:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVESIOPMENT_FULLPOWER_AWAKENING;
              break;
            case 832:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_CHARACTER_STONE;
              break;
            case 833:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_WEAPON_SEARCH_STONE;
              break;
            case 834:
              giftType = GIFT_TYPE.GIFT_TYPE_FAME_KISEKI_M3_HARD_CHARACTER_STONE;
              break;
            case 835:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVESIOPMENT_FULLPOWER_AWAKENING_NO_SUPPORT;
              break;
            case 836:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVELOPMENT_FULLPOWER_AWAKENING_NO_SUPPORT;
              break;
            case 837:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_EVENT_POINT_UP_FULLPOWER_AWAKENING_NO_SUPPORT;
              break;
            case 838:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVELOPMENT_FULLPOWER_AWAKENING_SET;
              break;
            case 839:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVELOPMENT_FULLPOWER_MEMORY;
              break;
            case 840:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_EVENT_POINT_UP_FULLPOWER_MEMORY;
              break;
            case 841:
              giftType = GIFT_TYPE.GIFT_TYPE_F_KISEKI_M3_DEVELOPMENT_FULLPOWER_MEMORY_SET;
              break;
            default:
              // An undefined number throws here, so the break and the assignment below are never
              // reached for it. The object is then left partly filled with the fields read before
              // field 5.
              reader.ThrowEnumException(typeof(GIFT_TYPE), giftValue);
              break;
          }
          // If field 5 appears twice, the later value wins.
          obj.force_gift_type = giftType;
          continue;
        }
        if(field == 6) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // Stored as read, with no range check. Zero and negative values are kept.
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
          // The amount is not checked here. Zero or negative counts pass through unchanged.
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
          // The level, like the fields below it, is copied as sent, and any limits are left to the
          // code that uses the record.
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
        if(field == 11) {
          if(obj == null) {
            lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          string icon = reader.ReadString();
          // Same rule as the other text fields: force_icon is replaced only by a string that was
          // read.
          if(icon != null) {
            obj.force_icon = icon;
          }
          continue;
        }
        // Any field number not handled above, including 0-free numbers above 11, is kept as
        // extension data rather than skipped. Those bytes stay attached to obj and can be written
        // out again, so newer senders do not lose data through this reader.
        if(obj == null) {
          lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        reader.AppendExtensionData(obj);
      }
      // An empty message, where the first header is already 0, still gives a new, noted instance
      // with default values instead of null.
      if(obj == null) {
        lego.FORCE_JOIN_REWARD created = new lego.FORCE_JOIN_REWARD();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }
}
