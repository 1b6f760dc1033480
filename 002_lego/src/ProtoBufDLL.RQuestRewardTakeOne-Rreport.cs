/*
 * Converts six response message types to and from the protobuf wire format through paired static
 * Write and Read overloads on the shared type model. Each Write emits field 1 as an enum-valued
 * result code, then any wallet, list or string fields, and finally any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader reports no more. It creates
 * the target object lazily when the caller passed null, and stores unrecognised fields as
 * extension data so that a later Write can emit them again. Nested messages are written and read
 * by the Write and Read overloads for their own types, each inside a length-delimited sub-item.
 */
using global::System;
using global::System.Collections.Generic;
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Serializes the quest reward response as field 1 (result), field 2 (wallet sub-message) and
  /// field 3 (one sub-message per quest).
  /// </summary>
  private static void Write(lego.RQuestRewardTakeOne value, global::ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted, so a derived instance throws here instead of losing its
    // extra members silently.
    if((object)value.GetType() != (object)typeof(lego.RQuestRewardTakeOne)) ThrowUnexpectedSubtype(typeof(lego.RQuestRewardTakeOne), value.GetType());
    {
      lego.QuestTakeResult tmp = (lego.QuestTakeResult)value.res;
      // For this message the result value 1, not 0, is the one left off the wire, so a reader that
      // finds no field 1 keeps whatever res the object already holds.
      if(tmp != (lego.QuestTakeResult)1) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
// Any value from -12 to 1 inclusive is written; for example 2 or -13 reaches ThrowEnumException
// instead.
if((int)tmp >= -12 && (int)tmp <= 1) global::ProtoBuf.ProtoWriter.WriteInt32((int)tmp, dest);
else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);

      }
    }
    // A null wallet writes nothing at all, not an empty sub-message.
    if(value.wallet != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      // The token from StartSubItem must be passed to EndSubItem after the nested Write so the
      // sub-message is framed by its length.
      global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoWriter.StartSubItem(value.wallet, dest);
      Write(value.wallet, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
    }
    // A repeated field is written as one header per element, so three quests produce three field-3
    // entries and an empty list produces none.
    if(value.modified_quest_list != null) {
      List<lego.Quest>.Enumerator en = value.modified_quest_list.GetEnumerator();
      while (en.MoveNext()) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
        Write(en.Current, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
      }
      en.Dispose();
    }
    // Emits unknown fields that were captured by AppendExtensionData on the read side, after the
    // known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Serializes the quit-channel response as field 1 (result code) and field 2 (channel id string).
  /// </summary>
  private static void Write(lego.RQuitChannel value, global::ProtoBuf.ProtoWriter dest) {
    if((object)value.GetType() != (object)typeof(lego.RQuitChannel)) ThrowUnexpectedSubtype(typeof(lego.RQuitChannel), value.GetType());
    // A result of 0 is skipped, so 0 and an absent field 1 look the same on the wire.
    if(value.res != (lego.QuitChannelResult)0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      lego.QuitChannelResult tmp = (lego.QuitChannelResult)value.res;
// Only 0 and the four named QuitChannelResult members are written; any other numeric value cast
// into the enum throws.
switch((int)tmp) {
  case 0: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.QuitChannelResult.QUIT_CHANNEL_PACKET_ERROR, dest); break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.QuitChannelResult.QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR, dest); break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.QuitChannelResult.QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR, dest); break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.QuitChannelResult.QUIT_CHANNEL_UNKNOWN_ERROR, dest); break;
  default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
}

    }
    // Both null and the empty string skip field 2, so a reader cannot tell the two apart.
    if(value.channel_uid != null && !string.Equals(value.channel_uid, "")) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(value.channel_uid, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Serializes a raid friend list response: result code as field 1 and each RaidFriend as a
  /// separate field-2 sub-message.
  /// </summary>
  private static void Write(lego.RraidFriendList value, global::ProtoBuf.ProtoWriter dest) {
    if((object)value.GetType() != (object)typeof(lego.RraidFriendList)) ThrowUnexpectedSubtype(typeof(lego.RraidFriendList), value.GetType());
    if(value.res != (lego.friendResult)0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      lego.friendResult tmp = (lego.friendResult)value.res;
// friendResult is range-checked rather than matched by name: -12 through 0 pass, so 1 or -13
// throw.
if((int)tmp >= -12 && (int)tmp <= 0) global::ProtoBuf.ProtoWriter.WriteInt32((int)tmp, dest);
else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);

    }
    // Each element goes through the RaidFriend Write overload inside its own sub-item.
    if(value.friend != null) {
      List<lego.RaidFriend>.Enumerator en = value.friend.GetEnumerator();
      while (en.MoveNext()) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
        Write(en.Current, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
      }
      en.Dispose();
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Serializes the raid login response, which carries only the result code in field 1 besides
  /// extension data.
  /// </summary>
  private static void Write(lego.RRaidLogin value, global::ProtoBuf.ProtoWriter dest) {
    if((object)value.GetType() != (object)typeof(lego.RRaidLogin)) ThrowUnexpectedSubtype(typeof(lego.RRaidLogin), value.GetType());
    // Zero is omitted; the switch below accepts 0 plus the four named RaidLoginResult members.
    if(value.res != (lego.RaidLoginResult)0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      lego.RaidLoginResult tmp = (lego.RaidLoginResult)value.res;
switch((int)tmp) {
  case 0: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.RaidLoginResult.RAID_LOGIN_PACKET_ERROR, dest); break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_TOKEN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.RaidLoginResult.RAID_LOGIN_TOKEN_ERROR, dest); break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.RaidLoginResult.RAID_LOGIN_UNKNOWN_ERROR, dest); break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_SERVER_IS_FULL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.RaidLoginResult.RAID_LOGIN_SERVER_IS_FULL_ERROR, dest); break;
  default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
}

    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Same layout as the raid friend list writer, but the field-2 elements are Friend messages taken
  /// from recommend_user.
  /// </summary>
  private static void Write(lego.RrecommendFriendList value, global::ProtoBuf.ProtoWriter dest) {
    if((object)value.GetType() != (object)typeof(lego.RrecommendFriendList)) ThrowUnexpectedSubtype(typeof(lego.RrecommendFriendList), value.GetType());
    if(value.res != (lego.friendResult)0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      lego.friendResult tmp = (lego.friendResult)value.res;
// The bounds here match the friend list writer, -12 to 0 inclusive.
if((int)tmp >= -12 && (int)tmp <= 0) global::ProtoBuf.ProtoWriter.WriteInt32((int)tmp, dest);
else global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);

    }
    if(value.recommend_user != null) {
      List<lego.Friend>.Enumerator en = value.recommend_user.GetEnumerator();
      while (en.MoveNext()) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
        Write(en.Current, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
      }
      en.Dispose();
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Serializes the report response with only field 1, written when nonzero and limited to 0 and
  /// the two named ReportResult members.
  /// </summary>
  private static void Write(lego.Rreport value, global::ProtoBuf.ProtoWriter dest) {
    if((object)value.GetType() != (object)typeof(lego.Rreport)) ThrowUnexpectedSubtype(typeof(lego.Rreport), value.GetType());
    if(value.res != (lego.ReportResult)0) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      lego.ReportResult tmp = (lego.ReportResult)value.res;
switch((int)tmp) {
  case 0: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
  case (int)lego.ReportResult.REPORT_PACKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.ReportResult.REPORT_PACKET_ERROR, dest); break;
  case (int)lego.ReportResult.REPORT_UNKNOWN_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32((int)lego.ReportResult.REPORT_UNKNOWN_ERROR, dest); break;
  default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
}

    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Fills value from the reader, or builds a new instance when value is null, and returns it; the
  /// same instance is returned when one was passed in.
  /// </summary>
  private static lego.RQuestRewardTakeOne Read(lego.RQuestRewardTakeOne value, global::ProtoBuf.ProtoReader source) {
    // Holds each decoded enum before validation; it starts at the enum default but only matters
    // once field 1 is read.
    lego.QuestTakeResult tmp = default(lego.QuestTakeResult);
    int num;
    // ReadFieldHeader returns 0 when the current message or sub-item ends, which stops the loop.
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1:
          // Every branch creates and registers the object with NoteObject before touching it, so
          // an empty message still yields an instance via the check after the loop.
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuestRewardTakeOne(), source);
          tmp = (lego.QuestTakeResult)source.ReadInt32();
// Uses the same -12 to 1 window as the writer; a decoded 5 throws before res is assigned.
if((int)tmp < -12 || (int)tmp > 1) source.ThrowEnumException(typeof(lego.QuestTakeResult), (int)tmp);
value.res = tmp;
          continue;
        case 2:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuestRewardTakeOne(), source);
          global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // Passing the current wallet lets the nested Read merge into it instead of replacing it.
          lego.Wallet wallet_ = Read(value.wallet, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token_, source);
          // A null result leaves any existing wallet in place.
          if(wallet_ != null) value.wallet = wallet_;
          continue;
        case 3:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuestRewardTakeOne(), source);
          // Items are appended after any quests already in list_; a new list is made only when the
          // field is null.
          List<lego.Quest> list_ = value.modified_quest_list;
          if(list_ == null) list_ = new List<lego.Quest>();
