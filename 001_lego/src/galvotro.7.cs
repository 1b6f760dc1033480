/*
 * Declares protobuf-net message contracts that hold data only, with no logic of their own; other
 * code fills them, serializes them and reads them back. Each class maps numbered wire fields to
 * properties, so renaming a property keeps the wire format but renumbering a field breaks it.
 * Every optional field starts at the same value its DefaultValue attribute names, and protobuf-net
 * skips writing a field that holds that value, so an absent field decodes to that same default.
 * Repeated fields are get-only lists that the deserializer fills in place. Each class keeps an
 * extension object so fields it does not declare can survive a round trip.
 */
namespace lego
{
  /// <summary>
  /// Carries the channel choice, the history and notice switches, and the joining user. With every
  /// member at its default the class serializes to zero bytes. Setting only channel_uid to "abc"
  /// gives five bytes: tag 0x12 (field 2, length-delimited), length 0x03, then the three
  /// characters.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QJoinChannel")]
  public class QJoinChannel : global::ProtoBuf.IExtensible
  {
    public QJoinChannel() {}
    
    /// <summary>
    /// Lazily created store for wire fields this contract does not declare. It stays null until
    /// GetExtensionObject is called with createIfMissing true, so an instance that never meets
    /// unknown fields carries no extra allocation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The initializer must match the DefaultValue attribute. protobuf-net omits the field when the
    /// value equals the attribute's value, and the reader then keeps the initializer. If the two
    /// differed, a sender holding the attribute value would write nothing and the receiver would
    /// read the initializer instead.
    /// </summary>
    private RANDOM_CHANNEL _random_channel = RANDOM_CHANNEL.RANDOM_JOIN;
    /// <summary>
    /// TwosComplement writes the enum's underlying integer as a plain varint under tag byte 0x08
    /// (field 1, wire type 0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"random_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RANDOM_CHANNEL.RANDOM_JOIN)]
    public RANDOM_CHANNEL random_channel
    {
      get { return _random_channel; }
      set { _random_channel = value; }
    }
    /// <summary>
    /// An empty string is never written. The receiver cannot tell an empty channel_uid from one
    /// that was never set, since both decode to "".
    /// </summary>
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    /// <summary>
    /// Defaults to the ON member. A receiver sees ON whenever the field is missing, so a sender can
    /// only convey another value by setting it explicitly.
    /// </summary>
    private WANT_HISTORY _want_history = WANT_HISTORY.WANT_HISTORY_ON;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"want_history", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(WANT_HISTORY.WANT_HISTORY_ON)]
    public WANT_HISTORY want_history
    {
      get { return _want_history; }
      set { _want_history = value; }
    }
    /// <summary>
    /// Same omission rule as want_history: only non-default values reach the wire, and a missing
    /// field reads back as the ON member.
    /// </summary>
    private NOTICE_STATUS _notice_status = NOTICE_STATUS.NOTICE_STATUS_ON;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"notice_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(NOTICE_STATUS.NOTICE_STATUS_ON)]
    public NOTICE_STATUS notice_status
    {
      get { return _notice_status; }
      set { _notice_status = value; }
    }
    /// <summary>
    /// A null reference is skipped on write. When set, the nested USER_INFO is written as a
    /// length-delimited sub-message under field 5, so its own defaults are omitted inside it too.
    /// </summary>
    private USER_INFO _user_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public USER_INFO user_info
    {
      get { return _user_info; }
      set { _user_info = value; }
    }
    /// <summary>
    /// Explicit interface implementation used by protobuf-net to reach extensionObject. It passes
    /// the field by ref so Extensible can create and store it on first need. With createIfMissing
    /// false it can return null, meaning no unknown fields were kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four string fields, all defaulting to empty. An empty payload decodes to an instance whose
  /// four properties are all "", with none null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REDIRECTED_SERVER_INFO")]
  public class REDIRECTED_SERVER_INFO : global::ProtoBuf.IExtensible
  {
    public REDIRECTED_SERVER_INFO() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Field 1, length-delimited under tag 0x0A. Omitted when empty.
    /// </summary>
    private string _address = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string address
    {
      get { return _address; }
      set { _address = value; }
    }
    /// <summary>
    /// Held and sent as text under field 2 (tag 0x12), not as a number. Any conversion to an
    /// integer happens in the code that reads it.
    /// </summary>
    private string _port = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string port
    {
      get { return _port; }
      set { _port = value; }
    }
    /// <summary>
    /// Field 3, omitted when empty like the other strings here. The contract itself sets no length
    /// or format limit on its value.
    /// </summary>
    private string _token = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    /// <summary>
    /// Field 4 under tag 0x22. Same empty-means-absent rule as the channel_uid fields in the other
    /// contracts.
    /// </summary>
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines a result code and a channel id with two repeated lists. An empty payload decodes to
  /// the OK result, an empty channel_uid and two empty lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RJoinChannel")]
  public class RJoinChannel : global::ProtoBuf.IExtensible
  {
    public RJoinChannel() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The OK member is the default, so a successful result adds no bytes, and a message missing
    /// field 1 is read as OK.
    /// </summary>
    private ChannelJoinResult _res = ChannelJoinResult.CHANNEL_JOIN_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ChannelJoinResult.CHANNEL_JOIN_RESULT_OK)]
    public ChannelJoinResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    /// <summary>
    /// Readonly, with a getter and no setter: protobuf-net obtains the list through the getter and
    /// adds each decoded string to it. Deserializing into an existing instance with Merge appends
    /// to whatever is already there, while scalar fields are overwritten. Each element is its own
    /// field-3 entry, written in list order and read back in that order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _channel_history = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"channel_history", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> channel_history
    {
      get { return _channel_history; }
    }
  
