/*
 * Direction and DisableCondition map -1, 0 and 1 to reverse, neither and forward; EnableCondition
 * has two choices.
 */
namespace AnimationOrTween
{
	public enum Direction : int
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}
