/*
 * Declares protobuf-net message contracts: plain classes whose properties map to numbered wire
 * fields, with no logic beyond get/set accessors and the extension hook that each one implements.
 * Every class whose name begins with N carries a res field of type RaidInGameResult; none
 * beginning with Q does. A value travels by being set on an instance, serialized by protobuf-net
 * using the ProtoMember tag numbers, and read back into a fresh instance. Only the tags, not
 * declaration order or names, identify fields on the wire, so changing a tag breaks compatibility
 * with any peer still using the old one.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace lego
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NTarget")]
  public partial class NTarget : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer and the DefaultValue attribute below agree on 0. protobuf-net leaves out a
    /// non-required member whose value equals its DefaultValue, so a zero unit_id is absent from
    /// the bytes and the reader falls back to this initializer. If the two values ever differed, a
    /// default value would come back changed after a round trip.
    /// </summary>
    private int _unit_id = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint. 300 takes two bytes, but -1 is
    /// sign-extended to 64 bits and takes ten, so negative values cost the maximum size.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    /// <summary>
    /// Same omission rule as unit_id: 0 is never written, and an absent tag 2 reads back as 0, so a
    /// receiver cannot tell "not sent" from "sent as 0".
    /// </summary>
    private int _target_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int target_id
    {
      get { return _target_id; }
      set { _target_id = value; }
    }
    /// <summary>
    /// A ulong is written as an unsigned varint, from one byte for values below 128 up to ten bytes
    /// near ulong.MaxValue. Zero is omitted under the DefaultValue rule.
    /// </summary>
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// Because RAID_INGAME_RESULT_OK is both the initializer and the DefaultValue, an OK result is
    /// never put on the wire. The reader sees OK only because the initializer supplies it, so any
    /// other default here would make empty messages decode differently.
    /// </summary>
    private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
    public lego.RaidInGameResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags match no member of this class, so protobuf-net
    /// can keep them and write them out again when the instance is re-serialized. It stays null
    /// until something asks for it to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The interface is implemented explicitly, so this method is reachable only through an
    /// IExtensible reference. With createIfMissing false it returns the existing store or null;
    /// with true it allocates the store on first use and assigns it through the ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QStartMes")]
  public partial class QStartMes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same field layout as NStartMes for tags 1 to 3, but with no result member, and the ulong
    /// that comes after mesname uses tag 4 here rather than 5.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// Empty string is the DefaultValue, so "" is not written. protobuf-net also skips a null
    /// string, so setting null here yields "" on the receiving side, because the initializer is
    /// what remains.
    /// </summary>
    private string _mesname = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mesname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mesname
    {
      get { return _mesname; }
      set { _mesname = value; }
    }
    /// <summary>
    /// Tag 4 in this class; NStartMes places the same-named field at tag 5 and gives tag 4 to res.
    /// Any code that reads these bytes by tag must follow each class's own numbering.
    /// </summary>
    private ulong _attacker_id = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attacker_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong attacker_id
    {
      get { return _attacker_id; }
      set { _attacker_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NStartMes")]
  public partial class NStartMes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tags 1 to 3 match QStartMes, so a value copied field by field keeps the same wire position
    /// for those three.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// An empty or null mesname is left off the wire and decodes as "", the same as in QStartMes.
    /// </summary>
    private string _mesname = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mesname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mesname
    {
      get { return _mesname; }
      set { _mesname = value; }
    }
    /// <summary>
    /// Declared before res but tagged 5, after res at tag 4. Declaration order has no effect on how
    /// the field is identified.
    /// </summary>
    private ulong _attacker_id = default(ulong);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attacker_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong attacker_id
    {
      get { return _attacker_id; }
      set { _attacker_id = value; }
    }
    /// <summary>
    /// Tag 4 here collides with the tag of the last ulong in QStartMes. QStartMes bytes parsed as
    /// NStartMes would therefore put that ulong's varint into res as an enum value.
    /// </summary>
    private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
    public lego.RaidInGameResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEndMes")]
  public partial class QEndMes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only three fields and no result. An instance left entirely at its defaults serializes to an
    /// empty byte sequence.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// Same omission rule as the other mesname fields: "" and null both arrive as "".
    /// </summary>
    private string _mesname = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mesname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mesname
    {
      get { return _mesname; }
      set { _mesname = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NEndMes")]
  public partial class NEndMes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Adds res at tag 4 to the three fields of QEndMes, keeping tags 1 to 3 identical.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private string _mesname = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mesname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mesname
    {
      get { return _mesname; }
      set { _mesname = value; }
    }
    /// <summary>
    /// An OK result is omitted, so an NEndMes with unit_id 0, useruid 0, empty mesname and OK
    /// encodes to zero bytes.
    /// </summary>
    private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
    public lego.RaidInGameResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QReturnToBase")]
  public partial class QReturnToBase : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two fields only. With both at 0 the message encodes to nothing, and an empty payload decodes
    /// back to exactly that instance.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NReturnToBase")]
  public partial class NReturnToBase : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Mirrors QReturnToBase at tags 1 and 2 and adds res.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// res sits at tag 3 here, while the larger N classes place it at 1 or 4. Each class's tag must
    /// be used for its own bytes.
    /// </summary>
    private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
    public lego.RaidInGameResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Position")]
  public partial class Position : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and the property has no setter, so deserialization adds to the existing
    /// list rather than replacing it. Merging a message with three values into an instance that
    /// already holds three leaves six. The code does not limit the number of elements.
    /// </summary>
    private readonly System.Collections.Generic.List<float> _p = new System.Collections.Generic.List<float>();
    /// <summary>
    /// FixedSize writes each float as four raw bytes. No IsPacked is set, so every element carries
    /// its own one-byte key: three floats take 3 × (1 + 4) = 15 bytes. An empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public System.Collections.Generic.List<float> p
    {
      get { return _p; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QDamageChar")]
  public partial class QDamageChar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 here, but NDamageChar uses field 1 for res and field 7 for damage. QDamageChar bytes
    /// holding damage 50, parsed as NDamageChar, would yield res with underlying value 50 rather
    /// than a damage of 50.
    /// </summary>
    private int _damage = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// A plain int varint; a negative value costs ten bytes, and 0 is omitted.
    /// </summary>
    private int _attacker = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attacker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attacker
    {
      get { return _attacker; }
      set { _attacker = value; }
    }
    /// <summary>
    /// Carried as an int, not a bool, so any integer passes through unchanged. Only 0 is dropped
    /// from the wire; 1 and 2 are both sent as written.
    /// </summary>
    private int _isCritical = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isCritical
    {
      get { return _isCritical; }
      set { _isCritical = value; }
    }
    /// <summary>
    /// Tag 4 in this class versus tag 6 in NDamageChar, so the two must be mapped by property name,
    /// not by tag.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// DataFormat.Default for a bool is a one-byte varint. false equals the DefaultValue and is
    /// omitted, so only true takes space.
    /// </summary>
    private bool _isProperty = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isProperty
    {
      get { return _isProperty; }
      set { _isProperty = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NDamageChar")]
  public partial class NDamageChar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// res takes tag 1 here, the tag that QDamageChar gives to damage. Code that copies a request
    /// into this reply must go by property name.
    /// </summary>
    private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
    public lego.RaidInGameResult res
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
    /// <summary>
    /// The class assigns no other meaning to health; it is an int varint like the rest, and 0 is
    /// not written.
    /// </summary>
    private int _health = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int health
    {
      get { return _health; }
      set { _health = value; }
    }
    /// <summary>
    /// Tag 4 here; QDamageChar uses tag 2 for the field of the same name.
    /// </summary>
    private int _attacker = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attacker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attacker
    {
      get { return _attacker; }
      set { _attacker = value; }
    }
    private int _isCritical = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isCritical
    {
      get { return _isCritical; }
      set { _isCritical = value; }
    }
    /// <summary>
    /// Tag 6 here, tag 4 in QDamageChar.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    /// <summary>
    /// Tag 7 here, tag 1 in QDamageChar.
    /// </summary>
    private int _damage = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// Tag 8 here, tag 6 in QDamageChar; false is omitted on both.
    /// </summary>
    private bool _isProperty = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isProperty
    {
      get { return _isProperty; }
      set { _isProperty = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QHealChar")]
  public partial class QHealChar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1 carries plus_hp here, while NHealChar moves it to tag 2 and puts res at 1.
    /// </summary>
    private int _plus_hp = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"plus_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_hp
    {
      get { return _plus_hp; }
      set { _plus_hp = value; }
    }
    /// <summary>
    /// Tag 2 here, tag 3 in NHealChar.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    /// <summary>
    /// Tag 3 here, tag 4 in NHealChar.
    /// </summary>
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// An int varint at tag 4 that has no counterpart in NHealChar. Parsing QHealChar bytes as
    /// NHealChar would read this value as useruid, because NHealChar also uses tag 4.
    /// </summary>
    private int _healer_unit_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"healer_unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int healer_unit_id
    {
      get { return _healer_unit_id; }
      set { _healer_unit_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NHealChar")]
  public partial class NHealChar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// res at tag 1. An OK result is omitted, so a successful reply with all other fields at 0
    /// encodes to zero bytes.
    /// </summary>
    private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
    public lego.RaidInGameResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Declared as int, so negative values are carried as written (ten bytes each), and no range
    /// check is made here.
    /// </summary>
    private int _plus_hp = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plus_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int plus_hp
    {
      get { return _plus_hp; }
      set { _plus_hp = value; }
    }
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// Has no counterpart in QHealChar; it is filled only on this reply side and defaults to 0 when
    /// absent.
    /// </summary>
    private int _character_hp = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"character_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int character_hp
    {
      get { return _character_hp; }
      set { _character_hp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QDamageMob")]
  public partial class QDamageMob : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Numbering starts at 2; no member has tag 1. A field arriving with tag 1 goes into the
    /// extension store instead of a property, and it is written out again if the instance is
    /// re-serialized.
    /// </summary>
    private int _damage = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// An int at tag 4, like isCritical in the other damage classes, so any integer value passes
    /// through; 0 is omitted.
    /// </summary>
    private int _isCritical = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isCritical
    {
      get { return _isCritical; }
      set { _isCritical = value; }
    }
    /// <summary>
    /// Tag 5 here, tag 6 in NDamageMob.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    /// <summary>
    /// Tag 6 here, tag 8 in NDamageMob.
    /// </summary>
    private int _attacker = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attacker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attacker
    {
      get { return _attacker; }
      set { _attacker = value; }
    }
    /// <summary>
    /// An int at tag 7 with no counterpart in NDamageMob, so a value set here is not carried into
    /// that class by any tag match. Nothing in this class checks its order or range.
    /// </summary>
    private int _sequence = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sequence
    {
      get { return _sequence; }
      set { _sequence = value; }
    }
    /// <summary>
    /// Tag 8 here, tag 9 in NDamageMob; false is omitted in both.
    /// </summary>
    private bool _isProperty = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isProperty
    {
      get { return _isProperty; }
      set { _isProperty = value; }
    }
    /// <summary>
    /// Tag 9 here, tag 10 in NDamageMob. Both keys still fit in one byte, because tags up to 15
    /// encode as (tag &lt;&lt; 3) | wiretype: 10 gives 80.
    /// </summary>
    private int _element_damage = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"element_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int element_damage
    {
      get { return _element_damage; }
      set { _element_damage = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NDamageMob")]
  public partial class NDamageMob : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 3 is unassigned in this class: health starts at 4. A tag-3 field read from older or
    /// foreign bytes would land in the extension store.
    /// </summary>
    private lego.RaidInGameResult _res = lego.RaidInGameResult.RAID_INGAME_RESULT_OK;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RaidInGameResult.RAID_INGAME_RESULT_OK)]
    public lego.RaidInGameResult res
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
    /// <summary>
    /// Tag 4 here. In QDamageMob tag 4 is isCritical, so bytes from one parsed as the other would
    /// swap these meanings.
    /// </summary>
    private int _health = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int health
    {
      get { return _health; }
      set { _health = value; }
    }
    /// <summary>
    /// Tag 5 here; QDamageMob uses tag 5 for unit_id.
    /// </summary>
    private int _isCritical = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isCritical
    {
      get { return _isCritical; }
      set { _isCritical = value; }
    }
    /// <summary>
    /// Tag 6 here versus 5 in QDamageMob.
    /// </summary>
    private int _unit_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    /// <summary>
    /// Tag 7 here versus 2 in QDamageMob.
    /// </summary>
    private int _damage = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// Tag 8 here versus 6 in QDamageMob.
    /// </summary>
    private int _attacker = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attacker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attacker
    {
      get { return _attacker; }
      set { _attacker = value; }
    }
    /// <summary>
    /// Tag 9 here versus 8 in QDamageMob; only true is written.
    /// </summary>
    private bool _isProperty = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isProperty
    {
      get { return _isProperty; }
      set { _isProperty = value; }
    }
    /// <summary>
    /// Tag 10, the highest in the file. An int varint, where 0 is omitted and a negative value
    /// takes ten bytes.
    /// </summary>
    private int _element_damage = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"element_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int element_damage
    {
      get { return _element_damage; }
      set { _element_damage = value; }
    }
    /// <summary>
    /// Unknown tags read into an NDamageMob are kept here and are written again if the same
    /// instance is serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
