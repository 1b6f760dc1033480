using UnityEngine;
using Ev;

/// <summary>
/// 현재 스테이지가 끝나지 않은 상태이지를 체크
/// </summary>
public class ChkAlreadyComplete : ExCondition
{
	#region Overrides

	public override bool CheckCondition(ExContainer container)
	{
		// True while the round is not yet completed.
		return (false == RoundMgr.instance.alreadyCompleteRound);
	}
	#endregion
}
