/// <summary>
/// Lists five lock kinds, numbered zero to four, with None first.
/// </summary>
public enum IngameGUILockTypes
{
	None,
	Mes,
	TeamSkill,
	StrikerSkill1,
	StrikerSkill2
}
