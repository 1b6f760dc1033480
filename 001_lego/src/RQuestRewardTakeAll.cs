/*
 * Response message returning a result code, an optional Wallet and a repeated list of Quest
 * messages at tags 1 to 3.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="RQuestRewardTakeAll")]
    public class RQuestRewardTakeAll : IExtensible {
        /// <summary>
        /// The default here is QUESTTAKE_REWARDED_IN_PART rather than an OK value. A message that
        /// omits tag 1 is therefore read back as that code, and setting res to it writes nothing
        /// for the field.
        /// </summary>
        private QuestTakeResult _res = QuestTakeResult.QUESTTAKE_REWARDED_IN_PART;
        
        private Wallet _wallet = null;
        
        /// <summary>
        /// Get-only list created at construction; decoding appends each tag 3 entry to it in wire
        /// order.
        /// </summary>
        private readonly List<Quest> _modified_quest_list = new List<Quest>();
        
        private IExtension extensionObject;
        
        public RQuestRewardTakeAll() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="res", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(QuestTakeResult.QUESTTAKE_REWARDED_IN_PART)]
        public QuestTakeResult res {
            get {
                return this._res;
            }
            set {
                this._res = value;
            }
        }
        
        [ProtoMember(2, IsRequired=false, Name="wallet", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Wallet wallet {
            get {
                return this._wallet;
            }
            set {
                this._wallet = value;
            }
        }
        
        [ProtoMember(3, Name="modified_quest_list", DataFormat=DataFormat.Default)]
        public List<Quest> modified_quest_list {
            get {
                return this._modified_quest_list;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
