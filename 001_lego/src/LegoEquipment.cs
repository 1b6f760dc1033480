/*
 * Declares protobuf-net message contracts in the lego namespace for installing, auto-installing,
 * clearing, reinforcing, combining and recombining equipment, for raising an element maximum, and
 * the Box and ShopItem containers. Each class is a plain data holder: a private backing field, a
 * property tagged with a ProtoMember number, and an explicit IExtensible hook that keeps fields
 * whose tags the class does not declare. Classes whose names start with Q carry identifiers and
 * inputs, and each matching R class carries a result enum in tag 1 followed by the changed
 * Equipment, Quest, Wallet or counts. Reading and writing are driven by the attributes alone, so
 * the tag numbers, formats and default values form the wire contract that both ends must share.
 */
#region Designer generated code

using pb = global::ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
namespace lego {
  #region Messages

    /// <summary>
    /// Carries an equipment uid, a character uid, an accessory slot and a tutorial id. Every scalar
    /// here has a DefaultValue of zero or NONE, and protobuf-net leaves such values off the wire,
    /// so the reader cannot tell a uid of 0 from an absent uid.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEquipmentInstall")]
  public class QEquipmentInstall : pb::IExtensible
  {
    /// <summary>
    /// Lazily created store for fields whose tag numbers this class does not declare. protobuf-net
    /// puts unknown fields here on read and writes them back on the next serialize, so extra fields
    /// from a sender survive a round trip through this class. It stays null until
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// The initializer and the DefaultValue attribute must stay equal. A value matching
    /// DefaultValue is not written, and the reader then keeps the initializer, so if the two
    /// differed the receiver would see a value the sender never set.
    /// </summary>
    private ulong _equipmentuid = default(ulong);
    /// <summary>
    /// Tag 1 under TwosComplement is a plain varint: key byte 0x08 ((1 &lt;&lt; 3) | 0), then the
    /// value in 7-bit groups, so equipmentuid 300 is written as 0x08 0xAC 0x02. Changing a tag
    /// number breaks compatibility with the other end; renaming the property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipmentuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong equipmentuid
    {
      get { return _equipmentuid; }
      set { _equipmentuid = value; }
    }
    private ulong _characteruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"characteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong characteruid
    {
      get { return _characteruid; }
      set { _characteruid = value; }
    }
    /// <summary>
    /// ACCESSORY_SLOT_NONE is both the initial value and the omitted value, so a message that names
    /// no slot sends no field 3 and the reader sees NONE.
    /// </summary>
    private AccessorySlot _accessory_slot = AccessorySlot.ACCESSORY_SLOT_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"accessory_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AccessorySlot.ACCESSORY_SLOT_NONE)]
    public AccessorySlot accessory_slot
    {
      get { return _accessory_slot; }
      set { _accessory_slot = value; }
    }
    private int _complete_tutorial_id = default(int);
    /// <summary>
    /// complete_tutorial_id is an int under TwosComplement, so a negative id is sign-extended and
    /// costs ten bytes on the wire, while 0 is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"complete_tutorial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int complete_tutorial_id
    {
      get { return _complete_tutorial_id; }
      set { _complete_tutorial_id = value; }
    }
    /// <summary>
    /// Explicit interface member that protobuf-net calls to reach the unknown-field store.
    /// Extensible.GetExtensionObject creates the store through the ref argument only when
    /// createIfMissing is true; otherwise it can return null. Every class below repeats this same
    /// hook.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Result of an install: res in tag 1, then quests, equipment and completed tutorial ids.
    /// ITEM_PACKET_RESULT_OK is the default and so is not written, which means a message with no
    /// field 1 reads back as OK.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REquipmentInstall")]
  public class REquipmentInstall : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ItemResult _res = ItemResult.ITEM_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ItemResult.ITEM_PACKET_RESULT_OK)]
    public ItemResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Repeated fields are get-only over a readonly list created with the object, so the property
    /// is never null and an absent field reads as an empty list. protobuf-net fills the list with
    /// Add, so deserializing into an instance that already holds items appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly List<Quest> _quest = new List<Quest>();
    /// <summary>
    /// DataFormat.Default on a message type writes each Quest as its own length-delimited entry
    /// under key byte 0x12 ((2 &lt;&lt; 3) | 2); two quests produce two separate tag 2 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Quest> quest
    {
      get { return _quest; }
    }
  
    private readonly List<Equipment> _equipment = new List<Equipment>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Equipment> equipment
    {
      get { return _equipment; }
    }
  
    private readonly List<int> _complete_tutorial = new List<int>();
    /// <summary>
    /// No IsPacked is set, so each tutorial id is written under its own tag 4 key; ids 3 and 7
    /// become 0x20 0x03 0x20 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"complete_tutorial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> complete_tutorial
    {
      get { return _complete_tutorial; }
    }
  
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Names one character and up to four item uids: a weapon, an armor and two accessories. A uid
    /// left at 0 is a missing field on the wire, and nothing in this class ties the accessory uids
    /// to AccessorySlot values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEquipmentAutoInstall")]
  public class QEquipmentAutoInstall : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ulong _characteruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"characteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong characteruid
    {
      get { return _characteruid; }
      set { _characteruid = value; }
    }
    private ulong _weaponuid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"weaponuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong weaponuid
    {
      get { return _weaponuid; }
      set { _weaponuid = value; }
    }
    private ulong _armoruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"armoruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong armoruid
    {
      get { return _armoruid; }
      set { _armoruid = value; }
    }
    /// <summary>
    /// accessoryuid1 and accessoryuid2 are independent tags 4 and 5; the class keeps no order
    /// between them, and either may be 0 while the other is set.
    /// </summary>
    private ulong _accessoryuid1 = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"accessoryuid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong accessoryuid1
    {
      get { return _accessoryuid1; }
      set { _accessoryuid1 = value; }
    }
    private ulong _accessoryuid2 = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"accessoryuid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong accessoryuid2
    {
      get { return _accessoryuid2; }
      set { _accessoryuid2 = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries only res and quests. Unlike REquipmentInstall it has no equipment list, so changed
    /// equipment is not reported in this message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REquipmentAutoInstall")]
  public class REquipmentAutoInstall : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ItemResult _res = ItemResult.ITEM_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ItemResult.ITEM_PACKET_RESULT_OK)]
    public ItemResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private readonly List<Quest> _quest = new List<Quest>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Quest> quest
    {
      get { return _quest; }
    }
  
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Uses the same first three tags and types as QEquipmentInstall but lacks
    /// complete_tutorial_id, so the bytes of a QEquipmentInstall parse as a QEquipmentClear, with
    /// field 4 placed in the extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEquipmentClear")]
  public class QEquipmentClear : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ulong _equipmentuid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"equipmentuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong equipmentuid
    {
      get { return _equipmentuid; }
      set { _equipmentuid = value; }
    }
    private ulong _characteruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"characteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong characteruid
    {
      get { return _characteruid; }
      set { _characteruid = value; }
    }
    private AccessorySlot _accessory_slot = AccessorySlot.ACCESSORY_SLOT_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"accessory_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AccessorySlot.ACCESSORY_SLOT_NONE)]
    public AccessorySlot accessory_slot
    {
      get { return _accessory_slot; }
      set { _accessory_slot = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Returns a single Equipment rather than a list. equipment stays null unless tag 2 was
    /// present, so readers must check for null before use.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REquipmentClear")]
  public class REquipmentClear : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ItemResult _res = ItemResult.ITEM_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ItemResult.ITEM_PACKET_RESULT_OK)]
    public ItemResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Equipment _equipment = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Names one base equipment uid, any number of offered uids and an optional Wallet. Duplicate
    /// uids and an empty offer list are both representable; nothing in the class rejects them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEquipmentReinforce")]
  public class QEquipmentReinforce : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ulong _baseequipmentuid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"baseequipmentuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong baseequipmentuid
    {
      get { return _baseequipmentuid; }
      set { _baseequipmentuid = value; }
    }
    /// <summary>
    /// Each offered uid becomes its own tag 2 varint entry with key 0x10, so offering uids 5 and 9
    /// writes 0x10 0x05 0x10 0x09.
    /// </summary>
    private readonly List<ulong> _offerequipmentuid = new List<ulong>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"offerequipmentuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<ulong> offerequipmentuid
    {
      get { return _offerequipmentuid; }
    }
  
    /// <summary>
    /// Wallet is a nested message. When it is null, tag 3 is not written, and a reader that finds
    /// no tag 3 keeps null.
    /// </summary>
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Returns res, the single reinforced Equipment, quests and a Wallet. The tag order differs
    /// from REquipmentInstall, which puts quest at 2 and equipment at 3, so the two messages are
    /// not interchangeable even though their field names match.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REquipmentReinforce")]
  public class REquipmentReinforce : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ItemResult _res = ItemResult.ITEM_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ItemResult.ITEM_PACKET_RESULT_OK)]
    public ItemResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Equipment _equipment = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }
    private readonly List<Quest> _quest = new List<Quest>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Quest> quest
    {
      get { return _quest; }
    }
  
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Carries two ints, luna and shop_id, and each is omitted when 0. Its paired result type uses
    /// MaxIncreaseResult rather than ItemResult.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QElementMaxIncrease")]
  public class QElementMaxIncrease : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private int _luna = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"luna", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int luna
    {
      get { return _luna; }
      set { _luna = value; }
    }
    private int _shop_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// res uses MaxIncreaseResult, with INCREASE_PACKET_RESULT_OK as both the initializer and the
    /// omitted default, so readers compare it against that enum and not ItemResult.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RElementMaxIncrease")]
  public class RElementMaxIncrease : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private MaxIncreaseResult _res = MaxIncreaseResult.INCREASE_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MaxIncreaseResult.INCREASE_PACKET_RESULT_OK)]
    public MaxIncreaseResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// max_element is a plain int under tag 3; a value of 0 is not sent and reads back as 0, the
    /// same as an absent field.
    /// </summary>
    private int _max_element = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"max_element", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_element
    {
      get { return _max_element; }
      set { _max_element = value; }
    }
    private readonly List<Quest> _quest = new List<Quest>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Quest> quest
    {
      get { return _quest; }
    }
  
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Names two offered equipment uids in tags 1 and 2. Either one left at 0 is absent from the
    /// wire, and the class does not check that the two differ.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qequipmentcombine")]
  public class Qequipmentcombine : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private ulong _offer_equipment1_uid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"offer_equipment1_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong offer_equipment1_uid
    {
      get { return _offer_equipment1_uid; }
      set { _offer_equipment1_uid = value; }
    }
    private ulong _offer_equipment2_uid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"offer_equipment2_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong offer_equipment2_uid
    {
      get { return _offer_equipment2_uid; }
      set { _offer_equipment2_uid = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Returns res, the resulting Equipment, quests and recombine_max_count. equipmentcombineResult
    /// has its own OK member, which is the default for tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Requipmentcombine")]
  public class Requipmentcombine : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private equipmentcombineResult _res = equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(equipmentcombineResult.EQUIPMENTCOMBINE_PACKET_RESULT_OK)]
    public equipmentcombineResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Equipment _equipment = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }
    private readonly List<Quest> _quest = new List<Quest>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Quest> quest
    {
      get { return _quest; }
    }
  
    /// <summary>
    /// recombine_max_count defaults to 0 and is omitted at that value, so a reader cannot tell a
    /// reported 0 from no value.
    /// </summary>
    private int _recombine_max_count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"recombine_max_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recombine_max_count
    {
      get { return _recombine_max_count; }
      set { _recombine_max_count = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds only an optional Wallet. With wallet null, the message serializes to zero bytes apart
    /// from any stored extension fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qequipment_recombine")]
  public class Qequipment_recombine : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Returns res of type equipment_recombineResult, the Equipment and a Wallet. Unlike
    /// Requipmentcombine it carries no quest list and no count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Requipment_recombine")]
  public class Requipment_recombine : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private equipment_recombineResult _res = equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(equipment_recombineResult.EQUIPMENTRECOMBINE_PACKET_RESULT_OK)]
    public equipment_recombineResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private Equipment _equipment = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds a GiftType plus six optional nested messages in tags 2 to 7: Wallet, Character,
    /// Equipment, Element, User and Scroll. Any combination can be set at once, nothing here ties
    /// gift_type to which of them are filled, and unset ones are null after reading.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Box")]
  public class Box : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    /// <summary>
    /// GIFT_TYPE_NONE is both the initial and the omitted value, so a Box whose gift_type is NONE
    /// sends no tag 1.
    /// </summary>
    private GiftType _gift_type = GiftType.GIFT_TYPE_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GiftType.GIFT_TYPE_NONE)]
    public GiftType gift_type
    {
      get { return _gift_type; }
      set { _gift_type = value; }
    }
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private Character _character = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    private Equipment _equipment = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Equipment equipment
    {
      get { return _equipment; }
      set { _equipment = value; }
    }
    private Element _element = null;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Element element
    {
      get { return _element; }
      set { _element = value; }
    }
    private User _user = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public User user
    {
      get { return _user; }
      set { _user = value; }
    }
    private Scroll _scroll = null;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"scroll", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Scroll scroll
    {
      get { return _scroll; }
      set { _scroll = value; }
    }
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Holds one optional Wallet and two lists, characters under tag 2 and equipment under tag 3.
    /// The lists are never null and come back empty when the sender included none.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItem")]
  public class ShopItem : pb::IExtensible
  {
    private pb::IExtension extensionObject;
    private Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private readonly List<Character> _character = new List<Character>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Character> character
    {
      get { return _character; }
    }
  
    /// <summary>
    /// Each Equipment is written as its own length-delimited tag 3 entry with key byte 0x1A ((3
    /// &lt;&lt; 3) | 2), and list order is kept on the wire.
    /// </summary>
    private readonly List<Equipment> _equipment = new List<Equipment>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Equipment> equipment
    {
      get { return _equipment; }
    }
  
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion
