/*
 * Describes one dungeon stage as a protobuf-net message. It has scalar ints, two strings and two
 * enums under tags 1 to 20, plus four repeated int lists under tags 14, 15, 16 and 21. Every
 * scalar is optional, and its field initializer matches its DefaultValue, so a value equal to the
 * default is skipped on write and reappears from the initializer on read. The lists have no setter
 * and are created with the object, so the serializer fills those same instances. Unrecognized tags
 * are stored in the extension object that GetExtensionObject hands out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace lego {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"DUNGEON_INFO")]
  public class DUNGEON_INFO : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It stays null until
    /// GetExtensionObject is asked to create it, and its contents are written back on serialize, so
    /// unknown data survives a read and write round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    private int _dungeon_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dungeon_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dungeon_id {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    
    private int _stage_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_id {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    
    /// <summary>
    /// String members use DataFormat.Default, which is a length-prefixed UTF-8 field of wire type
    /// 2. For tag 3 the key byte is (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    private string _stage_locale = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_locale", DataFormat=global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string stage_locale {
      get { return _stage_locale; }
      set { _stage_locale = value; }
    }
    
    private int _entry_ink = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"entry_ink", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int entry_ink {
      get { return _entry_ink; }
      set { _entry_ink = value; }
    }
    
    private int _entry_silver = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"entry_silver", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int entry_silver {
      get { return _entry_silver; }
      set { _entry_silver = value; }
    }
    
    private int _entry_fp = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"entry_fp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int entry_fp {
      get { return _entry_fp; }
      set { _entry_fp = value; }
    }
    
    private int _entry_luna = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"entry_luna", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int entry_luna {
      get { return _entry_luna; }
      set { _entry_luna = value; }
    }
    
    private int _entry_element_id = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"entry_element_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int entry_element_id {
      get { return _entry_element_id; }
      set { _entry_element_id = value; }
    }
    
    private int _entry_element_cnt = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"entry_element_cnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int entry_element_cnt {
      get { return _entry_element_cnt; }
      set { _entry_element_cnt = value; }
    }
    
    private int _boss_id = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"boss_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_id {
      get { return _boss_id; }
      set { _boss_id = value; }
    }
    
    private string _stage_header_locale = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"stage_header_locale", DataFormat=global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string stage_header_locale {
      get { return _stage_header_locale; }
      set { _stage_header_locale = value; }
    }
    
    /// <summary>
    /// ALL is the default in both the initializer and the DefaultValue attribute. If only one of
    /// them changes, values stop round-tripping, because the writer skips values equal to the
    /// attribute while the reader leaves the initializer's value in place.
    /// </summary>
    private lego.ENTER_DAY _enter_day = lego.ENTER_DAY.ALL;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"enter_day", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.ENTER_DAY.ALL)]
    public global::lego.ENTER_DAY enter_day {
      get { return _enter_day; }
      set { _enter_day = value; }
    }
    
    private int _boss_level = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"boss_level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_level {
      get { return _boss_level; }
      set { _boss_level = value; }
    }
    
    /// <summary>
    /// Repeated fields are get-only and never replaced, so deserializing into an existing instance
    /// appends to what the list already holds. Without IsPacked each element gets its own key: for
    /// tag 14 the list [3, 7] is written as 112, 3, 112, 7, since (14 &lt;&lt; 3) | 0 = 112.
    /// </summary>
    private readonly scg::List<int> _reward_icon_character = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"reward_icon_character", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> reward_icon_character {
      get { return _reward_icon_character; }
    }
    
    private readonly scg::List<int> _reward_icon_equipment = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"reward_icon_equipment", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> reward_icon_equipment {
      get { return _reward_icon_equipment; }
    }
    
    /// <summary>
    /// From tag 16 upward the field key no longer fits in one varint byte: (16 &lt;&lt; 3) | 0 =
    /// 128 is encoded as the two bytes 0x80 0x01.
    /// </summary>
    private readonly scg::List<int> _reward_icon_element = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(16, Name=@"reward_icon_element", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> reward_icon_element {
      get { return _reward_icon_element; }
    }
    
    /// <summary>
    /// The three mission ids are independent optional tags 17, 18 and 19, each with a two-byte key.
    /// An id left at 0 is not written.
    /// </summary>
    private int _mission_uid1 = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"mission_uid1", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mission_uid1 {
      get { return _mission_uid1; }
      set { _mission_uid1 = value; }
    }
    
    private int _mission_uid2 = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"mission_uid2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mission_uid2 {
      get { return _mission_uid2; }
      set { _mission_uid2 = value; }
    }
    
    private int _mission_uid3 = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"mission_uid3", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mission_uid3 {
      get { return _mission_uid3; }
      set { _mission_uid3 = value; }
    }
    
    /// <summary>
    /// OPEN is the default, set by the same initializer and attribute pair as enter_day. An
    /// untouched open_type is therefore sent as nothing and read back as OPEN.
    /// </summary>
    private lego.OPEN_TYPE _open_type = lego.OPEN_TYPE.OPEN;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"open_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.OPEN_TYPE.OPEN)]
    public global::lego.OPEN_TYPE open_type {
      get { return _open_type; }
      set { _open_type = value; }
    }
    
    /// <summary>
    /// Tag 21 is another reward list placed after the mission and open-type fields. The tag number,
    /// not the declaration order, identifies it on the wire, so renumbering it to sit beside tags
    /// 14 to 16 would break existing data.
    /// </summary>
    private readonly scg::List<int> _reward_icon_scroll = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(21, Name=@"reward_icon_scroll", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> reward_icon_scroll {
      get { return _reward_icon_scroll; }
    }
    
    /// <summary>
    /// This is the explicit IExtensible member the serializer calls to reach extensionObject. The
    /// Extensible helper allocates the store only when createIfMissing is true; otherwise it
    /// returns whatever is held, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#endregion Designer generated code
