/*
 * Request message carrying one SuppressionParty at tag 1 and two int values at tags 2 and 3.
 */
namespace lego {
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="QSuppressionReward")]
    public class QSuppressionReward : IExtensible {
        /// <summary>
        /// Null by default; while null the nested message is not written, and when set it goes out
        /// as key byte 0x0A followed by its encoded length and bytes.
        /// </summary>
        private SuppressionParty _party = null;
        
        private int _luna_clear = 0;
        
        private int _team_fighting = 0;
        
        private IExtension extensionObject;
        
        public QSuppressionReward() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="party", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public SuppressionParty party {
            get {
                return this._party;
            }
            set {
                this._party = value;
            }
        }
        
        /// <summary>
        /// luna_clear and team_fighting are plain varint ints skipped while 0, so a receiver cannot
        /// tell an explicit 0 from an absent field.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="luna_clear", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int luna_clear {
            get {
                return this._luna_clear;
            }
            set {
                this._luna_clear = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="team_fighting", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int team_fighting {
            get {
                return this._team_fighting;
            }
            set {
                this._team_fighting = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
