/*
 * Mirrors a MapInfo into a Unity GameObject hierarchy and reads it back. Load builds "Points",
 * "Groups" and "Patterns" roots with one child per dictionary entry named by its integer key, and
 * group objects add a "Childs" subtree the same way. Initialize walks those roots, parses each
 * name back to an int and adds only entries whose key is missing. New scene objects are merged
 * this way, while existing entries keep their data. Load, or serialized data, must supply the info
 * before Initialize runs.
 */
using UnityEngine;

/// <summary>
/// Marker under a group's Childs root; its id becomes Child.id when MapGroupInfoObject.Initialize
/// gathers a new child.
/// </summary>
public class MapGroupChildInfoObject : MonoBehaviour
{
	public int id = 0;

	public MapGroupChildInfoObject()
	{
	}
}

public class MapGroupInfoObject : MonoBehaviour
{
	[SerializeField]
	MapInfo.Info.Group m_GroupInfo;

	public MapInfo.Info.Group grouInfo
	{
		get
		{
			return m_GroupInfo;
		}
	}

	/// <summary>
	/// Keeps info and adds a Childs object with one GameObject per entry, named by the dictionary
	/// key and carrying the entry's id; Initialize finds this subtree by that name, and each call
	/// adds a further Childs object.
	/// </summary>
	public void Load(MapInfo.Info.Group info)
	{
		if (info == null)
		{
			DebugFileLogger.LogError("null == info");

			return;
		}

		m_GroupInfo = info;

		GameObject newChildRoot = new GameObject("Childs");

		if (null == newChildRoot)
		{
			DebugFileLogger.LogError("null == newChild");

			return;
		}

		newChildRoot.transform.parent = transform;

		m_GroupInfo.childs.Each(x =>
			{
				GameObject newChild = new GameObject(x.Key.ToString());

				if (null != newChild)
				{
					newChild.transform.parent = newChildRoot.transform;

					MapGroupChildInfoObject newChildInfoObject = newChild.AddComponent<MapGroupChildInfoObject>();

					if (null !=newChildInfoObject)
					{
						newChildInfoObject.id = x.Value.id;
					}
				}
			});
	}

	/// <summary>
	/// Adds only children whose names parse as integers, are not yet keys and carry the marker
	/// component; the stored id comes from the component, not the name. Example: a new child named
	/// 5 whose component id is 7 adds key 5 with id 7, while a child named Marker is skipped.
	/// </summary>
	public void Initialize()
	{
		if (m_GroupInfo == null)
		{
			DebugFileLogger.LogError("null == m_GroupInfo");

			return;
		}

		Transform groupChilds = gameObject.transform.FindChild("Childs");

		if (null == groupChilds)
		{
			DebugFileLogger.LogError("null == newChild");

			return;
		}

		foreach (Transform child in groupChilds)
		{
			int childID = 0;

			if (false == int.TryParse(child.gameObject.name, out childID))
			{
				continue;
			}

			// 기존에 있다면
			if (true == m_GroupInfo.childs.ContainsKey(childID))
			{
				continue;
			}

			MapGroupChildInfoObject childInfoObject = child.GetComponent<MapGroupChildInfoObject>();

			if (null != childInfoObject)
			{
				m_GroupInfo.childs.Add(childID, new MapInfo.Info.Group.Child() { id = childInfoObject.id });
			}
		}
	}
}

public class MapInfoObject : MonoBehaviour
{
	[SerializeField]
	MapInfo m_MapInfo;

	public MapInfo mapInfo
	{
		get
		{
			return m_MapInfo;
		}
	}

