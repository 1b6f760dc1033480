#pragma warning disable CS1591, CS0612

namespace lego
{
  
    /// <summary>
    /// Holds one unsigned id in tag 1, so an instance left at its default encodes to zero bytes and
    /// decodes back unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QfriendInvite")]
    public class QfriendInvite : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Lazily created storage that protobuf-net fills with any fields whose tags this class
        /// does not declare, so they can be written back out instead of dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The initializer and the DefaultValue attribute must stay equal: protobuf-net omits a
        /// field equal to its DefaultValue, and a reader that sees no tag 1 keeps the initializer,
        /// so a mismatch would silently change the decoded value.
        /// </summary>
        private ulong _accept_useruid = (ulong)0UL;
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint, for example 300 encodes as key byte 0x08
        /// ((1 &lt;&lt; 3) | wire type 0) followed by 0xAC 0x02; changing the tag number breaks
        /// compatibility with any peer using the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accept_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong accept_useruid
        {
            get { return _accept_useruid; }
            set { _accept_useruid = value; }
        }

        /// <summary>
        /// Hands the extension field to protobuf-net by reference so the library can create it on
        /// first need when createIfMissing is true; with false and nothing stored it gives back the
        /// unset slot rather than allocating one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a result code with a list of Quest entries; with res at its OK default and an empty
    /// list the whole message encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RfriendInvite")]
    public class RfriendInvite : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// OK is both the initial value and the DefaultValue, so a successful result is never put
        /// on the wire and an absent tag 1 reads back as OK; any other code is written as the
        /// varint of the enum's underlying value.
        /// </summary>
        private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
        public friendResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// The list is readonly with no setter, so protobuf-net adds decoded items to this existing
        /// instance; deserializing into an object that already holds items appends to them rather
        /// than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        /// <summary>
        /// A repeated field: each Quest is written as its own length-delimited tag 2 entry, in list
        /// order, and an empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same wire shape as QfriendInvite (one varint at tag 1), so the bytes alone cannot tell the
    /// two apart; the C# type the caller deserializes into decides which field name the value lands
    /// in.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QfriendAccept")]
    public class QfriendAccept : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Zero doubles as "not set": a value of 0 is omitted on write and an absent tag reads back
        /// as 0.
        /// </summary>
        private ulong _invite_useruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invite_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong invite_useruid
        {
            get { return _invite_useruid; }
            set { _invite_useruid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as RfriendInvite: result at tag 1 and repeated Quest at tag 2, both omitted when
    /// OK and empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RfriendAccept")]
    public class RfriendAccept : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
        public friendResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Readonly like the other lists here, so callers fill it with Add rather than assigning a
        /// new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(2, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries the id in break_useruid at tag 1, encoded and defaulted exactly like the other
    /// single-id messages in this file.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QfriendBreaking")]
    public class QfriendBreaking : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _break_useruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"break_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong break_useruid
        {
            get { return _break_useruid; }
            set { _break_useruid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has only the result field, so a successful response has no fields to write and serializes to
    /// an empty payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RfriendBreaking")]
    public class RfriendBreaking : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
        public friendResult res
        {
            get { return _res; }
            set { _res = value; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Structurally identical to QfriendAccept, including the field name invite_useruid at tag 1;
    /// only the contract name differs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QfriendDecline")]
    public class QfriendDecline : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _invite_useruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invite_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong invite_useruid
        {
            get { return _invite_useruid; }
            set { _invite_useruid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Result-only response; as with RfriendBreaking, an OK result produces zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RfriendDecline")]
    public class RfriendDecline : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
        public friendResult res
        {
            get { return _res; }
            set { _res = value; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance encodes to nothing unless its extension slot holds fields
    /// captured from an earlier read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QfriendInviteList")]
    public class QfriendInviteList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Even a field-less contract keeps the extension hook, so unknown fields decoded into it
        /// are preserved on re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Result at tag 1 plus a repeated Friend list at tag 2; the list is appended to on decode like
    /// the other readonly lists.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RfriendInviteList")]
    public class RfriendInviteList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private friendResult _res = friendResult.FRIEND_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(friendResult.FRIEND_PACKET_RESULT_OK)]
        public friendResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private readonly global::System.Collections.Generic.List<Friend> _user_friends = new global::System.Collections.Generic.List<Friend>();
        [global::ProtoBuf.ProtoMember(2, Name=@"user_friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Friend> user_friends
        {
            get { return _user_friends; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-less like QfriendInviteList, so its encoded form is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QfriendSupportList")]
    public class QfriendSupportList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One entry of RfriendSupportList.support_friends, with eight optional scalar fields at tags 1
    /// through 8, each omitted from the wire while it holds its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendSupport")]
    public class FriendSupport : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _useruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        /// <summary>
        /// Defaults to the empty string, which is omitted on write; a decoded message with no tag 2
        /// therefore reads back as "" rather than null.
        /// </summary>
        private string _nickname = "";
        /// <summary>
        /// Strings go out as length-delimited UTF-8, for example "ab" becomes key 0x12 ((2 &lt;&lt;
        /// 3) | wire type 2), length 0x02, then 0x61 0x62.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        /// <summary>
        /// default(int) is 0, matching the DefaultValue attribute, so 0 is never written.
        /// </summary>
        private int _lcharacter_id = default(int);
        /// <summary>
        /// TwosComplement means plain varint without zigzag, so a negative int such as -1 is
        /// sign-extended and takes ten bytes on the wire, while small positive values take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lcharacter_id
        {
            get { return _lcharacter_id; }
            set { _lcharacter_id = value; }
        }
        /// <summary>
        /// A ulong at tag 4 next to the int lcharacter_id at tag 3; both are varints and differ
        /// only in the range the property type allows.
        /// </summary>
        private ulong _lcharacteruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lcharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong lcharacteruid
        {
            get { return _lcharacteruid; }
            set { _lcharacteruid = value; }
        }
        /// <summary>
        /// Stored as a 32-bit int and defaulted to 0, so an absent tag 5 and an explicit 0 decode
        /// identically.
        /// </summary>
        private int _support_endtime = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"support_endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int support_endtime
        {
            get { return _support_endtime; }
            set { _support_endtime = value; }
        }
        /// <summary>
        /// level, reinforce and awaken at tags 6 to 8 follow the same int pattern: default 0,
        /// omitted when 0, varint-encoded otherwise.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _reinforce = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reinforce
        {
            get { return _reinforce; }
            set { _reinforce = value; }
        }
        private int _awaken = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int awaken
        {
            get { return _awaken; }
            set { _awaken = value; }
        }

        /// <summary>
        /// Extension hook as in the other contracts; FriendSupport instances nested in a list each
        /// keep their own unknown fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses its own result enum, FriendSupportListResult, rather than the friendResult used by the
    /// friend responses, so its codes are not interchangeable with theirs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RfriendSupportList")]
    public class RfriendSupportList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// As elsewhere, the OK value is the omitted default, so only non-OK results add bytes to
        /// the message.
        /// </summary>
        private FriendSupportListResult _res = FriendSupportListResult.FRIEND_SUPPORT_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(FriendSupportListResult.FRIEND_SUPPORT_PACKET_RESULT_OK)]
        public FriendSupportListResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Repeated FriendSupport entries at tag 2; each element is encoded as a nested
        /// length-delimited message and decoded items are appended.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendSupport> _support_friends = new global::System.Collections.Generic.List<FriendSupport>();
        [global::ProtoBuf.ProtoMember(2, Name=@"support_friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendSupport> support_friends
        {
            get { return _support_friends; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single nickname string at tag 1; an empty nickname is the default and is not
    /// written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QnicknameSearch")]
    public class QnicknameSearch : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Initialized to "" so that a decoded message lacking tag 1 never yields a null nickname.
        /// </summary>
        private string _nickname = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Result at tag 1 typed nicknameSearchResult plus a repeated Friend list at tag 2, the same
    /// element type as RfriendInviteList.user_friends.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RnicknameSearch")]
    public class RnicknameSearch : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private nicknameSearchResult _res = nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(nicknameSearchResult.NICKNAME_SEARCH_PACKET_RESULT_OK)]
        public nicknameSearchResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// A result of zero matches decodes to an empty list, not null, because the list is created
        /// with the object.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Friend> _search_user = new global::System.Collections.Generic.List<Friend>();
        [global::ProtoBuf.ProtoMember(2, Name=@"search_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Friend> search_user
        {
            get { return _search_user; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Four optional fields at tags 1 to 4; a message left fully at defaults encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QsendFriendPoint")]
    public class QsendFriendPoint : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unsigned id at tag 1, omitted when 0 like the other id fields here.
        /// </summary>
        private ulong _receive_useruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receive_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong receive_useruid
        {
            get { return _receive_useruid; }
            set { _receive_useruid = value; }
        }
        /// <summary>
        /// Length-delimited UTF-8 string at tag 2, omitted when empty.
        /// </summary>
        private string _sender_nickname = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sender_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sender_nickname
        {
            get { return _sender_nickname; }
            set { _sender_nickname = value; }
        }
        /// <summary>
        /// Signed int at tag 3; negative values cost ten bytes because the format is TwosComplement
        /// rather than ZigZag.
        /// </summary>
        private int _sender_lcharacter_id = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender_lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sender_lcharacter_id
        {
            get { return _sender_lcharacter_id; }
            set { _sender_lcharacter_id = value; }
        }
        /// <summary>
        /// int count at tag 4, 0 by default and not written when 0.
        /// </summary>
        private int _send_fp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"send_fp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int send_fp
        {
            get { return _send_fp; }
            set { _send_fp = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The widest response in the file: result, an int, a repeated Quest list, a nested Wallet and
    /// a ulong at tags 1 to 5, each omitted while at its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RsendFriendPoint")]
    public class RsendFriendPoint : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// SendFriendPointResult has its own OK default, omitted on write like the other result
        /// codes.
        /// </summary>
        private SendFriendPointResult _res = SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SendFriendPointResult.SEND_FRIENDPOINT_PACKET_RESULT_OK)]
        public SendFriendPointResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// fp_endtime is a 32-bit int while server_time at tag 5 is a 64-bit ulong, so values
        /// copied between them must respect the narrower int range.
        /// </summary>
        private int _fp_endtime = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fp_endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fp_endtime
        {
            get { return _fp_endtime; }
            set { _fp_endtime = value; }
        }
        /// <summary>
        /// Appended-to list at tag 3, encoded as one nested entry per Quest.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }
        /// <summary>
        /// A nested message that is null by default; null is not written, and a reader that sees no
        /// tag 4 leaves it null, so callers must check before using it.
        /// </summary>
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        /// <summary>
        /// Unsigned 64-bit varint at tag 5; 0 doubles as "absent".
        /// </summary>
        private ulong _server_time = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Element type for the three lists in RuserInfo: an int slot at tag 1 and three nested
    /// CharacterInfo references at tags 2 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfo")]
    public class UserInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Defaults to 0, so a slot value of 0 is indistinguishable from an absent slot after
        /// decoding.
        /// </summary>
        private int _slot = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        /// <summary>
        /// Each CharacterInfo reference starts null and is only written when set, so any of
        /// lcharacter, p1character and p2character may be null after decoding.
        /// </summary>
        private CharacterInfo _lcharacter = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lcharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CharacterInfo lcharacter
        {
            get { return _lcharacter; }
            set { _lcharacter = value; }
        }
        private CharacterInfo _p1character = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"p1character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CharacterInfo p1character
        {
            get { return _p1character; }
            set { _p1character = value; }
        }
        private CharacterInfo _p2character = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"p2character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CharacterInfo p2character
        {
            get { return _p2character; }
            set { _p2character = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One unsigned id at tag 1, omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuserInfo")]
    public class QuserInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same name, tag and encoding as QuserInven.req_useruid, so the two messages produce
        /// identical bytes for the same id.
        /// </summary>
        private ulong _req_useruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"req_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong req_useruid
        {
            get { return _req_useruid; }
            set { _req_useruid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three lists share the element type UserInfo and are told apart only by tags 2, 3 and 4, so
    /// renumbering or swapping tags would move entries into the wrong list on the reading side.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuserInfo")]
    public class RuserInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private UserInfoResult _res = UserInfoResult.USERINFO_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(UserInfoResult.USERINFO_PACKET_RESULT_OK)]
        public UserInfoResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Tag 2 list; like its siblings it is created empty with the object and appended to on
        /// decode.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UserInfo> _dungeon_user_info = new global::System.Collections.Generic.List<UserInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"dungeon_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserInfo> dungeon_user_info
        {
            get { return _dungeon_user_info; }
        }
        /// <summary>
        /// Tag 3 list, same element type and behaviour as dungeon_user_info.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UserInfo> _pvp_user_info = new global::System.Collections.Generic.List<UserInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"pvp_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserInfo> pvp_user_info
        {
            get { return _pvp_user_info; }
        }
        /// <summary>
        /// Tag 4 list, same element type and behaviour as the two lists above.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UserInfo> _suppression_user_info = new global::System.Collections.Generic.List<UserInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"suppression_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserInfo> suppression_user_info
        {
            get { return _suppression_user_info; }
        }
  
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Shares QuserInfo's exact layout; the C# type chosen at deserialization decides which
    /// contract the bytes are read as.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuserInven")]
    public class QuserInven : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _req_useruid = (ulong)0UL;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"req_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((ulong)0UL)]
        public ulong req_useruid
        {
            get { return _req_useruid; }
            set { _req_useruid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Element of RuserInven.user_inven with eight int fields at tags 1 to 8, all defaulting to 0
    /// and omitted while 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInven")]
    public class UserInven : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// int at tag 1; a zero value is not sent and reads back as 0.
        /// </summary>
        private int _character_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int character_id
        {
            get { return _character_id; }
            set { _character_id = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _reinforce = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reinforce
        {
            get { return _reinforce; }
            set { _reinforce = value; }
        }
        private int _awaken = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int awaken
        {
            get { return _awaken; }
            set { _awaken = value; }
        }
        /// <summary>
        /// weapon_id and armor_id at tags 5 and 6 are plain ints with 0 as the default, so 0 cannot
        /// be told apart from "not sent".
        /// </summary>
        private int _weapon_id = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weapon_id
        {
            get { return _weapon_id; }
            set { _weapon_id = value; }
        }
        private int _armor_id = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"armor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armor_id
        {
            get { return _armor_id; }
            set { _armor_id = value; }
        }
        /// <summary>
        /// Typed int, not an enum, so any int value decodes without validation here.
        /// </summary>
        private int _status = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Last field at tag 8; a new field would need a tag number not used above to stay
        /// compatible with existing encoded data.
        /// </summary>
        private int _rarity = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rarity
        {
            get { return _rarity; }
            set { _rarity = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a UserInvenResult code at tag 1 with a repeated UserInven list at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuserInven")]
    public class RuserInven : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// OK is the omitted default, so a successful response with an empty list serializes to
        /// zero bytes.
        /// </summary>
        private UserInvenResult _res = UserInvenResult.USERINVEN_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(UserInvenResult.USERINVEN_PACKET_RESULT_OK)]
        public UserInvenResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Readonly and appended to on decode; reusing an RuserInven instance for a second read
        /// accumulates entries from both messages.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UserInven> _user_inven = new global::System.Collections.Generic.List<UserInven>();
        [global::ProtoBuf.ProtoMember(2, Name=@"user_inven", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserInven> user_inven
        {
            get { return _user_inven; }
        }
  
        /// <summary>
        /// Same extension hook as every contract in the file, keeping unknown fields of this
        /// response across a read and re-write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612
