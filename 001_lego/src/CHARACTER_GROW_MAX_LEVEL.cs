/*
 * Declares a protobuf-net message with the same six integer fields, numbers and encodings as
 * CHARACTER_GROW. The two types share one wire layout and differ only in the contract name, which
 * is not written to the stream. Every field is optional, is encoded as a varint and is omitted
 * while zero, so deserializing data that lacks a field leaves the property at zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{
    [global::ProtoBuf.ProtoContract(Name = @"CHARACTER_GROW_MAX_LEVEL")]
    [global::System.Serializable]
    public class CHARACTER_GROW_MAX_LEVEL : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Each backing field's initializer matches the DefaultValue attribute on its property.
        /// protobuf-net skips writing a value equal to that attribute and relies on the initializer
        /// to supply it on read, so the two must change together or a round trip would return a
        /// different value.
        /// </summary>
        private int _grow_id = default(int);
        private int _level = default(int);
        private int _hp = default(int);
        private int _ap = default(int);
        private int _dp = default(int);
        private int _critpower = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"grow_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grow_id
        {
            get { return _grow_id; }
            set { _grow_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ap
        {
            get { return _ap; }
            set { _ap = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dp
        {
            get { return _dp; }
            set { _dp = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"critpower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critpower
        {
            get { return _critpower; }
            set { _critpower = value; }
        }
        /// <summary>
        /// Unknown fields from incoming data are kept here and re-emitted when the record is
        /// serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
