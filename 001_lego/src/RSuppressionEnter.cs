/*
 * Response message with a result code, two repeated lists (SuppressionParty at tag 2, Quest at tag
 * 3), a ulong value at tag 4 and one nested Party at tag 5. The lists are read-only and always
 * present, while server_party stays null unless it is set or decoded.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="RSuppressionEnter")]
    public class RSuppressionEnter : IExtensible {
        /// <summary>
        /// Defaults to SUPPRESSION_PACKET_RESULT_OK, which is then not written, so a missing tag 1
        /// reads back as OK.
        /// </summary>
        private SuppressionResult _res = SuppressionResult.SUPPRESSION_PACKET_RESULT_OK;
        
        private readonly List<SuppressionParty> _party = new List<SuppressionParty>();
        
        private readonly List<Quest> _quest = new List<Quest>();
        
        /// <summary>
        /// Written as a ulong varint and skipped while 0. A value such as 300 takes two bytes, 0xAC
        /// 0x02, after the key byte 0x20.
        /// </summary>
        private ulong _server_time = 0;
        
        private Party _server_party = null;
        
        private IExtension extensionObject;
        
        public RSuppressionEnter() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="res", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(SuppressionResult.SUPPRESSION_PACKET_RESULT_OK)]
        public SuppressionResult res {
            get {
                return this._res;
            }
            set {
                this._res = value;
            }
        }
        
        [ProtoMember(2, Name="party", DataFormat=DataFormat.Default)]
        public List<SuppressionParty> party {
            get {
                return this._party;
            }
        }
        
        [ProtoMember(3, Name="quest", DataFormat=DataFormat.Default)]
        public List<Quest> quest {
            get {
                return this._quest;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="server_time", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong server_time {
            get {
                return this._server_time;
            }
            set {
                this._server_time = value;
            }
        }
        
        /// <summary>
        /// When set, the Party is written as key byte 0x2A, then its length, then its bytes; while
        /// null, tag 5 is absent.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="server_party", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Party server_party {
            get {
                return this._server_party;
            }
            set {
                this._server_party = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
