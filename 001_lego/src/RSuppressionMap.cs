/*
 * Response message listing SuppressionMap entries (tag 2) and SuppressionParty entries (tag 3),
 * together with a result code (tag 1) and two scalar values: an int at tag 4 and a ulong at tag 5.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="RSuppressionMap")]
    public class RSuppressionMap : IExtensible {
        private SuppressionResult _res = SuppressionResult.SUPPRESSION_PACKET_RESULT_OK;
        
        /// <summary>
        /// Both repeated fields are read-only lists built at construction, so they are empty rather
        /// than null when nothing was received. Each element is written as its own length-delimited
        /// record, in list order.
        /// </summary>
        private readonly List<SuppressionMap> _maps = new List<SuppressionMap>();
        
        private readonly List<SuppressionParty> _partys = new List<SuppressionParty>();
        
        /// <summary>
        /// season_endtime is an int while server_time is a ulong, so comparing them needs an
        /// explicit cast. Both are omitted while 0, and a negative season_endtime would take ten
        /// bytes.
        /// </summary>
        private int _season_endtime = 0;
        
        private ulong _server_time = 0;
        
        private IExtension extensionObject;
        
        public RSuppressionMap() {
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
        
        [ProtoMember(2, Name="maps", DataFormat=DataFormat.Default)]
        public List<SuppressionMap> maps {
            get {
                return this._maps;
            }
        }
        
        [ProtoMember(3, Name="partys", DataFormat=DataFormat.Default)]
        public List<SuppressionParty> partys {
            get {
                return this._partys;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="season_endtime", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int season_endtime {
            get {
                return this._season_endtime;
            }
            set {
                this._season_endtime = value;
            }
        }
        
        /// <summary>
        /// The key byte for tag 5 as a varint is 0x28; for example, a value of 1 is written 0x28
        /// 0x01.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="server_time", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0f)]
        public ulong server_time {
            get {
                return this._server_time;
            }
            set {
                this._server_time = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
