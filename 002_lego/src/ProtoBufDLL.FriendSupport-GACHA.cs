public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Builds or fills a lego.FriendSupport by reading field headers in a loop until ReadFieldHeader
  /// returns 0, then matching field numbers 1 to 8. If an instance is passed in, the fields are
  /// merged into it. If it is null, an object is created when the first field is read, or after the
  /// loop if no field came at all, so the method never returns null.
  /// </summary>
  private static lego.FriendSupport Read(lego.FriendSupport instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // A field number of 0 ends the loop. Each known field ends its branch with continue, so
    // control only falls through to the extension handler when no number from 1 to 8 matched.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      ulong uint64Value;
      // Each test below is an empty "not equal" block followed by an else. A number that does not
      // match simply moves on to the next test.
      if (fieldNumber != 1)
      {
      }
      else
      {
        // The create-if-null step is repeated in every branch because any field may be the first
        // one read. The same guard stands before every assignment.
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          // The new object is registered with the reader right after it is built and before any
          // field is assigned to it.
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // Field 1 is read as an unsigned 64-bit varint. If the field appears twice, the later
        // value overwrites the earlier one.
        uint64Value = source.ReadUInt64();
        instance.useruid = uint64Value;
        // continue skips the remaining number tests and goes back for the next header.
        continue;
      }
      string stringValue;
      if (fieldNumber != 2)
      {
      }
      else
      {
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        stringValue = source.ReadString();
        // A null from ReadString leaves any existing nickname in place rather than clearing it. An
        // empty string is still assigned.
        if (stringValue != null)
        {
          instance.nickname = stringValue;
        }
        continue;
      }
      int int32Value;
      if (fieldNumber != 3)
      {
      }
      else
      {
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // Fields 3 and 5 to 8 all use the signed 32-bit read and a plain assignment, so a repeated
        // field keeps its last value.
        int32Value = source.ReadInt32();
        instance.lcharacter_id = int32Value;
        continue;
      }
      if (fieldNumber != 4)
      {
      }
      else
      {
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        // Field 4 uses the same unsigned 64-bit read as field 1 and reuses the same local.
        uint64Value = source.ReadUInt64();
        instance.lcharacteruid = uint64Value;
        continue;
      }
      if (fieldNumber != 5)
      {
      }
      else
      {
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        int32Value = source.ReadInt32();
        instance.support_endtime = int32Value;
        continue;
      }
      if (fieldNumber != 6)
      {
      }
      else
      {
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        int32Value = source.ReadInt32();
        instance.level = int32Value;
        continue;
      }
      if (fieldNumber != 7)
      {
      }
      else
      {
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        int32Value = source.ReadInt32();
        instance.reinforce = int32Value;
        continue;
      }
      if (fieldNumber != 8)
      {
      }
      else
      {
        if (instance == null)
        {
          lego.FriendSupport created = new lego.FriendSupport();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          instance = created;
        }
        int32Value = source.ReadInt32();
        instance.awaken = int32Value;
        continue;
      }
      // Reached for any field number other than 1 to 8, for example 9. The instance has to exist
      // before the unread field can be stored on it.
      if (instance == null)
      {
        lego.FriendSupport created = new lego.FriendSupport();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        instance = created;
      }
      // The unknown field is kept on the instance as extension data instead of being dropped, so
      // its contents are preserved.
      source.AppendExtensionData(instance);
    }
    // An empty message, where the first header is 0, with no instance supplied still yields a
    // fresh default object here.
    if (instance == null)
    {
      lego.FriendSupport created = new lego.FriendSupport();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      instance = created;
    }
    return instance;
  }

  /// <summary>
  /// Writes the enum as field 1 with the varint wire type. Four values are accepted: the OK member
  /// is written as 0, and the unnamed values -1, -2 and -3 are matched by casting to int. Any other
  /// value, such as -4 or 1, goes to ThrowEnumException after the header has already been written.
  /// </summary>
  private static void Write(lego.FriendSupportListResult value, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    if (value == lego.FriendSupportListResult.FRIEND_SUPPORT_PACKET_RESULT_OK)
    {
      ProtoBuf.ProtoWriter.WriteInt32(0, dest);
    }
    else if ((int)value == -1)
    {
      // Negative values are written as signed 32-bit varints. Under the protobuf encoding each of
      // these takes ten bytes.
      ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
    }
    else if ((int)value == -2)
    {
      ProtoBuf.ProtoWriter.WriteInt32(-2, dest);
    }
    else if ((int)value == -3)
    {
      ProtoBuf.ProtoWriter.WriteInt32(-3, dest);
    }
    else
    {
      ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
    }
  }

  /// <summary>
  /// Reads a bare varint, consuming no field header here, and maps 0, -1, -2 and -3 back to the
  /// enum.
  /// </summary>
  private static lego.FriendSupportListResult Read(lego.FriendSupportListResult value, ProtoBuf.ProtoReader source)
  {
    // Set to the default so the variable is definitely assigned, even on the path that throws.
    lego.FriendSupportListResult result = default(lego.FriendSupportListResult);
    int wireValue = source.ReadInt32();
    if (wireValue == 0)
    {
      result = lego.FriendSupportListResult.FRIEND_SUPPORT_PACKET_RESULT_OK;
    }
    else if (wireValue == -1)
    {
      result = (lego.FriendSupportListResult)(-1);
    }
    else if (wireValue == -2)
    {
      result = (lego.FriendSupportListResult)(-2);
    }
    else if (wireValue == -3)
    {
      result = (lego.FriendSupportListResult)(-3);
    }
    else
    {
      // Any value outside the four accepted ones, for example 5, throws here instead of producing
      // an undefined enum value.
      source.ThrowEnumException(typeof(lego.FriendSupportListResult), wireValue);
    }
    return result;
  }

  /// <summary>
  /// Same shape as the result enum: field 1 as a varint, with CURRENT_MAJOR_GAMEDATA written as 0
  /// and CURRENT_MINOR_GAMEDATA written as 9. Any other value throws.
  /// </summary>
  private static void Write(lego.G_VERSION value, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    if (value == lego.G_VERSION.CURRENT_MAJOR_GAMEDATA)
    {
      ProtoBuf.ProtoWriter.WriteInt32(0, dest);
    }
    else if (value == lego.G_VERSION.CURRENT_MINOR_GAMEDATA)
    {
      ProtoBuf.ProtoWriter.WriteInt32(9, dest);
    }
    else
    {
      ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
    }
  }

  /// <summary>
  /// The inverse of the writer above: wire 0 becomes CURRENT_MAJOR_GAMEDATA and wire 9 becomes
  /// CURRENT_MINOR_GAMEDATA. A value such as 1 reaches the else branch and throws.
  /// </summary>
  private static lego.G_VERSION Read(lego.G_VERSION value, ProtoBuf.ProtoReader source)
  {
    lego.G_VERSION result = default(lego.G_VERSION);
    int wireValue = source.ReadInt32();
    if (wireValue == 0)
    {
      result = lego.G_VERSION.CURRENT_MAJOR_GAMEDATA;
    }
    else if (wireValue == 9)
    {
      result = lego.G_VERSION.CURRENT_MINOR_GAMEDATA;
    }
    else
    {
      source.ThrowEnumException(typeof(lego.G_VERSION), wireValue);
    }
    return result;
  }

  /// <summary>
  /// Writes a lego.GACHA as fields 1 to 8 in ascending order, followed by any stored extension
  /// data. Each field is left out when it holds its default: the CHARACTER_GACHA_1_B id, zero for
  /// the integers, and null or empty for the string. An all-default object therefore writes only
  /// its extension data.
  /// </summary>
  private static void Write(lego.GACHA value, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. An instance of a derived class is rejected before anything
    // is written.
    if (value.GetType() != typeof(lego.GACHA))
    {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.GACHA), value.GetType());
    }
    // The id is read into a local once and then compared with each member in turn.
    lego.GACHA_ID gachaId = value.gacha_id;
    // CHARACTER_GACHA_1_B acts as the default, so nothing at all is written for field 1 when it is
    // set.
    if (gachaId != lego.GACHA_ID.CHARACTER_GACHA_1_B)
    {
      // The header is written before the value is looked up, so an unmapped id throws only after
      // the header for field 1 has reached the writer.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_1_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_1_A)
      {
        // Each named member maps to a fixed wire number. For example, CHARACTER_GACHA_2_S is
        // written as 7 and ARMOR_GACHA_4_B as 75.
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_1_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_2_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_2_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(6, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_2_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(7, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_3_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(10, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_3_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(11, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_3_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(12, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_4_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(15, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_4_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(16, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_4_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(17, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_5_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(20, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_5_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(21, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_5_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(22, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_6_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(25, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_6_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(26, dest);
      }
      else if (gachaId == lego.GACHA_ID.CHARACTER_GACHA_6_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(27, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_1_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(30, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_1_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(31, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_1_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(32, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_1_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(35, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_1_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(36, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_1_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(37, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_2_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(40, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_2_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(41, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_2_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(42, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_2_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(45, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_2_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(46, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_2_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(47, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_3_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(50, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_3_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(51, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_3_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(52, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_3_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(55, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_3_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(56, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_3_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(57, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_4_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(60, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_4_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(61, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_4_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(62, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_4_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(75, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_4_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(76, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_4_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(77, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_5_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(80, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_5_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(81, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_5_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(82, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_5_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(85, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_5_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(86, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_5_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(87, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_6_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(90, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_6_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(91, dest);
      }
      else if (gachaId == lego.GACHA_ID.WEAPON_GACHA_6_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(92, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_6_B)
      {
        ProtoBuf.ProtoWriter.WriteInt32(95, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_6_A)
      {
        ProtoBuf.ProtoWriter.WriteInt32(96, dest);
      }
      else if (gachaId == lego.GACHA_ID.ARMOR_GACHA_6_S)
      {
        ProtoBuf.ProtoWriter.WriteInt32(97, dest);
      }
      else if (gachaId == lego.GACHA_ID.ELE_GACHA_1)
      {
        // The three ELE ids are written as 100, 101 and 102. All of these fit in a single varint
        // byte.
        ProtoBuf.ProtoWriter.WriteInt32(100, dest);
      }
      else if (gachaId == lego.GACHA_ID.ELE_GACHA_2)
      {
        ProtoBuf.ProtoWriter.WriteInt32(101, dest);
      }
      else if (gachaId == lego.GACHA_ID.ELE_GACHA_3)
      {
        ProtoBuf.ProtoWriter.WriteInt32(102, dest);
      }
      else if ((int)gachaId == 200)
      {
        ProtoBuf.ProtoWriter.WriteInt32(200, dest);
      }
      else if ((int)gachaId == 201)
      {
        ProtoBuf.ProtoWriter.WriteInt32(201, dest);
      }
      else if ((int)gachaId == 202)
      {
        ProtoBuf.ProtoWriter.WriteInt32(202, dest);
      }
      else if ((int)gachaId == 210)
      {
        ProtoBuf.ProtoWriter.WriteInt32(210, dest);
      }
      else if ((int)gachaId == 211)
      {
        ProtoBuf.ProtoWriter.WriteInt32(211, dest);
      }
      else if ((int)gachaId == 212)
      {
        ProtoBuf.ProtoWriter.WriteInt32(212, dest);
      }
      else if ((int)gachaId == 220)
      {
        ProtoBuf.ProtoWriter.WriteInt32(220, dest);
      }
      else if ((int)gachaId == 221)
      {
        ProtoBuf.ProtoWriter.WriteInt32(221, dest);
      }
      else if ((int)gachaId == 222)
      {
        ProtoBuf.ProtoWriter.WriteInt32(222, dest);
      }
      else if ((int)gachaId == 230)
      {
        ProtoBuf.ProtoWriter.WriteInt32(230, dest);
      }
      else if ((int)gachaId == 231)
      {
        ProtoBuf.ProtoWriter.WriteInt32(231, dest);
      }
      else if ((int)gachaId == 232)
      {
        ProtoBuf.ProtoWriter.WriteInt32(232, dest);
      }
      else if ((int)gachaId == 240)
      {
        ProtoBuf.ProtoWriter.WriteInt32(240, dest);
      }
      else if ((int)gachaId == 241)
      {
        ProtoBuf.ProtoWriter.WriteInt32(241, dest);
      }
      else if ((int)gachaId == 242)
      {
        ProtoBuf.ProtoWriter.WriteInt32(242, dest);
      }
      else if ((int)gachaId == 250)
      {
        ProtoBuf.ProtoWriter.WriteInt32(250, dest);
      }
      else if ((int)gachaId == 251)
      {
        ProtoBuf.ProtoWriter.WriteInt32(251, dest);
      }
      else if ((int)gachaId == 252)
      {
        ProtoBuf.ProtoWriter.WriteInt32(252, dest);
      }
      else if ((int)gachaId == 1000)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1000, dest);
      }
      else if ((int)gachaId == 1001)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1001, dest);
      }
      else if ((int)gachaId == 1010)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1010, dest);
      }
      else if ((int)gachaId == 1011)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1011, dest);
      }
      else if ((int)gachaId == 1020)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1020, dest);
      }
      else if ((int)gachaId == 1021)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1021, dest);
      }
      else if ((int)gachaId == 1030)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1030, dest);
      }
      else if ((int)gachaId == 1031)
      {
        ProtoBuf.ProtoWriter.WriteInt32(1031, dest);
      }
      else
      {
        // Any id not listed above, for example 4 or 63, throws here.
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, gachaId);
      }
    }
    int gachaObjectId = value.gacha_object_id;
    // A zero is left out. A negative value would be written as a ten-byte varint.
    if (gachaObjectId != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(gachaObjectId, dest);
    }
    // Fields 3 to 7 follow the same rule: each is written only when nonzero, with its own field
    // number, in ascending order.
    int prob = value.prob;
    if (prob != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(prob, dest);
    }
    int rewardLevel = value.reward_level;
    if (rewardLevel != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(rewardLevel, dest);
    }
    int rewardReinforce = value.reward_reinforce;
    if (rewardReinforce != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(rewardReinforce, dest);
    }
    int rewardSilver = value.reward_silver;
    if (rewardSilver != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(rewardSilver, dest);
    }
    int rewardInk = value.reward_ink;
    if (rewardInk != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(rewardInk, dest);
    }
    string gachaDivisionId = value.gacha_division_id;
    // Null and the empty string are both skipped, so the two are not told apart on the wire.
    if (gachaDivisionId != null && gachaDivisionId != "")
    {
      // The string wire type writes a length prefix followed by the UTF-8 bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(gachaDivisionId, dest);
    }
    // Extension data held on the object, such as unknown fields kept during reading, is appended
    // last, after all known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
}
