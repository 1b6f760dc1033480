/*
 * Serializes a set of game message types for protobuf-net, with one static Write and one static
 * Read overload per type on the partial ProtoBufDLL type model. Each writer checks the exact
 * runtime type, writes only fields that hold non-default values, each tagged with its field number
 * and wire type, recurses into the overloads for nested message types inside sub-item tokens, and
 * ends with any stored extension data. Each reader loops over field headers and creates its target
 * on the first field, or after the loop if the input holds none, registering it with NoteObject.
 * It dispatches on field number and keeps unrecognised fields as extension data, so a later Write
 * emits them again. Field numbers and encodings must agree between a type's Write and Read for a
 * round-trip to give back the same values.
 */
#pragma warning disable 1591

using ProtoBuf;
using ProtoBuf.Meta;
using System;
using lego;

public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// Decodes a QstageResult message field by field, merging into the given instance when one is
  /// passed and creating one otherwise; it never returns null. Fields 1 to 6 and 8 to 10 are plain
  /// int32 varints, 7 is a repeated int32, 100 and 101 are enums checked against a fixed set of
  /// numbers, and 102 is a nested BattleInfo message.
  /// </summary>
  private static QstageResult Read(QstageResult instance, ProtoReader source)
  {
    // These locals only carry the enum decoded by cases 100 and 101 until it is stored; the new()
    // defaults are overwritten before use, because an unmatched number reaches ThrowEnumException,
    // which throws instead of falling through to the assignment.
    AutoFlag autoFlag1 = new AutoFlag();
    ContinueFlag continueFlag1 = new ContinueFlag();
    int fieldNumber1;
    // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, so the loop
    // reads exactly this message's fields, and repeated numbers are simply processed again in
    // order.
    while ((fieldNumber1 = source.ReadFieldHeader()) > 0)
    {
      int num;
      switch (fieldNumber1)
      {
        case 1:
          // The target is created lazily and registered with NoteObject before any field is
          // stored, so the reader's object tracking sees it before nested reads; every case
          // repeats this guard because any field may arrive first.
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          // A later occurrence of the same field overwrites the earlier value, so for duplicate
          // scalar fields the last one read wins.
          num = source.ReadInt32();
          instance.stage_uid = num;
          continue;
        case 2:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.win = num;
          continue;
        case 3:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.current_hp = num;
          continue;
        case 4:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.clear_time = num;
          continue;
        case 5:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.round_cnt = num;
          continue;
        case 6:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.dungeon_id = num;
          continue;
        case 7:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          // Field 7 is a repeated int32, so values arriving in several separate blocks all go to
          // the same list variable in arrival order.
          System.Collections.Generic.List<int> complete_missionuid = instance.complete_missionuid;
          if (complete_missionuid == null)
            complete_missionuid = new System.Collections.Generic.List<int>();
          // Both repeated encodings are accepted: a non-length-delimited wire type means one value
          // per field entry, and the do/while keeps going while TryReadFieldHeader finds the same
          // field number next, e.g. three entries of field 7 holding 5, 9, 12 add 5, 9, 12.
          if (source.WireType != WireType.String)
          {
            int fieldNumber2 = source.FieldNumber;
            do
            {
              complete_missionuid.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber2));
            continue;
          }
          // A length-delimited entry is the packed form: one length prefix followed by
          // back-to-back varints, read until HasSubValue reports the block is used up, then
          // EndSubItem checks that the reader stopped exactly at its end.
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          while (ProtoReader.HasSubValue(WireType.Variant, source))
            complete_missionuid.Add(source.ReadInt32());
          ProtoReader.EndSubItem(token1, source);
          continue;
        case 8:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.get_silver = num;
          continue;
        case 9:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.mob_kill_count = num;
          continue;
        case 10:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          num = source.ReadInt32();
          instance.complete_tutorial_id = num;
          continue;
        case 100:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          // Wire number 1 maps to AutoON and 2 to AutoOFF; any other number, including 0, throws,
          // so an unknown setting fails the whole read rather than being stored.
          int fieldNumber3 = source.ReadInt32();
          switch (fieldNumber3)
          {
            case 1:
              autoFlag1 = AutoFlag.AutoON;
              break;
            case 2:
              autoFlag1 = AutoFlag.AutoOFF;
              break;
            default:
              source.ThrowEnumException(typeof (AutoFlag), fieldNumber3);
              break;
          }
          instance.autoflag = autoFlag1;
          continue;
        case 101:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          // ContinueFlag follows the same 1/2 mapping as AutoFlag, plus the members an adventure's start sets (3, 4);
          // any other number throws.
          int fieldNumber4 = source.ReadInt32();
          switch (fieldNumber4)
          {
            case 1:
              continueFlag1 = ContinueFlag.ContinueON;
              break;
            case 2:
              continueFlag1 = ContinueFlag.ContinueOFF;
              break;
            case (int)ContinueFlag.ContinueWithMine:
            case (int)ContinueFlag.Default:
              continueFlag1 = (ContinueFlag)fieldNumber4;
              break;
            default:
              source.ThrowEnumException(typeof (ContinueFlag), fieldNumber4);
              break;
          }
          instance.continueflag = continueFlag1;
          continue;
        case 102:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          // The existing battleinfo is handed to the nested reader so a second field 102 merges
          // into it instead of replacing it; the StartSubItem and EndSubItem pair limits that
          // reader to this field's length prefix.
          BattleInfo battleinfo1 = instance.battleinfo;
          SubItemToken token2 = ProtoReader.StartSubItem(source);
          BattleInfo battleinfo2 = ProtoBufDLL.Read(battleinfo1, source);
          ProtoReader.EndSubItem(token2, source);
          BattleInfo battleInfo = battleinfo2;
          // The result is only stored when non-null, so a null from the nested reader leaves any
          // current battleinfo in place.
          if (battleInfo != null)
          {
            instance.battleinfo = battleInfo;
            continue;
          }
          continue;
        // Unknown field numbers are not dropped: AppendExtensionData keeps their raw bytes on the
        // instance so the matching writer can emit them again.
        default:
          if (instance == null)
          {
            QstageResult qstageResult = new QstageResult();
            ProtoReader.NoteObject(qstageResult, source);
            instance = qstageResult;
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    // An input with no fields still yields a fresh, registered QstageResult rather than null.
    if (instance == null)
    {
      QstageResult qstageResult = new QstageResult();
      ProtoReader.NoteObject(qstageResult, source);
      instance = qstageResult;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a QStartMes as up to four fields: 1 as an int32 varint, 2 and 4 as unsigned 64-bit
  /// varints, 3 as a length-delimited string; fields equal to 0, null or the empty string are left
  /// out.
  /// </summary>
  private static void Write(QStartMes instance, ProtoWriter dest)
  {
    // Only the exact type is accepted; a derived instance reaches ThrowUnexpectedSubtype, because
    // this writer has no way to encode the extra members of a subclass.
    System.Type type = instance.GetType();
    if (type != typeof (QStartMes))
      TypeModel.ThrowUnexpectedSubtype(typeof (QStartMes), type);
    // A zero value produces no bytes at all, and reading that output leaves unit_id at its
    // default, e.g. unit_id 0 round-trips to 0 without being on the wire.
    int num1 = instance.unit_id;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    ulong num2 = instance.useruid;
    if (num2 != 0UL)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt64(num2, dest);
    }
    string mesname = instance.mesname;
    // Null and "" both skip field 3, so after a round-trip an empty mesname and a null one are
    // indistinguishable to the reader.
    if (mesname != null && !(mesname == ""))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(mesname, dest);
    }
    // Field 4 uses the same unsigned varint encoding as field 2, so large values up to
    // ulong.MaxValue survive without sign issues.
    ulong num3 = instance.attacker_id;
    if (num3 != 0UL)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteUInt64(num3, dest);
    }
    // Emitted last, after the known fields, so unknown fields captured earlier by the reader
    // follow them on the wire.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a QStartMes, merging into the given instance or creating one, and never returns null.
  /// </summary>
  private static QStartMes Read(QStartMes instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            QStartMes qstartMes = new QStartMes();
            ProtoReader.NoteObject(qstartMes, source);
            instance = qstartMes;
          }
          int num1 = source.ReadInt32();
          instance.unit_id = num1;
          continue;
        case 2:
          if (instance == null)
          {
            QStartMes qstartMes = new QStartMes();
            ProtoReader.NoteObject(qstartMes, source);
            instance = qstartMes;
          }
          ulong num2 = source.ReadUInt64();
          instance.useruid = num2;
          continue;
        case 3:
          if (instance == null)
          {
            QStartMes qstartMes = new QStartMes();
            ProtoReader.NoteObject(qstartMes, source);
            instance = qstartMes;
          }
          string str = source.ReadString();
          // A null string is not stored, so mesname keeps whatever value the instance already had.
          if (str != null)
          {
            instance.mesname = str;
            continue;
          }
          continue;
        case 4:
          if (instance == null)
          {
            QStartMes qstartMes = new QStartMes();
            ProtoReader.NoteObject(qstartMes, source);
            instance = qstartMes;
          }
          ulong num3 = source.ReadUInt64();
          instance.attacker_id = num3;
          continue;
        default:
          if (instance == null)
          {
            QStartMes qstartMes = new QStartMes();
            ProtoReader.NoteObject(qstartMes, source);
            instance = qstartMes;
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      QStartMes qstartMes = new QStartMes();
      ProtoReader.NoteObject(qstartMes, source);
      instance = qstartMes;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a QSuppressionEnter: each Party in the list becomes its own field 1 entry carrying a
  /// length-delimited nested message, and suppression_id goes in field 2 when non-zero; a null list
  /// writes nothing for field 1.
  /// </summary>
  private static void Write(QSuppressionEnter instance, ProtoWriter dest)
  {
    System.Type type = instance.GetType();
    if (type != typeof (QSuppressionEnter))
      TypeModel.ThrowUnexpectedSubtype(typeof (QSuppressionEnter), type);
    System.Collections.Generic.List<Party> party = instance.party;
    if (party != null)
    {
      foreach (Party instance1 in party)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        // StartSubItem reserves the length prefix for the nested Party and EndSubItem fills it in,
        // so the two calls must bracket exactly one nested Write.
        SubItemToken token = ProtoWriter.StartSubItem(instance1, dest);
        ProtoBufDLL.Write(instance1, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    int num = instance.suppression_id;
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a QSuppressionEnter; field 1 is a repeated nested Party message and field 2 an int32.
  /// </summary>
  private static QSuppressionEnter Read(QSuppressionEnter instance, ProtoReader source)
  {
    int fieldNumber1;
    while ((fieldNumber1 = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber1)
      {
        case 1:
          if (instance == null)
          {
            QSuppressionEnter qsuppressionEnter = new QSuppressionEnter();
            ProtoReader.NoteObject(qsuppressionEnter, source);
            instance = qsuppressionEnter;
          }
          System.Collections.Generic.List<Party> party = instance.party;
          if (party == null)
            party = new System.Collections.Generic.List<Party>();
          // Each Party is read with a null instance, so every entry becomes a new object;
          // TryReadFieldHeader keeps the loop going while the next field is again number 1.
          int num1 = source.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(source);
            Party instance2 = ProtoBufDLL.Read((Party) null, source);
            ProtoReader.EndSubItem(token, source);
            party.Add(instance2);
          }
          while (source.TryReadFieldHeader(num1));
          continue;
        case 2:
          if (instance == null)
          {
            QSuppressionEnter qsuppressionEnter = new QSuppressionEnter();
            ProtoReader.NoteObject(qsuppressionEnter, source);
            instance = qsuppressionEnter;
          }
          int num2 = source.ReadInt32();
          instance.suppression_id = num2;
          continue;
        default:
          if (instance == null)
          {
            QSuppressionEnter qsuppressionEnter = new QSuppressionEnter();
            ProtoReader.NoteObject(qsuppressionEnter, source);
            instance = qsuppressionEnter;
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      QSuppressionEnter qsuppressionEnter = new QSuppressionEnter();
      ProtoReader.NoteObject(qsuppressionEnter, source);
      instance = qsuppressionEnter;
    }
    return instance;
  }

  /// <summary>
  /// QSuppressionMap has no encoded fields, so its output consists only of stored extension data,
  /// possibly nothing.
  /// </summary>
  private static void Write(QSuppressionMap instance, ProtoWriter dest)
  {
    System.Type type = instance.GetType();
    if (type != typeof (QSuppressionMap))
      TypeModel.ThrowUnexpectedSubtype(typeof (QSuppressionMap), type);
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Every field number is unknown here, so each field read is kept whole as extension data and the
  /// instance is still created on the first one.
  /// </summary>
  private static QSuppressionMap Read(QSuppressionMap instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        QSuppressionMap qsuppressionMap = new QSuppressionMap();
        ProtoReader.NoteObject(qsuppressionMap, source);
        instance = qsuppressionMap;
      }
      source.AppendExtensionData(instance);
    }
    if (instance == null)
    {
      QSuppressionMap qsuppressionMap = new QSuppressionMap();
      ProtoReader.NoteObject(qsuppressionMap, source);
      instance = qsuppressionMap;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a QSuppressionReward: a nested SuppressionParty in field 1 when not null, then
  /// luna_clear and team_fighting as int32 varints in fields 2 and 3 when non-zero.
  /// </summary>
  private static void Write(QSuppressionReward instance, ProtoWriter dest)
  {
    System.Type type = instance.GetType();
    if (type != typeof (QSuppressionReward))
      TypeModel.ThrowUnexpectedSubtype(typeof (QSuppressionReward), type);
    SuppressionParty instance1 = instance.party;
    if (instance1 != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(instance1, dest);
      ProtoBufDLL.Write(instance1, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    int num1 = instance.luna_clear;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    int num2 = instance.team_fighting;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a QSuppressionReward, merging into the given instance or creating one, and never
  /// returns null.
  /// </summary>
  private static QSuppressionReward Read(QSuppressionReward instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            QSuppressionReward qsuppressionReward = new QSuppressionReward();
            ProtoReader.NoteObject(qsuppressionReward, source);
            instance = qsuppressionReward;
          }
          // The current party is passed to the nested reader so repeated field 1 entries merge
          // into one SuppressionParty; it is only replaced when the reader returns a non-null
          // object.
          SuppressionParty suppressionParty1 = instance.party;
          SubItemToken token = ProtoReader.StartSubItem(source);
          SuppressionParty suppressionParty2 = ProtoBufDLL.Read(suppressionParty1, source);
          ProtoReader.EndSubItem(token, source);
          SuppressionParty suppressionParty3 = suppressionParty2;
          if (suppressionParty3 != null)
          {
            instance.party = suppressionParty3;
            continue;
          }
          continue;
        case 2:
          if (instance == null)
          {
            QSuppressionReward qsuppressionReward = new QSuppressionReward();
            ProtoReader.NoteObject(qsuppressionReward, source);
            instance = qsuppressionReward;
          }
          int num1 = source.ReadInt32();
          instance.luna_clear = num1;
          continue;
        case 3:
          if (instance == null)
          {
            QSuppressionReward qsuppressionReward = new QSuppressionReward();
            ProtoReader.NoteObject(qsuppressionReward, source);
            instance = qsuppressionReward;
          }
          int num2 = source.ReadInt32();
          instance.team_fighting = num2;
          continue;
        default:
          if (instance == null)
          {
            QSuppressionReward qsuppressionReward = new QSuppressionReward();
            ProtoReader.NoteObject(qsuppressionReward, source);
            instance = qsuppressionReward;
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      QSuppressionReward qsuppressionReward = new QSuppressionReward();
      ProtoReader.NoteObject(qsuppressionReward, source);
      instance = qsuppressionReward;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a QSwapCharacter as five optional varint fields; fields 1, 4 and 5 are int32, 2 is an
  /// unsigned 64-bit value and 3 an unsigned 32-bit value, each skipped when zero.
  /// </summary>
  private static void Write(QSwapCharacter instance, ProtoWriter dest)
  {
    System.Type type = instance.GetType();
    if (type != typeof (QSwapCharacter))
      TypeModel.ThrowUnexpectedSubtype(typeof (QSwapCharacter), type);
    int num1 = instance.unit_id;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    ulong num2 = instance.useruid;
    if (num2 != 0UL)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt64(num2, dest);
    }
    // partyIndex is unsigned, so index 0 is indistinguishable from an absent field and is never
    // written.
    uint num3 = instance.partyIndex;
    if (num3 != 0U)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(num3, dest);
    }
    int num4 = instance.character_hp;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num4, dest);
    }
    int num5 = instance.next_unit_id;
    if (num5 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num5, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a QSwapCharacter; the shared local num carries the int32 fields 1, 4 and 5, while
  /// fields 2 and 3 use their own unsigned reads to match the writer's encodings.
  /// </summary>
  private static QSwapCharacter Read(QSwapCharacter instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      int num;
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            QSwapCharacter qswapCharacter = new QSwapCharacter();
            ProtoReader.NoteObject(qswapCharacter, source);
            instance = qswapCharacter;
          }
          num = source.ReadInt32();
          instance.unit_id = num;
          continue;
        case 2:
          if (instance == null)
          {
            QSwapCharacter qswapCharacter = new QSwapCharacter();
            ProtoReader.NoteObject(qswapCharacter, source);
            instance = qswapCharacter;
          }
          ulong num1 = source.ReadUInt64();
          instance.useruid = num1;
          continue;
        case 3:
          if (instance == null)
          {
            QSwapCharacter qswapCharacter = new QSwapCharacter();
            ProtoReader.NoteObject(qswapCharacter, source);
            instance = qswapCharacter;
          }
          uint num2 = source.ReadUInt32();
          instance.partyIndex = num2;
          continue;
        case 4:
          if (instance == null)
          {
            QSwapCharacter qswapCharacter = new QSwapCharacter();
            ProtoReader.NoteObject(qswapCharacter, source);
            instance = qswapCharacter;
          }
          num = source.ReadInt32();
          instance.character_hp = num;
          continue;
        case 5:
          if (instance == null)
          {
            QSwapCharacter qswapCharacter = new QSwapCharacter();
            ProtoReader.NoteObject(qswapCharacter, source);
            instance = qswapCharacter;
          }
          num = source.ReadInt32();
          instance.next_unit_id = num;
          continue;
        default:
          if (instance == null)
          {
            QSwapCharacter qswapCharacter = new QSwapCharacter();
            ProtoReader.NoteObject(qswapCharacter, source);
            instance = qswapCharacter;
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      QSwapCharacter qswapCharacter = new QSwapCharacter();
      ProtoReader.NoteObject(qswapCharacter, source);
      instance = qswapCharacter;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a QSystemOption as three enum fields, each written only when it is not its OFF member;
  /// the writer maps members to wire numbers explicitly, OFF to 0 and ON to 1, instead of casting.
  /// </summary>
  private static void Write(QSystemOption instance, ProtoWriter dest)
  {
    System.Type type = instance.GetType();
    if (type != typeof (QSystemOption))
      TypeModel.ThrowUnexpectedSubtype(typeof (QSystemOption), type);
    // A value that is neither declared member, such as one produced by casting an arbitrary
    // integer to the enum, reaches ThrowEnumException, after its field header has already been
    // written.
    KAKAO_FLAG kakaoPushFlag = instance.kakao_push_flag;
    if (kakaoPushFlag != KAKAO_FLAG.FLAG_OFF)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (kakaoPushFlag)
      {
        case KAKAO_FLAG.FLAG_OFF:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case KAKAO_FLAG.FLAG_ON:
          ProtoWriter.WriteInt32(1, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, kakaoPushFlag);
          break;
      }
    }
    KAKAO_FLAG kakaoProfileFlag = instance.kakao_profile_flag;
    if (kakaoProfileFlag != KAKAO_FLAG.FLAG_OFF)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      switch (kakaoProfileFlag)
      {
        case KAKAO_FLAG.FLAG_OFF:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case KAKAO_FLAG.FLAG_ON:
          ProtoWriter.WriteInt32(1, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, kakaoProfileFlag);
          break;
      }
    }
    // Field 3 uses its own PUSH_FLAG enum but the same 0 and 1 mapping as fields 1 and 2.
    PUSH_FLAG gamePushFlag = instance.game_push_flag;
    if (gamePushFlag != PUSH_FLAG.PUSH_OFF)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      switch (gamePushFlag)
      {
        case PUSH_FLAG.PUSH_OFF:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case PUSH_FLAG.PUSH_ON:
          ProtoWriter.WriteInt32(1, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, gamePushFlag);
          break;
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a QSystemOption, turning each wire number back into its enum member; 0 maps to OFF, 1
  /// to ON, and anything else throws.
  /// </summary>
  private static QSystemOption Read(QSystemOption instance, ProtoReader source)
  {
    // Fields 1 and 2 share one local because both hold the same enum type, and each case assigns
    // it before storing it, so a value never carries over from one field to the other.
    KAKAO_FLAG kakaoFlag = new KAKAO_FLAG();
    PUSH_FLAG pushFlag = new PUSH_FLAG();
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            QSystemOption qsystemOption = new QSystemOption();
            ProtoReader.NoteObject(qsystemOption, source);
            instance = qsystemOption;
          }
          int num1 = source.ReadInt32();
          switch (num1)
          {
            case 0:
              kakaoFlag = KAKAO_FLAG.FLAG_OFF;
              break;
            case 1:
              kakaoFlag = KAKAO_FLAG.FLAG_ON;
              break;
            default:
              source.ThrowEnumException(typeof (KAKAO_FLAG), num1);
              break;
          }
          instance.kakao_push_flag = kakaoFlag;
          continue;
        case 2:
          if (instance == null)
          {
            QSystemOption qsystemOption = new QSystemOption();
            ProtoReader.NoteObject(qsystemOption, source);
            instance = qsystemOption;
          }
          int num2 = source.ReadInt32();
          switch (num2)
          {
            case 0:
              kakaoFlag = KAKAO_FLAG.FLAG_OFF;
              break;
            case 1:
              kakaoFlag = KAKAO_FLAG.FLAG_ON;
              break;
            default:
              source.ThrowEnumException(typeof (KAKAO_FLAG), num2);
              break;
          }
          instance.kakao_profile_flag = kakaoFlag;
          continue;
        case 3:
          if (instance == null)
          {
            QSystemOption qsystemOption = new QSystemOption();
            ProtoReader.NoteObject(qsystemOption, source);
            instance = qsystemOption;
          }
          // For example, a wire value 1 in field 3 sets game_push_flag to PUSH_ON, while 2 throws
          // even though it is a valid varint.
          int num3 = source.ReadInt32();
          switch (num3)
          {
            case 0:
              pushFlag = PUSH_FLAG.PUSH_OFF;
              break;
            case 1:
              pushFlag = PUSH_FLAG.PUSH_ON;
              break;
            default:
              source.ThrowEnumException(typeof (PUSH_FLAG), num3);
              break;
          }
          instance.game_push_flag = pushFlag;
          continue;
        default:
          if (instance == null)
          {
            QSystemOption qsystemOption = new QSystemOption();
            ProtoReader.NoteObject(qsystemOption, source);
            instance = qsystemOption;
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      QSystemOption qsystemOption = new QSystemOption();
      ProtoReader.NoteObject(qsystemOption, source);
      instance = qsystemOption;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a QTarget as three optional varints: unit_id and target_id as int32 in fields 1 and 2,
  /// and useruid as an unsigned 64-bit value in field 3.
  /// </summary>
  private static void Write(QTarget instance, ProtoWriter dest)
  {
    System.Type type = instance.GetType();
    if (type != typeof (QTarget))
      TypeModel.ThrowUnexpectedSubtype(typeof (QTarget), type);
    int num1 = instance.unit_id;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    int num2 = instance.target_id;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
    }
    // The same unsigned 64-bit encoding is used for useruid in QStartMes and QSwapCharacter,
    // though each message numbers the field differently.
    ulong num3 = instance.useruid;
    if (num3 != 0UL)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt64(num3, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a QTarget, merging into the given instance or creating one; duplicate fields
  /// overwrite, and unknown ones go to extension data.
  /// </summary>
  private static QTarget Read(QTarget instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      int num1;
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
          {
            QTarget qtarget = new QTarget();
            ProtoReader.NoteObject(qtarget, source);
            instance = qtarget;
          }
          num1 = source.ReadInt32();
          instance.unit_id = num1;
          continue;
        case 2:
          if (instance == null)
          {
            QTarget qtarget = new QTarget();
            ProtoReader.NoteObject(qtarget, source);
            instance = qtarget;
          }
          num1 = source.ReadInt32();
          instance.target_id = num1;
          continue;
        case 3:
          if (instance == null)
          {
            QTarget qtarget = new QTarget();
            ProtoReader.NoteObject(qtarget, source);
            instance = qtarget;
          }
          ulong num2 = source.ReadUInt64();
          instance.useruid = num2;
          continue;
        default:
          if (instance == null)
          {
            QTarget qtarget = new QTarget();
            ProtoReader.NoteObject(qtarget, source);
            instance = qtarget;
          }
          source.AppendExtensionData(instance);
          continue;
      }
    }
    if (instance == null)
    {
      QTarget qtarget = new QTarget();
      ProtoReader.NoteObject(qtarget, source);
      instance = qtarget;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a Qtranscendence: the two unsigned 64-bit ids go in fields 1 and 2 when non-zero, and
  /// a non-null wallet follows as a nested message in field 3.
  /// </summary>
  private static void Write(Qtranscendence instance, ProtoWriter dest)
  {
    System.Type type = instance.GetType();
    if (type != typeof (Qtranscendence))
      TypeModel.ThrowUnexpectedSubtype(typeof (Qtranscendence), type);
    ulong num1 = instance.basecharacter_uid;
    if (num1 != 0UL)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteUInt64(num1, dest);
    }
    ulong num2 = instance.offercharacter_uid;
    if (num2 != 0UL)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt64(num2, dest);
    }
    // The wallet is written through the Wallet overload inside a sub-item token, which reserves
    // its length prefix; a null wallet writes no field 3 at all.
    Wallet instance1 = instance.wallet;
    if (instance1 != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(instance1, dest);
      ProtoBufDLL.Write(instance1, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }
}

#pragma warning restore 1591
