/*
 * Holds one preset point on a child GameObject so PresetRoot can create it and read it back.
 */
using UnityEngine;

public class PresetChild : MonoBehaviour
{
	[SerializeField]
	PreSetInfo.Info.Point m_Point = null;

	public PreSetInfo.Info.Point point { get { return m_Point; } }

	public void Load(PreSetInfo.Info.Point point)
	{
		// A null point is logged but still stored.
		if (null == point)
		{
			DebugFileLogger.LogError("null == point");
		}

		m_Point = point;
	}

	public void Release()
	{
		m_Point = null;
	}
}
