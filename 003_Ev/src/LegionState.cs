/// <summary>
/// Starts at one rather than zero: Lose is one, Win is two.
/// </summary>
public enum LegionState
{
	Lose = 1,
	Win
}
