/*
 * Defines protobuf-net message contracts for two login exchanges and a profile fetch, each pairing
 * a Q-prefixed request with an R-prefixed reply. Every class is a plain property bag: protobuf-net
 * reads the ProtoMember numbers to encode and decode, and no member holds logic beyond get and
 * set. Optional scalars carry a DefaultValue equal to their initializer, so a value equal to it is
 * left off the wire and comes back as that same value when absent. Repeated members are read-only
 * lists that the serializer fills in place, and each class keeps unrecognised fields in an
 * extension object so they survive a decode and re-encode.
 */
namespace lego {
  /// <summary>
  /// Request for the first login flow, made up entirely of optional fields. Tags 1 to 25 run
  /// without gaps, and every member except platform at tag 6 is a string. Because each string
  /// defaults to "", a sender can fill only the fields it has and the rest cost nothing on the
  /// wire. Wire identity is the tag number, so renaming a property changes nothing on the wire, but
  /// renumbering one breaks every peer built with the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qzenvalorlogin")]
  public class Qzenvalorlogin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets protobuf-net create an instance before filling its
    /// members; the field initializers have already run by then, which is what gives absent fields
    /// their default values on decode.
    /// </summary>
    public Qzenvalorlogin() {}
    
    /// <summary>
    /// The "" initializer and DefaultValue("") match here and on every string in this file.
    /// protobuf-net omits a value equal to the default, so an empty session id and an unset one
    /// look identical to the receiver. Keep the two in step if either changes, or an omitted value
    /// will decode as the initializer rather than the value that was set.
    /// </summary>
    private string _sessionid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sessionid
    {
      get { return _sessionid; }
      set { _sessionid = value; }
    }
    private string _username = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _deviceid = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceid
    {
      get { return _deviceid; }
      set { _deviceid = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private string _push_id = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"push_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string push_id
    {
      get { return _push_id; }
      set { _push_id = value; }
    }
    /// <summary>
    /// PLATFORM_IOS is both initializer and DefaultValue, so an iOS login writes no tag 6 at all,
    /// and the receiver reads iOS whenever the field is absent. Any other platform is written as a
    /// varint because of TwosComplement. As a result, a sender that never sets this property cannot
    /// be told apart from an iOS sender.
    /// </summary>
    private DEVICE_PLATFORM _platform = DEVICE_PLATFORM.PLATFORM_IOS;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DEVICE_PLATFORM.PLATFORM_IOS)]
    public DEVICE_PLATFORM platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    private string _gamedata_version = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gamedata_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamedata_version
    {
      get { return _gamedata_version; }
      set { _gamedata_version = value; }
    }
    private string _userip = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"userip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userip
    {
      get { return _userip; }
      set { _userip = value; }
    }
    private string _device_platform = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"device_platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device_platform
    {
      get { return _device_platform; }
      set { _device_platform = value; }
    }
    private string _device_model = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"device_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device_model
    {
      get { return _device_model; }
      set { _device_model = value; }
    }
    private string _os_name = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"os_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os_name
    {
      get { return _os_name; }
      set { _os_name = value; }
    }
    private string _os_ver = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"os_ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os_ver
    {
      get { return _os_ver; }
      set { _os_ver = value; }
    }
    private string _mac_addr = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"mac_addr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mac_addr
    {
      get { return _mac_addr; }
      set { _mac_addr = value; }
    }
    /// <summary>
    /// Screen dimensions travel as strings rather than integers, so any parsing or range checking
    /// belongs to the code that reads them. An empty value is omitted like every other string here.
    /// </summary>
    private string _device_height = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"device_height", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device_height
    {
      get { return _device_height; }
      set { _device_height = value; }
    }
    private string _device_width = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"device_width", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device_width
    {
      get { return _device_width; }
      set { _device_width = value; }
    }
    private string _app_channel = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"app_channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_channel
    {
      get { return _app_channel; }
      set { _app_channel = value; }
    }
    private string _app_ver = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"app_ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string app_ver
    {
      get { return _app_ver; }
      set { _app_ver = value; }
    }
    private string _udid = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"udid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string udid
    {
      get { return _udid; }
      set { _udid = value; }
    }
    private string _isp = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"isp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string isp
    {
      get { return _isp; }
      set { _isp = value; }
    }
    private string _network = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"network", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string network
    {
      get { return _network; }
      set { _network = value; }
    }
    private string _pay_channel = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"pay_channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pay_channel
    {
      get { return _pay_channel; }
      set { _pay_channel = value; }
    }
    private string _package_name = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"package_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string package_name
    {
      get { return _package_name; }
      set { _package_name = value; }
    }
    private string _root = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"root", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string root
    {
      get { return _root; }
      set { _root = value; }
    }
    private string _activate_code = "";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"activate_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activate_code
    {
      get { return _activate_code; }
      set { _activate_code = value; }
    }
    /// <summary>
    /// This is the highest tag in the request. A new member must take a number not already used in
    /// this contract, because reusing one makes old and new peers read each other's data into the
    /// wrong property.
    /// </summary>
    private string _old_accountid = "";
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"old_accountid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string old_accountid
    {
      get { return _old_accountid; }
      set { _old_accountid = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net asks for it. GetExtensionObject with createIfMissing true
    /// creates the store lazily, and it then holds any fields whose tags this class does not
    /// declare. A message from a sender with extra tags can therefore be decoded and re-encoded
    /// without losing them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply contract whose tag numbers are its own. username is tag 6 here but tag 2 in
  /// Qzenvalorlogin, and server_time is tag 4 here but tag 8 in Rnortatorlogin. Code that copies
  /// values between these messages must map by property, never by number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rzenvalorlogin")]
  public class Rzenvalorlogin : global::ProtoBuf.IExtensible
  {
    public Rzenvalorlogin() {}
    
    /// <summary>
    /// OK is the initializer and the DefaultValue, so a successful result is omitted from the
    /// message. A reply with no field 1 decodes as ZENVALORLOGIN_RESULT_OK, so don't move OK off
    /// this default without changing both sides.
    /// </summary>
    private zenvalorloginError _res = zenvalorloginError.ZENVALORLOGIN_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(zenvalorloginError.ZENVALORLOGIN_RESULT_OK)]
    public zenvalorloginError res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Zero is the default, so a reply carrying user id 0 writes no tag 2 and decodes the same as a
    /// reply that never set it. The value is sent as an unsigned varint, so the largest ids take up
    /// to ten bytes.
    /// </summary>
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// The server id is a string while useruid is a ulong, so the two identifiers are different
    /// types and are encoded differently. An empty serveruid is omitted and decodes as "".
    /// </summary>
    private string _serveruid = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serveruid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serveruid
    {
      get { return _serveruid; }
      set { _serveruid = value; }
    }
    /// <summary>
    /// Unsigned varint with a zero default. A reply without tag 4 yields 0, which a reader cannot
    /// distinguish from an explicit zero time.
    /// </summary>
    private ulong _server_time = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong server_time
    {
      get { return _server_time; }
      set { _server_time = value; }
    }
    /// <summary>
    /// Written as a plain varint because of TwosComplement. A zero count, the default, costs
    /// nothing on the wire, while a negative count would be sign-extended to ten bytes.
    /// </summary>
    private int _attendance_count = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attendance_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attendance_count
    {
      get { return _attendance_count; }
      set { _attendance_count = value; }
    }
    private string _username = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request for the second login flow. Tags run 1 to 5 and then 7 to 9, with number 6 not assigned
  /// in this contract. Since only the numbers identify fields on the wire, kakao_id, version and
  /// gamedata_version keep tags 7 to 9 regardless of the order they are declared in.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qnortatorlogin")]
  public class Qnortatorlogin : global::ProtoBuf.IExtensible
  {
    public Qnortatorlogin() {}
    
    private string _memberNo = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string memberNo
    {
      get { return _memberNo; }
      set { _memberNo = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    /// <summary>
    /// Sent as an ordinary string field. On the receiving side, an empty ticket and a ticket that
    /// was never sent both decode as "".
    /// </summary>
    private string _secureSessionTicket = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"secureSessionTicket", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string secureSessionTicket
    {
      get { return _secureSessionTicket; }
      set { _secureSessionTicket = value; }
    }
    private string _push_id = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"push_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string push_id
    {
      get { return _push_id; }
      set { _push_id = value; }
    }
    /// <summary>
    /// Same rule as in Qzenvalorlogin: iOS is not written, and an absent field decodes as iOS. The
    /// tag differs, though: platform is 5 here but 6 in the other request, so the two messages
    /// cannot be decoded as each other.
    /// </summary>
    private DEVICE_PLATFORM _platform = DEVICE_PLATFORM.PLATFORM_IOS;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DEVICE_PLATFORM.PLATFORM_IOS)]
    public DEVICE_PLATFORM platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    private string _kakao_id = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"kakao_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string kakao_id
    {
      get { return _kakao_id; }
      set { _kakao_id = value; }
    }
    private string _version = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string version
    {
      get { return _version; }
      set { _version = value; }
    }
    private string _gamedata_version = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gamedata_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamedata_version
    {
      get { return _gamedata_version; }
      set { _gamedata_version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply that, besides the result and the ids, carries version and path strings, a file name
  /// list, a promotion enum and a key list. A decoder that receives only defaults gets res OK, zero
  /// ids and times, empty strings, NO_PROMOTION and empty lists, never null lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rnortatorlogin")]
  public class Rnortatorlogin : global::ProtoBuf.IExtensible
  {
    public Rnortatorlogin() {}
    
    /// <summary>
    /// As with the other login reply, an absent field 1 decodes as NORTATORLOGIN_RESULT_OK. Only
    /// non-OK results are actually written.
    /// </summary>
    private nortatorloginError _res = nortatorloginError.NORTATORLOGIN_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(nortatorloginError.NORTATORLOGIN_RESULT_OK)]
    public nortatorloginError res
    {
      get { return _res; }
      set { _res = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private string _serveruid = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serveruid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serveruid
    {
      get { return _serveruid; }
      set { _serveruid = value; }
    }
    private string _server_version = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"server_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string server_version
    {
      get { return _server_version; }
      set { _server_version = value; }
    }
    private string _gamedata_path = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gamedata_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamedata_path
    {
      get { return _gamedata_path; }
      set { _gamedata_path = value; }
    }
    /// <summary>
    /// Repeated field with no setter. protobuf-net adds each decoded tag 6 entry to this existing
    /// list in wire order, and an empty list writes nothing. Because the list object is reused,
    /// decoding into an instance that already holds entries appends to them rather than replacing
    /// them, so decode into a fresh object when a clean list is needed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _filename = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"filename", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> filename
    {
      get { return _filename; }
    }
  
    private string _gamedata_nickname = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gamedata_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamedata_nickname
    {
      get { return _gamedata_nickname; }
      set { _gamedata_nickname = value; }
    }
    private ulong _server_time = default(ulong);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong server_time
    {
      get { return _server_time; }
      set { _server_time = value; }
    }
    private int _attendance_count = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attendance_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attendance_count
    {
      get { return _attendance_count; }
      set { _attendance_count = value; }
    }
    /// <summary>
    /// NO_PROMOTION is both initializer and DefaultValue, so that value is never written. Any other
    /// value is sent as a varint, and a missing tag 10 reads back as NO_PROMOTION.
    /// </summary>
    private Promotion _promotion = Promotion.NO_PROMOTION;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"promotion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Promotion.NO_PROMOTION)]
    public Promotion promotion
    {
      get { return _promotion; }
      set { _promotion = value; }
    }
    /// <summary>
    /// Same read-only list pattern as filename, on tag 11. Entries keep their wire order, and
    /// duplicate strings are kept as separate entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _trackr_keys = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(11, Name=@"trackr_keys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> trackr_keys
    {
      get { return _trackr_keys; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with no declared fields. Encoding a fresh instance yields an empty payload, and the
  /// only content it can carry is extension data kept from an earlier decode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qmyinfo")]
  public class Qmyinfo : global::ProtoBuf.IExtensible
  {
    public Qmyinfo() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Aggregate reply holding one optional User and one optional Fever sub-message, many repeated
  /// lists of other lego types, and several counters and flags. Tag 7 is not assigned here, so the
  /// numbers run 1 to 6 and 8 to 24. Every list is read-only and created with the object, so a
  /// decoder that receives only tag 1 still gets empty lists, not null ones.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rmyinfo")]
  public class Rmyinfo : global::ProtoBuf.IExtensible
  {
    public Rmyinfo() {}
    
    /// <summary>
    /// MYINFO_RESULT_OK is both initializer and DefaultValue. As in the login replies, only non-OK
    /// results are written, and an absent tag 1 reads as OK.
    /// </summary>
    private MyinfoResult _res = MyinfoResult.MYINFO_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MyinfoResult.MYINFO_RESULT_OK)]
    public MyinfoResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Null is the default, so when the sender leaves this unset no tag 2 is written and the reader
    /// gets null. Code reading Rmyinfo must check user for null before dereferencing it, because
    /// nothing here ties its presence to res being OK.
    /// </summary>
    private global::lego.User _user = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::lego.User user
    {
      get { return _user; }
      set { _user = value; }
    }
    /// <summary>
    /// Repeated sub-messages: each Character is written as its own length-prefixed tag 3 entry and
    /// decoded into this list in wire order. The list object is never replaced and the property has
    /// no setter, so callers add, remove or clear entries on the list itself.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.Character> _character = new global::System.Collections.Generic.List<global::lego.Character>();
    [global::ProtoBuf.ProtoMember(3, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Character> character
    {
      get { return _character; }
    }
  
    /// <summary>
    /// party, pvp_party and dispatch_party all hold Party entries but sit on tags 4, 20 and 21. The
    /// tag, not the element type, decides which list an incoming entry lands in, so swapping these
    /// numbers would silently move parties between the lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.Party> _party = new global::System.Collections.Generic.List<global::lego.Party>();
    [global::ProtoBuf.ProtoMember(4, Name=@"party", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Party> party
    {
      get { return _party; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.Equipment> _equipment = new global::System.Collections.Generic.List<global::lego.Equipment>();
    [global::ProtoBuf.ProtoMember(5, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Equipment> equipment
    {
      get { return _equipment; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.Element> _element = new global::System.Collections.Generic.List<global::lego.Element>();
    [global::ProtoBuf.ProtoMember(6, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Element> element
    {
      get { return _element; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.Album> _album = new global::System.Collections.Generic.List<global::lego.Album>();
    [global::ProtoBuf.ProtoMember(8, Name=@"album", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Album> album
    {
      get { return _album; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.Quest> _quest = new global::System.Collections.Generic.List<global::lego.Quest>();
    [global::ProtoBuf.ProtoMember(9, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Quest> quest
    {
      get { return _quest; }
    }
  
    /// <summary>
    /// Another nullable sub-message, on tag 10. An absent fever decodes as null regardless of res
    /// or of whether user is present.
    /// </summary>
    private global::lego.Fever _fever = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fever", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::lego.Fever fever
    {
      get { return _fever; }
      set { _fever = value; }
    }
    private readonly global::System.Collections.Generic.List<global::lego.Mission> _mission = new global::System.Collections.Generic.List<global::lego.Mission>();
    [global::ProtoBuf.ProtoMember(11, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Mission> mission
    {
      get { return _mission; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.SpecialAlbum> _special_album = new global::System.Collections.Generic.List<global::lego.SpecialAlbum>();
    [global::ProtoBuf.ProtoMember(12, Name=@"special_album", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.SpecialAlbum> special_album
    {
      get { return _special_album; }
    }
  
    /// <summary>
    /// daily_invite_count and total_invite_count are independent int counters. Nothing in this
    /// class relates one to the other, and zero, their shared default, is not written.
    /// </summary>
    private int _daily_invite_count = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"daily_invite_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_invite_count
    {
      get { return _daily_invite_count; }
      set { _daily_invite_count = value; }
    }
    private int _total_invite_count = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"total_invite_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_invite_count
    {
      get { return _total_invite_count; }
      set { _total_invite_count = value; }
    }
    /// <summary>
    /// FLAG_OFF is the default for both this and kakao_profile_flag. An off flag is never written,
    /// and a reader that sees no tag 15 or 16 gets FLAG_OFF for that flag.
    /// </summary>
    private KAKAO_FLAG _kakao_push_flag = KAKAO_FLAG.FLAG_OFF;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"kakao_push_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(KAKAO_FLAG.FLAG_OFF)]
    public KAKAO_FLAG kakao_push_flag
    {
      get { return _kakao_push_flag; }
      set { _kakao_push_flag = value; }
    }
    private KAKAO_FLAG _kakao_profile_flag = KAKAO_FLAG.FLAG_OFF;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"kakao_profile_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(KAKAO_FLAG.FLAG_OFF)]
    public KAKAO_FLAG kakao_profile_flag
    {
      get { return _kakao_profile_flag; }
      set { _kakao_profile_flag = value; }
    }
    /// <summary>
    /// An int with a zero default, and no unit is fixed by this class. Any conversion happens in
    /// the code that reads it, and an absent tag 17 yields 0.
    /// </summary>
    private int _rolling_interval_time = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"rolling_interval_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rolling_interval_time
    {
      get { return _rolling_interval_time; }
      set { _rolling_interval_time = value; }
    }
    /// <summary>
    /// The only list in this file declared with DataFormat.TwosComplement, the format the file
    /// otherwise gives to its enum and integer members. No IsPacked is set, so each element is
    /// written with its own tag 18.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.ContentsOff> _contentsoff = new global::System.Collections.Generic.List<global::lego.ContentsOff>();
    [global::ProtoBuf.ProtoMember(18, Name=@"contentsoff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<global::lego.ContentsOff> contentsoff
    {
      get { return _contentsoff; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.ItemAlbum> _item_album = new global::System.Collections.Generic.List<global::lego.ItemAlbum>();
    [global::ProtoBuf.ProtoMember(19, Name=@"item_album", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.ItemAlbum> item_album
    {
      get { return _item_album; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.Party> _pvp_party = new global::System.Collections.Generic.List<global::lego.Party>();
    [global::ProtoBuf.ProtoMember(20, Name=@"pvp_party", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Party> pvp_party
    {
      get { return _pvp_party; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.Party> _dispatch_party = new global::System.Collections.Generic.List<global::lego.Party>();
    [global::ProtoBuf.ProtoMember(21, Name=@"dispatch_party", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Party> dispatch_party
    {
      get { return _dispatch_party; }
    }
  
    /// <summary>
    /// treeitem, weekly_shopitem and package_reward on tags 22 to 24 follow the same read-only list
    /// pattern as character. A new member must take a number not already assigned in this contract.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.TreeItem> _treeitem = new global::System.Collections.Generic.List<global::lego.TreeItem>();
    [global::ProtoBuf.ProtoMember(22, Name=@"treeitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.TreeItem> treeitem
    {
      get { return _treeitem; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.WeeklyShopItem> _weekly_shopitem = new global::System.Collections.Generic.List<global::lego.WeeklyShopItem>();
    [global::ProtoBuf.ProtoMember(23, Name=@"weekly_shopitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.WeeklyShopItem> weekly_shopitem
    {
      get { return _weekly_shopitem; }
    }
  
    private readonly global::System.Collections.Generic.List<global::lego.PackageReward> _package_reward = new global::System.Collections.Generic.List<global::lego.PackageReward>();
    [global::ProtoBuf.ProtoMember(24, Name=@"package_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.PackageReward> package_reward
    {
      get { return _package_reward; }
    }
  
    /// <summary>
    /// As in every contract here, this store keeps tags the class does not declare. If a sender
    /// adds tags to this reply, a build without them keeps the extra data and writes it back out
    /// when it re-encodes the object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
