/*
 * Holds six optional 32-bit integer fields as a protobuf-net message, each serialized as a varint
 * under its field number and skipped while it is zero. The field numbers and types match those of
 * CHARACTER_GROW_MAX_LEVEL one for one, so bytes written from either type decode into the other
 * without loss.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{
    [global::ProtoBuf.ProtoContract(Name = @"CHARACTER_GROW")]
    [global::System.Serializable]
    public class CHARACTER_GROW : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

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
        /// <summary>
        /// Fields 3 to 6 use plain varint encoding, so a negative value such as -1 takes ten bytes
        /// on the wire, while small positive values take one or two.
        /// </summary>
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
        /// Lets protobuf-net store fields whose numbers this type does not declare. With
        /// createIfMissing false it returns the stored object or null; with true it creates one on
        /// first use. The serializer writes these fields back out, so they survive a
        /// read-modify-write cycle.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
