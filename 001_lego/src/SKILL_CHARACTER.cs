/*
 * Defines a protobuf-net message of two integer fields and three string fields, numbered 1 to 5.
 * Each is optional: integers are varints, strings are length-prefixed UTF-8, and any member still
 * at its declared default is omitted. Deserializing therefore leaves absent members at their
 * initial values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{
    [global::ProtoBuf.ProtoContract(Name = @"SKILL_CHARACTER")]
    [global::System.Serializable]
    public class SKILL_CHARACTER : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _skill_id = default(int);
        /// <summary>
        /// skill_xml_id is a separate field from skill_id (2 versus 1). Nothing here links or
        /// checks the two, so they can differ or coincide freely.
        /// </summary>
        private int _skill_xml_id = default(int);
        private string _skill_name_locale = "";
        private string _skill_text_locale = "";
        private string _skill_icon = "";

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_id
        {
            get { return _skill_id; }
            set { _skill_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skill_xml_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_xml_id
        {
            get { return _skill_xml_id; }
            set { _skill_xml_id = value; }
        }
        /// <summary>
        /// skill_name_locale, skill_text_locale and skill_icon take fields 3 to 5 and accept any
        /// string. They also accept null through the setter, which the serializer then leaves out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skill_name_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill_name_locale
        {
            get { return _skill_name_locale; }
            set { _skill_name_locale = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skill_text_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill_text_locale
        {
            get { return _skill_text_locale; }
            set { _skill_text_locale = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"skill_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skill_icon
        {
            get { return _skill_icon; }
            set { _skill_icon = value; }
        }
        /// <summary>
        /// Unknown fields are stored and re-emitted, so data from a contract with more fields is
        /// not lost when passed through this type.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
