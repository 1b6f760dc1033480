/// <summary>
/// Holds one icon name, icon_default, which has the value zero.
/// </summary>
public enum IconName
{
	icon_default
}
