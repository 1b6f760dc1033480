/*
 * Looks up the map area named arriveAreaName on every call and asks it, through IsOnUnit, whether
 * a unit matching the arrive filters is inside it. How each filter is matched is decided by the
 * area, not by this class.
 */
using UnityEngine;
using Ev;

/// <summary>
/// 지정한 영역에 특정 유닛이 도착했는지 체크
/// </summary>
public class ChkArriveArea : ExCondition
{
	#region Fields

	public string							arriveAreaName			= string.Empty;
	public CharacterTypes					arriveCharacterType		= CharacterTypes.None;
	public NPCTypes							arriveNPCType			= NPCTypes.None;
	public TeamTypes						arriveTeamType			= TeamTypes.None;

	public string							arrivePrefabName		= string.Empty;
	public int								arriveUnit				= 0;


	private MapArea							m_TempArea;
	#endregion




	#region Overrides

	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}

		// An unknown name yields null, which is logged and makes the check fail.
		m_TempArea						= MapMgr.instance.GetArea(arriveAreaName);
		if(null == m_TempArea)
		{
			DebugFileLogger.LogError("null == m_TempArea");
			return false;
		}
		return m_TempArea.IsOnUnit(new CheckAreaUnitInfo() 
		{
			arriveCharacterType						= arriveCharacterType,
			arriveNPCType							= arriveNPCType,
			arriveTeamType							= arriveTeamType,
			unitId									= arriveUnit,
			prefabName								= arrivePrefabName
		});

	}
	#endregion
}
