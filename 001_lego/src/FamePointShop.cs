/*
 * Carries one shop entry as a protobuf message with two optional varint integers at tags 1 and 2,
 * and RFamePointShopList sends a repeated list of these. Both fields default to 0, and
 * protobuf-net leaves a field off the wire while it still equals that default.
 */
namespace lego {
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="FamePointShop")]
    public class FamePointShop : IExtensible {
        private int _shop_id = 0;
        
        private int _remain_count = 0;
        
        private IExtension extensionObject;
        
        public FamePointShop() {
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
        
        /// <summary>
        /// For example, remain_count 3 goes out as key byte 0x10 (tag 2, varint) followed by 0x03,
        /// while 0 writes nothing at all.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="remain_count", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int remain_count {
            get {
                return this._remain_count;
            }
            set {
                this._remain_count = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
