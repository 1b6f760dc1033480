/*
 * Request message carrying a repeated list of Party messages at tag 1 and an int id at tag 2.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="QSuppressionEnter")]
    public class QSuppressionEnter : IExtensible {
        /// <summary>
        /// The list is created once and has no setter, so it is never null; callers add to it, and
        /// protobuf-net appends decoded items into this same instance. It writes one
        /// length-delimited entry per element, and nothing when the list is empty.
        /// </summary>
        private readonly List<Party> _party = new List<Party>();
        
        private int _suppression_id = 0;
        
        private IExtension extensionObject;
        
        public QSuppressionEnter() {
        }
        
        [ProtoMember(1, Name="party", DataFormat=DataFormat.Default)]
        public List<Party> party {
            get {
                return this._party;
            }
        }
        
        /// <summary>
        /// Omitted from the output while it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="suppression_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int suppression_id {
            get {
                return this._suppression_id;
            }
            set {
                this._suppression_id = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
