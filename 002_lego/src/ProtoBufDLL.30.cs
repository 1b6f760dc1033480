using lego;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class ProtoBufDLL : TypeModel {
  /// <summary>
  /// Turns a wire number into a GACHA_ID member. Only numbers that equal one of the members listed
  /// in the cases below are accepted. Any other number goes through the reader's enum error instead
  /// of becoming an unnamed enum value.
  /// </summary>
  private static global::lego.GACHA_ID Read(global::lego.GACHA_ID x, global::ProtoBuf.ProtoReader source)
    {
      // This is the raw integer from the message, read as a protobuf varint. The switch below is
      // the only range check applied to it.
      int value = source.ReadInt32();
      // Each case label takes its number from the enum member's own value, so the wire numbers are
      // defined in GACHA_ID and nowhere in this method. If two members ever shared a value, this
      // switch would stop compiling because of duplicate case labels. A member added to GACHA_ID
      // without a matching case here is rejected as unknown on read.
      switch (value)
      {
        // Placing default first has no effect on matching, because C# checks every case label
        // before falling back to default. ThrowEnumException is expected to throw, so the break is
        // only there to satisfy the compiler. If the call ever returned, control would fall
        // through to the final return.
        default: source.ThrowEnumException(typeof(global::lego.GACHA_ID), value); break;
        // Each case returns the named member rather than casting the number. This guarantees the
        // result is always a declared member.
        case (int)global::lego.GACHA_ID.SEC_GACHA1: return global::lego.GACHA_ID.SEC_GACHA1;
        case (int)global::lego.GACHA_ID.SEC_GACHA2: return global::lego.GACHA_ID.SEC_GACHA2;
        case (int)global::lego.GACHA_ID.SEC_GACHA3: return global::lego.GACHA_ID.SEC_GACHA3;
        case (int)global::lego.GACHA_ID.SEC_GACHA5: return global::lego.GACHA_ID.SEC_GACHA5;
        case (int)global::lego.GACHA_ID.SEC_GACHA6: return global::lego.GACHA_ID.SEC_GACHA6;
        case (int)global::lego.GACHA_ID.SEC_GACHA7: return global::lego.GACHA_ID.SEC_GACHA7;
        case (int)global::lego.GACHA_ID.SEC_GACHA10: return global::lego.GACHA_ID.SEC_GACHA10;
        case (int)global::lego.GACHA_ID.SEC_GACHA11: return global::lego.GACHA_ID.SEC_GACHA11;
        case (int)global::lego.GACHA_ID.SEC_GACHA12: return global::lego.GACHA_ID.SEC_GACHA12;
        case (int)global::lego.GACHA_ID.SEC_GACHA15: return global::lego.GACHA_ID.SEC_GACHA15;
        case (int)global::lego.GACHA_ID.SEC_GACHA16: return global::lego.GACHA_ID.SEC_GACHA16;
        case (int)global::lego.GACHA_ID.SEC_GACHA17: return global::lego.GACHA_ID.SEC_GACHA17;
        case (int)global::lego.GACHA_ID.SEC_GACHA20: return global::lego.GACHA_ID.SEC_GACHA20;
        case (int)global::lego.GACHA_ID.SEC_GACHA21: return global::lego.GACHA_ID.SEC_GACHA21;
        case (int)global::lego.GACHA_ID.SEC_GACHA22: return global::lego.GACHA_ID.SEC_GACHA22;
        case (int)global::lego.GACHA_ID.SEC_GACHA25: return global::lego.GACHA_ID.SEC_GACHA25;
        case (int)global::lego.GACHA_ID.SEC_GACHA26: return global::lego.GACHA_ID.SEC_GACHA26;
        case (int)global::lego.GACHA_ID.SEC_GACHA27: return global::lego.GACHA_ID.SEC_GACHA27;
        case (int)global::lego.GACHA_ID.SEC_GACHA30: return global::lego.GACHA_ID.SEC_GACHA30;
        case (int)global::lego.GACHA_ID.SEC_GACHA31: return global::lego.GACHA_ID.SEC_GACHA31;
        case (int)global::lego.GACHA_ID.SEC_GACHA32: return global::lego.GACHA_ID.SEC_GACHA32;
        case (int)global::lego.GACHA_ID.SEC_GACHA35: return global::lego.GACHA_ID.SEC_GACHA35;
        case (int)global::lego.GACHA_ID.SEC_GACHA36: return global::lego.GACHA_ID.SEC_GACHA36;
        case (int)global::lego.GACHA_ID.SEC_GACHA37: return global::lego.GACHA_ID.SEC_GACHA37;
        case (int)global::lego.GACHA_ID.SEC_GACHA40: return global::lego.GACHA_ID.SEC_GACHA40;
        case (int)global::lego.GACHA_ID.SEC_GACHA41: return global::lego.GACHA_ID.SEC_GACHA41;
        case (int)global::lego.GACHA_ID.SEC_GACHA42: return global::lego.GACHA_ID.SEC_GACHA42;
        case (int)global::lego.GACHA_ID.SEC_GACHA45: return global::lego.GACHA_ID.SEC_GACHA45;
        case (int)global::lego.GACHA_ID.SEC_GACHA46: return global::lego.GACHA_ID.SEC_GACHA46;
        case (int)global::lego.GACHA_ID.SEC_GACHA47: return global::lego.GACHA_ID.SEC_GACHA47;
        case (int)global::lego.GACHA_ID.SEC_GACHA50: return global::lego.GACHA_ID.SEC_GACHA50;
        case (int)global::lego.GACHA_ID.SEC_GACHA51: return global::lego.GACHA_ID.SEC_GACHA51;
        case (int)global::lego.GACHA_ID.SEC_GACHA52: return global::lego.GACHA_ID.SEC_GACHA52;
        case (int)global::lego.GACHA_ID.SEC_GACHA55: return global::lego.GACHA_ID.SEC_GACHA55;
        case (int)global::lego.GACHA_ID.SEC_GACHA56: return global::lego.GACHA_ID.SEC_GACHA56;
        case (int)global::lego.GACHA_ID.SEC_GACHA57: return global::lego.GACHA_ID.SEC_GACHA57;
        case (int)global::lego.GACHA_ID.SEC_GACHA60: return global::lego.GACHA_ID.SEC_GACHA60;
        case (int)global::lego.GACHA_ID.SEC_GACHA61: return global::lego.GACHA_ID.SEC_GACHA61;
        case (int)global::lego.GACHA_ID.SEC_GACHA62: return global::lego.GACHA_ID.SEC_GACHA62;
        case (int)global::lego.GACHA_ID.SEC_GACHA75: return global::lego.GACHA_ID.SEC_GACHA75;
        case (int)global::lego.GACHA_ID.SEC_GACHA76: return global::lego.GACHA_ID.SEC_GACHA76;
        case (int)global::lego.GACHA_ID.SEC_GACHA77: return global::lego.GACHA_ID.SEC_GACHA77;
        case (int)global::lego.GACHA_ID.SEC_GACHA80: return global::lego.GACHA_ID.SEC_GACHA80;
        case (int)global::lego.GACHA_ID.SEC_GACHA81: return global::lego.GACHA_ID.SEC_GACHA81;
        case (int)global::lego.GACHA_ID.SEC_GACHA82: return global::lego.GACHA_ID.SEC_GACHA82;
        case (int)global::lego.GACHA_ID.SEC_GACHA85: return global::lego.GACHA_ID.SEC_GACHA85;
        case (int)global::lego.GACHA_ID.SEC_GACHA86: return global::lego.GACHA_ID.SEC_GACHA86;
        case (int)global::lego.GACHA_ID.SEC_GACHA87: return global::lego.GACHA_ID.SEC_GACHA87;
        case (int)global::lego.GACHA_ID.SEC_GACHA90: return global::lego.GACHA_ID.SEC_GACHA90;
        case (int)global::lego.GACHA_ID.SEC_GACHA91: return global::lego.GACHA_ID.SEC_GACHA91;
        case (int)global::lego.GACHA_ID.SEC_GACHA92: return global::lego.GACHA_ID.SEC_GACHA92;
        case (int)global::lego.GACHA_ID.SEC_GACHA95: return global::lego.GACHA_ID.SEC_GACHA95;
        case (int)global::lego.GACHA_ID.SEC_GACHA96: return global::lego.GACHA_ID.SEC_GACHA96;
        case (int)global::lego.GACHA_ID.SEC_GACHA97: return global::lego.GACHA_ID.SEC_GACHA97;
        case (int)global::lego.GACHA_ID.SEC_GACHA100: return global::lego.GACHA_ID.SEC_GACHA100;
        case (int)global::lego.GACHA_ID.SEC_GACHA101: return global::lego.GACHA_ID.SEC_GACHA101;
        case (int)global::lego.GACHA_ID.SEC_GACHA102: return global::lego.GACHA_ID.SEC_GACHA102;
        // The PRM members follow the SEC members here, but the order of the case labels does not
        // affect which value is returned.
        case (int)global::lego.GACHA_ID.PRM_GACHA1: return global::lego.GACHA_ID.PRM_GACHA1;
        case (int)global::lego.GACHA_ID.PRM_GACHA2: return global::lego.GACHA_ID.PRM_GACHA2;
        case (int)global::lego.GACHA_ID.PRM_GACHA3: return global::lego.GACHA_ID.PRM_GACHA3;
        case (int)global::lego.GACHA_ID.PRM_GACHA21: return global::lego.GACHA_ID.PRM_GACHA21;
        case (int)global::lego.GACHA_ID.PRM_GACHA22: return global::lego.GACHA_ID.PRM_GACHA22;
        case (int)global::lego.GACHA_ID.PRM_GACHA23: return global::lego.GACHA_ID.PRM_GACHA23;
        case (int)global::lego.GACHA_ID.PRM_GACHA31: return global::lego.GACHA_ID.PRM_GACHA31;
        case (int)global::lego.GACHA_ID.PRM_GACHA32: return global::lego.GACHA_ID.PRM_GACHA32;
        case (int)global::lego.GACHA_ID.PRM_GACHA33: return global::lego.GACHA_ID.PRM_GACHA33;
        case (int)global::lego.GACHA_ID.PRM_GACHA41: return global::lego.GACHA_ID.PRM_GACHA41;
        case (int)global::lego.GACHA_ID.PRM_GACHA42: return global::lego.GACHA_ID.PRM_GACHA42;
        case (int)global::lego.GACHA_ID.PRM_GACHA43: return global::lego.GACHA_ID.PRM_GACHA43;
        case (int)global::lego.GACHA_ID.PRM_GACHA51: return global::lego.GACHA_ID.PRM_GACHA51;
        case (int)global::lego.GACHA_ID.PRM_GACHA52: return global::lego.GACHA_ID.PRM_GACHA52;
        case (int)global::lego.GACHA_ID.PRM_GACHA53: return global::lego.GACHA_ID.PRM_GACHA53;
        case (int)global::lego.GACHA_ID.PRM_GACHA61: return global::lego.GACHA_ID.PRM_GACHA61;
        case (int)global::lego.GACHA_ID.PRM_GACHA62: return global::lego.GACHA_ID.PRM_GACHA62;
        case (int)global::lego.GACHA_ID.PRM_GACHA63: return global::lego.GACHA_ID.PRM_GACHA63;
        case (int)global::lego.GACHA_ID.PRM_GACHA71: return global::lego.GACHA_ID.PRM_GACHA71;
        case (int)global::lego.GACHA_ID.PRM_GACHA72: return global::lego.GACHA_ID.PRM_GACHA72;
        case (int)global::lego.GACHA_ID.PRM_GACHA73: return global::lego.GACHA_ID.PRM_GACHA73;
        case (int)global::lego.GACHA_ID.PRM_GACHA81: return global::lego.GACHA_ID.PRM_GACHA81;
        case (int)global::lego.GACHA_ID.PRM_GACHA82: return global::lego.GACHA_ID.PRM_GACHA82;
        case (int)global::lego.GACHA_ID.PRM_GACHA83: return global::lego.GACHA_ID.PRM_GACHA83;
        case (int)global::lego.GACHA_ID.PRM_GACHA1000: return global::lego.GACHA_ID.PRM_GACHA1000;
        case (int)global::lego.GACHA_ID.PRM_GACHA1001: return global::lego.GACHA_ID.PRM_GACHA1001;
        case (int)global::lego.GACHA_ID.PRM_GACHA1010: return global::lego.GACHA_ID.PRM_GACHA1010;
        case (int)global::lego.GACHA_ID.PRM_GACHA1011: return global::lego.GACHA_ID.PRM_GACHA1011;
        case (int)global::lego.GACHA_ID.PRM_GACHA1020: return global::lego.GACHA_ID.PRM_GACHA1020;
        case (int)global::lego.GACHA_ID.PRM_GACHA1021: return global::lego.GACHA_ID.PRM_GACHA1021;
        case (int)global::lego.GACHA_ID.PRM_GACHA1030: return global::lego.GACHA_ID.PRM_GACHA1030;
        case (int)global::lego.GACHA_ID.PRM_GACHA1031: return global::lego.GACHA_ID.PRM_GACHA1031;
        }
      // This line is reached only if the enum error call above returns without throwing. The C#
      // compiler requires a return on this path. The result is the zero value of GACHA_ID, whether
      // or not any member has that value.
      return default(global::lego.GACHA_ID);
    }
}
