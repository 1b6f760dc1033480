/*
 * Singleton that registers the missions found in the scene, starts the ones a dungeon names, and
 * reports which of them are clear. LoadXML fills the registry from tagged objects, and
 * StartMissions moves matching entries into the active list and runs them. Gameplay code updates
 * the shared counters that the mission checks read. GetResult must be called before StopMission,
 * which resets those counters and empties the active list.
 */
using UnityEngine;


using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using static XmlOperator;

public class MissionMgr : MonoBehaviour
{
	#region variable
	private GameObject m_RestoredRoot;
	public bool DebugMessage = false;
	public bool completeLoad;

	private Dictionary<int, Mission> m_Missions = new Dictionary<int, Mission>();
	private List<Mission> m_ActiveMissions = new List<Mission>();
	private Mission m_TempMission;

	/// <summary>
	/// These counters are read by mission checks. Each of the seven setters keeps a write only
	/// while a mission is active and otherwise forces 0 or false, so setting currentNPCDie to 5
	/// with no active missions leaves 0.
	/// </summary>
	private int m_CurrentNPCDie;
	private bool m_ChangePlayer;
	private int m_CurrentMaxComboCount;
	private int m_CurrentSkillCount;
	private bool m_UseSkill;
	private int m_NPCAllyCount;
	private bool m_IsSwap;
	#endregion

	#region property
	private static MissionMgr m_MissionMgr = null;
	public static MissionMgr instance
	{
		get
		{
			return m_MissionMgr;
		}
	}

	/// <summary>
	/// The first instance becomes the singleton and survives scene loads; later instances leave
	/// instance unchanged.
	/// </summary>
	void Awake()
	{
		if(null == m_MissionMgr)
		{
			DontDestroyOnLoad(gameObject);
			m_MissionMgr = this;
			this.completeLoad = false;

			m_RestoredRoot = new GameObject("RestoredList");
			m_RestoredRoot.transform.parent = transform;
		}
	}

	/// <summary>
	/// On quit the singleton is dropped, and both collections are cleared and set to null.
	/// </summary>
	void OnApplicationQuit()
	{
		m_MissionMgr = null;

		if(null != m_Missions)
		{
			m_Missions.Clear();
			m_Missions = null;
		}

		if(null != m_ActiveMissions)
		{
			m_ActiveMissions.Clear();
			m_ActiveMissions = null;
		}
	}

	public int currentNPCDie
	{
		get
		{
			return m_CurrentNPCDie;
		}

		set
		{
			if((null != m_ActiveMissions) && (0 < m_ActiveMissions.Count))
			{
				m_CurrentNPCDie = value;
			}
			else
			{
				m_CurrentNPCDie = 0;
			}
		}
	}

	public bool changePlayer
	{
		get
		{
			return m_ChangePlayer;
		}

		set
		{
			if((null != m_ActiveMissions) && (0 < m_ActiveMissions.Count))
			{
				m_ChangePlayer = value;
			}
			else
			{
				m_ChangePlayer = false;
			}
		}
	}

	public int currentMaxComboCount
	{
		get
		{
			return m_CurrentMaxComboCount;
		}

		set
		{
			if((null != m_ActiveMissions) && (0 < m_ActiveMissions.Count))
			{
				m_CurrentMaxComboCount = value;
			}
			else
			{
				m_CurrentMaxComboCount = 0;
			}
		}
	}

	public int currentskillCount
	{
		get
		{
			return m_CurrentSkillCount;
		}

		set
		{
			if((null != m_ActiveMissions) && (0 < m_ActiveMissions.Count))
			{
				m_CurrentSkillCount = value;
			}
			else
			{
				m_CurrentSkillCount = 0;
			}
		}
	}

	public bool useSkill
	{
		get
		{
			return m_UseSkill;
		}

		set
		{
			if((null != m_ActiveMissions) && (0 < m_ActiveMissions.Count))
			{
				m_UseSkill = value;
			}
			else
			{
				m_UseSkill = false;
			}
		}
	}

	public int npcAllyCount
	{
		get
		{
			return m_NPCAllyCount;
		}

		set
		{
			if((null != m_ActiveMissions) && (0 < m_ActiveMissions.Count))
			{
				m_NPCAllyCount = value;
			}
			else
			{
				m_NPCAllyCount = 0;
			}
		}
	}

	public bool isSwap
	{
		get
		{
			return m_IsSwap;
		}

		set
		{
			if((null != m_ActiveMissions) && (0 < m_ActiveMissions.Count))
			{
				m_IsSwap = value;
			}
			else
			{
				m_IsSwap = false;
			}
		}
	}
	#endregion

