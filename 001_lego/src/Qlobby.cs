/*
 * Declares protobuf-net message contracts used in request/reply pairs. Each Q-prefixed class is a
 * request, and the R-prefixed class with the same stem is its reply. The pairs cover reinforcing,
 * combining, recombining and awakening characters, three kinds of gacha draw, saving party layouts
 * and reporting client errors. Scalar and message members sit behind get/set properties, while
 * repeated members sit behind get-only properties over readonly lists that are filled in place.
 * Every class implements IExtensible, so wire fields it does not declare are kept in a lazily
 * created extension object and survive a read-then-write cycle.
 */
namespace lego {
    /// <summary>
    /// The Name given here and on each ProtoMember only shapes generated schema text. The binary
    /// encoding uses tag numbers alone, so a C# class or property can be renamed without touching
    /// the wire, but changing a tag breaks any peer built against the old one.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qcharacterreinforce")]
    [global::System.Serializable]
    public class Qcharacterreinforce : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer needs this public parameterless constructor to create an empty instance
        /// before reading fields into it. Every member starts at its field initializer, and lists
        /// start empty.
        /// </summary>
        public Qcharacterreinforce() {}
        
        /// <summary>
        /// Tag 1, written as a varint. DefaultValue is declared as 0, so protobuf-net leaves a uid
        /// of 0 off the wire and a reader gets 0 back from the initializer. A zero uid and a
        /// missing one therefore cannot be told apart on the receiving side.
        /// </summary>
        private ulong _basecharacteruid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basecharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong basecharacteruid
        {
            get { return _basecharacteruid; }
            set { _basecharacteruid = value; }
        }
        /// <summary>
        /// Readonly list with no setter. The serializer adds decoded elements to this same
        /// instance, and callers fill it with Add. Deserializing into an object that already holds
        /// items appends to them rather than replacing them. No packing option is set, so each uid
        /// is written as its own tag 2 entry: three uids give three tagged varints.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _offercharacteruid = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(2, Name=@"offercharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> offercharacteruid
        {
            get { return _offercharacteruid; }
        }
  
