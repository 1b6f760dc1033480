/// <summary>
/// The region code of the server the client is connected to (ClientInfo.referenceServerCode).
/// </summary>
public enum ServerRefCode
{
	JP,
	GL,
}
