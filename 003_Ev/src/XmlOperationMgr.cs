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
	/// already (Ev.WaitForLoadAssetBundle). False when the bundle has no such asset or it is no
	/// XML, so that the loading goes on without that data (as MissionMgr does on a parse failure).
	/// </summary>
	public bool LoadXmlData(object target, string bundleName, string assetName)
	{
		UnityEngine.TextAsset textAsset = (null == AssetBundleMgr.instance) ? null :
			AssetBundleMgr.instance.GetAsset(bundleName, assetName, typeof(UnityEngine.TextAsset)) as UnityEngine.TextAsset;
		if (null == textAsset || null == textAsset.bytes || 0 == textAsset.bytes.Length)
		{
			DebugFileLogger.LogError("xml not found : " + bundleName + "/" + assetName);
			return false;
		}

		try
		{
			m_XmlLoader.Load(target, new XmlOperator.XmlValueSet(string.Empty) { xmlAssetName = bundleName, xmlType = assetName });
		}
		catch (System.Xml.XmlException exception)
		{
			DebugFileLogger.LogError("xml parse fail : " + bundleName + "/" + assetName);
			DebugFileLogger.LogError(exception);
			return false;
		}

		return true;
	}

	/// <summary>
	/// Fills target from an XML file (a tool's saved map or camera preset), read afresh. False when the file cannot be
	/// read or is no XML.
	/// </summary>
	public bool LoadXmlFile(object target, string path)
	{
		UnityEngine.WWW file = new UnityEngine.WWW("file://" + path);
		while (false == file.isDone)
		{
			System.Threading.Thread.Sleep(1);
		}

		if (null != file.error)
		{
			DebugFileLogger.LogError("xml not found : " + path);
			return false;
		}

		XmlLoader.UnLoad(path);
		XmlLoader xmlLoader = new XmlLoader();
		xmlLoader.loadUnit = new FileLoadUnit(file);

		try
		{
			xmlLoader.Load(target, new XmlOperator.XmlValueSet(string.Empty) { xmlAssetName = string.Empty, xmlType = path });
		}
		catch (System.Xml.XmlException exception)
		{
			DebugFileLogger.LogError("xml parse fail : " + path);
			DebugFileLogger.LogError(exception);
			return false;
		}

		return true;
	}
}
