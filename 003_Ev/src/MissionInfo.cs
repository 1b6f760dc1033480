/*
 * Describes the mission table read from XML. missions maps an int key to a MissionData, and each
 * MissionData field is filled from the path named in its attribute.
 */
using System;
using System.Collections.Generic;

using static XmlOperator;

[Serializable]
public class MissionInfo
{
	[XmlValueSet("/Missions")]
	public Dictionary<int, MissionData> missions = new Dictionary<int, MissionData>();

	[Serializable]
	public class MissionData
	{
		[XmlAppendedValue("/MissionType")]
		public MissionTypes missionType;

		[XmlAppendedValue("/Goal")]
		public int goal;

		[XmlAppendedValue("/Time")]
		public float time;

		[XmlAppendedValue("/JobSubType")]
		public JobSubTypes jobSubType;

		[XmlAppendedValue("/MissionSkillType")]
		public MissionSkillTypes missionSkillType;

		[XmlAppendedValue("/PropertyType")]
		public CharacterPropertyTypes propertyType;

		[XmlAppendedValue("/ChangeMemberType")]
		public ChangeMemberTypes changeMemberType;

		[XmlAppendedValue("/MissionName")]
		public string missionName = string.Empty;

		/// <summary>
		/// missionTitle and stateMessage start at -1, and missionName starts empty, until XML
		/// assigns them.
		/// </summary>
		[XmlAppendedValue("/MissionTitle")]
		public int missionTitle = -1;

		[XmlAppendedValue("/StateMessage")]
		public int stateMessage = -1;
	}
}
