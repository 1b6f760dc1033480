using UnityEngine;
namespace Ev
{
    /// <summary>
    /// Waits the given seconds of real time, whatever Time.timeScale is (slow motion included).
    /// </summary>
    public class WaitForTickTime : CoroutineCondition
    {
        public WaitForTickTime(float seconds)
        {
            this.m_LeftTime = seconds;
            this.m_LastTime = Time.unscaledTime;
        }

        public override bool check
        {
            get
            {
                float now = Time.unscaledTime;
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
