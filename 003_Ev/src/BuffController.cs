/*
 * Runs the buffs applied to one unit. ApplyBuff takes a buff description, gets a pooled buff
 * object from BuffMgr, and starts its looping effect and sound. It then starts a WaitForBuff
 * coroutine that plays the buff after its delay, and reverses and releases it after its duration.
 * Three collections are shared by these paths: buffs accepted and not yet ended, buffs played and
 * not yet reversed, and looping effects counted by name. CancelTargetBuff and Release end buffs
 * early; the coroutine checks the collections after each wait so it does not repeat their work.
 */
using UnityEngine;
using Ev;

using System.Xml.Serialization;


public class BuffController : MonoBehaviour
{
    
    #region Variable

    /// <summary>
    /// Unit passed to each buff's Initialize; set by Initialize, so that must run before ApplyBuff.
    /// </summary>
    private Unit m_Unit = null;

    /// <summary>
    /// Buffs accepted by ApplyBuff and not yet ended, whether still in their delay or already
    /// played; ApplyBuff caps its size and WaitForBuff checks it to detect cancellation.
    /// </summary>
    private System.Collections.Generic.List<Buff> m_ActiveBuffs = new System.Collections.Generic.List<Buff>();

    /// <summary>
    /// Buffs whose delay has passed and whose stats have been applied by Play.
    /// </summary>
    private System.Collections.Generic.HashSet<Buff> m_PlayedBuffs = new System.Collections.Generic.HashSet<Buff>();

    /// <summary>
    /// Looping effects keyed by effect name, each with a count of the buffs using it, so buffs that
    /// share an effect name share one effect.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, BuffEffectInfo> m_ActiveBuffEffects = new System.Collections.Generic.Dictionary<string, BuffEffectInfo>();
    #endregion
    #region Function

    public void Initialize(Unit owner)
    {
        if (null == owner)
        {
            DebugFileLogger.LogError("owner == null");
            return;
        }

        m_Unit = owner;
    }

    /// <summary>
    /// Pauses the WaitForBuff coroutines by the name they were started under.
    /// </summary>
    public void Pause()
    {
        CoroutineEx.PauseCoroutineEx(this, "WaitForBuff");
    }


    public void Resume()
    {
        CoroutineEx.ResumeCoroutineEx(this, "WaitForBuff");
    }


    public void Stop()
    {
        Release();
    }


    /// <summary>
    /// 생성 되어있는 이펙트를 모두 삭제하고 버프 ,,, 코르틴 ,,, 정지.
    /// </summary>
    public void Release()
    {
        // Effects go back to EffectMgr before buffs are released; the null check covers EffectMgr
        // already being gone.
        m_ActiveBuffEffects.Each(x =>
            {
                if (null != EffectMgr.instance)
                    EffectMgr.instance.Restore(x.Value.effect);
            }
        );

        m_ActiveBuffEffects.Clear();


        // Each played buff is reversed before it is released so its stat change is undone before the
        // object goes back to the pool.
        m_ActiveBuffs.Each(x =>
            {
                if (m_PlayedBuffs.Contains(x))
                    x.Reverse();
                x.Release();
            }
        );

        m_ActiveBuffs.Clear();
        m_PlayedBuffs.Clear();

        // Any WaitForBuff still waiting is stopped here; had one resumed, it would find its buff
        // missing from the cleared lists and end.
        CoroutineEx.StopAllCoroutineEx(this);
    }



    public void ApplyBuff(BuffInfo.Buff buffInfo)
    {
        if (null == buffInfo)
        {
            DebugFileLogger.LogError("buffInfo == null");
            return;
        }

        // At most four buffs at once: with Count 4, the test 3 < 4 is true and the new buff is
        // dropped with no log.
        if (3 < m_ActiveBuffs.Count)
            return;

        // A pooled object from BuffMgr, either reused from a restored buff of this name or cloned
        // from its template.
        var buff = BuffMgr.instance.GetBuff(buffInfo.buffName);
        if (null == buff)
        {
            DebugFileLogger.LogError("newBuff == null");
            return;
        }

        buff.Initialize(m_Unit, buffInfo);

        m_ActiveBuffs.Add(buff);

        // 이펙트.
        {
            RequestEffectInfo requestInfo = new RequestEffectInfo();
            {
                requestInfo = new RequestEffectInfo();
                requestInfo.playType = EffectPlayTypes.Loop;
                requestInfo.source = buff.durationEffectName;
                // The effect follows the buff object, which WaitForBuff moves under this unit only
                // after the delay.
                requestInfo.attach = buff.transform;
                requestInfo.attachType = EffectAttachTypes.Follow;
            }

            // 버프를 위해 가지고 있는 루프 이펙트.
            AddActiveEffect(requestInfo);
        }

        // 사운드.
        {
            PlaySoundInfo psi = new PlaySoundInfo();
            {
                psi = new PlaySoundInfo();
                psi.source = buff.durationSoundName;
                // Uses the buff's own duration, while the coroutine below waits buffInfo.duration.
                psi.duration = buff.duration;
            }

            SoundMgr.instance.Play(psi);
        }

        // Started under the name WaitForBuff so Pause and Resume can reach it; each applied buff
        // gets its own coroutine.
        CoroutineEx.StartCoroutineEx(this, "WaitForBuff", 
                                        new object[] {
                                                buff, 
                                                buffInfo.delayTime,
                                                buffInfo.duration
                                        }, null, null);
    }


