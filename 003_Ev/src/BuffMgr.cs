/*
 * Keeps, across scene loads, one template object per buff read from XML, plus a pool of buff
 * instances handed out to units. GetBuff returns an instance by name, taken first from the pool of
 * restored buffs and otherwise cloned from the template, and records it as active. RestoreBuff
 * deactivates an active instance and moves it back into the pool under a child object. Pause,
 * Resume and Stop are forwarded to each active instance, while Release and DeleteRestored destroy
 * instances. LoadXML must have run before GetBuff can clone anything.
 */
using UnityEngine;
using Ev;

using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;


// 게임 내 플레이어가 습득한 버프들을
public class BuffMgr : MonoBehaviour
{
    #region Variable

    public bool DebugMessage = false;

    /// <summary>
    /// Set false in Awake and true when LoadXML ends, whether or not the XML loaded.
    /// </summary>
    public bool completeLoad = false;

    // 회수한 버프들의 리스트.
    private List<Buff> m_RestoredBuff = new List<Buff>();

    // 획득한 버프 정보.
    BuffInfo m_BuffInfo = new BuffInfo();

    /// <summary>
    /// Template buffs by name, built by LoadXML and cloned by GetBuff; the templates themselves are
    /// never handed out.
    /// </summary>
    private Dictionary<string, Buff> m_Buffs = new Dictionary<string, Buff>();

    // 현재 사용중인 버프들.
    private List<Buff> m_ActiveBuffs = new List<Buff>();

    /// <summary>
    /// Parent of pooled buffs; created only by the instance that becomes the singleton.
    /// </summary>
    private GameObject m_RestoredRoot = null;

    private bool m_Pause = false;

    private bool m_Stop = false;

    /// <summary>
    /// Holds the last buff cloned by GetBuff.
    /// </summary>
    private Buff m_TempBuff = null;
    #endregion
    //-----------------------------------


    #region Instance

    private static BuffMgr m_BuffMgr = null;
    public static BuffMgr instance
    {
        get
        {
            return m_BuffMgr;
        }
    }
    #endregion


    #region MonoBehaviour Function

    /// <summary>
    /// The first instance becomes the singleton and survives scene loads; a later instance's Awake
    /// does nothing, so that instance is never registered.
    /// </summary>
    void Awake()
    {
        if (null == m_BuffMgr)
        {
            DontDestroyOnLoad(this.gameObject);

            m_BuffMgr = this;

            completeLoad = false;

            m_RestoredRoot = new GameObject("RestoredList");
            m_RestoredRoot.transform.parent = this.transform;
        }
    }


    /// <summary>
    /// Clears the singleton reference so instance returns null from here on, and drops the template
    /// and active lists.
    /// </summary>
    private void OnApplicationQuit()
    {
        m_BuffMgr = null;
        m_TempBuff = null;

        if (null != m_Buffs)
        {
            m_Buffs.Clear();
            m_Buffs = null;
        }

        if (null != m_ActiveBuffs)
        {
            m_ActiveBuffs.Clear();
            m_ActiveBuffs = null;
        }
    }
    #endregion


    /// <summary>
    /// Reads the buff XML (bundle "xml_buff", asset "buff") and builds one template per entry,
    /// keyed by its name, with the Buff subclass its buffType names, then sets completeLoad.
    /// GameMain.LoadXML starts it on entering the lobby.
    /// </summary>
    private System.Collections.IEnumerator LoadXML()
    {
        // Waits until the asset bundle manager exists and has finished its own loading.
        while (null == AssetBundleMgr.instance || false == AssetBundleMgr.instance.completeLoad)
        {
            yield return null;
        }

        yield return new Ev.WaitForLoadAssetBundle("xml_buff", "buff", typeof(TextAsset));

        if (XmlOperationMgr.Instance.LoadXmlData(m_BuffInfo, "xml_buff", "buff"))
        {
            foreach (var info in m_BuffInfo.buffs.Values)
            {
                // Entries with no name, or with a name already used, are skipped so each name maps
                // to one template.
                if (null == info || string.IsNullOrEmpty(info.buffName) || m_Buffs.ContainsKey(info.buffName))
                {
                    DebugFileLogger.LogError("buff without a name or twice : " + (null == info ? string.Empty : info.buffName));
                    continue;
                }

                GameObject buffObject = new GameObject(info.buffName);
                Buff buff = AddBuffComponent(buffObject, info.buffType);
                // A buffType with no case in AddBuffComponent yields null, and the empty object is
                // destroyed.
                if (null == buff)
                {
                    DebugFileLogger.LogError("unknown buffType " + info.buffType + " : " + info.buffName);
                    Destroy(buffObject);
                    continue;
                }

                // Parented to the manager so the templates survive scene loads along with it.
                buffObject.transform.parent = transform;
                buff.buffName = info.buffName;

                m_Buffs.Add(info.buffName, buff);
            }

            // The bundle is unloaded only after the templates are built; completeLoad below is set
            // even when LoadXmlData fails.
            AssetBundleMgr.instance.UnLoad("xml_buff", false);
        }

        completeLoad = true;
    }

