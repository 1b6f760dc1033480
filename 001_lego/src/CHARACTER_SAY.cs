/*
 * Describes a protobuf-net message holding one integer field followed by twenty-one optional
 * string fields numbered 2 to 22. The strings come in _start/_end pairs and in numbered runs of
 * two or three, but the code attaches no meaning or ordering rule to them; it stores and
 * serializes each one independently. Strings are written as length-prefixed UTF-8 and, like the
 * integer, are omitted while they hold their declared default, so a record with only some lines
 * set serializes only those.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{
    /// <summary>
    /// The contract Name is used for schema naming and is not written to the byte stream. Only the
    /// field numbers decide which property a value lands in.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CHARACTER_SAY")]
    [global::System.Serializable]
    public class CHARACTER_SAY : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Field 1 is the only integer member. It is a varint and is omitted when zero, so a record
        /// whose character_id is zero carries no id on the wire and reads back as zero.
        /// </summary>
        private int _character_id = default(int);
        /// <summary>
        /// Every string backing field starts at the same value its property's DefaultValue
        /// attribute names. This keeps an unset string and one explicitly set to that default
        /// indistinguishable after a round trip.
        /// </summary>
        private string _rival_start = "";
        private string _rival_end = "";
        private string _friend_start = "";
        private string _friend_end = "";
        private string _revenge_start = "";
        private string _revenge_end = "";
        private string _family_start = "";
        private string _family_end = "";
        private string _default_start = "";
        private string _default_end = "";
        private string _skill_1 = "";
        private string _skill_2 = "";
        private string _skill_3 = "";
        private string _striker_1 = "";
        private string _striker_2 = "";
        private string _striker_3 = "";
        private string _swap_1 = "";
        private string _swap_2 = "";
        private string _swap_3 = "";
        private string _teamskill_1 = "";
        private string _teamskill_2 = "";

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int character_id
        {
            get { return _character_id; }
            set { _character_id = value; }
        }
        /// <summary>
        /// The Default data format for a string means a length-delimited UTF-8 payload. A value
        /// equal to the declared default is not written, and a null assigned through the setter is
        /// also skipped. Reading the record back therefore yields the initializer's value rather
        /// than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rival_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rival_start
        {
            get { return _rival_start; }
            // The setter stores the reference exactly as given, without trimming or checking
            // length, so any text is serialized as-is.
            set { _rival_start = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rival_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rival_end
        {
            get { return _rival_end; }
            set { _rival_end = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"friend_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string friend_start
        {
            get { return _friend_start; }
            set { _friend_start = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"friend_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string friend_end
        {
            get { return _friend_end; }
            set { _friend_end = value; }
        }
        /// <summary>
        /// Properties follow field numbers 1 to 22 with no gaps. A new string needs a number from
        /// 23 up, since reusing a number would make older data decode into the wrong property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"revenge_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string revenge_start
        {
            get { return _revenge_start; }
            set { _revenge_start = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"revenge_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string revenge_end
        {
            get { return _revenge_end; }
            set { _revenge_end = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"family_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string family_start
        {
            get { return _family_start; }
            set { _family_start = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"family_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string family_end
        {
            get { return _family_end; }
            set { _family_end = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"default_start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string default_start
        {
            get { return _default_start; }
            set { _default_start = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"default_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string default_end
        {
            get { return _default_end; }
            set { _default_end = value; }
        }
        /// <summary>
        /// skill_1 to skill_3 are three separate fields (12, 13 and 14) rather than one repeated
        /// list. Each can be absent on its own, so code reading them has to handle each default
        /// independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"skill_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill_1
        {
            get { return _skill_1; }
            set { _skill_1 = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"skill_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill_2
        {
            get { return _skill_2; }
            set { _skill_2 = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"skill_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill_3
        {
            get { return _skill_3; }
            set { _skill_3 = value; }
        }
        /// <summary>
        /// striker_1 to striker_3 occupy fields 15 to 17. Nothing here ties the suffix to an index
        /// or checks that lower numbers are filled before higher ones.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"striker_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string striker_1
        {
            get { return _striker_1; }
            set { _striker_1 = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"striker_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string striker_2
        {
            get { return _striker_2; }
            set { _striker_2 = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"striker_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string striker_3
        {
            get { return _striker_3; }
            set { _striker_3 = value; }
        }
        /// <summary>
        /// swap_1 to swap_3 occupy fields 18 to 20 and are encoded exactly like the skill and
        /// striker strings.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"swap_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string swap_1
        {
            get { return _swap_1; }
            set { _swap_1 = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"swap_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string swap_2
        {
            get { return _swap_2; }
            set { _swap_2 = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"swap_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string swap_3
        {
            get { return _swap_3; }
            set { _swap_3 = value; }
        }
        /// <summary>
        /// Only two teamskill fields exist, 21 and 22, unlike the three-member skill, striker and
        /// swap runs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"teamskill_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string teamskill_1
        {
            get { return _teamskill_1; }
            set { _teamskill_1 = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"teamskill_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string teamskill_2
        {
            get { return _teamskill_2; }
            set { _teamskill_2 = value; }
        }
        /// <summary>
        /// Fields numbered outside 1 to 22 in incoming data are kept here instead of being dropped,
        /// and are written back when this record is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
