using UnityEngine;

/// <summary>
/// エフェクト情報.
/// </summary>
public class MesEffectInfo
{
	/// <summary>
	/// エフェクト情報.
	/// </summary>
	public Effect effect = null;
	/// <summary>
	/// エフェクト数.
	/// </summary>
	public int count     = 0;
	/// <summary>
	/// エフェクト名.
	/// </summary>
	public string effectName = string.Empty;
}
