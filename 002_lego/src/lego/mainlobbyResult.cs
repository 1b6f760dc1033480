/*
 * Declares mainlobbyResult, a two-member protobuf enum: success is 0 and fail is -1.
 */
namespace lego
{
    using ProtoBuf;

    [ProtoContract(Name="mainlobbyResult")]
    public enum mainlobbyResult
    {
        [ProtoEnum(Name="success", Value=0)]
        success = 0,
        [ProtoEnum(Name="fail", Value=-1)]
        fail = -1
    }
}