	/// <summary>
	/// Builds the roots in order Points, Groups, Patterns; points only get their record assigned,
	/// while groups and patterns run their own Load, so group children are built here too.
	/// </summary>
	public void Load(MapInfo info)
	{
		if (info == null)
		{
			DebugFileLogger.LogError("null == info");

			return;
		}

		m_MapInfo = info;

		GameObject newPointRoot = new GameObject("Points");

		if (null == newPointRoot)
		{
			DebugFileLogger.LogError("null == newPointRoot");
		}

		newPointRoot.transform.parent = transform;

		m_MapInfo.info.points.Each(x =>
			{
				GameObject newPoint = new GameObject(x.Key.ToString());

				if (null != newPoint)
				{
					newPoint.transform.parent = newPointRoot.transform;

					MapPointInfoObject newPointInfoObject = newPoint.AddComponent<MapPointInfoObject>();

					if (null != newPointInfoObject)
					{
						newPointInfoObject.pointInfo = x.Value;
					}
				}
			});

		GameObject newGroupRoot = new GameObject("Groups");

		if (null == newGroupRoot)
		{
			DebugFileLogger.LogError("null == newGroupRoot");
		}

		newGroupRoot.transform.parent = transform;

		m_MapInfo.info.groups.Each(x =>
			{
				GameObject newGroup = new GameObject(x.Key.ToString());

				if (null != newGroup)
				{
					newGroup.transform.parent = newGroupRoot.transform;

					MapGroupInfoObject newGroupInfoObject = newGroup.AddComponent<MapGroupInfoObject>();

					if (null != newGroupInfoObject)
					{
						newGroupInfoObject.Load(x.Value);
					}
				}
			});

		GameObject newPatternRoot = new GameObject("Patterns");

		if (null == newPatternRoot)
		{
			DebugFileLogger.LogError("null == newPatternRoot");
		}

		newPatternRoot.transform.parent = transform;

		m_MapInfo.info.patterns.Each(x =>
			{
				GameObject newPattern = new GameObject(x.Key.ToString());

				if (null != newPattern)
				{
					newPattern.transform.parent = newPatternRoot.transform;

					MapPatternInfoObject newPatternInfoObject = newPattern.AddComponent<MapPatternInfoObject>();

					if (null != newPatternInfoObject)
					{
						newPatternInfoObject.Load(x.Value);
					}
				}
			});
	}

	/// <summary>
	/// Each root must exist: a missing one logs and returns, so a missing Groups root also leaves
	/// patterns ungathered. Children without the expected component or with a non-integer name are
	/// skipped, and keys already present are never overwritten.
	/// </summary>
	public void Initialize()
	{
		if (m_MapInfo == null)
		{
			DebugFileLogger.LogError("m_MapInfo == null");

			return;
		}

		// 자식들을 포인트 정보에 반영후 한꺼번에 저장한다
		Transform pointts = transform.FindChild("Points");

		if (null == pointts)
		{
			DebugFileLogger.LogError("null == newPointRoot");

			return;
		}

		foreach (Transform child in pointts)
		{
			MapPointInfoObject pointInfoObject = child.gameObject.GetComponent<MapPointInfoObject>();

			if (null == pointInfoObject)
			{
				continue;
			}

			int pointID = 0;

			if (false == int.TryParse(child.gameObject.name, out pointID))
			{
				continue;
			}

			if (true == m_MapInfo.info.points.ContainsKey(pointID))
			{
				continue;
			}

			// Example: a point object renamed to 12 while key 12 is free adds its record under 12;
			// renaming it to a key already in use leaves that entry untouched.
			m_MapInfo.info.points.Add(pointID, pointInfoObject.pointInfo);
		}

		Transform groups = transform.FindChild("Groups");

		if (null == groups)
		{
			DebugFileLogger.LogError("null == newGroupRoot");

			return;
		}

		foreach (Transform child in groups)
		{
			MapGroupInfoObject groupInfoObject = child.gameObject.GetComponent<MapGroupInfoObject>();

			if (null == groupInfoObject)
			{
				continue;
			}

			int groupID = 0;

			if (false == int.TryParse(child.gameObject.name, out groupID))
			{
				continue;
			}

			// Every group gathers its children, so children added under an existing group are
			// collected too; only new groups are added.
			groupInfoObject.Initialize();

			if (true == m_MapInfo.info.groups.ContainsKey(groupID))
			{
				continue;
			}

			m_MapInfo.info.groups.Add(groupID, groupInfoObject.grouInfo);
		}

		Transform patterns = transform.FindChild("Patterns");

		if (null == patterns)
		{
			DebugFileLogger.LogError("null == newPatternRoot");

			return;
		}

		foreach (Transform child in patterns)
		{
			MapPatternInfoObject patternInfoObject = child.gameObject.GetComponent<MapPatternInfoObject>();

			if (null == patternInfoObject)
			{
				continue;
			}

			int patternID = 0;

			if (false == int.TryParse(child.gameObject.name, out patternID))
			{
				continue;
			}

			// As with groups, this runs before the key check, so existing patterns run it too.
			patternInfoObject.Initialize();

			if (true == m_MapInfo.info.patterns.ContainsKey(patternID))
			{
				continue;
			}

			m_MapInfo.info.patterns.Add(patternID, patternInfoObject.patternInfo);
		}
	}

	/// <summary>
	/// Only drops the reference; it neither calls MapInfo.Release nor removes the child
	/// GameObjects.
	/// </summary>
	public void Release()
	{
		m_MapInfo = null;
	}
}

/// <summary>
/// A component carrying one integer id for a scene object.
/// </summary>
public class MapPatternGroupInfoObject : MonoBehaviour
{
	public int id = 0;

	public MapPatternGroupInfoObject()
	{
	}
}
