namespace Ev
{
    /// <summary>
    /// Waits while MoviePlayer plays.
    /// </summary>
    public class WaitForMovie : CoroutineCondition
    {
        public override bool check
        {
            get
            {
                return false == MoviePlayer.isPlay;
            }
        }
    }
}