    /// <summary>
    /// Runs one buff's life: wait out the delay, Play, wait out the duration, then Reverse, drop
    /// its effect and return it to the pool. During either wait, CancelTargetBuff or Release may
    /// already have taken the buff away, and the check after each wait detects that.
    /// </summary>
    System.Collections.IEnumerator WaitForBuff(Buff buff, float delay, float duration)
    {
        yield return new WaitForSeccond(delay);

        // Cancelled during the delay: the buff was never played, so it is neither played nor
        // reversed here.
        if (false == m_ActiveBuffs.Contains(buff))
            yield break;

        buff.Play();
        m_PlayedBuffs.Add(buff);
        // Moves the buff, and the effect that follows it, onto this unit.
        buff.transform.position = this.transform.position;
        buff.transform.parent = this.transform;

        yield return new WaitForSeccond(duration);

        // Remove returns false if CancelTargetBuff or Release has already reversed the buff, so
        // Reverse and Release are not run a second time.
        if (false == m_PlayedBuffs.Remove(buff))
            yield break;

        // 버프의 마무리.
        buff.Reverse();

        DelActiveEffect(buff.durationEffectName);

        m_ActiveBuffs.Remove(buff);
        buff.Release();
    }


    /// <summary>
    /// Ends a buff early with the same steps as the end of WaitForBuff; the running coroutine for
    /// it ends on its own once it finds the buff gone.
    /// </summary>
    public void CancelTargetBuff(Buff buff)
    {
        // 버프의 마무리.
        if (m_PlayedBuffs.Remove(buff))
            buff.Reverse();

        // Runs even for a buff that never played, since ApplyBuff added its effect straight away.
        DelActiveEffect(buff.durationEffectName);

        m_ActiveBuffs.Remove(buff);
        buff.Release();
    }


    #region Effect

    /// <summary>
    /// The first request for a name adds an entry with no effect yet and starts loading; later
    /// requests only raise the count. Example: two buffs sharing an effect name give count 2 and a
    /// single effect.
    /// </summary>
    private void AddActiveEffect(RequestEffectInfo requestInfo)
    {
        if (m_ActiveBuffEffects.ContainsKey(requestInfo.source))
        {
            m_ActiveBuffEffects[requestInfo.source].count += 1;
            return;
        }

        BuffEffectInfo bei = new BuffEffectInfo();
        bei.count = 1;
        bei.effect = null;
        bei.effectName = requestInfo.source;

        m_ActiveBuffEffects.Add(requestInfo.source, bei);

        EffectMgr.instance.PlayEffect(requestInfo, null, (x) =>
        {
            OnLoadCompleteEffect(x);
        });
    }


    /// <summary>
    /// Each ending buff lowers the count, and the effect is restored and its entry removed only at
    /// zero: with count 2, the first buff to end leaves the effect running.
    /// </summary>
    private void DelActiveEffect(string effectName)
    {
        if ( false == m_ActiveBuffEffects.ContainsKey(effectName) )
        {
            DebugFileLogger.LogError("false == m_ActiveBuffEffects.ContainKey( effectName )");
            return;
        }

        m_ActiveBuffEffects[effectName].count -= 1;

        if (0 < m_ActiveBuffEffects[effectName].count)
            return;

        BuffEffectInfo buffEffectInfo = m_ActiveBuffEffects[effectName];

        if (null == buffEffectInfo)
        {
            DebugFileLogger.LogError("null == buffEffectInfo");
            return;
        }

        // If the effect has not finished loading, the entry stays with count 0 and nothing is
        // restored.
        if (null == buffEffectInfo.effect)
        {
            DebugFileLogger.LogError("null == buffEffectInfo.effect");
            return;
        }

        if (string.IsNullOrEmpty(buffEffectInfo.effectName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(buffEffectInfo.effectName)");
            return;
        }

        EffectMgr.instance.Restore(buffEffectInfo.effect);
        m_ActiveBuffEffects.Remove(effectName);
    }

    private void OnLoadCompleteEffect(Effect effect)
    {
        if (null == effect)
        {
            DebugFileLogger.LogError("null == effect");
            return;
        }

        // Matched by the loaded effect's name; if the entry was removed before loading finished,
        // the effect is logged and not stored.
        if (false == m_ActiveBuffEffects.ContainsKey(effect.effectName))
        {
            DebugFileLogger.LogError("false == m_ActiveBuffEffects.ContainKey( m_DurationEffectInfo.source )");
            return;
        }

        m_ActiveBuffEffects[effect.effectName].effect = effect;
    }
    #endregion
    #endregion
}
