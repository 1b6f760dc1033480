/*
 * Defines a protobuf-net message with four optional 32-bit integer fields numbered 1 to 4, which
 * the serializer reads and writes through the public properties. Each field is encoded as a plain
 * varint and is left out of the output while it equals zero, so an all-zero record carries no
 * field data. Fields from incoming data that this type does not declare are kept in the extension
 * object and written back out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{
    [global::ProtoBuf.ProtoContract(Name = @"CHARACTER_EXP")]
    [global::System.Serializable]
    public class CHARACTER_EXP : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _exp_id = default(int);
        private int _level = default(int);
        private int _levelup_exp = default(int);
        private int _levelup_exp_diff = default(int);

        /// <summary>
        /// Field number 1 is what identifies this value on the wire, while the Name only labels it.
        /// Renaming the property keeps existing data readable, but renumbering it does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"exp_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp_id
        {
            get { return _exp_id; }
            set { _exp_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"levelup_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelup_exp
        {
            get { return _levelup_exp; }
            set { _levelup_exp = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"levelup_exp_diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelup_exp_diff
        {
            get { return _levelup_exp_diff; }
            set { _levelup_exp_diff = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
