/*
 * Describes one map as a tree of plain data classes: an Info holding the map placement, a camera
 * setting, and integer-keyed dictionaries of points, groups and patterns. Every field carries an
 * XmlOperator attribute with a slash-prefixed path. Nested objects and dictionaries use
 * XmlValueSet and single values use XmlAppendedValue, so the attribute paths follow the nesting of
 * the classes. Many numeric settings are kept as strings with text defaults such as "0.0", so any
 * code that reads them must parse them. Release tears the tree down from the top, calling each
 * pattern's, group's and point's own Release before dropping info.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LineTypes = Pathfinding.LineTypes;

[Serializable]
public class MapInfo
{
	/// <summary>
	/// The single root of the data; Release sets it to null, after which the tree is gone and a
	/// later Release returns at once.
	/// </summary>
	[XmlOperator.XmlValueSet("/Infos")]
	public Info info = new Info();

	public MapInfo()
	{
	}

	/// <summary>
	/// Walks patterns, then groups, then points, releasing each entry, and finally drops info; the
	/// three dictionaries are not cleared here, but the whole tree becomes unreachable from this
	/// object once info is null.
	/// </summary>
	public void Release()
	{
		// Makes a repeated call harmless, since the first call leaves info null.
		if (info == null)
		{
			return;
		}

		{
			info.map = null;
			info.camera = null;
		}

		{
			// Pattern.Release nulls its own dictionaries and would throw if run twice; the null
			// check on info above ensures this loop reaches each pattern only once.
			foreach (var item in info.patterns.Values)
			{
				item.Release();
			}
		}

		{
			foreach (var item in info.groups.Values)
			{
				item.Release();
			}
		}

		{
			foreach (var item in info.points.Values)
			{
				item.Release();
			}
		}

		info = null;
	}

	/// <summary>
	/// The three dictionaries are keyed by integer, and MapInfoObject turns each key into a
	/// GameObject name and parses it back, so a key is also the identity of its scene object.
	/// </summary>
	[Serializable]
	public class Info
	{
		[XmlOperator.XmlAppendedValue("/Name")]
		public string name = string.Empty;

		/// <summary>
		/// Placement of the map asset: position, scale and rotation plus two separate pairs of
		/// bounds, min/max and worldMin/worldMax, kept side by side.
		/// </summary>
		[XmlOperator.XmlValueSet("/Map")]
		public Map map = new Map();

		[XmlOperator.XmlValueSet("/Camera")]
		public Camera camera = new Camera();

		[XmlOperator.XmlValueSet("/Points")]
		public Dictionary<int, Point> points = new Dictionary<int, Point>();

		[XmlOperator.XmlValueSet("/Groups")]
		public Dictionary<int, Group> groups = new Dictionary<int, Group>();

		[XmlOperator.XmlValueSet("/Patterns")]
		public Dictionary<int, Pattern> patterns = new Dictionary<int, Pattern>();

		public Info()
		{
		}

		[Serializable]
		public class Map
		{
			[XmlOperator.XmlAppendedValue("/Name")]
			public string name;

			[XmlOperator.XmlAppendedValue("/Path")]
			public string path;

			[XmlOperator.XmlAppendedValue("/Position")]
			public Vector3 position;

			[XmlOperator.XmlAppendedValue("/Scale")]
			public Vector3 scale;

			[XmlOperator.XmlAppendedValue("/Rotation")]
			public Vector3 rotation;

			[XmlOperator.XmlAppendedValue("/Min")]
			public Vector3 min;

			[XmlOperator.XmlAppendedValue("/Max")]
			public Vector3 max;

			[XmlOperator.XmlAppendedValue("/WorldMin")]
			public Vector3 worldMin;

			[XmlOperator.XmlAppendedValue("/WorldMax")]
			public Vector3 worldMax;

			[XmlOperator.XmlAppendedValue("/Depth")]
			public float depth = -18f;

			public Map()
			{
			}
		}

		public class Camera
		{
			[XmlOperator.XmlAppendedValue("/Size")]
			public int size;

			[XmlOperator.XmlAppendedValue("/Position")]
			public Vector3 position;

			public Camera()
			{
			}
		}

		/// <summary>
		/// A full point record; each nested info object is created with the Point, so every one is
		/// non-null on a new Point until Release, and groupID is a bare integer that nothing here
		/// checks against groups.
		/// </summary>
		[Serializable]
		public class Point
		{
			[XmlOperator.XmlAppendedValue("/ID")]
			public int id;

			[XmlOperator.XmlAppendedValue("/GroupID")]
			public int groupID;

			[XmlOperator.XmlAppendedValue("/Name")]
			public string name;

			[XmlOperator.XmlAppendedValue("/PointMaterialTypes")]
			public PointMaterialTypes pointMaterialTypes;

			[XmlOperator.XmlAppendedValue("/Position")]
			public Vector3 position;

			[XmlOperator.XmlAppendedValue("/Scale")]
			public Vector3 scale;

			[XmlOperator.XmlAppendedValue("/MapPointType")]
			public MapPointTypes mapPointType;

			[XmlOperator.XmlValueSet("/SpawnInfo")]
			public SpawnInfo spawnInfo = new SpawnInfo();

			[XmlOperator.XmlValueSet("/EventInfo")]
			public EventInfo eventInfo = new EventInfo();

			[XmlOperator.XmlValueSet("/DecalInfo")]
			public DecalInfo decalInfo = new DecalInfo();

			[XmlOperator.XmlValueSet("/EffectInfo")]
			public EffectInfo effectInfo = new EffectInfo();

			[XmlOperator.XmlValueSet("/ObjectInfo")]
			public ObjectInfo objectInfo = new ObjectInfo();

			public Point()
			{
			}

			/// <summary>
			/// Drops the event, decal, effect and object sub-records while spawnInfo and the scalar
			/// fields stay; calling it again only reassigns null.
			/// </summary>
			public void Release()
			{
				eventInfo = null;
				decalInfo = null;
				effectInfo = null;
				objectInfo = null;
			}

			/// <summary>
			/// Counts and times are text: maxSpawnCount defaults to "1", keepSpawnCount and aiKey
			/// to "-1", and the time fields to "0.0"; npcType starts as NPCTypes.Normal while the
			/// other enum fields start at their zero value.
			/// </summary>
			[Serializable]
			public class SpawnInfo
			{
				[XmlOperator.XmlAppendedValue("/TeamType")]
				public TeamTypes teamType;

				[XmlOperator.XmlAppendedValue("/CharacterType")]
				public CharacterTypes characterType;

				[XmlOperator.XmlAppendedValue("/PrefabName")]
				public string prefabName;

				[XmlOperator.XmlAppendedValue("/RespawnObjectTagName")]
				public string respawnObjectTagName;

				[XmlOperator.XmlAppendedValue("/LookType")]
				public LookTypes lookType;

				[XmlOperator.XmlAppendedValue("/Level")]
				public string level = string.Empty;

				[XmlOperator.XmlAppendedValue("/AreaName")]
				public string areaName = string.Empty;

				[XmlOperator.XmlAppendedValue("/AIKey")]
				public string aiKey = "-1";

				[XmlOperator.XmlAppendedValue("/PreSetName")]
				public string presetName = string.Empty;

				[XmlOperator.XmlAppendedValue("/LerpDelayTime")]
				public string lerpDelayTime = "0.0";

				[XmlOperator.XmlAppendedValue("/LerpMoveTime")]
				public string lerpMoveTime = "0.0";

				[XmlOperator.XmlAppendedValue("/NPCType")]
				public NPCTypes npcType = global::NPCTypes.Normal;

				[XmlOperator.XmlAppendedValue("/MaxSpawnCount")]
				public string maxSpawnCount = "1";

				[XmlOperator.XmlAppendedValue("/KeepSpawnCount")]
				public string keepSpawnCount = "-1";

				[XmlOperator.XmlAppendedValue("/DelayTime")]
				public string delayTime = "0.0";

				[XmlOperator.XmlAppendedValue("/ResenTime")]
				public string resenTime = "0.0";

				public SpawnInfo()
				{
				}
			}

			/// <summary>
			/// Splits an event into three parts created with it: a name, timing (loop flag plus
			/// delay and play time as text), and an execution block with condition and execute
			/// types, arrive character, NPC and team types, and a sound setting.
			/// </summary>
			[Serializable]
			public class EventInfo
			{
				[XmlOperator.XmlAppendedValue("/EventType")]
				public MapEventTypes eventType;

				[XmlOperator.XmlValueSet("/EventEventProperty")]
				public EventEventProperty eventEventProperty = new EventEventProperty();

				[XmlOperator.XmlValueSet("/EventTimeProperty")]
				public EventTimeProperty eventTimeProperty = new EventTimeProperty();

				[XmlOperator.XmlValueSet("/EventExcuteProperty")]
				public EventExcuteProperty eventExcuteProperty = new EventExcuteProperty();

				public EventInfo()
				{
				}

				[Serializable]
				public class EventEventProperty
				{
					[XmlOperator.XmlAppendedValue("/EventName")]
					public string eventName = string.Empty;

					public EventEventProperty()
					{
					}
				}

				[Serializable]
				public class EventTimeProperty
				{
					[XmlOperator.XmlAppendedValue("/Loop")]
					public bool loop;

					[XmlOperator.XmlAppendedValue("/DelayTime")]
					public string delayTime = "0.0";

					[XmlOperator.XmlAppendedValue("/PlayTime")]
					public string playTime = "0.0";

					public EventTimeProperty()
					{
					}
				}

				/// <summary>
				/// isPositive starts true, and the lerp times here start as empty text rather than
				/// the "0.0" used by SpawnInfo and Group.AreaProperty.
				/// </summary>
				[Serializable]
				public class EventExcuteProperty
				{
					[XmlOperator.XmlAppendedValue("/ConditionType")]
					public MapEventConditionTypes conditionType;

					[XmlOperator.XmlAppendedValue("/ExcuteType")]
					public MapEventExcuteTypes excuteType;

					[XmlOperator.XmlAppendedValue("/CharacterType")]
					public CharacterTypes arriveCharacterType;

					[XmlOperator.XmlAppendedValue("/NPCType")]
					public NPCTypes arriveNPCType;

					[XmlOperator.XmlAppendedValue("/TeamType")]
					public TeamTypes arriveTeamType;

					[XmlOperator.XmlAppendedValue("/IsPositive")]
					public bool isPositive = true;

					[XmlOperator.XmlAppendedValue("/Message")]
					public string message = string.Empty;

					[XmlOperator.XmlAppendedValue("/ArriveAreaName")]
					public string arriveAreaName = string.Empty;

					[XmlOperator.XmlAppendedValue("/ArrivePrefabName")]
					public string arrivePrefabName = string.Empty;

					[XmlOperator.XmlAppendedValue("/ArriveUnit")]
					public string arriveUnit = string.Empty;

					[XmlOperator.XmlAppendedValue("/PresetName")]
					public string presetName = string.Empty;

					[XmlOperator.XmlAppendedValue("/LerpDelayTime")]
					public string lerpDelayTime = string.Empty;

					[XmlOperator.XmlAppendedValue("/LerpMoveTime")]
					public string lerpMoveTime = string.Empty;

					[XmlOperator.XmlValueSet("/EventSoundProperty")]
					public EventSoundProperty eventSoundProperty = new EventSoundProperty();

					public EventExcuteProperty()
					{
					}

					[Serializable]
					public class EventSoundProperty
					{
						[XmlOperator.XmlAppendedValue("/GlobalSound")]
						public bool globalSound;

						[XmlOperator.XmlAppendedValue("/Source")]
						public string source = string.Empty;

						[XmlOperator.XmlAppendedValue("/Volume")]
						public string volume = "1.0";

						[XmlOperator.XmlAppendedValue("/Duration")]
						public string duration = "0.0";

						[XmlOperator.XmlAppendedValue("/MaxDistance")]
						public string maxDistance = "1000.0";

						public EventSoundProperty()
						{
						}
					}
				}
			}

			/// <summary>
			/// DecalInfo, EffectInfo and ObjectInfo share offset, lookType, path, name and an
			/// enabled flag that starts true; EffectInfo adds scale and a loop flag, ObjectInfo
			/// adds scale, and DecalInfo adds textureScale as text.
			/// </summary>
			[Serializable]
			public class DecalInfo
			{
				[XmlOperator.XmlAppendedValue("/Offset")]
				public Vector3 offset;

				[XmlOperator.XmlAppendedValue("/LookType")]
				public LookTypes lookType;

				[XmlOperator.XmlAppendedValue("/Path")]
				public string path = string.Empty;

				[XmlOperator.XmlAppendedValue("/Name")]
				public string name = string.Empty;

				[XmlOperator.XmlAppendedValue("/Enabled")]
				public bool enabled = true;

				[XmlOperator.XmlAppendedValue("/TextureScale")]
				public string textureScale = "0.0";

				public DecalInfo()
				{
				}
			}

			[Serializable]
			public class EffectInfo
			{
				[XmlOperator.XmlAppendedValue("/Offset")]
				public Vector3 offset;

				[XmlOperator.XmlAppendedValue("/Scale")]
				public Vector3 scale;

				[XmlOperator.XmlAppendedValue("/LookType")]
				public LookTypes lookType;

				[XmlOperator.XmlAppendedValue("/Path")]
				public string path = string.Empty;

				[XmlOperator.XmlAppendedValue("/Name")]
				public string name = string.Empty;

				[XmlOperator.XmlAppendedValue("/Enabled")]
				public bool enabled = true;

				[XmlOperator.XmlAppendedValue("/Loop")]
				public bool loop = true;

				public EffectInfo()
				{
				}
			}

			[Serializable]
			public class ObjectInfo
			{
				[XmlOperator.XmlAppendedValue("/Offset")]
				public Vector3 offset;

				[XmlOperator.XmlAppendedValue("/Scale")]
				public Vector3 scale;

				[XmlOperator.XmlAppendedValue("/LookType")]
				public LookTypes lookType;

				[XmlOperator.XmlAppendedValue("/Path")]
				public string path = string.Empty;

				[XmlOperator.XmlAppendedValue("/Name")]
				public string name = string.Empty;

				[XmlOperator.XmlAppendedValue("/Enabled")]
				public bool enabled = true;

				public ObjectInfo()
				{
				}
			}
		}

		/// <summary>
		/// childs maps a key to a Child whose id is stored apart from the key; MapGroupInfoObject
		/// names child objects by the key and keeps Child.id on the component, so the two can
		/// differ.
		/// </summary>
		[Serializable]
		public class Group
		{
			[XmlOperator.XmlAppendedValue("/ID")]
			public int id;

			[XmlOperator.XmlAppendedValue("/Name")]
			public string name;

			[XmlOperator.XmlAppendedValue("/MapGroupType")]
			public MapGroupTypes mapGroupType;

			[XmlOperator.XmlValueSet("/Property")]
			public Property property = new Property();

			[XmlOperator.XmlValueSet("/AreaProperty")]
			public AreaProperty areaProperty = new AreaProperty();

			[XmlOperator.XmlValueSet("/Childs")]
			public Dictionary<int, Child> childs = new Dictionary<int, Child>();

			public Group()
			{
			}

			/// <summary>
			/// Unlike Pattern.Release, childs is cleared but kept, so calling this again does not
			/// throw; property and areaProperty become null.
			/// </summary>
			public void Release()
			{
				property = null;
				areaProperty = null;
				childs.Clear();
			}

			[Serializable]
			public class Property
			{
				[XmlOperator.XmlAppendedValue("/LineType")]
				public LineTypes lineType;

				public Property()
				{
				}
			}

			[Serializable]
			public class AreaProperty
			{
				[XmlOperator.XmlAppendedValue("/AreaType")]
				public MapAreaTypes areaType;

				[XmlOperator.XmlAppendedValue("/AreaName")]
				public string areaName;

				[XmlOperator.XmlAppendedValue("/PreSetName")]
				public string presetName = string.Empty;

				[XmlOperator.XmlAppendedValue("/LerpDelayTime")]
				public string lerpDelayTime = "0.0";

				[XmlOperator.XmlAppendedValue("/LerpMoveTime")]
				public string lerpMoveTime = "0.0";

				public AreaProperty()
				{
				}
			}

			public class Child
			{
				[XmlOperator.XmlAppendedValue("/ID")]
				public int id;

				public Child()
				{
				}
			}
		}

		/// <summary>
		/// Inside Pattern the names Point and Group resolve to the nested Pattern.Point and
		/// Pattern.Group, so startPoints, npcSpawns, effectPoints and events hold id-only
		/// references and areas holds groupID-only references, not full Info records.
		/// </summary>
		[Serializable]
		public class Pattern
		{
			[XmlOperator.XmlAppendedValue("/ID")]
			public int id;

			[XmlOperator.XmlAppendedValue("/Name")]
			public string name;

			[XmlOperator.XmlAppendedValue("/StartCameraPoint")]
			public string startCameraPoint;

			[XmlOperator.XmlValueSet("/StartPoints")]
			public Dictionary<int, Point> startPoints = new Dictionary<int, Point>();

			[XmlOperator.XmlValueSet("/NPCSpawns")]
			public Dictionary<int, Point> npcSpawns = new Dictionary<int, Point>();

			[XmlOperator.XmlValueSet("/EffectPoints")]
			public Dictionary<int, Point> effectPoints = new Dictionary<int, Point>();

			[XmlOperator.XmlValueSet("/Events")]
			public Dictionary<int, Point> events = new Dictionary<int, Point>();

			[XmlOperator.XmlValueSet("/Areas")]
			public Dictionary<int, Group> areas = new Dictionary<int, Group>();

			public Pattern()
			{
			}

			/// <summary>
			/// Clears and nulls every dictionary; a second call would dereference null and throw,
			/// so it must run once, as MapInfo.Release arranges.
			/// </summary>
			public void Release()
			{
				startPoints.Clear();
				startPoints = null;

				npcSpawns.Clear();
				npcSpawns = null;

				effectPoints.Clear();
				effectPoints = null;

				events.Clear();
				events = null;

				areas.Clear();
				areas = null;
			}

			/// <summary>
			/// An id-only reference; nothing in this file resolves it against Info.points.
			/// </summary>
			[Serializable]
			public class Point
			{
				[XmlOperator.XmlAppendedValue("/ID")]
				public int id;

				public Point()
				{
				}
			}

			[Serializable]
			public class Group
			{
				[XmlOperator.XmlAppendedValue("/GroupID")]
				public int groupID;

				public Group()
				{
				}
			}
		}
	}
}
