/*
 * Protobuf-net enum of rune categories 1 to 4; RUNE_NONE is 4, not 0, so a zero-initialized field
 * names no member.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RUNE_CATEGORIZE")]
    public enum RUNE_CATEGORIZE
    {
        [ProtoEnum(Name = @"RUNE_A", Value = 1)]
        RUNE_A = 1,
        [ProtoEnum(Name = @"RUNE_B", Value = 2)]
        RUNE_B = 2,
        [ProtoEnum(Name = @"RUNE_C", Value = 3)]
        RUNE_C = 3,
        [ProtoEnum(Name = @"RUNE_NONE", Value = 4)]
        RUNE_NONE = 4
    }
}
