/*
 * Holds one character's entry in a SuppressionParty's characters list: a ulong id plus three stat
 * values, encoded as protobuf fields 1 to 4. Each field is optional and is skipped while it holds
 * zero, so a reader that finds a field absent keeps the zero set at construction.
 */
namespace lego {
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="PartyBuffEffect")]
    public class PartyBuffEffect : IExtensible {
        private ulong _characteruid = 0;
        
        private int _ap = 0;
        
        private float _dp = 0;
        
        private int _hp = 0;
        
        private IExtension extensionObject;
        
        public PartyBuffEffect() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="characteruid", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong characteruid {
            get {
                return this._characteruid;
            }
            set {
                this._characteruid = value;
            }
        }
        
        /// <summary>
        /// ap is an int written as a varint; a negative value is sign-extended to 64 bits and so
        /// takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="ap", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int ap {
            get {
                return this._ap;
            }
            set {
                this._ap = value;
            }
        }
        
        /// <summary>
        /// dp is the only float here and uses FixedSize, which writes key byte 0x1D (tag 3, 32-bit
        /// wire type) followed by exactly four bytes, whatever the value.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="dp", DataFormat=DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float dp {
            get {
                return this._dp;
            }
            set {
                this._dp = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int hp {
            get {
                return this._hp;
            }
            set {
                this._hp = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
