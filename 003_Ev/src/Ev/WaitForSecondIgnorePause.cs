/*
 * Defines a wait condition that counts down seconds between polls of Time.time. Time that passes
 * while this condition is paused is not deducted.
 */
using UnityEngine;
namespace Ev
{
    /// <summary>
    /// Waits the given seconds of Time.time, which runs on through GameTime.Pause.
    /// </summary>
    public class WaitForSecondIgnorePause : CoroutineCondition
    {
        public WaitForSecondIgnorePause(float seconds)
        {
            this.m_LeftTime = seconds;
            this.m_LastTime = Time.time;
        }

        public override bool check
        {
            get
            {
                float now = Time.time;
                // While paused, the elapsed span is dropped, but m_LastTime still moves forward so
                // that span is never counted later. For example, a 2 s wait paused for 1 s ends
                // after about 3 s.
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
