/*
 * Compares the current round time with the time field using the configured compare type; only a
 * null container is rejected, and no owner is needed.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 라운드 타임을 체크
/// </summary>
public class ChkRoundTime : ExCondition
{
	#region Fields
	public float							time				= 0;
	public CompareTypes						compare				= CompareTypes.None;
	#endregion


	#region Overrides

	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		return CompareExs.CompareEx(GameTime.roundTime, compare, time);
	}
	#endregion

}
