/*
 * Response message holding a result code at tag 1 and a repeated FamePointShop list at tag 2, with
 * each shop written as its own length-delimited entry.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="RFamePointShopList")]
    public class RFamePointShopList : IExtensible {
        /// <summary>
        /// The result defaults to FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK, and since that matches the
        /// DefaultValue, an OK response leaves tag 1 off the wire entirely; any other code is
        /// written as its enum value in varint form.
        /// </summary>
        private FamePointShopListResult _res = FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK;
        
        /// <summary>
        /// Read-only and never null; an empty list writes nothing.
        /// </summary>
        private readonly List<FamePointShop> _famepoint_shop = new List<FamePointShop>();
        
        private IExtension extensionObject;
        
        public RFamePointShopList() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="res", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(FamePointShopListResult.FAMEPOINT_SHOP_LIST_PACKET_RESULT_OK)]
        public FamePointShopListResult res {
            get {
                return this._res;
            }
            set {
                this._res = value;
            }
        }
        
        [ProtoMember(2, Name="famepoint_shop", DataFormat=DataFormat.Default)]
        public List<FamePointShop> famepoint_shop {
            get {
                return this._famepoint_shop;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
