/*
 * Protobuf-net enum with values 1 and 2; 0 names no member.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"SEX_TYPE")]
    public enum SEX_TYPE
    {
        [ProtoEnum(Name = @"MAN", Value = 1)]
        MAN = 1,
        [ProtoEnum(Name = @"WOMAN", Value = 2)]
        WOMAN = 2
    }
}
