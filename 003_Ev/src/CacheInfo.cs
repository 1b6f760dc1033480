/// <summary>
/// What the asset-bundle cache holds: GUIMgr instantiates a GUI item only when its bundle is in
/// use, that is loaded by AssetBundleMgr.
/// </summary>
public class CacheInfo
{
	private static readonly CacheInfo s_Instance = new CacheInfo();

	public static CacheInfo instance
	{
		get { return s_Instance; }
	}

	public bool IsUsed(string bundleName)
	{
		if (string.IsNullOrEmpty(bundleName) || null == AssetBundleMgr.instance)
		{
			return false;
		}

		return AssetBundleMgr.instance.assetbundles.Contains(bundleName);
	}
}
