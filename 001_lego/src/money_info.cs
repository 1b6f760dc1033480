/*
 * Describes one currency as a protobuf-net message under tags 1 to 4. It carries an integer
 * money_id plus three strings for its type, icon and locale. The properties only wrap their
 * fields, and empty strings and a zero id are the defaults, so they are left out when written.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lego
{
  [global::System.Serializable, ProtoContract(Name=@"MONEY_INFO")]
  public class MONEY_INFO : IExtensible
  {
    private IExtension extensionObject;
    
    private int _money_id = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"money_id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int money_id
    {
      get { return _money_id; }
      set { _money_id = value; }
    }
  
    /// <summary>
    /// money_type is a free string rather than an enum, so nothing in this class limits its values.
    /// </summary>
    private string _money_type = "";
    [ProtoMember(2, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string money_type
    {
      get { return _money_type; }
      set { _money_type = value; }
    }
  
    private string _money_icon = "";
    [ProtoMember(3, IsRequired = false, Name=@"money_icon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string money_icon
    {
      get { return _money_icon; }
      set { _money_icon = value; }
    }
  
    private string _money_locale = "";
    [ProtoMember(4, IsRequired = false, Name=@"money_locale", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string money_locale
    {
      get { return _money_locale; }
      set { _money_locale = value; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
