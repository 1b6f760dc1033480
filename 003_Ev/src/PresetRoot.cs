/*
 * Converts between a PreSetInfo and a hierarchy of child GameObjects. Load creates one child per
 * point, named by its key and carrying a PresetChild. Initialize rebuilds a fresh PreSetInfo from
 * the children.
 */
using UnityEngine;

public class PresetRoot : MonoBehaviour
{
	[SerializeField]
	PreSetInfo m_PresetInfo = null;

	public PreSetInfo presetInfo { get { return m_PresetInfo; } }
	public void Load(PreSetInfo presetInfo)
	{
		if (null == presetInfo)
		{
			DebugFileLogger.LogError("null == presetInfo");
			return;
		}

		m_PresetInfo = presetInfo;

		foreach(var element in m_PresetInfo.info.points)
		{
			// Points without a name get no child object, so a later Initialize will not include
			// them.
			if (string.IsNullOrEmpty(element.Value.name))
			{
				DebugFileLogger.LogError("Preset name is empty");
				continue;
			}

			GameObject gameObj = new GameObject(element.Key.ToString());
			gameObj.transform.parent = transform;

			PresetChild presetChild = gameObj.AddComponent<PresetChild>();
			if(null != presetChild)
			{
				presetChild.Load(element.Value);
			}
		}
	}

	public void Initialize()
	{
		// The rebuilt info keeps an empty name, since only points are recovered from children.
		m_PresetInfo = new PreSetInfo();

		foreach(Transform element in transform)
		{
			PresetChild presetChild = element.gameObject.GetComponent<PresetChild>();
			if (null == presetChild)
			{
				continue;
			}

			int parsedInt = 0;
			// Children whose names are not integers are skipped; two children with the same
			// integer name make Add throw.
			if(false == int.TryParse(element.gameObject.name, out parsedInt))
			{
				continue;
			}

			m_PresetInfo.info.points.Add(parsedInt, presetChild.point);
		}
	}

	public void Release()
	{
		m_PresetInfo = null;
	}
}
