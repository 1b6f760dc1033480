/// <summary>
/// Sets RaidTicketMax to five and Max to ten as constants.
/// </summary>
public enum InkAutoGenerate
{
	RaidTicketMax = 5,
	Max = 10
}
