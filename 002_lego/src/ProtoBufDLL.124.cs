using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
public sealed partial class ProtoBufDLL : TypeModel {
  /// <summary>
  /// Writes the enum as field 1 varint. Any value not named in the switch throws, so adding a
  /// member to SpeakChannelResult means adding a case here and in Read.
  /// </summary>
  private static void Write(global::lego.SpeakChannelResult obj, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    switch(obj) {
      case global::lego.SpeakChannelResult.SPEAK_CHANNEL_RESULT_OK: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_RESULT_OK, writer); break;
      case global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_IN_LIST: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_IN_LIST, writer); break;
      case global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_CHNN: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_CHNN, writer); break;
      case global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IP: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IP, writer); break;
      case global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IDS: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IDS, writer); break;
      case global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_STATUS: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_STATUS, writer); break;
      case global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_SUM: ProtoWriter.WriteInt32((int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_SUM, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
  /// <summary>
  /// Maps the raw int back to a named member; a number unknown to this build throws instead of
  /// becoming an unnamed enum value.
  /// </summary>
  private static global::lego.SpeakChannelResult Read(global::lego.SpeakChannelResult obj, ProtoReader reader) {
    int value = reader.ReadInt32();
    switch(value) {
      case (int) global::lego.SpeakChannelResult.SPEAK_CHANNEL_RESULT_OK: return global::lego.SpeakChannelResult.SPEAK_CHANNEL_RESULT_OK;
      case (int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_IN_LIST: return global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_IN_LIST;
      case (int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_CHNN: return global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_CHNN;
      case (int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IP: return global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IP;
      case (int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IDS: return global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_IDS;
      case (int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_STATUS: return global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_STATUS;
      case (int) global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_SUM: return global::lego.SpeakChannelResult.CLIENT_SPEAK_CHANNEL_INVALID_SUM;
      // The return after the throw call only satisfies the compiler; the default value is not
      // expected to reach a caller.
      default: reader.ThrowEnumException(typeof(global::lego.SpeakChannelResult), value); return default(global::lego.SpeakChannelResult);
    }
  }

  private static void Write(global::lego.SpecialAlbum obj, ProtoWriter writer) {
    // Only the exact type is written; a subclass throws, because its extra members would be lost
    // and Read always builds the base type.
    if(obj.GetType() != typeof(global::lego.SpecialAlbum)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.SpecialAlbum), obj.GetType());
      int num;
      // Zero is the proto3 default and is left off the wire; reading a missing field leaves
      // special_album_id at 0, so the round trip keeps the same value.
      if((num = obj.special_album_id) != 0){
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // NOT_RECEIVED is treated as the default and never written; a reader sees the field missing
      // and keeps reward_flag at NOT_RECEIVED. That only holds if NOT_RECEIVED is the enum's zero
      // value.
      if((num = (int) obj.reward_flag) != (int) global::lego.REWARD_FLAG.NOT_RECEIVED){
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        global::lego.REWARD_FLAG _obj = (global::lego.REWARD_FLAG) num;
        switch(_obj) {
          case global::lego.REWARD_FLAG.NOT_RECEIVED: ProtoWriter.WriteInt32((int) global::lego.REWARD_FLAG.NOT_RECEIVED, writer); break;
          case global::lego.REWARD_FLAG.RECEIVED: ProtoWriter.WriteInt32((int) global::lego.REWARD_FLAG.RECEIVED, writer); break;
          default: ProtoWriter.ThrowEnumException(writer, _obj); break;
        }
      }
      // Fields that were kept as extension data on read are written after the known fields, so
      // messages from newer peers pass through without losing data.
      ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static global::lego.SpecialAlbum Read(global::lego.SpecialAlbum obj, ProtoReader reader) {
    int num;
    // Loops until ReadFieldHeader returns 0, the end of this message; fields may come in any order
    // and a repeated field overwrites the earlier value, so the last one read wins.
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      // Unrecognised field numbers go to extension data rather than being skipped, so
      // AppendExtensionData in Write sends them out again unchanged.
      default: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
        reader.AppendExtensionData(obj) ; break;
      case 1: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
        obj.special_album_id = reader.ReadInt32();
        break;
      case 2: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
        int value = reader.ReadInt32();
        // The flag starts at its default so a value is assigned even on the default branch, which
        // only completes if ThrowEnumException returns.
        global::lego.REWARD_FLAG flag = default(global::lego.REWARD_FLAG);
        switch(value) {
          case (int) global::lego.REWARD_FLAG.NOT_RECEIVED: flag = global::lego.REWARD_FLAG.NOT_RECEIVED; break;
          case (int) global::lego.REWARD_FLAG.RECEIVED: flag = global::lego.REWARD_FLAG.RECEIVED; break;
          default: reader.ThrowEnumException(typeof(global::lego.REWARD_FLAG), value); break;
        }
        obj.reward_flag = flag;
        break;
    }
    }
    // An empty message has no fields, so no case ever created the object; this still returns a new
    // SpecialAlbum with all fields at their defaults instead of null.
    if(obj == null) ProtoReader.NoteObject(obj = new global::lego.SpecialAlbum(), reader);
    return obj;
  }
  /// <summary>
  /// Same pattern as SpeakChannelResult: field 1 varint, and unnamed values throw on both write and
  /// read.
  /// </summary>
  private static void Write(global::lego.SpecialAlbumRewardResult obj, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    switch(obj) {
      case global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_RESULT_OK: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_RESULT_OK, writer); break;
      case global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SPECIAL_ALBUM_ID: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SPECIAL_ALBUM_ID, writer); break;
      case global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_ALREADY_RECEIVED_SPECIAL_ALBUM_ID: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_ALREADY_RECEIVED_SPECIAL_ALBUM_ID, writer); break;
      case global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_ARGS: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_ARGS, writer); break;
      case global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IPADDR: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IPADDR, writer); break;
      case global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IDS: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IDS, writer); break;
      case global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SUM: ProtoWriter.WriteInt32((int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SUM, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
  private static global::lego.SpecialAlbumRewardResult Read(global::lego.SpecialAlbumRewardResult obj, ProtoReader reader) {
    int value = reader.ReadInt32();
    switch(value) {
      case (int) global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_RESULT_OK: return global::lego.SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_RESULT_OK;
      case (int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SPECIAL_ALBUM_ID: return global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SPECIAL_ALBUM_ID;
      case (int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_ALREADY_RECEIVED_SPECIAL_ALBUM_ID: return global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_ALREADY_RECEIVED_SPECIAL_ALBUM_ID;
      case (int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_ARGS: return global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_ARGS;
      case (int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IPADDR: return global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IPADDR;
      case (int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IDS: return global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_IDS;
      case (int) global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SUM: return global::lego.SpecialAlbumRewardResult.CLIENT_SPECIAL_ALBUM_REWARD_INVALID_SUM;
      default: reader.ThrowEnumException(typeof(global::lego.SpecialAlbumRewardResult), value); return default(global::lego.SpecialAlbumRewardResult);
    }
  }

  /// <summary>
  /// Language speciality written as field 1 varint; only CN, EN and JP are accepted in either
  /// direction.
  /// </summary>
  private static void Write(global::lego.SPECIALITY obj, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
    switch(obj) {
      case global::lego.SPECIALITY.CN: ProtoWriter.WriteInt32((int) global::lego.SPECIALITY.CN, writer); break;
      case global::lego.SPECIALITY.EN: ProtoWriter.WriteInt32((int) global::lego.SPECIALITY.EN, writer); break;
      case global::lego.SPECIALITY.JP: ProtoWriter.WriteInt32((int) global::lego.SPECIALITY.JP, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
  private static global::lego.SPECIALITY Read(global::lego.SPECIALITY obj, ProtoReader reader) {
    int value = reader.ReadInt32();
    switch(value) {
      case (int) global::lego.SPECIALITY.CN: return global::lego.SPECIALITY.CN;
      case (int) global::lego.SPECIALITY.EN: return global::lego.SPECIALITY.EN;
      case (int) global::lego.SPECIALITY.JP: return global::lego.SPECIALITY.JP;
      default: reader.ThrowEnumException(typeof(global::lego.SPECIALITY), value); return default(global::lego.SPECIALITY);
    }
  }

  /// <summary>
  /// Field numbers are 1, 3 and 4. Number 2 is not read here, so a field 2 from a peer goes into
  /// extension data and comes back out on Write.
  /// </summary>
  private static void Write(global::lego.Stage obj, ProtoWriter writer) {
    if(obj.GetType() != typeof(global::lego.Stage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Stage), obj.GetType());
      int num;
      if((num = obj.stage_id) != 0){
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      // clear_date and clear_sum are plain int32 varints; a negative value takes ten bytes on the
      // wire, and 0 is not sent at all.
      if((num = obj.clear_date) != 0){
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      if((num = obj.clear_sum) != 0){
        ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
        ProtoWriter.WriteInt32(num, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static global::lego.Stage Read(global::lego.Stage obj, ProtoReader reader) {
    int num;
    // Any repeated known field overwrites the value before it; all other numbers, including 2, are
    // kept as extension data.
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      default: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        reader.AppendExtensionData(obj) ; break;
      case 1: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        obj.stage_id = reader.ReadInt32();
        break;
      case 3: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        obj.clear_date = reader.ReadInt32();
        break;
      case 4: if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
        obj.clear_sum = reader.ReadInt32();
        break;
    }
    }
    // As with SpecialAlbum, an empty message still gives a Stage with stage_id, clear_date and
    // clear_sum all 0, never null.
    if(obj == null) ProtoReader.NoteObject(obj = new global::lego.Stage(), reader);
    return obj;
  }
}
