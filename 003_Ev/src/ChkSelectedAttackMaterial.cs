/*
 * Matches the attack material type chosen by the owner's unit against one copied from an AI
 * condition. The inherited invert flag turns the match into a mismatch test.
 */
using Ev;
using UnityEngine;

/// <summary>
/// 남이 선택한 Attack Material 타입
/// </summary>
public class ChkSelectedAttackMaterial : ExCondition
{
	 #region Fields

	public AttackMaterialTypes				attackMaterialType		= AttackMaterialTypes.None;
	#endregion



	#region Overrides

	public override void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
	{
		if(null == condition)
		{
			DebugFileLogger.LogError("null == condition");
			return;
		}

		// A null condition is logged earlier and keeps the current type.
		attackMaterialType		= condition.attackMaterialType;
	}
	/// <summary>
	/// 실제 컨디션 스테이트를 체크하는부분
	/// </summary>
	/// <param name="container"></param>
	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		if(null == container.owner)
		{
			DebugFileLogger.LogError("container.owner == null");
			return false;
		}
		if(false == container.owner.IsAlive)
		{
			DebugFileLogger.LogError("container.owner.IsAlive == false");
			return false;
		}

		
		// Example: configured type A and unit type B give false normally and true with invert set.
		return (invert == true) ? (container.owner.Target.attackMaterial.attackMaterialType != attackMaterialType) : (container.owner.Target.attackMaterial.attackMaterialType == attackMaterialType);
	}
	#endregion

}
