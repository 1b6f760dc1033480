using UnityEngine;

/// <summary>
/// Builds a UI scene (a screen prefab with its UIRoot) at once, from its loaded "gui_" bundle or,
/// failing that, from Resources.
/// </summary>
public static class WWWLevelLoader
{
	public static UIRoot loadSynchronousUiScene(string sceneName, Transform parent, bool hidden)
	{
		if (string.IsNullOrEmpty(sceneName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(sceneName)");
			return null;
		}

		GameObject prefab = null;
		if (null != AssetBundleMgr.instance)
		{
			prefab = AssetBundleMgr.instance.GetAsset("gui_" + sceneName, sceneName, typeof(GameObject)) as GameObject;
		}

		if (null == prefab)
		{
			prefab = Resources.Load(sceneName, typeof(GameObject)) as GameObject;
		}

		if (null == prefab)
		{
			DebugFileLogger.LogError("ui scene not found : " + sceneName);
			return null;
		}

		GameObject scene = (GameObject)Object.Instantiate(prefab);
		scene.name = sceneName;

		if (null != parent)
		{
			scene.transform.parent = parent;
		}

		scene.SetActive(!hidden);

		UIRoot root = scene.GetComponentInChildren<UIRoot>();
		if (null == root)
		{
			root = scene.AddComponent<UIRoot>();
		}

		return root;
	}
}