    /// <summary>
    /// Maps each listed buff type to its component class; any other type returns null.
    /// </summary>
    private static Buff AddBuffComponent(GameObject buffObject, BuffTypes buffType)
    {
        switch (buffType)
        {
            case BuffTypes.BuffHP:              return buffObject.AddComponent<BuffHP>();
            case BuffTypes.BuffMaxHP:           return buffObject.AddComponent<BuffMaxHP>();
            case BuffTypes.BuffAttackPower:     return buffObject.AddComponent<BuffAttackPower>();
            case BuffTypes.BuffDefencePoint:    return buffObject.AddComponent<BuffDefencePoint>();
            case BuffTypes.BuffCriticalPower:   return buffObject.AddComponent<BuffCriticalPower>();
            case BuffTypes.BuffWalkingSpeed:    return buffObject.AddComponent<BuffWalkingSpeed>();
            case BuffTypes.BuffRunningSpeed:    return buffObject.AddComponent<BuffRunningSpeed>();
            case BuffTypes.BuffDashSpeed:       return buffObject.AddComponent<BuffDashSpeed>();
            case BuffTypes.BuffAttackSpeed:     return buffObject.AddComponent<BuffAttackSpeed>();
            case BuffTypes.BuffHPRecovery:      return buffObject.AddComponent<BuffHpRecovery>();
            case BuffTypes.BuffCriticalRate:    return buffObject.AddComponent<BuffCriticalRate>();
            case BuffTypes.BuffHeal:            return buffObject.AddComponent<BuffHeal>();
            case BuffTypes.BuffImmuneStun:      return buffObject.AddComponent<BuffImmuneStun>();
            case BuffTypes.BuffImmuneFreezing:  return buffObject.AddComponent<BuffImmuneFreezing>();
        }

        return null;
    }

