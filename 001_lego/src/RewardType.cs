/*
 * Protobuf-net enum naming the mode a reward comes from, infinity, force or corps, as values 1 to
 * 3.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RewardType")]
    public enum RewardType
    {
        [ProtoEnum(Name = @"INFINITY_REWARD", Value = 1)]
        INFINITY_REWARD = 1,
        [ProtoEnum(Name = @"FORCE_REWARD", Value = 2)]
        FORCE_REWARD = 2,
        [ProtoEnum(Name = @"CORPS_REWARD", Value = 3)]
        CORPS_REWARD = 3
    }
}
