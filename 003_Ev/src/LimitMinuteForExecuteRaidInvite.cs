/// <summary>
/// Holds a single member, Time, whose integer value is five.
/// </summary>
public enum LimitMinuteForExecuteRaidInvite
{
	Time = 5
}
