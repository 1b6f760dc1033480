/// <summary>
/// Fills objects from XML with XmlLoader: from the XML named by the object's own
/// XmlOperator.XmlValueSet attribute, or from an XML asset of a loaded bundle. Parsed documents are
/// cached by XmlLoader, so each XML is read once.
/// </summary>
public class XmlOperationMgr
{
	private static XmlOperationMgr s_Instance;

	private XmlLoader m_XmlLoader = new XmlLoader();

	public static XmlOperationMgr Instance
	{
		get
		{
			if (null == s_Instance)
			{
				s_Instance = new XmlOperationMgr();
			}

			return s_Instance;
		}
	}

	public void LoadXmlData(object target)
	{
		m_XmlLoader.Load(target, null);
	}

	/// <summary>
	/// Fills target from the XML asset assetName of the bundle bundleName, which must be loaded
	/// already (Ev.WaitForLoadAssetBundle). False when the bundle has no such asset.
	/// </summary>
	public bool LoadXmlData(object target, string bundleName, string assetName)
	{
		if (null == AssetBundleMgr.instance ||
			null == AssetBundleMgr.instance.GetAsset(bundleName, assetName, typeof(UnityEngine.TextAsset)))
		{
			DebugFileLogger.LogError("xml not found : " + bundleName + "/" + assetName);
			return false;
		}

		m_XmlLoader.Load(target, new XmlOperator.XmlValueSet(string.Empty) { xmlAssetName = bundleName, xmlType = assetName });
		return true;
	}
}
