/*
 * Holds one character record as a flat protobuf-net message made of ints, floats, strings, enum
 * values and lists, each kept in a private field and exposed through a property tagged with a
 * ProtoMember number. The class does no computation or validation. protobuf-net reads and writes
 * it from those attributes and matches wire data to properties by tag number, not by name. Every
 * scalar property carries a DefaultValue equal to its field initializer, so a value at its default
 * is left off the wire and restored from the initializer when read. List properties have getters
 * only and are filled in place, and fields whose tags no property claims are kept in the extension
 * object reached through IExtensible.
 */
namespace lego {
    /// <summary>
    /// ProtoContract lets protobuf-net build the mapping for this type from its member attributes.
    /// The Name is used where the type is described by name, such as in a generated schema, while
    /// the binary data itself carries only tag numbers. Serializable also marks the type for the
    /// .NET runtime serializers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHARACTER_MASTER")]
    public class CHARACTER_MASTER : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Storage for unknown fields. It stays null until protobuf-net asks for it with
        /// createIfMissing true, which happens when a read meets a tag that no ProtoMember here
        /// claims. Those bytes are kept and written out again on the next serialization, so extra
        /// fields from another producer survive a read-modify-write pass.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Each scalar field starts at the same value its property names in DefaultValue, and the
        /// two must stay in step. protobuf-net skips writing a property equal to its DefaultValue,
        /// and a read that finds no field leaves the initializer in place, so a mismatch would
        /// silently change the value across a round trip.
        /// </summary>
        private int _character_id = /* 0 */0;
        /// <summary>
        /// String fields start as empty strings rather than null, so a newly built or newly read
        /// record never returns null from these getters unless a caller has set one.
        /// </summary>
        private string _character_name_locale = /* "" */"";
        private string _character_story_locale = /* "" */"";
        private int _rarity = /* 0 */0;
        private int _max_level = /* 0 */0;
        /// <summary>
        /// Repeated members use readonly lists created once per instance and have no setter.
        /// protobuf-net and callers therefore both work on this same list, adding to it rather than
        /// replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lego.CHARACTER_PROPERTY> _character_property = new global::System.Collections.Generic.List<lego.CHARACTER_PROPERTY>();
        /// <summary>
        /// Enum fields default to named members. For example, if this initializer were changed to
        /// another RACE member while the DefaultValue stayed HUMAN, a record set to HUMAN would be
        /// written with no race field and would read back as the new initializer.
        /// </summary>
        private lego.RACE _race = lego.RACE.HUMAN;
        private lego.SEX_TYPE _sex_type = lego.SEX_TYPE.MAN;
        private lego.JOB_TYPE _job_type = lego.JOB_TYPE.JOB_NONE;
        private lego.JOB_SUBTYPE _job_subtype = lego.JOB_SUBTYPE.WARRIOR;
        private int _combine_prob = /* 0 */0;
        private int _another_ver = /* 0 */0;
        private int _growth_pattern = /* 0 */0;
        private int _exp_pattern = /* 0 */0;
        private int _reinforce_pattern = /* 0 */0;
        private int _char_fsm_id = /* 0 */0;
        private int _npc_fsm_id = /* 0 */0;
        private int _char_ai_id = /* 0 */0;
        private int _npc_ai_id = /* 0 */0;
        private string _prefabname = /* "" */"";
        private int _base_weapon_id = /* 0 */0;
        private lego.WEAPON_ATTACH _weapon_attach = lego.WEAPON_ATTACH.RIGHT;
        private int _attack_id = /* 0 */0;
        /// <summary>
        /// Float fields are written as 4-byte fixed values, so unlike the varint ints their wire
        /// size does not depend on magnitude.
        /// </summary>
        private float _attack_speed = /* 0 */0f;
        private float _critical_rate = /* 0 */0f;
        private int _sight_range = /* 0 */0;
        private int _chase_range = /* 0 */0;
        private int _attack_distance = /* 0 */0;
        private int _attack_range = /* 0 */0;
        private int _attack_height_start = /* 0 */0;
        private int _attack_height_end = /* 0 */0;
        private int _attack_width = /* 0 */0;
        private float _move_walkspeed = /* 0 */0f;
        private float _move_runspeed = /* 0 */0f;
        private float _move_dashspeed = /* 0 */0f;
        private int _skill_normal1 = /* 0 */0;
        private int _skill_normal2 = /* 0 */0;
        private int _skill_normal3 = /* 0 */0;
        private int _skill_normal4 = /* 0 */0;
        private int _skill_normal5 = /* 0 */0;
        private int _skill_striker = /* 0 */0;
        private int _skill_passive = /* 0 */0;
        private int _hp_recovery = /* 0 */0;
        private float _scale_x = /* 0 */0f;
        private float _scale_y = /* 0 */0f;
        private float _scale_z = /* 0 */0f;
        private float _lobby_scale_x = /* 0 */0f;
        private float _lobby_scale_y = /* 0 */0f;
        private float _lobby_scale_z = /* 0 */0f;
        private float _shadow_scale_x = /* 0 */0f;
        private float _shadow_scale_z = /* 0 */0f;
        private string _character_gacha_talk_locale = /* "" */"";
        private string _character_boss_talk_locale = /* "" */"";
        private int _hp_recovery_time = /* 0 */0;
        private int _change_cooltime = /* 0 */0;
        private int _group_num = /* 0 */0;
        private lego.ALBUM_COLLECT _album_collect = lego.ALBUM_COLLECT.COLLECTABLE;
        private int _fixed_damage = /* 0 */0;
        private float _move_returnspeed = /* 0 */0f;
        private float _dash_charging_time = /* 0 */0f;
        private float _dash_able_time = /* 0 */0f;
        private int _return_recovery = /* 0 */0;
        private int _can_use_return_buff = /* 0 */0;
        private int _battle_area = /* 0 */0;
        private float _attack_animation_speed = /* 0 */0f;
        private float _walk_animation_speed = /* 0 */0f;
        private float _run_animation_speed = /* 0 */0f;
        private float _dash_animation_speed = /* 0 */0f;
        private float _return_animation_speed = /* 0 */0f;
        private int _return_arrive_buff_recovery = /* 0 */0;
        private float _return_arrive_buff_delay = /* 0 */0f;
        private float _return_arrive_buff_duration = /* 0 */0f;
        private int _can_use_return_arrive_buff = /* 0 */0;
        /// <summary>
        /// These four int lists accept duplicates and keep insertion order; nothing here checks the
        /// ids they hold.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _relative_rival = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _relative_friend = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _relative_revenge = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _relative_family = new global::System.Collections.Generic.List<int>();
        private int _skill_say_percent = /* 0 */0;
        private int _anti_freezing_player = /* 0 */0;
        private int _anti_stun_player = /* 0 */0;
        private int _anti_attackslow_player = /* 0 */0;
        private int _anti_moveslow_player = /* 0 */0;
        private int _anti_taunt_player = /* 0 */0;
        private int _anti_burn_player = /* 0 */0;
        private int _anti_knockback_player = /* 0 */0;
        private int _anti_freezing_npc = /* 0 */0;
        private int _anti_stun_npc = /* 0 */0;
        private int _anti_attackslow_npc = /* 0 */0;
        private int _anti_taunt_npc = /* 0 */0;
        private int _anti_burn_npc = /* 0 */0;
        private int _anti_knockback_npc = /* 0 */0;
        private int _skill_team = /* 0 */0;
        private int _gain_silver = /* 0 */0;
        /// <summary>
        /// The five effect slots repeat one shape: an enum flag, two strings and a float list. They
        /// are tagged in blocks of four from 95 upward, so slot n uses tags 91+4n through 94+4n;
        /// for example, slot 5 spans 111 to 114.
        /// </summary>
        private lego.EFFECT_enable _effect_enable_1 = lego.EFFECT_enable.EFFECT_ON;
        private string _effect_dummy_1 = /* "" */"";
        private string _effect_name_1 = /* "" */"";
        /// <summary>
        /// Offset floats for one slot. The list can hold any count, including none, because nothing
        /// fixes its length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _effect_offset_1 = new global::System.Collections.Generic.List<float>();
        private lego.EFFECT_enable _effect_enable_2 = lego.EFFECT_enable.EFFECT_ON;
        private string _effect_dummy_2 = /* "" */"";
        private string _effect_name_2 = /* "" */"";
        private readonly global::System.Collections.Generic.List<float> _effect_offset_2 = new global::System.Collections.Generic.List<float>();
        private lego.EFFECT_enable _effect_enable_3 = lego.EFFECT_enable.EFFECT_ON;
        private string _effect_dummy_3 = /* "" */"";
        private string _effect_name_3 = /* "" */"";
        private readonly global::System.Collections.Generic.List<float> _effect_offset_3 = new global::System.Collections.Generic.List<float>();
        private lego.EFFECT_enable _effect_enable_4 = lego.EFFECT_enable.EFFECT_ON;
        private string _effect_dummy_4 = /* "" */"";
        private string _effect_name_4 = /* "" */"";
        private readonly global::System.Collections.Generic.List<float> _effect_offset_4 = new global::System.Collections.Generic.List<float>();
        private lego.EFFECT_enable _effect_enable_5 = lego.EFFECT_enable.EFFECT_ON;
        private string _effect_dummy_5 = /* "" */"";
        private string _effect_name_5 = /* "" */"";
        private readonly global::System.Collections.Generic.List<float> _effect_offset_5 = new global::System.Collections.Generic.List<float>();
        /// <summary>
        /// Starts at SPECIALITY.B, which is also the DefaultValue on its property, so B is never
        /// written.
        /// </summary>
        private lego.SPECIALITY _speciality = lego.SPECIALITY.B;
        private string _scroll_type = /* "" */"";
        /// <summary>
        /// Tag 1 with a varint payload gives the key byte 8, that is (1 &lt;&lt; 3) | 0. A
        /// character_id of 1000 needs two more varint bytes, so it costs three bytes in all, while
        /// 0 costs none because it equals the DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int character_id {
            get { return _character_id; }
            set { _character_id = value; }
        }

        /// <summary>
        /// Strings are length-delimited UTF-8. Tag 2 gives key 18, followed by a length varint and
        /// the bytes, so a three-character ASCII value takes five bytes. protobuf-net writes
        /// nothing for null or for the empty DefaultValue, so after a round trip either one comes
        /// back as the empty initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character_name_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string character_name_locale {
            get { return _character_name_locale; }
            set { _character_name_locale = value; }
        }

        /// <summary>
        /// Same encoding as tag 2. A text longer than 127 bytes of UTF-8 costs one extra byte,
        /// because its length varint grows to two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"character_story_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string character_story_locale {
            get { return _character_story_locale; }
            set { _character_story_locale = value; }
        }

        /// <summary>
        /// TwosComplement writes the plain int as a varint with no zigzag step. A rarity of 5 takes
        /// two bytes including its key, but a negative value is sign-extended to 64 bits and takes
        /// a ten-byte payload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int rarity {
            get { return _rarity; }
            set { _rarity = value; }
        }

        /// <summary>
        /// The setter accepts any int, and no relation to other fields is enforced. A max_level of
        /// 200 exceeds the one-byte varint limit of 127, so it costs the key plus two bytes, three
        /// in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int max_level {
            get { return _max_level; }
            set { _max_level = value; }
        }

        /// <summary>
        /// No IsRequired or DefaultValue here. An empty list writes nothing, and because IsPacked
        /// is not set, each element is written as its own tag-6 field. Reading appends elements in
        /// order, so merging into an instance that already holds items leaves the old items in
        /// front.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"character_property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<lego.CHARACTER_PROPERTY> character_property {
            // Returns the live list, not a copy, so changes made through it become part of the
            // next serialization.
            get { return _character_property; }
        }

        /// <summary>
        /// Enum values go out as the varint of their mapped number. HUMAN equals both the
        /// DefaultValue and the field initializer, so a HUMAN record carries no race field at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"race", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.RACE.HUMAN)]
        public lego.RACE race {
            get { return _race; }
            set { _race = value; }
        }

        /// <summary>
        /// Same default rule as race: MAN is never written, and a record read without tag 8 reports
        /// MAN. After reading, that record cannot be told apart from one that set MAN explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sex_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.SEX_TYPE.MAN)]
        public lego.SEX_TYPE sex_type {
            get { return _sex_type; }
            set { _sex_type = value; }
        }

        /// <summary>
        /// JOB_NONE is the omitted default. Absence of tag 9 and an explicit JOB_NONE read back
        /// identically.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"job_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.JOB_TYPE.JOB_NONE)]
        public lego.JOB_TYPE job_type {
            get { return _job_type; }
            set { _job_type = value; }
        }

        /// <summary>
        /// WARRIOR is both the initializer and the omitted default. A record whose job_type is
        /// JOB_NONE still reads back job_subtype WARRIOR unless tag 10 was written, because this
        /// class does not tie the two enums together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"job_subtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.JOB_SUBTYPE.WARRIOR)]
        public lego.JOB_SUBTYPE job_subtype {
            get { return _job_subtype; }
            set { _job_subtype = value; }
        }

        /// <summary>
        /// Any int is accepted; the setter neither clamps nor rejects values, and deserialization
        /// stores what the wire holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"combine_prob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int combine_prob {
            get { return _combine_prob; }
            set { _combine_prob = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"another_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int another_ver {
            get { return _another_ver; }
            set { _another_ver = value; }
        }

        /// <summary>
        /// The three pattern ints at tags 13 to 15 are plain numbers, and this class performs no
        /// lookup with them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"growth_pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int growth_pattern {
            get { return _growth_pattern; }
            set { _growth_pattern = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"exp_pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int exp_pattern {
            get { return _exp_pattern; }
            set { _exp_pattern = value; }
        }

        /// <summary>
        /// Tag 15 is the last tag with a one-byte key: (15 &lt;&lt; 3) | 0 is 120, which is under
        /// the 128 limit of a single varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"reinforce_pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int reinforce_pattern {
            get { return _reinforce_pattern; }
            set { _reinforce_pattern = value; }
        }

        /// <summary>
        /// From tag 16 on, every key takes two bytes: (16 &lt;&lt; 3) | 0 is 128, which needs a
        /// second varint byte. This member and all later ones therefore cost one byte more per
        /// field than tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"char_fsm_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int char_fsm_id {
            get { return _char_fsm_id; }
            set { _char_fsm_id = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"npc_fsm_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int npc_fsm_id {
            get { return _npc_fsm_id; }
            set { _npc_fsm_id = value; }
        }

        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"char_ai_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int char_ai_id {
            get { return _char_ai_id; }
            set { _char_ai_id = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"npc_ai_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int npc_ai_id {
            get { return _npc_ai_id; }
            set { _npc_ai_id = value; }
        }

        /// <summary>
        /// Tag 20 string. The key is (20 &lt;&lt; 3) | 2 = 162, which takes two bytes, followed by
        /// the length and the text. An empty prefabname is skipped entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"prefabname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string prefabname {
            get { return _prefabname; }
            set { _prefabname = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"base_weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int base_weapon_id {
            get { return _base_weapon_id; }
            set { _base_weapon_id = value; }
        }

        /// <summary>
        /// RIGHT is the omitted default; every other WEAPON_ATTACH member is written with tag 22.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"weapon_attach", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.WEAPON_ATTACH.RIGHT)]
        public lego.WEAPON_ATTACH weapon_attach {
            get { return _weapon_attach; }
            set { _weapon_attach = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"attack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int attack_id {
            get { return _attack_id; }
            set { _attack_id = value; }
        }

        /// <summary>
        /// FixedSize on a float means wire type 5 with four little-endian bytes. The key (24
        /// &lt;&lt; 3) | 5 = 197 takes two bytes, so an attack_speed of 1.5 costs six bytes and 0
        /// costs nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"attack_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float attack_speed {
            get { return _attack_speed; }
            set { _attack_speed = value; }
        }

        /// <summary>
        /// Fractional values are kept as 32-bit floats. Key 205 plus four bytes makes six bytes for
        /// each nonzero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"critical_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float critical_rate {
            get { return _critical_rate; }
            set { _critical_rate = value; }
        }

        /// <summary>
        /// A sight_range of 300 is a two-byte varint after the two-byte key 208, four bytes in all.
        /// The value is stored without any comparison to chase_range or the attack distances that
        /// follow.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"sight_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int sight_range {
            get { return _sight_range; }
            set { _sight_range = value; }
        }

        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"chase_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int chase_range {
            get { return _chase_range; }
            set { _chase_range = value; }
        }

        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"attack_distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int attack_distance {
            get { return _attack_distance; }
            set { _attack_distance = value; }
        }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"attack_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int attack_range {
            get { return _attack_range; }
            set { _attack_range = value; }
        }

        /// <summary>
        /// Height start and end are independent ints, and nothing here requires start to be below
        /// end. A negative start costs twelve bytes on the wire: two key bytes plus a ten-byte
        /// sign-extended varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"attack_height_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int attack_height_start {
            get { return _attack_height_start; }
            set { _attack_height_start = value; }
        }

        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"attack_height_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int attack_height_end {
            get { return _attack_height_end; }
            set { _attack_height_end = value; }
        }

        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"attack_width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int attack_width {
            get { return _attack_width; }
            set { _attack_width = value; }
        }

        /// <summary>
        /// The three move speeds are separate floats. This class enforces no ordering between walk,
        /// run and dash.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"move_walkspeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float move_walkspeed {
            get { return _move_walkspeed; }
            set { _move_walkspeed = value; }
        }

        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"move_runspeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float move_runspeed {
            get { return _move_runspeed; }
            set { _move_runspeed = value; }
        }

        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"move_dashspeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float move_dashspeed {
            get { return _move_dashspeed; }
            set { _move_dashspeed = value; }
        }

        /// <summary>
        /// The five normal skill slots are plain ints at tags 36 to 40. An unset slot and a slot
        /// set to 0 both read back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"skill_normal1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_normal1 {
            get { return _skill_normal1; }
            set { _skill_normal1 = value; }
        }

        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"skill_normal2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_normal2 {
            get { return _skill_normal2; }
            set { _skill_normal2 = value; }
        }

        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"skill_normal3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_normal3 {
            get { return _skill_normal3; }
            set { _skill_normal3 = value; }
        }

        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"skill_normal4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_normal4 {
            get { return _skill_normal4; }
            set { _skill_normal4 = value; }
        }

        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"skill_normal5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_normal5 {
            get { return _skill_normal5; }
            set { _skill_normal5 = value; }
        }

        /// <summary>
        /// skill_striker and skill_passive at tags 41 and 42 are plain ints outside the five
        /// numbered slots, and no list groups them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"skill_striker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_striker {
            get { return _skill_striker; }
            set { _skill_striker = value; }
        }

        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"skill_passive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_passive {
            get { return _skill_passive; }
            set { _skill_passive = value; }
        }

        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"hp_recovery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int hp_recovery {
            get { return _hp_recovery; }
            set { _hp_recovery = value; }
        }

        /// <summary>
        /// Scale floats default to 0f, and 0f is never written. A record read without tags 44 to 46
        /// therefore has a zero scale on every axis, not 1, and this class supplies no fallback.
        /// </summary>
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"scale_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float scale_x {
            get { return _scale_x; }
            set { _scale_x = value; }
        }

        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"scale_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float scale_y {
            get { return _scale_y; }
            set { _scale_y = value; }
        }

        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"scale_z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float scale_z {
            get { return _scale_z; }
            set { _scale_z = value; }
        }

        /// <summary>
        /// Lobby scale is a separate triple at tags 47 to 49 and is not derived from scale_x to
        /// scale_z; each axis is set and serialized on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"lobby_scale_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float lobby_scale_x {
            get { return _lobby_scale_x; }
            set { _lobby_scale_x = value; }
        }

        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"lobby_scale_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float lobby_scale_y {
            get { return _lobby_scale_y; }
            set { _lobby_scale_y = value; }
        }

        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"lobby_scale_z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float lobby_scale_z {
            get { return _lobby_scale_z; }
            set { _lobby_scale_z = value; }
        }

        /// <summary>
        /// The shadow scale has only x and z members, at tags 50 and 51.
        /// </summary>
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"shadow_scale_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float shadow_scale_x {
            get { return _shadow_scale_x; }
            set { _shadow_scale_x = value; }
        }

        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"shadow_scale_z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float shadow_scale_z {
            get { return _shadow_scale_z; }
            set { _shadow_scale_z = value; }
        }

        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"character_gacha_talk_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string character_gacha_talk_locale {
            get { return _character_gacha_talk_locale; }
            set { _character_gacha_talk_locale = value; }
        }

        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"character_boss_talk_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string character_boss_talk_locale {
            get { return _character_boss_talk_locale; }
            set { _character_boss_talk_locale = value; }
        }

        /// <summary>
        /// hp_recovery at tag 43 and hp_recovery_time here at tag 54 are separate ints; setting one
        /// leaves the other at its own value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"hp_recovery_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int hp_recovery_time {
            get { return _hp_recovery_time; }
            set { _hp_recovery_time = value; }
        }

        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"change_cooltime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int change_cooltime {
            get { return _change_cooltime; }
            set { _change_cooltime = value; }
        }

        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"group_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int group_num {
            get { return _group_num; }
            set { _group_num = value; }
        }

        /// <summary>
        /// COLLECTABLE is the default and is left off the wire; only other ALBUM_COLLECT members
        /// produce a tag-57 field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"album_collect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.ALBUM_COLLECT.COLLECTABLE)]
        public lego.ALBUM_COLLECT album_collect {
            get { return _album_collect; }
            set { _album_collect = value; }
        }

        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"fixed_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int fixed_damage {
            get { return _fixed_damage; }
            set { _fixed_damage = value; }
        }

        /// <summary>
        /// No member uses tag 59, so a tag-59 field found in input is kept in the extension object
        /// rather than assigned here. The key (60 &lt;&lt; 3) | 5 = 485 still fits in two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"move_returnspeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float move_returnspeed {
            get { return _move_returnspeed; }
            set { _move_returnspeed = value; }
        }

        /// <summary>
        /// dash_charging_time and dash_able_time are separate floats, and nothing here relates them
        /// to each other or to move_dashspeed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"dash_charging_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float dash_charging_time {
            get { return _dash_charging_time; }
            set { _dash_charging_time = value; }
        }

        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"dash_able_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float dash_able_time {
            get { return _dash_able_time; }
            set { _dash_able_time = value; }
        }

        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"return_recovery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int return_recovery {
            get { return _return_recovery; }
            set { _return_recovery = value; }
        }

        /// <summary>
        /// Typed as int, not bool, so values other than 0 and 1 are stored and written unchanged.
        /// Tag 64 gives key 512, which takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"can_use_return_buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int can_use_return_buff {
            get { return _can_use_return_buff; }
            set { _can_use_return_buff = value; }
        }

        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"battle_area", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int battle_area {
            get { return _battle_area; }
            set { _battle_area = value; }
        }

        /// <summary>
        /// The five animation speeds at tags 66 to 70 default to 0f like every float here, and 0f
        /// is the value an unset speed reads back as.
        /// </summary>
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"attack_animation_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float attack_animation_speed {
            get { return _attack_animation_speed; }
            set { _attack_animation_speed = value; }
        }

        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"walk_animation_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float walk_animation_speed {
            get { return _walk_animation_speed; }
            set { _walk_animation_speed = value; }
        }

        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"run_animation_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float run_animation_speed {
            get { return _run_animation_speed; }
            set { _run_animation_speed = value; }
        }

        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"dash_animation_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float dash_animation_speed {
            get { return _dash_animation_speed; }
            set { _dash_animation_speed = value; }
        }

        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"return_animation_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float return_animation_speed {
            get { return _return_animation_speed; }
            set { _return_animation_speed = value; }
        }

        /// <summary>
        /// The recovery amount at tag 71 and the switch at tag 74 are ints, while the delay and
        /// duration at tags 72 and 73 are floats. The four are independent members with no check
        /// tying them together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"return_arrive_buff_recovery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int return_arrive_buff_recovery {
            get { return _return_arrive_buff_recovery; }
            set { _return_arrive_buff_recovery = value; }
        }

        [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"return_arrive_buff_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float return_arrive_buff_delay {
            get { return _return_arrive_buff_delay; }
            set { _return_arrive_buff_delay = value; }
        }

        [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"return_arrive_buff_duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0f)]
        public float return_arrive_buff_duration {
            get { return _return_arrive_buff_duration; }
            set { _return_arrive_buff_duration = value; }
        }

        [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"can_use_return_arrive_buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int can_use_return_arrive_buff {
            get { return _can_use_return_arrive_buff; }
            set { _can_use_return_arrive_buff = value; }
        }

        /// <summary>
        /// Not packed, so three rival ids such as 101, 102 and 103 are written as three tag-75
        /// fields. Each costs three bytes (the two-byte key 600 plus a one-byte value), nine bytes
        /// in all. A repeated occurrence of the field on the wire appends rather than overwrites.
        /// </summary>
        [global::ProtoBuf.ProtoMember(75, Name=@"relative_rival", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> relative_rival {
            get { return _relative_rival; }
        }

        [global::ProtoBuf.ProtoMember(76, Name=@"relative_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> relative_friend {
            get { return _relative_friend; }
        }

        [global::ProtoBuf.ProtoMember(77, Name=@"relative_revenge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> relative_revenge {
            get { return _relative_revenge; }
        }

        /// <summary>
        /// Like the other three relative lists, this one is getter-only. Callers clear or add
        /// through the returned List, and its contents are shared with anyone holding that
        /// reference.
        /// </summary>
        [global::ProtoBuf.ProtoMember(78, Name=@"relative_family", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> relative_family {
            get { return _relative_family; }
        }

        /// <summary>
        /// Any int is kept, including values outside 0 to 100; the setter applies no range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"skill_say_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_say_percent {
            get { return _skill_say_percent; }
            set { _skill_say_percent = value; }
        }

        /// <summary>
        /// The player-side resistance ints occupy tags 80 to 86. Each is independent and defaults
        /// to 0, which is never written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"anti_freezing_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_freezing_player {
            get { return _anti_freezing_player; }
            set { _anti_freezing_player = value; }
        }

        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"anti_stun_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_stun_player {
            get { return _anti_stun_player; }
            set { _anti_stun_player = value; }
        }

        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"anti_attackslow_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_attackslow_player {
            get { return _anti_attackslow_player; }
            set { _anti_attackslow_player = value; }
        }

        [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"anti_moveslow_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_moveslow_player {
            get { return _anti_moveslow_player; }
            set { _anti_moveslow_player = value; }
        }

        [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"anti_taunt_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_taunt_player {
            get { return _anti_taunt_player; }
            set { _anti_taunt_player = value; }
        }

        [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"anti_burn_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_burn_player {
            get { return _anti_burn_player; }
            set { _anti_burn_player = value; }
        }

        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"anti_knockback_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_knockback_player {
            get { return _anti_knockback_player; }
            set { _anti_knockback_player = value; }
        }

        /// <summary>
        /// The npc-side resistance values occupy tags 87 to 92, separate from the player-side ones;
        /// setting one never changes its counterpart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"anti_freezing_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_freezing_npc {
            get { return _anti_freezing_npc; }
            set { _anti_freezing_npc = value; }
        }

        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"anti_stun_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_stun_npc {
            get { return _anti_stun_npc; }
            set { _anti_stun_npc = value; }
        }

        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"anti_attackslow_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_attackslow_npc {
            get { return _anti_attackslow_npc; }
            set { _anti_attackslow_npc = value; }
        }

        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"anti_taunt_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_taunt_npc {
            get { return _anti_taunt_npc; }
            set { _anti_taunt_npc = value; }
        }

        [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"anti_burn_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_burn_npc {
            get { return _anti_burn_npc; }
            set { _anti_burn_npc = value; }
        }

        [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"anti_knockback_npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int anti_knockback_npc {
            get { return _anti_knockback_npc; }
            set { _anti_knockback_npc = value; }
        }

        [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"skill_team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int skill_team {
            get { return _skill_team; }
            set { _skill_team = value; }
        }

        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"gain_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(/* 0 */0)]
        public int gain_silver {
            get { return _gain_silver; }
            set { _gain_silver = value; }
        }

        /// <summary>
        /// Each effect_enable_n defaults to EFFECT_ON, so leaving a slot on writes nothing. Only a
        /// different value adds a field at tag 95, 99, 103, 107 or 111.
        /// </summary>
        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"effect_enable_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.EFFECT_enable.EFFECT_ON)]
        public lego.EFFECT_enable effect_enable_1 {
            get { return _effect_enable_1; }
            set { _effect_enable_1 = value; }
        }

        /// <summary>
        /// The dummy and name strings of a slot are independent, and an empty name with EFFECT_ON
        /// is stored as is with no check here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"effect_dummy_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_dummy_1 {
            get { return _effect_dummy_1; }
            set { _effect_dummy_1 = value; }
        }

        [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"effect_name_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_name_1 {
            get { return _effect_name_1; }
            set { _effect_name_1 = value; }
        }

        /// <summary>
        /// Offsets are written unpacked as FixedSize floats. The key (98 &lt;&lt; 3) | 5 = 789
        /// takes two bytes, so each element costs six bytes and a three-value offset costs
        /// eighteen. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(98, Name=@"effect_offset_1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> effect_offset_1 {
            get { return _effect_offset_1; }
        }

        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"effect_enable_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.EFFECT_enable.EFFECT_ON)]
        public lego.EFFECT_enable effect_enable_2 {
            get { return _effect_enable_2; }
            set { _effect_enable_2 = value; }
        }

        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"effect_dummy_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_dummy_2 {
            get { return _effect_dummy_2; }
            set { _effect_dummy_2 = value; }
        }

        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"effect_name_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_name_2 {
            get { return _effect_name_2; }
            set { _effect_name_2 = value; }
        }

        /// <summary>
        /// Slot 2 uses the same layout as slot 1 at tags 99 to 102. The lists of different slots
        /// are separate instances, so adding to one leaves the others unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(102, Name=@"effect_offset_2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> effect_offset_2 {
            get { return _effect_offset_2; }
        }

        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"effect_enable_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.EFFECT_enable.EFFECT_ON)]
        public lego.EFFECT_enable effect_enable_3 {
            get { return _effect_enable_3; }
            set { _effect_enable_3 = value; }
        }

        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"effect_dummy_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_dummy_3 {
            get { return _effect_dummy_3; }
            set { _effect_dummy_3 = value; }
        }

        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"effect_name_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_name_3 {
            get { return _effect_name_3; }
            set { _effect_name_3 = value; }
        }

        [global::ProtoBuf.ProtoMember(106, Name=@"effect_offset_3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> effect_offset_3 {
            get { return _effect_offset_3; }
        }

        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"effect_enable_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.EFFECT_enable.EFFECT_ON)]
        public lego.EFFECT_enable effect_enable_4 {
            get { return _effect_enable_4; }
            set { _effect_enable_4 = value; }
        }

        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"effect_dummy_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_dummy_4 {
            get { return _effect_dummy_4; }
            set { _effect_dummy_4 = value; }
        }

        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"effect_name_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_name_4 {
            get { return _effect_name_4; }
            set { _effect_name_4 = value; }
        }

        [global::ProtoBuf.ProtoMember(110, Name=@"effect_offset_4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> effect_offset_4 {
            get { return _effect_offset_4; }
        }

        [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"effect_enable_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.EFFECT_enable.EFFECT_ON)]
        public lego.EFFECT_enable effect_enable_5 {
            get { return _effect_enable_5; }
            set { _effect_enable_5 = value; }
        }

        [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"effect_dummy_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_dummy_5 {
            get { return _effect_dummy_5; }
            set { _effect_dummy_5 = value; }
        }

        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"effect_name_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string effect_name_5 {
            get { return _effect_name_5; }
            set { _effect_name_5 = value; }
        }

        /// <summary>
        /// Slot 5's offsets end the effect block at tag 114. Reading appends into this list, so
        /// merging the same data into one instance twice leaves each offset in the list twice.
        /// </summary>
        [global::ProtoBuf.ProtoMember(114, Name=@"effect_offset_5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> effect_offset_5 {
            get { return _effect_offset_5; }
        }

        /// <summary>
        /// B is the omitted default for speciality. As with every enum here, a record that never
        /// set it and one that set B are identical after reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"speciality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.SPECIALITY.B)]
        public lego.SPECIALITY speciality {
            get { return _speciality; }
            set { _speciality = value; }
        }

        /// <summary>
        /// The last member uses tag 116, with key (116 &lt;&lt; 3) | 2 = 930 in two bytes. Tag
        /// numbers, not names or property order, identify fields on the wire, so renumbering a
        /// member sends older data for that member to the extension object instead of the property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"scroll_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(/* "" */"")]
        public string scroll_type {
            get { return _scroll_type; }
            set { _scroll_type = value; }
        }
        /// <summary>
        /// Explicit IExtensible member, reachable only through an interface reference, which is how
        /// protobuf-net calls it during reads and writes. Passing the field by ref lets the
        /// Extensible helper create and store an extension object when createIfMissing is true.
        /// With false, it returns the existing object, or null if none was ever created.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
