/*
 * Small nested message pairing a GiftType enum (tag 1) with an int amount (tag 2);
 * RSuppressionReward carries up to four of these.
 */
namespace lego {
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="Reward")]
    public class Reward : IExtensible {
        /// <summary>
        /// Defaults to GIFT_TYPE_NONE and is not written while it holds that value, so a Reward
        /// decoded without tag 1 reads as GIFT_TYPE_NONE.
        /// </summary>
        private GiftType _gift = GiftType.GIFT_TYPE_NONE;
        
        private int _amount = 0;
        
        private IExtension extensionObject;
        
        public Reward() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="gift", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(GiftType.GIFT_TYPE_NONE)]
        public GiftType gift {
            get {
                return this._gift;
            }
            set {
                this._gift = value;
            }
        }
        
        /// <summary>
        /// amount is skipped while 0; for example, 100 is written as 0x10 0x64.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="amount", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int amount {
            get {
                return this._amount;
            }
            set {
                this._amount = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
