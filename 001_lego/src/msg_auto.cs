/*
 * Defines protobuf-net message contracts for purchases, reward-pot additions, a BM model listing
 * and quest reward claiming. Each class only maps public properties to numbered protobuf fields
 * and holds no logic of its own. Every class whose name starts with R carries a res result enum at
 * tag 1, and most of them also carry a Wallet. The Q-prefixed classes have no result field and
 * hold values such as shop_id, order_id, receipt or a wallet; two of them hold no fields at all.
 * protobuf-net reads the attributes to encode and decode, leaves out optional members equal to
 * their DefaultValue, and keeps unrecognized tags in each instance's extension store so they
 * survive a decode and re-encode.
 */
namespace lego
{
    /// <summary>
    /// Holds a result and two parallel groups of reward-pot members. Tags 3-6 use the pot_reward_
    /// prefix and tags 7-10 use the delete_pot_reward_ prefix, and each group has a Character, an
    /// Equipment, an Element and a silver amount. The class also carries a wallet and a scroll. Any
    /// object member may be missing from the wire, and a missing one decodes as null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaddRewardPot")]
    public class RaddRewardPot : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create an instance before filling
        /// members from the wire. The field initializers run first, so every member starts at its
        /// declared default.
        /// </summary>
        public RaddRewardPot() {}
        
