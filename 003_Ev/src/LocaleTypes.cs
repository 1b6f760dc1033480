/// <summary>
/// Lists three locale codes, Kor, Jpn and Chn, numbered zero to two.
/// </summary>
public enum LocaleTypes
{
	Kor,
	Jpn,
	Chn
}