// Remembers field number 3 so the loop below can consume back-to-back entries with the same number
// without going through the outer switch.
int field_ = source.FieldNumber;
// Each element is read into a fresh Quest (null passed in) and framed by its own sub-item token;
// TryReadFieldHeader advances only when the next header is again field 3.
do {
  global::ProtoBuf.SubItemToken itemToken_ = global::ProtoBuf.ProtoReader.StartSubItem(source);
  lego.Quest item_ = Read((lego.Quest)null, source);
  global::ProtoBuf.ProtoReader.EndSubItem(itemToken_, source);
  list_.Add(item_);
} while(source.TryReadFieldHeader(field_));
          continue;
        // Unknown field numbers are kept as extension data; break only leaves the switch, so the
        // while loop continues with the next header.
        default:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuestRewardTakeOne(), source);
          source.AppendExtensionData(value);
          break;
      }
    }
    // Reached with null only when the input had no fields, giving an empty instance rather than
    // null.
    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuestRewardTakeOne(), source);
    return value;
  }
  /// <summary>
  /// Reads a quit-channel response: field 1 result, field 2 channel id, anything else kept as
  /// extension data.
  /// </summary>
  private static lego.RQuitChannel Read(lego.RQuitChannel value, global::ProtoBuf.ProtoReader source) {
    lego.QuitChannelResult tmp = default(lego.QuitChannelResult);
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuitChannel(), source);
          tmp = (lego.QuitChannelResult)source.ReadInt32();
