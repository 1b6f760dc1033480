/// <summary>
/// Plain holder that pairs a bundle component with its name and one loaded object.
/// </summary>
public class AssetBundleInfo
{
	public AssetBundleEx assetBundleEx = null;
	public string assetBundleName = string.Empty;
	public UnityEngine.Object obj = null;

}
