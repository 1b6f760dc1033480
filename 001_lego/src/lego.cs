/*
 * Defines protobuf-net message contracts for stage, pot-purchase, quest, dispatch and
 * dispatch-reward records, each a flat set of private fields behind get/set properties tagged with
 * wire field numbers. The serializer reads and writes each member by its ProtoMember number and
 * skips any value equal to its DefaultValue. Fields missing from the input keep their initializer
 * values, because the constructor runs before reading. Every class keeps tags it does not declare
 * in a lazily created extension object, so a read-then-write pass passes them on. The types hold
 * no logic and share no state; enums they reference are declared elsewhere in the lego namespace.
 */
#pragma warning disable 1591, 0612, 3021

namespace lego
{

    /// <summary>
    /// The contract Name sets the message name used in the .proto schema; the field numbers on each
    /// member, not the C# member names, set the wire layout. Renumbering any member breaks data
    /// already written with the old number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"STAGE_INFO")]
    public class STAGE_INFO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each field initializer must equal the DefaultValue on its property. A value equal to
        /// DefaultValue is never written, so a reader trusts its initializer to restore it. If the
        /// two differed, a value equal to the attribute would be dropped on write and then come
        /// back as the initializer on read.
        /// </summary>
        private int _stage_uid = default(int);
        private int _stage_id = default(int);
        private int _prob = default(int);
        /// <summary>
        /// Starts as an empty string, not null, so readers get "" when tag 4 is absent. Setting it
        /// to "" or null means nothing is written for tag 4.
        /// </summary>
        private string _round_xml_name = "";
        private int _reward_exp1 = default(int);
        private int _reward_exp2 = default(int);
        private int _reward_exp3 = default(int);
        private int _reward_exp4 = default(int);
        private int _clear_exp = default(int);
        /// <summary>
        /// Readonly and created here, so the list object is never null and is never swapped. The
        /// serializer fills this same instance, and callers change its contents through the getter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _reward_wanted_story = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The reward pot slots 1 to 3 each use four consecutive tags (type, id, count, pot_prob):
        /// slot 1 is 22 to 25, slot 2 is 26 to 29, slot 3 is 30 to 33. Enum slots start at
        /// POT_SILVER to match their DefaultValue attributes, so a POT_SILVER type is left off the
        /// wire.
        /// </summary>
        private REWARD_POT_TYPE _reward_pot_type1 = REWARD_POT_TYPE.POT_SILVER;
        private int _reward_pot_id1 = default(int);
        private int _reward_pot_count1 = default(int);
        private int _pot_prob1 = default(int);
        private REWARD_POT_TYPE _reward_pot_type2 = REWARD_POT_TYPE.POT_SILVER;
        private int _reward_pot_id2 = default(int);
        private int _reward_pot_count2 = default(int);
        private int _pot_prob2 = default(int);
        private REWARD_POT_TYPE _reward_pot_type3 = REWARD_POT_TYPE.POT_SILVER;
        private int _reward_pot_id3 = default(int);
        private int _reward_pot_count3 = default(int);
        private int _pot_prob3 = default(int);
        /// <summary>
        /// Reward slots 1 to 3 keep type, id and count at tags 34 to 42 in triples, but their
        /// reward_prob values sit apart at tags 45 to 47. Slots 4 and 5 each keep all four values
        /// together at 48 to 51 and 52 to 55. STAGE_REWARD_NONE is the default for every type
        /// field.
        /// </summary>
        private STAGE_REWARD_TYPE _reward_type1 = STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
        private int _reward_id1 = default(int);
        private int _reward_count1 = default(int);
        private STAGE_REWARD_TYPE _reward_type2 = STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
        private int _reward_id2 = default(int);
        private int _reward_count2 = default(int);
        private STAGE_REWARD_TYPE _reward_type3 = STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
        private int _reward_id3 = default(int);
        private int _reward_count3 = default(int);
        private int _reward_max_silver = default(int);
        /// <summary>
        /// The only floating-point member in these contracts, declared with FixedSize on its
        /// property.
        /// </summary>
        private float _silver_factor = default(float);
        private int _reward_prob1 = default(int);
        private int _reward_prob2 = default(int);
        private int _reward_prob3 = default(int);
        private STAGE_REWARD_TYPE _reward_type4 = STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
        private int _reward_id4 = default(int);
        private int _reward_count4 = default(int);
        private int _reward_prob4 = default(int);
        private STAGE_REWARD_TYPE _reward_type5 = STAGE_REWARD_TYPE.STAGE_REWARD_NONE;
        private int _reward_id5 = default(int);
        private int _reward_count5 = default(int);
        private int _reward_prob5 = default(int);
        /// <summary>
        /// TwosComplement writes an int as a plain varint. Small non-negative numbers are short;
        /// 300, for example, takes 2 bytes. Any negative value, even -1, is sign-extended to 64
        /// bits and takes 10 bytes. A value of 0 matches the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_uid
        {
            get { return _stage_uid; }
            set { _stage_uid = value; }
        }
        /// <summary>
        /// Tag 2, varint. It is a separate field from stage_uid at tag 1, and nothing here ties the
        /// two together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int prob
        {
            get { return _prob; }
            set { _prob = value; }
        }
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"round_xml_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string round_xml_name
        {
            get { return _round_xml_name; }
            set { _round_xml_name = value; }
        }
        /// <summary>
        /// Tags 5 to 15 are not declared in this class, so the numbering jumps from 4 to 16. Any
        /// such fields in incoming data are kept in the extension object rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"reward_exp1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_exp1
        {
            get { return _reward_exp1; }
            set { _reward_exp1 = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"reward_exp2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_exp2
        {
            get { return _reward_exp2; }
            set { _reward_exp2 = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"reward_exp3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_exp3
        {
            get { return _reward_exp3; }
            set { _reward_exp3 = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"reward_exp4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_exp4
        {
            get { return _reward_exp4; }
            set { _reward_exp4 = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"clear_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int clear_exp
        {
            get { return _clear_exp; }
            set { _clear_exp = value; }
        }
        /// <summary>
        /// No IsRequired or DefaultValue here: an empty list writes nothing. IsPacked is not set,
        /// so each element is written as its own tag-21 varint. A list of [7, 9] gives two tag-21
        /// fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, Name=@"reward_wanted_story", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> reward_wanted_story
        {
            // Getter only, so reading into a new instance adds items to this list. Merging into an
            // instance that already holds items appends after them. With [1] already present and
            // [1, 2] on the wire, the result is [1, 1, 2]. Call Clear first to replace the
            // contents.
            get { return _reward_wanted_story; }
        }
  
        /// <summary>
        /// Enums under TwosComplement go on the wire as the varint of their underlying number. A
        /// POT_SILVER value matches the DefaultValue and is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"reward_pot_type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(REWARD_POT_TYPE.POT_SILVER)]
        public REWARD_POT_TYPE reward_pot_type1
        {
            get { return _reward_pot_type1; }
            set { _reward_pot_type1 = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"reward_pot_id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_pot_id1
        {
            get { return _reward_pot_id1; }
            set { _reward_pot_id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"reward_pot_count1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_pot_count1
        {
            get { return _reward_pot_count1; }
            set { _reward_pot_count1 = value; }
        }
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"pot_prob1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pot_prob1
        {
            get { return _pot_prob1; }
            set { _pot_prob1 = value; }
        }
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"reward_pot_type2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(REWARD_POT_TYPE.POT_SILVER)]
        public REWARD_POT_TYPE reward_pot_type2
        {
            get { return _reward_pot_type2; }
            set { _reward_pot_type2 = value; }
        }
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"reward_pot_id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_pot_id2
        {
            get { return _reward_pot_id2; }
            set { _reward_pot_id2 = value; }
        }
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"reward_pot_count2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_pot_count2
        {
            get { return _reward_pot_count2; }
            set { _reward_pot_count2 = value; }
        }
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"pot_prob2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pot_prob2
        {
            get { return _pot_prob2; }
            set { _pot_prob2 = value; }
        }
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"reward_pot_type3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(REWARD_POT_TYPE.POT_SILVER)]
        public REWARD_POT_TYPE reward_pot_type3
        {
            get { return _reward_pot_type3; }
            set { _reward_pot_type3 = value; }
        }
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"reward_pot_id3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_pot_id3
        {
            get { return _reward_pot_id3; }
            set { _reward_pot_id3 = value; }
        }
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"reward_pot_count3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_pot_count3
        {
            get { return _reward_pot_count3; }
            set { _reward_pot_count3 = value; }
        }
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"pot_prob3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pot_prob3
        {
            get { return _pot_prob3; }
            set { _pot_prob3 = value; }
        }
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"reward_type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(STAGE_REWARD_TYPE.STAGE_REWARD_NONE)]
        public STAGE_REWARD_TYPE reward_type1
        {
            get { return _reward_type1; }
            set { _reward_type1 = value; }
        }
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"reward_id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_id1
        {
            get { return _reward_id1; }
            set { _reward_id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"reward_count1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_count1
        {
            get { return _reward_count1; }
            set { _reward_count1 = value; }
        }
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"reward_type2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(STAGE_REWARD_TYPE.STAGE_REWARD_NONE)]
        public STAGE_REWARD_TYPE reward_type2
        {
            get { return _reward_type2; }
            set { _reward_type2 = value; }
        }
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"reward_id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_id2
        {
            get { return _reward_id2; }
            set { _reward_id2 = value; }
        }
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"reward_count2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_count2
        {
            get { return _reward_count2; }
            set { _reward_count2 = value; }
        }
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"reward_type3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(STAGE_REWARD_TYPE.STAGE_REWARD_NONE)]
        public STAGE_REWARD_TYPE reward_type3
        {
            get { return _reward_type3; }
            set { _reward_type3 = value; }
        }
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"reward_id3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_id3
        {
            get { return _reward_id3; }
            set { _reward_id3 = value; }
        }
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"reward_count3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_count3
        {
            get { return _reward_count3; }
            set { _reward_count3 = value; }
        }
        /// <summary>
        /// Tag 43, varint. A value of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"reward_max_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_max_silver
        {
            get { return _reward_max_silver; }
            set { _reward_max_silver = value; }
        }
        /// <summary>
        /// FixedSize makes the float a 4-byte little-endian field, whatever its value. A value of 0
        /// matches default(float) and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"silver_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float silver_factor
        {
            get { return _silver_factor; }
            set { _silver_factor = value; }
        }
        /// <summary>
        /// Tag 45 belongs to slot 1 by its suffix, even though the slot's type, id and count sit at
        /// tags 34 to 36.
        /// </summary>
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"reward_prob1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_prob1
        {
            get { return _reward_prob1; }
            set { _reward_prob1 = value; }
        }
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"reward_prob2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_prob2
        {
            get { return _reward_prob2; }
            set { _reward_prob2 = value; }
        }
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"reward_prob3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_prob3
        {
            get { return _reward_prob3; }
            set { _reward_prob3 = value; }
        }
        /// <summary>
        /// Slot 4 keeps type, id, count and prob together at tags 48 to 51.
        /// </summary>
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"reward_type4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(STAGE_REWARD_TYPE.STAGE_REWARD_NONE)]
        public STAGE_REWARD_TYPE reward_type4
        {
            get { return _reward_type4; }
            set { _reward_type4 = value; }
        }
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"reward_id4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_id4
        {
            get { return _reward_id4; }
            set { _reward_id4 = value; }
        }
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"reward_count4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_count4
        {
            get { return _reward_count4; }
            set { _reward_count4 = value; }
        }
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"reward_prob4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_prob4
        {
            get { return _reward_prob4; }
            set { _reward_prob4 = value; }
        }
        /// <summary>
        /// Slot 5 keeps type, id, count and prob together at tags 52 to 55, the highest tags in
        /// this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"reward_type5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(STAGE_REWARD_TYPE.STAGE_REWARD_NONE)]
        public STAGE_REWARD_TYPE reward_type5
        {
            get { return _reward_type5; }
            set { _reward_type5 = value; }
        }
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"reward_id5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_id5
        {
            get { return _reward_id5; }
            set { _reward_id5 = value; }
        }
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"reward_count5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_count5
        {
            get { return _reward_count5; }
            set { _reward_count5 = value; }
        }
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"reward_prob5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_prob5
        {
            get { return _reward_prob5; }
            set { _reward_prob5 = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags match no member here. It stays null until
        /// protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it appears only through IExtensible. The
        /// Extensible helper returns the existing object, or creates and stores one through the ref
        /// when createIfMissing is true. It returns null when none exists and creation is not
        /// requested.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A three-field contract using tags 1 to 3. Its enum default is NORMAL_ADD_POT and its string
    /// default is "", so a fresh instance serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ADD_POT_INFO")]
    public class ADD_POT_INFO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Matches the DefaultValue below, so NORMAL_ADD_POT is never written and comes back on
        /// read when tag 1 is absent.
        /// </summary>
        private ADD_POT_ID _add_pot_id = ADD_POT_ID.NORMAL_ADD_POT;
        /// <summary>
        /// Length-delimited string at tag 2. The empty initializer means a missing tag reads back
        /// as "", not null.
        /// </summary>
        private string _wallet_type = "";
        /// <summary>
        /// Tag 3 varint. A price of 0 is not written, and a negative price costs 10 bytes on the
        /// wire.
        /// </summary>
        private int _price = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"add_pot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ADD_POT_ID.NORMAL_ADD_POT)]
        public ADD_POT_ID add_pot_id
        {
            get { return _add_pot_id; }
            set { _add_pot_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string wallet_type
        {
            get { return _wallet_type; }
            set { _wallet_type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Keeps tags other than 1 to 3 found while reading, so writing the object again passes
        /// them on.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// time_value and judge_type are declared before the other members but carry tags 13 and 12.
    /// Tag numbers, not declaration order, identify fields on the wire. Tag 6 is not declared, so a
    /// tag-6 field on input goes to the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QUEST_INFO")]
    public class QUEST_INFO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 13, the highest tag in QUEST_INFO. A value of 0 is not written.
        /// </summary>
        private int _time_value = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"time_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time_value
        {
            get { return _time_value; }
            set { _time_value = value; }
        }

        /// <summary>
        /// Tag 12. Like every int here, 0 is the default and is omitted from output.
        /// </summary>
        private int _judge_type = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"judge_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int judge_type
        {
            get { return _judge_type; }
            set { _judge_type = value; }
        }

        /// <summary>
        /// The remaining quest fields use tags 1 to 5 and 7 to 11. Each initializer here must stay
        /// equal to the DefaultValue on its property.
        /// </summary>
        private int _quest_id = default(int);
        private string _quest_locale = "";
        /// <summary>
        /// DAILY and QUEST_DUNGEON_CLEAR are the defaults for the two enum members. Quests of
        /// exactly those kinds serialize without tags 3 and 8, and come back with them on read.
        /// </summary>
        private QUEST_TYPE _quest_type = QUEST_TYPE.DAILY;
        private int _count_num = default(int);
        /// <summary>
        /// reward_type here is a string field at tag 5. The other classes use the same name or
        /// prefix for enum fields, so the types do not carry over between them.
        /// </summary>
        private string _reward_type = "";
        private int _appear_condition = default(int);
        private QUEST_SUBTYPE _quest_subtype = QUEST_SUBTYPE.QUEST_DUNGEON_CLEAR;
        private int _initial_status = default(int);
        private int _check_option = default(int);
        /// <summary>
        /// The last string member, tag 11. All four strings in this class default to "", and "" is
        /// not written.
        /// </summary>
        private string _quest_event_day = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quest_id
        {
            get { return _quest_id; }
            set { _quest_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"quest_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quest_locale
        {
            get { return _quest_locale; }
            set { _quest_locale = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quest_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(QUEST_TYPE.DAILY)]
        public QUEST_TYPE quest_type
        {
            get { return _quest_type; }
            set { _quest_type = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count_num
        {
            get { return _count_num; }
            set { _count_num = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string reward_type
        {
            get { return _reward_type; }
            set { _reward_type = value; }
        }
        /// <summary>
        /// Tag 7 follows tag 5 directly; the skipped number 6 must not be reused for a new member
        /// unless it is meant to read old tag-6 data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"appear_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int appear_condition
        {
            get { return _appear_condition; }
            set { _appear_condition = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"quest_subtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(QUEST_SUBTYPE.QUEST_DUNGEON_CLEAR)]
        public QUEST_SUBTYPE quest_subtype
        {
            get { return _quest_subtype; }
            set { _quest_subtype = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"initial_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int initial_status
        {
            get { return _initial_status; }
            set { _initial_status = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"check_option", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int check_option
        {
            get { return _check_option; }
            set { _check_option = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"quest_event_day", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quest_event_day
        {
            get { return _quest_event_day; }
            set { _quest_event_day = value; }
        }
        /// <summary>
        /// The extension object holds tag 6 and any tag above 13 found on input, so re-serializing
        /// does not lose them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A nine-field contract using tags 1 to 9 in declaration order. Every member defaults to 0 or
    /// "", so an empty instance writes no bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DISPATCH_INFO")]
    public class DISPATCH_INFO : global::ProtoBuf.IExtensible
    {
        private int _dispatch_id = default(int);
        private string _dispatch_locale = "";
        private int _dispatch_time = default(int);
        private int _reward_exp = default(int);
        /// <summary>
        /// Tags 5 and 6 hold two separate ints. Nothing here checks that reward_silver_min is at
        /// most reward_silver_max, so any relation between them is left to the code that reads
        /// them.
        /// </summary>
        private int _reward_silver_min = default(int);
        private int _reward_silver_max = default(int);
        /// <summary>
        /// The three reward id fields at tags 7 to 9 are independent ints with default 0. A 0 id is
        /// not written and reads back as 0.
        /// </summary>
        private int _reward_char_id = default(int);
        private int _reward_equip_id = default(int);
        private int _reward_element_id = default(int);
        /// <summary>
        /// Tag 1 varint. As with every int member, a negative id costs 10 bytes because
        /// TwosComplement sign-extends it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dispatch_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dispatch_id
        {
            get { return _dispatch_id; }
            set { _dispatch_id = value; }
        }
        /// <summary>
        /// Length-delimited UTF-8 string at tag 2. Setting it to null writes nothing, so it reads
        /// back as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dispatch_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dispatch_locale
        {
            get { return _dispatch_locale; }
            set { _dispatch_locale = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dispatch_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dispatch_time
        {
            get { return _dispatch_time; }
            set { _dispatch_time = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_exp
        {
            get { return _reward_exp; }
            set { _reward_exp = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward_silver_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_silver_min
        {
            get { return _reward_silver_min; }
            set { _reward_silver_min = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward_silver_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_silver_max
        {
            get { return _reward_silver_max; }
            set { _reward_silver_max = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward_char_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_char_id
        {
            get { return _reward_char_id; }
            set { _reward_char_id = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward_equip_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_equip_id
        {
            get { return _reward_equip_id; }
            set { _reward_equip_id = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reward_element_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_element_id
        {
            get { return _reward_element_id; }
            set { _reward_element_id = value; }
        }
        /// <summary>
        /// Stores unknown tags from the input for passing on when the object is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A four-field contract using tags 1 to 4. Two of its members are enums with non-trivial
    /// defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DISPATCH_REWARD_PROB")]
    public class DISPATCH_REWARD_PROB : global::ProtoBuf.IExtensible
    {
        private int _dispatch_reward_id = default(int);
        private int _prob = default(int);
        /// <summary>
        /// Defaults to CHARACTER_GACHA, matching its DefaultValue. Records of that item type omit
        /// tag 3 entirely and rely on this initializer when read.
        /// </summary>
        private DISPATCH_REWARD_ITEM_TYPE _reward_item_type = DISPATCH_REWARD_ITEM_TYPE.CHARACTER_GACHA;
        /// <summary>
        /// Defaults to CHARACTER_GACHA_1_B, matching its DefaultValue at tag 4. Changing either the
        /// initializer or the attribute alone would make stored records of this rarity read back as
        /// the other value.
        /// </summary>
        private GACHA_ID _reward_rarity = GACHA_ID.CHARACTER_GACHA_1_B;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dispatch_reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dispatch_reward_id
        {
            get { return _dispatch_reward_id; }
            set { _dispatch_reward_id = value; }
        }
        /// <summary>
        /// Tag 2 varint. prob is a plain int; nothing here limits its range or sums it with any
        /// other record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int prob
        {
            get { return _prob; }
            set { _prob = value; }
        }
        /// <summary>
        /// Written as the varint of the enum's underlying number. The CHARACTER_GACHA default is
        /// left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward_item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(DISPATCH_REWARD_ITEM_TYPE.CHARACTER_GACHA)]
        public DISPATCH_REWARD_ITEM_TYPE reward_item_type
        {
            get { return _reward_item_type; }
            set { _reward_item_type = value; }
        }
        /// <summary>
        /// The property type is GACHA_ID even though the name says rarity, so values must be
        /// GACHA_ID members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward_rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GACHA_ID.CHARACTER_GACHA_1_B)]
        public GACHA_ID reward_rarity
        {
            get { return _reward_rarity; }
            set { _reward_rarity = value; }
        }
        /// <summary>
        /// Same lazy extension holder as the other contracts; the interface method below fills it
        /// only when asked to create.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore 1591, 0612
