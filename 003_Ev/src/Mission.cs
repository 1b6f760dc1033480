/*
 * Abstract base for mission checks. Initialize copies the id, data and goal from a MissionData,
 * Run starts any tracking, and isClear reports success at the moment it is read.
 */
using UnityEngine;
public abstract class Mission : MonoBehaviour
{
	#region variable
	public bool isComplete;
	public MissionInfo.MissionData missionData;
	public int id;
	public int goal;
	#endregion

	#region method
	public abstract bool isClear
	{
		get;
	}

	private JobSubTypes m_JobSubType;
	private CharacterPropertyTypes m_PropertyType;
	private MissionSkillTypes m_MissionSkillType;

	public JobSubTypes jobSubType
	{
		get
		{
			return m_JobSubType;
		}
	}

	public CharacterPropertyTypes propertyType
	{
		get
		{
			return m_PropertyType;
		}
	}

	public MissionSkillTypes missionSkillType
	{
		get
		{
			return m_MissionSkillType;
		}
	}

	public virtual void Initialize(int missionId, MissionInfo.MissionData data)
	{
		// With null data the id is logged and no field is changed.
		if(null == data)
		{
			DebugFileLogger.LogError(missionId);
			return;
		}

		id = missionId;
		missionData = data;

		m_JobSubType = data.jobSubType;
		m_PropertyType = data.propertyType;
		m_MissionSkillType = data.missionSkillType;
		// This also fills the public goal that the subclasses compare against.
		goal = data.goal;
	}

	public abstract void Run();

	public virtual void Release()
	{
		
	}
	#endregion
}
