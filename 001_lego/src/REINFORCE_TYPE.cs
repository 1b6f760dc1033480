/*
 * Protobuf-net enum that sends each member on the wire as its ProtoEnum Value, which equals the
 * member's C# value in every case.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"REINFORCE_TYPE")]
    public enum REINFORCE_TYPE
    {
        [ProtoEnum(Name = @"R_CHARACTER_NEEDPOINT", Value = 1)]
        R_CHARACTER_NEEDPOINT = 1,
        [ProtoEnum(Name = @"R_CHARACTER_ADDPOINT", Value = 2)]
        R_CHARACTER_ADDPOINT = 2,
        [ProtoEnum(Name = @"R_EQUIPMENT_NEEDPOINT", Value = 3)]
        R_EQUIPMENT_NEEDPOINT = 3,
        [ProtoEnum(Name = @"R_EQUIPMENT_ADDPOINT", Value = 4)]
        R_EQUIPMENT_ADDPOINT = 4,
		[global::ProtoBuf.ProtoEnum(Name = @"EXP", Value = 5)]
		EXP = 5,
		/// <summary>
		/// No member has a value from 6 to 8, so SILVER follows EXP directly at 9.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"SILVER", Value = 9)]
		SILVER = 9,
    }
}
