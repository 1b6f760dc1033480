/// <summary>
/// Sets Require to one and MAX to ten as integer constants.
/// </summary>
public enum InfinityTicketNumber
{
	Require = 1,
	MAX = 10
}