        /// <summary>
        /// Unsigned 64-bit amount as a varint. 0 is the declared default and is omitted. Size grows
        /// with the value: 300 takes two bytes, and a value near the ulong maximum takes ten.
        /// </summary>
        private ulong _silver = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong silver
        {
            get { return _silver; }
            set { _silver = value; }
        }
        /// <summary>
        /// Nested message, null by default and not written while null. A request sent without a
        /// wallet arrives with this property null, so readers must check it before use.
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
        /// The initializer and the DefaultValue name the same member, REINFORCE_TYPE_NORMAL. A
        /// normal reinforce is therefore not written, and a reader that sees no tag 5 falls back to
        /// that member. If only one of the two were changed, an absent field would mean different
        /// things to the writer and the reader.
        /// </summary>
        private ReinforceType _reinforce_type = ReinforceType.REINFORCE_TYPE_NORMAL;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reinforce_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ReinforceType.REINFORCE_TYPE_NORMAL)]
        public ReinforceType reinforce_type
        {
            get { return _reinforce_type; }
            set { _reinforce_type = value; }
        }
        /// <summary>
        /// Signed int encoded as a plain varint, not zigzag. 0 is omitted, small positive ids take
        /// one or two bytes, and any negative id, such as -1, takes ten bytes.
        /// </summary>
        private int _complete_tutorial_id = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"complete_tutorial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int complete_tutorial_id
        {
            get { return _complete_tutorial_id; }
            set { _complete_tutorial_id = value; }
        }
        /// <summary>
        /// Holds fields this contract does not declare. It stays null until the serializer or a
        /// caller requests it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation used by protobuf-net. With createIfMissing true, the
        /// helper allocates the extension object on first use and stores it into the field through
        /// the ref argument. With false, it returns whatever already exists, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to Qcharacterreinforce. Tags are scoped to each message, so numbering starts again at
    /// 1.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Rcharacterreinforce")]
    [global::System.Serializable]
    public class Rcharacterreinforce : global::ProtoBuf.IExtensible
    {
        public Rcharacterreinforce() {}
        /// <summary>
        /// Result code in tag 1, defaulting to the OK member. A successful reply writes nothing for
        /// it, and a reply without tag 1 reads back as OK. Only non-OK results actually travel on
        /// the wire.
        /// </summary>
        private characterreinforceResult _res = characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(characterreinforceResult.CHARACTERREINFORCE_PACKET_RESULT_OK)]
        public characterreinforceResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Single Character message. It stays null, and is omitted, unless the handler sets it.
        /// </summary>
        private Character _character = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Character character
        {
            get { return _character; }
            set { _character = value; }
        }
        /// <summary>
        /// Wallet state in tag 3, null and unwritten unless assigned.
        /// </summary>
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        /// <summary>
        /// Uses tag 5, and no member of this class uses tag 4. If a peer sends tag 4, the field is
        /// not dropped: it lands in the extension object.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(5, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }

        /// <summary>
        /// Repeated ints under tag 6, unpacked, one varint entry per id. An empty list writes
        /// nothing and reads back as an empty list, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _complete_tutorial = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"complete_tutorial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> complete_tutorial
        {
            get { return _complete_tutorial; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Error-report request made of three scalars: an ip string, an int version and the log text.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qlogerror")]
    [global::System.Serializable]
    public class Qlogerror : global::ProtoBuf.IExtensible
    {
        public Qlogerror() {}

        /// <summary>
        /// Starts as an empty string and declares that as its default. An unset ip is therefore not
        /// written and reads back as empty rather than null.
        /// </summary>
        private string _ip = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        /// <summary>
        /// Version as a signed varint. 0 is omitted, so a sender that never sets it and one that
        /// sends 0 look the same.
        /// </summary>
        private int _version = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// Log text in tag 3, written as a length-prefixed UTF-8 string. Nothing in this class
        /// bounds its length.
        /// </summary>
        private string _error_log = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"error_log", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string error_log
        {
            get { return _error_log; }
            set { _error_log = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Reply to Qlogerror, carrying only a result code.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Rlogerror")]
    [global::System.Serializable]
    public class Rlogerror : global::ProtoBuf.IExtensible
    {
        public Rlogerror() {}
        /// <summary>
        /// Defaults to LOG_ERROR_PACKET_RESULT_OK. An OK reply serialises to zero bytes, apart from
        /// any extension fields it carries.
        /// </summary>
        private logerrorResult _res = logerrorResult.LOG_ERROR_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(logerrorResult.LOG_ERROR_PACKET_RESULT_OK)]
        public logerrorResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Character draw request with a shop entry id in tag 1 and a Wallet in tag 2. Qequipment_gacha
    /// and Qgacha use the same tags and types, so bytes written by any of the three decode cleanly
    /// as either of the others. Which handler applies depends on the message type the caller picks,
    /// not on the content.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qcharacter_gacha")]
    [global::System.Serializable]
    public class Qcharacter_gacha : global::ProtoBuf.IExtensible
    {
        public Qcharacter_gacha() {}
        
        /// <summary>
        /// shop_id 0 is the default and is not written, so a reader cannot tell id 0 from an absent
        /// id.
        /// </summary>
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to a character draw. It shares the GachaResult enum with the equipment and combined
    /// draw replies.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Rcharacter_gacha")]
    [global::System.Serializable]
    public class Rcharacter_gacha : global::ProtoBuf.IExtensible
    {
        public Rcharacter_gacha() {}
        /// <summary>
        /// GACHA_PACKET_OK is both the initializer and the declared default, so success is implied
        /// by an absent tag 1.
        /// </summary>
        private GachaResult _res = GachaResult.GACHA_PACKET_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GachaResult.GACHA_PACKET_OK)]
        public GachaResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Drawn characters, written as one tag 2 entry per Character in list order. For n
        /// characters there are n entries, and readers get them back in the same order they were
        /// added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Character> _character = new global::System.Collections.Generic.List<Character>();
        [global::ProtoBuf.ProtoMember(2, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Character> character
        {
            get { return _character; }
        }

        /// <summary>
        /// Cost of the draw as a Wallet message in tag 3. It stays null and unwritten unless set.
        /// </summary>
        private Wallet _result_cost = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet result_cost
        {
            get { return _result_cost; }
            set { _result_cost = value; }
        }
        /// <summary>
        /// Quest list in tag 4, filled in place through the getter. It is empty unless the handler
        /// adds entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(4, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }

        /// <summary>
        /// Two optional ShopItem slots in separate tags rather than a list, so at most two items
        /// fit. Each is null and omitted unless assigned. Setting only add_item_2 is allowed, and
        /// the reader then sees add_item_1 as null.
        /// </summary>
        private ShopItem _add_item_1 = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_item_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopItem add_item_1
        {
            get { return _add_item_1; }
            set { _add_item_1 = value; }
        }
        private ShopItem _add_item_2 = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"add_item_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopItem add_item_2
        {
            get { return _add_item_2; }
            set { _add_item_2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Equipment draw request. Its layout matches Qcharacter_gacha field for field.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qequipment_gacha")]
    [global::System.Serializable]
    public class Qequipment_gacha : global::ProtoBuf.IExtensible
    {
        public Qequipment_gacha() {}
        
        /// <summary>
        /// Shop entry id in tag 1. 0 is omitted.
        /// </summary>
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Reply to an equipment draw. It has the same layout as Rcharacter_gacha, with Equipment in
    /// place of Character at tag 2, and tags 3 to 6 match one to one.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Requipment_gacha")]
    [global::System.Serializable]
    public class Requipment_gacha : global::ProtoBuf.IExtensible
    {
        public Requipment_gacha() {}
        /// <summary>
        /// Defaults to GACHA_PACKET_OK, which is not written while it holds that value.
        /// </summary>
        private GachaResult _res = GachaResult.GACHA_PACKET_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GachaResult.GACHA_PACKET_OK)]
        public GachaResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Drawn equipment, one tag 2 entry per item, appended in place on deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Equipment> _equipment = new global::System.Collections.Generic.List<Equipment>();
        [global::ProtoBuf.ProtoMember(2, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Equipment> equipment
        {
            get { return _equipment; }
        }

        /// <summary>
        /// Cost charged for the draw, null unless set.
        /// </summary>
        private Wallet _result_cost = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet result_cost
        {
            get { return _result_cost; }
            set { _result_cost = value; }
        }
        /// <summary>
        /// Quest list in tag 4, starting empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(4, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }

        /// <summary>
        /// First optional ShopItem in tag 5, null and unwritten by default.
        /// </summary>
        private ShopItem _add_item_1 = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_item_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopItem add_item_1
        {
            get { return _add_item_1; }
            set { _add_item_1 = value; }
        }
        /// <summary>
        /// Second optional ShopItem in tag 6, independent of the first.
        /// </summary>
        private ShopItem _add_item_2 = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"add_item_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopItem add_item_2
        {
            get { return _add_item_2; }
            set { _add_item_2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }      

    /// <summary>
    /// Combined draw request with the same two-field layout as the other draw requests.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qgacha")]
    [global::System.Serializable]
    public class Qgacha : global::ProtoBuf.IExtensible
    {
        public Qgacha() {}
        
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        /// <summary>
        /// Client wallet in tag 2, null and omitted when not provided.
        /// </summary>
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to Qgacha. It carries both a character list and an equipment list, so every later
    /// member sits one tag higher than in the single-kind draw replies: result_cost is tag 4 here
    /// but tag 3 there. Code that converts between these replies must copy by property, not by tag.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Rgacha")]
    [global::System.Serializable]
    public class Rgacha : global::ProtoBuf.IExtensible
    {
        public Rgacha() {}
        private GachaResult _res = GachaResult.GACHA_PACKET_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GachaResult.GACHA_PACKET_OK)]
        public GachaResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Characters in tag 2. This list and the equipment list are independent, and either or
        /// both may be empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Character> _character = new global::System.Collections.Generic.List<Character>();
        [global::ProtoBuf.ProtoMember(2, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Character> character
        {
            get { return _character; }
        }

        /// <summary>
        /// Equipment in tag 3, written after the characters in member order. Readers accept the
        /// tags in any order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Equipment> _equipment = new global::System.Collections.Generic.List<Equipment>();
        [global::ProtoBuf.ProtoMember(3, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Equipment> equipment
        {
            get { return _equipment; }
        }

        /// <summary>
        /// Draw cost in tag 4, null unless assigned.
        /// </summary>
        private Wallet _result_cost = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"result_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet result_cost
        {
            get { return _result_cost; }
            set { _result_cost = value; }
        }
        /// <summary>
        /// Quest list in tag 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(5, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }

        /// <summary>
        /// The two ShopItem slots use tags 6 and 7 here, compared with 5 and 6 in the single-kind
        /// replies.
        /// </summary>
        private ShopItem _add_item_1 = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"add_item_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopItem add_item_1
        {
            get { return _add_item_1; }
            set { _add_item_1 = value; }
        }
        private ShopItem _add_item_2 = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"add_item_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopItem add_item_2
        {
            get { return _add_item_2; }
            set { _add_item_2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Party layout request holding four independent party lists and a tutorial id. Any list may be
    /// empty, and an empty list cannot be distinguished from one the sender did not fill.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qsetparty")]
    [global::System.Serializable]
    public class Qsetparty : global::ProtoBuf.IExtensible
    {
        public Qsetparty() {}
        
        /// <summary>
        /// Tag 1 Party list, unpacked message entries added in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Party> _party = new global::System.Collections.Generic.List<Party>();
        [global::ProtoBuf.ProtoMember(1, Name=@"party", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Party> party
        {
            get { return _party; }
        }
    
        /// <summary>
        /// Tag 2 list, kept separate from the tag 1 list. Entries are not shared or deduplicated
        /// across lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Party> _dungeon_party = new global::System.Collections.Generic.List<Party>();
        [global::ProtoBuf.ProtoMember(2, Name=@"dungeon_party", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Party> dungeon_party
        {
            get { return _dungeon_party; }
        }
    
        /// <summary>
        /// Tag 3 list. Duplicate Party entries are carried as-is; nothing here checks them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Party> _pvp_party = new global::System.Collections.Generic.List<Party>();
        [global::ProtoBuf.ProtoMember(3, Name=@"pvp_party", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Party> pvp_party
        {
            get { return _pvp_party; }
        }
    
        /// <summary>
        /// Tag 4 list, the last of the four party groups.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Party> _dispatch_party = new global::System.Collections.Generic.List<Party>();
        [global::ProtoBuf.ProtoMember(4, Name=@"dispatch_party", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Party> dispatch_party
        {
            get { return _dispatch_party; }
        }
    
        /// <summary>
        /// Tutorial id in tag 5 as a signed varint. 0 is omitted.
        /// </summary>
        private int _complete_tutorial_id = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"complete_tutorial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int complete_tutorial_id
        {
            get { return _complete_tutorial_id; }
            set { _complete_tutorial_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to Qsetparty: a result, quest updates and completed tutorial ids.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Rsetparty")]
    [global::System.Serializable]
    public class Rsetparty : global::ProtoBuf.IExtensible
    {
        public Rsetparty() {}
        /// <summary>
        /// SETPARTY_RESULT_OK is the default, so a success reply may carry no tag 1 at all.
        /// </summary>
        private SetpartyResult _res = SetpartyResult.SETPARTY_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SetpartyResult.SETPARTY_RESULT_OK)]
        public SetpartyResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Quest entries in tag 2, appended during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(2, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }

        /// <summary>
        /// Completed tutorial ids in tag 3, one unpacked varint per id, starting empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _complete_tutorial = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"complete_tutorial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> complete_tutorial
        {
            get { return _complete_tutorial; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

 /// <summary>
 /// Combine request naming two material characters by uid. They use separate tags rather than a
 /// list, so there are exactly two slots, and a slot left at 0 is omitted on the wire.
 /// </summary>
 [ProtoBuf.ProtoContract(Name = @"Qcharactercombine")]
    [global::System.Serializable]
    public class Qcharactercombine : global::ProtoBuf.IExtensible
    {
        public Qcharactercombine() {}
        
        /// <summary>
        /// First material uid in tag 1. 0 reads back as 0 whether sent or not.
        /// </summary>
        private ulong _offercharacter1_uid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"offercharacter1_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong offercharacter1_uid
        {
            get { return _offercharacter1_uid; }
            set { _offercharacter1_uid = value; }
        }

        /// <summary>
        /// Second material uid in tag 2. Nothing here prevents it from equalling the first.
        /// </summary>
        private ulong _offercharacter2_uid = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offercharacter2_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong offercharacter2_uid
        {
            get { return _offercharacter2_uid; }
            set { _offercharacter2_uid = value; }
        }
         
        /// <summary>
        /// Tutorial id in tag 3, an int varint defaulting to 0.
        /// </summary>
        private int _complete_tutorial_id = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"complete_tutorial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int complete_tutorial_id
        {
            get { return _complete_tutorial_id; }
            set { _complete_tutorial_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to Qcharactercombine.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Rcharactercombine")]
    [global::System.Serializable]
    public class Rcharactercombine : global::ProtoBuf.IExtensible
    {
        public Rcharactercombine() {}
        /// <summary>
        /// CHARACTERCOMBINE_PACKET_RESULT_OK is the implicit value when tag 1 is absent.
        /// </summary>
        private charactercombineResult _res = charactercombineResult.CHARACTERCOMBINE_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(charactercombineResult.CHARACTERCOMBINE_PACKET_RESULT_OK)]
        public charactercombineResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Resulting Character in tag 2, null when not set.
        /// </summary>
        private Character _character = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Character character
        {
            get { return _character; }
            set { _character = value; }
        }
        /// <summary>
        /// Quest list in tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quest> _quest = new global::System.Collections.Generic.List<Quest>();
        [global::ProtoBuf.ProtoMember(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quest> quest
        {
            get { return _quest; }
        }

        /// <summary>
        /// Count as an int varint. 0 is the default and omitted, so a reply carrying 0 and one
        /// lacking the field read identically.
        /// </summary>
        private int _recombine_max_count = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"recombine_max_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int recombine_max_count
        {
            get { return _recombine_max_count; }
            set { _recombine_max_count = value; }
        }
        /// <summary>
        /// Completed tutorial ids in tag 5, one varint per element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _complete_tutorial = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"complete_tutorial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> complete_tutorial
        {
            get { return _complete_tutorial; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Recombine request carrying only a wallet. No character uid is part of this message.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qcharacter_recombine")]
    [global::System.Serializable]
    public class Qcharacter_recombine : global::ProtoBuf.IExtensible
    {
        public Qcharacter_recombine() {}
        /// <summary>
        /// Wallet in tag 1, null and unwritten when not assigned.
        /// </summary>
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to Qcharacter_recombine.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Rcharacter_recombine")]
    [global::System.Serializable]
    public class Rcharacter_recombine : global::ProtoBuf.IExtensible
    {
        public Rcharacter_recombine() {}
        /// <summary>
        /// Result code whose default, CHARACTERRECOMBINE_PACKET_RESULT_OK, is not written.
        /// </summary>
        private character_recombineResult _res = character_recombineResult.CHARACTERRECOMBINE_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(character_recombineResult.CHARACTERRECOMBINE_PACKET_RESULT_OK)]
        public character_recombineResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Character in tag 2, null unless set.
        /// </summary>
        private Character _character = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Character character
        {
            get { return _character; }
            set { _character = value; }
        }
        /// <summary>
        /// Wallet in tag 3, null unless set.
        /// </summary>
        private Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Awaken request naming the base character by uid, together with a list of Element messages.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"Qcharacterawaken")]
    [global::System.Serializable]
    public class Qcharacterawaken : global::ProtoBuf.IExtensible
    {
        public Qcharacterawaken() {}
        
        /// <summary>
        /// Base uid in tag 1. 0 is omitted and reads back as 0.
        /// </summary>
        private ulong _basecharacteruid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basecharacteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong basecharacteruid
        {
            get { return _basecharacteruid; }
            set { _basecharacteruid = value; }
        }
        
        /// <summary>
        /// Element messages under tag 2 in a readonly list, filled in place. An empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Element> _element = new global::System.Collections.Generic.List<Element>();
        [global::ProtoBuf.ProtoMember(2, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Element> element
        {
            get { return _element; }
        }
        
        /// <summary>
        /// Extension storage for undeclared fields, allocated only when requested through
        /// GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
