/*
 * Two-state protobuf-net enum; 0, REWARD_NOT_GAIN, is also what default(REWARD_FLAG) yields.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"REWARD_FLAG")]
    public enum REWARD_FLAG
    {
        [ProtoEnum(Name = @"REWARD_NOT_GAIN", Value = 0)]
        REWARD_NOT_GAIN = 0,
        [ProtoEnum(Name = @"REWARD_GAIN", Value = 1)]
        REWARD_GAIN = 1
    }
}
