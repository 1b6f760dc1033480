using lego;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a GROUP_PROPERTY as field 1 of a varint message. Only the members listed below can be
    /// written; any other numeric value reaches the default branch and raises an enum error instead
    /// of producing output, so a member added to GROUP_PROPERTY must also get a case here and in
    /// the matching Read.
    /// </summary>
    private static void Write(GROUP_PROPERTY obj, ProtoBuf.ProtoWriter dest)
    {
        // The field header is written before the value is checked, so when the default branch
        // throws, the header is already in the writer and the output must not be used.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            // Each case writes the member's own integer value, so the numbers on the wire follow
            // the enum declaration; renumbering a member changes what earlier data decodes to.
            case GROUP_PROPERTY.PROPERTY_VALUE: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_VALUE, dest); break;
            case GROUP_PROPERTY.PROPERTY_CX: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_CX, dest); break;
            case GROUP_PROPERTY.PROPERTY_CY: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_CY, dest); break;
            case GROUP_PROPERTY.PROPERTY_XPOS: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_XPOS, dest); break;
            case GROUP_PROPERTY.PROPERTY_YPOS: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_YPOS, dest); break;
            case GROUP_PROPERTY.PROPERTY_XOFF: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_XOFF, dest); break;
            case GROUP_PROPERTY.PROPERTY_YOFF: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_YOFF, dest); break;
            case GROUP_PROPERTY.PROPERTY_TRACE: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_TRACE, dest); break;
            case GROUP_PROPERTY.PROPERTY_COLOR: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_COLOR, dest); break;
            case GROUP_PROPERTY.PROPERTY_FILL: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_FILL, dest); break;
            case GROUP_PROPERTY.PROPERTY_OPACITY: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_OPACITY, dest); break;
            case GROUP_PROPERTY.PROPERTY_TEXT: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_TEXT, dest); break;
            case GROUP_PROPERTY.PROPERTY_TEXTSIZE: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_TEXTSIZE, dest); break;
            case GROUP_PROPERTY.PROPERTY_ROTATION: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_ROTATION, dest); break;
            case GROUP_PROPERTY.PROPERTY_SYMBOL: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_SYMBOL, dest); break;
            case GROUP_PROPERTY.PROPERTY_URL: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_URL, dest); break;
            case GROUP_PROPERTY.PROPERTY_TARGET: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_TARGET, dest); break;
            case GROUP_PROPERTY.PROPERTY_GUEST: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_GUEST, dest); break;
            case GROUP_PROPERTY.PROPERTY_TOOLTIP: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_TOOLTIP, dest); break;
            case GROUP_PROPERTY.PROPERTY_PATH: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_PATH, dest); break;
            case GROUP_PROPERTY.PROPERTY_SVG: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_SVG, dest); break;
            case GROUP_PROPERTY.PROPERTY_ANIMATE: ProtoBuf.ProtoWriter.WriteInt32((int)GROUP_PROPERTY.PROPERTY_ANIMATE, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Reads a varint field value back into a GROUP_PROPERTY. The incoming value parameter is
    /// ignored; the result comes only from the number read.
    /// </summary>
    private static GROUP_PROPERTY Read(GROUP_PROPERTY value, ProtoBuf.ProtoReader source)
    {
        // This default is only returned when a case matches, because the default branch throws for
        // any number that is not a listed member.
        GROUP_PROPERTY newValue = default (GROUP_PROPERTY);
        int num = source.ReadInt32();
        // The accepted numbers must match the cases in Write exactly, so that any property that
        // can be written can also be read back.
        switch (num)
        {
            case (int)GROUP_PROPERTY.PROPERTY_VALUE: newValue = GROUP_PROPERTY.PROPERTY_VALUE; break;
            case (int)GROUP_PROPERTY.PROPERTY_CX: newValue = GROUP_PROPERTY.PROPERTY_CX; break;
            case (int)GROUP_PROPERTY.PROPERTY_CY: newValue = GROUP_PROPERTY.PROPERTY_CY; break;
            case (int)GROUP_PROPERTY.PROPERTY_XPOS: newValue = GROUP_PROPERTY.PROPERTY_XPOS; break;
            case (int)GROUP_PROPERTY.PROPERTY_YPOS: newValue = GROUP_PROPERTY.PROPERTY_YPOS; break;
            case (int)GROUP_PROPERTY.PROPERTY_XOFF: newValue = GROUP_PROPERTY.PROPERTY_XOFF; break;
            case (int)GROUP_PROPERTY.PROPERTY_YOFF: newValue = GROUP_PROPERTY.PROPERTY_YOFF; break;
            case (int)GROUP_PROPERTY.PROPERTY_TRACE: newValue = GROUP_PROPERTY.PROPERTY_TRACE; break;
            case (int)GROUP_PROPERTY.PROPERTY_COLOR: newValue = GROUP_PROPERTY.PROPERTY_COLOR; break;
            case (int)GROUP_PROPERTY.PROPERTY_FILL: newValue = GROUP_PROPERTY.PROPERTY_FILL; break;
            case (int)GROUP_PROPERTY.PROPERTY_OPACITY: newValue = GROUP_PROPERTY.PROPERTY_OPACITY; break;
            case (int)GROUP_PROPERTY.PROPERTY_TEXT: newValue = GROUP_PROPERTY.PROPERTY_TEXT; break;
            case (int)GROUP_PROPERTY.PROPERTY_TEXTSIZE: newValue = GROUP_PROPERTY.PROPERTY_TEXTSIZE; break;
            case (int)GROUP_PROPERTY.PROPERTY_ROTATION: newValue = GROUP_PROPERTY.PROPERTY_ROTATION; break;
            case (int)GROUP_PROPERTY.PROPERTY_SYMBOL: newValue = GROUP_PROPERTY.PROPERTY_SYMBOL; break;
            case (int)GROUP_PROPERTY.PROPERTY_URL: newValue = GROUP_PROPERTY.PROPERTY_URL; break;
            case (int)GROUP_PROPERTY.PROPERTY_TARGET: newValue = GROUP_PROPERTY.PROPERTY_TARGET; break;
            case (int)GROUP_PROPERTY.PROPERTY_GUEST: newValue = GROUP_PROPERTY.PROPERTY_GUEST; break;
            case (int)GROUP_PROPERTY.PROPERTY_TOOLTIP: newValue = GROUP_PROPERTY.PROPERTY_TOOLTIP; break;
            case (int)GROUP_PROPERTY.PROPERTY_PATH: newValue = GROUP_PROPERTY.PROPERTY_PATH; break;
            case (int)GROUP_PROPERTY.PROPERTY_SVG: newValue = GROUP_PROPERTY.PROPERTY_SVG; break;
            case (int)GROUP_PROPERTY.PROPERTY_ANIMATE: newValue = GROUP_PROPERTY.PROPERTY_ANIMATE; break;
            // An out-of-range number, such as one written by a newer enum member, fails here
            // instead of turning into a silent default value.
            default: source.ThrowEnumException(typeof (GROUP_PROPERTY), num); break;
        }
        return newValue;
    }
    /// <summary>
    /// Writes a GuestBindingResult as field 1 using the same varint layout as GROUP_PROPERTY. Only
    /// the four binding outcomes listed here are accepted; any other value throws after the header
    /// is written.
    /// </summary>
    private static void Write(GuestBindingResult obj, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case GuestBindingResult.BINDING_GOOD: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.BINDING_GOOD, dest); break;
            case GuestBindingResult.BINDING_INCOMPLETE: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.BINDING_INCOMPLETE, dest); break;
            case GuestBindingResult.BINDING_BROKEN: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.BINDING_BROKEN, dest); break;
            case GuestBindingResult.BINDING_REFRESH: ProtoBuf.ProtoWriter.WriteInt32((int)GuestBindingResult.BINDING_REFRESH, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
    }
    /// <summary>
    /// Reads a GuestBindingResult from a varint. As with GROUP_PROPERTY, the value argument is not
    /// used, and numbers outside the four listed outcomes throw.
    /// </summary>
    private static GuestBindingResult Read(GuestBindingResult value, ProtoBuf.ProtoReader source)
    {
        GuestBindingResult newValue = default (GuestBindingResult);
        int num = source.ReadInt32();
        switch (num)
        {
            case (int)GuestBindingResult.BINDING_GOOD: newValue = GuestBindingResult.BINDING_GOOD; break;
            case (int)GuestBindingResult.BINDING_INCOMPLETE: newValue = GuestBindingResult.BINDING_INCOMPLETE; break;
            case (int)GuestBindingResult.BINDING_BROKEN: newValue = GuestBindingResult.BINDING_BROKEN; break;
            case (int)GuestBindingResult.BINDING_REFRESH: newValue = GuestBindingResult.BINDING_REFRESH; break;
            // Rejecting unknown numbers here keeps a reader from treating an unrecognized outcome
            // as the enum's default member.
            default: source.ThrowEnumException(typeof (GuestBindingResult), num); break;
        }
        return newValue;
    }
}
