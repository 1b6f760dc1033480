/*
 * Request message with no declared fields, serialized as an empty body; unknown incoming fields
 * are held in the extension object so they can be written back.
 */
namespace lego {
    using System;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="Qattendance")]
    public class Qattendance : IExtensible {
        private IExtension extensionObject;
        
        public Qattendance() {
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
