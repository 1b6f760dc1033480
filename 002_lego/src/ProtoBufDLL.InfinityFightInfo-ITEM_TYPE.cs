/*
 * Holds the protobuf-net serialization routines for a group of message and enum types inside the
 * ProtoBufDLL type model. Each message Write first rejects subclasses. It then emits every field
 * whose value is not zero, null or empty, using a fixed field number and wire type, and finally
 * replays any unknown fields kept from an earlier read. Each message Read loops over field headers
 * until the reader reports none left. It creates the target object on demand, registers it with
 * the reader, assigns each known field and stores unknown ones as extension data. The enum pairs
 * map each member to a fixed integer on the wire and reject anything outside that mapping.
 */
using lego;
  using System;
  using ProtoBuf.Meta;
  using ProtoBuf;
  
  public sealed partial class ProtoBufDLL : TypeModel
  {
    /// <summary>
    /// Writes an InfinityFightInfo as six optional fields. A field equal to zero is skipped
    /// entirely, so on the wire a zero and an absent value look the same to any reader.
    /// </summary>
    private static void Write(InfinityFightInfo obj, ProtoWriter dest)
    {
      // The comparison is on the exact runtime type, so a subclass instance fails here before any
      // bytes are written, rather than being written with only the base fields.
      if ((object)obj.GetType() != (object)typeof(InfinityFightInfo)) ThrowUnexpectedSubtype(typeof(InfinityFightInfo), obj.GetType());
      int num1;
      // Fields 1 to 5 are plain int32 varints; under the protobuf encoding a negative value such
      // as -1 still takes ten bytes, while small positive values take one or two.
      if ((num1 = obj.best_score) != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2;
      if ((num2 = obj.enter_count) != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      int num3;
      if ((num3 = obj.total_score) != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      int num4;
      if ((num4 = obj.best_clear_round) != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }
      int num5;
      if ((num5 = obj.best_time) != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);
      }
      float num6;
      // The float is widened to double only for the zero test. Both 0.0 and -0.0 compare equal to
      // zero and are skipped, while NaN compares unequal and is written.
      if ((double) (num6 = obj.rank_ratio) != 0.0)
      {
        // Fixed32 is the four-byte little-endian layout that WriteSingle produces, so the header's
        // wire type must stay Fixed32 for field 6.
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num6, dest);
      }
      // Unknown fields that Read stored through the same IExtensible interface are appended after
      // the known ones, so a read-then-write round trip keeps field numbers this code has no case
      // for.
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads fields into obj, or into a new instance when obj is null, so passing an existing
    /// object merges the stream into it. ReadFieldHeader returns zero at the end of the message,
    /// which ends the loop.
    /// </summary>
    private static InfinityFightInfo Read(InfinityFightInfo obj, ProtoReader source)
    {
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            // Every case repeats this lazy creation, so the object exists before its first field
            // is assigned. NoteObject registers the new instance with the reader at that moment.
            if (obj == null)
            {
              InfinityFightInfo o = new InfinityFightInfo();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            // A field that appears twice is simply assigned twice, so the last occurrence wins;
            // for example, best_score 5 followed by best_score 9 leaves 9.
            int num3 = source.ReadInt32();
            obj.best_score = num3;
            continue;
          case 2:
            if (obj == null)
            {
              InfinityFightInfo o = new InfinityFightInfo();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num4 = source.ReadInt32();
            obj.enter_count = num4;
            continue;
          case 3:
            if (obj == null)
            {
              InfinityFightInfo o = new InfinityFightInfo();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num5 = source.ReadInt32();
            obj.total_score = num5;
            continue;
          case 4:
            if (obj == null)
            {
              InfinityFightInfo o = new InfinityFightInfo();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num6 = source.ReadInt32();
            obj.best_clear_round = num6;
            continue;
          case 5:
            if (obj == null)
            {
              InfinityFightInfo o = new InfinityFightInfo();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num7 = source.ReadInt32();
            obj.best_time = num7;
            continue;
          case 6:
            if (obj == null)
            {
              InfinityFightInfo o = new InfinityFightInfo();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            float num8 = source.ReadSingle();
            obj.rank_ratio = num8;
            continue;
          // Any field number without a case, such as 7, is handed to AppendExtensionData. That
          // call consumes the field's payload and keeps it on the object for a later Write, so the
          // loop resumes at the next header.
          default:
            if (obj == null)
            {
              InfinityFightInfo o = new InfinityFightInfo();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // With an empty message the loop never runs, so this block still returns a fresh registered
      // object; the method never returns null.
      if (obj == null)
      {
        InfinityFightInfo o = new InfinityFightInfo();
        ProtoReader.NoteObject((object) o, source);
        obj = o;
      }
      return obj;
    }

    /// <summary>
    /// Writes an InfinityRanker as up to eight fields, following the same skip-when-default rule as
    /// the other message writers.
    /// </summary>
    private static void Write(InfinityRanker obj, ProtoWriter dest)
    {
      if ((object)obj.GetType() != (object)typeof(InfinityRanker)) ThrowUnexpectedSubtype(typeof(InfinityRanker), obj.GetType());
      ulong num1;
      // useruid is unsigned 64-bit and is written with WriteUInt64, so the reader must use
      // ReadUInt64 for field 1 to get the same value back.
      if ((num1 = obj.useruid) != 0UL)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(num1, dest);
      }
      string str;
      // Both a null and an empty nickname are left out, so after a round trip the reader cannot
      // tell which of the two the sender had.
      if ((str = obj.nickname) != null && !(str == ""))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        ProtoWriter.WriteString(str, dest);
      }
      int num2;
      if ((num2 = obj.lcharacter_id) != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      int num3;
      if ((num3 = obj.score) != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      int num4;
      if ((num4 = obj.rank) != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }
      float num5;
      // rank_ratio uses the same zero test and Fixed32 float encoding as in InfinityFightInfo, but
      // here it is field 6 of eight.
      if ((double) (num5 = obj.rank_ratio) != 0.0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(num5, dest);
      }
      int num6;
      if ((num6 = obj.best_time) != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);
      }
      int num7;
      if ((num7 = obj.best_round) != 0)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num7, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads an InfinityRanker with the same lazy-creation loop. Each case reads with the method
    /// that matches its writer: UInt64 for field 1, String for field 2, Single for field 6 and
    /// Int32 for the rest.
    /// </summary>
    private static InfinityRanker Read(InfinityRanker obj, ProtoReader source)
    {
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            ulong num2 = source.ReadUInt64();
            obj.useruid = num2;
            continue;
          case 2:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            string str = source.ReadString();
            // nickname is assigned only when ReadString returns a non-null string, so in that case
            // any value already on a merged object is left in place.
            if (str != null) obj.nickname = str;
            continue;
          case 3:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num3 = source.ReadInt32();
            obj.lcharacter_id = num3;
            continue;
          case 4:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num4 = source.ReadInt32();
            obj.score = num4;
            continue;
          case 5:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num5 = source.ReadInt32();
            obj.rank = num5;
            continue;
          case 6:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            float num6 = source.ReadSingle();
            obj.rank_ratio = num6;
            continue;
          case 7:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num7 = source.ReadInt32();
            obj.best_time = num7;
            continue;
          case 8:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num8 = source.ReadInt32();
            obj.best_round = num8;
            continue;
          default:
            if (obj == null)
            {
              InfinityRanker o = new InfinityRanker();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            // Unknown field numbers, including any above 8, are kept as extension data rather than
            // discarded.
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        InfinityRanker o = new InfinityRanker();
        ProtoReader.NoteObject((object) o, source);
        obj = o;
      }
      return obj;
    }

    /// <summary>
    /// Writes the enum as field 1 followed by a fixed integer per member: 0 for OK, 1 for the
    /// temporary error and -1, -2, -3 for the other errors. A value matching none of the five
    /// members goes to ThrowEnumException instead of being written.
    /// </summary>
    private static void Write(InfinityRankingGeneralResult value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      if (value == InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_PACKET_RESULT_OK)
        ProtoWriter.WriteInt32(0, dest);
      else if (value == InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_TEMPORARY_ERROR)
        ProtoWriter.WriteInt32(1, dest);
      else if (value == InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_PACKET_ERROR)
        ProtoWriter.WriteInt32(-1, dest);
      else if (value == InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_DB_ACCESS_ERROR)
        ProtoWriter.WriteInt32(-2, dest);
      else if (value == InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_UNKNOWN_ERROR)
        ProtoWriter.WriteInt32(-3, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    /// <summary>
    /// No field header is read here; the reader must already be positioned on the value. The local
    /// starts at the enum default and only changes when the integer matches a case.
    /// </summary>
    private static InfinityRankingGeneralResult Read(InfinityRankingGeneralResult value, ProtoReader source)
    {
      InfinityRankingGeneralResult rankingGeneralResult = default (InfinityRankingGeneralResult);
      int num = source.ReadInt32();
      // Only -3, -2, -1, 0 and 1 are accepted. Any other integer, for example 2 or -4, goes to
      // ThrowEnumException with the raw number.
      switch (num)
      {
        case -3:
          rankingGeneralResult = InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_UNKNOWN_ERROR;
          break;
        case -2:
          rankingGeneralResult = InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_DB_ACCESS_ERROR;
          break;
        case -1:
          rankingGeneralResult = InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_PACKET_ERROR;
          break;
        case 0:
          rankingGeneralResult = InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_PACKET_RESULT_OK;
          break;
        case 1:
          rankingGeneralResult = InfinityRankingGeneralResult.INFINITY_RANKING_GENERAL_TEMPORARY_ERROR;
          break;
        default:
          source.ThrowEnumException(typeof (InfinityRankingGeneralResult), num);
          break;
      }
      return rankingGeneralResult;
    }

    /// <summary>
    /// Same layout as the general result writer but with four members. There is no member mapped to
    /// -1, so the valid wire values are 0, 1, -2 and -3.
    /// </summary>
    private static void Write(InfinityRankingResult value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      if (value == InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK)
        ProtoWriter.WriteInt32(0, dest);
      else if (value == InfinityRankingResult.INFINITY_RANKING_TEMPORARY_ERROR)
        ProtoWriter.WriteInt32(1, dest);
      else if (value == InfinityRankingResult.INFINITY_RANKING_DB_ACCESS_ERROR)
        ProtoWriter.WriteInt32(-2, dest);
      else if (value == InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR)
        ProtoWriter.WriteInt32(-3, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    private static InfinityRankingResult Read(InfinityRankingResult value, ProtoReader source)
    {
      InfinityRankingResult infinityRankingResult = default (InfinityRankingResult);
      int num = source.ReadInt32();
      // Because no case exists for -1, reading -1 here falls into the default branch, even though
      // the general result reader accepts it.
      switch (num)
      {
        case -3:
          infinityRankingResult = InfinityRankingResult.INFINITY_RANKING_UNKNOWN_ERROR;
          break;
        case -2:
          infinityRankingResult = InfinityRankingResult.INFINITY_RANKING_DB_ACCESS_ERROR;
          break;
        case 0:
          infinityRankingResult = InfinityRankingResult.INFINITY_RANKING_PACKET_RESULT_OK;
          break;
        case 1:
          infinityRankingResult = InfinityRankingResult.INFINITY_RANKING_TEMPORARY_ERROR;
          break;
        default:
          source.ThrowEnumException(typeof (InfinityRankingResult), num);
          break;
      }
      return infinityRankingResult;
    }

    /// <summary>
    /// Writes an Ink as two optional int32 varint fields, last_value as field 1 and last_update as
    /// field 2, each skipped when zero.
    /// </summary>
    private static void Write(Ink obj, ProtoWriter dest)
    {
      if ((object)obj.GetType() != (object)typeof(Ink)) ThrowUnexpectedSubtype(typeof(Ink), obj.GetType());
      int num1;
      if ((num1 = obj.last_value) != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2;
      if ((num2 = obj.last_update) != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads an Ink with the shared pattern: two known int32 fields, unknown fields kept as
    /// extension data and a fresh object returned for empty input.
    /// </summary>
    private static Ink Read(Ink obj, ProtoReader source)
    {
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              Ink o = new Ink();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num3 = source.ReadInt32();
            obj.last_value = num3;
            continue;
          case 2:
            if (obj == null)
            {
              Ink o = new Ink();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num4 = source.ReadInt32();
            obj.last_update = num4;
            continue;
          default:
            if (obj == null)
            {
              Ink o = new Ink();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      if (obj == null)
      {
        Ink o = new Ink();
        ProtoReader.NoteObject((object) o, source);
        obj = o;
      }
      return obj;
    }

    /// <summary>
    /// Writes an INVEN as seven fields: three int32 counters and ids, two strings and an inline
    /// enum at field 2.
    /// </summary>
    private static void Write(INVEN obj, ProtoWriter dest)
    {
      if ((object)obj.GetType() != (object)typeof(INVEN)) ThrowUnexpectedSubtype(typeof(INVEN), obj.GetType());
      int num1;
      if ((num1 = obj.inven_id) != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      INVEN_TYPE inven_type;
      // inven_type is treated like a default value when it equals CHARACTER and is left out, so
      // only ITEM is actually put on the wire, as 2.
      if ((inven_type = obj.inven_type) != INVEN_TYPE.CHARACTER)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        if (inven_type == INVEN_TYPE.CHARACTER)
          ProtoWriter.WriteInt32(1, dest);
        else if (inven_type == INVEN_TYPE.ITEM)
          ProtoWriter.WriteInt32(2, dest);
        else
          ProtoWriter.ThrowEnumException(dest, (object) inven_type);
      }
      int num2;
      if ((num2 = obj.inven_cnt) != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      string str1;
      // sell_type and icon_type follow the string rule: null and empty are both skipped.
      if ((str1 = obj.sell_type) != null && !(str1 == ""))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteString(str1, dest);
      }
      string str2;
      if ((str2 = obj.icon_type) != null && !(str2 == ""))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        ProtoWriter.WriteString(str2, dest);
      }
      int num3;
      if ((num3 = obj.price) != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      int num4;
      if ((num4 = obj.consumeluna_id) != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// The enum local is declared outside the loop and starts at the INVEN_TYPE default; field 2
    /// overwrites it each time it appears.
    /// </summary>
    private static INVEN Read(INVEN obj, ProtoReader source)
    {
      INVEN_TYPE inven_type = default (INVEN_TYPE);
      int num1;
      while ((num1 = source.ReadFieldHeader()) > 0)
      {
        switch (num1)
        {
          case 1:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num3 = source.ReadInt32();
            obj.inven_id = num3;
            continue;
          case 2:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            // Field 2 is decoded inline instead of through the INVEN_TYPE reader below: 1 maps to
            // CHARACTER and 2 to ITEM. For example, a stored 2 sets ITEM, while a 0 or a 3 reaches
            // ThrowEnumException.
            int num4 = source.ReadInt32();
            if (num4 == 1)
              inven_type = INVEN_TYPE.CHARACTER;
            else if (num4 == 2)
              inven_type = INVEN_TYPE.ITEM;
            else
              source.ThrowEnumException(typeof (INVEN_TYPE), num4);
            obj.inven_type = inven_type;
            continue;
          case 3:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num6 = source.ReadInt32();
            obj.inven_cnt = num6;
            continue;
          case 4:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            string str1 = source.ReadString();
            if (str1 != null) obj.sell_type = str1;
            continue;
          case 5:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            string str2 = source.ReadString();
            if (str2 != null) obj.icon_type = str2;
            continue;
          case 6:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num7 = source.ReadInt32();
            obj.price = num7;
            continue;
          case 7:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            int num8 = source.ReadInt32();
            obj.consumeluna_id = num8;
            continue;
          default:
            if (obj == null)
            {
              INVEN o = new INVEN();
              ProtoReader.NoteObject((object) o, source);
              obj = o;
            }
            // As in the other readers, field numbers above 7 or otherwise unmatched are kept on
            // the object for re-emission by Write.
            source.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // An INVEN message with no fields still yields a new object rather than null.
      if (obj == null)
      {
        INVEN o = new INVEN();
        ProtoReader.NoteObject((object) o, source);
        obj = o;
      }
      return obj;
    }

    /// <summary>
    /// Writes INVEN_TYPE as field 1: CHARACTER becomes 1 and ITEM becomes 2. Any other value takes
    /// the throw branch and returns without writing a value after the header.
    /// </summary>
    private static void Write(INVEN_TYPE value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      if (value == INVEN_TYPE.CHARACTER)
      {
        ProtoWriter.WriteInt32(1, dest);
      }
      else
      {
        if (value != INVEN_TYPE.ITEM)
        {
          ProtoWriter.ThrowEnumException(dest, (object) value);
          return;
        }
        ProtoWriter.WriteInt32(2, dest);
      }
    }

    /// <summary>
    /// Maps the wire integer straight back: 1 to CHARACTER, 2 to ITEM. Other integers reach
    /// ThrowEnumException; the default after it only satisfies the return type.
    /// </summary>
    private static INVEN_TYPE Read(INVEN_TYPE value, ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return INVEN_TYPE.CHARACTER;
        case 2:
          return INVEN_TYPE.ITEM;
        default:
          source.ThrowEnumException(typeof (INVEN_TYPE), num);
          return default (INVEN_TYPE);
      }
    }

    /// <summary>
    /// Writes the invite result as field 1. OK is 0 and the five error members take -1 through -5
    /// in the order listed, so no positive number is ever written.
    /// </summary>
    private static void Write(InviteRaidFriendResult value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      if (value == InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK)
        ProtoWriter.WriteInt32(0, dest);
      else if (value == InviteRaidFriendResult.INVITE_RAID_FRIEND_DENY_PUSH)
        ProtoWriter.WriteInt32(-1, dest);
      else if (value == InviteRaidFriendResult.INVITE_RAID_FRIEND_DB_ACCESS_ERROR)
        ProtoWriter.WriteInt32(-2, dest);
      else if (value == InviteRaidFriendResult.INVITE_RAID_FRIEND_SEND_PUSH_ERROR)
        ProtoWriter.WriteInt32(-3, dest);
      else if (value == InviteRaidFriendResult.INVITE_RAID_FRIEND_PACKET_ERROR)
        ProtoWriter.WriteInt32(-4, dest);
      else if (value == InviteRaidFriendResult.INVITE_RAID_FRIEND_UNKNOWN_ERROR)
        ProtoWriter.WriteInt32(-5, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    /// <summary>
    /// Reverses the writer's mapping. Accepted values run from -5 to 0, and any positive integer or
    /// anything below -5 goes to ThrowEnumException.
    /// </summary>
    private static InviteRaidFriendResult Read(InviteRaidFriendResult value, ProtoReader source)
    {
      InviteRaidFriendResult raidFriendResult = default (InviteRaidFriendResult);
      int num = source.ReadInt32();
      switch (num)
      {
        case -5:
          raidFriendResult = InviteRaidFriendResult.INVITE_RAID_FRIEND_UNKNOWN_ERROR;
          break;
        case -4:
          raidFriendResult = InviteRaidFriendResult.INVITE_RAID_FRIEND_PACKET_ERROR;
          break;
        case -3:
          raidFriendResult = InviteRaidFriendResult.INVITE_RAID_FRIEND_SEND_PUSH_ERROR;
          break;
        case -2:
          raidFriendResult = InviteRaidFriendResult.INVITE_RAID_FRIEND_DB_ACCESS_ERROR;
          break;
        case -1:
          raidFriendResult = InviteRaidFriendResult.INVITE_RAID_FRIEND_DENY_PUSH;
          break;
        case 0:
          raidFriendResult = InviteRaidFriendResult.INVITE_RAID_FRIEND_RESULT_OK;
          break;
        default:
          source.ThrowEnumException(typeof (InviteRaidFriendResult), num);
          break;
      }
      return raidFriendResult;
    }

    /// <summary>
    /// IS_FEVER has two members, written as 0 for off and 1 for on; any other value throws instead
    /// of writing.
    /// </summary>
    private static void Write(IS_FEVER value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      if (value == IS_FEVER.FEVER_OFF)
        ProtoWriter.WriteInt32(0, dest);
      else if (value == IS_FEVER.FEVER_ON)
        ProtoWriter.WriteInt32(1, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

    /// <summary>
    /// Reads IS_FEVER as 0 or 1. Any other integer, such as 2, reaches ThrowEnumException, and the
    /// default-initialised local is what the method returns after that branch.
    /// </summary>
    private static IS_FEVER Read(IS_FEVER value, ProtoReader source)
    {
      IS_FEVER isFever = default (IS_FEVER);
      int num = source.ReadInt32();
      switch (num)
      {
        case 0:
          isFever = IS_FEVER.FEVER_OFF;
          break;
        case 1:
          isFever = IS_FEVER.FEVER_ON;
          break;
        default:
          source.ThrowEnumException(typeof (IS_FEVER), num);
          break;
      }
      return isFever;
    }

    /// <summary>
    /// Writes ITEM_TYPE by range rather than by listing members, because the enum's own numeric
    /// value is the wire value.
    /// </summary>
    private static void Write(ITEM_TYPE value, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // The enum is cast to int and checked against two ranges, 1 to 9 and 11 to 24. For example,
      // a value of 12 is written as 12, while 10, 0 or 25 falls through to ThrowEnumException.
      int num = (int) value;
      if ((num >= 1 && num <= 9) || (num >= 11 && num <= 24))
        ProtoWriter.WriteInt32(num, dest);
      else
        ProtoWriter.ThrowEnumException(dest, (object) value);
    }

  }

