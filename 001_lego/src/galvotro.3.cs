/*
 * Holds four protobuf-net message classes for reward table rows: one raid ranking row with nine
 * reward slots, two ranking rows keyed by a float list, and one participation row keyed by an int
 * list. Each class is a set of properties over private fields with no logic and no shared state.
 * protobuf-net uses the parameterless constructor to create an instance, reads and writes fields
 * by their ProtoMember tag numbers, and passes tags the class does not declare through
 * IExtensible.GetExtensionObject. Each field initialiser equals its DefaultValue, so a default
 * value is skipped on write and comes back from the initialiser on read. The tag numbers, not the
 * property names, define the wire format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lego {
    /// <summary>
    /// [ 레이드 랭킹 보상 ]
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RAID_REWARD_INFO")]
    public class RAID_REWARD_INFO : global::ProtoBuf.IExtensible {
        /// <summary>
        /// protobuf-net calls this when it builds a message. It leaves every field at its
        /// initialiser, so any tag absent from the input keeps that default.
        /// </summary>
        public RAID_REWARD_INFO() { }

        /// <summary>
        /// Starts null. Extensible.GetExtensionObject fills it only when protobuf-net meets a tag
        /// this class does not declare, so those bytes are kept across a read-then-write round trip
        /// instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag 1. TwosComplement writes a plain varint with no zigzag step. The value 0 is omitted
        /// because it equals DefaultValue, 5 takes one byte after the key, and any negative id
        /// takes ten bytes.
        /// </summary>
        private int _raidmap_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"raidmap_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raidmap_id {
            get { return _raidmap_id; }
            // No check is made: zero, negatives and duplicates across rows are all stored as
            // given.
            set { _raidmap_id = value; }
        }
        /// <summary>
        /// Tag 2, encoded like raidmap_id. Nothing in this class ties rank_id to raidmap_id, so any
        /// pairing rule is up to the code that reads the rows.
        /// </summary>
        private int _rank_id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_id {
            get { return _rank_id; }
            set { _rank_id = value; }
        }
        /// <summary>
        /// First of nine type, count and probability triples. Slot n uses tags 3n, 3n+1 and 3n+2.
        /// Slot 1 is tags 3, 4 and 5, and slot 9 is tags 27, 28 and 29, so a tenth slot would start
        /// at tag 30. Renumbering an existing slot makes stored data read into the wrong fields.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_1 = GIFT_TYPE.GIFT_TYPE_NONE;
        /// <summary>
        /// The enum is written as its underlying integer. GIFT_TYPE_NONE is the default, so an
        /// unused slot writes no type byte at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank_reward_type_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_1 {
            get { return _rank_reward_type_1; }
            set { _rank_reward_type_1 = value; }
        }
        /// <summary>
        /// Tag 4. Nothing links it to rank_reward_type_1, so a count can be set while the type
        /// stays NONE, and the class does not reject it.
        /// </summary>
        private int _rank_reward_count_1 = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rank_reward_count_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_1 {
            get { return _rank_reward_count_1; }
            set { _rank_reward_count_1 = value; }
        }
        /// <summary>
        /// Tag 5. Stored as a raw int; the class applies no scale, range check or sum check across
        /// the nine probability fields.
        /// </summary>
        private int _rank_reward_prob_1 = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rank_reward_prob_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_1 {
            get { return _rank_reward_prob_1; }
            set { _rank_reward_prob_1 = value; }
        }
        /// <summary>
        /// Slot 2: tags 6, 7 and 8 by the 3n rule. An unused slot (NONE, 0, 0) adds no bytes to the
        /// message.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_2 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rank_reward_type_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_2 {
            get { return _rank_reward_type_2; }
            set { _rank_reward_type_2 = value; }
        }
        /// <summary>
        /// Tag 7. Negative counts are accepted and take ten bytes as varints.
        /// </summary>
        private int _rank_reward_count_2 = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rank_reward_count_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_2 {
            get { return _rank_reward_count_2; }
            set { _rank_reward_count_2 = value; }
        }
        /// <summary>
        /// Tag 8, the probability for slot 2.
        /// </summary>
        private int _rank_reward_prob_2 = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rank_reward_prob_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_2 {
            get { return _rank_reward_prob_2; }
            set { _rank_reward_prob_2 = value; }
        }
        /// <summary>
        /// Slot 3: tags 9, 10 and 11.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_3 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"rank_reward_type_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_3 {
            get { return _rank_reward_type_3; }
            set { _rank_reward_type_3 = value; }
        }
        private int _rank_reward_count_3 = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"rank_reward_count_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_3 {
            get { return _rank_reward_count_3; }
            set { _rank_reward_count_3 = value; }
        }
        /// <summary>
        /// Tag 11. Like every prob field, 0 is both the default and the value that is never
        /// written.
        /// </summary>
        private int _rank_reward_prob_3 = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"rank_reward_prob_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_3 {
            get { return _rank_reward_prob_3; }
            set { _rank_reward_prob_3 = value; }
        }
        /// <summary>
        /// Slot 4: tags 12, 13 and 14.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_4 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"rank_reward_type_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_4 {
            get { return _rank_reward_type_4; }
            set { _rank_reward_type_4 = value; }
        }
        private int _rank_reward_count_4 = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"rank_reward_count_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_4 {
            get { return _rank_reward_count_4; }
            set { _rank_reward_count_4 = value; }
        }
        /// <summary>
        /// Tag 14. Tags 1 to 15 have one-byte keys, so slot 4 and earlier cost one byte less per
        /// field than later slots.
        /// </summary>
        private int _rank_reward_prob_4 = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"rank_reward_prob_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_4 {
            get { return _rank_reward_prob_4; }
            set { _rank_reward_prob_4 = value; }
        }
        /// <summary>
        /// Slot 5: tags 15, 16 and 17. Tag 15 is the last one-byte key; from tag 16 on each field's
        /// key takes two bytes.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_5 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"rank_reward_type_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_5 {
            get { return _rank_reward_type_5; }
            set { _rank_reward_type_5 = value; }
        }
        private int _rank_reward_count_5 = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"rank_reward_count_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_5 {
            get { return _rank_reward_count_5; }
            set { _rank_reward_count_5 = value; }
        }
        /// <summary>
        /// Tag 17, the probability for slot 5.
        /// </summary>
        private int _rank_reward_prob_5 = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"rank_reward_prob_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_5 {
            get { return _rank_reward_prob_5; }
            set { _rank_reward_prob_5 = value; }
        }
        /// <summary>
        /// Slot 6: tags 18, 19 and 20.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_6 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"rank_reward_type_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_6 {
            get { return _rank_reward_type_6; }
            set { _rank_reward_type_6 = value; }
        }
        private int _rank_reward_count_6 = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"rank_reward_count_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_6 {
            get { return _rank_reward_count_6; }
            set { _rank_reward_count_6 = value; }
        }
        /// <summary>
        /// Tag 20, the probability for slot 6.
        /// </summary>
        private int _rank_reward_prob_6 = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"rank_reward_prob_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_6 {
            get { return _rank_reward_prob_6; }
            set { _rank_reward_prob_6 = value; }
        }
        /// <summary>
        /// Slot 7: tags 21, 22 and 23.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_7 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"rank_reward_type_7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_7 {
            get { return _rank_reward_type_7; }
            set { _rank_reward_type_7 = value; }
        }
        private int _rank_reward_count_7 = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"rank_reward_count_7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_7 {
            get { return _rank_reward_count_7; }
            set { _rank_reward_count_7 = value; }
        }
        /// <summary>
        /// Tag 23, the probability for slot 7.
        /// </summary>
        private int _rank_reward_prob_7 = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"rank_reward_prob_7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_7 {
            get { return _rank_reward_prob_7; }
            set { _rank_reward_prob_7 = value; }
        }
        /// <summary>
        /// Slot 8: tags 24, 25 and 26.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_8 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"rank_reward_type_8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_8 {
            get { return _rank_reward_type_8; }
            set { _rank_reward_type_8 = value; }
        }
        private int _rank_reward_count_8 = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"rank_reward_count_8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_8 {
            get { return _rank_reward_count_8; }
            set { _rank_reward_count_8 = value; }
        }
        /// <summary>
        /// Tag 26, the probability for slot 8.
        /// </summary>
        private int _rank_reward_prob_8 = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"rank_reward_prob_8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_8 {
            get { return _rank_reward_prob_8; }
            set { _rank_reward_prob_8 = value; }
        }
        /// <summary>
        /// Slot 9, the last: tags 27, 28 and 29.
        /// </summary>
        private GIFT_TYPE _rank_reward_type_9 = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"rank_reward_type_9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE rank_reward_type_9 {
            get { return _rank_reward_type_9; }
            set { _rank_reward_type_9 = value; }
        }
        private int _rank_reward_count_9 = default(int);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"rank_reward_count_9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_count_9 {
            get { return _rank_reward_count_9; }
            set { _rank_reward_count_9 = value; }
        }
        /// <summary>
        /// Tag 29, the highest tag in this class. Any field added later needs a new unused number.
        /// </summary>
        private int _rank_reward_prob_9 = default(int);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"rank_reward_prob_9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank_reward_prob_9 {
            get { return _rank_reward_prob_9; }
            set { _rank_reward_prob_9 = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls. With createIfMissing false
        /// it can return null when no unknown tag was seen. With true it creates the store through
        /// the ref argument, which writes it into extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// [ 인피니티 레이드 랭킹 보상 ]
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"INFINITY_RANK_REWARD")]
    public class INFINITY_RANK_REWARD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field initialisers run before this body, so rank_list is already an empty list when
        /// protobuf-net starts adding to it.
        /// </summary>
        public INFINITY_RANK_REWARD() {}

        /// <summary>
        /// Holds unknown tags for this class in the same way as RAID_REWARD_INFO's store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag 1, varint. A zero id is not written, so it cannot be told apart from an id that was
        /// never set.
        /// </summary>
        private int _inf_rank_reward_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"inf_rank_reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inf_rank_reward_id {
            get { return _inf_rank_reward_id; }
            set { _inf_rank_reward_id = value; }
        }
        /// <summary>
        /// Strings are written length-prefixed as UTF-8. The empty-string default is skipped, so an
        /// empty value and an absent one read back the same.
        /// </summary>
        private string _inf_rank_locale = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"inf_rank_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string inf_rank_locale {
            get { return _inf_rank_locale; }
            set { _inf_rank_locale = value; }
        }
        /// <summary>
        /// Tag 3, a second string encoded the same way as tag 2.
        /// </summary>
        private string _inf_rank_reward_locale = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inf_rank_reward_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string inf_rank_reward_locale {
            get { return _inf_rank_reward_locale; }
            set { _inf_rank_reward_locale = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so protobuf-net adds to this list instead of replacing it.
        /// Reading a second message into the same instance appends its entries instead of
        /// overwriting them. With no IsPacked, each float is written as its own tag 4 entry with a
        /// four-byte body: three values cost three one-byte keys plus twelve bytes. An empty list
        /// writes nothing.
        /// </summary>
        private readonly List<float> _rank_list = new List<float>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rank_list", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> rank_list
        {
            // Callers change the contents through this reference. There is no setter, so the list
            // object lasts as long as the message.
            get { return _rank_list; }
        }

        /// <summary>
        /// Tags 5 to 11 describe one gift. FORCE_RANK_REWARD uses the same tags and formats for its
        /// force_gift_* fields, so values can be copied field by field between the two classes.
        /// </summary>
        private GIFT_TYPE _infinity_gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"infinity_gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE infinity_gift_type {
            get { return _infinity_gift_type; }
            set { _infinity_gift_type = value; }
        }
        /// <summary>
        /// Tag 6. A zero id is the default and is not written.
        /// </summary>
        private int _infinity_gift_object_id = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"infinity_gift_object_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_object_id {
            get { return _infinity_gift_object_id; }
            set { _infinity_gift_object_id = value; }
        }
        /// <summary>
        /// Tag 7. Negative amounts are not rejected and take ten bytes as varints.
        /// </summary>
        private int _infinity_gift_amount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"infinity_gift_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_amount {
            get { return _infinity_gift_amount; }
            set { _infinity_gift_amount = value; }
        }
        /// <summary>
        /// Tag 8. Level, reinforce and awaken are independent ints with no range checks here.
        /// </summary>
        private int _infinity_gift_level = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"infinity_gift_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_level {
            get { return _infinity_gift_level; }
            set { _infinity_gift_level = value; }
        }
        /// <summary>
        /// Tag 9, same encoding as the level.
        /// </summary>
        private int _infinity_gift_reinforce = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"infinity_gift_reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_reinforce {
            get { return _infinity_gift_reinforce; }
            set { _infinity_gift_reinforce = value; }
        }
        /// <summary>
        /// Tag 10, same encoding as the level.
        /// </summary>
        private int _infinity_gift_awaken = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"infinity_gift_awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_awaken {
            get { return _infinity_gift_awaken; }
            set { _infinity_gift_awaken = value; }
        }
        /// <summary>
        /// Tag 11, a string that is omitted when empty.
        /// </summary>
        private string _infinity_icon = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"infinity_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string infinity_icon {
            get { return _infinity_icon; }
            set { _infinity_icon = value; }
        }
        /// <summary>
        /// Declared as int, not GIFT_TYPE, so it has no enum constraint. INFINITY_JOIN_REWARD has
        /// no tag 12, so if this message is read as that type, this value goes to the extension
        /// store.
        /// </summary>
        private int _reward_type = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_type {
            get { return _reward_type; }
            set { _reward_type = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same lazy extension store pattern as the other classes.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// [ 인피니티 레이드 참가 보상 ]
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"INFINITY_JOIN_REWARD")]
    public class INFINITY_JOIN_REWARD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net. join_num_list is already empty when the body
        /// runs.
        /// </summary>
        public INFINITY_JOIN_REWARD() {}

        /// <summary>
        /// Holds unknown tags, for example tag 12 from a ranking row read as this type.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag 1, varint. Zero is the default and is not written.
        /// </summary>
        private int _inf_join_reward_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"inf_join_reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inf_join_reward_id {
            get { return _inf_join_reward_id; }
            set { _inf_join_reward_id = value; }
        }
        /// <summary>
        /// Tag 2, a UTF-8 string that is omitted when empty.
        /// </summary>
        private string _inf_join_locale = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"inf_join_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string inf_join_locale {
            get { return _inf_join_locale; }
            set { _inf_join_locale = value; }
        }
        /// <summary>
        /// Tag 3, encoded the same way as tag 2.
        /// </summary>
        private string _inf_join_reward_locale = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inf_join_reward_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string inf_join_reward_locale {
            get { return _inf_join_reward_locale; }
            set { _inf_join_reward_locale = value; }
        }
        /// <summary>
        /// Tag 4 matches the rank classes, but here elements are varints rather than four-byte
        /// values. Not packed, so 1, 2 and 3 each cost a one-byte key and a one-byte value. A
        /// negative entry takes ten value bytes. If bytes from a rank class are read as this type,
        /// the fixed-width tag 4 data does not match the varint format this field expects.
        /// </summary>
        private readonly List<int> _join_num_list = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"join_num_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> join_num_list
        {
            // As with rank_list, items are added and removed through this reference; the list
            // object is never replaced.
            get { return _join_num_list; }
        }

        /// <summary>
        /// Tags 5 to 11 use the same gift layout as INFINITY_RANK_REWARD, so one gift copier can
        /// serve both classes.
        /// </summary>
        private GIFT_TYPE _infinity_gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"infinity_gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE infinity_gift_type {
            get { return _infinity_gift_type; }
            set { _infinity_gift_type = value; }
        }
        /// <summary>
        /// Tag 6, with 0 as the unwritten default.
        /// </summary>
        private int _infinity_gift_object_id = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"infinity_gift_object_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_object_id {
            get { return _infinity_gift_object_id; }
            set { _infinity_gift_object_id = value; }
        }
        /// <summary>
        /// Tag 7, the gift amount. It is not validated.
        /// </summary>
        private int _infinity_gift_amount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"infinity_gift_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_amount {
            get { return _infinity_gift_amount; }
            set { _infinity_gift_amount = value; }
        }
        /// <summary>
        /// Tag 8, a plain int.
        /// </summary>
        private int _infinity_gift_level = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"infinity_gift_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_level {
            get { return _infinity_gift_level; }
            set { _infinity_gift_level = value; }
        }
        /// <summary>
        /// Tag 9, a plain int.
        /// </summary>
        private int _infinity_gift_reinforce = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"infinity_gift_reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_reinforce {
            get { return _infinity_gift_reinforce; }
            set { _infinity_gift_reinforce = value; }
        }
        /// <summary>
        /// Tag 10, a plain int.
        /// </summary>
        private int _infinity_gift_awaken = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"infinity_gift_awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int infinity_gift_awaken {
            get { return _infinity_gift_awaken; }
            set { _infinity_gift_awaken = value; }
        }
        /// <summary>
        /// Tag 11. This class ends here, with no reward_type field.
        /// </summary>
        private string _infinity_icon = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"infinity_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string infinity_icon {
            get { return _infinity_icon; }
            set { _infinity_icon = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store only on request, as in the other classes.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// [ 전투력 랭킹 보상 ]
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FORCE_RANK_REWARD")]
    public class FORCE_RANK_REWARD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net. rank_list is already an empty list before
        /// the body runs.
        /// </summary>
        public FORCE_RANK_REWARD() {}

        /// <summary>
        /// Stores unknown tags for this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tags 1 to 12 match INFINITY_RANK_REWARD in number and format, and the ProtoContract name
        /// is not written to the wire. So bytes written from either class read into the other with
        /// every field intact.
        /// </summary>
        private int _force_rank_reward_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"force_rank_reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int force_rank_reward_id {
            get { return _force_rank_reward_id; }
            set { _force_rank_reward_id = value; }
        }
        /// <summary>
        /// Tag 2, a string that is not written when empty.
        /// </summary>
        private string _force_rank_locale = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"force_rank_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string force_rank_locale {
            get { return _force_rank_locale; }
            set { _force_rank_locale = value; }
        }
        /// <summary>
        /// Tag 3, a string that is not written when empty.
        /// </summary>
        private string _force_rank_reward_locale = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"force_rank_reward_locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string force_rank_reward_locale {
            get { return _force_rank_reward_locale; }
            set { _force_rank_reward_locale = value; }
        }
        /// <summary>
        /// Same rules as INFINITY_RANK_REWARD's rank_list: unpacked four-byte floats, appended on
        /// read, and nothing written when empty.
        /// </summary>
        private readonly List<float> _rank_list = new List<float>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rank_list", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public List<float> rank_list
        {
            // Getter only; callers change the contents in place.
            get { return _rank_list; }
        }

        /// <summary>
        /// Tag 5. GIFT_TYPE_NONE is the default and is not written.
        /// </summary>
        private GIFT_TYPE _force_gift_type = GIFT_TYPE.GIFT_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"force_gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GIFT_TYPE.GIFT_TYPE_NONE)]
        public GIFT_TYPE force_gift_type {
            get { return _force_gift_type; }
            set { _force_gift_type = value; }
        }
        /// <summary>
        /// Tag 6, a varint id. Zero is not written.
        /// </summary>
        private int _force_gift_object_id = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"force_gift_object_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int force_gift_object_id {
            get { return _force_gift_object_id; }
            set { _force_gift_object_id = value; }
        }
        /// <summary>
        /// Tag 7. Negative values are accepted and take ten bytes.
        /// </summary>
        private int _force_gift_amount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"force_gift_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int force_gift_amount {
            get { return _force_gift_amount; }
            set { _force_gift_amount = value; }
        }
        /// <summary>
        /// Tag 8. Level, reinforce and awaken are separate ints with no checks across them.
        /// </summary>
        private int _force_gift_level = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"force_gift_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int force_gift_level {
            get { return _force_gift_level; }
            set { _force_gift_level = value; }
        }
        /// <summary>
        /// Tag 9, same encoding as the level.
        /// </summary>
        private int _force_gift_reinforce = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"force_gift_reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int force_gift_reinforce {
            get { return _force_gift_reinforce; }
            set { _force_gift_reinforce = value; }
        }
        /// <summary>
        /// Tag 10, same encoding as the level.
        /// </summary>
        private int _force_gift_awaken = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"force_gift_awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int force_gift_awaken {
            get { return _force_gift_awaken; }
            set { _force_gift_awaken = value; }
        }
        /// <summary>
        /// Tag 11, a string that is not written when empty.
        /// </summary>
        private string _force_icon = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"force_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string force_icon {
            get { return _force_icon; }
            set { _force_icon = value; }
        }
        /// <summary>
        /// Tag 12, a plain int with no enum constraint, encoded like INFINITY_RANK_REWARD's
        /// reward_type.
        /// </summary>
        private int _reward_type = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reward_type {
            get { return _reward_type; }
            set { _reward_type = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Gives protobuf-net the extension store, creating it only when createIfMissing is
            // true.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
