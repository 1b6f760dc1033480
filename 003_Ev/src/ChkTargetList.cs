using UnityEngine;
using Ev;

/// <summary>
///  타겟 리스트가 있는지 체크
/// </summary>
public class ChkTargetList : ExCondition
{
	#region Overrides
	
	/// <summary>
	/// 타겟 리스트
	/// </summary>
	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		
		
		// Only emptiness is tested; null or dead entries still count toward the list size.
		return (container.targetList.Count == 0) ? (false) : (true);
	}
	#endregion
}
