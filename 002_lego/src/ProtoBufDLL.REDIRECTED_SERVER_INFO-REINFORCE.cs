/*
 * Converts two message types, REDIRECTED_SERVER_INFO and REINFORCE, to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, as static members of a partial
 * TypeModel subclass. Each Write emits a field header followed by its value only for fields that
 * differ from their default: non-null, non-empty strings, nonzero ints and floats, and enum values
 * other than DISPLAY_NONE. After those fields, Write appends any extension data kept on the
 * instance. Each Read loops over field headers until the reader returns 0. It creates the instance
 * lazily on the first field, stores known fields and keeps unknown ones as extension data. The
 * field numbers and wire types in each Write/Read pair must match exactly, or round trips silently
 * lose or misread data.
 */
#pragma warning disable 1591
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    private static void Write(REDIRECTED_SERVER_INFO instance, ProtoBuf.ProtoWriter writer) {
      // The exact runtime type is required because the field layout below is fixed for
      // REDIRECTED_SERVER_INFO. A derived instance throws here instead of losing its extra members
      // without notice.
      if (instance.GetType() != typeof(REDIRECTED_SERVER_INFO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(REDIRECTED_SERVER_INFO), instance.GetType());
      // One string local is reused for all four fields, since each is checked and written in turn.
      string val;
      val = instance.address;
      // Null and "" are both left off the wire. On reading, such a field is simply absent, so the
      // property keeps whatever the target instance already holds. Null and empty therefore cannot
      // be told apart after a round trip.
      if (val != null && val != "") {
        // Field 1 is length-delimited (WireType.String). The number and wire type must match case
        // 1 in Read below.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
      // Ports travel as strings here, not as integers, so they go through the same null/empty rule
      // as the other fields.
      val = instance.port;
      if (val != null && val != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
      val = instance.token;
      if (val != null && val != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
      val = instance.channel_uid;
      if (val != null && val != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
      // Unknown fields that Read stored through AppendExtensionData are written back after the
      // known ones. A message from a newer schema can then pass through this code without losing
      // fields.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// When instance is non-null, fields from the stream are merged into it. Only fields present on
    /// the wire are overwritten; all others keep their current values.
    /// </summary>
    private static REDIRECTED_SERVER_INFO Read(REDIRECTED_SERVER_INFO instance, ProtoBuf.ProtoReader reader) {
      int num;
      // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
      // arrive in any order and may repeat; for a repeated field, the last value read wins.
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            // The object is created only when the first field arrives, and NoteObject registers it
            // with the reader before any of its fields are filled. Every case repeats this check
            // because any field number can come first.
            if(instance == null) {
              instance = new REDIRECTED_SERVER_INFO();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string x = reader.ReadString();
            // Only a non-null string is assigned, so a null result from the reader never
            // overwrites an existing value.
            if(x != null) instance.address = x;
            break;
          }
          case 2: {
            if(instance == null) {
              instance = new REDIRECTED_SERVER_INFO();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string x = reader.ReadString();
            if(x != null) instance.port = x;
            break;
          }
          case 3: {
            if(instance == null) {
              instance = new REDIRECTED_SERVER_INFO();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string x = reader.ReadString();
            if(x != null) instance.token = x;
            break;
          }
          case 4: {
            if(instance == null) {
              instance = new REDIRECTED_SERVER_INFO();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            string x = reader.ReadString();
            if(x != null) instance.channel_uid = x;
            break;
          }
          // Unrecognised field numbers are not discarded. They are kept on the instance so that
          // Write can emit them again.
          default: {
            if(instance == null) {
              instance = new REDIRECTED_SERVER_INFO();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      // An empty message (no fields) with no instance passed in still produces a fresh object, so
      // Read never returns null.
      if(instance == null) {
        instance = new REDIRECTED_SERVER_INFO();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
    /// <summary>
    /// Writes up to 20 fields in ascending field-number order: ints as varints, wallet_type as a
    /// string, two floats as Fixed32, and seven DISPLAY_TYPE enums as varints.
    /// </summary>
    private static void Write(REINFORCE instance, ProtoBuf.ProtoWriter writer) {
      // As with the other Write, any subclass instance is rejected because the layout covers
      // REINFORCE only.
      if (instance.GetType() != typeof(REINFORCE)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(REINFORCE), instance.GetType());
      // One int local is reused for every Int32 field. The string and float fields use their own
      // locals further down.
      int val;
      val = instance.reinforce_id;
      // Zero is treated as "not set" and is not written. For example, plus_hp = 0 produces no
      // field 3, and reading the message back leaves plus_hp untouched on the target instance.
      if (val != 0) {
        // Varint encoding keeps small positive values short, such as 1 byte for values up to 127.
        // Under protobuf's int32 rule, a negative value takes 10 bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = instance.r_level;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = instance.plus_hp;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = instance.plus_ap;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = instance.plus_dp;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = instance.plus_as;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = instance.plus_critpower;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      val = instance.reinforce_price;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      // wallet_type sits at field 9, between the integer fields, so field numbers follow the
      // schema rather than grouping by type. Null and "" are skipped as with other strings.
      string _wallet_type = instance.wallet_type;
      if (_wallet_type != null && _wallet_type != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(_wallet_type, writer);
      }
      val = instance.plus_critrate;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      // Float fields use Fixed32 and always take 4 bytes. Because -0.0f compares equal to 0, it is
      // skipped like 0, while NaN compares unequal to 0 and is written.
      float fval;
      fval = instance.plus_ms;
      if (fval != default(float)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(fval, writer);
      }
      val = instance.display_count;
      if (val != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
      // Each format field is written only when it is not DISPLAY_NONE. The switch maps each named
      // member to an explicit wire number from 0 to 6, so the encoding does not depend on the
      // enum's underlying values. Any unnamed value cast into the enum throws through
      // ThrowEnumException.
      DISPLAY_TYPE _format_1 = instance.format_1;
      if (_format_1 != DISPLAY_TYPE.DISPLAY_NONE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        switch (_format_1)
        {
          case DISPLAY_TYPE.DISPLAY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
          case DISPLAY_TYPE.DISPLAY_AP: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
          case DISPLAY_TYPE.DISPLAY_DP: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
          case DISPLAY_TYPE.DISPLAY_HP: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
          case DISPLAY_TYPE.DISPLAY_AS: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
          case DISPLAY_TYPE.DISPLAY_CR: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
          case DISPLAY_TYPE.DISPLAY_MS: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
          default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, _format_1); break;
        }
      }
      // format_n goes to field 12 + n. For example, format_2 is field 14 and format_7 is field 19,
      // matching the Read cases 13 through 19.
      DISPLAY_TYPE _format_2 = instance.format_2;
      if (_format_2 != DISPLAY_TYPE.DISPLAY_NONE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        switch (_format_2)
        {
          case DISPLAY_TYPE.DISPLAY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
          case DISPLAY_TYPE.DISPLAY_AP: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
          case DISPLAY_TYPE.DISPLAY_DP: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
          case DISPLAY_TYPE.DISPLAY_HP: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
          case DISPLAY_TYPE.DISPLAY_AS: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
          case DISPLAY_TYPE.DISPLAY_CR: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
          case DISPLAY_TYPE.DISPLAY_MS: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
          default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, _format_2); break;
        }
      }
      // Same mapping for format_3 at field 15. DISPLAY_HP, for example, is written as the varint
      // 3.
      DISPLAY_TYPE _format_3 = instance.format_3;
      if (_format_3 != DISPLAY_TYPE.DISPLAY_NONE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        switch (_format_3)
        {
          case DISPLAY_TYPE.DISPLAY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
          case DISPLAY_TYPE.DISPLAY_AP: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
          case DISPLAY_TYPE.DISPLAY_DP: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
          case DISPLAY_TYPE.DISPLAY_HP: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
          case DISPLAY_TYPE.DISPLAY_AS: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
          case DISPLAY_TYPE.DISPLAY_CR: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
          case DISPLAY_TYPE.DISPLAY_MS: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
          default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, _format_3); break;
        }
      }
      // format_4 is written at field 16 with the same skip-on-DISPLAY_NONE rule.
      DISPLAY_TYPE _format_4 = instance.format_4;
      if (_format_4 != DISPLAY_TYPE.DISPLAY_NONE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
        switch (_format_4)
        {
          case DISPLAY_TYPE.DISPLAY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
          case DISPLAY_TYPE.DISPLAY_AP: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
          case DISPLAY_TYPE.DISPLAY_DP: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
          case DISPLAY_TYPE.DISPLAY_HP: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
          case DISPLAY_TYPE.DISPLAY_AS: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
          case DISPLAY_TYPE.DISPLAY_CR: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
          case DISPLAY_TYPE.DISPLAY_MS: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
          default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, _format_4); break;
        }
      }
      // format_5 is written at field 17.
      DISPLAY_TYPE _format_5 = instance.format_5;
      if (_format_5 != DISPLAY_TYPE.DISPLAY_NONE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
        switch (_format_5)
        {
          case DISPLAY_TYPE.DISPLAY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
          case DISPLAY_TYPE.DISPLAY_AP: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
          case DISPLAY_TYPE.DISPLAY_DP: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
          case DISPLAY_TYPE.DISPLAY_HP: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
          case DISPLAY_TYPE.DISPLAY_AS: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
          case DISPLAY_TYPE.DISPLAY_CR: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
          case DISPLAY_TYPE.DISPLAY_MS: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
          default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, _format_5); break;
        }
      }
      // format_6 is written at field 18.
      DISPLAY_TYPE _format_6 = instance.format_6;
      if (_format_6 != DISPLAY_TYPE.DISPLAY_NONE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        switch (_format_6)
        {
          case DISPLAY_TYPE.DISPLAY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
          case DISPLAY_TYPE.DISPLAY_AP: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
          case DISPLAY_TYPE.DISPLAY_DP: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
          case DISPLAY_TYPE.DISPLAY_HP: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
          case DISPLAY_TYPE.DISPLAY_AS: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
          case DISPLAY_TYPE.DISPLAY_CR: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
          case DISPLAY_TYPE.DISPLAY_MS: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
          default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, _format_6); break;
        }
      }
      // format_7 is written at field 19, the last enum field.
      DISPLAY_TYPE _format_7 = instance.format_7;
      if (_format_7 != DISPLAY_TYPE.DISPLAY_NONE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        switch (_format_7)
        {
          case DISPLAY_TYPE.DISPLAY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
          case DISPLAY_TYPE.DISPLAY_AP: ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
          case DISPLAY_TYPE.DISPLAY_DP: ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
          case DISPLAY_TYPE.DISPLAY_HP: ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
          case DISPLAY_TYPE.DISPLAY_AS: ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
          case DISPLAY_TYPE.DISPLAY_CR: ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
          case DISPLAY_TYPE.DISPLAY_MS: ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
          default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, _format_7); break;
        }
      }
      // plus_property comes last, at field 20, also as Fixed32. It follows the same nonzero rule
      // as plus_ms.
      fval = instance.plus_property;
      if (fval != default(float)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(fval, writer);
      }
      // Retained unknown fields are appended after all known ones, as in the other Write.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a REINFORCE, merging into instance when one is given. Each field number maps to one
    /// property, and unknown numbers go to extension data.
    /// </summary>
    private static REINFORCE Read(REINFORCE instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Int fields are assigned directly with no null check, since ReadInt32 returns a plain
            // int. An absent field leaves the property as it was.
            instance.reinforce_id = reader.ReadInt32();
            break;
          }
          case 2: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.r_level = reader.ReadInt32();
            break;
          }
          case 3: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.plus_hp = reader.ReadInt32();
            break;
          }
          case 4: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.plus_ap = reader.ReadInt32();
            break;
          }
          case 5: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.plus_dp = reader.ReadInt32();
            break;
          }
          case 6: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.plus_as = reader.ReadInt32();
            break;
          }
          case 7: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.plus_critpower = reader.ReadInt32();
            break;
          }
          case 8: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Field 8 is read as a varint, matching how Write emits reinforce_price.
            instance.reinforce_price = reader.ReadInt32();
            break;
          }
          case 9: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // The string field keeps the same non-null guard as the string fields of
            // REDIRECTED_SERVER_INFO.
            string _ws = reader.ReadString();
            if(_ws != null) instance.wallet_type = _ws;
            break;
          }
          case 10: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.plus_critrate = reader.ReadInt32();
            break;
          }
          case 11: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Fields 11 and 20 are read with ReadSingle, matching the Fixed32 encoding used by
            // Write.
            float x = reader.ReadSingle();
            instance.plus_ms = x;
            break;
          }
          case 12: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            instance.display_count = reader.ReadInt32();
            break;
          }
          case 13: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // The varint is mapped back to a member through an explicit switch. For example, 3
            // becomes DISPLAY_HP, while 7 or -1 throws through ThrowEnumException. Read accepts 0
            // (DISPLAY_NONE) even though Write never emits it.
            int i = reader.ReadInt32();
            // x starts at default(DISPLAY_TYPE) so that it counts as definitely assigned after the
            // switch. The compiler cannot tell that the default branch does not return.
            DISPLAY_TYPE x = default(DISPLAY_TYPE);
            switch (i) {
              case 0: x = DISPLAY_TYPE.DISPLAY_NONE; break;
              case 1: x = DISPLAY_TYPE.DISPLAY_AP; break;
              case 2: x = DISPLAY_TYPE.DISPLAY_DP; break;
              case 3: x = DISPLAY_TYPE.DISPLAY_HP; break;
              case 4: x = DISPLAY_TYPE.DISPLAY_AS; break;
              case 5: x = DISPLAY_TYPE.DISPLAY_CR; break;
              case 6: x = DISPLAY_TYPE.DISPLAY_MS; break;
              default: reader.ThrowEnumException(typeof(DISPLAY_TYPE), i); break;
            }
            // The value is stored only after the switch, so an out-of-range number throws before
            // format_1 is changed.
            instance.format_1 = x;
            break;
          }
          case 14: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Field 14 uses the same 0 to 6 mapping, for format_2.
            int i = reader.ReadInt32();
            DISPLAY_TYPE x = default(DISPLAY_TYPE);
            switch (i) {
              case 0: x = DISPLAY_TYPE.DISPLAY_NONE; break;
              case 1: x = DISPLAY_TYPE.DISPLAY_AP; break;
              case 2: x = DISPLAY_TYPE.DISPLAY_DP; break;
              case 3: x = DISPLAY_TYPE.DISPLAY_HP; break;
              case 4: x = DISPLAY_TYPE.DISPLAY_AS; break;
              case 5: x = DISPLAY_TYPE.DISPLAY_CR; break;
              case 6: x = DISPLAY_TYPE.DISPLAY_MS; break;
              default: reader.ThrowEnumException(typeof(DISPLAY_TYPE), i); break;
            }
            instance.format_2 = x;
            break;
          }
          case 15: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Field 15 is decoded into format_3.
            int i = reader.ReadInt32();
            DISPLAY_TYPE x = default(DISPLAY_TYPE);
            switch (i) {
              case 0: x = DISPLAY_TYPE.DISPLAY_NONE; break;
              case 1: x = DISPLAY_TYPE.DISPLAY_AP; break;
              case 2: x = DISPLAY_TYPE.DISPLAY_DP; break;
              case 3: x = DISPLAY_TYPE.DISPLAY_HP; break;
              case 4: x = DISPLAY_TYPE.DISPLAY_AS; break;
              case 5: x = DISPLAY_TYPE.DISPLAY_CR; break;
              case 6: x = DISPLAY_TYPE.DISPLAY_MS; break;
              default: reader.ThrowEnumException(typeof(DISPLAY_TYPE), i); break;
            }
            instance.format_3 = x;
            break;
          }
          case 16: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Field 16 is decoded into format_4.
            int i = reader.ReadInt32();
            DISPLAY_TYPE x = default(DISPLAY_TYPE);
            switch (i) {
              case 0: x = DISPLAY_TYPE.DISPLAY_NONE; break;
              case 1: x = DISPLAY_TYPE.DISPLAY_AP; break;
              case 2: x = DISPLAY_TYPE.DISPLAY_DP; break;
              case 3: x = DISPLAY_TYPE.DISPLAY_HP; break;
              case 4: x = DISPLAY_TYPE.DISPLAY_AS; break;
              case 5: x = DISPLAY_TYPE.DISPLAY_CR; break;
              case 6: x = DISPLAY_TYPE.DISPLAY_MS; break;
              default: reader.ThrowEnumException(typeof(DISPLAY_TYPE), i); break;
            }
            instance.format_4 = x;
            break;
          }
          case 17: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Field 17 is decoded into format_5.
            int i = reader.ReadInt32();
            DISPLAY_TYPE x = default(DISPLAY_TYPE);
            switch (i) {
              case 0: x = DISPLAY_TYPE.DISPLAY_NONE; break;
              case 1: x = DISPLAY_TYPE.DISPLAY_AP; break;
              case 2: x = DISPLAY_TYPE.DISPLAY_DP; break;
              case 3: x = DISPLAY_TYPE.DISPLAY_HP; break;
              case 4: x = DISPLAY_TYPE.DISPLAY_AS; break;
              case 5: x = DISPLAY_TYPE.DISPLAY_CR; break;
              case 6: x = DISPLAY_TYPE.DISPLAY_MS; break;
              default: reader.ThrowEnumException(typeof(DISPLAY_TYPE), i); break;
            }
            instance.format_5 = x;
            break;
          }
          case 18: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Field 18 is decoded into format_6.
            int i = reader.ReadInt32();
            DISPLAY_TYPE x = default(DISPLAY_TYPE);
            switch (i) {
              case 0: x = DISPLAY_TYPE.DISPLAY_NONE; break;
              case 1: x = DISPLAY_TYPE.DISPLAY_AP; break;
              case 2: x = DISPLAY_TYPE.DISPLAY_DP; break;
              case 3: x = DISPLAY_TYPE.DISPLAY_HP; break;
              case 4: x = DISPLAY_TYPE.DISPLAY_AS; break;
              case 5: x = DISPLAY_TYPE.DISPLAY_CR; break;
              case 6: x = DISPLAY_TYPE.DISPLAY_MS; break;
              default: reader.ThrowEnumException(typeof(DISPLAY_TYPE), i); break;
            }
            instance.format_6 = x;
            break;
          }
          case 19: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // Field 19 is decoded into format_7. Any enum number outside 0 to 6 in any of fields
            // 13 to 19 aborts the whole Read.
            int i = reader.ReadInt32();
            DISPLAY_TYPE x = default(DISPLAY_TYPE);
            switch (i) {
              case 0: x = DISPLAY_TYPE.DISPLAY_NONE; break;
              case 1: x = DISPLAY_TYPE.DISPLAY_AP; break;
              case 2: x = DISPLAY_TYPE.DISPLAY_DP; break;
              case 3: x = DISPLAY_TYPE.DISPLAY_HP; break;
              case 4: x = DISPLAY_TYPE.DISPLAY_AS; break;
              case 5: x = DISPLAY_TYPE.DISPLAY_CR; break;
              case 6: x = DISPLAY_TYPE.DISPLAY_MS; break;
              default: reader.ThrowEnumException(typeof(DISPLAY_TYPE), i); break;
            }
            instance.format_7 = x;
            break;
          }
          case 20: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            // plus_property is assigned as read, including 0 or NaN, even though Write skips 0.
            float x = reader.ReadSingle();
            instance.plus_property = x;
            break;
          }
          // Unknown fields, including any numbered above 20, are kept so they survive being
          // written again.
          default: {
            if(instance == null) {
              instance = new REINFORCE();
              ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      }
      // When no field was read and no instance was passed in, a new REINFORCE is returned with its
      // constructor defaults.
      if(instance == null) {
        instance = new REINFORCE();
        ProtoBuf.ProtoReader.NoteObject(instance, reader);
      }
      return instance;
    }
}
#pragma warning restore 1591
