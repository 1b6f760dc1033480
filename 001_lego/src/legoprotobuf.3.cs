/*
 * Defines message contracts for protobuf-net. Each class maps its public properties to numbered
 * protocol-buffer fields through ProtoMember attributes, and ProtoBuf's serializer reads and
 * writes instances by those numbers rather than by property names. Classes come in Q and R pairs
 * by name: the R side carries a res result enum that defaults to its OK value, plus any returned
 * data. Some pairs, such as the review reward, popup and friend list ones, have an empty Q side.
 * Nested types like LookGift, PopupData, SoloRaidFriend and SupportParty appear here as list
 * elements or members of those messages. Every class keeps an extension object, so fields it does
 * not declare survive a read and a later write.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace lego
{
  /// <summary>
  /// Holds three on/off choices as enum members. A new instance has all three at their off values,
  /// and protobuf-net writes only the members whose value differs from that default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QSystemOption")]
  public class QSystemOption : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stores fields read from the wire whose numbers no member here declares. It stays null until
    /// protobuf-net asks for it with createIfMissing set, and whatever it holds is written back out
    /// on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The initializer and the DefaultValue attribute below must name the same member. protobuf-net
    /// skips writing a value equal to the attribute's default, and a reader that sees no field
    /// keeps the initializer, so a mismatch would turn an unsent default into a different value
    /// after the round trip.
    /// </summary>
    private lego.KAKAO_FLAG _kakao_push_flag = lego.KAKAO_FLAG.FLAG_OFF;
    /// <summary>
    /// Tag 1 with TwosComplement makes this a varint field whose key byte is (1 &lt;&lt; 3) | 0 =
    /// 0x08. Both sides match on the tag, not the property name, so renumbering breaks
    /// compatibility with bytes already encoded under the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kakao_push_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.KAKAO_FLAG.FLAG_OFF)]
    public lego.KAKAO_FLAG kakao_push_flag
    {
      get { return _kakao_push_flag; }
      set { _kakao_push_flag = value; }
    }
    private lego.KAKAO_FLAG _kakao_profile_flag = lego.KAKAO_FLAG.FLAG_OFF;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"kakao_profile_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.KAKAO_FLAG.FLAG_OFF)]
    public lego.KAKAO_FLAG kakao_profile_flag
    {
      get { return _kakao_profile_flag; }
      set { _kakao_profile_flag = value; }
    }
    private lego.PUSH_FLAG _game_push_flag = lego.PUSH_FLAG.PUSH_OFF;
    /// <summary>
    /// ProtoMemberAttribute is the same attribute as the ProtoMember spelling above, because C#
    /// lets the Attribute suffix be dropped; the two forms behave identically.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"game_push_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.PUSH_FLAG.PUSH_OFF)]
    public lego.PUSH_FLAG game_push_flag
    {
      get { return _game_push_flag; }
      set { _game_push_flag = value; }
    }
    /// <summary>
    /// Explicit interface member, so it is reachable only through an IExtensible reference. The
    /// field is passed by ref so ProtoBuf's Extensible helper can allocate it and store it on first
    /// need when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries only a result code. Because its default is the OK value and defaults are not written,
  /// an OK result serializes to zero bytes, and a reader still ends up with OK from the
  /// initializer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RSystemOption")]
  public class RSystemOption : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private lego.SystemOptionResult _res = lego.SystemOptionResult.SYSTEM_OPTION_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.SystemOptionResult.SYSTEM_OPTION_RESULT_OK)]
    public lego.SystemOptionResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Declares no fields, so a serialized instance is empty unless its extension object holds
  /// unknown fields picked up by an earlier read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QReviewReward")]
  public class QReviewReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RReviewReward")]
  public class RReviewReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private lego.ReviewRewardResult _res = lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.ReviewRewardResult.REVIEW_REWARD_RESULT_OK)]
    public lego.ReviewRewardResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A nested message field. Null means absent, and nothing is written for it. When set, it goes
    /// out length-delimited under key byte (2 &lt;&lt; 3) | 2 = 0x12, followed by the Wallet's byte
    /// length and its own encoded fields.
    /// </summary>
    private lego.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QKakaoBoastFp")]
  public class QKakaoBoastFp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RKakaoBoastFp")]
  public class RKakaoBoastFp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private lego.KakaoBoastFpResult _res = lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.KakaoBoastFpResult.KAKAO_BOAST_FP_RESULT_OK)]
    public lego.KakaoBoastFpResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QCompleteTutorial")]
  public class QCompleteTutorial : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Sent as a plain varint: an id of 300 is written as key 0x08 then the two bytes 0xAC 0x02.
    /// Zero is the default and is omitted, so the receiver cannot tell an id of 0 from no id at
    /// all.
    /// </summary>
    private int _complete_tutorial_id = 0;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"complete_tutorial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int complete_tutorial_id
    {
      get { return _complete_tutorial_id; }
      set { _complete_tutorial_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RCompleteTutorial")]
  public class RCompleteTutorial : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// res and the complete_tutorial list are independent members. The list is written whenever it
    /// has entries, whatever the result code says.
    /// </summary>
    private lego.CompleteTutorialResult _res = lego.CompleteTutorialResult.COMPLETE_TUTORIAL_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.CompleteTutorialResult.COMPLETE_TUTORIAL_RESULT_OK)]
    public lego.CompleteTutorialResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    
    /// <summary>
    /// Repeated field with no setter: protobuf-net reads it by calling the getter and adding to the
    /// list, so it must never be null, which the readonly initializer ensures. Without IsPacked
    /// each element gets its own key, so ids 1 and 2 encode as 0x10 0x01 0x10 0x02. An empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _complete_tutorial = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"complete_tutorial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> complete_tutorial
    {
      get { return _complete_tutorial; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Qpopup")]
  public class Qpopup : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One entry of Rpopup.popdata holding two strings that default to empty. An empty string equals
  /// the default and is skipped, so an empty string and an unsent one read back the same. A set
  /// string goes out as UTF-8 bytes with a length prefix.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PopupData")]
  public class PopupData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private string _cdn = "";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cdn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cdn
    {
      get { return _cdn; }
      set { _cdn = value; }
    }
    private string _link = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string link
    {
      get { return _link; }
      set { _link = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rpopup")]
  public class Rpopup : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private lego.PopupResult _res = lego.PopupResult.POPUP_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.PopupResult.POPUP_PACKET_RESULT_OK)]
    public lego.PopupResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    
    /// <summary>
    /// Each PopupData is written as its own length-delimited field 2, in list order, and a reader
    /// appends the entries back in that same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.PopupData> _popdata = new global::System.Collections.Generic.List<lego.PopupData>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"popdata", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.PopupData> popdata
    {
      get { return _popdata; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QgetReward")]
  public class QgetReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The only field of this message, selecting the reward kind. Sending the INFINITY_REWARD
    /// default writes nothing, and the reader restores that value from the initializer.
    /// </summary>
    private lego.RewardType _reward_type = lego.RewardType.INFINITY_REWARD;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.RewardType.INFINITY_REWARD)]
    public lego.RewardType reward_type
    {
      get { return _reward_type; }
      set { _reward_type = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One gift entry inside RgetReward.gift, combining a kind, a rank, a ratio and a count. All four
  /// start at their zero or NONE values and are omitted from the output while they stay there.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LookGift")]
  public class LookGift : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private lego.GiftType _gift_type = lego.GiftType.GIFT_TYPE_NONE;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"gift_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.GiftType.GIFT_TYPE_NONE)]
    public lego.GiftType gift_type
    {
      get { return _gift_type; }
      set { _gift_type = value; }
    }
    private int _rank = 0;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// FixedSize makes the float a fixed32 field: key byte (3 &lt;&lt; 3) | 5 = 0x1D followed by
    /// exactly 4 IEEE-754 bytes. A ratio of 0.5 therefore costs 5 bytes in all, while 0 is the
    /// default and is not written.
    /// </summary>
    private float _ratio = 0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ratio
    {
      get { return _ratio; }
      set { _ratio = value; }
    }
    /// <summary>
    /// Under TwosComplement a negative int such as -1 is sign-extended to 64 bits and takes ten
    /// varint bytes. A small positive count takes one byte.
    /// </summary>
    private int _count = 0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RgetReward")]
  public class RgetReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private lego.GetRewardResult _res = lego.GetRewardResult.GET_REWARD_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.GetRewardResult.GET_REWARD_RESULT_OK)]
    public lego.GetRewardResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    
    /// <summary>
    /// Gift entries come back as a list that may be empty. An empty list and a missing field 2
    /// decode to the same result.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.LookGift> _gift = new global::System.Collections.Generic.List<lego.LookGift>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.LookGift> gift
    {
      get { return _gift; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QSoloRaidFriendList")]
  public class QSoloRaidFriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// A single element of RSoloRaidFriendList.soloraid_friend_list, not a list itself. It holds a
  /// user id, a nickname, an int end time and up to three SoloRaidFriend members, each of which may
  /// be null and is then not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoloRaidFriendList")]
  public class SoloRaidFriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// A ulong with TwosComplement is written as a plain unsigned varint. A value of 0 is omitted,
    /// and values near the top of the range take ten bytes.
    /// </summary>
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    /// <summary>
    /// A 32-bit signed int, unlike the ulong server_time in REntSoloRaid. 0 is the default and is
    /// omitted, so a receiver cannot tell 0 from absent.
    /// </summary>
    private int _support_endtime = 0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"support_endtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int support_endtime
    {
      get { return _support_endtime; }
      set { _support_endtime = value; }
    }
    /// <summary>
    /// The three character members share one type and differ only by tag (4, 5 and 6). A reader
    /// matches them by tag, so swapping the numbers would swap which member receives which
    /// character.
    /// </summary>
    private lego.SoloRaidFriend _lcharacter = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"lcharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.SoloRaidFriend lcharacter
    {
      get { return _lcharacter; }
      set { _lcharacter = value; }
    }
    private lego.SoloRaidFriend _p1character = null;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"p1character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.SoloRaidFriend p1character
    {
      get { return _p1character; }
      set { _p1character = value; }
    }
    private lego.SoloRaidFriend _p2character = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"p2character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.SoloRaidFriend p2character
    {
      get { return _p2character; }
      set { _p2character = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// A character summary nested inside SoloRaidFriendList. All four fields are optional numbers
  /// that read as zero when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoloRaidFriend")]
  public class SoloRaidFriend : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _character_id = 0;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int character_id
    {
      get { return _character_id; }
      set { _character_id = value; }
    }
    private ulong _characteruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"characteruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong characteruid
    {
      get { return _characteruid; }
      set { _characteruid = value; }
    }
    private int _level = 0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _reinforce = 0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reinforce
    {
      get { return _reinforce; }
      set { _reinforce = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RSoloRaidFriendList")]
  public class RSoloRaidFriendList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private lego.SoloRaidFriendListResult _res = lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.SoloRaidFriendListResult.SOLORAID_FRIEND_LIST_PACKET_RESULT_OK)]
    public lego.SoloRaidFriendListResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    
    /// <summary>
    /// Friend entries are written one per field-2 record in list order. No default check applies to
    /// the list as a whole, but an empty list still produces no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.SoloRaidFriendList> _soloraid_friend_list = new global::System.Collections.Generic.List<lego.SoloRaidFriendList>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"soloraid_friend_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.SoloRaidFriendList> soloraid_friend_list
    {
      get { return _soloraid_friend_list; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Gathers the fields for entering: two id lists, up to three optional Wallet messages, two enum
  /// choices and a map id. Each Wallet is independent and may be null, and a null one is simply not
  /// written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEntSoloRaid")]
  public class QEntSoloRaid : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Enchant ids, written unpacked with one field-1 key per element. Order is kept on the wire,
    /// and duplicates are not filtered here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _enchant_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"enchant_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> enchant_id
    {
      get { return _enchant_id; }
    }
  
    private lego.Wallet _enchant_wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"enchant_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet enchant_wallet
    {
      get { return _enchant_wallet; }
      set { _enchant_wallet = value; }
    }
    private lego.Bless_type _bless_type = lego.Bless_type.NONE_BLESS;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bless_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.Bless_type.NONE_BLESS)]
    public lego.Bless_type bless_type
    {
      get { return _bless_type; }
      set { _bless_type = value; }
    }
    private lego.Wallet _bless_wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bless_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet bless_wallet
    {
      get { return _bless_wallet; }
      set { _bless_wallet = value; }
    }
    private lego.Wallet _enter_wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"enter_wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet enter_wallet
    {
      get { return _enter_wallet; }
      set { _enter_wallet = value; }
    }
    /// <summary>
    /// ENTER_TICKET is the default and is omitted on write, so a reader that gets no field 6 treats
    /// the value as ENTER_TICKET.
    /// </summary>
    private lego.ENTER_WALLET_TYPE _enter_type = lego.ENTER_WALLET_TYPE.ENTER_TICKET;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"enter_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.ENTER_WALLET_TYPE.ENTER_TICKET)]
    public lego.ENTER_WALLET_TYPE enter_type
    {
      get { return _enter_type; }
      set { _enter_type = value; }
    }
    
    /// <summary>
    /// Each ulong goes out as its own field-7 record in list order. Large values take up to ten
    /// varint bytes each.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _supportuseruid = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"supportuseruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> supportuseruid
    {
      get { return _supportuseruid; }
    }
  
    /// <summary>
    /// A map id of 0 equals the default and is not written, so 0 and unsent read back the same.
    /// </summary>
    private int _map_id = 0;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One element of REntSoloRaid.support_partys: a slot number plus three optional RaidCharacter
  /// members. It mirrors SoloRaidFriendList's three character members but uses RaidCharacter and
  /// the tags 2, 3 and 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SupportParty")]
  public class SupportParty : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _slot = 0;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private lego.RaidCharacter _lcharacter = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"lcharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.RaidCharacter lcharacter
    {
      get { return _lcharacter; }
      set { _lcharacter = value; }
    }
    private lego.RaidCharacter _p1character = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"p1character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.RaidCharacter p1character
    {
      get { return _p1character; }
      set { _p1character = value; }
    }
    private lego.RaidCharacter _p2character = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"p2character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.RaidCharacter p2character
    {
      get { return _p2character; }
      set { _p2character = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REntSoloRaid")]
  public class REntSoloRaid : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// As in the other R classes, res defaults to the OK value, so an OK result puts no field 1 on
    /// the wire.
    /// </summary>
    private lego.EntSoloRaidResult _res = lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_RESULT_OK;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(lego.EntSoloRaidResult.ENTER_SOLORAID_PACKET_RESULT_OK)]
    public lego.EntSoloRaidResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private lego.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lego.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    
    /// <summary>
    /// Support parties are kept in arrival order. Each element is length-delimited under field 3,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.SupportParty> _support_partys = new global::System.Collections.Generic.List<lego.SupportParty>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"support_partys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.SupportParty> support_partys
    {
      get { return _support_partys; }
    }
  
    private int _bless_id = 0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bless_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bless_id
    {
      get { return _bless_id; }
      set { _bless_id = value; }
    }
    
    /// <summary>
    /// Quest entries under field 5. Like the other get-only lists, they are filled by appending
    /// during a read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lego.Quest> _quest = new global::System.Collections.Generic.List<lego.Quest>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lego.Quest> quest
    {
      get { return _quest; }
    }
  
    /// <summary>
    /// A ulong varint. 0 is the default and is left out, so a reader gets 0 both when the value was
    /// 0 and when none was sent.
    /// </summary>
    private ulong _server_time = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong server_time
    {
      get { return _server_time; }
      set { _server_time = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
