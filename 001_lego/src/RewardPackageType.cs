/*
 * Protobuf-net enum of three reward package kinds numbered 1 to 3, with no member for 0.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"RewardPackageType")]
    public enum RewardPackageType
    {
        [ProtoEnum(Name = @"VIP_TYPE", Value = 1)]
        VIP_TYPE = 1,
        [ProtoEnum(Name = @"PACKAGE_TYPE", Value = 2)]
        PACKAGE_TYPE = 2,
        [ProtoEnum(Name = @"ATTENDANCE_TYPE", Value = 3)]
        ATTENDANCE_TYPE = 3
    }
}
