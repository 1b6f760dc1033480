/// <summary>
/// Lists eNone, ePress and eClick key states, numbered zero to two.
/// </summary>
public enum KeyEventCheckerTypes
{
	eNone,
	ePress,
	eClick
}
