/*
 * Defines the LookGift protobuf message: four required fields held in private backing fields, plus
 * an extension object that keeps fields the contract doesn't declare.
 */
namespace lego
{
    using ProtoBuf;

    [ProtoContract(Name="LookGift")]
    public class LookGift : IExtensible
    {
        private int _count;
        private GiftType _gift_type;
        private int _rank;
        private float _ratio;
        /// <summary>
        /// Created on demand through GetExtensionObject; holds unknown fields captured during
        /// reading.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Field 4 on the wire, though declared first here; the wire numbers, not the declaration
        /// order, decide the layout.
        /// </summary>
        [ProtoMember(4, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="count")]
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        [ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="gift_type")]
        public GiftType gift_type
        {
            get
            {
                return this._gift_type;
            }
            set
            {
                this._gift_type = value;
            }
        }

        [ProtoMember(2, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="rank")]
        public int rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this._rank = value;
            }
        }

        /// <summary>
        /// FixedSize makes ratio a fixed 32-bit float on the wire rather than a varint.
        /// </summary>
        [ProtoMember(3, DataFormat=DataFormat.FixedSize, IsRequired=true, Name="ratio")]
        public float ratio
        {
            get
            {
                return this._ratio;
            }
            set
            {
                this._ratio = value;
            }
        }

        /// <summary>
        /// Passes the backing field by reference, so the helper can create and store the extension
        /// object when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
