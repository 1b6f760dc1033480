/// <summary>
/// Maps each charge kind to a fixed integer; None stays zero.
/// </summary>
public enum InkChargeTypes
{
	None,
	Ink = 1800,
	BattleTicket = 3600,
	RaidInvite = 6,
	SupportFriend = 43200,
	RaidTicket = 86400
}
