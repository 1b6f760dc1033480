/*
 * Serializes and deserializes several lego message types with protobuf-net's low-level ProtoReader
 * and ProtoWriter, as static Read and Write overloads on a TypeModel subclass; the compiler picks
 * each overload by its parameter type. Each Write checks for an exact type match and emits each
 * set field with its field header and wire type. It nests messages as sub-items by calling the
 * matching Write overload, then re-emits stored extension data. Each Read loops over field headers
 * until none remain, creates its target lazily and registers it with NoteObject, and stores
 * unknown fields as extension data. Enum fields are checked against a fixed set of values in both
 * directions, and repeated int fields are read in either packed or one-header-per-value form.
 */
using lego;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges fields into a, or into a new Rcharactercombine when a is null, until ReadFieldHeader
    /// reports the end of the current message or sub-item. Field 1 is res, 2 is character, 3 is
    /// quest entries, 4 is recombine_max_count and 5 is complete_tutorial values. Any other field
    /// number is kept as extension data. Even a message with no fields yields a non-null instance,
    /// created after the loop.
    /// </summary>
    private static lego.Rcharactercombine Read(lego.Rcharactercombine a, ProtoBuf.ProtoReader b)
    {
        // Holds the decoded enum for field 1. It starts at the enum's zero value and is reassigned
        // each time field 1 appears, so if the field occurs twice the last occurrence wins.
        lego.charactercombineResult d = default(lego.charactercombineResult);
        int c;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message, which
        // ends the loop. The tests below dispatch on that number as a chain of not-equal checks,
        // with the unknown-field case innermost.
        while ((c = b.ReadFieldHeader()) > 0)
        {
            // e is scratch space: it holds the field number for the repeated-field loops, or the
            // raw int32 read for fields 1 and 4.
            int e;
            if (c != 1)
            {
                if (c != 2)
                {
                    if (c != 3)
                    {
                        if (c != 4)
                        {
                            if (c != 5)
                            {
                                // Unknown field. The instance has to exist before
                                // AppendExtensionData so the field's bytes have an object to be
                                // kept on. The Write overloads in this class end by appending an
                                // object's extension data, so such fields can be written back out.
                                if (a == null)
                                {
                                    lego.Rcharactercombine k = new lego.Rcharactercombine();
                                    // Registers the freshly made instance with the reader before
                                    // any of its fields are filled, as protobuf-net expects for
                                    // each object a reader materializes.
                                    ProtoBuf.ProtoReader.NoteObject(k, b);
                                    a = k;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    lego.Rcharactercombine r = new lego.Rcharactercombine();
                                    ProtoBuf.ProtoReader.NoteObject(r, b);
                                    a = r;
                                }
                                // Field 5 values are added to the instance's existing
                                // complete_tutorial list when it already has one, so merging into
                                // a populated object extends the list rather than replacing it.
                                System.Collections.Generic.List<int> i = a.complete_tutorial;
                                if (i == null)
                                {
                                    i = new System.Collections.Generic.List<int>();
                                }
                                // Repeated ints may arrive unpacked, with a Variant header before
                                // each value, or packed as one length-delimited block (String wire
                                // type). Both encodings are accepted, whichever one the sender
                                // chose.
                                if (b.WireType != ProtoBuf.WireType.String)
                                {
                                    // Unpacked form: the current header is already consumed, so
                                    // one value is read first. TryReadFieldHeader(e) then consumes
                                    // the next header only if it has the same field number. For
                                    // three consecutive field-5 entries 3, 8 and 12 the loop runs
                                    // three times. It stops at the first other field, which the
                                    // outer loop then reads.
                                    e = b.FieldNumber;
                                    do
                                    {
                                        i.Add(b.ReadInt32());
                                    }
                                    while (b.TryReadFieldHeader(e));
                                }
                                else
                                {
                                    // Packed form: StartSubItem reads the length prefix and limits
                                    // the reader to that block, and HasSubValue reports whether
                                    // Variant data remains inside it. A block holding varints 4, 7
                                    // and 9 adds 4, 7 and 9 in that order. EndSubItem then closes
                                    // the block with the same token.
                                    ProtoBuf.SubItemToken s = ProtoBuf.ProtoReader.StartSubItem(b);
                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                                    {
                                        i.Add(b.ReadInt32());
                                    }
                                    ProtoBuf.ProtoReader.EndSubItem(s, b);
                                }
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                lego.Rcharactercombine q = new lego.Rcharactercombine();
                                ProtoBuf.ProtoReader.NoteObject(q, b);
                                a = q;
                            }
                            // Field 4 is a plain int32 varint stored directly with no range check;
                            // a repeated field 4 overwrites the earlier value.
                            e = b.ReadInt32();
                            a.recombine_max_count = e;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            lego.Rcharactercombine n = new lego.Rcharactercombine();
                            ProtoBuf.ProtoReader.NoteObject(n, b);
                            a = n;
                        }
                        // Field 3 holds length-delimited Quest messages. Entries are added to the
                        // instance's existing quest list when there is one.
                        System.Collections.Generic.List<lego.Quest> h = a.quest;
                        if (h == null)
                        {
                            h = new System.Collections.Generic.List<lego.Quest>();
                        }
                        // Same consecutive-header loop as the int list, except that each entry is
                        // a nested message framed by StartSubItem and EndSubItem.
                        e = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<lego.Quest> o = h;
                            ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Each entry is read with a null target, and the Quest that comes back
                            // is added as its own list element.
                            lego.Quest p = Read((lego.Quest)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(f, b);
                            o.Add(p);
                        }
                        while (b.TryReadFieldHeader(e));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lego.Rcharactercombine k = new lego.Rcharactercombine();
                        ProtoBuf.ProtoReader.NoteObject(k, b);
                        a = k;
                    }
                    // Field 2 passes the current character into the Character reader so it can be
                    // merged. The result replaces a.character only when it is non-null; otherwise
                    // the old value stays in place.
                    lego.Character l = a.character;
                    // The token from StartSubItem must be handed back to EndSubItem after the
                    // nested read, so the reader returns to the outer message's bounds before the
                    // next header is read.
                    ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Character m = Read(l, b);
                    ProtoBuf.ProtoReader.EndSubItem(f, b);
                    lego.Character g = m;
                    if (g != null)
                    {
                        a.character = g;
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    lego.Rcharactercombine l = new lego.Rcharactercombine();
                    ProtoBuf.ProtoReader.NoteObject(l, b);
                    a = l;
                }
                // Field 1: the raw int32 is mapped onto charactercombineResult. Only 0 and -1
                // through -9 are accepted.
                e = b.ReadInt32();
                // Each accepted value is cast explicitly. For example, a wire value of -4 fails
                // the equality tests for 0, -1, -2 and -3, matches the fifth, and sets d to
                // (charactercombineResult)(-4).
                if (e != 0)
                {
                    if (e != -1)
                    {
                        if (e != -2)
                        {
                            if (e != -3)
                            {
                                if (e != -4)
                                {
                                    if (e != -5)
                                    {
                                        if (e != -6)
                                        {
                                            if (e != -7)
                                            {
                                                if (e != -8)
                                                {
                                                    if (e != -9)
                                                    {
                                                        // Any value outside 0 and -1 through -9, such as 1
                                                        // or -10, goes to ThrowEnumException instead of
                                                        // being stored as an undefined enum value.
                                                        b.ThrowEnumException(typeof(lego.charactercombineResult), e);
                                                    }
                                                    else
                                                    {
                                                        d = (lego.charactercombineResult)(-9);
                                                    }
                                                }
                                                else
                                                {
                                                    d = (lego.charactercombineResult)(-8);
                                                }
                                            }
                                            else
                                            {
                                                d = (lego.charactercombineResult)(-7);
                                            }
                                        }
                                        else
                                        {
                                            d = (lego.charactercombineResult)(-6);
                                        }
                                    }
                                    else
                                    {
                                        d = (lego.charactercombineResult)(-5);
                                    }
                                }
                                else
                                {
                                    d = (lego.charactercombineResult)(-4);
                                }
                            }
                            else
                            {
                                d = (lego.charactercombineResult)(-3);
                            }
                        }
                        else
                        {
                            d = (lego.charactercombineResult)(-2);
                        }
                    }
                    else
                    {
                        d = (lego.charactercombineResult)(-1);
                    }
                }
                else
                {
                    d = (lego.charactercombineResult)0;
                }
                // res is assigned only after the value has passed through the accepted set above.
                a.res = d;
            }
        }
        // A message with no fields, or an empty sub-item, still returns a new registered instance
        // rather than null.
        if (a == null)
        {
            lego.Rcharactercombine t = new lego.Rcharactercombine();
            ProtoBuf.ProtoReader.NoteObject(t, b);
            a = t;
        }
        return a;
    }

    /// <summary>
    /// Writes Rcharacterreinforce in field order: 1 res, 2 character, 3 wallet, 5 quest, 6
    /// complete_tutorial, then any stored extension data. No field 4 is written. Fields at their
    /// default (res 0, null references, null lists) are left out entirely.
    /// </summary>
    private static void Write(lego.Rcharacterreinforce a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted. An instance of any subclass is rejected through
        // ThrowUnexpectedSubtype before anything is written.
        if (a.GetType() != typeof(lego.Rcharacterreinforce))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.Rcharacterreinforce), a.GetType());
        }
        lego.characterreinforceResult i = a.res;
        lego.characterreinforceResult c;
        // A zero res is the default and is skipped, so a reader that sees no field 1 keeps its own
        // zero default. For a non-zero value the Variant header is written first, then the value
        // is checked.
        if (i != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            c = i;
            // Accepted values are 0, 1 and -1 through -11. For example, -7 fails the tests for 0,
            // 1 and -1 through -6 and is written as the int32 -7; as a negative varint it takes
            // ten bytes on the wire.
            if (c != 0)
            {
                if (c != (lego.characterreinforceResult)1)
                {
                    if ((int)c != -1)
                    {
                        if ((int)c != -2)
                        {
                            if ((int)c != -3)
                            {
                                if ((int)c != -4)
                                {
                                    if ((int)c != -5)
                                    {
                                        if ((int)c != -6)
                                        {
                                            if ((int)c != -7)
                                            {
                                                if ((int)c != -8)
                                                {
                                                    if ((int)c != -9)
                                                    {
                                                        if ((int)c != -10)
                                                        {
                                                            if ((int)c != -11)
                                                            {
                                                                // Any other value goes to ThrowEnumException. By
                                                                // this point the field-1 header has already been
                                                                // written.
                                                                ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
                                                            }
                                                            else
                                                            {
                                                                ProtoBuf.ProtoWriter.WriteInt32(-11, b);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ProtoBuf.ProtoWriter.WriteInt32(-10, b);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ProtoBuf.ProtoWriter.WriteInt32(-9, b);
                                                    }
                                                }
                                                else
                                                {
                                                    ProtoBuf.ProtoWriter.WriteInt32(-8, b);
                                                }
                                            }
                                            else
                                            {
                                                ProtoBuf.ProtoWriter.WriteInt32(-7, b);
                                            }
                                        }
                                        else
                                        {
                                            ProtoBuf.ProtoWriter.WriteInt32(-6, b);
                                        }
                                    }
                                    else
                                    {
                                        ProtoBuf.ProtoWriter.WriteInt32(-5, b);
                                    }
                                }
                                else
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32(-4, b);
                                }
                            }
                            else
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-3, b);
                            }
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-2, b);
                        }
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                }
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
        }
        // Nested message: a header with String (length-delimited) wire type, then StartSubItem,
        // the matching Write overload and EndSubItem with the same token. This way the length
        // prefix covers exactly the nested bytes.
        lego.Character j = a.character;
        if (j != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(j, b);
            Write(j, b);
            ProtoBuf.ProtoWriter.EndSubItem(d, b);
        }
        // wallet uses the same nested pattern as character, as field 3.
        lego.Wallet k = a.wallet;
        if (k != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(k, b);
            Write(k, b);
            ProtoBuf.ProtoWriter.EndSubItem(d, b);
        }
        // Each Quest is written as a separate field-5 entry with its own header and length prefix.
        // An empty list writes nothing, the same as null.
        System.Collections.Generic.List<lego.Quest> l = a.quest;
        if (l != null)
        {
            System.Collections.Generic.List<lego.Quest> e = l;
            foreach (lego.Quest m in e)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken d = ProtoBuf.ProtoWriter.StartSubItem(m, b);
                Write(m, b);
                ProtoBuf.ProtoWriter.EndSubItem(d, b);
            }
        }
        // complete_tutorial is written unpacked, one Variant header per value; for example [2, 5]
        // becomes two field-6 entries. The Read overload below accepts this form as well as the
        // packed one.
        System.Collections.Generic.List<int> n = a.complete_tutorial;
        if (n != null)
        {
            System.Collections.Generic.List<int> g = n;
            foreach (int o in g)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(o, b);
            }
        }
        // Unknown fields kept when this object was read are written back after the known fields.
        // Fields this code does not model therefore survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Counterpart of the Write overload above. It reads field 1 res, 2 character, 3 wallet, 5
    /// quest and 6 complete_tutorial, and anything else, including a field 4, is kept as extension
    /// data. A null a is replaced by a new instance on the first field, or after the loop if the
    /// message is empty.
    /// </summary>
    private static lego.Rcharacterreinforce Read(lego.Rcharacterreinforce a, ProtoBuf.ProtoReader b)
    {
        // Decoded res, starting at the enum's zero value; the last field-1 occurrence wins.
        lego.characterreinforceResult d = default(lego.characterreinforceResult);
        int c;
        // Loops until ReadFieldHeader returns 0 at the end of the message or of the enclosing
        // sub-item.
        while ((c = b.ReadFieldHeader()) > 0)
        {
            int e;
            if (c != 1)
            {
                if (c != 2)
                {
                    if (c != 3)
                    {
                        if (c != 5)
                        {
                            if (c != 6)
                            {
                                // Unknown field: create the instance if needed, then store the
                                // field as extension data on it.
                                if (a == null)
                                {
                                    lego.Rcharacterreinforce k = new lego.Rcharacterreinforce();
                                    ProtoBuf.ProtoReader.NoteObject(k, b);
                                    a = k;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    lego.Rcharacterreinforce u = new lego.Rcharacterreinforce();
                                    ProtoBuf.ProtoReader.NoteObject(u, b);
                                    a = u;
                                }
                                // Field 6 values are added to the instance's existing
                                // complete_tutorial list when it has one.
                                System.Collections.Generic.List<int> j = a.complete_tutorial;
                                if (j == null)
                                {
                                    j = new System.Collections.Generic.List<int>();
                                }
                                // Either encoding of field 6 is accepted. Values come one per
                                // Variant header, or as a packed length-delimited block.
                                if (b.WireType != ProtoBuf.WireType.String)
                                {
                                    // Unpacked: keep reading values while the next header is also
                                    // field 6; a different field stops the loop and is left for
                                    // the outer loop.
                                    e = b.FieldNumber;
                                    do
                                    {
                                        j.Add(b.ReadInt32());
                                    }
                                    while (b.TryReadFieldHeader(e));
                                }
                                else
                                {
                                    // Packed: read varints until the length-bounded block runs
                                    // out, then close it with the token.
                                    ProtoBuf.SubItemToken v = ProtoBuf.ProtoReader.StartSubItem(b);
                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                                    {
                                        j.Add(b.ReadInt32());
                                    }
                                    ProtoBuf.ProtoReader.EndSubItem(v, b);
                                }
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                lego.Rcharacterreinforce r = new lego.Rcharacterreinforce();
                                ProtoBuf.ProtoReader.NoteObject(r, b);
                                a = r;
                            }
                            // Field 5 Quest entries are added to the existing quest list when
                            // there is one.
                            System.Collections.Generic.List<lego.Quest> i = a.quest;
                            if (i == null)
                            {
                                i = new System.Collections.Generic.List<lego.Quest>();
                            }
                            // Consecutive field-5 entries are consumed in this loop. Each one is
                            // framed by its own StartSubItem and EndSubItem pair.
                            e = b.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<lego.Quest> s = i;
                                ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(b);
                                // A null target is passed, and each returned Quest is added as its
                                // own element.
                                lego.Quest t = Read((lego.Quest)null, b);
                                ProtoBuf.ProtoReader.EndSubItem(f, b);
                                s.Add(t);
                            }
                            while (b.TryReadFieldHeader(e));
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            lego.Rcharacterreinforce q = new lego.Rcharacterreinforce();
                            ProtoBuf.ProtoReader.NoteObject(q, b);
                            a = q;
                        }
                        // Field 3 merges into the existing wallet the same way character is
                        // merged. The returned Wallet replaces the field only when it is non-null.
                        lego.Wallet p = a.wallet;
                        ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(b);
                        lego.Wallet r = Read(p, b);
                        ProtoBuf.ProtoReader.EndSubItem(f, b);
                        lego.Wallet h = r;
                        if (h != null)
                        {
                            a.wallet = h;
                        }
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lego.Rcharacterreinforce o = new lego.Rcharacterreinforce();
                        ProtoBuf.ProtoReader.NoteObject(o, b);
                        a = o;
                    }
                    // Field 2: the current character is passed into the Character reader, and a
                    // non-null result is stored back.
                    lego.Character n = a.character;
                    ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(b);
                    lego.Character p = Read(n, b);
                    ProtoBuf.ProtoReader.EndSubItem(f, b);
                    lego.Character g = p;
                    if (g != null)
                    {
                        a.character = g;
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    lego.Rcharacterreinforce n = new lego.Rcharacterreinforce();
                    ProtoBuf.ProtoReader.NoteObject(n, b);
                    a = n;
                }
                // Field 1: the accepted set matches the writer, 0, 1 and -1 through -11. For
                // example, 1 fails the test for 0, matches the second, and is stored as
                // (characterreinforceResult)1.
                e = b.ReadInt32();
                if (e != 0)
                {
                    if (e != 1)
                    {
                        if (e != -1)
                        {
                            if (e != -2)
                            {
                                if (e != -3)
                                {
                                    if (e != -4)
                                    {
                                        if (e != -5)
                                        {
                                            if (e != -6)
                                            {
                                                if (e != -7)
                                                {
                                                    if (e != -8)
                                                    {
                                                        if (e != -9)
                                                        {
                                                            if (e != -10)
                                                            {
                                                                if (e != -11)
                                                                {
                                                                    // Values outside the accepted set, such as 2 or -12,
                                                                    // go to ThrowEnumException instead of being stored.
                                                                    b.ThrowEnumException(typeof(lego.characterreinforceResult), e);
                                                                }
                                                                else
                                                                {
                                                                    d = (lego.characterreinforceResult)(-11);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                d = (lego.characterreinforceResult)(-10);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            d = (lego.characterreinforceResult)(-9);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        d = (lego.characterreinforceResult)(-8);
                                                    }
                                                }
                                                else
                                                {
                                                    d = (lego.characterreinforceResult)(-7);
                                                }
                                            }
                                            else
                                            {
                                                d = (lego.characterreinforceResult)(-6);
                                            }
                                        }
                                        else
                                        {
                                            d = (lego.characterreinforceResult)(-5);
                                        }
                                    }
                                    else
                                    {
                                        d = (lego.characterreinforceResult)(-4);
                                    }
                                }
                                else
                                {
                                    d = (lego.characterreinforceResult)(-3);
                                }
                            }
                            else
                            {
                                d = (lego.characterreinforceResult)(-2);
                            }
                        }
                        else
                        {
                            d = (lego.characterreinforceResult)(-1);
                        }
                    }
                    else
                    {
                        d = (lego.characterreinforceResult)1;
                    }
                }
                else
                {
                    d = (lego.characterreinforceResult)0;
                }
                // Stored only after the value has passed the accepted set.
                a.res = d;
            }
        }
        // An empty message still produces a new registered instance rather than null.
        if (a == null)
        {
            lego.Rcharacterreinforce w = new lego.Rcharacterreinforce();
            ProtoBuf.ProtoReader.NoteObject(w, b);
            a = w;
        }
        return a;
    }

    /// <summary>
    /// RChatLogin has one known field, res as field 1, with accepted values 0, -1, -2 and -3. A
    /// zero res writes no field-1 entry at all, only any extension data.
    /// </summary>
    private static void Write(lego.RChatLogin a, ProtoBuf.ProtoWriter b)
    {
        // Rejects subclasses before any bytes are written.
        if (a.GetType() != typeof(lego.RChatLogin))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RChatLogin), a.GetType());
        }
        lego.ChatLoginResult d = a.res;
        // Non-zero values get a Variant header, then pass the accepted-set check.
        if (d != (lego.ChatLoginResult)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            lego.ChatLoginResult c = d;
            if (c != (lego.ChatLoginResult)0)
            {
                // For example, -2 fails the tests for 0 and -1, matches the third, and is written
                // as the int32 -2.
                if ((int)c != -1)
                {
                    if ((int)c != -2)
                    {
                        if ((int)c != -3)
                        {
                            // Any value outside 0 through -3 goes to ThrowEnumException after the
                            // header is already written.
                            ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-3, b);
                        }
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(-2, b);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                }
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
        }
        // Writes back unknown fields kept from an earlier read.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads RChatLogin: field 1 is decoded into res and every other field is kept as extension
    /// data. A null a is replaced by a new registered instance, even when the message is empty.
    /// </summary>
    private static lego.RChatLogin Read(lego.RChatLogin a, ProtoBuf.ProtoReader b)
    {
        lego.ChatLoginResult d = default(lego.ChatLoginResult);
        int c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            int e;
            if (c != 1)
            {
                // Unknown field: make sure the instance exists, then store the field on it.
                if (a == null)
                {
                    lego.RChatLogin g = new lego.RChatLogin();
                    ProtoBuf.ProtoReader.NoteObject(g, b);
                    a = g;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    lego.RChatLogin f = new lego.RChatLogin();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // Maps the raw int32 onto ChatLoginResult. For example, -3 fails three tests and
                // sets d to (ChatLoginResult)(-3).
                e = b.ReadInt32();
                if (e != 0)
                {
                    if (e != -1)
                    {
                        if (e != -2)
                        {
                            if (e != -3)
                            {
                                // Values other than 0 through -3, such as 1, go to
                                // ThrowEnumException.
                                b.ThrowEnumException(typeof(lego.ChatLoginResult), e);
                            }
                            else
                            {
                                d = (lego.ChatLoginResult)(-3);
                            }
                        }
                        else
                        {
                            d = (lego.ChatLoginResult)(-2);
                        }
                    }
                    else
                    {
                        d = (lego.ChatLoginResult)(-1);
                    }
                }
                else
                {
                    d = (lego.ChatLoginResult)0;
                }
                // The last field-1 value read wins.
                a.res = d;
            }
        }
        // An empty message yields a new instance rather than null.
        if (a == null)
        {
            lego.RChatLogin i = new lego.RChatLogin();
            ProtoBuf.ProtoReader.NoteObject(i, b);
            a = i;
        }
        return a;
    }

    /// <summary>
    /// RChatPing has one known field, ping_recv_time as field 1, written as an int32 varint.
    /// </summary>
    private static void Write(lego.RChatPing a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact RChatPing type is accepted.
        if (a.GetType() != typeof(lego.RChatPing))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RChatPing), a.GetType());
        }
        int c = a.ping_recv_time;
        // Written only when non-zero, so a zero time and an absent field decode the same way, as
        // 0.
        if (c != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        // Re-emits extension data kept from an earlier read.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads RChatPing: field 1 goes into ping_recv_time and every other field is kept as extension
    /// data. A null a is replaced by a new registered instance.
    /// </summary>
    private static lego.RChatPing Read(lego.RChatPing a, ProtoBuf.ProtoReader b)
    {
        int c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            int d;
            if (c != 1)
            {
                // Unknown field: make sure the instance exists, then store the field as extension
                // data.
                if (a == null)
                {
                    lego.RChatPing f = new lego.RChatPing();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    lego.RChatPing e = new lego.RChatPing();
                    ProtoBuf.ProtoReader.NoteObject(e, b);
                    a = e;
                }
                // No range check: any int32 is stored, and a repeated field 1 overwrites the
                // earlier value.
                d = b.ReadInt32();
                a.ping_recv_time = d;
            }
        }
        // An empty message yields a new instance rather than null.
        if (a == null)
        {
            lego.RChatPing h = new lego.RChatPing();
            ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        }
        return a;
    }

    /// <summary>
    /// RchoiceForce has one known field, res as field 1, with accepted values 0 and -1 through -4.
    /// A zero res is skipped as the default.
    /// </summary>
    private static void Write(lego.RchoiceForce a, ProtoBuf.ProtoWriter b)
    {
        // Rejects subclasses before writing.
        if (a.GetType() != typeof(lego.RchoiceForce))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RchoiceForce), a.GetType());
        }
        lego.ChoiceForceResult d = a.res;
        if (d != (lego.ChoiceForceResult)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            lego.ChoiceForceResult c = d;
            if (c != (lego.ChoiceForceResult)0)
            {
                // For example, -4 fails the tests for 0, -1, -2 and -3 and is written as the int32
                // -4. Anything not in the set reaches ThrowEnumException with the header already
                // written.
                if ((int)c != -1)
                {
                    if ((int)c != -2)
                    {
                        if ((int)c != -3)
                        {
                            if ((int)c != -4)
                            {
                                ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
                            }
                            else
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-4, b);
                            }
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-3, b);
                        }
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(-2, b);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                }
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
        }
        // Re-emits extension data kept from an earlier read.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads RchoiceForce: field 1 is decoded into res and other fields become extension data. A
    /// null a is replaced by a new registered instance.
    /// </summary>
    private static lego.RchoiceForce Read(lego.RchoiceForce a, ProtoBuf.ProtoReader b)
    {
        lego.ChoiceForceResult d = default(lego.ChoiceForceResult);
        int c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            int e;
            if (c != 1)
            {
                // Unknown field: make sure the instance exists, then store the field as extension
                // data.
                if (a == null)
                {
                    lego.RchoiceForce g = new lego.RchoiceForce();
                    ProtoBuf.ProtoReader.NoteObject(g, b);
                    a = g;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    lego.RchoiceForce f = new lego.RchoiceForce();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                // Maps the raw int32 onto ChoiceForceResult. For example, -1 matches the second
                // test and sets d to (ChoiceForceResult)(-1).
                e = b.ReadInt32();
                if (e != 0)
                {
                    if (e != -1)
                    {
                        if (e != -2)
                        {
                            if (e != -3)
                            {
                                if (e != -4)
                                {
                                    // Values outside 0 through -4, such as -5 or 1, go to
                                    // ThrowEnumException.
                                    b.ThrowEnumException(typeof(lego.ChoiceForceResult), e);
                                }
                                else
                                {
                                    d = (lego.ChoiceForceResult)(-4);
                                }
                            }
                            else
                            {
                                d = (lego.ChoiceForceResult)(-3);
                            }
                        }
                        else
                        {
                            d = (lego.ChoiceForceResult)(-2);
                        }
                    }
                    else
                    {
                        d = (lego.ChoiceForceResult)(-1);
                    }
                }
                else
                {
                    d = (lego.ChoiceForceResult)0;
                }
                // The last field-1 value read wins.
                a.res = d;
            }
        }
        // An empty message yields a new instance rather than null.
        if (a == null)
        {
            lego.RchoiceForce i = new lego.RchoiceForce();
            ProtoBuf.ProtoReader.NoteObject(i, b);
            a = i;
        }
        return a;
    }

    /// <summary>
    /// Writes RCompleteTutorial: res as field 1 when it is non-zero (accepted values 0 and -1
    /// through -4), then complete_tutorial as repeated field 2, then extension data.
    /// </summary>
    private static void Write(lego.RCompleteTutorial a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact RCompleteTutorial type is accepted.
        if (a.GetType() != typeof(lego.RCompleteTutorial))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lego.RCompleteTutorial), a.GetType());
        }
        lego.CompleteTutorialResult f = a.res;
        // A zero res is the default and produces no field-1 entry.
        if (f != (lego.CompleteTutorialResult)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            lego.CompleteTutorialResult c = f;
            if (c != (lego.CompleteTutorialResult)0)
            {
                // For example, -3 fails the tests for 0, -1 and -2 and is written as the int32 -3.
                // Other values reach ThrowEnumException.
                if ((int)c != -1)
                {
                    if ((int)c != -2)
                    {
                        if ((int)c != -3)
                        {
                            if ((int)c != -4)
                            {
                                ProtoBuf.ProtoWriter.ThrowEnumException(b, c);
                            }
                            else
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(-4, b);
                            }
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(-3, b);
                        }
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(-2, b);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, b);
                }
            }
            else
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }
        }
        // Each value becomes its own field-2 Variant entry (unpacked); for example [1, 4, 6]
        // writes three headers and three varints. A null or empty list writes nothing.
        System.Collections.Generic.List<int> g = a.complete_tutorial;
        if (g != null)
        {
            System.Collections.Generic.List<int> d = g;
            foreach (int h in d)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(h, b);
            }
        }
        // Re-emits extension data kept from an earlier read.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads RCompleteTutorial: field 1 is decoded into res, field 2 is collected as
    /// complete_tutorial values, and anything else is kept as extension data. A null a is replaced
    /// by a new registered instance.
    /// </summary>
    private static lego.RCompleteTutorial Read(lego.RCompleteTutorial a, ProtoBuf.ProtoReader b)
    {
        // Decoded res, starting at the enum's zero value; the last field-1 occurrence wins.
        lego.CompleteTutorialResult d = default(lego.CompleteTutorialResult);
        int c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            int e;
            if (c != 1)
            {
                if (c != 2)
                {
                    // Unknown field: make sure the instance exists, then store the field as
                    // extension data.
                    if (a == null)
                    {
                        lego.RCompleteTutorial j = new lego.RCompleteTutorial();
                        ProtoBuf.ProtoReader.NoteObject(j, b);
                        a = j;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        lego.RCompleteTutorial h = new lego.RCompleteTutorial();
                        ProtoBuf.ProtoReader.NoteObject(h, b);
                        a = h;
                    }
                    // Field 2 values are added to the instance's existing complete_tutorial list
                    // when it has one.
                    System.Collections.Generic.List<int> f = a.complete_tutorial;
                    if (f == null)
                    {
                        f = new System.Collections.Generic.List<int>();
                    }
                    // Both encodings are accepted. Unpacked values each carry a Variant header;
                    // packed values share one length-delimited block.
                    if (b.WireType != ProtoBuf.WireType.String)
                    {
                        // Unpacked: read one value, then keep going while the next header is also
                        // field 2. For entries 1, 4 and 6 in a row the loop runs three times.
                        e = b.FieldNumber;
                        do
                        {
                            f.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(e));
                    }
                    else
                    {
                        // Packed: read varints until the length-bounded block is used up, then
                        // close it with the token from StartSubItem.
                        ProtoBuf.SubItemToken i = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                        {
                            f.Add(b.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(i, b);
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    lego.RCompleteTutorial g = new lego.RCompleteTutorial();
                    ProtoBuf.ProtoReader.NoteObject(g, b);
                    a = g;
                }
                // Maps the raw int32 onto CompleteTutorialResult. For example, -2 fails the tests
                // for 0 and -1, matches the third, and sets d to (CompleteTutorialResult)(-2).
                e = b.ReadInt32();
                if (e != 0)
                {
                    if (e != -1)
                    {
                        if (e != -2)
                        {
                            if (e != -3)
                            {
                                if (e != -4)
                                {
                                    // Values outside 0 through -4 go to ThrowEnumException instead
                                    // of being stored.
                                    b.ThrowEnumException(typeof(lego.CompleteTutorialResult), e);
                                }
                                else
                                {
                                    d = (lego.CompleteTutorialResult)(-4);
                                }
                            }
                            else
                            {
                                d = (lego.CompleteTutorialResult)(-3);
                            }
                        }
                        else
                        {
                            d = (lego.CompleteTutorialResult)(-2);
                        }
                    }
                    else
                    {
                        d = (lego.CompleteTutorialResult)(-1);
                    }
                }
                else
                {
                    d = (lego.CompleteTutorialResult)0;
                }
                // res is assigned only after the value has passed through the accepted set.
                a.res = d;
            }
        }
        // A message with no fields still returns a new registered instance rather than null.
        if (a == null)
        {
            lego.RCompleteTutorial k = new lego.RCompleteTutorial();
            ProtoBuf.ProtoReader.NoteObject(k, b);
            a = k;
        }
        return a;
    }
}