	#region method
	/// <summary>
	/// Runs to completion on its first step, because its only yield is the final yield break.
	/// </summary>
	public IEnumerator LoadXML()
	{
		GameObject folderRestoreData = GameObject.Find("RestoreData");
		GameObject folderMissionClear = folderRestoreData.transform.FindChild("IsMissionClear").gameObject;

		List<Transform> listParents = new List<Transform>();
		// Collects every transform under RestoreData except RestoreData itself and IsMissionClear;
		// each one's tag names a group of mission objects.
		folderMissionClear.transform.parent.GetComponentsInChildren<Transform>().Each(x =>
		{
			if(x != folderMissionClear.transform && x != folderRestoreData.transform)
			{
				listParents.Add(x);
			}
		});

		LoadingStateTypes loadState = LoadingStateTypes.Success;
		for(int i = 0; i < listParents.Count; ++i)
		{
			GameObject[] gameObjects = GameObject.FindGameObjectsWithTag(listParents[i].tag);
			for(int j = 0; j < gameObjects.Length; ++j)
			{
				Mission mission = gameObjects[j].GetComponent<Mission>();
				if(null != mission)
				{
					try
					{
						XmlOperationMgr.Instance.LoadXmlData(mission);
						loadState = LoadingStateTypes.Success;
					}
					catch(Exception exception)
					{
						DebugFileLogger.LogError(mission.GetType());
						DebugFileLogger.LogError(exception);
						loadState = LoadingStateTypes.Failure_XmlParseFail;
					}

					// The mission is registered even if its XML failed to load, and Dictionary.Add
					// throws if two objects share an id.
					m_Missions.Add(mission.id, mission);
				}
				else
				{
					DebugFileLogger.LogError("null == mission");
					loadState = LoadingStateTypes.Failure_DeviceError;
				}
			}
		}
		// completeLoad becomes true even on failure, and any failure state left here loads the
		// Error level.
		completeLoad = true;

		if(LoadingStateTypes.Success != loadState)
		{
			DebugFileLogger.LogError(loadState);
			GameMain.LoadLevel("Error");
		}

		yield break;
	}

	/// <summary>
	/// Maps a used skill slot to its category and sets useSkill only if an active mission tracks
	/// that category; slots outside the switch are logged and ignored. This method never clears
	/// useSkill; StopMission does.
	/// </summary>
	public void CheckUseSkill(SkillGroupIndex skillIndex)
	{
		MissionSkillTypes missionSkillType = MissionSkillTypes.None;
		switch(skillIndex)
		{
		case SkillGroupIndex.Skill1: missionSkillType = MissionSkillTypes.Private; break;
		case SkillGroupIndex.Skill2: missionSkillType = MissionSkillTypes.Private; break;
		case SkillGroupIndex.Skill3: missionSkillType = MissionSkillTypes.Private; break;
		case SkillGroupIndex.StrikerSkill1: missionSkillType = MissionSkillTypes.Striker; break;
		case SkillGroupIndex.StrikerSkill2: missionSkillType = MissionSkillTypes.Striker; break;
		case SkillGroupIndex.TeamSkill: missionSkillType = MissionSkillTypes.Team; break;
		}

		if(MissionSkillTypes.None == missionSkillType)
		{
			DebugFileLogger.LogError("missionSkillType == MissionSkillTypes.None");
			return;
		}

		if(m_ActiveMissions.Any(x => x.missionData.missionSkillType == missionSkillType))
		{
			useSkill = true;
		}
	}

	/// <summary>
	/// Adds each GameMain mission entry that matches one of the dungeon's three mission uids, still
	/// has status None and is registered, then runs all of them.
	/// </summary>
	public void StartMissions(lego.DUNGEON_INFO dungeonInfo)
	{
		GameMain.instance.m_Missions.Each(x =>
		{
			if((x.missionId == dungeonInfo.mission_uid1) || (x.missionId == dungeonInfo.mission_uid2) || (x.missionId == dungeonInfo.mission_uid3))
			{
				if((MissionStats.None == x.statas) && m_Missions.TryGetValue(x.missionId, out m_TempMission))
				{
					m_ActiveMissions.Add(m_TempMission);
				}
			}
		});

		if(null == m_ActiveMissions)
		{
			DebugFileLogger.LogError("m_ActiveMissions == null");
			return;
		}

		// With more than MissionIndex.Max active missions none are run, but the list still holds
		// them.
		if(m_ActiveMissions.Count > (int)MissionIndex.Max)
		{
			DebugFileLogger.LogError("m_ActiveMissions.Count > (int)MissionIndex.Max " + m_ActiveMissions.Count);
			return;
		}
		
		m_ActiveMissions.Each(x =>
		{
			if(null != x)
			{
				x.Run();
			}
		});
	}

	public void StopMission()
	{
		currentNPCDie = 0;
		changePlayer = false;
		currentMaxComboCount = 0;
		currentskillCount = 0;
		useSkill = false;
		npcAllyCount = 0;
		isSwap = false;

		// After Clear, the counter setters drop further writes until StartMissions adds missions
		// again.
		m_ActiveMissions.Clear();
	}

	/// <summary>
	/// Returns the ids of active missions whose isClear holds now, in the order they were
	/// activated.
	/// </summary>
	public List<int> GetResult()
	{
		List<int> result = new List<int>();
		m_ActiveMissions.Each(x =>
		{
			if(x.isClear)
			{
				result.Add(x.id);
			}
		});

		return result;
	}

	private IEnumerable<Mission> GetMissions(lego.DUNGEON_INFO dungeonInfo)
	{
		if(null == dungeonInfo)
		{
			DebugFileLogger.LogError("dungeonInfo == null");
			return null;
		}

		List<Mission> missions = new List<Mission>();
		
		return missions.AsEnumerable();
	}

	private Mission GetMission(int missionId)
	{
		if(0 == missionId)
		{
			DebugFileLogger.LogError("missionId == 0");
			return null;
		}

		if(false == m_Missions.TryGetValue(missionId, out m_TempMission))
		{
			DebugFileLogger.LogError("false == m_Missions.TryGetValue(missionId, out m_TempMission)");
			return null;
		}

		return m_TempMission;
	}

	/// <summary>
	/// Destroys the active missions' objects at once and sets the active list to null, after which
	/// the counter setters keep their values at zero or false.
	/// </summary>
	public void Release()
	{
		m_ActiveMissions.Each(x =>
		{
			DestroyImmediate(x.gameObject);
		});
		m_ActiveMissions = null;

		m_Missions.Clear();
	}
	#endregion
}
