/// <summary>
/// Lists distance heuristic choices; None comes last, with value three.
/// </summary>
public enum Heuristic
{
	Manhattan,
	DiagonalManhattan,
	Euclidean,
	None
}
