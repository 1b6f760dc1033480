/// <summary>
/// Lists six URL kinds, with None as the zero default value.
/// </summary>
public enum DalrivikUrl
{
	None,
	Notice,
	HelpTip,
	Terms,
	Homepage,
	Faq
}