// The switch does not change the value; it only rejects numbers outside 0 and the four named
// members, for example 9 throws.
switch((int)tmp) {
  case 0: tmp = (lego.QuitChannelResult)0; break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_PACKET_ERROR: tmp = lego.QuitChannelResult.QUIT_CHANNEL_PACKET_ERROR; break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR: tmp = lego.QuitChannelResult.QUIT_CHANNEL_FAIL_REQUIRE_LOGINED_ERROR; break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR: tmp = lego.QuitChannelResult.QUIT_CHANNEL_NOTEXIST_CHANNEL_ERROR; break;
  case (int)lego.QuitChannelResult.QUIT_CHANNEL_UNKNOWN_ERROR: tmp = lego.QuitChannelResult.QUIT_CHANNEL_UNKNOWN_ERROR; break;
  default: source.ThrowEnumException(typeof(lego.QuitChannelResult), (int)tmp); break;
}
value.res = tmp;
          continue;
        case 2:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuitChannel(), source);
          string typed_ = source.ReadString();
          // A null string leaves channel_uid unchanged.
          if(typed_ != null) value.channel_uid = typed_;
          continue;
        default:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuitChannel(), source);
          source.AppendExtensionData(value);
          break;
      }
    }
    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RQuitChannel(), source);
    return value;
  }
  /// <summary>
  /// Reads the raid friend list; field 1 is range-checked and field 2 entries are collected one
  /// RaidFriend per sub-item.
  /// </summary>
  private static lego.RraidFriendList Read(lego.RraidFriendList value, global::ProtoBuf.ProtoReader source) {
    lego.friendResult tmp = default(lego.friendResult);
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RraidFriendList(), source);
          tmp = (lego.friendResult)source.ReadInt32();
// A decoded value below -12 or above 0 throws; anything in range is stored even if no enum member
// has that number.
if((int)tmp < -12 || (int)tmp > 0) source.ThrowEnumException(typeof(lego.friendResult), (int)tmp);
value.res = tmp;
          continue;
        case 2:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RraidFriendList(), source);
          // New RaidFriend entries are added after any already present in the existing list.
          List<lego.RaidFriend> list_ = value.friend;
          if(list_ == null) list_ = new List<lego.RaidFriend>();
