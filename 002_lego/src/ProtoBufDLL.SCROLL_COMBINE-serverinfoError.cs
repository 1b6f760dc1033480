/*
 * Converts several message and enum types between objects and the protocol buffers wire format,
 * using one static Read or Write method per type on a TypeModel subclass. Each message reader
 * loops over field headers and creates its target object on the first field if none was passed in.
 * It registers that object with the reader through NoteObject, keeps unknown fields as extension
 * data, and still returns a new instance when the message has no fields. Each message writer
 * accepts only its exact type, skips scalar fields that are zero, writes one header per list
 * element, and ends with the stored extension data. Each enum writer emits field 1 with a fixed
 * number per member, and each enum reader maps that number back; both throw on any number or
 * member outside their table, so the two tables must be changed together.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Reads SCROLL_COMBINE fields until ReadFieldHeader returns 0, which marks the end of the
    /// message or sub-item. A non-null value is filled in place, so fields missing from the stream
    /// keep what the caller's object already held. With a null value, an object is created on the
    /// first field, or after the loop for an empty message.
    /// </summary>
    private static lego.SCROLL_COMBINE Read(lego.SCROLL_COMBINE value, ProtoReader reader)
    {
        // Declared once outside the loop and reused by each field 3 entry. Every path through the
        // inner switch either assigns it or throws, so a value from an earlier field 3 is never
        // written again by mistake.
        lego.SPECIALITY speciality = default(lego.SPECIALITY);
        int field;
        // Fields may arrive in any order and may repeat; a repeated scalar field simply overwrites
        // the earlier value with the later one.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
            case 1: 
                {
                    // Each case repeats this lazy creation so the object exists before its first
                    // assignment. NoteObject registers the new object with the reader for
                    // protobuf-net's object tracking before any field is stored.
                    if (value == null)
                    {
                        lego.SCROLL_COMBINE created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_COMBINE(), reader);
                        value = created;
                    }
                    // scroll_id is read as a plain int32 varint; a negative number is accepted as
                    // is.
                    number = reader.ReadInt32();
                    value.scroll_id = number;
                    break;
                }

            case 2: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_COMBINE created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_COMBINE(), reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    // A null string leaves scroll_type as it was instead of overwriting it with
                    // null.
                    if (text != null)
                        value.scroll_type = text;
                    break;
                }

            case 3: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_COMBINE created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_COMBINE(), reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    // The wire number is mapped through a fixed table: 1 gives B, 2 gives A and 3
                    // gives S. For example, a stored 2 becomes A. Any other number, including 0,
                    // goes to ThrowEnumException, which throws, so no default SPECIALITY is ever
                    // assigned for bad input.
                    switch (number)
                    {
                    case 1: 
                        speciality = lego.SPECIALITY.B;
                        break;

                    case 2: 
                        speciality = lego.SPECIALITY.A;
                        break;

                    case 3: 
                        speciality = lego.SPECIALITY.S;
                        break;

                    default: 
                        reader.ThrowEnumException(typeof(lego.SPECIALITY), number);
                        break;

                    }
                    value.food_speciality = speciality;
                    break;
                }

            case 4: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_COMBINE created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_COMBINE(), reader);
                        value = created;
                    }
                    // need_scroll and need_price below take the raw int32 with no range check, so
                    // zero or negative counts pass through unchanged.
                    number = reader.ReadInt32();
                    value.need_scroll = number;
                    break;
                }

            case 5: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_COMBINE created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_COMBINE(), reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.need_price = number;
                    break;
                }

            // Unknown field numbers are stored on the object as extension data instead of being
            // dropped. A later writer that calls AppendExtensionData can then emit them again.
            default: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_COMBINE created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_COMBINE(), reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
                }

            }
        }

        // An empty message still yields a new, registered instance rather than null. For example,
        // a zero-length SCROLL_COMBINE sub-message returns an object whose fields all keep their
        // constructor defaults.
        if (value == null)
        {
            lego.SCROLL_COMBINE created;
            ProtoReader.NoteObject(created = new lego.SCROLL_COMBINE(), reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes SCROLL_RANDOM_REWARD as field 1, then the three repeated fields 2 to 4 in that order,
    /// then any extension data. The field numbers and enum numbers must match the Read overload for
    /// this type.
    /// </summary>
    private static void Write(lego.SCROLL_RANDOM_REWARD value, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws, because this writer emits no
        // fields for subtypes.
        if (value.GetType() != typeof(lego.SCROLL_RANDOM_REWARD))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.SCROLL_RANDOM_REWARD), value.GetType());
        }

        int rewardId = value.random_reward_id;
        // Zero is left off the wire. When this message is read back, the field then keeps whatever
        // the target object holds, which is 0 for a newly created one.
        if (rewardId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardId, writer);
        }

        List<int> rarity = value.rarity;
        // A null list and an empty list both produce no output, so a reader cannot tell them
        // apart.
        if (rarity != null)
        {
            List<int> rarityList = rarity;
            // Lists are written unpacked, with a header before every element. For example, rarity
            // [3, 5] writes field 2 twice, each time with its own varint. The matching Read
            // accepts both this form and the packed form.
            foreach (int item in rarityList)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }

        List<lego.SPECIALITY> speciality = value.speciality;
        if (speciality != null)
        {
            List<lego.SPECIALITY> specialityList = speciality;
            foreach (lego.SPECIALITY item in specialityList)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Each member is written as its explicit number, using the same table as Read: B
                // is 1, A is 2 and S is 3. Any other value throws rather than writing an unmapped
                // number.
                switch (item)
                {
                case lego.SPECIALITY.B: 
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case lego.SPECIALITY.A: 
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case lego.SPECIALITY.S: 
                    ProtoWriter.WriteInt32(3, writer);
                    break;

                default: 
                    ProtoWriter.ThrowEnumException(writer, item);
                    break;

                }
            }
        }

        List<lego.CHARACTER_PROPERTY> element = value.element;
        if (element != null)
        {
            List<lego.CHARACTER_PROPERTY> elementList = element;
            foreach (lego.CHARACTER_PROPERTY item in elementList)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // Members map to 0, 1, 2, 4, 8, 16 and 32. Read uses the same table for field 4,
                // and a value outside it throws here.
                switch (item)
                {
                case lego.CHARACTER_PROPERTY.PROPERTY_EMPTY: 
                    ProtoWriter.WriteInt32(0, writer);
                    break;

                case lego.CHARACTER_PROPERTY.FOREST: 
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case lego.CHARACTER_PROPERTY.WATER: 
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case lego.CHARACTER_PROPERTY.FIRE: 
                    ProtoWriter.WriteInt32(4, writer);
                    break;

                case lego.CHARACTER_PROPERTY.LIGHT: 
                    ProtoWriter.WriteInt32(8, writer);
                    break;

                case lego.CHARACTER_PROPERTY.DARK: 
                    ProtoWriter.WriteInt32(16, writer);
                    break;

                case lego.CHARACTER_PROPERTY.MIX: 
                    ProtoWriter.WriteInt32(32, writer);
                    break;

                default: 
                    ProtoWriter.ThrowEnumException(writer, item);
                    break;

                }
            }
        }

        // Writes out the unknown fields that a reader stored on this object, so they survive a
        // read followed by a write.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads SCROLL_RANDOM_REWARD fields until the end of the message. Field 1 is a scalar, and
    /// fields 2 to 4 are repeated. Each repeated field accepts either the unpacked form, with one
    /// header per element, or the packed form, with one length-delimited block.
    /// </summary>
    private static lego.SCROLL_RANDOM_REWARD Read(lego.SCROLL_RANDOM_REWARD value, ProtoReader reader)
    {
        // These two enum locals are reused across all elements. Each element either assigns them
        // or throws before Add, so no element can pick up a value left over from an earlier one.
        lego.SPECIALITY speciality = default(lego.SPECIALITY);
        lego.CHARACTER_PROPERTY property = default(lego.CHARACTER_PROPERTY);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
            case 1: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_RANDOM_REWARD created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_RANDOM_REWARD(), reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.random_reward_id = number;
                    break;
                }

            case 2: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_RANDOM_REWARD created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_RANDOM_REWARD(), reader);
                        value = created;
                    }
                    // When value.rarity already holds a list, new elements are added after its
                    // existing contents. The list is not cleared first, so reading into a
                    // populated object adds to its earlier elements.
                    List<int> rarityList = value.rarity;
                    if (rarityList == null)
                        rarityList = new List<int>();
                    // The wire type of the current header picks the decoding branch. String, which
                    // means length-delimited, is the packed form; any other wire type is taken as
                    // a single unpacked varint.
                    if (reader.WireType != WireType.String)
                    {
                        // The field number is saved so that TryReadFieldHeader consumes the next
                        // header only if it repeats this field. For example, three adjacent field
                        // 2 entries are read in one pass of the do-while. A header for a different
                        // field stops the loop and is then handled by the outer loop.
                        number = reader.FieldNumber;
                        do
                        {
                            // do-while is used because the header for the first element has
                            // already been read by the outer loop, so at least one value is
                            // present.
                            rarityList.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(number));
                    }
                    else
                    {
                        SubItemToken token;
                        // StartSubItem limits reading to the block's length prefix, and
                        // HasSubValue returns true while bytes remain in it. EndSubItem must
                        // follow so the reader returns to the enclosing message. For example, a
                        // packed block holding the varints 1 and 2 adds two elements.
                        token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            rarityList.Add(reader.ReadInt32());
                        }

                        ProtoReader.EndSubItem(token, reader);
                    }

                    break;
                }

            case 3: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_RANDOM_REWARD created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_RANDOM_REWARD(), reader);
                        value = created;
                    }
                    // As with rarity, elements are added after any SPECIALITY entries already on
                    // value.speciality.
                    List<lego.SPECIALITY> specialityList = value.speciality;
                    if (specialityList == null)
                        specialityList = new List<lego.SPECIALITY>();
                    if (reader.WireType != WireType.String)
                    {
                        number = reader.FieldNumber;
                        do
                        {
                            int raw = reader.ReadInt32();
                            // Same table as SCROLL_COMBINE field 3: 1 is B, 2 is A and 3 is S;
                            // anything else throws.
                            switch (raw)
                            {
                            case 1: 
                                speciality = lego.SPECIALITY.B;
                                break;

                            case 2: 
                                speciality = lego.SPECIALITY.A;
                                break;

                            case 3: 
                                speciality = lego.SPECIALITY.S;
                                break;

                            default: 
                                reader.ThrowEnumException(typeof(lego.SPECIALITY), raw);
                                break;

                            }
                            // Reached only after the number mapped successfully, because the
                            // default branch throws.
                            specialityList.Add(speciality);
                        }
                        while (reader.TryReadFieldHeader(number));
                    }
                    else
                    {
                        // The packed branch repeats the mapping table. A change to SPECIALITY
                        // numbers must be made here, in the unpacked branch above, and in Write.
                        SubItemToken token;
                        token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            int raw = reader.ReadInt32();
                            switch (raw)
                            {
                            case 1: 
                                speciality = lego.SPECIALITY.B;
                                break;

                            case 2: 
                                speciality = lego.SPECIALITY.A;
                                break;

                            case 3: 
                                speciality = lego.SPECIALITY.S;
                                break;

                            default: 
                                reader.ThrowEnumException(typeof(lego.SPECIALITY), raw);
                                break;

                            }
                            specialityList.Add(speciality);
                        }

                        ProtoReader.EndSubItem(token, reader);
                    }

                    break;
                }

            case 4: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_RANDOM_REWARD created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_RANDOM_REWARD(), reader);
                        value = created;
                    }
                    // Elements are added after any CHARACTER_PROPERTY entries already on
                    // value.element.
                    List<lego.CHARACTER_PROPERTY> elementList = value.element;
                    if (elementList == null)
                        elementList = new List<lego.CHARACTER_PROPERTY>();
                    if (reader.WireType != WireType.String)
                    {
                        number = reader.FieldNumber;
                        do
                        {
                            int raw = reader.ReadInt32();
                            // Only the listed numbers 0, 1, 2, 4, 8, 16 and 32 are accepted, and
                            // each element must be exactly one of them. For example, 3, the sum of
                            // 1 and 2, is not in the table and throws.
                            switch (raw)
                            {
                            case 0: 
                                property = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                break;

                            case 1: 
                                property = lego.CHARACTER_PROPERTY.FOREST;
                                break;

                            case 2: 
                                property = lego.CHARACTER_PROPERTY.WATER;
                                break;

                            case 4: 
                                property = lego.CHARACTER_PROPERTY.FIRE;
                                break;

                            case 8: 
                                property = lego.CHARACTER_PROPERTY.LIGHT;
                                break;

                            case 16: 
                                property = lego.CHARACTER_PROPERTY.DARK;
                                break;

                            case 32: 
                                property = lego.CHARACTER_PROPERTY.MIX;
                                break;

                            default: 
                                reader.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), raw);
                                break;

                            }
                            elementList.Add(property);
                        }
                        while (reader.TryReadFieldHeader(number));
                    }
                    else
                    {
                        // The packed branch uses the same table as the unpacked branch and Write;
                        // all three must stay in step.
                        SubItemToken token;
                        token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            int raw = reader.ReadInt32();
                            switch (raw)
                            {
                            case 0: 
                                property = lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;
                                break;

                            case 1: 
                                property = lego.CHARACTER_PROPERTY.FOREST;
                                break;

                            case 2: 
                                property = lego.CHARACTER_PROPERTY.WATER;
                                break;

                            case 4: 
                                property = lego.CHARACTER_PROPERTY.FIRE;
                                break;

                            case 8: 
                                property = lego.CHARACTER_PROPERTY.LIGHT;
                                break;

                            case 16: 
                                property = lego.CHARACTER_PROPERTY.DARK;
                                break;

                            case 32: 
                                property = lego.CHARACTER_PROPERTY.MIX;
                                break;

                            default: 
                                reader.ThrowEnumException(typeof(lego.CHARACTER_PROPERTY), raw);
                                break;

                            }
                            // Reached only after a successful mapping; an unlisted number has
                            // already thrown.
                            elementList.Add(property);
                        }

                        ProtoReader.EndSubItem(token, reader);
                    }

                    break;
                }

            // Any field other than 1 to 4 is kept as extension data, which the matching Write
            // re-emits through AppendExtensionData.
            default: 
                {
                    if (value == null)
                    {
                        lego.SCROLL_RANDOM_REWARD created;
                        ProtoReader.NoteObject(created = new lego.SCROLL_RANDOM_REWARD(), reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
                }

            }
        }

        // A message with no fields returns a new registered instance with its constructor
        // defaults, never null.
        if (value == null)
        {
            lego.SCROLL_RANDOM_REWARD created;
            ProtoReader.NoteObject(created = new lego.SCROLL_RANDOM_REWARD(), reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes the field 1 header and then the member's number. Success is 0 and each error is a
    /// negative number from -1 to -11. For example, SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR is written
    /// as -11. Under standard protobuf encoding, a negative int32 varint is sign-extended to ten
    /// bytes.
    /// </summary>
    private static void Write(lego.scrollcombineResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
        case lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK: 
            ProtoWriter.WriteInt32(0, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_UNKNOWN_ERROR: 
            ProtoWriter.WriteInt32(-1, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_DB_ACCESS_ERROR: 
            ProtoWriter.WriteInt32(-2, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_PACKET_ERROR: 
            ProtoWriter.WriteInt32(-3, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR: 
            ProtoWriter.WriteInt32(-4, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_LEVEL_NOT_MAX_ERROR: 
            ProtoWriter.WriteInt32(-5, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_REINFORCE_NOT_MAX_ERROR: 
            ProtoWriter.WriteInt32(-6, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR: 
            ProtoWriter.WriteInt32(-7, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_EQUIPMENT_ERROR: 
            ProtoWriter.WriteInt32(-8, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR: 
            ProtoWriter.WriteInt32(-9, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR: 
            ProtoWriter.WriteInt32(-10, writer);
            break;

        case lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR: 
            ProtoWriter.WriteInt32(-11, writer);
            break;

        // A value outside the listed members throws instead of writing an unmapped number.
        default: 
            ProtoWriter.ThrowEnumException(writer, value);
            break;

        }
    }

    /// <summary>
    /// Ignores the value argument and reads the int32 directly, without a field header, so the
    /// caller must already have consumed the header. The numbers 0 to -11 map one-to-one back to
    /// the members that Write emits for them; for example, -4 becomes
    /// SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR.
    /// </summary>
    private static lego.scrollcombineResult Read(lego.scrollcombineResult value, ProtoReader reader)
    {
        lego.scrollcombineResult result = default(lego.scrollcombineResult);
        int number = reader.ReadInt32();
        switch (number)
        {
        case 0: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_RESULT_OK;
            break;

        case -1: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_UNKNOWN_ERROR;
            break;

        case -2: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_DB_ACCESS_ERROR;
            break;

        case -3: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_PACKET_ERROR;
            break;

        case -4: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_NOT_MATCH_ERROR;
            break;

        case -5: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_LEVEL_NOT_MAX_ERROR;
            break;

        case -6: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_REINFORCE_NOT_MAX_ERROR;
            break;

        case -7: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_STATUS_NOT_NORMAL_ERROR;
            break;

        case -8: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_OFFERCHARACTER_EQUIPMENT_ERROR;
            break;

        case -9: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_SCROLL_NOT_ENOUGH_ERROR;
            break;

        case -10: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_MATCH_ERROR;
            break;

        case -11: 
            result = lego.scrollcombineResult.SCROLLCOMBINE_PRICE_NOT_ENOUGH_ERROR;
            break;

        // Any other number, including a positive one, throws, so the default assigned to result
        // above is never returned for bad input.
        default: 
            reader.ThrowEnumException(typeof(lego.scrollcombineResult), number);
            break;

        }

        return result;
    }

    /// <summary>
    /// Writes SELL_CHARACTER as rarity, reinforce and silver in fields 1 to 3, then any extension
    /// data.
    /// </summary>
    private static void Write(lego.SELL_CHARACTER value, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws.
        if (value.GetType() != typeof(lego.SELL_CHARACTER))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lego.SELL_CHARACTER), value.GetType());
        }

        int rarity = value.rarity;
        // Each of the three ints is written only when it is non-zero. For example, rarity 5,
        // reinforce 0 and silver 100 writes only fields 1 and 3.
        if (rarity != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rarity, writer);
        }

        int reinforce = value.reinforce;
        if (reinforce != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(reinforce, writer);
        }

        int silver = value.silver;
        if (silver != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(silver, writer);
        }

        // Writes out the unknown fields kept by Read for this type.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads SELL_CHARACTER the same way as the other message readers. A non-null value is filled
    /// in place, and a null value is created on the first field. Fields 1 to 3 are plain int32
    /// values with no range check.
    /// </summary>
    private static lego.SELL_CHARACTER Read(lego.SELL_CHARACTER value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
            case 1: 
                {
                    if (value == null)
                    {
                        lego.SELL_CHARACTER created;
                        ProtoReader.NoteObject(created = new lego.SELL_CHARACTER(), reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.rarity = number;
                    break;
                }

            case 2: 
                {
                    if (value == null)
                    {
                        lego.SELL_CHARACTER created;
                        ProtoReader.NoteObject(created = new lego.SELL_CHARACTER(), reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.reinforce = number;
                    break;
                }

            case 3: 
                {
                    if (value == null)
                    {
                        lego.SELL_CHARACTER created;
                        ProtoReader.NoteObject(created = new lego.SELL_CHARACTER(), reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.silver = number;
                    break;
                }

            // Unknown field numbers are stored as extension data, which the matching Write emits
            // again.
            default: 
                {
                    if (value == null)
                    {
                        lego.SELL_CHARACTER created;
                        ProtoReader.NoteObject(created = new lego.SELL_CHARACTER(), reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
                }

            }
        }

        // An empty message returns a new registered instance whose three ints stay at their
        // defaults.
        if (value == null)
        {
            lego.SELL_CHARACTER created;
            ProtoReader.NoteObject(created = new lego.SELL_CHARACTER(), reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes field 1 and then the member's number: 0 for success, and -1 to -6 and -8 to -11 for
    /// the errors. The number -7 is not used by any member in this table.
    /// </summary>
    private static void Write(lego.sellResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
        case lego.sellResult.SELL_PACKET_RESULT_OK: 
            ProtoWriter.WriteInt32(0, writer);
            break;

        case lego.sellResult.SELL_PACKET_ERROR: 
            ProtoWriter.WriteInt32(-1, writer);
            break;

        case lego.sellResult.SELL_DB_ACCESS_ERROR: 
            ProtoWriter.WriteInt32(-2, writer);
            break;

        case lego.sellResult.SELL_UNKNOWN_ERROR: 
            ProtoWriter.WriteInt32(-3, writer);
            break;

        case lego.sellResult.SELL_COST_NOT_MATCH_ERROR: 
            ProtoWriter.WriteInt32(-4, writer);
            break;

        case lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR: 
            ProtoWriter.WriteInt32(-5, writer);
            break;

        case lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR: 
            ProtoWriter.WriteInt32(-6, writer);
            break;

        // Mapped to -8; -7 is skipped in this table.
        case lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR: 
            ProtoWriter.WriteInt32(-8, writer);
            break;

        case lego.sellResult.SELL_COST_ENOUGH_ERROR: 
            ProtoWriter.WriteInt32(-9, writer);
            break;

        case lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR: 
            ProtoWriter.WriteInt32(-10, writer);
            break;

        case lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR: 
            ProtoWriter.WriteInt32(-11, writer);
            break;

        // Any value not listed above throws.
        default: 
            ProtoWriter.ThrowEnumException(writer, value);
            break;

        }
    }

    /// <summary>
    /// Reads the int32 directly, with no field header, and maps it back using the same table as
    /// Write.
    /// </summary>
    private static lego.sellResult Read(lego.sellResult value, ProtoReader reader)
    {
        lego.sellResult result = default(lego.sellResult);
        int number = reader.ReadInt32();
        switch (number)
        {
        case 0: 
            result = lego.sellResult.SELL_PACKET_RESULT_OK;
            break;

        case -1: 
            result = lego.sellResult.SELL_PACKET_ERROR;
            break;

        case -2: 
            result = lego.sellResult.SELL_DB_ACCESS_ERROR;
            break;

        case -3: 
            result = lego.sellResult.SELL_UNKNOWN_ERROR;
            break;

        case -4: 
            result = lego.sellResult.SELL_COST_NOT_MATCH_ERROR;
            break;

        case -5: 
            result = lego.sellResult.SELL_CHARACTER_STATUS_NOT_NORMAL_ERROR;
            break;

        case -6: 
            result = lego.sellResult.SELL_ITEMSTATUS_INSTALL_ERROR;
            break;

        // -8 maps here; -7 has no case, so it falls to the default and throws like any other
        // unlisted number.
        case -8: 
            result = lego.sellResult.SELL_ITEM_EQUIPED_CHARACTER_STATUS_DISPATCHED_ERROR;
            break;

        case -9: 
            result = lego.sellResult.SELL_COST_ENOUGH_ERROR;
            break;

        case -10: 
            result = lego.sellResult.SELL_ELEMENT_COUNT_NOT_ENOUGH_ERROR;
            break;

        case -11: 
            result = lego.sellResult.SELL_CHARACTER_CLAD_EQUIPMENT_ERROR;
            break;

        default: 
            reader.ThrowEnumException(typeof(lego.sellResult), number);
            break;

        }

        return result;
    }

    /// <summary>
    /// Writes field 1 and then the member's number: 0 for success and -1 to -4 for the errors; any
    /// other value throws.
    /// </summary>
    private static void Write(lego.SendFriendPointResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
        case lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK: 
            ProtoWriter.WriteInt32(0, writer);
            break;

        case lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_ERROR: 
            ProtoWriter.WriteInt32(-1, writer);
            break;

        case lego.SendFriendPointResult.SEND_FRIENDPOINT_DB_ACCESS_ERROR: 
            ProtoWriter.WriteInt32(-2, writer);
            break;

        case lego.SendFriendPointResult.SEND_FRIENDPOINT_NOT_BACKTIME_ERROR: 
            ProtoWriter.WriteInt32(-3, writer);
            break;

        case lego.SendFriendPointResult.SEND_FRIENDPOINT_UNKNOWN_ERROR: 
            ProtoWriter.WriteInt32(-4, writer);
            break;

        default: 
            ProtoWriter.ThrowEnumException(writer, value);
            break;

        }
    }

    /// <summary>
    /// Reads the int32 directly, with no field header, and accepts only 0 to -4. For example, -3
    /// becomes SEND_FRIENDPOINT_NOT_BACKTIME_ERROR, and -5 throws.
    /// </summary>
    private static lego.SendFriendPointResult Read(lego.SendFriendPointResult value, ProtoReader reader)
    {
        lego.SendFriendPointResult result = default(lego.SendFriendPointResult);
        int number = reader.ReadInt32();
        switch (number)
        {
        case 0: 
            result = lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK;
            break;

        case -1: 
            result = lego.SendFriendPointResult.SEND_FRIENDPOINT_PACKET_ERROR;
            break;

        case -2: 
            result = lego.SendFriendPointResult.SEND_FRIENDPOINT_DB_ACCESS_ERROR;
            break;

        case -3: 
            result = lego.SendFriendPointResult.SEND_FRIENDPOINT_NOT_BACKTIME_ERROR;
            break;

        case -4: 
            result = lego.SendFriendPointResult.SEND_FRIENDPOINT_UNKNOWN_ERROR;
            break;

        default: 
            reader.ThrowEnumException(typeof(lego.SendFriendPointResult), number);
            break;

        }

        return result;
    }

    /// <summary>
    /// Writes field 1 and then one of two numbers: 0 for RESULT_SERVERINFO_OK and -101 for
    /// RESULT_SERVERINFO_UNKNOWN_ERROR. Any other value throws.
    /// </summary>
    private static void Write(lego.serverinfoError value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
        case lego.serverinfoError.RESULT_SERVERINFO_OK: 
            ProtoWriter.WriteInt32(0, writer);
            break;

        case lego.serverinfoError.RESULT_SERVERINFO_UNKNOWN_ERROR: 
            ProtoWriter.WriteInt32(-101, writer);
            break;

        default: 
            ProtoWriter.ThrowEnumException(writer, value);
            break;

        }
    }

    /// <summary>
    /// Reads the int32 directly, with no field header. Only 0 and -101 are accepted; any other
    /// number, such as -1, throws.
    /// </summary>
    private static lego.serverinfoError Read(lego.serverinfoError value, ProtoReader reader)
    {
        lego.serverinfoError result = default(lego.serverinfoError);
        int number = reader.ReadInt32();
        switch (number)
        {
        case 0: 
            result = lego.serverinfoError.RESULT_SERVERINFO_OK;
            break;

        case -101: 
            result = lego.serverinfoError.RESULT_SERVERINFO_UNKNOWN_ERROR;
            break;

        default: 
            reader.ThrowEnumException(typeof(lego.serverinfoError), number);
            break;

        }

        return result;
    }
}
