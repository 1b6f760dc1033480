/// <summary>
/// Lists Invite and SendFp message kinds after None, which is zero.
/// </summary>
public enum KakaoMessageTypes
{
	None,
	Invite,
	SendFp
}
