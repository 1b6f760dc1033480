/*
 * Fires once each time the total disappear count across the matching spawners rises.
 * CheckCondition takes every spawner from SpawnerMgr, waits while any is still spawning, filters
 * them by the type fields and unitId, then sums spawningInfo.disappear and compares that sum with
 * m_DisappearCount, which persists between calls on this instance.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Ev;

/// <summary>
/// 지정된 수량 혹은 지정된 유닛이 죽었는지 체크
/// </summary>
public class ChkAnyDisappear : ExCondition
{
	#region Fields
	public CharacterTypes					characterType			= CharacterTypes.None;
	public NPCTypes							npcType					= NPCTypes.None;
	public TeamTypes						teamType				= TeamTypes.None;
	public CompareTypes						compare					= CompareTypes.None;

	public int								disappearCount			= 1;


	public string							prefabName				= string.Empty;
	public int								unitId					= 0;

	/// <summary>
	/// 모든 스포너를 가져옴
	/// </summary>
	private IEnumerable<Spawner>			m_TempSpawners;

	private IEnumerable<Spawner>			m_TempSpawnerResult;
	
	/// <summary>
	/// Highest sum seen so far; it starts at 0 and only grows. Successive sums of 0, 2, 2 and 3
	/// give false, true, false, true.
	/// </summary>
	private int								m_DisappearCount;



	#endregion



	#region MonoBehaviour

	void OnDestroy()
	{
		m_TempSpawners				= null;
	}
	#endregion






	#region Overrides

	/// <summary>
	/// 사라진 수량 체크
	/// </summary>
	public override bool CheckCondition(ExContainer container)
	{
		if(null == container)
		{
			DebugFileLogger.LogError("null == container");
			return false;
		}
		m_TempSpawners					= SpawnerMgr.instance.GetSpawners();
		if(0 == m_TempSpawners.Count())
		{
			DebugFileLogger.LogError("m_TempSpawners.Count() == 0");
			return false;
		}

		// While any spawner is mid-spawn the result is false and the stored count stays as it is.
		if(m_TempSpawners.Any(x => x.isSpawnning))
		{
			return false;
		}

		m_TempSpawnerResult				= m_TempSpawners.Where(x =>
		{
			if(null == x.spawnInfo)
			{
				return false;
			}

			// A None value in a type field acts as a wildcard and skips that filter.
			if(CharacterTypes.None != characterType)
			{
				if(x.spawnInfo.characterType != characterType)
				{
					return false;
				}
			}

			if(NPCTypes.None != npcType)
			{
				if(x.spawnInfo.npcType != npcType)
				{
					return false;
				}
			}

			if(TeamTypes.None != teamType)
			{
				if(x.spawnInfo.teamType != teamType)
				{
					return false;
				}
			}
			// When unitId is above 0, spawnInfo.prefabName must hold integer text, because
			// int.Parse throws on anything else.
			if(0 < unitId)
			{
				if(int.Parse(x.spawnInfo.prefabName) != unitId)
				{
					return false;
				}
			}

			if(null == x.spawningInfo)
			{
				return false;
			}

			return true;
		});

		if(m_DisappearCount < m_TempSpawnerResult.Sum(x => x.spawningInfo.disappear))
		{
			m_DisappearCount			= m_TempSpawnerResult.Sum(x => x.spawningInfo.disappear);
			return true;
		}

		return false;
	}
	#endregion
}
