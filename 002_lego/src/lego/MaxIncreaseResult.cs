/*
 * Declares the MaxIncreaseResult enum with twelve members coded 0 down to -11, each ProtoEnum
 * Value equal to its C# value so the wire code and the numeric value agree.
 */
namespace lego
{
    using ProtoBuf;

    [ProtoContract(Name="MaxIncreaseResult")]
    public enum MaxIncreaseResult
    {
        /// <summary>
        /// Zero is the only non-negative code; the other eleven members are negative, each a
        /// distinct value.
        /// </summary>
        [ProtoEnum(Name="MAX_INCREASE_RESULT_SUCCESS", Value=0)]
        MAX_INCREASE_RESULT_SUCCESS = 0,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_FAIL", Value=-1)]
        MAX_INCREASE_RESULT_FAIL = -1,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_NO_CRYSTAL", Value=-2)]
        MAX_INCREASE_RESULT_NO_CRYSTAL = -2,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_INVALID_BATTLE_TYPE", Value=-3)]
        MAX_INCREASE_RESULT_INVALID_BATTLE_TYPE = -3,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_NO_EMPTY_LOOK_GIFT_SLOT", Value=-4)]
        MAX_INCREASE_RESULT_NO_EMPTY_LOOK_GIFT_SLOT = -4,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_HIGH_MAX_RECOMMENDED_POWER", Value=-5)]
        MAX_INCREASE_RESULT_HIGH_MAX_RECOMMENDED_POWER = -5,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_ALREADY_CLEARED", Value=-6)]
        MAX_INCREASE_RESULT_ALREADY_CLEARED = -6,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_ALREADY_MAX", Value=-7)]
        MAX_INCREASE_RESULT_ALREADY_MAX = -7,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_NO_KEEPSERVER", Value=-8)]
        MAX_INCREASE_RESULT_NO_KEEPSERVER = -8,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_NO_MISSION_UID", Value=-9)]
        MAX_INCREASE_RESULT_NO_MISSION_UID = -9,
        [ProtoEnum(Name="MAX_INCREASE_RESULT_MISSION_ALREADY_CLEARED", Value=-10)]
        MAX_INCREASE_RESULT_MISSION_ALREADY_CLEARED = -10,
        /// <summary>
        /// The lowest code is -11; a new member would need a code not already used here to keep the
        /// mapping one to one.
        /// </summary>
        [ProtoEnum(Name="MAX_INCREASE_RESULT_MISSION_NOT_CLEARED", Value=-11)]
        MAX_INCREASE_RESULT_MISSION_NOT_CLEARED = -11
    }
}
