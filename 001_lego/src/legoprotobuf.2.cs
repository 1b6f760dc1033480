/*
 * Declares protobuf-net message classes in the lego namespace: plain mutable holders whose fields
 * are mapped to wire field numbers by ProtoMember attributes, so protobuf-net's serializer can
 * encode and decode them. The classes hold no logic of their own. Each private field starts at the
 * same value its DefaultValue attribute names; protobuf-net leaves a member off the wire while it
 * holds that value, and the reader falls back to the initialiser. Every class whose name begins
 * with R carries a result enum as field 1, followed by its payload, while Qslang, Qserverinfo,
 * Qmemcacheinfo, Qalbumlist and QItemAlbumList declare no members at all. Every class keeps fields
 * with undeclared numbers in its extension object, so they survive a decode and re-encode.
 */
namespace lego {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RbuyFamePointShop")]
  public partial class RbuyFamePointShop : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds fields read from the wire whose numbers this class does not declare; protobuf-net
    /// stores them here and writes them back when the object is serialized again, so relaying a
    /// message does not drop them. It stays null until such a field is read or an extension is
    /// requested with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// protobuf-net creates an instance through this parameterless constructor before filling it
    /// from the stream. The field initialisers run first, so any member missing from the input
    /// keeps its initial value.
    /// </summary>
    public RbuyFamePointShop() {}
    
