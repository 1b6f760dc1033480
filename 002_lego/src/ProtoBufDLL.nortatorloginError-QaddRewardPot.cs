/*
 * Serializes and deserializes a set of game messages and enums with protobuf-net's low-level
 * ProtoReader and ProtoWriter, as members of a partial TypeModel class. Message writers reject
 * subclasses and emit each field with its number and wire type only when it differs from its
 * default. They finish by appending any stored extension data. Message readers loop over field
 * headers and create the target object only when the first field arrives, storing unrecognized
 * fields as extension data so that a later write re-emits them. Enum readers and writers accept
 * only a fixed list of integer values and raise protobuf-net's enum exception for any other.
 * Nested messages are written as length-delimited sub-items.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL: ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads one enum value as a varint-encoded Int32. Negative codes such as -11210 arrive as
  /// ten-byte varints, because protobuf sign-extends negative int32 values to 64 bits, and
  /// ReadInt32 folds them back to the 32-bit number. Any number outside the case list goes to
  /// ThrowEnumException, so an unknown code is not cast into the enum.
  /// </summary>
  private static lego.nortatorloginError Read(lego.nortatorloginError value, ProtoBuf.ProtoReader source)
  {
    // Holds the enum's zero value until the accepted branch overwrites it.
    lego.nortatorloginError result = default(lego.nortatorloginError);
    int num = source.ReadInt32();
    switch (num)
      {
      case 0:
      case 1:
      case 2:
      case -1:
      case -101:
      case -102:
      case -103:
      case -104:
      case -105:
      case -106:
      case -107:
      case -108:
      case -109:
      case -110:
      case -2:
      case -3:
      case -4:
      case -5:
      case -11210:
      case -11212:
      case -11213:
      case -11214:
      case -11220:
      case -11231:
      case -11232:
      case -11233:
      case -11211:
      case -11230:
        // Each listed code is cast directly, so the enum keeps the same number that was on the
        // wire.
        result = (lego.nortatorloginError)num;
        break;
      default:
        source.ThrowEnumException(typeof(lego.nortatorloginError), num);
        break;
      }
    return result;
  }

  /// <summary>
  /// Writes a Party as up to seven varint fields numbered 1 to 7. A field whose value is zero is
  /// skipped, so a reader finds it absent and leaves that member at its default. For example, a
  /// Party with only slot = 2 encodes as the two bytes 0x08 0x02 (the tag (1 &lt;&lt; 3) | 0, then
  /// the value), followed by any extension data.
  /// </summary>
  private static void Write(lego.Party value, ProtoBuf.ProtoWriter dest)
  {
    // Compares the exact runtime type, so a derived class is rejected instead of being written
    // with only the base members.
    if (((object)value).GetType() != typeof(lego.Party))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Party), ((object)value).GetType());
      }
    int num = value.slot;
    if (num != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
    // The three character ids are unsigned 64-bit values written with WriteUInt64, so values above
    // long.MaxValue keep their bit pattern.
    ulong num2 = value.lcharacteruid;
    if (num2 != 0uL)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(num2, dest);
      }
    ulong num3 = value.p1characteruid;
    if (num3 != 0uL)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(num3, dest);
      }
    ulong num4 = value.p2characteruid;
    if (num4 != 0uL)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(num4, dest);
      }
    int num5 = value.status;
    if (num5 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
      }
    int num6 = value.dispatch_etime;
    if (num6 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
      }
    int num7 = value.dispatch_stage_id;
    if (num7 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
      }
    // Re-emits fields that Read stored because their numbers were not recognized, so unknown data
    // survives a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }

  /// <summary>
  /// Fills the given Party or builds a new one. The loop runs while ReadFieldHeader returns a
  /// positive field number, and zero marks the end of the message. Fields may arrive in any order,
  /// and a field number that repeats overwrites the earlier value.
  /// </summary>
  private static lego.Party Read(lego.Party value, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      {
        // The object is created only once a field is actually present. NoteObject registers it
        // with the reader before its members are filled.
        if (value == null)
          {
            lego.Party party = new lego.Party();
            ProtoBuf.ProtoReader.NoteObject((object)party, source);
            value = party;
          }
        switch (num)
          {
          case 1:
            value.slot = source.ReadInt32();
            break;
          case 2:
            value.lcharacteruid = source.ReadUInt64();
            break;
          case 3:
            value.p1characteruid = source.ReadUInt64();
            break;
          case 4:
            value.p2characteruid = source.ReadUInt64();
            break;
          case 5:
            value.status = source.ReadInt32();
            break;
          case 6:
            value.dispatch_etime = source.ReadInt32();
            break;
          case 7:
            value.dispatch_stage_id = source.ReadInt32();
            break;
          // Unknown field numbers are kept on the object instead of being dropped, and Write
          // appends them back later.
          default:
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
          }
      }
    // An empty message yields a new Party with every member at its default, never null.
    if (value == null)
      {
        lego.Party party = new lego.Party();
        ProtoBuf.ProtoReader.NoteObject((object)party, source);
        value = party;
      }
    return value;
  }

  /// <summary>
  /// Writes a PartyBuffEffect. The fields ap and hp are varints, but dp is a float sent as Fixed32,
  /// so field 3 carries the tag (3 &lt;&lt; 3) | 5 = 0x1D followed by four bytes. Because 0f and
  /// -0f compare equal, both are omitted.
  /// </summary>
  private static void Write(lego.PartyBuffEffect value, ProtoBuf.ProtoWriter dest)
  {
    if (((object)value).GetType() != typeof(lego.PartyBuffEffect))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.PartyBuffEffect), ((object)value).GetType());
      }
    ulong num = value.characteruid;
    if (num != 0uL)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(num, dest);
      }
    int num2 = value.ap;
    if (num2 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      }
    float num3 = value.dp;
    if (num3 != 0f)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(num3, dest);
      }
    int num4 = value.hp;
    if (num4 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }

  /// <summary>
  /// Mirrors the writer field by field. Field 3 must be read with ReadSingle to match the Fixed32
  /// wire type used for dp.
  /// </summary>
  private static lego.PartyBuffEffect Read(lego.PartyBuffEffect value, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      {
        if (value == null)
          {
            lego.PartyBuffEffect partyBuffEffect = new lego.PartyBuffEffect();
            ProtoBuf.ProtoReader.NoteObject((object)partyBuffEffect, source);
            value = partyBuffEffect;
          }
        switch (num)
          {
          case 1:
            value.characteruid = source.ReadUInt64();
            break;
          case 2:
            value.ap = source.ReadInt32();
            break;
          case 3:
            value.dp = source.ReadSingle();
            break;
          case 4:
            value.hp = source.ReadInt32();
            break;
          default:
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
          }
      }
    // As with Party, an empty message still returns a fresh object with defaults.
    if (value == null)
      {
        lego.PartyBuffEffect partyBuffEffect = new lego.PartyBuffEffect();
        ProtoBuf.ProtoReader.NoteObject((object)partyBuffEffect, source);
        value = partyBuffEffect;
      }
    return value;
  }

  /// <summary>
  /// Writes PingResult as field 1 in varint form. The header is emitted before the value is
  /// checked, so an invalid value throws after the header is already in dest.
  /// </summary>
  private static void Write(lego.PingResult value, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch ((int)value)
      {
      case 0:
      case -1:
      case -2:
      case -3:
        ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
        break;
      }
  }

  /// <summary>
  /// Accepts only 0, -1, -2 and -3, the same set the writer permits, so any value that was written
  /// can be read back.
  /// </summary>
  private static lego.PingResult Read(lego.PingResult value, ProtoBuf.ProtoReader source)
  {
    lego.PingResult result = default(lego.PingResult);
    int num = source.ReadInt32();
    switch (num)
      {
      case 0:
      case -1:
      case -2:
      case -3:
        result = (lego.PingResult)num;
        break;
      default:
        source.ThrowEnumException(typeof(lego.PingResult), num);
        break;
      }
    return result;
  }

  /// <summary>
  /// Writes PopupData's two strings as length-delimited fields 1 and 2. Null and empty strings are
  /// both omitted, so after a round trip the reader cannot tell them apart.
  /// </summary>
  private static void Write(lego.PopupData value, ProtoBuf.ProtoWriter dest)
  {
    if (((object)value).GetType() != typeof(lego.PopupData))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.PopupData), ((object)value).GetType());
      }
    string text = value.cdn;
    if (!string.IsNullOrEmpty(text))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(text, dest);
      }
    string text2 = value.link;
    if (!string.IsNullOrEmpty(text2))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(text2, dest);
      }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }

  /// <summary>
  /// Reads the two string fields. A string field that appears more than once keeps the last value
  /// read.
  /// </summary>
  private static lego.PopupData Read(lego.PopupData value, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      {
        if (value == null)
          {
            lego.PopupData popupData = new lego.PopupData();
            ProtoBuf.ProtoReader.NoteObject((object)popupData, source);
            value = popupData;
          }
        string text;
        switch (num)
          {
          case 1:
            text = source.ReadString();
            // Only a non-null result is assigned, so the member otherwise keeps whatever value it
            // already had; an empty string is still assigned.
            if (text != null)
              {
                value.cdn = text;
              }
            break;
          case 2:
            text = source.ReadString();
            if (text != null)
              {
                value.link = text;
              }
            break;
          default:
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
          }
      }
    if (value == null)
      {
        lego.PopupData popupData = new lego.PopupData();
        ProtoBuf.ProtoReader.NoteObject((object)popupData, source);
        value = popupData;
      }
    return value;
  }

  /// <summary>
  /// Accepts the same four codes as PingResult. Keeping the method separate makes the enum
  /// exception name PopupResult.
  /// </summary>
  private static void Write(lego.PopupResult value, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch ((int)value)
      {
      case 0:
      case -1:
      case -2:
      case -3:
        ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
        break;
      }
  }

  /// <summary>
  /// Validates against the same four codes as the writer. Anything else, such as 1, throws.
  /// </summary>
  private static lego.PopupResult Read(lego.PopupResult value, ProtoBuf.ProtoReader source)
  {
    lego.PopupResult result = default(lego.PopupResult);
    int num = source.ReadInt32();
    switch (num)
      {
      case 0:
      case -1:
      case -2:
      case -3:
        result = (lego.PopupResult)num;
        break;
      default:
        source.ThrowEnumException(typeof(lego.PopupResult), num);
        break;
      }
    return result;
  }

  /// <summary>
  /// Writes the float list p unpacked, with a separate Fixed32 header before each element. Three
  /// floats therefore take 3 × (1 + 4) = 15 bytes. A null or empty list writes nothing.
  /// </summary>
  private static void Write(lego.Position value, ProtoBuf.ProtoWriter dest)
  {
    if (((object)value).GetType() != typeof(lego.Position))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Position), ((object)value).GetType());
      }
    System.Collections.Generic.List<float> p = value.p;
    if (p != null)
      {
        foreach (float current in p)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(current, dest);
          }
      }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }

  /// <summary>
  /// Field 1 may arrive either unpacked (one header per float) or packed (one length-delimited
  /// block). The reader accepts both, so data from writers that pack repeated floats also reads
  /// back.
  /// </summary>
  private static lego.Position Read(lego.Position value, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      {
        if (value == null)
          {
            lego.Position position = new lego.Position();
            ProtoBuf.ProtoReader.NoteObject((object)position, source);
            value = position;
          }
        if (num == 1)
          {
            System.Collections.Generic.List<float> list = value.p;
            if (list == null)
              {
                list = new System.Collections.Generic.List<float>();
              }
            // Any wire type other than String is treated as one unpacked element.
            // TryReadFieldHeader consumes following headers with the same field number, so a run
            // of elements is read in one pass. The run stops at the first different field number,
            // which the outer loop then handles.
            if (source.WireType != ProtoBuf.WireType.String)
              {
                int fieldNumber = source.FieldNumber;
                do
                  {
                    list.Add(source.ReadSingle());
                  }
                while (source.TryReadFieldHeader(fieldNumber));
              }
            else
              {
                // A String wire type means packed. For example, three floats arrive as 0x0A, a
                // length byte 0x0C, then 12 raw bytes, 14 bytes in all. HasSubValue stops at the
                // end of the length-prefixed block, and EndSubItem closes the sub-item.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                  {
                    list.Add(source.ReadSingle());
                  }
                ProtoBuf.ProtoReader.EndSubItem(token, source);
              }
          }
        else
          {
            // Any field other than 1 is kept as extension data.
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
          }
      }
    if (value == null)
      {
        lego.Position position = new lego.Position();
        ProtoBuf.ProtoReader.NoteObject((object)position, source);
        value = position;
      }
    return value;
  }

  /// <summary>
  /// Writes Promotion as field 1 and allows only 0 or 1.
  /// </summary>
  private static void Write(lego.Promotion value, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch ((int)value)
      {
      case 0:
      case 1:
        ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
        break;
      }
  }

  /// <summary>
  /// Reads Promotion and accepts the same two values as the writer.
  /// </summary>
  private static lego.Promotion Read(lego.Promotion value, ProtoBuf.ProtoReader source)
  {
    lego.Promotion result = default(lego.Promotion);
    int num = source.ReadInt32();
    switch (num)
      {
      case 0:
      case 1:
        result = (lego.Promotion)num;
        break;
      default:
        source.ThrowEnumException(typeof(lego.Promotion), num);
        break;
      }
    return result;
  }

  /// <summary>
  /// The accepted set has gaps: 0 to 5, 11, 12 and 101 to 104. A value such as 6 or 100 throws. The
  /// reader below accepts exactly the same set.
  /// </summary>
  private static void Write(lego.PROTO_GACHA_TYPE value, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch ((int)value)
      {
      case 0:
      case 1:
      case 2:
      case 3:
      case 4:
      case 5:
      case 11:
      case 12:
      case 101:
      case 102:
      case 103:
      case 104:
        ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
        break;
      }
  }

  /// <summary>
  /// Any code in a gap of the set, such as 13, raises the enum exception instead of producing an
  /// undefined enum value.
  /// </summary>
  private static lego.PROTO_GACHA_TYPE Read(lego.PROTO_GACHA_TYPE value, ProtoBuf.ProtoReader source)
  {
    lego.PROTO_GACHA_TYPE result = default(lego.PROTO_GACHA_TYPE);
    int num = source.ReadInt32();
    switch (num)
      {
      case 0:
      case 1:
      case 2:
      case 3:
      case 4:
      case 5:
      case 11:
      case 12:
      case 101:
      case 102:
      case 103:
      case 104:
        result = (lego.PROTO_GACHA_TYPE)num;
        break;
      default:
        source.ThrowEnumException(typeof(lego.PROTO_GACHA_TYPE), num);
        break;
      }
    return result;
  }

  /// <summary>
  /// Writes PUSH_FLAG as field 1 and allows only 0 or 1.
  /// </summary>
  private static void Write(lego.PUSH_FLAG value, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch ((int)value)
      {
      case 0:
      case 1:
        ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
        break;
      }
  }

  /// <summary>
  /// Reads PUSH_FLAG and rejects anything outside 0 and 1.
  /// </summary>
  private static lego.PUSH_FLAG Read(lego.PUSH_FLAG value, ProtoBuf.ProtoReader source)
  {
    lego.PUSH_FLAG result = default(lego.PUSH_FLAG);
    int num = source.ReadInt32();
    switch (num)
      {
      case 0:
      case 1:
        result = (lego.PUSH_FLAG)num;
        break;
      default:
        source.ThrowEnumException(typeof(lego.PUSH_FLAG), num);
        break;
      }
    return result;
  }

  /// <summary>
  /// Writes push_id as a varint in field 1, then three strings in fields 2, 3 and 4. Each string is
  /// skipped when null or empty, and push_id is skipped when zero.
  /// </summary>
  private static void Write(lego.PUSH_INFO value, ProtoBuf.ProtoWriter dest)
  {
    if (((object)value).GetType() != typeof(lego.PUSH_INFO))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.PUSH_INFO), ((object)value).GetType());
      }
    int num = value.push_id;
    if (num != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
    string text = value.kor;
    if (!string.IsNullOrEmpty(text))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(text, dest);
      }
    string text2 = value.eng;
    if (!string.IsNullOrEmpty(text2))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(text2, dest);
      }
    string text3 = value.chn;
    if (!string.IsNullOrEmpty(text3))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(text3, dest);
      }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }

  /// <summary>
  /// Each string is read into its own member by field number. A null result from ReadString leaves
  /// the member unchanged.
  /// </summary>
  private static lego.PUSH_INFO Read(lego.PUSH_INFO value, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      {
        if (value == null)
          {
            lego.PUSH_INFO pushInfo = new lego.PUSH_INFO();
            ProtoBuf.ProtoReader.NoteObject((object)pushInfo, source);
            value = pushInfo;
          }
        string text;
        switch (num)
          {
          case 1:
            value.push_id = source.ReadInt32();
            break;
          case 2:
            text = source.ReadString();
            if (text != null)
              {
                value.kor = text;
              }
            break;
          case 3:
            text = source.ReadString();
            if (text != null)
              {
                value.eng = text;
              }
            break;
          case 4:
            text = source.ReadString();
            if (text != null)
              {
                value.chn = text;
              }
            break;
          default:
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
            break;
          }
      }
    // An empty message still produces a PUSH_INFO with default members.
    if (value == null)
      {
        lego.PUSH_INFO pushInfo = new lego.PUSH_INFO();
        ProtoBuf.ProtoReader.NoteObject((object)pushInfo, source);
        value = pushInfo;
      }
    return value;
  }

  /// <summary>
  /// Writes QaddRewardPot: a nested wallet message in field 1, stage_uid as a varint in field 2,
  /// and vip_pass as an enum varint in field 3.
  /// </summary>
  private static void Write(lego.QaddRewardPot value, ProtoBuf.ProtoWriter dest)
  {
    if (((object)value).GetType() != typeof(lego.QaddRewardPot))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.QaddRewardPot), ((object)value).GetType());
      }
    // A non-null wallet is written as a length-delimited sub-message. StartSubItem opens the
    // nested region, the Wallet overload of Write fills its body, and EndSubItem closes it, so the
    // two calls must stay paired around the body. A null wallet is omitted.
    lego.Wallet wallet = value.wallet;
    if (wallet != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)wallet, dest);
        Write(wallet, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    int num = value.stage_uid;
    if (num != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
    lego.VIP_PASS vipPass = value.vip_pass;
    // Only a non-zero VIP_PASS is written. Inside this branch only 1 passes the switch, and any
    // other value throws after the header has been written.
    if (vipPass != (lego.VIP_PASS)0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        switch ((int)vipPass)
          {
          case 0:
          case 1:
            ProtoBuf.ProtoWriter.WriteInt32((int)vipPass, dest);
            break;
          default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)vipPass);
            break;
          }
      }
    // Extension data goes last, after all the known fields, just as in the other message writers.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
}
