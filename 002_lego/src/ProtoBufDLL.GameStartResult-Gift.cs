/*
 * Converts a set of lego protocol types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. The result enums are each written as a single varint in field 1.
 * They are read back by matching the integer against the known members, and any other number goes
 * to ThrowEnumException. The two message types, GetOrderInfo and Gift, write each field that
 * differs from its default and then append any stored extension data. Their readers loop over
 * field headers, create the object when the first field arrives, register it with NoteObject, and
 * send unrecognised field numbers into extension data so that a later Write can emit them again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// The value is written as field 1 with varint wire type. Only the two named members are
  /// accepted, and any other integer cast to this enum goes to ThrowEnumException.
  /// </summary>
  private static void Write(global::lego.GameStartResult value, ProtoWriter writer)
  {
    // The header is written before the switch, so by the time an unknown value reaches
    // ThrowEnumException, field 1's header is already in the output.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value)
    {
      case global::lego.GameStartResult.GAME_START_PACKET_RESULT_OK: ProtoWriter.WriteInt32((int)global::lego.GameStartResult.GAME_START_PACKET_RESULT_OK, writer); break;
      case global::lego.GameStartResult.GAME_START_PACKET_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)global::lego.GameStartResult.GAME_START_PACKET_UNKNOWN_ERROR, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// The incoming value parameter is never read, so the result depends only on the integer taken
  /// from the stream. For example, reading the integer of GAME_START_PACKET_UNKNOWN_ERROR yields
  /// that member, while any integer not listed is handed to ThrowEnumException.
  /// </summary>
  private static global::lego.GameStartResult Read(global::lego.GameStartResult value, ProtoReader reader)
  {
    // This is the starting value that each matched case overwrites before it is returned.
    global::lego.GameStartResult result = global::lego.GameStartResult.GAME_START_PACKET_RESULT_OK;
    var actual = reader.ReadInt32();
    switch (actual)
    {
      case (int)global::lego.GameStartResult.GAME_START_PACKET_RESULT_OK: result = global::lego.GameStartResult.GAME_START_PACKET_RESULT_OK; break;
      case (int)global::lego.GameStartResult.GAME_START_PACKET_UNKNOWN_ERROR: result = global::lego.GameStartResult.GAME_START_PACKET_UNKNOWN_ERROR; break;
      default: reader.ThrowEnumException(typeof(global::lego.GameStartResult), actual); break;
    }
    return result;
  }
  /// <summary>
  /// This follows the same pattern as the GameStartResult writer, with seven accepted members. A
  /// member added to the enum but not to this switch would reach ThrowEnumException when written.
  /// </summary>
  private static void Write(global::lego.GetChatServerResult value, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value)
    {
      case global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK: ProtoWriter.WriteInt32((int)global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK, writer); break;
      case global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_ERROR, writer); break;
      case global::lego.GetChatServerResult.GET_CHATSERVER_SERVER_FULL_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetChatServerResult.GET_CHATSERVER_SERVER_FULL_ERROR, writer); break;
      case global::lego.GetChatServerResult.GET_CHATSERVER_CHANNEL_NOT_FOUND_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetChatServerResult.GET_CHATSERVER_CHANNEL_NOT_FOUND_ERROR, writer); break;
      case global::lego.GetChatServerResult.GET_CHATSERVER_TURNED_OFF_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetChatServerResult.GET_CHATSERVER_TURNED_OFF_ERROR, writer); break;
      case global::lego.GetChatServerResult.GET_CHATSERVER_USER_BLOCKED_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetChatServerResult.GET_CHATSERVER_USER_BLOCKED_ERROR, writer); break;
      case global::lego.GetChatServerResult.GET_CHATSERVER_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetChatServerResult.GET_CHATSERVER_UNKNOWN_ERROR, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// Each of the seven known integers maps back to the member it was written from, so this switch
  /// must list the same members as the writer above or a round trip will fail.
  /// </summary>
  private static global::lego.GetChatServerResult Read(global::lego.GetChatServerResult value, ProtoReader reader)
  {
    global::lego.GetChatServerResult result = global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK;
    var actual = reader.ReadInt32();
    switch (actual)
    {
      case (int)global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK: result = global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK; break;
      case (int)global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_ERROR: result = global::lego.GetChatServerResult.GET_CHATSERVER_PACKET_ERROR; break;
      case (int)global::lego.GetChatServerResult.GET_CHATSERVER_SERVER_FULL_ERROR: result = global::lego.GetChatServerResult.GET_CHATSERVER_SERVER_FULL_ERROR; break;
      case (int)global::lego.GetChatServerResult.GET_CHATSERVER_CHANNEL_NOT_FOUND_ERROR: result = global::lego.GetChatServerResult.GET_CHATSERVER_CHANNEL_NOT_FOUND_ERROR; break;
      case (int)global::lego.GetChatServerResult.GET_CHATSERVER_TURNED_OFF_ERROR: result = global::lego.GetChatServerResult.GET_CHATSERVER_TURNED_OFF_ERROR; break;
      case (int)global::lego.GetChatServerResult.GET_CHATSERVER_USER_BLOCKED_ERROR: result = global::lego.GetChatServerResult.GET_CHATSERVER_USER_BLOCKED_ERROR; break;
      case (int)global::lego.GetChatServerResult.GET_CHATSERVER_UNKNOWN_ERROR: result = global::lego.GetChatServerResult.GET_CHATSERVER_UNKNOWN_ERROR; break;
      default: reader.ThrowEnumException(typeof(global::lego.GetChatServerResult), actual); break;
    }
    return result;
  }
  /// <summary>
  /// Writes order_id, order_type and data_id as fields 1 to 3, and only the ones that hold
  /// non-default values. Any captured extension data follows them.
  /// </summary>
  private static void Write(global::lego.GetOrderInfo value, ProtoWriter writer)
  {
    // The type must match exactly. A subclass instance is rejected through ThrowUnexpectedSubtype,
    // because this writer only knows the fields declared on GetOrderInfo.
    if (value.GetType() != typeof(global::lego.GetOrderInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.GetOrderInfo), value.GetType());
    string val = value.order_id;
    // A null order_id and an empty one are treated the same way, and neither produces field 1.
    if (val != null && val != "") { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(val, writer); }
    global::lego.BeginOrderType val1 = value.order_type;
    // Because BEGINORDER_BUYCASH is skipped, an order with that type produces no field 2 at all.
    // Only BEGINORDER_BUYBM or an unknown value reaches the switch.
    if (val1 != global::lego.BeginOrderType.BEGINORDER_BUYCASH)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      switch (val1)
      {
        case global::lego.BeginOrderType.BEGINORDER_BUYCASH: ProtoWriter.WriteInt32((int)global::lego.BeginOrderType.BEGINORDER_BUYCASH, writer); break;
        case global::lego.BeginOrderType.BEGINORDER_BUYBM: ProtoWriter.WriteInt32((int)global::lego.BeginOrderType.BEGINORDER_BUYBM, writer); break;
        default: ProtoWriter.ThrowEnumException(writer, val1); break;
      }
    }
    int val2 = value.data_id;
    // A data_id of 0 is omitted, while any other value, including a negative one, gets field 3. A
    // negative int32 written as a varint is sign-extended and takes ten bytes.
    if (val2 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(val2, writer); }
    // Unknown fields that Read stored on this object are emitted after the known ones, so they
    // survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// When value is non-null, the fields from the stream are merged into that existing object. When
  /// it is null, an object is created the moment the first field header arrives.
  /// </summary>
  private static global::lego.GetOrderInfo Read(global::lego.GetOrderInfo value, ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Field numbers are
    // always positive.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // The new instance is registered with the reader through NoteObject right after it is
          // constructed, before any field is assigned.
          if (value == null) { value = new global::lego.GetOrderInfo(); ProtoReader.NoteObject(value, reader); }
          string orig = reader.ReadString();
          // The field is only overwritten when ReadString returns non-null, so a null result
          // leaves the current order_id in place.
          if (orig != null) value.order_id = orig;
          break;
        case 2:
          if (value == null) { value = new global::lego.GetOrderInfo(); ProtoReader.NoteObject(value, reader); }
          int actual = reader.ReadInt32();
          // The starting value is the enum's zero value. Each known integer replaces it, and any
          // other integer goes to ThrowEnumException.
          global::lego.BeginOrderType val = default(global::lego.BeginOrderType);
          switch (actual)
          {
            case (int)global::lego.BeginOrderType.BEGINORDER_BUYCASH: val = global::lego.BeginOrderType.BEGINORDER_BUYCASH; break;
            case (int)global::lego.BeginOrderType.BEGINORDER_BUYBM: val = global::lego.BeginOrderType.BEGINORDER_BUYBM; break;
            default: reader.ThrowEnumException(typeof(global::lego.BeginOrderType), actual); break;
          }
          value.order_type = val;
          break;
        case 3:
          if (value == null) { value = new global::lego.GetOrderInfo(); ProtoReader.NoteObject(value, reader); }
          value.data_id = reader.ReadInt32();
          break;
        // Any field number other than 1, 2 or 3 is kept as extension data on the object, and the
        // Write above appends it again.
        default:
          if (value == null) { value = new global::lego.GetOrderInfo(); ProtoReader.NoteObject(value, reader); }
          reader.AppendExtensionData(value);
          break;
      }
    // When the stream holds no fields and no object was passed in, a new empty GetOrderInfo is
    // returned, so the result is never null.
    if (value == null) { value = new global::lego.GetOrderInfo(); ProtoReader.NoteObject(value, reader); }
    return value;
  }
  /// <summary>
  /// The getorderResult writer uses the same field 1 varint layout as the other result enums, here
  /// with four accepted members.
  /// </summary>
  private static void Write(global::lego.getorderResult value, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value)
    {
      case global::lego.getorderResult.GETORDER_RESULT_OK: ProtoWriter.WriteInt32((int)global::lego.getorderResult.GETORDER_RESULT_OK, writer); break;
      case global::lego.getorderResult.GETORDER_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)global::lego.getorderResult.GETORDER_UNKNOWN_ERROR, writer); break;
      case global::lego.getorderResult.GETORDER_PACKET_ERROR: ProtoWriter.WriteInt32((int)global::lego.getorderResult.GETORDER_PACKET_ERROR, writer); break;
      case global::lego.getorderResult.GETORDER_DB_ACCESS_ERROR: ProtoWriter.WriteInt32((int)global::lego.getorderResult.GETORDER_DB_ACCESS_ERROR, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// The reader maps the four known integers back to getorderResult members, and any other integer
  /// goes to ThrowEnumException.
  /// </summary>
  private static global::lego.getorderResult Read(global::lego.getorderResult value, ProtoReader reader)
  {
    global::lego.getorderResult result = global::lego.getorderResult.GETORDER_RESULT_OK;
    var actual = reader.ReadInt32();
    switch (actual)
    {
      case (int)global::lego.getorderResult.GETORDER_RESULT_OK: result = global::lego.getorderResult.GETORDER_RESULT_OK; break;
      case (int)global::lego.getorderResult.GETORDER_UNKNOWN_ERROR: result = global::lego.getorderResult.GETORDER_UNKNOWN_ERROR; break;
      case (int)global::lego.getorderResult.GETORDER_PACKET_ERROR: result = global::lego.getorderResult.GETORDER_PACKET_ERROR; break;
      case (int)global::lego.getorderResult.GETORDER_DB_ACCESS_ERROR: result = global::lego.getorderResult.GETORDER_DB_ACCESS_ERROR; break;
      default: reader.ThrowEnumException(typeof(global::lego.getorderResult), actual); break;
    }
    return result;
  }
  /// <summary>
  /// GetRaidResult is written as a varint in field 1, and its four members are listed in the same
  /// order as in the reader below.
  /// </summary>
  private static void Write(global::lego.GetRaidResult value, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value)
    {
      case global::lego.GetRaidResult.GET_RAID_PACKET_RESULT_OK: ProtoWriter.WriteInt32((int)global::lego.GetRaidResult.GET_RAID_PACKET_RESULT_OK, writer); break;
      case global::lego.GetRaidResult.GET_RAID_DBACCESS_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetRaidResult.GET_RAID_DBACCESS_ERROR, writer); break;
      case global::lego.GetRaidResult.GET_RAID_NO_RAID_SERVER_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetRaidResult.GET_RAID_NO_RAID_SERVER_ERROR, writer); break;
      case global::lego.GetRaidResult.GET_RAID_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetRaidResult.GET_RAID_UNKNOWN_ERROR, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// The value parameter is ignored, and the raid result is decoded only from the integer in the
  /// stream.
  /// </summary>
  private static global::lego.GetRaidResult Read(global::lego.GetRaidResult value, ProtoReader reader)
  {
    global::lego.GetRaidResult result = global::lego.GetRaidResult.GET_RAID_PACKET_RESULT_OK;
    var actual = reader.ReadInt32();
    switch (actual)
    {
      case (int)global::lego.GetRaidResult.GET_RAID_PACKET_RESULT_OK: result = global::lego.GetRaidResult.GET_RAID_PACKET_RESULT_OK; break;
      case (int)global::lego.GetRaidResult.GET_RAID_DBACCESS_ERROR: result = global::lego.GetRaidResult.GET_RAID_DBACCESS_ERROR; break;
      case (int)global::lego.GetRaidResult.GET_RAID_NO_RAID_SERVER_ERROR: result = global::lego.GetRaidResult.GET_RAID_NO_RAID_SERVER_ERROR; break;
      case (int)global::lego.GetRaidResult.GET_RAID_UNKNOWN_ERROR: result = global::lego.GetRaidResult.GET_RAID_UNKNOWN_ERROR; break;
      default: reader.ThrowEnumException(typeof(global::lego.GetRaidResult), actual); break;
    }
    return result;
  }
  /// <summary>
  /// GetRewardResult follows the same single-field enum layout, with five accepted members.
  /// </summary>
  private static void Write(global::lego.GetRewardResult value, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value)
    {
      case global::lego.GetRewardResult.GET_REWARD_RESULT_OK: ProtoWriter.WriteInt32((int)global::lego.GetRewardResult.GET_REWARD_RESULT_OK, writer); break;
      case global::lego.GetRewardResult.GET_REWARD_NOT_HAVE_GIFT: ProtoWriter.WriteInt32((int)global::lego.GetRewardResult.GET_REWARD_NOT_HAVE_GIFT, writer); break;
      case global::lego.GetRewardResult.GET_REWARD_PACKET_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetRewardResult.GET_REWARD_PACKET_ERROR, writer); break;
      case global::lego.GetRewardResult.GET_REWARD_DB_ACCESS_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetRewardResult.GET_REWARD_DB_ACCESS_ERROR, writer); break;
      case global::lego.GetRewardResult.GET_REWARD_UNKNOW_ERROR: ProtoWriter.WriteInt32((int)global::lego.GetRewardResult.GET_REWARD_UNKNOW_ERROR, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// The five known integers map back to their GetRewardResult members, and any other value goes to
  /// ThrowEnumException.
  /// </summary>
  private static global::lego.GetRewardResult Read(global::lego.GetRewardResult value, ProtoReader reader)
  {
    global::lego.GetRewardResult result = global::lego.GetRewardResult.GET_REWARD_RESULT_OK;
    var actual = reader.ReadInt32();
    switch (actual)
    {
      case (int)global::lego.GetRewardResult.GET_REWARD_RESULT_OK: result = global::lego.GetRewardResult.GET_REWARD_RESULT_OK; break;
      case (int)global::lego.GetRewardResult.GET_REWARD_NOT_HAVE_GIFT: result = global::lego.GetRewardResult.GET_REWARD_NOT_HAVE_GIFT; break;
      case (int)global::lego.GetRewardResult.GET_REWARD_PACKET_ERROR: result = global::lego.GetRewardResult.GET_REWARD_PACKET_ERROR; break;
      case (int)global::lego.GetRewardResult.GET_REWARD_DB_ACCESS_ERROR: result = global::lego.GetRewardResult.GET_REWARD_DB_ACCESS_ERROR; break;
      case (int)global::lego.GetRewardResult.GET_REWARD_UNKNOW_ERROR: result = global::lego.GetRewardResult.GET_REWARD_UNKNOW_ERROR; break;
      default: reader.ThrowEnumException(typeof(global::lego.GetRewardResult), actual); break;
    }
    return result;
  }
  /// <summary>
  /// Writes the twelve Gift fields, numbered 1 to 11 and then 100, skipping each one whose value is
  /// its default. Any extension data is appended after them.
  /// </summary>
  private static void Write(global::lego.Gift value, ProtoWriter writer)
  {
    // The type must match exactly, so subclasses are rejected in the same way as in the
    // GetOrderInfo writer.
    if (value.GetType() != typeof(global::lego.Gift)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Gift), value.GetType());
    ulong val = value.giftboxuid;
    // The ulong is written as an unsigned varint, so 0 is omitted and small ids stay short. For
    // example, 300 encodes in two bytes.
    if (val != default(ulong)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteUInt64(val, writer); }
    ulong val1 = value.wuseruid;
    if (val1 != default(ulong)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteUInt64(val1, writer); }
    string val2 = value.wnickname;
    // A null or empty wnickname produces no field 3.
    if (val2 != null && val2 != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(val2, writer); }
    int val3 = value.wpartyleader;
    // For each int field from here on, 0 is omitted. A negative value is sign-extended to ten
    // varint bytes.
    if (val3 != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt32(val3, writer); }
    string val4 = value.title;
    // A null or empty title is skipped in the same way as wnickname.
    if (val4 != null && val4 != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, writer); ProtoWriter.WriteString(val4, writer); }
    int val5 = value.atype;
    if (val5 != default(int)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(val5, writer); }
    int val6 = value.aqty;
    if (val6 != default(int)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteInt32(val6, writer); }
    int val7 = value.id;
    if (val7 != default(int)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32(val7, writer); }
    int val8 = value.level;
    if (val8 != default(int)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteInt32(val8, writer); }
    int val9 = value.reinforce;
    if (val9 != default(int)) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteInt32(val9, writer); }
    int val10 = value.awaken;
    if (val10 != default(int)) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer); ProtoWriter.WriteInt32(val10, writer); }
    int val11 = value.gettime;
    // gettime uses field number 100, which makes its key (100 << 3) | 0 = 800. That needs two
    // varint bytes, while fields 1 to 11 fit their keys in one byte; for example, 11 << 3 = 88.
    if (val11 != default(int)) { ProtoWriter.WriteFieldHeader(100, WireType.Variant, writer); ProtoWriter.WriteInt32(val11, writer); }
    // Extension data is appended last, after field 100.
    ProtoWriter.AppendExtensionData(value, writer);
  }
  /// <summary>
  /// Reads Gift fields into the passed-in object, or into a new one created on the first field.
  /// Field numbers outside the known twelve are collected as extension data.
  /// </summary>
  private static global::lego.Gift Read(global::lego.Gift value, ProtoReader reader)
  {
    int num;
    // The loop stops when ReadFieldHeader returns 0 at the end of the message.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          // Fields 1 and 2 are read with ReadUInt64, which matches the WriteUInt64 calls in the
          // writer.
          value.giftboxuid = reader.ReadUInt64();
          break;
        case 2:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.wuseruid = reader.ReadUInt64();
          break;
        case 3:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          string orig = reader.ReadString();
          // ReadString may return null, and only a non-null result replaces wnickname.
          if (orig != null) value.wnickname = orig;
          break;
        case 4:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.wpartyleader = reader.ReadInt32();
          break;
        case 5:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          string orig1 = reader.ReadString();
          // The same null guard protects title.
          if (orig1 != null) value.title = orig1;
          break;
        case 6:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.atype = reader.ReadInt32();
          break;
        case 7:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.aqty = reader.ReadInt32();
          break;
        case 8:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.id = reader.ReadInt32();
          break;
        case 9:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.level = reader.ReadInt32();
          break;
        case 10:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.reinforce = reader.ReadInt32();
          break;
        case 11:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.awaken = reader.ReadInt32();
          break;
        // This case must match the 100 used by the writer. Numbers 12 to 99 fall through to the
        // default branch and are kept as extension data.
        case 100:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          value.gettime = reader.ReadInt32();
          break;
        default:
          if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
          // Unrecognised fields are stored on the object so that the Gift writer can re-emit them.
          reader.AppendExtensionData(value);
          break;
      }
    // When no fields were read and no object was supplied, an empty Gift is created and
    // registered, so the method never returns null.
    if (value == null) { value = new global::lego.Gift(); ProtoReader.NoteObject(value, reader); }
    return value;
  }
}
