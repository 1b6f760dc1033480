/*
 * Defines a wait condition that finishes when the named clip's playback time, converted to frames,
 * reaches a target frame. The wait also ends whenever that frame can no longer be reached, or no
 * longer measured, on the target's legacy Animation.
 */
using UnityEngine;
namespace Ev
{
    /// <summary>
    /// Waits until the playing clip reaches the frame (its time times the clip's frame rate), or
    /// stops playing.
    /// </summary>
    public class WaitForAnimationFrame : CoroutineCondition
    {
        public WaitForAnimationFrame(GameObject target, string animationName, float frame)
        {
            this.m_Target = target;
            this.m_AnimationName = animationName;
            this.m_Frame = frame;
        }

        public override bool check
        {
            get
            {
                if (null == this.m_Target || null == this.m_Target.animation)
                {
                    return true;
                }
                Animation animation = this.m_Target.animation;
                AnimationState state = animation[this.m_AnimationName];
                // A missing target, state or clip, or a clip that is not playing, ends the wait.
                // This avoids polling a frame that will never come.
                if (null == state || null == state.clip || false == animation.IsPlaying(this.m_AnimationName))
                {
                    return true;
                }
                // Time is converted to frames through the clip's rate. For example, 0.5 s at 30
                // fps is frame 15, which satisfies a wait for frame 12.
                return state.time * state.clip.frameRate >= this.m_Frame;
            }
        }

        private GameObject m_Target;
        private string m_AnimationName;
        private float m_Frame;
    }
}