int field_ = source.FieldNumber;
do {
  global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoReader.StartSubItem(source);
  lego.RaidFriend item_ = Read((lego.RaidFriend)null, source);
  global::ProtoBuf.ProtoReader.EndSubItem(token_, source);
  list_.Add(item_);
} while(source.TryReadFieldHeader(field_));
          continue;
        default:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RraidFriendList(), source);
          source.AppendExtensionData(value);
          break;
      }
    }
    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RraidFriendList(), source);
    return value;
  }
  /// <summary>
  /// Reads the raid login response; only field 1 is known, so every other field number goes to
  /// extension data.
  /// </summary>
  private static lego.RRaidLogin Read(lego.RRaidLogin value, global::ProtoBuf.ProtoReader source) {
    lego.RaidLoginResult tmp = default(lego.RaidLoginResult);
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RRaidLogin(), source);
          tmp = (lego.RaidLoginResult)source.ReadInt32();
// Acts only as validation: 0 and the four named RaidLoginResult members pass, all other numbers
// throw.
switch((int)tmp) {
  case 0: tmp = (lego.RaidLoginResult)0; break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_PACKET_ERROR: tmp = lego.RaidLoginResult.RAID_LOGIN_PACKET_ERROR; break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_TOKEN_ERROR: tmp = lego.RaidLoginResult.RAID_LOGIN_TOKEN_ERROR; break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_UNKNOWN_ERROR: tmp = lego.RaidLoginResult.RAID_LOGIN_UNKNOWN_ERROR; break;
  case (int)lego.RaidLoginResult.RAID_LOGIN_SERVER_IS_FULL_ERROR: tmp = lego.RaidLoginResult.RAID_LOGIN_SERVER_IS_FULL_ERROR; break;
  default: source.ThrowEnumException(typeof(lego.RaidLoginResult), (int)tmp); break;
}
value.res = tmp;
          continue;
        default:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RRaidLogin(), source);
          source.AppendExtensionData(value);
          break;
      }
    }
    // An input with no fields returns a new RRaidLogin rather than null.
    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RRaidLogin(), source);
    return value;
  }
  /// <summary>
  /// Mirrors the raid friend list reader, but builds Friend items taken from recommend_user.
  /// </summary>
  private static lego.RrecommendFriendList Read(lego.RrecommendFriendList value, global::ProtoBuf.ProtoReader source) {
    lego.friendResult tmp = default(lego.friendResult);
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RrecommendFriendList(), source);
          tmp = (lego.friendResult)source.ReadInt32();
// Same -12 to 0 window as the writer for friendResult.
if((int)tmp < -12 || (int)tmp > 0) source.ThrowEnumException(typeof(lego.friendResult), (int)tmp);
value.res = tmp;
          continue;
        case 2:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RrecommendFriendList(), source);
          List<lego.Friend> list_ = value.recommend_user;
          if(list_ == null) list_ = new List<lego.Friend>();
// Consecutive field-2 headers are consumed by the do/while; a field 2 appearing later after
// another field starts a new pass through this case.
int field_ = source.FieldNumber;
do {
  global::ProtoBuf.SubItemToken token_ = global::ProtoBuf.ProtoReader.StartSubItem(source);
  lego.Friend item_ = Read((lego.Friend)null, source);
  global::ProtoBuf.ProtoReader.EndSubItem(token_, source);
  list_.Add(item_);
} while(source.TryReadFieldHeader(field_));
          continue;
        default:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RrecommendFriendList(), source);
          source.AppendExtensionData(value);
          break;
      }
    }
    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.RrecommendFriendList(), source);
    return value;
  }
  /// <summary>
  /// Reads the report response; field 1 must be 0 or one of the two named ReportResult members, and
  /// other fields are kept as extension data.
  /// </summary>
  private static lego.Rreport Read(lego.Rreport value, global::ProtoBuf.ProtoReader source) {
    lego.ReportResult tmp = default(lego.ReportResult);
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Rreport(), source);
          tmp = (lego.ReportResult)source.ReadInt32();
// The assignments keep the same number, so a valid value passes through unchanged and an invalid
// one such as 7 throws.
switch((int)tmp) {
  case 0: tmp = (lego.ReportResult)0; break;
  case (int)lego.ReportResult.REPORT_PACKET_ERROR: tmp = lego.ReportResult.REPORT_PACKET_ERROR; break;
  case (int)lego.ReportResult.REPORT_UNKNOWN_ERROR: tmp = lego.ReportResult.REPORT_UNKNOWN_ERROR; break;
  default: source.ThrowEnumException(typeof(lego.ReportResult), (int)tmp); break;
}
value.res = tmp;
          continue;
        default:
          if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Rreport(), source);
          source.AppendExtensionData(value);
          break;
      }
    }
    // Guarantees a non-null result even when the reader held no fields for this message.
    if(value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new lego.Rreport(), source);
    return value;
  }
}
