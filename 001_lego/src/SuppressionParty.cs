/*
 * Nested message used by RSuppressionEnter, RSuppressionMap and QSuppressionReward, holding a map
 * id, one Party, two int values and a list of PartyBuffEffect entries at tags 1 to 5. The party
 * reference is null until set or decoded, and the characters list always exists.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="SuppressionParty")]
    public class SuppressionParty : IExtensible {
        private int _map_id = 0;
        
        private Party _party = null;
        
        private int _start_time = 0;
        
        private int _suppression_duration = 0;
        
        private readonly List<PartyBuffEffect> _characters = new List<PartyBuffEffect>();
        
        private IExtension extensionObject;
        
        public SuppressionParty() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="map_id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int map_id {
            get {
                return this._map_id;
            }
            set {
                this._map_id = value;
            }
        }
        
        /// <summary>
        /// When not null, the Party is written under key byte 0x12 as a length-delimited record;
        /// while null, tag 2 is absent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="party", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Party party {
            get {
                return this._party;
            }
            set {
                this._party = value;
            }
        }
        
        /// <summary>
        /// start_time and suppression_duration are ints skipped while 0, so a receiver sees 0 for
        /// both when the sender left them unset.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="start_time", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int start_time {
            get {
                return this._start_time;
            }
            set {
                this._start_time = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="suppression_duration", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int suppression_duration {
            get {
                return this._suppression_duration;
            }
            set {
                this._suppression_duration = value;
            }
        }
        
        /// <summary>
        /// Each PartyBuffEffect is written as its own length-delimited record under key byte 0x2A.
        /// An empty list adds no bytes, and decoding appends entries rather than replacing the
        /// list.
        /// </summary>
        [ProtoMember(5, Name="characters", DataFormat=DataFormat.Default)]
        public List<PartyBuffEffect> characters {
            get {
                return this._characters;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
