/// <summary>
/// Assigns Green 50, Yellow 70 and Red 71 as integer levels.
/// </summary>
public enum LatencyState
{
	Green = 50,
	Yellow = 70,
	Red = 71
}
