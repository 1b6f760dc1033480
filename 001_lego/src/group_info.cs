/*
 * Describes one group record as a protobuf-net contract with fourteen tagged members, in the same
 * pattern as the album contract: scalar, string and enum properties, one repeated int list and an
 * extension store for unrecognised tags. A reader constructs the object first, so the initializers
 * supply values for tags missing from the input, and then assigns each decoded tag to its
 * property. Extra properties on either side of a version mismatch are tolerated because unknown
 * tags are kept rather than rejected.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"GROUP_INFO")]
    [Serializable]
    public class GROUP_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because IsRequired is false and a DefaultValue is declared, this field is omitted on
        /// write whenever it holds 0, and the initializer restores 0 on read. A stored zero and a
        /// missing field therefore decode identically.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int group_id { get; set; } = default(int);

        /// <summary>
        /// Strings are written as length-prefixed UTF-8. An empty string equals the declared
        /// default, so it is not written.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"album_locale", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string album_locale { get; set; } = "";

        /// <summary>
        /// Uses the same unpacked repeated layout as album_char_list. Element order and duplicates
        /// are kept exactly as they were added.
        /// </summary>
        [ProtoMember(3, Name = @"unique_char_list", DataFormat = DataFormat.TwosComplement)]
        public List<int> unique_char_list { get; } = new List<int> { };

        [ProtoMember(4, IsRequired = false, Name = @"group_num", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int group_num { get; set; } = default(int);

        /// <summary>
        /// Enums are encoded as varints of their underlying integer. The attribute default must
        /// stay equal to the initializer: a value equal to the attribute is skipped on write, and a
        /// skipped field reads back as the initializer, so any mismatch would change the value in a
        /// round trip.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"property", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(GROUP_PROPERTY.PROPERTY_NONE)]
        public GROUP_PROPERTY property { get; set; } = GROUP_PROPERTY.PROPERTY_NONE;

        [ProtoMember(6, IsRequired = false, Name = @"group_icon_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string group_icon_name { get; set; } = "";

        [ProtoMember(7, IsRequired = false, Name = @"teamskill_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int teamskill_id { get; set; } = default(int);

        [ProtoMember(8, IsRequired = false, Name = @"passive_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int passive_id { get; set; } = default(int);

        [ProtoMember(9, IsRequired = false, Name = @"passive_locale", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string passive_locale { get; set; } = "";

        [ProtoMember(10, IsRequired = false, Name = @"priority", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int priority { get; set; } = default(int);

        [ProtoMember(11, IsRequired = false, Name = @"reward_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE reward_type { get; set; } = GIFT_TYPE.GIFT_TYPE_NONE;

        [ProtoMember(12, IsRequired = false, Name = @"reward_price", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int reward_price { get; set; } = default(int);

        [ProtoMember(13, IsRequired = false, Name = @"album_category", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ALBUM_CATEGORY.BASE)]
        public ALBUM_CATEGORY album_category { get; set; } = ALBUM_CATEGORY.BASE;

        [ProtoMember(14, IsRequired = false, Name = @"album_sub_category", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ALBUM_SUB_CATEGORY.SUB_SPECIALITY)]
        public ALBUM_SUB_CATEGORY album_sub_category { get; set; } = ALBUM_SUB_CATEGORY.SUB_SPECIALITY;
        /// <summary>
        /// Receives fields with unrecognised tags during decoding so that they are emitted again on
        /// the next serialize. It stays null until something needs it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// This explicit interface implementation is reachable only through an IExtensible
        /// reference. With createIfMissing false, it returns null when no unknown field was ever
        /// stored.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
