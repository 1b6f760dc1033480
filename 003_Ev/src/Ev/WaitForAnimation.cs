/*
 * Defines a wait condition whose check turns true once the named clip is no longer playing on the
 * target's legacy Animation component. The clip name is checked on every poll, so the wait ends as
 * soon as playback stops.
 */
using UnityEngine;
namespace Ev
{
    /// <summary>
    /// Waits while the clip plays on the object's Animation.
    /// </summary>
    public class WaitForAnimation : CoroutineCondition
    {
        public WaitForAnimation(GameObject target, string animationName)
        {
            this.m_Target = target;
            this.m_AnimationName = animationName;
        }

        public override bool check
        {
            get
            {
                if (null == this.m_Target || null == this.m_Target.animation)
                {
                    // A destroyed target or a missing Animation component ends the wait at once
                    // instead of blocking the routine forever.
                    return true;
                }
                return false == this.m_Target.animation.IsPlaying(this.m_AnimationName);
            }
        }

        private GameObject m_Target;
        private string m_AnimationName;
    }
}
