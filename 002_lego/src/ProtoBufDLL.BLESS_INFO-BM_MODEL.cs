/*
 * Decodes and encodes protobuf messages for the lego BLESS_INFO and BM_MODEL types and the two
 * bless enums, as static Read and Write overloads on a partial TypeModel. Each message Read loops
 * over field headers from a ProtoReader and dispatches on the field number. It creates the target
 * object only when first needed, registers it through NoteObject, and returns it even when no
 * fields were present. The enum routines convert between the enum and its varint integer,
 * rejecting values outside the listed members. BM_MODEL Write emits only non-default fields in
 * ascending field order, then any extension data kept on the object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf; using ProtoBuf.Meta;
    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Merges fields into the given instance, or into a new BLESS_INFO when instance is null;
        /// fields absent from the stream keep whatever value the instance already had.
        /// </summary>
        private static global::lego.BLESS_INFO Read(global::lego.BLESS_INFO instance, ProtoReader source)
        {
            // Holds the decoded enum across loop iterations; it starts at the default and is
            // changed only by a field 2 whose integer is accepted below.
            global::lego.BLESS_TYPE bless_type = default(global::lego.BLESS_TYPE);
            int fieldNumber;
            // ReadFieldHeader yields the next field number, and a value of 0 or less ends the
            // loop, so an empty payload goes straight to the final null check.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The object is built and noted with the reader only when the first field
                        // arrives, so a supplied instance is filled in place rather than replaced.
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        instance.bless_id = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        var __typed_bless_type = source.ReadInt32();
                        // Only the integer 1 maps to NORMAL_BLESS; 0 or any other number goes to
                        // ThrowEnumException instead of a member value.
                        switch (__typed_bless_type)
                        {
                            case 1:
                                bless_type = global::lego.BLESS_TYPE.NORMAL_BLESS;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::lego.BLESS_TYPE), __typed_bless_type);
                                break;
                        }
                        instance.bless_type = bless_type;
                        break;
                    case 3:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        var __pb_bless_name_locale = source.ReadString();
                        // A null result leaves the current bless_name_locale unchanged, so merging
                        // never overwrites an existing string with null.
                        if(__pb_bless_name_locale != null) instance.bless_name_locale = __pb_bless_name_locale;
                        break;
                    case 4:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        var __pb_bless_text_locale = source.ReadString();
                        if(__pb_bless_text_locale != null) instance.bless_text_locale = __pb_bless_text_locale;
                        break;
                    case 5:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        // prob, price and skill are plain int32 varint reads with no range check,
                        // so negative or zero values are stored exactly as read.
                        instance.prob = source.ReadInt32();
                        break;
                    case 6:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        var __pb_sell_type = source.ReadString();
                        if(__pb_sell_type != null) instance.sell_type = __pb_sell_type;
                        break;
                    case 7:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        instance.price = source.ReadInt32();
                        break;
                    case 8:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        instance.skill = source.ReadInt32();
                        break;
                    // Field numbers not handled above are not discarded: AppendExtensionData keeps
                    // their data on the instance as extension data.
                    default:
                        if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Guarantees a non-null return: with a null instance and no fields, a default
            // BLESS_INFO is created and noted.
            if(instance == null) { instance = new global::lego.BLESS_INFO(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
    }
    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Emits the enum as field 1 with varint wire type; the key byte is (1 &lt;&lt; 3) | 0 = 8,
        /// followed by the enum's integer value.
        /// </summary>
        private static void Write(global::lego.Bless_type value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::lego.Bless_type.NONE_BLESS:
                    ProtoWriter.WriteInt32((int)global::lego.Bless_type.NONE_BLESS, dest);
                    break;
                case global::lego.Bless_type.NORMAL_BLESS:
                    ProtoWriter.WriteInt32((int)global::lego.Bless_type.NORMAL_BLESS, dest);
                    break;
                // Values that are not one of the two named members, such as an arbitrary integer
                // cast to the enum, go to ThrowEnumException instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Decodes a varint into Bless_type; the value parameter is not consulted, so the result
        /// depends only on the integer in the stream, and only NONE_BLESS and NORMAL_BLESS are
        /// matched.
        /// </summary>
        private static global::lego.Bless_type Read(global::lego.Bless_type value, ProtoReader dest)
        {
            global::lego.Bless_type toReturn = default(global::lego.Bless_type);
            var __typed_value = dest.ReadInt32();
            switch (__typed_value)
            {
                case (int)global::lego.Bless_type.NONE_BLESS:
                    toReturn = global::lego.Bless_type.NONE_BLESS;
                    break;
                case (int)global::lego.Bless_type.NORMAL_BLESS:
                    toReturn = global::lego.Bless_type.NORMAL_BLESS;
                    break;
                default:
                    dest.ThrowEnumException(typeof(global::lego.Bless_type), __typed_value);
                    break;
            }
            return toReturn;
        }
    }
    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Same layout as the Bless_type writer, but only NORMAL_BLESS is listed, so every other
        /// value goes to ThrowEnumException.
        /// </summary>
        private static void Write(global::lego.BLESS_TYPE value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::lego.BLESS_TYPE.NORMAL_BLESS:
                    ProtoWriter.WriteInt32((int)global::lego.BLESS_TYPE.NORMAL_BLESS, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Accepts only the integer of NORMAL_BLESS; any integer matching no member listed here is
        /// passed to ThrowEnumException.
        /// </summary>
        private static global::lego.BLESS_TYPE Read(global::lego.BLESS_TYPE value, ProtoReader dest)
        {
            global::lego.BLESS_TYPE toReturn = default(global::lego.BLESS_TYPE);
            var __typed_value = dest.ReadInt32();
            switch (__typed_value)
            {
                case (int)global::lego.BLESS_TYPE.NORMAL_BLESS:
                    toReturn = global::lego.BLESS_TYPE.NORMAL_BLESS;
                    break;
                default:
                    dest.ThrowEnumException(typeof(global::lego.BLESS_TYPE), __typed_value);
                    break;
            }
            return toReturn;
        }
    }
    public sealed partial class ProtoBufDLL : TypeModel
    {
        private static void Write(global::lego.BM_MODEL value, ProtoWriter dest)
        {
            // Only the exact BM_MODEL type is accepted; an instance of a derived class is rejected
            // through ThrowUnexpectedSubtype before anything is written.
            if(value.GetType() != typeof(global::lego.BM_MODEL)) ThrowUnexpectedSubtype(typeof(global::lego.BM_MODEL), value.GetType());
            var _value_bm_model_id = value.bm_model_id;
            // Zero-valued integers are omitted entirely; for example bm_model_id 0 writes nothing,
            // while 42 writes key byte 8 then varint 42, and a reader then leaves an omitted
            // member at its prior value.
            if (_value_bm_model_id != default)
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(_value_bm_model_id, dest);
            }
            var _value_bm_if_cash = value.bm_if_cash;
            if (_value_bm_if_cash != default)
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(_value_bm_if_cash, dest);
            }
            var _value_bm_if_model = value.bm_if_model;
            if (_value_bm_if_model != default)
            {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(_value_bm_if_model, dest);
            }
            string _value_bm_pack = value.bm_pack;
            // Strings are skipped when null or empty; otherwise field 4 uses the length-delimited
            // wire type, giving key byte (4 << 3) | 2 = 34, then the length and the text.
            if (_value_bm_pack != default(string) && _value_bm_pack != "")
            {
                ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_value_bm_pack, dest);
            }
            var _value_bm_price = value.bm_price;
            if (_value_bm_price != default)
            {
                ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(_value_bm_price, dest);
            }
            string _value_billing_id = value.billing_id;
            if (_value_billing_id != default(string) && _value_billing_id != "")
            {
                ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_value_billing_id, dest);
            }
            string _value_live_billing_id = value.live_billing_id;
            if (_value_live_billing_id != default(string) && _value_live_billing_id != "")
            {
                ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(_value_live_billing_id, dest);
            }
            // Appends any unknown fields stored on the object as extension data, after all known
            // fields, so data captured by a read is written out again.
            ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Mirrors the BM_MODEL writer: field numbers 1 to 7 map to the same members, and because
        /// the writer omits defaults, a missing field leaves the member as it was on the passed or
        /// newly built instance.
        /// </summary>
        private static global::lego.BM_MODEL Read(global::lego.BM_MODEL instance, ProtoReader source)
        {
            int fieldNumber;
            // Fields may arrive in any order or repeat; for a repeated number the last value read
            // wins, since each case assigns directly.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        instance.bm_model_id = source.ReadInt32();
                        break;
                    case 2:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        instance.bm_if_cash = source.ReadInt32();
                        break;
                    case 3:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        instance.bm_if_model = source.ReadInt32();
                        break;
                    case 4:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        var __pb_bm_pack = source.ReadString();
                        if(__pb_bm_pack != null) instance.bm_pack = __pb_bm_pack;
                        break;
                    case 5:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        instance.bm_price = source.ReadInt32();
                        break;
                    case 6:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        var __pb_billing_id = source.ReadString();
                        if(__pb_billing_id != null) instance.billing_id = __pb_billing_id;
                        break;
                    case 7:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        var __pb_live_billing_id = source.ReadString();
                        if(__pb_live_billing_id != null) instance.live_billing_id = __pb_live_billing_id;
                        break;
                    default:
                        if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
                        // Unknown field numbers are kept as extension data, which the writer
                        // appends again after the known fields.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Ensures the caller always receives an object, even for a zero-length message.
            if(instance == null) { instance = new global::lego.BM_MODEL(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
    }
