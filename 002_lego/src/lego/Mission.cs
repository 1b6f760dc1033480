/*
 * Declares the Mission protobuf message with three optional int32 fields, numbered 1 to 3, and an
 * extension object for unknown fields.
 */
namespace lego
{
    using ProtoBuf;

    [ProtoContract(Name="Mission")]
    public class Mission : IExtensible
    {
        /// <summary>
        /// Filled on demand through GetExtensionObject with fields the contract doesn't declare.
        /// </summary>
        private IExtension extensionObject;
        private int _mission_uid;
        private int _stage_id;
        private int _status;

        /// <summary>
        /// Optional with TwosComplement, so the value is a plain varint; a negative value therefore
        /// takes the full ten-byte varint encoding.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="mission_uid", DataFormat=DataFormat.TwosComplement)]
        public int mission_uid
        {
            get
            {
                return this._mission_uid;
            }
            set
            {
                this._mission_uid = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="stage_id", DataFormat=DataFormat.TwosComplement)]
        public int stage_id
        {
            get
            {
                return this._stage_id;
            }
            set
            {
                this._stage_id = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="status", DataFormat=DataFormat.TwosComplement)]
        public int status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