    public Buff GetBuff(string buffName)
    {
        if (string.IsNullOrEmpty(buffName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(buffName)");
            return null;
        }

        // The pool is searched first by name; a null entry found there is left in place and a
        // clone is made instead.
        int index = m_RestoredBuff.FindIndex((x)=>x.buffName == buffName);
        if (0 <= index)
        {
            var restored = m_RestoredBuff[index];
            {
                if (null != restored)
                {
                    // Reactivated because RestoreBuff deactivated it when it was pooled.
                    restored.gameObject.SetActive(true);
                    restored.buffName = buffName;   
                    
                    m_RestoredBuff.RemoveAt(index);
                    m_ActiveBuffs.Add(restored);

                    return restored;
                }
            }
        }

        if (false == m_Buffs.ContainsKey(buffName))
        {
            DebugFileLogger.LogError("false == m_Buffs.ContainsKey(buffName)");
            return null;
        }

        // The clone gets no parent here; BuffController parents it to the unit after the buff's
        // delay.
        GameObject newBuff = Instantiate(m_Buffs[buffName].gameObject) as GameObject;
        if (null == newBuff)
        {
            DebugFileLogger.LogError("null == newBuff");
            return null;
        }

        m_TempBuff = newBuff.GetComponent<Buff>();
        if (null == m_TempBuff)
        {
            DebugFileLogger.LogError("null == m_TempBuff");
            return null;
        }
            
        // Both paths record the buff as active so that RestoreBuff will accept it back.
        m_ActiveBuffs.Add(m_TempBuff);
        return m_TempBuff;
    }


    // 원본버프의 정보를 Ref.
    public BuffInfo.Buff GetBuffInfo(string buffInfoName)
    {
        // Linear search over all entries; returns the first entry whose name matches, or null if
        // none does.
        return m_BuffInfo.buffs.Where(x => x.Value.buffName == buffInfoName).Select(y => y.Value).FirstOrDefault();
    }


    // 사용한 버프를 회수해 온다.
    public void RestoreBuff(Buff buff)
    {
        if (null == buff)
        {
            DebugFileLogger.LogError("null == buff");
            return;
        }

        // Matched by game object: a buff not handed out by GetBuff, or already restored, is logged
        // and not pooled, so the pool never holds it twice.
        int index = (m_ActiveBuffs.FindIndex(x =>
            {
                return 
                    null != x &&
                    x.gameObject == buff.gameObject;
            }
        ));
        {
            if (-1 == index)
            {
                DebugFileLogger.LogError("index == -1");
                return;
            }
        }

        m_ActiveBuffs.RemoveAt(index);

        // Deactivated and moved under the pool root until GetBuff reuses it.
        buff.gameObject.SetActive(false);
        buff.transform.parent = m_RestoredRoot.transform;

        m_RestoredBuff.Add(buff);
    }


    public void Stop()
    {
        // Nothing in this class sets m_Stop back to false, so IsPlay returns false from here on.
        m_Stop = true;

        if (null != m_ActiveBuffs)
        {
            m_ActiveBuffs.Each(x => 
                {
                    x.Stop();
                });
        }
    }


    /// <summary>
    /// A time of 0 or less pauses until Resume is called, while a positive time pauses for that
    /// long. Example: Pause(2) starts PauseTime, which pauses the buffs, waits 2 and then calls
    /// Resume.
    /// </summary>
    public void Pause(float time = 0)
    {
        m_Pause = true;
        {
            if (0 >= time)
            {
                if (null != m_ActiveBuffs)
                {
                    m_ActiveBuffs.Each(x =>
                        {
                            x.Pause();
                        });
                }

                return;
            }
        }

        CoroutineEx.StartCoroutineEx( this, "PauseTime", new object[] { time }, null, null );
    }


    System.Collections.IEnumerator PauseTime(float time)
    {
        if (null != m_ActiveBuffs)
        {
            m_ActiveBuffs.Each(x =>
                {
                    x.Pause();
                });
        }

        yield return new WaitForSeccond(time);

        // Clears m_Pause and resumes every active buff once the wait ends.
        this.Resume();
    }


    public void Resume()
    {
        m_Pause = false;

        if (null != m_ActiveBuffs)
        {
            m_ActiveBuffs.Each(x => 
                {
                    x.Resume();
                });
        }
    }

    
    public bool IsPlay()
    {
        return ((false == m_Pause) && (false == m_Stop));
    }


    public bool IsPause()
    {
        return (true == m_Pause);
    }


    public bool IsStop()
    {
        return (true == m_Stop);
    }


    /// <summary>
    /// Destroys handed-out and pooled buff objects at once; the templates in m_Buffs are kept, so
    /// GetBuff can still clone.
    /// </summary>
    public void Release()
    {
        // 사용중인 버프들의 object 제거.
        if (null != m_ActiveBuffs)
        {
            m_ActiveBuffs.Each(x =>
                {
                    if (null != x && null != x.gameObject)
                        GameObject.DestroyImmediate(x.gameObject);
                });

            m_ActiveBuffs.Clear();
        }


        // 회수한 버프들의 object 제거.
        if (null != m_RestoredBuff)
        {
            m_RestoredBuff.Each(x =>
                {
                    GameObject.DestroyImmediate(x.gameObject);
                });

            m_RestoredBuff.Clear();
        }
    }


    /// <summary>
    /// Destroys only pooled buffs; active ones and templates stay.
    /// </summary>
    public void DeleteRestored()
    {
        // 회수한 버프들의 object 제거.
        if (null != m_RestoredBuff)
        {
            m_RestoredBuff.Each(x =>
                {
                    GameObject.DestroyImmediate(x.gameObject);
                });

            m_RestoredBuff.Clear();
        }
    }
}
