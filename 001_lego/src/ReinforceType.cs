/*
 * Protobuf-net enum with two reinforce modes, 1 and 2; it has no member for 0.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"ReinforceType")]
    public enum ReinforceType
    {
        [ProtoEnum(Name = @"REINFORCE_TYPE_NORMAL", Value = 1)]
        REINFORCE_TYPE_NORMAL = 1,
        [ProtoEnum(Name = @"REINFORCE_TYPE_UPPER", Value = 2)]
        REINFORCE_TYPE_UPPER = 2
    }
}
