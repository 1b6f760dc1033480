/// <summary>
/// Names Front, Seek and End list moves, numbered zero to two.
/// </summary>
public enum ListMoveTypes
{
	Front,
	Seek,
	End
}
