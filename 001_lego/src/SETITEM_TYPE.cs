/*
 * Protobuf-net enum for set item grades, with 1 for normal sets and 2 for legend sets.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"SETITEM_TYPE")]
    public enum SETITEM_TYPE
    {
        [ProtoEnum(Name = @"NORMAL_SETITEM", Value = 1)]
        NORMAL_SETITEM = 1,
        [ProtoEnum(Name = @"LEGEND_SETITEM", Value = 2)]
        LEGEND_SETITEM = 2
    }
}
