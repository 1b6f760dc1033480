/*
 * Defines a protobuf-net message contract for one album record: ten scalar, string or enum
 * properties and one repeated int list, each bound to a fixed wire tag. Deserializing constructs
 * the object first, so initializer values stand for any tag absent from the input, and tags this
 * class does not declare go to the extension store so they are written back on the next serialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"ALBUM_INFO")]
    [Serializable]
    public class ALBUM_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so changing a number makes
        /// previously encoded data decode into a different property or into the extension store.
        /// TwosComplement writes a plain varint, so a negative value such as -1 costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"album_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int album_id { get; set; } = default(int);

        [ProtoMember(2, IsRequired = false, Name = @"album_locale", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string album_locale { get; set; } = "";
        /// <summary>
        /// Getter-only list: protobuf-net appends decoded elements to this existing instance. With
        /// no packing requested, each element is written with its own tag, and an empty list writes
        /// nothing at all.
        /// </summary>
        [ProtoMember(3, Name = @"album_char_list", DataFormat = DataFormat.TwosComplement)]
        public List<int> album_char_list { get; } = new List<int> { };

        [ProtoMember(4, IsRequired = false, Name = @"group_num", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int group_num { get; set; } = default(int);

        [ProtoMember(5, IsRequired = false, Name = @"album_icon", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string album_icon { get; set; } = "";

        [ProtoMember(6, IsRequired = false, Name = @"reward_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE reward_type { get; set; } = GIFT_TYPE.GIFT_TYPE_NONE;
        
        [ProtoMember(7, IsRequired = false, Name = @"reward_price", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int reward_price { get; set; } = default(int);

        [ProtoMember(8, IsRequired = false, Name = @"album_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ALBUM_TYPE.GISADAN)]
        public ALBUM_TYPE album_type { get; set; } = ALBUM_TYPE.GISADAN;

        [ProtoMember(9, IsRequired = false, Name = @"album_passive_locale", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string album_passive_locale { get; set; } = "";

        [ProtoMember(10, IsRequired = false, Name = @"property_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(CHARACTER_PROPERTY.PROPERTY_EMPTY)]
        public CHARACTER_PROPERTY property_type { get; set; } = CHARACTER_PROPERTY.PROPERTY_EMPTY;
        /// <summary>
        /// Holder for fields whose tags this class does not declare, created only when first
        /// needed.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
