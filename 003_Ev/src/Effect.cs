using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Effect : MonoBehaviour
{
    public string effectName
    {
        get { return this.m_EffectName; }
    }

    public RequestEffectInfo requestEffectInfo
    {
        get { return this.m_RequestEffectInfo; }
    }

    public float loopTime
    {
        get { return this.m_LoopTime; }
    }

    public BindMovement bindMovement
    {
        get { return this.m_BindMovement; }
    }

    public BindRotation bindRotation
    {
        get { return this.m_BindRotation; }
    }

    /// <summary>
    /// Rejects the request, and leaves the effect untouched, when it is null, has no source, has a
    /// negative scale, lacks an attach transform for a non-World attach type, or lacks one while a
    /// rotation type other than None is set. World is the only attach type that may go without an
    /// attach transform.
    /// </summary>
    public void Initialize(RequestEffectInfo requestEffectInfo)
    {
        if (null == requestEffectInfo)
        {
            DebugFileLogger.LogError("null == requestEffectInfo");
            return;
        }

        if (true == string.IsNullOrEmpty(requestEffectInfo.source))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(requestEffectInfo.source)");
            return;
        }

        if (0.0f > requestEffectInfo.scale)
        {
            DebugFileLogger.LogError("requestEffectInfo.scale < 0.0f");
            return;
        }

        if (requestEffectInfo.attachType != EffectAttachTypes.World &&
            null == requestEffectInfo.attach)
        {
            DebugFileLogger.LogError("null == requestEffectInfo.attach");
            return;
        }

        if (requestEffectInfo.effectRotationTypes != EffectRotationTypes.None &&
            null == requestEffectInfo.attach)
        {
            DebugFileLogger.LogError("null == requestEffectInfo.attach");
            return;
        }

        gameObject.SetActive(true);

        this.m_RequestEffectInfo = requestEffectInfo;
        this.m_EffectName = requestEffectInfo.source;

        // m_Particles is cleared only by Release, so calling Initialize again without Release
        // appends the same systems a second time and scales them twice.
        SetParticles();

        // With no ParticleSystem in the hierarchy the object counts as a mesh effect.
        // BuildParticles is skipped, so m_LoopTime keeps its value, which is 0 after a Release.
        if (0 == m_Particles.Count)
        {
            isMeshEffect = true;
        }
        else
        {
            BuildParticles();
        }

        gameObject.SetActive(true);

        SetTransform();
    }

    private void SetParticles()
    {
        ParticleSystem particle = null;

        // Visits every transform under this one and collects each ParticleSystem. playOnAwake is
        // turned off so that playback starts only through ParticlesPlayOrStop.
        transform.DoRecursively((x) =>
        {
            particle = x.gameObject.GetComponent<ParticleSystem>();

            if (null != particle)
            {
                particle.playOnAwake = false;

                m_Particles.Add(particle);
            }
        });
    }

    private void BuildParticles()
    {
        m_Particles.Each((x) =>
        {
            // A black request color means no override, because SetParticleColor returns early on
            // it.
            SetParticleColor(x, (Color)m_RequestEffectInfo.color);
            SetParticleScale(x, m_RequestEffectInfo.scale);
        });

        SetEffectLifeCycles();
    }

    /// <summary>
    /// On play the object is activated after each system starts. On stop it is deactivated before
    /// each system stops.
    /// </summary>
    private void ParticlesPlayOrStop(bool isPlay)
    {
        m_Particles.Each((x) =>
        {
            if (isPlay)
            {
                x.Play();
                this.gameObject.SetActive(isPlay);
            }
            else
            {
                this.gameObject.SetActive(isPlay);
                x.Stop();
            }
        });
    }

    /// <summary>
    /// Particles are started only while the effect is shown. Any running coroutines are then
    /// stopped, and both timers restart from the beginning. The coroutines are started by name, so
    /// the strings must match the method names.
    /// </summary>
    public void Play()
    {
        if (isActiveSelf == true)
        {
            ParticlesPlayOrStop(true);
        }

        if (this.IsCoroutineEx())
        {
            this.StopAllCoroutineEx();
        }

        this.StartCoroutineEx("PlayLoop");
        this.StartCoroutineEx("WaitForRestore");
    }

    /// <summary>
    /// A positive time starts PauseTime, which calls Resume after that many seconds. With the
    /// default of 0 the effect stays paused until Resume is called.
    /// </summary>
    public void Pause(float time = 0.0f)
    {
        m_Particles.Each((x) => { x.Pause(); });

        this.PauseCoroutineEx("PlayLoop");
        this.PauseCoroutineEx("WaitForRestore");

        if (time > 0.0f)
        {
            this.StartCoroutineEx("PauseTime", new object[] { time });
        }
    }

    /// <summary>
    /// isActiveSelf gates particle playback in Play, Resume and Stop, so a hidden effect keeps its
    /// timers running without playing particles.
    /// </summary>
    public void Hide()
    {
        isActiveSelf = false;
        gameObject.SetActive(false);
    }

    public void Show()
    {
        isActiveSelf = true;
        gameObject.SetActive(true);
    }

    private IEnumerator PauseTime(float time)
    {
        yield return new Ev.WaitForSeccond(time);

        Resume();
    }

    public void Resume()
    {
        if (isActiveSelf == true)
        {
            ParticlesPlayOrStop(true);
        }

        this.ResumeCoroutineEx("PlayLoop");
        this.ResumeCoroutineEx("WaitForRestore");
    }

    /// <summary>
    /// Release runs before the coroutines are stopped, so the particle scale is undone while the
    /// request data still exists.
    /// </summary>
    public void Stop()
    {
        if (isActiveSelf == true)
        {
            ParticlesPlayOrStop(false);
        }

        Release();

        this.StopAllCoroutineEx();
    }

    public void UnloadParticlesTexture()
    {
        m_Particles.Each((x) =>
        {
            if (null != x.renderer && null != x.renderer.material)
            {
                if (null != x.renderer.material.mainTexture)
                {
                    Resources.UnloadAsset(x.renderer.material.mainTexture);
                }
            }
        });
    }

    public void Release()
    {
        // Undoes the multiplication made by BuildParticles through the reciprocal of the scale.
        // For example, scale 2 doubles startSize when the effect is built, and 0.5 halves it here,
        // back to its authored value. For a scale at or below epsilon the factor is 1, which
        // matches what SetParticleScale applied.
        m_Particles.Each((x) => { SetParticleScale(x, m_RequestEffectInfo.scale > float.Epsilon ? 1.0f / m_RequestEffectInfo.scale : 1.0f); });

        if (null != m_Particles)
        {
            m_Particles.Clear();
        }

        this.isAlive = false;
        m_LoopTime = 0.0f;
        m_RequestEffectInfo = null;

        DeleteScriptBindMovement();
        DeleteScriptBindRotation();
        m_BindMovement = null;
        m_BindRotation = null;
    }

    public void Restore()
    {
        EffectMgr.instance.Restore(this);
    }

    public void Rewind()
    {
        transform.DoRecursively((x) =>
        {
            UVAnimation animation = x.GetComponent<UVAnimation>();

            if (null != animation)
            {
                animation.Rewind();
            }
        });

        m_Particles.Each((x) =>
        {
            // Only non-looping systems have their time reset. Clear then removes the live
            // particles of every system, so each loop starts empty.
            if (false == x.loop)
            {
                x.time = 0.0f;
            }

            x.Clear();
        });
    }

    private void SetTransform()
    {
        // The effect is first parented under the manager at the origin, and the attach type then
        // overrides this. Follow keeps this parent and moves through BindMovement.
        transform.parent = EffectMgr.instance.transform;
        transform.position = Vector3.zero;

        if (m_RequestEffectInfo.attachType == EffectAttachTypes.Child)
        {
            transform.parent = m_RequestEffectInfo.attach;
            transform.position = Vector3.zero;
            // Child places the offset in the attach transform's local space.
            transform.localPosition = m_RequestEffectInfo.offset;
        }
        else if (m_RequestEffectInfo.attachType == EffectAttachTypes.Follow)
        {
            m_BindMovement = gameObject.AddComponent<BindMovement>();
            if (null == m_BindMovement)
            {
                DebugFileLogger.LogError("m_BindMovement == null");
                return;
            }
            m_BindMovement.Initialize(m_RequestEffectInfo.attach, this.transform, m_RequestEffectInfo.offset);
        }
        else if (m_RequestEffectInfo.attachType == EffectAttachTypes.World)
        {
            if (null == m_RequestEffectInfo.attach)
            {
                transform.position = m_RequestEffectInfo.offset;
            }
            else
            {
                // For example, an attach at (1,0,2) with offset (0,1,0) gives the world position
                // (1,1,2), read once and not tracked afterwards.
                transform.position = m_RequestEffectInfo.attach.position + m_RequestEffectInfo.offset;
            }
        }

        if (m_RequestEffectInfo.effectRotationTypes == EffectRotationTypes.Once)
        {
            // Once takes the attach transform's facing a single time. Y zeroes the quaternion's x
            // and z components, and XY zeroes its y and z components, before the result is
            // assigned.
            Quaternion lookRotation = Quaternion.LookRotation(m_RequestEffectInfo.attach.forward);

            if (m_RequestEffectInfo.effectRotationDirection != EffectRotationDirection.All)
            {
                if (m_RequestEffectInfo.effectRotationDirection == EffectRotationDirection.Y)
                {
                    lookRotation.x = 0.0f;
                    lookRotation.z = 0.0f;
                }
                else if (m_RequestEffectInfo.effectRotationDirection == EffectRotationDirection.XY)
                {
                    lookRotation.y = 0.0f;
                    lookRotation.z = 0.0f;
                }
            }

            transform.rotation = lookRotation;
        }
        else if (m_RequestEffectInfo.effectRotationTypes == EffectRotationTypes.Sync)
        {
            // Sync hands rotation to a BindRotation component, which receives the attach, offset
            // and direction filter.
            m_BindRotation = gameObject.AddComponent<BindRotation>();
            if (null == m_BindRotation)
            {
                DebugFileLogger.LogError("m_BindRotation == null");
                return;
            }
            m_BindRotation.Initialize(m_RequestEffectInfo.attach, this.transform, m_RequestEffectInfo.offset, m_RequestEffectInfo.effectRotationDirection);
        }
    }

    private void SetParticleScale(ParticleSystem particle, float scale)
    {
        if (null == particle)
        {
            DebugFileLogger.LogError("null == particle");
            return;
        }

        // A scale at or below epsilon, such as 0, is treated as 1, so the values stay unchanged.
        if (float.Epsilon >= scale)
        {
            scale = 1.0f;
        }

        // The multiplications add up each time this runs, which is why Release must apply the
        // reciprocal.
        particle.startSpeed *= scale;
        particle.startSize *= scale;
        particle.gravityModifier *= scale;
    }

    private void SetParticleColor(ParticleSystem particle, Color color)
    {
        if (null == particle)
        {
            DebugFileLogger.LogError("null == particle");
            return;
        }

        // Uses Unity's Color equality, so only a color equal to opaque black is skipped.
        if (Color.black == color)
        {
            return;
        }

        particle.startColor = color;
    }

    private void SetEffectLifeCycles()
    {
        // The loop time is the longest duration among the systems. For example, durations of 1.5
        // and 3.0 give 3.0.
        m_LoopTime = m_Particles.MaxBy((x) => x.duration).duration;
    }

    private IEnumerator PlayLoop()
    {
        // After the initial delay the effect rewinds and replays every m_LoopTime seconds. A Once
        // play type leaves the loop after its first pass.
        yield return new Ev.WaitForSeccond(m_RequestEffectInfo.delay);

        while (true)
        {
            Rewind();
            ParticlesPlayOrStop(true);

            yield return new Ev.WaitForSeccond(m_LoopTime);

            if (EffectPlayTypes.Once == m_RequestEffectInfo.playType) { break; }

            yield return null;
        }

        // A negative duration means the effect has no timed lifetime, so it is restored here when
        // a Once play finishes. WaitForRestore exits early in that case.
        if (-0.0f > m_RequestEffectInfo.duration)
        {
            Restore();
        }
    }

    private IEnumerator WaitForRestore()
    {
        // isAlive stays true from the start of this coroutine until the effect is restored, or
        // until Release clears it.
        isAlive = true;

        yield return new Ev.WaitForSeccond(m_RequestEffectInfo.delay);
        if (-0.0f > m_RequestEffectInfo.duration)
        {
            yield break;
        }

        yield return new Ev.WaitForSeccond(m_RequestEffectInfo.duration);

        Restore();

        isAlive = false;
    }

    private void DeleteScriptBindMovement()
    {
        BindMovement bindMovement = gameObject.GetComponent<BindMovement>();
        if (null == bindMovement)
        {
            return;
        }
        // DestroyImmediate removes the component at once rather than at the end of the frame.
        // GetComponent then no longer finds it when the effect is reused.
        GameObject.DestroyImmediate(bindMovement);
    }

    private void DeleteScriptBindRotation()
    {
        BindRotation bindRotation = gameObject.GetComponent<BindRotation>();
        if (null == bindRotation)
        {
            return;
        }
        GameObject.DestroyImmediate(bindRotation);
    }

    /// <summary>
    /// isAlive is written by WaitForRestore and Release. isMeshEffect is set by Initialize when no
    /// particle systems are found.
    /// </summary>
    public bool isAlive;
    public bool isActiveSelf = true;
    public bool isMeshEffect = false;

    /// <summary>
    /// Filled by SetParticles and emptied by Release.
    /// </summary>
    private List<ParticleSystem> m_Particles = new List<ParticleSystem>();
    private string m_EffectName = string.Empty;
    private RequestEffectInfo m_RequestEffectInfo = null;
    /// <summary>
    /// Set by SetEffectLifeCycles and reset to 0 by Release.
    /// </summary>
    private float m_LoopTime;

    private BindMovement m_BindMovement = null;
    private BindRotation m_BindRotation = null;
}
