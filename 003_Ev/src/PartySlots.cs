/// <summary>
/// Index of a party in GameMain.partyInfos: the dungeon party, the PVP party and the three
/// suppression (dispatch) parties.
/// </summary>
public enum PartySlots
{
	Dungeon,
	Pvp,
	SuppressFirst,
	SuppressSecond,
	SuppressThird,
}
