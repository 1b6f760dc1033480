/*
 * Places one dungeon on the world map as a protobuf-net message with nine members under tags 1 to
 * 9. These are the dungeon id, its locale string, a map page, an icon name with x and y
 * coordinates, is_event as a plain int, a boss id and a DUNGEON_TYPE. Each member is optional, and
 * its initializer matches its DefaultValue, so default values are omitted on write and restored on
 * read. Unknown tags are kept in the extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace lego {
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"WORLDMAP_INFO")]
  public class WORLDMAP_INFO : global::ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;
    private int _dungeon_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dungeon_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dungeon_id {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    
    private string _dungeon_locale = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dungeon_locale", DataFormat=global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dungeon_locale {
      get { return _dungeon_locale; }
      set { _dungeon_locale = value; }
    }
    
    private int _map_page = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"map_page", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_page {
      get { return _map_page; }
      set { _map_page = value; }
    }
    
    private string _icon_name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon_name", DataFormat=global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_name {
      get { return _icon_name; }
      set { _icon_name = value; }
    }
    
    /// <summary>
    /// Coordinates use TwosComplement, so a negative icon_x or icon_y is sign-extended to a
    /// ten-byte varint, while 0 is not written.
    /// </summary>
    private int _icon_x = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon_x", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon_x {
      get { return _icon_x; }
      set { _icon_x = value; }
    }
    
    private int _icon_y = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon_y", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon_y {
      get { return _icon_y; }
      set { _icon_y = value; }
    }
    
    /// <summary>
    /// is_event is an int, not a bool, so any value such as 2 round-trips unchanged. Only 0 is
    /// omitted on write.
    /// </summary>
    private int _is_event = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_event", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_event {
      get { return _is_event; }
      set { _is_event = value; }
    }
    
    private int _boss_id = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"boss_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_id {
      get { return _boss_id; }
      set { _boss_id = value; }
    }
    
    /// <summary>
    /// NORMAL_DUNGEON is the default in both places, so a normal dungeon carries no tag 9 and still
    /// reads back as NORMAL_DUNGEON. Changing only one of the two breaks that round trip.
    /// </summary>
    private lego.DUNGEON_TYPE _dungeon_type = lego.DUNGEON_TYPE.NORMAL_DUNGEON;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dungeon_type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.DUNGEON_TYPE.NORMAL_DUNGEON)]
    public global::lego.DUNGEON_TYPE dungeon_type {
      get { return _dungeon_type; }
      set { _dungeon_type = value; }
    }
    
    /// <summary>
    /// Routes the serializer to extensionObject, which is created only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion Designer generated code
