namespace Ev
{
    /// <summary>
    /// Waits the given seconds of GameTime.playTime, so time spent in GameTime.Pause does not
    /// count, nor does time while the coroutine is paused.
    /// </summary>
    public class WaitForSeccond : CoroutineCondition
    {
        public WaitForSeccond(float seconds)
        {
            this.m_LeftTime = seconds;
            this.m_LastTime = GameTime.playTime;
        }

        public override bool check
        {
            get
            {
                float now = GameTime.playTime;
                if (false == this.pause)
                {
                    this.m_LeftTime -= now - this.m_LastTime;
                }
                this.m_LastTime = now;
                return this.m_LeftTime <= 0f;
            }
        }

        private float m_LeftTime;
        private float m_LastTime;
    }
}
