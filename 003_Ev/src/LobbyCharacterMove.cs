/// <summary>
/// Lists Right, Left and None; None is last, so it isn't zero.
/// </summary>
public enum LobbyCharacterMove
{
	Right,
	Left,
	None
}