        /// <summary>
        /// The initial value and the DefaultValue are the same OK constant, so an OK result is
        /// never written. A message without tag 1 also decodes as OK, which means readers cannot
        /// tell an explicit OK from a missing field.
        /// </summary>
        private lego.AddRewardPotResult _res = lego.AddRewardPotResult.ADD_REWARD_POT_PACKET_RESULT_OK;
        /// <summary>
        /// Tag numbers identify fields on the wire, not property names or declaration order.
        /// Renumbering a member breaks decoding for peers that still use the old number.
        /// TwosComplement writes the enum as a plain varint, so a negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.AddRewardPotResult.ADD_REWARD_POT_PACKET_RESULT_OK)]
        public lego.AddRewardPotResult res
        {
            // The getter and setter do no validation. Any integer cast to the enum, including an
            // undefined one, is stored and encoded as is.
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// With a null default, an unset wallet is not written. After decoding, the property stays
        /// null unless tag 2 was present, so callers must check it before use.
        /// </summary>
        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// The three object members of this group, at tags 3-5, are separate optional slots. One
        /// reply may fill any combination of character, equipment and element, or none.
        /// </summary>
        private lego.Character _pot_reward_character = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pot_reward_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Character pot_reward_character
        {
            get { return _pot_reward_character; }
            set { _pot_reward_character = value; }
        }

        private lego.Equipment _pot_reward_equipment = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pot_reward_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Equipment pot_reward_equipment
        {
            get { return _pot_reward_equipment; }
            set { _pot_reward_equipment = value; }
        }

        private lego.Element _pot_reward_element = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pot_reward_element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Element pot_reward_element
        {
            get { return _pot_reward_element; }
            set { _pot_reward_element = value; }
        }

        /// <summary>
        /// Zero is the default, so a zero amount is omitted and reads back the same as a missing
        /// field. Under TwosComplement, a negative amount would be encoded as a ten-byte varint.
        /// </summary>
        private int _pot_reward_silver = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pot_reward_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pot_reward_silver
        {
            get { return _pot_reward_silver; }
            set { _pot_reward_silver = value; }
        }

        /// <summary>
        /// This group uses tags 7-10 and repeats the member types of tags 3-6 in the same order:
        /// Character, Equipment, Element, then an int amount at tag 10.
        /// </summary>
        private lego.Character _delete_pot_reward_character = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"delete_pot_reward_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Character delete_pot_reward_character
        {
            get { return _delete_pot_reward_character; }
            set { _delete_pot_reward_character = value; }
        }

        private lego.Equipment _delete_pot_reward_equipment = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"delete_pot_reward_equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Equipment delete_pot_reward_equipment
        {
            get { return _delete_pot_reward_equipment; }
            set { _delete_pot_reward_equipment = value; }
        }

        private lego.Element _delete_pot_reward_element = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"delete_pot_reward_element", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Element delete_pot_reward_element
        {
            get { return _delete_pot_reward_element; }
            set { _delete_pot_reward_element = value; }
        }

        /// <summary>
        /// Works like pot_reward_silver: a zero value is not written, and a missing tag 10 decodes
        /// as zero.
        /// </summary>
        private int _delete_pot_reward_silver = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"delete_pot_reward_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delete_pot_reward_silver
        {
            get { return _delete_pot_reward_silver; }
            set { _delete_pot_reward_silver = value; }
        }

        /// <summary>
        /// Tag 11 is the highest number in this class. A new member needs a number not already used
        /// here, or it collides with an existing field on decode.
        /// </summary>
        private lego.Scroll _scroll = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"scroll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Scroll scroll
        {
            get { return _scroll; }
            set { _scroll = value; }
        }
        /// <summary>
        /// Holds tags not declared in this class. protobuf-net fills it while decoding and writes
        /// it back while encoding, so fields from a newer contract pass through this one unchanged.
        /// It stays null until first needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true;
        /// otherwise it returns the current store, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries shop_id, order_id and receipt at tags 1-3. QbuyBMCash uses the same layout with
    /// bm_model_id in place of shop_id. QbuyGiftCash inserts receive_useruid at tag 3 and moves
    /// receipt to tag 4. Tag numbers belong to each class, so a field with the same name in another
    /// class may use a different number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QbuyCash")]
    public class QbuyCash : global::ProtoBuf.IExtensible
    {
        public QbuyCash() {}
        
        /// <summary>
        /// A zero shop_id is not written. A receiver sees 0 whether zero was set or the field was
        /// absent.
        /// </summary>
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so reading it after decoding a message
        /// without tag 2 still returns a string instance.
        /// </summary>
        private string _order_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        /// <summary>
        /// Uses the same empty-string default as order_id and follows the same omission rule on
        /// write.
        /// </summary>
        private string _receipt = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// The widest result here. Besides res and wallet it has two single ShopItem slots, three
    /// repeated lists (quest, weekly_shopitem and package_reward), order_id, and VIP grade and
    /// experience. Its order_id is at tag 7, unlike the request classes, which use tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RbuyCash")]
    public class RbuyCash : global::ProtoBuf.IExtensible
    {
        public RbuyCash() {}
        
        private lego.BuyCashResult _res = lego.BuyCashResult.BUYCASH_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.BuyCashResult.BUYCASH_PACKET_RESULT_OK)]
        public lego.BuyCashResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// add_item_1 and add_item_2 are two fixed optional slots rather than a list. At most two
        /// ShopItem values fit, and either may be null on its own.
        /// </summary>
        private lego.ShopItem _add_item_1 = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"add_item_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.ShopItem add_item_1
        {
            get { return _add_item_1; }
            set { _add_item_1 = value; }
        }

        private lego.ShopItem _add_item_2 = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"add_item_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.ShopItem add_item_2
        {
            get { return _add_item_2; }
            set { _add_item_2 = value; }
        }

        /// <summary>
        /// A repeated field with only a getter over a readonly list created up front. protobuf-net
        /// decodes it by adding to this list, not by assigning a new one. The list is never null,
        /// and decoding into an instance that already holds items appends to them. An empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
        [global::ProtoBuf.ProtoMember(5, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lego.Quest> quest
        {
            // Returns the same list instance every time. Callers fill or clear it in place, and
            // those changes are what gets encoded.
            get { return _quest; }
        }

        /// <summary>
        /// Repeated tag 6 follows the same readonly-list pattern as quest, holding WeeklyShopItem
        /// entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lego.WeeklyShopItem> _weekly_shopitem = new global::System.Collections.Generic.List<lego.WeeklyShopItem>();
        [global::ProtoBuf.ProtoMember(6, Name=@"weekly_shopitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lego.WeeklyShopItem> weekly_shopitem
        {
            get { return _weekly_shopitem; }
        }

        private string _order_id = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        /// <summary>
        /// NOT_VIP is both the initial value and the DefaultValue. It is never written, and a reply
        /// without tag 8 decodes as NOT_VIP.
        /// </summary>
        private lego.VIP_GRADE _vip_grade = lego.VIP_GRADE.NOT_VIP;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vip_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.VIP_GRADE.NOT_VIP)]
        public lego.VIP_GRADE vip_grade
        {
            get { return _vip_grade; }
            set { _vip_grade = value; }
        }

        /// <summary>
        /// A zero vip_exp is omitted and decodes back as zero when tag 9 is absent.
        /// </summary>
        private int _vip_exp = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_exp
        {
            get { return _vip_exp; }
            set { _vip_exp = value; }
        }

        /// <summary>
        /// Repeated tag 10 is filled in place like the other lists. It is the last member of this
        /// class, so new members need numbers above 10 or ones not yet used.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lego.PackageReward> _package_reward = new global::System.Collections.Generic.List<lego.PackageReward>();
        [global::ProtoBuf.ProtoMember(10, Name=@"package_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lego.PackageReward> package_reward
        {
            get { return _package_reward; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Has the same shop_id and order_id tags as QbuyCash. It adds receive_useruid at tag 3, which
    /// pushes receipt to tag 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QbuyGiftCash")]
    public class QbuyGiftCash : global::ProtoBuf.IExtensible
    {
        public QbuyGiftCash() {}
        
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        private string _order_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        /// <summary>
        /// An unsigned 64-bit id written as a varint. Large values take up to ten bytes, and zero
        /// is not written, so an unset receiver reads as 0.
        /// </summary>
        private ulong _receive_useruid = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receive_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong receive_useruid
        {
            get { return _receive_useruid; }
            set { _receive_useruid = value; }
        }

        private string _receipt = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Carries no wallet, items or lists, only res, order_id at tag 2, and VIP grade and experience
    /// at tags 3-4. RbuyCash puts the matching fields at tags 7-9, so the two layouts are not
    /// interchangeable.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RbuyGiftCash")]
    public class RbuyGiftCash : global::ProtoBuf.IExtensible
    {
        public RbuyGiftCash() {}
        
        /// <summary>
        /// An OK result is omitted on write. A message without tag 1 decodes as
        /// BUYGIFTCASH_PACKET_RESULT_OK.
        /// </summary>
        private lego.BuyGiftCashResult _res = lego.BuyGiftCashResult.BUYGIFTCASH_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.BuyGiftCashResult.BUYGIFTCASH_PACKET_RESULT_OK)]
        public lego.BuyGiftCashResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private string _order_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        private lego.VIP_GRADE _vip_grade = lego.VIP_GRADE.NOT_VIP;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.VIP_GRADE.NOT_VIP)]
        public lego.VIP_GRADE vip_grade
        {
            get { return _vip_grade; }
            set { _vip_grade = value; }
        }

        private int _vip_exp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_exp
        {
            get { return _vip_exp; }
            set { _vip_exp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Declares no fields. An instance encodes to an empty payload unless its extension store holds
    /// retained tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QBMList")]
    public class QBMList : global::ProtoBuf.IExtensible
    {
        public QBMList() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Carries only a result and one int model id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RBMList")]
    public class RBMList : global::ProtoBuf.IExtensible
    {
        public RBMList() {}
        
        private lego.BMListResult _res = lego.BMListResult.BM_LIST_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.BMListResult.BM_LIST_PACKET_RESULT_OK)]
        public lego.BMListResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// A zero bm_model_id is not written, so a result without tag 2 decodes with 0.
        /// </summary>
        private int _bm_model_id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bm_model_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bm_model_id
        {
            get { return _bm_model_id; }
            set { _bm_model_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Same layout as QbuyCash, with bm_model_id at tag 1 instead of shop_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QbuyBMCash")]
    public class QbuyBMCash : global::ProtoBuf.IExtensible
    {
        public QbuyBMCash() {}
        
        private int _bm_model_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bm_model_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bm_model_id
        {
            get { return _bm_model_id; }
            set { _bm_model_id = value; }
        }

        private string _order_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        private string _receipt = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Holds res, wallet and order_id, with order_id at tag 3 here rather than tag 7 as in
    /// RbuyCash.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RbuyBMCash")]
    public class RbuyBMCash : global::ProtoBuf.IExtensible
    {
        public RbuyBMCash() {}
        
        private lego.BuyBMResult _res = lego.BuyBMResult.BUYBM_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.BuyBMResult.BUYBM_PACKET_RESULT_OK)]
        public lego.BuyBMResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private string _order_id = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Carries a shop_id and a whole Wallet message. The tags and types are identical to
    /// QbuyPotion, so the bytes alone do not show which of the two classes produced them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QbuyWallet")]
    public class QbuyWallet : global::ProtoBuf.IExtensible
    {
        public QbuyWallet() {}
        
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        /// <summary>
        /// When null, tag 2 is not written. When set, the nested Wallet is encoded through its own
        /// contract.
        /// </summary>
        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Tags 1-5 match RbuyCash in kind (result, wallet, two ShopItem slots, quest list), but res
    /// here is a BuyWalletResult and there are no members after tag 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RbuyWallet")]
    public class RbuyWallet : global::ProtoBuf.IExtensible
    {
        public RbuyWallet() {}
        
        private lego.BuyWalletResult _res = lego.BuyWalletResult.BUYWALLET_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.BuyWalletResult.BUYWALLET_PACKET_RESULT_OK)]
        public lego.BuyWalletResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private lego.ShopItem _add_item_1 = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"add_item_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.ShopItem add_item_1
        {
            get { return _add_item_1; }
            set { _add_item_1 = value; }
        }

        private lego.ShopItem _add_item_2 = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"add_item_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.ShopItem add_item_2
        {
            get { return _add_item_2; }
            set { _add_item_2 = value; }
        }

        /// <summary>
        /// A repeated Quest list at tag 5, filled in place while decoding and never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
        [global::ProtoBuf.ProtoMember(5, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lego.Quest> quest
        {
            get { return _quest; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QbuyPotion")]
    public class QbuyPotion : global::ProtoBuf.IExtensible
    {
        public QbuyPotion() {}
        
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// potion_count sits at tag 3, which shifts add_item_1, add_item_2 and quest to tags 4-6.
    /// Unlike RbuyWallet, the item slots here are not at tags 3-4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RbuyPotion")]
    public class RbuyPotion : global::ProtoBuf.IExtensible
    {
        public RbuyPotion() {}
        
        private lego.BuyPotionResult _res = lego.BuyPotionResult.BUYPOTION_PACKET_RESULT_OK;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.BuyPotionResult.BUYPOTION_PACKET_RESULT_OK)]
        public lego.BuyPotionResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// A zero potion_count is not written and reads back as 0 when tag 3 is absent.
        /// </summary>
        private int _potion_count = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"potion_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int potion_count
        {
            get { return _potion_count; }
            set { _potion_count = value; }
        }

        private lego.ShopItem _add_item_1 = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"add_item_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.ShopItem add_item_1
        {
            get { return _add_item_1; }
            set { _add_item_1 = value; }
        }

        private lego.ShopItem _add_item_2 = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_item_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.ShopItem add_item_2
        {
            get { return _add_item_2; }
            set { _add_item_2 = value; }
        }

        /// <summary>
        /// Repeated tag 6 uses the same readonly-list pattern; an empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
        [global::ProtoBuf.ProtoMember(6, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lego.Quest> quest
        {
            get { return _quest; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Carries only a quest_id. A zero id is omitted and reads back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QQuestRewardTakeOne")]
    public class QQuestRewardTakeOne : global::ProtoBuf.IExtensible
    {
        public QQuestRewardTakeOne() {}
        
        private int _quest_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quest_id
        {
            get { return _quest_id; }
            set { _quest_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Returns the result, an optional wallet, and a list of quests under modified_quest_list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RQuestRewardTakeOne")]
    public class RQuestRewardTakeOne : global::ProtoBuf.IExtensible
    {
        public RQuestRewardTakeOne() {}
        
        /// <summary>
        /// The default here is QUESTTAKE_REWARDED_IN_PART, not an OK value as in the other result
        /// classes. That value is skipped on write, and a message lacking tag 1 decodes as
        /// REWARDED_IN_PART. Code reading res cannot treat a missing field as success.
        /// </summary>
        private lego.QuestTakeResult _res = lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(lego.QuestTakeResult.QUESTTAKE_REWARDED_IN_PART)]
        public lego.QuestTakeResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private lego.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lego.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// Repeated tag 3 is filled in place like the other lists, and it stays empty when the
        /// message has no entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lego.Quest> _modified_quest_list = new global::System.Collections.Generic.List<lego.Quest>();
        [global::ProtoBuf.ProtoMember(3, Name=@"modified_quest_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lego.Quest> modified_quest_list
        {
            get { return _modified_quest_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Like QBMList, it declares no fields, so its payload is empty apart from any retained
    /// extension tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QQuestRewardTakeAll")]
    public class QQuestRewardTakeAll : global::ProtoBuf.IExtensible
    {
        public QQuestRewardTakeAll() {}
        /// <summary>
        /// Each instance has its own extension store, so unknown tags kept while decoding one
        /// message never appear in another.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
