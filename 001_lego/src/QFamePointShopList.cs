/*
 * Request message with no declared fields; it serializes to an empty body unless fields held in
 * the extension object are written back out.
 */
namespace lego {
    using System;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="QFamePointShopList")]
    public class QFamePointShopList : IExtensible {
        private IExtension extensionObject;
        
        public QFamePointShopList() {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
