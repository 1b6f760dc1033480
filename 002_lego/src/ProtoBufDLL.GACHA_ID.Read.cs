/*
 * Converts a 32-bit integer read from a protobuf-net stream into a lego.GACHA_ID value, as part of
 * the ProtoBufDLL TypeModel. The single Read method pulls the number from the ProtoReader, checks
 * it against a fixed set of accepted enum values, and returns the matching value unchanged. A
 * number outside that set is not cast blindly. It is reported through the reader's enum exception,
 * so deserialization stops on an unrecognised id.
 */
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class ProtoBufDLL : TypeModel {
  /// <summary>
  /// Private and static, so it can be reached only from inside ProtoBufDLL. The returned value is
  /// chosen only from the integer read from source.
  /// </summary>
  private static global::lego.GACHA_ID Read(global::lego.GACHA_ID x, global::ProtoBuf.ProtoReader source)
    {
      // Reads the current field's payload as a signed 32-bit integer and advances the reader. As
      // with any protobuf-net value read, the field header must already have been read, so the
      // reader knows which wire type to decode.
      int value = source.ReadInt32();
      // Every case compares against the integer form of a GACHA_ID and returns that same value, so
      // the switch is a membership check rather than a translation. For example, an incoming 260
      // matches the (GACHA_ID)260 label below and comes back as (GACHA_ID)260. C# rejects
      // duplicate case labels, so each accepted number reaches exactly one branch.
      switch (value)
      {
        // Although it is placed first, this branch runs only when no case label matches, because a
        // C# switch selects by value and not by position. ThrowEnumException raises a protobuf-net
        // error that names GACHA_ID and the offending number, which aborts the read instead of
        // yielding an out-of-set enum.
        default: source.ThrowEnumException(typeof(global::lego.GACHA_ID), value); break;
        // Character ids form six numbered groups, each with B, A and S members. A member added to
        // GACHA_ID without a matching label in this switch will fail here on every read.
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_1_B: return global::lego.GACHA_ID.CHARACTER_GACHA_1_B;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_1_A: return global::lego.GACHA_ID.CHARACTER_GACHA_1_A;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_1_S: return global::lego.GACHA_ID.CHARACTER_GACHA_1_S;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_2_B: return global::lego.GACHA_ID.CHARACTER_GACHA_2_B;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_2_A: return global::lego.GACHA_ID.CHARACTER_GACHA_2_A;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_2_S: return global::lego.GACHA_ID.CHARACTER_GACHA_2_S;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_3_B: return global::lego.GACHA_ID.CHARACTER_GACHA_3_B;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_3_A: return global::lego.GACHA_ID.CHARACTER_GACHA_3_A;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_3_S: return global::lego.GACHA_ID.CHARACTER_GACHA_3_S;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_4_B: return global::lego.GACHA_ID.CHARACTER_GACHA_4_B;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_4_A: return global::lego.GACHA_ID.CHARACTER_GACHA_4_A;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_4_S: return global::lego.GACHA_ID.CHARACTER_GACHA_4_S;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_5_B: return global::lego.GACHA_ID.CHARACTER_GACHA_5_B;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_5_A: return global::lego.GACHA_ID.CHARACTER_GACHA_5_A;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_5_S: return global::lego.GACHA_ID.CHARACTER_GACHA_5_S;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_6_B: return global::lego.GACHA_ID.CHARACTER_GACHA_6_B;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_6_A: return global::lego.GACHA_ID.CHARACTER_GACHA_6_A;
        case (int)global::lego.GACHA_ID.CHARACTER_GACHA_6_S: return global::lego.GACHA_ID.CHARACTER_GACHA_6_S;
        // From here, weapon and armor ids alternate by group number instead of being listed type
        // by type. The order of labels has no effect on which one matches, so new labels can go
        // anywhere in the switch.
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_1_B: return global::lego.GACHA_ID.WEAPON_GACHA_1_B;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_1_A: return global::lego.GACHA_ID.WEAPON_GACHA_1_A;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_1_S: return global::lego.GACHA_ID.WEAPON_GACHA_1_S;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_1_B: return global::lego.GACHA_ID.ARMOR_GACHA_1_B;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_1_A: return global::lego.GACHA_ID.ARMOR_GACHA_1_A;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_1_S: return global::lego.GACHA_ID.ARMOR_GACHA_1_S;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_2_B: return global::lego.GACHA_ID.WEAPON_GACHA_2_B;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_2_A: return global::lego.GACHA_ID.WEAPON_GACHA_2_A;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_2_S: return global::lego.GACHA_ID.WEAPON_GACHA_2_S;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_2_B: return global::lego.GACHA_ID.ARMOR_GACHA_2_B;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_2_A: return global::lego.GACHA_ID.ARMOR_GACHA_2_A;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_2_S: return global::lego.GACHA_ID.ARMOR_GACHA_2_S;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_3_B: return global::lego.GACHA_ID.WEAPON_GACHA_3_B;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_3_A: return global::lego.GACHA_ID.WEAPON_GACHA_3_A;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_3_S: return global::lego.GACHA_ID.WEAPON_GACHA_3_S;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_3_B: return global::lego.GACHA_ID.ARMOR_GACHA_3_B;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_3_A: return global::lego.GACHA_ID.ARMOR_GACHA_3_A;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_3_S: return global::lego.GACHA_ID.ARMOR_GACHA_3_S;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_4_B: return global::lego.GACHA_ID.WEAPON_GACHA_4_B;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_4_A: return global::lego.GACHA_ID.WEAPON_GACHA_4_A;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_4_S: return global::lego.GACHA_ID.WEAPON_GACHA_4_S;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_4_B: return global::lego.GACHA_ID.ARMOR_GACHA_4_B;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_4_A: return global::lego.GACHA_ID.ARMOR_GACHA_4_A;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_4_S: return global::lego.GACHA_ID.ARMOR_GACHA_4_S;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_5_B: return global::lego.GACHA_ID.WEAPON_GACHA_5_B;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_5_A: return global::lego.GACHA_ID.WEAPON_GACHA_5_A;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_5_S: return global::lego.GACHA_ID.WEAPON_GACHA_5_S;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_5_B: return global::lego.GACHA_ID.ARMOR_GACHA_5_B;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_5_A: return global::lego.GACHA_ID.ARMOR_GACHA_5_A;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_5_S: return global::lego.GACHA_ID.ARMOR_GACHA_5_S;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_6_B: return global::lego.GACHA_ID.WEAPON_GACHA_6_B;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_6_A: return global::lego.GACHA_ID.WEAPON_GACHA_6_A;
        case (int)global::lego.GACHA_ID.WEAPON_GACHA_6_S: return global::lego.GACHA_ID.WEAPON_GACHA_6_S;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_6_B: return global::lego.GACHA_ID.ARMOR_GACHA_6_B;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_6_A: return global::lego.GACHA_ID.ARMOR_GACHA_6_A;
        case (int)global::lego.GACHA_ID.ARMOR_GACHA_6_S: return global::lego.GACHA_ID.ARMOR_GACHA_6_S;
        // The ELE ids have no B, A or S split. They are three numbered members that are accepted
        // just like the others.
        case (int)global::lego.GACHA_ID.ELE_GACHA_1: return global::lego.GACHA_ID.ELE_GACHA_1;
        case (int)global::lego.GACHA_ID.ELE_GACHA_2: return global::lego.GACHA_ID.ELE_GACHA_2;
        case (int)global::lego.GACHA_ID.ELE_GACHA_3: return global::lego.GACHA_ID.ELE_GACHA_3;
        // Accessory ids return to the six-group B, A, S pattern used for characters, weapons and
        // armor.
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_1_B: return global::lego.GACHA_ID.ACCESSORY_GACHA_1_B;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_1_A: return global::lego.GACHA_ID.ACCESSORY_GACHA_1_A;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_1_S: return global::lego.GACHA_ID.ACCESSORY_GACHA_1_S;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_2_B: return global::lego.GACHA_ID.ACCESSORY_GACHA_2_B;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_2_A: return global::lego.GACHA_ID.ACCESSORY_GACHA_2_A;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_2_S: return global::lego.GACHA_ID.ACCESSORY_GACHA_2_S;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_3_B: return global::lego.GACHA_ID.ACCESSORY_GACHA_3_B;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_3_A: return global::lego.GACHA_ID.ACCESSORY_GACHA_3_A;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_3_S: return global::lego.GACHA_ID.ACCESSORY_GACHA_3_S;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_4_B: return global::lego.GACHA_ID.ACCESSORY_GACHA_4_B;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_4_A: return global::lego.GACHA_ID.ACCESSORY_GACHA_4_A;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_4_S: return global::lego.GACHA_ID.ACCESSORY_GACHA_4_S;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_5_B: return global::lego.GACHA_ID.ACCESSORY_GACHA_5_B;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_5_A: return global::lego.GACHA_ID.ACCESSORY_GACHA_5_A;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_5_S: return global::lego.GACHA_ID.ACCESSORY_GACHA_5_S;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_6_B: return global::lego.GACHA_ID.ACCESSORY_GACHA_6_B;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_6_A: return global::lego.GACHA_ID.ACCESSORY_GACHA_6_A;
        case (int)global::lego.GACHA_ID.ACCESSORY_GACHA_6_S: return global::lego.GACHA_ID.ACCESSORY_GACHA_6_S;
        // These six values are written as numeric casts rather than member names and are accepted
        // as raw numbers. The returned value keeps the exact integer that was read, so an input of
        // 271 gives (GACHA_ID)271. Removing one of these labels would make that number throw
        // through the default branch.
        case (int)(global::lego.GACHA_ID)260: return (global::lego.GACHA_ID)260;
        case (int)(global::lego.GACHA_ID)261: return (global::lego.GACHA_ID)261;
        case (int)(global::lego.GACHA_ID)262: return (global::lego.GACHA_ID)262;
        case (int)(global::lego.GACHA_ID)270: return (global::lego.GACHA_ID)270;
        case (int)(global::lego.GACHA_ID)271: return (global::lego.GACHA_ID)271;
        case (int)(global::lego.GACHA_ID)272: return (global::lego.GACHA_ID)272;
        // The event ids come in pairs numbered 1 and 2 for character, armor, weapon and accessory.
        // Like every other label, each one returns its own value unchanged.
        case (int)global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_1: return global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_1;
        case (int)global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_2: return global::lego.GACHA_ID.EVENT_CHARACTER_GACHA_2;
        case (int)global::lego.GACHA_ID.EVENT_ARMOR_GACHA_1: return global::lego.GACHA_ID.EVENT_ARMOR_GACHA_1;
        case (int)global::lego.GACHA_ID.EVENT_ARMOR_GACHA_2: return global::lego.GACHA_ID.EVENT_ARMOR_GACHA_2;
        case (int)global::lego.GACHA_ID.EVENT_WEAPON_GACHA_1: return global::lego.GACHA_ID.EVENT_WEAPON_GACHA_1;
        case (int)global::lego.GACHA_ID.EVENT_WEAPON_GACHA_2: return global::lego.GACHA_ID.EVENT_WEAPON_GACHA_2;
        case (int)global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_1: return global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_1;
        case (int)global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_2: return global::lego.GACHA_ID.EVENT_ACCESSORY_GACHA_2;
        }
      // Reached only if ThrowEnumException returns without throwing. The compiler cannot tell
      // whether that call throws, so this statement is needed for every code path to produce a
      // value. If it is reached, it returns GACHA_ID's zero value.
      return default(global::lego.GACHA_ID);
    }
}
