/// <summary>
/// Party slots of the party screen: the normal party, the team party and the three subjugation
/// (dispatch) parties, which follow one another, and the last cleared stage each group needs.
/// </summary>
public enum TeamConfig
{
	normalParty_1 = 0,
	normalParty_2 = 1,
	/// <summary>
	/// The slot after the two normal parties is the first dispatch party.
	/// </summary>
	normalParty_3 = 2,

	dispatch = 2,
	dispatch2 = 3,
	dispatch3 = 4,

	instanceRequire = (int)ContentsOpen.TeamStageID,
	dispatchRequire = (int)ContentsOpen.SubdueStageID,
}
