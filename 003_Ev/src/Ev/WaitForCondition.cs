using System;
namespace Ev
{
    /// <summary>
    /// Waits until the condition is true; a condition already true goes on in the same frame.
    /// </summary>
    public class WaitForCondition : CoroutineCondition
    {
        public WaitForCondition(Func<bool> condition)
        {
            this.m_Condition = condition;
        }

        public override bool check
        {
            get
            {
                return null == this.m_Condition || this.m_Condition();
            }
        }

        private Func<bool> m_Condition;
    }
}
