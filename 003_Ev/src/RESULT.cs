/// <summary>
/// Stage result sent in QstageResult.win.
/// </summary>
public enum RESULT
{
	LOSE = 0,
	WIN = 1,
}
