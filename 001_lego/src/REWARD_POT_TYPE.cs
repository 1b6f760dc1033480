/*
 * Protobuf-net enum of six pot kinds numbered 1 to 6 with no gaps; the wire value is the ProtoEnum
 * Value, which equals each member's C# value.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"REWARD_POT_TYPE")]
    public enum REWARD_POT_TYPE
    {
        [ProtoEnum(Name = @"POT_SILVER", Value = 1)]
        POT_SILVER = 1,
        [ProtoEnum(Name = @"POT_CHARACTER", Value = 2)]
        POT_CHARACTER = 2,
        [ProtoEnum(Name = @"POT_ELEMENT", Value = 3)]
        POT_ELEMENT = 3,
        [ProtoEnum(Name = @"POT_EQUIPMENT", Value = 4)]
        POT_EQUIPMENT = 4,
        [ProtoEnum(Name = @"POT_S", Value = 5)]
        POT_S = 5,
        [ProtoEnum(Name = @"POT_SG", Value = 6)]
        POT_SG = 6
    }
}
