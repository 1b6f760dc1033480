/*
 * Message pairing a shop id (tag 1, varint, skipped while 0) with an optional Wallet (tag 2,
 * nested message, skipped while null).
 */
namespace lego {
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="QbuyFamePointShop")]
    public class QbuyFamePointShop : IExtensible {
        private int _shop_id = 0;
        
        /// <summary>
        /// Stays null unless set or present in the input, so readers must check for null before
        /// using it.
        /// </summary>
        private Wallet _wallet = null;
        
        private IExtension extensionObject;
        
        public QbuyFamePointShop() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="shop_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int shop_id {
            get {
                return this._shop_id;
            }
            set {
                this._shop_id = value;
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
        
        /// <summary>
        /// Creates the unknown-field store lazily when createIfMissing is true; with false it
        /// returns the current store, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
