/*
 * Extensions that restart and pause legacy Animation clips by setting each AnimationState's
 * normalizedTime and speed. Pause returns the speed it cleared, so a caller can pass it back to
 * PlayOrUpdate to resume.
 */
using UnityEngine;

public static class AnimationEx
{
    public static void Reset(this Animation anim, string name)
    {
        if (null == anim)
        {
            DebugFileLogger.LogError("null == anim");
            return;
        }

        if (string.IsNullOrEmpty(name))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(name)");
            return;
        }

        if (null == anim.GetClip(name))
        {
            DebugFileLogger.LogError("Not Found Clip anim.GetClip(" + name + ")");
            return;
        }

        // The speed is saved before it is forced to -1 for a backwards play from the end, then
        // restored so the next playback runs as configured.
        float speed = anim[name].speed;
        anim[name].normalizedTime = 1.0f;
        anim[name].speed = -1;
        anim.Play(name);
        anim[name].speed = speed;
        anim.Stop(name);
    }

    public static void RewindAndPlay(this Animation anim, string name)
    {
        float speed = anim[name].speed;
        anim[name].normalizedTime = 1.0f;
        anim[name].speed = -1;
        anim.Play(name);
        anim[name].normalizedTime = 0;
        anim[name].speed = speed;
        anim.Play(name);
    }

    public static void PlayOrUpdate(this AnimationState anim, float speed)
    {
        anim.speed = speed;
    }

    public static float Pause(this AnimationState anim)
    {
        // e.g. speed 1.5 returns 1.5 and leaves the state at 0; a state already at speed 0 returns
        // 0.
        float speed = 0f;
        if (0f != anim.speed)
        {
            speed = anim.speed;
            anim.speed = 0;
        }
        return speed;
    }
}
