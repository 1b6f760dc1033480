/*
 * Request message with no fields of its own; an instance serializes to an empty body, and any
 * fields met when reading are kept only in the extension object.
 */
namespace lego {
    using System;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="QSuppressionMap")]
    public class QSuppressionMap : IExtensible {
        private IExtension extensionObject;
        
        public QSuppressionMap() {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
