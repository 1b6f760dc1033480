/*
 * Defines the item record that protobuf-net reads and writes as a message of four optional fields:
 * item_id as 1, prefabname as 2, item_name as 3 and item_value as 4. Each property only wraps a
 * private backing field. Each backing field starts at the value named in its DefaultValue
 * attribute, so a fresh object holds 0 and "" and those values count as unset.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lego
{
  /// <summary>
  /// One item row of the game data (GameData.item_master): its id, prefab, name and value.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"ITEM_MASTER")]
  public class ITEM_MASTER : IExtensible
  {
    private IExtension extensionObject;

    private int _item_id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }

    private string _prefabname = "";
    [ProtoMember(2, IsRequired = false, Name=@"prefabname", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string prefabname
    {
      get { return _prefabname; }
      set { _prefabname = value; }
    }

    private string _item_name = "";
    [ProtoMember(3, IsRequired = false, Name=@"item_name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string item_name
    {
      get { return _item_name; }
      set { _item_name = value; }
    }

    private int _item_value = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"item_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int item_value
    {
      get { return _item_value; }
      set { _item_value = value; }
    }

    /// <summary>
    /// Gives protobuf-net the store for fields that this class does not declare. extensionObject
    /// stays null until a call passes createIfMissing as true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
