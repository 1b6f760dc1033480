/*
 * Defines a wait condition that counts polls and ends after the given number of them. While
 * paused, polls are not counted.
 */
namespace Ev
{
    /// <summary>
    /// Waits the given number of frames.
    /// </summary>
    public class WaitForFrameCount : CoroutineCondition
    {
        public WaitForFrameCount(int count)
        {
            this.m_LeftCount = count;
        }

        public override bool check
        {
            get
            {
                if (true == this.pause)
                {
                    return false;
                }
                // Post-decrement means a count of 2 sees 2, 1 and 0, finishing on the third poll.
                // A count of 0 or less finishes on the first poll.
                return this.m_LeftCount-- <= 0;
            }
        }

        private int m_LeftCount;
    }
}
