/*
 * Converts two enums, GROUP_PROPERTY and GuestBindingResult, to and from protobuf values for
 * protobuf-net. Each Write method writes a field-1 varint header and then the member's integer.
 * Each Read method reads one int32 and maps it back to a member. Both directions use an explicit
 * switch, so only declared members pass through, and any other integer goes to protobuf-net's
 * ThrowEnumException. Read does not read a field header, so the caller must already have
 * positioned the ProtoReader on the value.
 */
using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes a GROUP_PROPERTY as field 1. Writes nothing beyond the header and one integer, so
    /// the caller decides where the field sits inside its message.
    /// </summary>
    private static void Write(GROUP_PROPERTY obj, ProtoBuf.ProtoWriter dest)
    {
        // The header comes before the value, and its varint wire type matches WriteInt32's
        // encoding. Under the protobuf standard, a negative member value would take ten bytes on
        // the wire.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each case writes the member's own integer, so the wire value equals the enum's declared
        // number. A member whose number changes in the enum changes what is sent.
        switch (obj)
        {
            case GROUP_PROPERTY.PROPERTY_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_NONE, dest); break;
            case GROUP_PROPERTY.PROPERTY_FIRE: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_FIRE, dest); break;
            case GROUP_PROPERTY.PROPERTY_FOREST: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_FOREST, dest); break;
            case GROUP_PROPERTY.PROPERTY_LIGHT: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_LIGHT, dest); break;
            case GROUP_PROPERTY.PROPERTY_WATER: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_WATER, dest); break;
            case GROUP_PROPERTY.PROPERTY_DARK: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_DARK, dest); break;
            case GROUP_PROPERTY.PROPERTY_MIX: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_MIX, dest); break;
            case GROUP_PROPERTY.PROPERTY_KNIGHT: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_KNIGHT, dest); break;
            case GROUP_PROPERTY.PROPERTY_PRIEST: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_PRIEST, dest); break;
            case GROUP_PROPERTY.PROPERTY_WARRIOR: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_WARRIOR, dest); break;
            case GROUP_PROPERTY.PROPERTY_MAGICIAN: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_MAGICIAN, dest); break;
            case GROUP_PROPERTY.PROPERTY_BEAST: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_BEAST, dest); break;
            case GROUP_PROPERTY.PROPERTY_ARCHER: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_ARCHER, dest); break;
            case GROUP_PROPERTY.PROPERTY_1: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_1, dest); break;
            case GROUP_PROPERTY.PROPERTY_2: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_2, dest); break;
            case GROUP_PROPERTY.PROPERTY_3: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_3, dest); break;
            case GROUP_PROPERTY.PROPERTY_4: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_4, dest); break;
            case GROUP_PROPERTY.PROPERTY_5: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_5, dest); break;
            case GROUP_PROPERTY.PROPERTY_6: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_6, dest); break;
            case GROUP_PROPERTY.PROPERTY_S: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_S, dest); break;
            case GROUP_PROPERTY.PROPERTY_A: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_A, dest); break;
            case GROUP_PROPERTY.PROPERTY_B: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_B, dest); break;
            // Covers integers cast to GROUP_PROPERTY that match no listed member, such as
            // (GROUP_PROPERTY)999. The header is already in dest when this throws.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Decodes the current field's varint into a GROUP_PROPERTY. The result depends only on the
    /// number read from source.
    /// </summary>
    private static GROUP_PROPERTY Read(GROUP_PROPERTY value, ProtoBuf.ProtoReader source)
    {
        // This zero value only gives newValue a definite assignment. Every path that does not
        // throw overwrites it.
        GROUP_PROPERTY newValue = default (GROUP_PROPERTY);
        // Uses the wire type recorded by the caller's earlier ReadFieldHeader. That is why no
        // header is read here.
        int num = source.ReadInt32();
        // Matches on the raw integer instead of casting it. This way, only numbers the enum
        // declares become members.
        switch (num)
        {
            case (int)GROUP_PROPERTY.PROPERTY_NONE: newValue = GROUP_PROPERTY.PROPERTY_NONE; break;
            case (int)GROUP_PROPERTY.PROPERTY_FIRE: newValue = GROUP_PROPERTY.PROPERTY_FIRE; break;
            case (int)GROUP_PROPERTY.PROPERTY_FOREST: newValue = GROUP_PROPERTY.PROPERTY_FOREST; break;
            case (int)GROUP_PROPERTY.PROPERTY_LIGHT: newValue = GROUP_PROPERTY.PROPERTY_LIGHT; break;
            case (int)GROUP_PROPERTY.PROPERTY_WATER: newValue = GROUP_PROPERTY.PROPERTY_WATER; break;
            case (int)GROUP_PROPERTY.PROPERTY_DARK: newValue = GROUP_PROPERTY.PROPERTY_DARK; break;
            case (int)GROUP_PROPERTY.PROPERTY_MIX: newValue = GROUP_PROPERTY.PROPERTY_MIX; break;
            case (int)GROUP_PROPERTY.PROPERTY_KNIGHT: newValue = GROUP_PROPERTY.PROPERTY_KNIGHT; break;
            case (int)GROUP_PROPERTY.PROPERTY_PRIEST: newValue = GROUP_PROPERTY.PROPERTY_PRIEST; break;
            case (int)GROUP_PROPERTY.PROPERTY_WARRIOR: newValue = GROUP_PROPERTY.PROPERTY_WARRIOR; break;
            case (int)GROUP_PROPERTY.PROPERTY_MAGICIAN: newValue = GROUP_PROPERTY.PROPERTY_MAGICIAN; break;
            case (int)GROUP_PROPERTY.PROPERTY_BEAST: newValue = GROUP_PROPERTY.PROPERTY_BEAST; break;
            case (int)GROUP_PROPERTY.PROPERTY_ARCHER: newValue = GROUP_PROPERTY.PROPERTY_ARCHER; break;
            case (int)GROUP_PROPERTY.PROPERTY_1: newValue = GROUP_PROPERTY.PROPERTY_1; break;
            case (int)GROUP_PROPERTY.PROPERTY_2: newValue = GROUP_PROPERTY.PROPERTY_2; break;
            case (int)GROUP_PROPERTY.PROPERTY_3: newValue = GROUP_PROPERTY.PROPERTY_3; break;
            case (int)GROUP_PROPERTY.PROPERTY_4: newValue = GROUP_PROPERTY.PROPERTY_4; break;
            case (int)GROUP_PROPERTY.PROPERTY_5: newValue = GROUP_PROPERTY.PROPERTY_5; break;
            case (int)GROUP_PROPERTY.PROPERTY_6: newValue = GROUP_PROPERTY.PROPERTY_6; break;
            case (int)GROUP_PROPERTY.PROPERTY_S: newValue = GROUP_PROPERTY.PROPERTY_S; break;
            case (int)GROUP_PROPERTY.PROPERTY_A: newValue = GROUP_PROPERTY.PROPERTY_A; break;
            case (int)GROUP_PROPERTY.PROPERTY_B: newValue = GROUP_PROPERTY.PROPERTY_B; break;
            // A number with no matching member stops decoding here, with the enum type and the
            // number passed for the error. Values declared on the sending side but missing here
            // fail at this point.
            default: source.ThrowEnumException(typeof (GROUP_PROPERTY), num); break;
        }
        return newValue;
    }
    /// <summary>
    /// Encodes a GuestBindingResult in the same shape as GROUP_PROPERTY: field 1, varint, one
    /// integer per declared member.
    /// </summary>
    private static void Write(GuestBindingResult obj, ProtoBuf.ProtoWriter dest)
    {
        // Same header as the other Write. The field number stays 1 whatever message embeds this
        // value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // All four declared results are listed. Adding a member to GuestBindingResult without a
        // case here makes writing that member throw.
        switch (obj)
        {
            case GuestBindingResult.GUESTBINDING_RESULT_OK: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.GUESTBINDING_RESULT_OK, dest); break;
            case GuestBindingResult.GUESTBINDING_UNKNOWN_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.GUESTBINDING_UNKNOWN_ERROR, dest); break;
            case GuestBindingResult.GUESTBINDING_PACKET_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.GUESTBINDING_PACKET_ERROR, dest); break;
            case GuestBindingResult.GUESTBINDING_NOT_GUEST_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.GUESTBINDING_NOT_GUEST_ERROR, dest); break;
            // Reached only by cast integers that are not one of the four results.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Decodes the current varint field into a GuestBindingResult. It needs the same reader
    /// position as the GROUP_PROPERTY Read.
    /// </summary>
    private static GuestBindingResult Read(GuestBindingResult value, ProtoBuf.ProtoReader source)
    {
        // Placeholder that satisfies definite assignment. It is replaced on every successful path.
        GuestBindingResult newValue = default (GuestBindingResult);
        // Reads the varint as a 32-bit signed value, using the field header the caller already
        // consumed.
        int num = source.ReadInt32();
        switch (num)
        {
            case (int)GuestBindingResult.GUESTBINDING_RESULT_OK: newValue = GuestBindingResult.GUESTBINDING_RESULT_OK; break;
            case (int)GuestBindingResult.GUESTBINDING_UNKNOWN_ERROR: newValue = GuestBindingResult.GUESTBINDING_UNKNOWN_ERROR; break;
            case (int)GuestBindingResult.GUESTBINDING_PACKET_ERROR: newValue = GuestBindingResult.GUESTBINDING_PACKET_ERROR; break;
            case (int)GuestBindingResult.GUESTBINDING_NOT_GUEST_ERROR: newValue = GuestBindingResult.GUESTBINDING_NOT_GUEST_ERROR; break;
            // Rejects numbers outside the four declared results instead of returning an undeclared
            // enum value.
            default: source.ThrowEnumException(typeof (GuestBindingResult), num); break;
        }
        // Returned only after one of the four cases has matched.
        return newValue;
    }
}
