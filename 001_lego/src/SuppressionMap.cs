/*
 * Nested message for one entry of RSuppressionMap.maps, with an int id at tag 1 and an int boss_hp
 * at tag 4.
 */
namespace lego {
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="SuppressionMap")]
    public class SuppressionMap : IExtensible {
        private int _id = 0;
        
        private int _boss_hp = 0;
        
        private IExtension extensionObject;
        
        public SuppressionMap() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Tags 2 and 3 are not declared here, so boss_hp is keyed 0x20. Changing this number would
        /// break agreement with peers using tag 4, and incoming tags 2 or 3 land in the extension
        /// object.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="boss_hp", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int boss_hp {
            get {
                return this._boss_hp;
            }
            set {
                this._boss_hp = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
