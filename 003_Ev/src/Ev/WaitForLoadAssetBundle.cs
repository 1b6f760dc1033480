namespace Ev
{
    /// <summary>
    /// Starts loading the bundle through AssetBundleMgr (a bundle already asked for is not loaded
    /// twice) and waits until its loading has ended, ready or failed. The asset is then read with
    /// AssetBundleMgr.GetAsset.
    /// </summary>
    public class WaitForLoadAssetBundle : CoroutineCondition
    {
        public WaitForLoadAssetBundle(string assetBundleName, string assetName, System.Type assetType)
        {
            this.m_AssetBundle = AssetBundleMgr.instance.Load(assetBundleName);
        }

        public override bool check
        {
            get
            {
                if (null == this.m_AssetBundle)
                {
                    return true;
                }
                return this.m_AssetBundle.IsReadyAsset()
                    || this.m_AssetBundle.loadFailed
                    || false == this.m_AssetBundle.IsCoroutineEx("Load");
            }
        }

        private AssetBundleEx m_AssetBundle;
    }
}
