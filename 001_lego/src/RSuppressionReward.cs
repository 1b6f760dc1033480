/*
 * Response message for a suppression reward, with fields at tags 1 to 11: a result code, four
 * optional Reward messages, an optional Wallet, two int scalars, a repeated int list, a repeated
 * Quest list and a ulong value. Scalars are skipped while they equal their defaults and nested
 * messages while they are null, so a receiver sees only what the sender filled in.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="RSuppressionReward")]
    public class RSuppressionReward : IExtensible {
        /// <summary>
        /// OK is the default and is therefore not written; only other codes put tag 1 on the wire.
        /// </summary>
        private SuppressionResult _res = SuppressionResult.SUPPRESSION_PACKET_RESULT_OK;
        
        /// <summary>
        /// clear_reward, join_reward, join_bonus_reward and clear_bonus_reward share the Reward
        /// type but have separate tags 2, 3, 6 and 7. Each is null until set on its own, so code
        /// reading them must check each one.
        /// </summary>
        private Reward _clear_reward = null;
        
        private Reward _join_reward = null;
        
        private Wallet _wallet = null;
        
        /// <summary>
        /// boss_hp is an int varint skipped while 0, so a receiver cannot tell 0 from an absent
        /// field.
        /// </summary>
        private int _boss_hp = 0;
        
        private Reward _join_bonus_reward = null;
        
        private Reward _clear_bonus_reward = null;
        
        private int _suppression_id = 0;
        
        /// <summary>
        /// cancel_partys is a repeated int written without packing. Each element gets its own key
        /// byte 0x48 and varint, so [3, 7] becomes 48 03 48 07, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _cancel_partys = new List<int>();
        
        /// <summary>
        /// Read-only list; decoding appends entries rather than replacing the list.
        /// </summary>
        private readonly List<Quest> _quest = new List<Quest>();
        
        private ulong _server_time = 0;
        
        private IExtension extensionObject;
        
        public RSuppressionReward() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="res", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(SuppressionResult.SUPPRESSION_PACKET_RESULT_OK)]
        public SuppressionResult res {
            get {
                return this._res;
            }
            set {
                this._res = value;
            }
        }
        
        [ProtoMember(2, IsRequired=false, Name="clear_reward", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Reward clear_reward {
            get {
                return this._clear_reward;
            }
            set {
                this._clear_reward = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="join_reward", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Reward join_reward {
            get {
                return this._join_reward;
            }
            set {
                this._join_reward = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="wallet", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Wallet wallet {
            get {
                return this._wallet;
            }
            set {
                this._wallet = value;
            }
        }
        
        [ProtoMember(5, IsRequired=false, Name="boss_hp", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int boss_hp {
            get {
                return this._boss_hp;
            }
            set {
                this._boss_hp = value;
            }
        }
        
        [ProtoMember(6, IsRequired=false, Name="join_bonus_reward", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Reward join_bonus_reward {
            get {
                return this._join_bonus_reward;
            }
            set {
                this._join_bonus_reward = value;
            }
        }
        
        [ProtoMember(7, IsRequired=false, Name="clear_bonus_reward", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Reward clear_bonus_reward {
            get {
                return this._clear_bonus_reward;
            }
            set {
                this._clear_bonus_reward = value;
            }
        }
        
        [ProtoMember(8, IsRequired=false, Name="suppression_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int suppression_id {
            get {
                return this._suppression_id;
            }
            set {
                this._suppression_id = value;
            }
        }
        
        [ProtoMember(9, Name="cancel_partys", DataFormat=DataFormat.TwosComplement)]
        public List<int> cancel_partys {
            get {
                return this._cancel_partys;
            }
        }
        
        [ProtoMember(10, Name="quest", DataFormat=DataFormat.Default)]
        public List<Quest> quest {
            get {
                return this._quest;
            }
        }
        
        /// <summary>
        /// Tag 11 as a varint uses key byte 0x58, which is 11 shifted left three bits with wire
        /// type 0.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="server_time", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong server_time {
            get {
                return this._server_time;
            }
            set {
                this._server_time = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
