/*
 * Hand-written protobuf-net serializers for the lego SpeakChannelResult, SpecialAlbumRewardResult
 * and SPECIALITY enums and the SpecialAlbum and Stage messages, as private static Write/Read
 * overloads on the partial ProtoBufDLL type model. Each enum pair puts a bare enum value under
 * field 1 as a varint and turns it back into a named member, throwing through ThrowEnumException
 * for any value that is not listed. The message Writers skip fields holding their default value
 * and then re-emit stored extension data. The message Readers loop over field headers and send
 * unknown field numbers into that extension data, so unrecognised fields survive a read-then-write
 * round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
public sealed partial class ProtoBufDLL : TypeModel {
  /// <summary>
  /// The field header (field 1, varint; the byte 0x08 on the wire) is written before the value is
  /// checked, so an unlisted enum value throws after the header is already in the output.
  /// </summary>
  private static void Write(global::lego.SpeakChannelResult obj, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(obj) {
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK, writer); break;
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_ERROR, writer); break;
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTEXIST_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTEXIST_ERROR, writer); break;
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTIN_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTIN_ERROR, writer); break;
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_CHANNEL_BLOCKED_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_CHANNEL_BLOCKED_ERROR, writer); break;
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_USER_BLOCKED_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_USER_BLOCKED_ERROR, writer); break;
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_UNKNOW_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_UNKNOW_ERROR, writer); break;
      // Any value outside the seven listed members, such as a raw integer cast to the enum, is
      // rejected here rather than written as a plain number.
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
  /// <summary>
  /// The obj argument is never read: the result depends only on the next int32 in the stream. The
  /// caller must already have consumed the field header.
  /// </summary>
  private static global::lego.SpeakChannelResult Read(global::lego.SpeakChannelResult obj, ProtoReader reader) {
    int value = reader.ReadInt32();
    switch(value) {
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK;
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_ERROR: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_PACKET_ERROR;
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTEXIST_ERROR: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTEXIST_ERROR;
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTIN_ERROR: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_NOTIN_ERROR;
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_CHANNEL_BLOCKED_ERROR: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_CHANNEL_BLOCKED_ERROR;
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_USER_BLOCKED_ERROR: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_USER_BLOCKED_ERROR;
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_UNKNOW_ERROR: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_UNKNOW_ERROR;
      // The default return is there so that every path returns a value, since the compiler cannot
      // see that ThrowEnumException does not return.
      default: reader.ThrowEnumException(typeof(global::lego.SpeakChannelResult), value); return default(global::lego.SpeakChannelResult);
    }
  }

  private static void Write(global::lego.SpecialAlbum obj, ProtoWriter writer) {
    // Only the exact SpecialAlbum type is accepted. An instance of a derived class is rejected,
    // because its extra members would otherwise be dropped without notice.
    if(obj.GetType() != typeof(global::lego.SpecialAlbum)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.SpecialAlbum), obj.GetType());
      int num;
      // A zero id is omitted entirely. A reader that gets no field 1 leaves special_album_id as
      // the object already had it.
      if((num = obj.special_album_id) != 0){
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // REWARD_NOT_GAIN is treated as the default and not written. For example, REWARD_GAIN writes
      // header 0x10 followed by its integer value, while REWARD_NOT_GAIN writes nothing.
      if((num = (int) obj.reward_flag) != (int) global::lego.REWARD_FLAG.REWARD_NOT_GAIN){
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::lego.REWARD_FLAG _obj = (global::lego.REWARD_FLAG) num;
        // This switch makes sure the cast integer is one of the declared REWARD_FLAG members
        // before it reaches the stream.
        switch(_obj) {
          case global::lego.REWARD_FLAG.REWARD_NOT_GAIN: ProtoWriter.WriteInt32((int) global::lego.REWARD_FLAG.REWARD_NOT_GAIN, writer); break;
          case global::lego.REWARD_FLAG.REWARD_GAIN: ProtoWriter.WriteInt32((int) global::lego.REWARD_FLAG.REWARD_GAIN, writer); break;
          default: ProtoWriter.ThrowEnumException(writer, _obj); break;
        }
      }
      // Extension data is written last, after the known fields, so fields this code does not
      // recognise are passed through unchanged.
      ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static global::lego.SpecialAlbum Read(global::lego.SpecialAlbum obj, ProtoReader reader) {
    int num;
    // ReadFieldHeader returns a value of 0 or less at the end of this message's data, which ends
    // the loop. Fields may come in any order, and a repeated field number overwrites the earlier
    // value.
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      // Any field number other than 1 or 2 is kept as extension data on obj. The object is created
      // lazily and registered with NoteObject before anything is stored in it.
      default: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
        reader.AppendExtensionData(obj) ; break;
      case 1: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
        obj.special_album_id = reader.ReadInt32();
        break;
      case 2: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
        int value = reader.ReadInt32();
        // The value is mapped through an explicit switch, so an unlisted integer is never stored
        // in reward_flag.
        global::lego.REWARD_FLAG flag = default(global::lego.REWARD_FLAG);
        switch(value) {
          case (int) global::lego.REWARD_FLAG.REWARD_NOT_GAIN: flag = global::lego.REWARD_FLAG.REWARD_NOT_GAIN; break;
          case (int) global::lego.REWARD_FLAG.REWARD_GAIN: flag = global::lego.REWARD_FLAG.REWARD_GAIN; break;
          // After a rejected value, flag still holds default(REWARD_FLAG), so if the call returns,
          // that default is what gets assigned.
          default: reader.ThrowEnumException(typeof(global::lego.REWARD_FLAG), value); break;
        }
        obj.reward_flag = flag;
        break;
    }
    }
    // Empty input still produces an object. With zero bytes the loop never runs, so a fresh
    // SpecialAlbum is created and registered here.
    if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
    return obj;
  }
  /// <summary>
  /// This follows the same pattern as the SpeakChannelResult writer: field 1 as a varint holding
  /// one of seven listed values, with anything else rejected.
  /// </summary>
  private static void Write(global::lego.SpecialAlbumRewardResult obj, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(obj) {
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK, writer); break;
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_ERROR, writer); break;
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DB_ACCESS_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DB_ACCESS_ERROR, writer); break;
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_UNKNOWN_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_UNKNOWN_ERROR, writer); break;
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALREADY_GAIN_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALREADY_GAIN_ERROR, writer); break;
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DISSATISFACTION_CONDITION_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DISSATISFACTION_CONDITION_ERROR, writer); break;
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALBUM_DATA_ERROR: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALBUM_DATA_ERROR, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
  /// <summary>
  /// The stream value is mapped back onto the seven SpecialAlbumRewardResult members, and obj is
  /// ignored.
  /// </summary>
  private static global::lego.SpecialAlbumRewardResult Read(global::lego.SpecialAlbumRewardResult obj, ProtoReader reader) {
    int value = reader.ReadInt32();
    switch(value) {
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK;
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_ERROR: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_ERROR;
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DB_ACCESS_ERROR: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DB_ACCESS_ERROR;
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_UNKNOWN_ERROR: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_UNKNOWN_ERROR;
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALREADY_GAIN_ERROR: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALREADY_GAIN_ERROR;
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DISSATISFACTION_CONDITION_ERROR: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_DISSATISFACTION_CONDITION_ERROR;
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALBUM_DATA_ERROR: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_ALBUM_DATA_ERROR;
      default: reader.ThrowEnumException(typeof(global::lego.SpecialAlbumRewardResult), value); return default(global::lego.SpecialAlbumRewardResult);
    }
  }

  /// <summary>
  /// SPECIALITY has three accepted members, B, A and S. Their integer values come from the enum
  /// declaration, not from this code.
  /// </summary>
  private static void Write(global::lego.SPECIALITY obj, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(obj) {
      case global::lego.SPECIALITY.B: ProtoWriter.WriteInt32((int) global::lego.SPECIALITY.B, writer); break;
      case global::lego.SPECIALITY.A: ProtoWriter.WriteInt32((int) global::lego.SPECIALITY.A, writer); break;
      case global::lego.SPECIALITY.S: ProtoWriter.WriteInt32((int) global::lego.SPECIALITY.S, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
  /// <summary>
  /// This reads one int32 and returns the matching SPECIALITY member, rejecting any other integer.
  /// </summary>
  private static global::lego.SPECIALITY Read(global::lego.SPECIALITY obj, ProtoReader reader) {
    int value = reader.ReadInt32();
    switch(value) {
      case (int) global::lego.SPECIALITY.B: return global::lego.SPECIALITY.B;
      case (int) global::lego.SPECIALITY.A: return global::lego.SPECIALITY.A;
      case (int) global::lego.SPECIALITY.S: return global::lego.SPECIALITY.S;
      default: reader.ThrowEnumException(typeof(global::lego.SPECIALITY), value); return default(global::lego.SPECIALITY);
    }
  }

  private static void Write(global::lego.Stage obj, ProtoWriter writer) {
    // As with SpecialAlbum, only the exact Stage type can be serialized.
    if(obj.GetType() != typeof(global::lego.Stage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Stage), obj.GetType());
      int num;
      // The Stage writer emits field numbers 1, 3 and 4, each skipped when zero. For example,
      // stage_id 5, clear_date 0 and clear_sum 2 produce 0x08 0x05 0x20 0x02, with clear_date left
      // out.
      if((num = obj.stage_id) != 0){
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if((num = obj.clear_date) != 0){
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if((num = obj.clear_sum) != 0){
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // Unknown fields collected during an earlier Read are written back here.
      ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static global::lego.Stage Read(global::lego.Stage obj, ProtoReader reader) {
    int num;
    // Only fields 1, 3 and 4 are mapped to members. Any other number, including 2, falls to the
    // default case and is kept as extension data.
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      // The default case is listed first, but C# matches cases by value, so this order has no
      // effect on which case runs.
      default: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        reader.AppendExtensionData(obj) ; break;
      case 1: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        obj.stage_id = reader.ReadInt32();
        break;
      // Because zero values are never written, a missing field 3 leaves clear_date with whatever
      // value the object already held.
      case 3: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        obj.clear_date = reader.ReadInt32();
        break;
      case 4: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        obj.clear_sum = reader.ReadInt32();
        break;
    }
    }
    // A caller that passes null and supplies an empty message still gets back a new, registered
    // Stage.
    if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
    return obj;
  }
}
