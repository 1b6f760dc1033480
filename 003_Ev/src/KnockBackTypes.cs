/// <summary>
/// Chooses between absolute and relative knockback, with None as zero.
/// </summary>
public enum KnockBackTypes
{
	None,
	Absolute,
	Relative
}
