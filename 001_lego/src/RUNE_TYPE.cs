/*
 * Protobuf-net enum of rune types whose wire values come from each ProtoEnum Value; unlike
 * RUNE_CATEGORIZE, its none member is 0, so a default-initialized RUNE_TYPE reads as
 * RUNE_TYPE_NONE.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RUNE_TYPE")]
    public enum RUNE_TYPE
    {
        [ProtoEnum(Name = @"RUNE_TYPE_NONE", Value = 0)]
        RUNE_TYPE_NONE = 0,
        [ProtoEnum(Name = @"RUNE_PROPERTY", Value = 1)]
        RUNE_PROPERTY = 1,
        [ProtoEnum(Name = @"RUNE_JOB", Value = 2)]
        RUNE_JOB = 2,
        [ProtoEnum(Name = @"RUNE_SILVER", Value = 3)]
        RUNE_SILVER = 3,
        /// <summary>
        /// No member has value 4, so RUNE_INK follows RUNE_SILVER at 5.
        /// </summary>
        [ProtoEnum(Name = @"RUNE_INK", Value = 5)]
        RUNE_INK = 5,
        [ProtoEnum(Name = @"RUNE_REINFORCE", Value = 6)]
        RUNE_REINFORCE = 6,
        [ProtoEnum(Name = @"RUNE_GIFT", Value = 7)]
        RUNE_GIFT = 7,
        [ProtoEnum(Name = @"RUNE_GACHA", Value = 8)]
        RUNE_GACHA = 8,
        [ProtoEnum(Name = @"RUNE_LEVEL", Value = 9)]
        RUNE_LEVEL = 9
    }
}
