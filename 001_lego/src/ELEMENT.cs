/*
 * Defines a protobuf-net message that mixes two integer fields with three string fields, numbered
 * 1 to 5 in declaration order. Integers are varint-encoded and strings are length-prefixed UTF-8.
 * Every member is optional and is omitted on write while it equals its declared default, so
 * reading sparse data leaves the missing properties at their initial values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{
    [global::ProtoBuf.ProtoContract(Name = @"ELEMENT")]
    [global::System.Serializable]
    public class ELEMENT : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _element_id = default(int);
        private string _element_locale = "";
        /// <summary>
        /// sell_price is a plain 32-bit int with no range check. A negative number is stored and
        /// encoded as given, costing ten bytes as a varint.
        /// </summary>
        private int _sell_price = default(int);
        private string _element_icon_name = "";
        private string _element_text_locale = "";

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int element_id
        {
            get { return _element_id; }
            set { _element_id = value; }
        }
        /// <summary>
        /// The three string members accept null through their setters; the serializer then leaves
        /// that field out, and a fresh deserialized object gets the initializer's value instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"element_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string element_locale
        {
            get { return _element_locale; }
            set { _element_locale = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sell_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sell_price
        {
            get { return _sell_price; }
            set { _sell_price = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"element_icon_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string element_icon_name
        {
            get { return _element_icon_name; }
            set { _element_icon_name = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"element_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string element_text_locale
        {
            get { return _element_text_locale; }
            set { _element_text_locale = value; }
        }
        /// <summary>
        /// Keeps unknown fields so that data written by a type with more members survives being
        /// read and rewritten through this one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
