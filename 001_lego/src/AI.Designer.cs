#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using ProtoBuf;
namespace lego {
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QMobAI")]
    public class QMobAI : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _mobuid = (int)default(int);
        private ulong _useruid = default(ulong);
        private ulong _tick = default(ulong);
        private int _type = default(int);
        public QMobAI() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mobuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mobuid
        {
            get { return _mobuid; }
            set { _mobuid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong tick
        {
            get { return _tick; }
            set { _tick = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NMobAI")]
    public class NMobAI : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private RaidInGameResult _res = RaidInGameResult.RAID_INGAME_RESULT_OK;
        private int _mobuid = (int)default(int);
        private ulong _useruid = default(ulong);
        private ulong _tick = default(ulong);
        private int _type = default(int);
        public NMobAI() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidInGameResult.RAID_INGAME_RESULT_OK)]
        public RaidInGameResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mobuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mobuid
        {
            get { return _mobuid; }
            set { _mobuid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong tick
        {
            get { return _tick; }
            set { _tick = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QMove")]
    public class QMove : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private Position _target = null;
        private int _unit_id = (int)default(int);
        private ulong _useruid = default(ulong);
        public QMove() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Position target
        {
            get { return _target; }
            set { _target = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NMove")]
    public class NMove : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private RaidInGameResult _res = RaidInGameResult.RAID_INGAME_RESULT_OK;
        private ulong _useruid = default(ulong);
        private Position _target = null;
        private int _unit_id = (int)default(int);
        public NMove() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidInGameResult.RAID_INGAME_RESULT_OK)]
        public RaidInGameResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Position target
        {
            get { return _target; }
            set { _target = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QSkill")]
    public class QSkill : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _unit_id = (int)default(int);
        private int _privateSkillidx = (int)default(int);
        private ulong _useruid = default(ulong);
        public QSkill() {}
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"privateSkillidx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int privateSkillidx
        {
            get { return _privateSkillidx; }
            set { _privateSkillidx = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NSkill")]
    public class NSkill : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private RaidInGameResult _res = RaidInGameResult.RAID_INGAME_RESULT_OK;
        private ulong _useruid = default(ulong);
        private int _unit_id = (int)default(int);
        private int _privateSkillidx = (int)default(int);
        public NSkill() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidInGameResult.RAID_INGAME_RESULT_OK)]
        public RaidInGameResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"privateSkillidx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int privateSkillidx
        {
            get { return _privateSkillidx; }
            set { _privateSkillidx = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QSpawnMob")]
    public class QSpawnMob : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _mobuid = (int)default(int);
        public QSpawnMob() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mobuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mobuid
        {
            get { return _mobuid; }
            set { _mobuid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NSpawnMob")]
    public class NSpawnMob : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private RaidInGameResult _res = RaidInGameResult.RAID_INGAME_RESULT_OK;
        private ulong _useruid = default(ulong);
        private int _mobuid = (int)default(int);
        public NSpawnMob() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidInGameResult.RAID_INGAME_RESULT_OK)]
        public RaidInGameResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mobuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mobuid
        {
            get { return _mobuid; }
            set { _mobuid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QSwapCharacter")]
    public class QSwapCharacter : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _unit_id = (int)default(int);
        private ulong _useruid = default(ulong);
        private uint _partyIndex = (uint)default(uint);
        private int _character_hp = (int)default(int);
        private int _next_unit_id = (int)default(int);
        public QSwapCharacter() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"partyIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partyIndex
        {
            get { return _partyIndex; }
            set { _partyIndex = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"character_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int character_hp
        {
            get { return _character_hp; }
            set { _character_hp = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int next_unit_id
        {
            get { return _next_unit_id; }
            set { _next_unit_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NSwapCharacter")]
    public class NSwapCharacter : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private RaidInGameResult _res = RaidInGameResult.RAID_INGAME_RESULT_OK;
        private int _unit_id = (int)default(int);
        private ulong _useruid = default(ulong);
        private uint _partyIndex = (uint)default(uint);
        private int _character_hp = (int)default(int);
        public NSwapCharacter() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidInGameResult.RAID_INGAME_RESULT_OK)]
        public RaidInGameResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"partyIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint partyIndex
        {
            get { return _partyIndex; }
            set { _partyIndex = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"character_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int character_hp
        {
            get { return _character_hp; }
            set { _character_hp = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QSpecialAlbumReward")]
    public class QSpecialAlbumReward : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _album_id = (int)default(int);
        public QSpecialAlbumReward() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"album_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int album_id
        {
            get { return _album_id; }
            set { _album_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RSpecialAlbumReward")]
    public class RSpecialAlbumReward : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private SpecialAlbumRewardResult _res = SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK;
        private SpecialAlbum _special_album = null;
        public RSpecialAlbumReward() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SpecialAlbumRewardResult.SPECIAL_ALBUM_REWARD_PACKET_RESULT_OK)]
        public SpecialAlbumRewardResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"special_album", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SpecialAlbum special_album
        {
            get { return _special_album; }
            set { _special_album = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QChasing")]
    public class QChasing : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _unit_id = (int)default(int);
        private int _target_id = (int)default(int);
        private ulong _useruid = default(ulong);
        public QChasing() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NChasing")]
    public class NChasing : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private RaidInGameResult _res = RaidInGameResult.RAID_INGAME_RESULT_OK;
        private int _unit_id = (int)default(int);
        private int _target_id = (int)default(int);
        private ulong _useruid = default(ulong);
        public NChasing() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidInGameResult.RAID_INGAME_RESULT_OK)]
        public RaidInGameResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unit_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unit_id
        {
            get { return _unit_id; }
            set { _unit_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QgetChatServer")]
    public class QgetChatServer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private RANDOM_CHANNEL _random_channel = RANDOM_CHANNEL.RANDOM_JOIN;
        private int _channel_uid = (int)default(int);
        public QgetChatServer() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"random_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RANDOM_CHANNEL.RANDOM_JOIN)]
        public RANDOM_CHANNEL random_channel
        {
            get { return _random_channel; }
            set { _random_channel = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channel_uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int channel_uid
        {
            get { return _channel_uid; }
            set { _channel_uid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RgetChatServer")]
    public class RgetChatServer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private GetChatServerResult _res = GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK;
        private string _ip = "";
        private int _port = (int)default(int);
        private string _token = "";
        public RgetChatServer() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GetChatServerResult.GET_CHATSERVER_PACKET_RESULT_OK)]
        public GetChatServerResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int port
        {
            get { return _port; }
            set { _port = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="USER_INFO")]
    public class USER_INFO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ulong _useruid = default(ulong);
        private string _nickname = "";
        private MSG _msg = null;
        public USER_INFO() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong useruid
        {
            get { return _useruid; }
            set { _useruid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MSG msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QChatLogin")]
    public class QChatLogin : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _token = "";
        public QChatLogin() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RChatLogin")]
    public class RChatLogin : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private ChatLoginResult _res = ChatLoginResult.CHAT_LOGIN_RESULT_OK;
        public RChatLogin() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ChatLoginResult.CHAT_LOGIN_RESULT_OK)]
        public ChatLoginResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}

#endregion
#pragma warning restore 1591, 0612
