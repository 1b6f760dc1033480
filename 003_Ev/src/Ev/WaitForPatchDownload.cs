namespace Ev
{
    /// <summary>
    /// Waits until the download is complete or has reported an error.
    /// </summary>
    public class WaitForPatchDownload : CoroutineCondition
    {
        public WaitForPatchDownload(PatchDownLoader downLoader)
        {
            this.m_DownLoader = downLoader;
        }

        public override bool check
        {
            get
            {
                return null == this.m_DownLoader
                    || this.m_DownLoader.ready
                    || false == string.IsNullOrEmpty(this.m_DownLoader.error);
            }
        }

        private PatchDownLoader m_DownLoader;
    }
}
