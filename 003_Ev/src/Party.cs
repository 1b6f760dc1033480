using UnityEngine;

/// <summary>
/// Live units of the party, in three slots.
/// </summary>
public class Party
{
	public Unit[] units = new Unit[3];

	/// <summary>
	/// The wire form of the party (lego.Party): the character uids of its leader and two members.
	/// </summary>
	public static implicit operator lego.Party(Party party)
	{
		if (null == party) return null;

		return new lego.Party
		{
			lcharacteruid = CharacterUid(party, 0),
			p1characteruid = CharacterUid(party, 1),
			p2characteruid = CharacterUid(party, 2),
		};
	}

	static ulong CharacterUid(Party party, int index)
	{
		if (null == party.units || index >= party.units.Length || null == party.units[index] || null == party.units[index].unitInfo)
		{
			return 0;
		}

		return party.units[index].unitInfo.characteruid;
	}
}