    /// <summary>
    /// This initialiser must stay equal to the DefaultValue below. protobuf-net omits res when it
    /// equals FAMEPOINT_SHOP_PACKET_RESULT_OK, and the reader relies on this initialiser to restore
    /// it; if the two differed, an OK result would decode as whatever the initialiser holds.
    /// </summary>
    private FamePointResult _res = FamePointResult.FAMEPOINT_SHOP_PACKET_RESULT_OK;
    /// <summary>
    /// TwosComplement writes the enum's underlying integer as a plain varint. A negative enum value
    /// is sign-extended to 64 bits and costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FamePointResult.FAMEPOINT_SHOP_PACKET_RESULT_OK)]
    public FamePointResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Null means absent here. protobuf-net writes nothing for a null sub-message, and a reader
    /// that gets no field 2 leaves it null, so callers must check before dereferencing;
    /// default(FamePointShop) in the attribute is null as well.
    /// </summary>
    private FamePointShop _famepoint_shop = null;
    /// <summary>
    /// A message-typed member is written length-delimited: the tag byte 0x12, the nested message's
    /// byte length, then its own fields. If field 2 occurs twice in one input, the later occurrence
    /// is merged into the instance already read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"famepoint_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(FamePointShop))]
    public FamePointShop famepoint_shop {
      get { return _famepoint_shop; }
      set { _famepoint_shop = value; }
    }
    /// <summary>
    /// wallet follows the same null-means-absent rule as famepoint_shop, under field 3.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Wallet))]
    public Wallet wallet {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// This explicit IExtensible member is the hook protobuf-net uses for unknown fields. The
    /// helper creates a store in extensionObject only when createIfMissing is true and none exists
    /// yet; otherwise it returns the current one, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qdispatch")]
  public partial class Qdispatch : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Qdispatch() {}
    
    /// <summary>
    /// Strings go out as UTF-8 with a length prefix. For example, version "1.2" writes tag 0x0A,
    /// length 0x03, then three bytes, five bytes in all; an empty string matches the default and
    /// writes nothing.
    /// </summary>
    private string _version = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string version {
      get { return _version; }
      // The setter stores null as given. protobuf-net skips a null string when writing, so after a
      // round trip the value reads back as the empty initialiser.
      set { _version = value; }
    }
    /// <summary>
    /// imei uses field 2 (tag 0x12) and the same empty-means-omitted rule, so a Qdispatch with both
    /// strings empty encodes to zero bytes.
    /// </summary>
    private string _imei = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string imei {
      get { return _imei; }
      set { _imei = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SlangWord")]
  public partial class SlangWord : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public SlangWord() {}
    
    /// <summary>
    /// One type/word pair is a single element of Rslang.slang. A type of SlangType.COMMON equals
    /// the default and is left off the wire, so such an entry may carry only its word.
    /// </summary>
    private SlangType _type = SlangType.COMMON;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SlangType.COMMON)]
    public SlangType type {
      get { return _type; }
      set { _type = value; }
    }
    private string _word = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"word", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string word {
      get { return _word; }
      set { _word = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qslang")]
  public partial class Qslang : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No members are declared here, so a fresh Qslang serializes to an empty byte sequence. Only
    /// unknown fields kept in extensionObject would add bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public Qslang() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rslang")]
  public partial class Rslang : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Rslang() {}
    
    private SlangResult _res = SlangResult.SLANG_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SlangResult.SLANG_PACKET_RESULT_OK)]
    public SlangResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A value of zero equals the default and is not written, so a reader cannot tell an explicit
    /// version 0 from a missing field 2.
    /// </summary>
    private int _version = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int version {
      get { return _version; }
      set { _version = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so slang is never null and has no setter;
    /// protobuf-net adds each decoded SlangWord to this existing list. Merging a stream into an
    /// instance that already holds entries therefore appends to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.SlangWord> _slang = new global::System.Collections.Generic.List<global::lego.SlangWord>();
    /// <summary>
    /// The field is repeated and not packed. Each element is written as its own field-3 entry (tag
    /// 0x1A, then the element's length and bytes). An empty list writes nothing and decodes back to
    /// an empty list, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"slang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.SlangWord> slang {
      get { return _slang; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rdispatch")]
  public partial class Rdispatch : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Rdispatch() {}
    
    private DispatchResult _res = DispatchResult.DISPATCH_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DispatchResult.DISPATCH_PACKET_RESULT_OK)]
    public DispatchResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// server_url, patch_url, gamedata_url and help_url are independent optional strings at fields
    /// 2, 3, 4 and 6. Any of them the sender left empty is omitted and reads back as "".
    /// </summary>
    private string _server_url = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string server_url {
      get { return _server_url; }
      set { _server_url = value; }
    }
    private string _patch_url = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"patch_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string patch_url {
      get { return _patch_url; }
      set { _patch_url = value; }
    }
    private string _gamedata_url = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gamedata_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamedata_url {
      get { return _gamedata_url; }
      set { _gamedata_url = value; }
    }
    /// <summary>
    /// The int at field 5 sits between string fields. Field numbers, not declaration order, decide
    /// the wire tags, so reordering these properties in source leaves the encoding unchanged, but
    /// renumbering any of them breaks it for existing readers.
    /// </summary>
    private int _slangdata_version = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"slangdata_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slangdata_version {
      get { return _slangdata_version; }
      set { _slangdata_version = value; }
    }
    private string _help_url = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"help_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string help_url {
      get { return _help_url; }
      set { _help_url = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qserverinfo")]
  public partial class Qserverinfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// With no members, a Qserverinfo encodes to zero bytes, the same as Qslang.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public Qserverinfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rserverinfo")]
  public partial class Rserverinfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Rserverinfo() {}
    
    private serverinfoError _res = serverinfoError.RESULT_SERVERINFO_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(serverinfoError.RESULT_SERVERINFO_OK)]
    public serverinfoError res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// ospid and port are unchecked ints written as varints. For example, port 8080 encodes as tag
    /// 0x20 plus the two value bytes 0x90 0x3F. A negative value is accepted and costs ten value
    /// bytes.
    /// </summary>
    private int _ospid = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ospid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ospid {
      get { return _ospid; }
      set { _ospid = value; }
    }
    private string _host = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"host", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string host {
      get { return _host; }
      set { _host = value; }
    }
    private int _port = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int port {
      get { return _port; }
      set { _port = value; }
    }
    /// <summary>
    /// kanu_version, lego_version and initzk are further optional strings at fields 5 to 7. This
    /// class stores them as given and never parses them.
    /// </summary>
    private string _kanu_version = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"kanu_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string kanu_version {
      get { return _kanu_version; }
      set { _kanu_version = value; }
    }
    private string _lego_version = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lego_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lego_version {
      get { return _lego_version; }
      set { _lego_version = value; }
    }
    private string _initzk = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"initzk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string initzk {
      get { return _initzk; }
      set { _initzk = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qmemcacheinfo")]
  public partial class Qmemcacheinfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// With no members, a Qmemcacheinfo encodes to zero bytes unless extension data was kept.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public Qmemcacheinfo() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rmemcacheinfo")]
  public partial class Rmemcacheinfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Rmemcacheinfo() {}
    
    /// <summary>
    /// This member uses serverinfoError, the same enum type as Rserverinfo.res, with
    /// RESULT_SERVERINFO_OK as the omitted default.
    /// </summary>
    private serverinfoError _res = serverinfoError.RESULT_SERVERINFO_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(serverinfoError.RESULT_SERVERINFO_OK)]
    public serverinfoError res {
      get { return _res; }
      set { _res = value; }
    }
    private string _mem_url = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mem_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mem_url {
      get { return _mem_url; }
      set { _mem_url = value; }
    }
    /// <summary>
    /// A bool in Default format is a varint 0 or 1. false equals the default and is omitted, so
    /// only true puts bytes on the wire: tag 0x18 and 0x01.
    /// </summary>
    private bool _mem_result = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mem_result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool mem_result {
      get { return _mem_result; }
      set { _mem_result = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qreport")]
  public partial class Qreport : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Qreport() {}
    
    /// <summary>
    /// The single optional string sits at field 1. An empty report is omitted, so an empty Qreport
    /// and one with report set to "" encode identically.
    /// </summary>
    private string _report = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report {
      get { return _report; }
      set { _report = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rreport")]
  public partial class Rreport : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Rreport() {}
    
    /// <summary>
    /// res is the only member, so an Rreport holding REPORT_PACKET_RESULT_OK encodes to zero bytes,
    /// and an empty payload decodes to that OK value.
    /// </summary>
    private ReportResult _res = ReportResult.REPORT_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ReportResult.REPORT_PACKET_RESULT_OK)]
    public ReportResult res {
      get { return _res; }
      set { _res = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qalbumlist")]
  public partial class Qalbumlist : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No members are declared, so Qalbumlist encodes to zero bytes, like the other member-less
    /// classes above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public Qalbumlist() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ralbumlist")]
  public partial class Ralbumlist : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public Ralbumlist() {}
    
    private AlbumListResult _res = AlbumListResult.ALBUMLIST_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlbumListResult.ALBUMLIST_PACKET_RESULT_OK)]
    public AlbumListResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// album, special_album and scroll are three independent repeated fields. Entries of different
    /// lists may interleave on the wire; protobuf-net still routes each entry to its list by field
    /// number and keeps the order within each list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.Album> _album = new global::System.Collections.Generic.List<global::lego.Album>();
    [global::ProtoBuf.ProtoMember(2, Name=@"album", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Album> album {
      get { return _album; }
    }

    private readonly global::System.Collections.Generic.List<global::lego.SpecialAlbum> _special_album = new global::System.Collections.Generic.List<global::lego.SpecialAlbum>();
    [global::ProtoBuf.ProtoMember(3, Name=@"special_album", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.SpecialAlbum> special_album {
      get { return _special_album; }
    }

    private readonly global::System.Collections.Generic.List<global::lego.Scroll> _scroll = new global::System.Collections.Generic.List<global::lego.Scroll>();
    [global::ProtoBuf.ProtoMember(4, Name=@"scroll", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.Scroll> scroll {
      get { return _scroll; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QItemAlbumList")]
  public partial class QItemAlbumList : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public QItemAlbumList() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RItemAlbumList")]
  public partial class RItemAlbumList : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public RItemAlbumList() {}
    
    /// <summary>
    /// This member uses the same AlbumListResult enum and OK default as Ralbumlist.res, but its
    /// album list below holds ItemAlbum elements rather than Album.
    /// </summary>
    private AlbumListResult _res = AlbumListResult.ALBUMLIST_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlbumListResult.ALBUMLIST_PACKET_RESULT_OK)]
    public AlbumListResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Like the other lists, this one is getter-only and never null; decoding appends one ItemAlbum
    /// per field-2 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lego.ItemAlbum> _album = new global::System.Collections.Generic.List<global::lego.ItemAlbum>();
    [global::ProtoBuf.ProtoMember(2, Name=@"album", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lego.ItemAlbum> album {
      get { return _album; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfinityRanker")]
  public partial class InfinityRanker : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public InfinityRanker() {}
    
    /// <summary>
    /// A ulong with TwosComplement is a plain unsigned varint. Values below 128 take one byte, and
    /// values near the top of the 64-bit range take ten.
    /// </summary>
    private ulong _useruid = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private int _lcharacter_id = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lcharacter_id {
      get { return _lcharacter_id; }
      set { _lcharacter_id = value; }
    }
    /// <summary>
    /// For example, score 300 encodes as tag 0x20 then 0xAC 0x02, three bytes in all. A negative
    /// score is sign-extended and costs ten value bytes, because TwosComplement is not zigzag
    /// encoding.
    /// </summary>
    private int _score = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }
    private int _rank = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four little-endian bytes after tag 0x35, five bytes in all,
    /// whatever its magnitude. A value of exactly 0 matches the default and is omitted.
    /// </summary>
    private float _rank_ratio = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float rank_ratio {
      get { return _rank_ratio; }
      set { _rank_ratio = value; }
    }
    /// <summary>
    /// best_time and best_round are plain ints at fields 7 and 8. No unit or range is enforced
    /// here.
    /// </summary>
    private int _best_time = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"best_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_time {
      get { return _best_time; }
      set { _best_time = value; }
    }
    private int _best_round = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"best_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_round {
      get { return _best_round; }
      set { _best_round = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceRanker")]
  public partial class ForceRanker : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public ForceRanker() {}
    
    /// <summary>
    /// ForceRanker shares fields 1 to 4 with InfinityRanker but puts force_id at 5, rank at 6 and
    /// rank_ratio at 7. The two messages therefore do not match on the wire past field 4, even
    /// though several property names are the same.
    /// </summary>
    private ulong _useruid = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private int _lcharacter_id = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lcharacter_id {
      get { return _lcharacter_id; }
      set { _lcharacter_id = value; }
    }
    private int _score = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }
    private int _force_id = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"force_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int force_id {
      get { return _force_id; }
      set { _force_id = value; }
    }
    private int _rank = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Here rank_ratio is field 7, so its fixed four bytes follow tag 0x3D rather than the 0x35
    /// used in InfinityRanker.
    /// </summary>
    private float _rank_ratio = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float rank_ratio {
      get { return _rank_ratio; }
      set { _rank_ratio = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfinityFightInfo")]
  public partial class InfinityFightInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public InfinityFightInfo() {}
    
    /// <summary>
    /// Every member of InfinityFightInfo is a number defaulting to zero, so a fresh instance and
    /// one holding all-zero statistics both encode to zero bytes. total_score is stored as sent and
    /// is not derived from the other fields here.
    /// </summary>
    private int _best_score = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"best_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_score {
      get { return _best_score; }
      set { _best_score = value; }
    }
    private int _enter_count = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enter_count {
      get { return _enter_count; }
      set { _enter_count = value; }
    }
    private int _total_score = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_score {
      get { return _total_score; }
      set { _total_score = value; }
    }
    private int _best_clear_round = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"best_clear_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_clear_round {
      get { return _best_clear_round; }
      set { _best_clear_round = value; }
    }
    private int _best_time = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"best_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_time {
      get { return _best_time; }
      set { _best_time = value; }
    }
    /// <summary>
    /// The fixed four-byte float appears at field 6, after the varint ints, with tag 0x35 as in
    /// InfinityRanker.
    /// </summary>
    private float _rank_ratio = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float rank_ratio {
      get { return _rank_ratio; }
      set { _rank_ratio = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceFightInfo")]
  public partial class ForceFightInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;

    public ForceFightInfo() {}
    
    /// <summary>
    /// force_id is a plain varint int at field 1. Zero equals the default and is omitted, so a
    /// reader cannot distinguish force 0 from an unset value.
    /// </summary>
    private int _force_id = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int force_id {
      get { return _force_id; }
      set { _force_id = value; }
    }
    private int _current_score = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"current_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_score {
      get { return _current_score; }
      set { _current_score = value; }
    }
    private int _enter_count = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enter_count {
      get { return _enter_count; }
      set { _enter_count = value; }
    }
    private int _win_count = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int win_count {
      get { return _win_count; }
      set { _win_count = value; }
    }
    /// <summary>
    /// No field numbered 5 is declared in this class, so this member sits at 6. A field 5 arriving
    /// on the wire maps to no property and is kept in extensionObject; a new property given number
    /// 5 would start receiving such data.
    /// </summary>
    private int _current_continue_win_count = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"current_continue_win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_continue_win_count {
      get { return _current_continue_win_count; }
      set { _current_continue_win_count = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