    /// <summary>
    /// Each USER_INFO goes out as a separate length-delimited field-4 entry, and order is kept. An
    /// empty list writes nothing. Because the property has no setter, callers clear or add to this
    /// instance rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<USER_INFO> _user_info = new global::System.Collections.Generic.List<USER_INFO>();
    [global::ProtoBuf.ProtoMember(4, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<USER_INFO> user_info
    {
      get { return _user_info; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same three-field shape as NQuitChannelNotice but a separate contract with its own result enum,
  /// so the two are told apart by type rather than by content.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NJoinChannelNotice")]
  public class NJoinChannelNotice : global::ProtoBuf.IExtensible
  {
    public NJoinChannelNotice() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Omitted when OK. An otherwise empty payload decodes as an OK result with an empty channel id
    /// and a null user.
    /// </summary>
    private JoinChannelNoticeResult _res = JoinChannelNoticeResult.JOIN_CHANNEL_NOTICE_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(JoinChannelNoticeResult.JOIN_CHANNEL_NOTICE_RESULT_OK)]
    public JoinChannelNoticeResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    /// <summary>
    /// Null unless the sender included field 3, so readers need to handle null before touching its
    /// members.
    /// </summary>
    private USER_INFO _user_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public USER_INFO user_info
    {
      get { return _user_info; }
      set { _user_info = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Field numbers and layout match NJoinChannelNotice. Only the result enum type and the contract
  /// name differ.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NQuitChannelNotice")]
  public class NQuitChannelNotice : global::ProtoBuf.IExtensible
  {
    public NQuitChannelNotice() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Default OK member, skipped on write and assumed on read when field 1 is absent.
    /// </summary>
    private QuitChannelNoticeResult _res = QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(QuitChannelNoticeResult.QUIT_CHANNEL_NOTICE_RESULT_OK)]
    public QuitChannelNoticeResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    /// <summary>
    /// Null unless field 3 was present on the wire.
    /// </summary>
    private USER_INFO _user_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public USER_INFO user_info
    {
      get { return _user_info; }
      set { _user_info = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has a single channel id under field 1. With an empty channel_uid the message serializes to
  /// zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QQuitChannel")]
  public class QQuitChannel : global::ProtoBuf.IExtensible
  {
    public QQuitChannel() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a result code with the channel id it refers to. Both are omitted at their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RQuitChannel")]
  public class RQuitChannel : global::ProtoBuf.IExtensible
  {
    public RQuitChannel() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Absent field 1 decodes as the OK member.
    /// </summary>
    private QuitChannelResult _res = QuitChannelResult.QUIT_CHANNEL_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(QuitChannelResult.QUIT_CHANNEL_RESULT_OK)]
    public QuitChannelResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has a channel id and a nested MSG. The MSG is written as a length-delimited sub-message under
  /// field 2 (tag 0x12).
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QSpeakChannel")]
  public class QSpeakChannel : global::ProtoBuf.IExtensible
  {
    public QSpeakChannel() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    /// <summary>
    /// Null until assigned and skipped on write when null. A reader receiving no field 2 gets null,
    /// not an empty MSG.
    /// </summary>
    private MSG _msg = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MSG msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Result, channel id and the speaking user. No message body field is declared here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NSpeakChannel")]
  public class NSpeakChannel : global::ProtoBuf.IExtensible
  {
    public NSpeakChannel() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Default OK member, omitted from the wire when left unchanged.
    /// </summary>
    private SpeakChannelResult _res = SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SpeakChannelResult.SPEAK_CHANNEL_PACKET_RESULT_OK)]
    public SpeakChannelResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private string _channel_uid = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel_uid
    {
      get { return _channel_uid; }
      set { _channel_uid = value; }
    }
    /// <summary>
    /// Field 3 under tag 0x1A, null when absent.
    /// </summary>
    private USER_INFO _speaker = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"speaker", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public USER_INFO speaker
    {
      get { return _speaker; }
      set { _speaker = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Nested payload used by QSpeakChannel and NAdminSpeak, holding an integer category and a text
  /// body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG")]
  public class MSG : global::ProtoBuf.IExtensible
  {
    public MSG() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Zero is skipped. Category 5 is written as two bytes, 0x08 0x05. A negative category is
    /// sign-extended to a ten-byte varint under TwosComplement.
    /// </summary>
    private int _category = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int category
    {
      get { return _category; }
      set { _category = value; }
    }
    /// <summary>
    /// Field 2, omitted when empty. A MSG with category 0 and an empty msg serializes to zero
    /// bytes, even though the parent still writes a zero-length field-2 entry for it.
    /// </summary>
    private string _msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Declares no members, so it always serializes to zero bytes. Any fields a newer peer adds still
  /// round-trip through the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QChatLogout")]
  public class QChatLogout : global::ProtoBuf.IExtensible
  {
    public QChatLogout() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Result plus the affected user. The user is null when field 2 is missing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NChatLogout")]
  public class NChatLogout : global::ProtoBuf.IExtensible
  {
    public NChatLogout() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Omitted at the OK default.
    /// </summary>
    private ChatLogoutResult _res = ChatLogoutResult.CHAT_LOGOUT_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ChatLogoutResult.CHAT_LOGOUT_RESULT_OK)]
    public ChatLogoutResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private USER_INFO _user_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public USER_INFO user_info
    {
      get { return _user_info; }
      set { _user_info = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reuses the ChatLogoutResult enum for its single field. Left at the OK default, it serializes
  /// to zero bytes like QChatLogout.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QChatPing")]
  public class QChatPing : global::ProtoBuf.IExtensible
  {
    public QChatPing() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Only a non-default member is written, under tag 0x08.
    /// </summary>
    private ChatLogoutResult _res = ChatLogoutResult.CHAT_LOGOUT_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ChatLogoutResult.CHAT_LOGOUT_RESULT_OK)]
    public ChatLogoutResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a single integer that is written only when it is nonzero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RChatPing")]
  public class RChatPing : global::ProtoBuf.IExtensible
  {
    public RChatPing() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// A zero value is indistinguishable from an absent field. Negative values take ten varint
    /// bytes under TwosComplement.
    /// </summary>
    private int _ping_recv_time = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ping_recv_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ping_recv_time
    {
      get { return _ping_recv_time; }
      set { _ping_recv_time = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// An integer sequence number alongside a nested MSG.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NAdminSpeak")]
  public class NAdminSpeak : global::ProtoBuf.IExtensible
  {
    public NAdminSpeak() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Zero is the default and is omitted. seq 1 is written as 0x08 0x01.
    /// </summary>
    private int _seq = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seq
    {
      get { return _seq; }
      set { _seq = value; }
    }
    /// <summary>
    /// Null when field 2 is absent, as with QSpeakChannel.msg.
    /// </summary>
    private MSG _msg = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MSG msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two 64-bit ids and an optional Wallet sub-message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qtranscendence")]
  public class Qtranscendence : global::ProtoBuf.IExtensible
  {
    public Qtranscendence() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Unsigned 64-bit varint under field 1. 300 encodes as tag 0x08 followed by 0xAC 0x02, three
    /// bytes in all. Zero is omitted.
    /// </summary>
    private ulong _basecharacter_uid = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basecharacter_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong basecharacter_uid
    {
      get { return _basecharacter_uid; }
      set { _basecharacter_uid = value; }
    }
    /// <summary>
    /// Same encoding as basecharacter_uid, but under field 2 with tag 0x10.
    /// </summary>
    private ulong _offercharacter_uid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offercharacter_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong offercharacter_uid
    {
      get { return _offercharacter_uid; }
      set { _offercharacter_uid = value; }
    }
    /// <summary>
    /// Field 3, null when absent and skipped when null.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Result, an optional Wallet, a repeated Quest list and an optional Character.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rtranscendence")]
  public class Rtranscendence : global::ProtoBuf.IExtensible
  {
    public Rtranscendence() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Omitted at the OK default.
    /// </summary>
    private transcendenceResult _res = transcendenceResult.TRANSCENDENCE_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(transcendenceResult.TRANSCENDENCE_RESULT_OK)]
    public transcendenceResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// Get-only list filled by protobuf-net through the getter. Each Quest is a separate field-3
    /// entry, and merging into an existing instance appends to the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
    [global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Quest> quest
    {
      get { return _quest; }
    }
  
    /// <summary>
    /// Field 4, null unless sent.
    /// </summary>
    private Character _character = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// An integer id and an optional Wallet.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QbuyExtension")]
  public class QbuyExtension : global::ProtoBuf.IExtensible
  {
    public QbuyExtension() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Zero is the default and is never written, so an id of 0 and a missing field read back the
    /// same.
    /// </summary>
    private int _inven_id = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inven_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inven_id
    {
      get { return _inven_id; }
      set { _inven_id = value; }
    }
    /// <summary>
    /// Field 2, length-delimited, null when absent.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Result, inventory type, wallet and two counters.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RbuyExtension")]
  public class RbuyExtension : global::ProtoBuf.IExtensible
  {
    public RbuyExtension() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Absent field 1 decodes as the OK member.
    /// </summary>
    private BuyExtensionResult _res = BuyExtensionResult.BUYEXTENSION_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BuyExtensionResult.BUYEXTENSION_PACKET_RESULT_OK)]
    public BuyExtensionResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Defaults to the CHARACTER member, which is omitted on write. A receiver sees CHARACTER
    /// whenever field 2 is missing.
    /// </summary>
    private EXT_INVEN_TYPE _inven_type = EXT_INVEN_TYPE.CHARACTER;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inven_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EXT_INVEN_TYPE.CHARACTER)]
    public EXT_INVEN_TYPE inven_type
    {
      get { return _inven_type; }
      set { _inven_type = value; }
    }
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// Written only when nonzero. This contract enforces no relation between this value and
    /// extension_count; any such check lives with the code that fills or reads them.
    /// </summary>
    private int _max_extension = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_extension", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_extension
    {
      get { return _max_extension; }
      set { _max_extension = value; }
    }
    /// <summary>
    /// Field 5, zero by default and then omitted.
    /// </summary>
    private int _extension_count = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"extension_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int extension_count
    {
      get { return _extension_count; }
      set { _extension_count = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has no fields and serializes to zero bytes. The contract name is its only distinguishing trait
  /// on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qmainlobby")]
  public class Qmainlobby : global::ProtoBuf.IExtensible
  {
    public Qmainlobby() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension storage as every other contract here, keeping any unknown fields a peer
    /// sends.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
