/// <summary>
/// Maps off to zero and on to one, so it works as a flag.
/// </summary>
public enum KakaoOnOff
{
	off,
	on
}
