/// <summary>
/// Each member's value equals the number in its name, from one to forty.
/// </summary>
public enum KakaoInviteTypes
{
	INVITE_1 = 1,
	INVITE_10 = 10,
	INVITE_20 = 20,
	INVITE_30 = 30,
	INVITE_40 = 40
}
