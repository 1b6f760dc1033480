/*
 * Converts six reply message types (RgetReward, RgiftAllTake, RgiftDelete, RgiftList, RgiftTake
 * and RgoldTree) to and from the protobuf wire format, with one Write and one Read overload for
 * each type on this protobuf-net TypeModel. Each Write rejects subclasses and emits field 1 as a
 * varint result code only when it is nonzero. It then writes any nested messages as
 * length-delimited sub-items by calling the Write overload for the element type, and last re-emits
 * unknown fields kept from reading. Each Read loops over field headers until the reader returns 0,
 * creates its object on the first field and checks the result code against a fixed set of values.
 * Nested sub-items are handed to the matching Read overload, and each nested call must sit between
 * a StartSubItem and EndSubItem pair so the length-prefixed block is closed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes RgetReward as field 1 (the result code as a varint), then one field-2 entry per
    /// LookGift, then extension data, so fields go out in ascending number order.
    /// </summary>
    private static void Write(lego.RgetReward a, ProtoWriter b)
    {
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype rather than written with just the base fields.
        if (a.GetType() != typeof(lego.RgetReward))
        {
            ThrowUnexpectedSubtype(typeof(lego.RgetReward), a.GetType());
        }
        lego.GetRewardResult c = a.res;
        // A zero result is left off the wire. When Read builds a fresh object and field 1 is
        // absent, res stays at its default of 0, so the value still round-trips.
        if (c != 0)
        {
            // The header for field 1 with varint wire type encodes as the single byte 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Only the five listed codes are written, and any other value cast into the enum
            // reaches default and throws. Negative codes are sign-extended to 64 bits by varint
            // encoding, so -1 takes ten bytes on the wire while 1 takes one.
            switch ((int)c)
            {
            case 0:
                ProtoWriter.WriteInt32(0, b);
                break;

            case 1:
                ProtoWriter.WriteInt32(1, b);
                break;

            case -1:
                ProtoWriter.WriteInt32(-1, b);
                break;

            case -2:
                ProtoWriter.WriteInt32(-2, b);
                break;

            case -3:
                ProtoWriter.WriteInt32(-3, b);
                break;

            default:
                ProtoWriter.ThrowEnumException(b, a.res);
                break;
            }
        }
        // A null list writes nothing, the same as an empty one. Each element gets its own field-2
        // header (byte 0x12, length-delimited) because message fields are not packed.
        List<lego.LookGift> d = a.gift;
        if (d != null)
        {
            for (int e = 0; e < d.Count; e++)
            {
                lego.LookGift f = d[e];
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // StartSubItem opens a length-prefixed block and EndSubItem completes its length
                // for the bytes Write(f, b) produced. The two calls must bracket exactly one
                // nested write.
                SubItemToken g = ProtoWriter.StartSubItem(f, b);
                Write(f, b);
                ProtoWriter.EndSubItem(g, b);
            }
        }
        // Unknown fields that Read stored through AppendExtensionData are written back after the
        // known fields, so data this model does not describe survives a read-then-write pass.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fills a from the reader and returns it. The caller may pass null, in which case a new
    /// RgetReward is built, or an existing instance whose fields are updated in place.
    /// </summary>
    private static lego.RgetReward Read(lego.RgetReward a, ProtoReader b)
    {
        // c holds the most recently decoded result code. If field 1 appears more than once, each
        // occurrence overwrites res, so the last one wins.
        lego.GetRewardResult c = default(lego.GetRewardResult);
        int d;
        // ReadFieldHeader returns 0 at the end of the current sub-item or input, which ends the
        // loop.
        while ((d = b.ReadFieldHeader()) > 0)
        {
            switch (d)
            {
            case 1:
                {
                    // Creation waits for the first field and is repeated in every branch so that a
                    // caller-supplied object is reused. NoteObject registers the new instance with
                    // the reader right after it is constructed, before any field is assigned.
                    if (a == null)
                    {
                        a = new lego.RgetReward();
                        ProtoReader.NoteObject(a, b);
                    }
                    int e = b.ReadInt32();
                    // Maps the raw int onto one of the five accepted codes. For example, a wire
                    // value of -3 becomes (GetRewardResult)(-3), while 2 or -4 reaches default and
                    // ThrowEnumException aborts the read.
                    switch (e)
                    {
                    case 0:
                        c = (lego.GetRewardResult)0;
                        break;

                    case 1:
                        c = (lego.GetRewardResult)1;
                        break;

                    case -1:
                        c = (lego.GetRewardResult)(-1);
                        break;

                    case -2:
                        c = (lego.GetRewardResult)(-2);
                        break;

                    case -3:
                        c = (lego.GetRewardResult)(-3);
                        break;

                    default:
                        b.ThrowEnumException(typeof(lego.GetRewardResult), e);
                        break;
                    }
                    a.res = c;
                    // continue skips the unknown-field handling below the switch, which runs only
                    // for field numbers that have no case.
                    continue;
                }
            case 2:
                {
                    if (a == null)
                    {
                        a = new lego.RgetReward();
                        ProtoReader.NoteObject(a, b);
                    }
                    List<lego.LookGift> f = a.gift;
                    if (f == null)
                    {
                        f = new List<lego.LookGift>();
                    }
                    // g keeps the current field number, and TryReadFieldHeader consumes the next
                    // header only if it is another field-2 entry. A run of consecutive LookGift
                    // entries is read in this inner loop, and a header with a different number is
                    // left for the outer loop.
                    int g = b.FieldNumber;
                    do
                    {
                        List<lego.LookGift> lookGift = f;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null makes the LookGift overload build a fresh element for every
                        // entry instead of merging into an earlier one.
                        lookGift.Add(Read((lego.LookGift)null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(g));
                    continue;
                }
            }
            // Reached only for field numbers other than 1 and 2. AppendExtensionData stores the
            // raw field on a so that the matching Write can emit it again.
            if (a == null)
            {
                a = new lego.RgetReward();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        // An empty message with no fields still produces a new object, so this method never
        // returns null.
        if (a == null)
        {
            a = new lego.RgetReward();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Uses the same layout as the RgetReward writer plus a third repeated field. Field 2 holds Box
    /// entries and field 3 holds Quest entries, each element written as its own length-delimited
    /// sub-item.
    /// </summary>
    private static void Write(lego.RgiftAllTake a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RgiftAllTake))
        {
            ThrowUnexpectedSubtype(typeof(lego.RgiftAllTake), a.GetType());
        }
        lego.giftAllTakeResult c = a.res;
        if (c != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Six codes are accepted here, including 2, which appears in no other result enum
            // handled in this class.
            switch (c)
            {
            case (lego.giftAllTakeResult)0:
                ProtoWriter.WriteInt32(0, b);
                break;

            case (lego.giftAllTakeResult)1:
                ProtoWriter.WriteInt32(1, b);
                break;

            case (lego.giftAllTakeResult)2:
                ProtoWriter.WriteInt32(2, b);
                break;

            case (lego.giftAllTakeResult)(-1):
                ProtoWriter.WriteInt32(-1, b);
                break;

            case (lego.giftAllTakeResult)(-2):
                ProtoWriter.WriteInt32(-2, b);
                break;

            case (lego.giftAllTakeResult)(-3):
                ProtoWriter.WriteInt32(-3, b);
                break;

            default:
                ProtoWriter.ThrowEnumException(b, a.res);
                break;
            }
        }
        // A null Box list writes nothing. Each Box is written in turn under its own field-2
        // header.
        List<lego.Box> d = a.box;
        if (d != null)
        {
            for (int e = 0; e < d.Count; e++)
            {
                lego.Box f = d[e];
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken g = ProtoWriter.StartSubItem(f, b);
                Write(f, b);
                ProtoWriter.EndSubItem(g, b);
            }
        }
        // The header for field 3 with length-delimited wire type encodes as 0x1A. All Quest
        // elements follow all Box elements because fields are written in ascending order.
        List<lego.Quest> h = a.quest;
        if (h != null)
        {
            for (int i = 0; i < h.Count; i++)
            {
                lego.Quest j = h[i];
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken k = ProtoWriter.StartSubItem(j, b);
                Write(j, b);
                ProtoWriter.EndSubItem(k, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fields 2 and 3 may arrive in any order or interleaved. Each run of equal field numbers is
    /// handled by its own inner loop, and the outer loop picks up whatever header comes next.
    /// </summary>
    private static lego.RgiftAllTake Read(lego.RgiftAllTake a, ProtoReader b)
    {
        lego.giftAllTakeResult c = default(lego.giftAllTakeResult);
        int d;
        while ((d = b.ReadFieldHeader()) > 0)
        {
            switch (d)
            {
            case 1:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftAllTake();
                        ProtoReader.NoteObject(a, b);
                    }
                    int e = b.ReadInt32();
                    // For example, a wire value of 2 maps to (giftAllTakeResult)2, while 3 or -4
                    // throws.
                    switch (e)
                    {
                    case 0:
                        c = (lego.giftAllTakeResult)0;
                        break;

                    case 1:
                        c = (lego.giftAllTakeResult)1;
                        break;

                    case 2:
                        c = (lego.giftAllTakeResult)2;
                        break;

                    case -1:
                        c = (lego.giftAllTakeResult)(-1);
                        break;

                    case -2:
                        c = (lego.giftAllTakeResult)(-2);
                        break;

                    case -3:
                        c = (lego.giftAllTakeResult)(-3);
                        break;

                    default:
                        b.ThrowEnumException(typeof(lego.giftAllTakeResult), e);
                        break;
                    }
                    a.res = c;
                    continue;
                }
            case 2:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftAllTake();
                        ProtoReader.NoteObject(a, b);
                    }
                    List<lego.Box> f = a.box;
                    if (f == null)
                    {
                        f = new List<lego.Box>();
                    }
                    int g = b.FieldNumber;
                    do
                    {
                        List<lego.Box> box = f;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Each Box is read into a new instance because the target passed is null.
                        box.Add(Read((lego.Box)null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(g));
                    continue;
                }
            case 3:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftAllTake();
                        ProtoReader.NoteObject(a, b);
                    }
                    List<lego.Quest> h = a.quest;
                    if (h == null)
                    {
                        h = new List<lego.Quest>();
                    }
                    // i serves field 3 the way g serves field 2: only consecutive Quest headers
                    // are consumed here.
                    int i = b.FieldNumber;
                    do
                    {
                        List<lego.Quest> quest = h;
                        SubItemToken token2 = ProtoReader.StartSubItem(b);
                        quest.Add(Read((lego.Quest)null, b));
                        ProtoReader.EndSubItem(token2, b);
                    }
                    while (b.TryReadFieldHeader(i));
                    continue;
                }
            }
            if (a == null)
            {
                a = new lego.RgiftAllTake();
                ProtoReader.NoteObject(a, b);
            }
            // Unknown field numbers, anything other than 1, 2 or 3, are kept as extension data on
            // the message.
            b.AppendExtensionData(a);
        }
        // A message with no fields at all still yields a new RgiftAllTake rather than null.
        if (a == null)
        {
            a = new lego.RgiftAllTake();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// RgiftDelete carries only the result code, so apart from field 1 the output holds just the
    /// extension data.
    /// </summary>
    private static void Write(lego.RgiftDelete a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RgiftDelete))
        {
            ThrowUnexpectedSubtype(typeof(lego.RgiftDelete), a.GetType());
        }
        lego.giftDeleteResult c = a.res;
        if (c != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Accepts 0, -1, -2 and -3; no positive code is valid for this result type.
            switch (c)
            {
            case (lego.giftDeleteResult)0:
                ProtoWriter.WriteInt32(0, b);
                break;

            case (lego.giftDeleteResult)(-1):
                ProtoWriter.WriteInt32(-1, b);
                break;

            case (lego.giftDeleteResult)(-2):
                ProtoWriter.WriteInt32(-2, b);
                break;

            case (lego.giftDeleteResult)(-3):
                ProtoWriter.WriteInt32(-3, b);
                break;

            default:
                ProtoWriter.ThrowEnumException(b, a.res);
                break;
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Uses an if/else instead of a switch because there is only one known field. Field 1 is
    /// decoded and every other field is kept as extension data.
    /// </summary>
    private static lego.RgiftDelete Read(lego.RgiftDelete a, ProtoReader b)
    {
        lego.giftDeleteResult c = default(lego.giftDeleteResult);
        int d;
        while ((d = b.ReadFieldHeader()) > 0)
        {
            if (d == 1)
            {
                if (a == null)
                {
                    a = new lego.RgiftDelete();
                    ProtoReader.NoteObject(a, b);
                }
                int e = b.ReadInt32();
                // A wire value of 1 is rejected here, even though other result types in this class
                // accept it. For example, -2 maps to (giftDeleteResult)(-2) and 1 throws.
                switch (e)
                {
                case 0:
                    c = (lego.giftDeleteResult)0;
                    break;

                case -1:
                    c = (lego.giftDeleteResult)(-1);
                    break;

                case -2:
                    c = (lego.giftDeleteResult)(-2);
                    break;

                case -3:
                    c = (lego.giftDeleteResult)(-3);
                    break;

                default:
                    b.ThrowEnumException(typeof(lego.giftDeleteResult), e);
                    break;
                }
                a.res = c;
            }
            else
            {
                if (a == null)
                {
                    a = new lego.RgiftDelete();
                    ProtoReader.NoteObject(a, b);
                }
                b.AppendExtensionData(a);
            }
        }
        // An empty input still produces a new RgiftDelete, keeping the non-null return.
        if (a == null)
        {
            a = new lego.RgiftDelete();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// RgiftList writes the result code in field 1 and a repeated field 2 of Gift entries.
    /// </summary>
    private static void Write(lego.RgiftList a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RgiftList))
        {
            ThrowUnexpectedSubtype(typeof(lego.RgiftList), a.GetType());
        }
        lego.giftListResult c = a.res;
        if (c != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Only 0 and -1 are listed. Because zero is skipped above, -1 is the only code that
            // reaches the wire for this type, and anything else throws.
            switch (c)
            {
            case (lego.giftListResult)0:
                ProtoWriter.WriteInt32(0, b);
                break;

            case (lego.giftListResult)(-1):
                ProtoWriter.WriteInt32(-1, b);
                break;

            default:
                ProtoWriter.ThrowEnumException(b, a.res);
                break;
            }
        }
        // Each Gift becomes its own length-delimited field-2 entry, and a null list emits nothing.
        List<lego.Gift> d = a.gift;
        if (d != null)
        {
            for (int e = 0; e < d.Count; e++)
            {
                lego.Gift f = d[e];
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken g = ProtoWriter.StartSubItem(f, b);
                Write(f, b);
                ProtoWriter.EndSubItem(g, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Follows the same flow as the RgetReward reader, with Gift elements in field 2 and a
    /// two-value result code.
    /// </summary>
    private static lego.RgiftList Read(lego.RgiftList a, ProtoReader b)
    {
        lego.giftListResult c = default(lego.giftListResult);
        int d;
        while ((d = b.ReadFieldHeader()) > 0)
        {
            switch (d)
            {
            case 1:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftList();
                        ProtoReader.NoteObject(a, b);
                    }
                    int e = b.ReadInt32();
                    // For example, -1 maps to (giftListResult)(-1), while -2 or 1 throws.
                    switch (e)
                    {
                    case 0:
                        c = (lego.giftListResult)0;
                        break;

                    case -1:
                        c = (lego.giftListResult)(-1);
                        break;

                    default:
                        b.ThrowEnumException(typeof(lego.giftListResult), e);
                        break;
                    }
                    a.res = c;
                    continue;
                }
            case 2:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftList();
                        ProtoReader.NoteObject(a, b);
                    }
                    List<lego.Gift> f = a.gift;
                    if (f == null)
                    {
                        f = new List<lego.Gift>();
                    }
                    // Consecutive Gift entries are consumed in this inner loop, and each is read
                    // into a new element because the target passed is null.
                    int g = b.FieldNumber;
                    do
                    {
                        List<lego.Gift> gift = f;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        gift.Add(Read((lego.Gift)null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(g));
                    continue;
                }
            }
            // Field numbers other than 1 and 2 land here and are stored as extension data.
            if (a == null)
            {
                a = new lego.RgiftList();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new lego.RgiftList();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// RgiftTake holds a single Box in field 2 rather than a list, alongside a repeated Quest field
    /// 3.
    /// </summary>
    private static void Write(lego.RgiftTake a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RgiftTake))
        {
            ThrowUnexpectedSubtype(typeof(lego.RgiftTake), a.GetType());
        }
        lego.giftTakeResult c = a.res;
        if (c != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Twelve codes are accepted: 0 and the contiguous range -1 through -11. A value such
            // as -12 or 1 throws.
            switch (c)
            {
            case (lego.giftTakeResult)0:
                ProtoWriter.WriteInt32(0, b);
                break;

            case (lego.giftTakeResult)(-1):
                ProtoWriter.WriteInt32(-1, b);
                break;

            case (lego.giftTakeResult)(-2):
                ProtoWriter.WriteInt32(-2, b);
                break;

            case (lego.giftTakeResult)(-3):
                ProtoWriter.WriteInt32(-3, b);
                break;

            case (lego.giftTakeResult)(-4):
                ProtoWriter.WriteInt32(-4, b);
                break;

            case (lego.giftTakeResult)(-5):
                ProtoWriter.WriteInt32(-5, b);
                break;

            case (lego.giftTakeResult)(-6):
                ProtoWriter.WriteInt32(-6, b);
                break;

            case (lego.giftTakeResult)(-7):
                ProtoWriter.WriteInt32(-7, b);
                break;

            case (lego.giftTakeResult)(-8):
                ProtoWriter.WriteInt32(-8, b);
                break;

            case (lego.giftTakeResult)(-9):
                ProtoWriter.WriteInt32(-9, b);
                break;

            case (lego.giftTakeResult)(-10):
                ProtoWriter.WriteInt32(-10, b);
                break;

            case (lego.giftTakeResult)(-11):
                ProtoWriter.WriteInt32(-11, b);
                break;

            default:
                ProtoWriter.ThrowEnumException(b, a.res);
                break;
            }
        }
        // A null Box writes nothing. A present Box is written once as a single length-delimited
        // sub-item under field 2.
        lego.Box d = a.box;
        if (d != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(d, b);
            Write(d, b);
            ProtoWriter.EndSubItem(token, b);
        }
        // Quest entries are written after the Box, one field-3 header each.
        List<lego.Quest> e = a.quest;
        if (e != null)
        {
            for (int f = 0; f < e.Count; f++)
            {
                lego.Quest g = e[f];
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token2 = ProtoWriter.StartSubItem(g, b);
                Write(g, b);
                ProtoWriter.EndSubItem(token2, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads RgiftTake fields into a, creating the object on first need.
    /// </summary>
    private static lego.RgiftTake Read(lego.RgiftTake a, ProtoReader b)
    {
        lego.giftTakeResult c = default(lego.giftTakeResult);
        int d;
        while ((d = b.ReadFieldHeader()) > 0)
        {
            switch (d)
            {
            case 1:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftTake();
                        ProtoReader.NoteObject(a, b);
                    }
                    int e = b.ReadInt32();
                    // For example, a wire value of -7 maps to (giftTakeResult)(-7), while -12 or 2
                    // throws.
                    switch (e)
                    {
                    case 0:
                        c = (lego.giftTakeResult)0;
                        break;

                    case -1:
                        c = (lego.giftTakeResult)(-1);
                        break;

                    case -2:
                        c = (lego.giftTakeResult)(-2);
                        break;

                    case -3:
                        c = (lego.giftTakeResult)(-3);
                        break;

                    case -4:
                        c = (lego.giftTakeResult)(-4);
                        break;

                    case -5:
                        c = (lego.giftTakeResult)(-5);
                        break;

                    case -6:
                        c = (lego.giftTakeResult)(-6);
                        break;

                    case -7:
                        c = (lego.giftTakeResult)(-7);
                        break;

                    case -8:
                        c = (lego.giftTakeResult)(-8);
                        break;

                    case -9:
                        c = (lego.giftTakeResult)(-9);
                        break;

                    case -10:
                        c = (lego.giftTakeResult)(-10);
                        break;

                    case -11:
                        c = (lego.giftTakeResult)(-11);
                        break;

                    default:
                        b.ThrowEnumException(typeof(lego.giftTakeResult), e);
                        break;
                    }
                    a.res = c;
                    continue;
                }
            case 2:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftTake();
                        ProtoReader.NoteObject(a, b);
                    }
                    // The existing Box, which may be null, is passed to Read, so a second field-2
                    // occurrence merges its fields into the same Box instead of replacing it, as
                    // protobuf does for singular message fields. a.box is assigned only when the
                    // nested read returns an object.
                    lego.Box box = a.box;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    lego.Box box2 = Read(box, b);
                    ProtoReader.EndSubItem(token, b);
                    lego.Box box3 = box2;
                    if (box3 != null)
                    {
                        a.box = box3;
                    }
                    continue;
                }
            case 3:
                {
                    if (a == null)
                    {
                        a = new lego.RgiftTake();
                        ProtoReader.NoteObject(a, b);
                    }
                    List<lego.Quest> f = a.quest;
                    if (f == null)
                    {
                        f = new List<lego.Quest>();
                    }
                    // g keeps the field number so that consecutive Quest entries are all read in
                    // this one inner loop.
                    int g = b.FieldNumber;
                    do
                    {
                        List<lego.Quest> quest = f;
                        SubItemToken token2 = ProtoReader.StartSubItem(b);
                        quest.Add(Read((lego.Quest)null, b));
                        ProtoReader.EndSubItem(token2, b);
                    }
                    while (b.TryReadFieldHeader(g));
                    continue;
                }
            }
            // Field numbers other than 1, 2 and 3 are kept as extension data so that Write can
            // emit them again.
            if (a == null)
            {
                a = new lego.RgiftTake();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        // An empty message still returns a new RgiftTake.
        if (a == null)
        {
            a = new lego.RgiftTake();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// RgoldTree writes the result code in field 1 and a repeated field 2 of TreeItem entries.
    /// </summary>
    private static void Write(lego.RgoldTree a, ProtoWriter b)
    {
        if (a.GetType() != typeof(lego.RgoldTree))
        {
            ThrowUnexpectedSubtype(typeof(lego.RgoldTree), a.GetType());
        }
        lego.goldTreeResult c = a.res;
        if (c != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Accepts 0, -1 and -2. Zero is already skipped above, so only -1 or -2 is written.
            switch (c)
            {
            case (lego.goldTreeResult)0:
                ProtoWriter.WriteInt32(0, b);
                break;

            case (lego.goldTreeResult)(-1):
                ProtoWriter.WriteInt32(-1, b);
                break;

            case (lego.goldTreeResult)(-2):
                ProtoWriter.WriteInt32(-2, b);
                break;

            default:
                ProtoWriter.ThrowEnumException(b, a.res);
                break;
            }
        }
        // Each TreeItem becomes its own field-2 sub-item, and a null list writes nothing.
        List<lego.TreeItem> d = a.treeitem;
        if (d != null)
        {
            for (int e = 0; e < d.Count; e++)
            {
                lego.TreeItem f = d[e];
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken g = ProtoWriter.StartSubItem(f, b);
                Write(f, b);
                ProtoWriter.EndSubItem(g, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Follows the same flow as the other readers in this class: lazy creation, a three-value
    /// result code, repeated TreeItem sub-items and unknown fields kept as extension data.
    /// </summary>
    private static lego.RgoldTree Read(lego.RgoldTree a, ProtoReader b)
    {
        lego.goldTreeResult c = default(lego.goldTreeResult);
        int d;
        while ((d = b.ReadFieldHeader()) > 0)
        {
            switch (d)
            {
            case 1:
                {
                    if (a == null)
                    {
                        a = new lego.RgoldTree();
                        ProtoReader.NoteObject(a, b);
                    }
                    int e = b.ReadInt32();
                    // For example, -2 maps to (goldTreeResult)(-2), while 1 or -3 throws.
                    switch (e)
                    {
                    case 0:
                        c = (lego.goldTreeResult)0;
                        break;

                    case -1:
                        c = (lego.goldTreeResult)(-1);
                        break;

                    case -2:
                        c = (lego.goldTreeResult)(-2);
                        break;

                    default:
                        b.ThrowEnumException(typeof(lego.goldTreeResult), e);
                        break;
                    }
                    a.res = c;
                    continue;
                }
            case 2:
                {
                    if (a == null)
                    {
                        a = new lego.RgoldTree();
                        ProtoReader.NoteObject(a, b);
                    }
                    List<lego.TreeItem> f = a.treeitem;
                    if (f == null)
                    {
                        f = new List<lego.TreeItem>();
                    }
                    // Consecutive TreeItem entries share this inner loop, and each gets a fresh
                    // element because null is passed as the target.
                    int g = b.FieldNumber;
                    do
                    {
                        List<lego.TreeItem> treeitem = f;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        treeitem.Add(Read((lego.TreeItem)null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(g));
                    continue;
                }
            }
            // Any field other than 1 or 2 is stored on the message as extension data.
            if (a == null)
            {
                a = new lego.RgoldTree();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        // Even with no fields read, a new RgoldTree is returned, so the result is never null.
        if (a == null)
        {
            a = new lego.RgoldTree();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
}
