/// <summary>
/// Defines a single constant, Max, whose integer value is three.
/// </summary>
public enum HTTPReceiveFailureRetryCount
{
	Max = 3
}
