/*
 * Declares the protobuf-net contract for one raid map entry on tags 1 to 24. The entry has an id,
 * display strings, an open-state enum, a difficulty value, six entry_ integers, a boss reference
 * and ten open-time strings. Every member is optional with a declared default, so only values that
 * differ from their defaults are written. There is no repeated field, which is why
 * System.Collections.Generic is not imported. Unknown tags are kept in the extension store, as in
 * the other contracts.
 */
using System;
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RAIDMAP_INFO")]
    [Serializable]
    public class RAIDMAP_INFO : ProtoBuf.IExtensible
    {
        /// <summary>
        /// An id of 0 equals the default and is not written, so a decoded record with no tag 1
        /// reports raidmap_id 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"raidmap_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int raidmap_id { get; set; } = default(int);

        [ProtoMember(2, IsRequired = false, Name = @"xml_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string xml_name { get; set; } = "";

        /// <summary>
        /// A record stored with OPEN writes nothing for tag 3 and reads back as OPEN through the
        /// initializer.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"open_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(OPEN_TYPE.OPEN)]
        public OPEN_TYPE open_type { get; set; } = OPEN_TYPE.OPEN;

        [ProtoMember(4, IsRequired = false, Name = @"title_image_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string title_image_name { get; set; } = "";

        [ProtoMember(5, IsRequired = false, Name = @"raidmap_name_locale", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string raidmap_name_locale { get; set; } = "";

        [ProtoMember(6, IsRequired = false, Name = @"raidmap_text_locale", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string raidmap_text_locale { get; set; } = "";

        /// <summary>
        /// Each field key is the varint of (tag &lt;&lt; 3) | wire type. For difficulty that is (7
        /// &lt;&lt; 3) | 0 = 56, one byte. A value of 5 then adds one more byte, while 0 adds
        /// nothing because the field is skipped.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"difficulty", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int difficulty { get; set; } = default(int);

        /// <summary>
        /// Each entry cost is an independent signed int. An explicit 0 cannot be told apart from an
        /// absent field after decoding.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"entry_ink", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int entry_ink { get; set; } = default(int);

        [ProtoMember(9, IsRequired = false, Name = @"entry_silver", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int entry_silver { get; set; } = default(int);

        [ProtoMember(10, IsRequired = false, Name = @"entry_fp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int entry_fp { get; set; } = default(int);

        [ProtoMember(11, IsRequired = false, Name = @"entry_luna", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int entry_luna { get; set; } = default(int);

        /// <summary>
        /// entry_element_id and entry_element_cnt are separate tags, and nothing in this class ties
        /// one to the other.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"entry_element_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int entry_element_id { get; set; } = default(int);

        [ProtoMember(13, IsRequired = false, Name = @"entry_element_cnt", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int entry_element_cnt { get; set; } = default(int);

        [ProtoMember(14, IsRequired = false, Name = @"boss_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int boss_id { get; set; } = default(int);

        /// <summary>
        /// The ten open_time fields are plain strings on tags 15 to 24, stored as given with no
        /// parsing in this class. Tag 15 gives the key (15 &lt;&lt; 3) | 2 = 122, which fits in one
        /// byte. From tag 16 on, the key is 130 or more and needs a two-byte varint.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"open_time_1", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_1 { get; set; } = "";

        [ProtoMember(16, IsRequired = false, Name = @"open_time_2", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_2 { get; set; } = "";

        [ProtoMember(17, IsRequired = false, Name = @"open_time_3", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_3 { get; set; } = "";

        [ProtoMember(18, IsRequired = false, Name = @"open_time_4", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_4 { get; set; } = "";

        [ProtoMember(19, IsRequired = false, Name = @"open_time_5", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_5 { get; set; } = "";

        [ProtoMember(20, IsRequired = false, Name = @"open_time_6", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_6 { get; set; } = "";

        [ProtoMember(21, IsRequired = false, Name = @"open_time_7", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_7 { get; set; } = "";

        [ProtoMember(22, IsRequired = false, Name = @"open_time_8", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_8 { get; set; } = "";

        [ProtoMember(23, IsRequired = false, Name = @"open_time_9", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_9 { get; set; } = "";

        /// <summary>
        /// Adding another time slot needs a new, unused tag such as 25. Reusing an existing tag
        /// would make old data decode into the wrong property.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"open_time_10", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string open_time_10 { get; set; } = "";
        /// <summary>
        /// Holds fields with unrecognised tags, such as ones from a newer schema, so that they are
        /// written back out unchanged. It is created only on demand.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Protobuf-net calls this to read or create the extension store. When createIfMissing is
        /// false and nothing was stored, the result is null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
