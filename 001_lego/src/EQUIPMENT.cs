/*
 * Models a protobuf-net message with thirty fields: integers, floats, strings, two fields typed
 * EQUIPMENT_TYPE and SPECIALITY, and three repeated lists. Scalars are optional and are skipped on
 * write while equal to their declared defaults; floats use the four-byte fixed encoding, while
 * integers and the enum-typed fields use varints. The lists are get-only and are created with the
 * object, so the serializer fills them by adding through the getter, and callers change them in
 * place. The equipment_type backing field sits apart from the others, but declaration position has
 * no effect because only field numbers define the wire layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lego
{
    [global::ProtoBuf.ProtoContract(Name = @"EQUIPMENT")]
    [global::System.Serializable]
    public class EQUIPMENT : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private int _equipment_id = default(int);
        private string _equipment_locale = "";
        /// <summary>
        /// The three list fields are readonly and initialized here. Their properties therefore
        /// never return null, and a deserialized object always has a list, which is empty when its
        /// field did not appear.
        /// </summary>
        private readonly global::System.Collections.Generic.List<JOB_SUBTYPE> _probable_jobs = new global::System.Collections.Generic.List<JOB_SUBTYPE>();
        private readonly global::System.Collections.Generic.List<CHARACTER_PROPERTY> _probable_property = new global::System.Collections.Generic.List<CHARACTER_PROPERTY>();
        /// <summary>
        /// special_char holds plain ints with no uniqueness or ordering rule. Duplicates are kept,
        /// and elements come back in the order they were written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _special_char = new global::System.Collections.Generic.List<int>();
        private int _rarity = default(int);
        private string _prefabname = "";
        private int _equipment_xml_id = default(int);
        private int _reinforce_pattern = default(int);
        private int _ap = default(int);
        private int _dp = default(int);
        private int _hp = default(int);
        private int _critpower = default(int);
        private int _critical_rate = default(int);
        private float _attack_speed = default(float);
        private int _sell_price = default(int);
        private int _special_ap = default(int);
        private int _special_dp = default(int);
        private int _special_hp = default(int);
        private int _special_critpower = default(int);
        private int _special_critical_rate = default(int);
        private float _special_attack_speed = default(float);
        private string _equipment_text = "";
        private string _equipment_story = "";
        private float _move_speed = default(float);
        private int _combine_prob = default(int);
        private int _setitem_id = default(int);
        private float _special_move_speed = default(float);
        /// <summary>
        /// The initializer SPECIALITY.B has to stay equal to the DefaultValue on the speciality
        /// property. protobuf-net omits a value equal to the attribute and the reader leaves the
        /// initializer in place, so a mismatch would change the value across a round trip.
        /// </summary>
        private SPECIALITY _speciality = SPECIALITY.B;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"equipment_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipment_id
        {
            get { return _equipment_id; }
            set { _equipment_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"equipment_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string equipment_locale
        {
            get { return _equipment_locale; }
            set { _equipment_locale = value; }
        }

        /// <summary>
        /// WEAPON here matches the DefaultValue attribute below. An item of that type therefore
        /// writes no field 3 and reads back as WEAPON.
        /// </summary>
        private EQUIPMENT_TYPE _equipment_type = EQUIPMENT_TYPE.WEAPON;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EQUIPMENT_TYPE.WEAPON)]
        public EQUIPMENT_TYPE equipment_type
        {
            get { return _equipment_type; }
            set { _equipment_type = value; }
        }
        /// <summary>
        /// Repeated members take no IsRequired or DefaultValue. Without IsPacked, each element is
        /// written as its own field 4 entry encoded as a varint. Deserializing into an existing
        /// object appends to the list instead of replacing it, whereas scalars are overwritten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"probable_jobs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<JOB_SUBTYPE> probable_jobs
        {
            // With no setter, protobuf-net reaches the list through this getter. The list cannot
            // be replaced, only cleared or edited in place.
            get { return _probable_jobs; }
        }

        /// <summary>
        /// probable_property follows the same rules as probable_jobs under field 5: it is written
        /// element by element as varints, appended to on merge, and never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"probable_property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<CHARACTER_PROPERTY> probable_property
        {
            get { return _probable_property; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"special_char", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> special_char
        {
            get { return _special_char; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rarity
        {
            get { return _rarity; }
            set { _rarity = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"prefabname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string prefabname
        {
            get { return _prefabname; }
            set { _prefabname = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"equipment_xml_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipment_xml_id
        {
            get { return _equipment_xml_id; }
            set { _equipment_xml_id = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"reinforce_pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reinforce_pattern
        {
            get { return _reinforce_pattern; }
            set { _reinforce_pattern = value; }
        }
        /// <summary>
        /// ap, dp, hp and critpower use fields 11 to 14 here, not the 3 to 6 they use in
        /// CHARACTER_GROW. These records therefore do not share a wire layout with the growth types
        /// despite the shared property names.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ap
        {
            get { return _ap; }
            set { _ap = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dp
        {
            get { return _dp; }
            set { _dp = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"critpower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critpower
        {
            get { return _critpower; }
            set { _critpower = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"critical_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critical_rate
        {
            get { return _critical_rate; }
            set { _critical_rate = value; }
        }
        /// <summary>
        /// attack_speed is written as a four-byte fixed32 value whenever it is non-zero. Its key
        /// takes two bytes because 16*8+5 = 133 exceeds 127, so 0.5f costs six bytes in all, the
        /// same as 1000.0f. Every field from 16 on pays this two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"attack_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attack_speed
        {
            get { return _attack_speed; }
            set { _attack_speed = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"sell_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sell_price
        {
            get { return _sell_price; }
            set { _sell_price = value; }
        }
        /// <summary>
        /// The special_* fields (18 to 23 and 29) mirror the base stats ap through attack_speed
        /// plus move_speed, with the same types and encodings. The code keeps them as independent
        /// values and derives nothing from either set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"special_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_ap
        {
            get { return _special_ap; }
            set { _special_ap = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"special_dp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_dp
        {
            get { return _special_dp; }
            set { _special_dp = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"special_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_hp
        {
            get { return _special_hp; }
            set { _special_hp = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"special_critpower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_critpower
        {
            get { return _special_critpower; }
            set { _special_critpower = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"special_critical_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int special_critical_rate
        {
            get { return _special_critical_rate; }
            set { _special_critical_rate = value; }
        }
        /// <summary>
        /// Like attack_speed, special_attack_speed is fixed-size. default(float) is 0, so only a
        /// non-zero value is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"special_attack_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float special_attack_speed
        {
            get { return _special_attack_speed; }
            set { _special_attack_speed = value; }
        }
        /// <summary>
        /// The text fields 24 and 25 are length-prefixed UTF-8 with no length limit, so long text
        /// adds directly to the message size.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"equipment_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string equipment_text
        {
            get { return _equipment_text; }
            set { _equipment_text = value; }
        }
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"equipment_story", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string equipment_story
        {
            get { return _equipment_story; }
            set { _equipment_story = value; }
        }
        /// <summary>
        /// move_speed takes field 26 and special_move_speed takes field 29, so neither the speed
        /// fields nor the special_* fields are numbered contiguously. A new member must avoid every
        /// number from 1 to 30.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"move_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float move_speed
        {
            get { return _move_speed; }
            set { _move_speed = value; }
        }
        /// <summary>
        /// No range is applied to combine_prob here; the value is serialized as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"combine_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int combine_prob
        {
            get { return _combine_prob; }
            set { _combine_prob = value; }
        }
        /// <summary>
        /// Zero is setitem_id's default and is not written. After deserialization, a zero therefore
        /// cannot be told apart from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"setitem_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int setitem_id
        {
            get { return _setitem_id; }
            set { _setitem_id = value; }
        }
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"special_move_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float special_move_speed
        {
            get { return _special_move_speed; }
            set { _special_move_speed = value; }
        }
        /// <summary>
        /// speciality is field 30, the highest number in use. Its default is SPECIALITY.B, so a
        /// record holding B writes nothing for this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"speciality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SPECIALITY.B)]
        public SPECIALITY speciality
        {
            get { return _speciality; }
            set { _speciality = value; }
        }
        /// <summary>
        /// Keeps fields this type does not declare when reading, and writes them back so they are
        /// not lost when the data is re-serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
