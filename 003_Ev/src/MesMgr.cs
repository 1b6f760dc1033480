/*
 * Singleton that loads status-effect definitions and pools both effect instances and floating
 * effect-name labels. LoadXML waits for the asset bundle manager, fills m_MesInfo from XML and
 * creates one template per named definition, then sets completeLoad. GetMes hands out a pooled
 * instance with the same name or clones the template, tracking it as active until RestoreMes parks
 * it under the restored root. Pause, Resume and Stop pass on to every active instance and set the
 * flags read by IsPlay. MesTextPlay and RestoreMesTextObject run the same reuse cycle for label
 * objects.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


public class MesMgr : MonoBehaviour
{
	public bool DebugMessage = false;
	public bool completeLoad = false;

	public Mes GetMes(string mesName)
	{
		if (String.IsNullOrEmpty(mesName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(mesName)");
			return null;
		}

		// Pooled instances are matched by their stored name, so a restored instance is reused
		// before any clone is made; the first match in the list wins.
		int reStoredIndex = m_RestoredMes.FindIndex(x => x.mesName == mesName);
		if (reStoredIndex >= 0)
		{
			Mes res = m_RestoredMes[reStoredIndex];
			if (null != res)
			{
				res.gameObject.SetActive(true);
				res.mesInfo.mesName = mesName;
				m_RestoredMes.RemoveAt(reStoredIndex);
				m_ActiveMess.Add(res);

				return res;
			}
		}

		// A name with no template yields null, either because loading has not finished or because
		// LoadXML skipped the entry.
		if (false == m_Mess.ContainsKey(mesName))
		{
			DebugFileLogger.LogError("false == m_Mess.ContainsKey(mesName)");
			return null;
		}

		// Clones the whole template GameObject and records the copy as active, so RestoreMes can
		// later find it.
		GameObject newMes = (GameObject)UnityEngine.Object.Instantiate(m_Mess[mesName].gameObject);
		if (null == newMes)
		{
			DebugFileLogger.LogError("null == newMes");
			return null;
		}

		m_TempMes = newMes.GetComponent<Mes>();
		if (null == m_TempMes)
		{
			DebugFileLogger.LogError("null == m_TempMes");
			return null;
		}

		newMes.gameObject.SetActive(true);
		m_ActiveMess.Add(m_TempMes);

		return m_TempMes;
	}

    public MesInfo.Mes GetMesInfo(string mesInfoName)
    {
        return m_MesInfo.mess.Where(x => x.Value.mesName == mesInfoName)
            .Select(y => y.Value).FirstOrDefault();
    }

	public void RestoreMes(Mes mes)
	{
		if (null == mes)
		{
			DebugFileLogger.LogError("null == mes");
			return;
		}

		// Matched by GameObject, not component reference. An instance that is not active is
		// ignored, which keeps a second restore from adding it to the pool twice.
		int index = m_ActiveMess.FindIndex(x => x.gameObject == mes.gameObject);
		if (index == -1)//무조건 체크 
		{
			return;
		}

		m_ActiveMess.RemoveAt(index);

		mes.gameObject.SetActive(false);
		// Parked under RestoredList, a child of this manager, so pooled objects persist with it
		// across scene loads.
		mes.transform.parent = m_RestoredRoot.transform;
		m_RestoredMes.Add(mes);
	}

	public void Stop()
	{
		m_Stop = true;

		if (null != m_ActiveMess)
		{
			m_ActiveMess.Each(x => 
				{
					x.Stop();
				}
			);
		}
	}

	public void Pause(float time = 0f)
	{
		m_Pause = true;
		
		// A time of zero or less pauses until Resume is called. A positive time, e.g. 2, pauses
		// now and resumes automatically after 2 seconds through PauseTime.
		if (0f >= time)
		{
			if (null != m_ActiveMess)
			{
				m_ActiveMess.Each(x => 
					{
						x.Pause();
					}
				);
			}

			return;
		}

		this.StartCoroutineEx("PauseTime", new object[] { time }, null, null);
	}

	IEnumerator PauseTime(float time)
	{
		if (null != m_ActiveMess)
		{
			m_ActiveMess.Each(x => 
				{
					x.Pause();
				}
			);
		}

		// Resume clears m_Pause and resumes every instance active at that moment, including ones
		// added during the wait.
		yield return new Ev.WaitForSeccond (time);
		Resume ();
	}

	public void Resume()
	{
		m_Pause = false;
		
		if (null != m_ActiveMess)
		{
			m_ActiveMess.Each(x => 
			{
				x.Resume();
			}
			);
		}
	}

	public bool IsPlay()
	{
		// Nothing here clears m_Stop, so once Stop has run IsPlay returns false even after Resume.
		return (!m_Pause && !m_Stop);
	}

	public bool IsPause()
	{
		return m_Pause;
	}

	public bool IsStop()
	{
		return m_Stop;
	}

	/// <summary>
	/// Active instances are only dropped from tracking, not destroyed. Pooled instances and pooled
	/// labels are destroyed immediately, playing labels are released and forgotten, and the label
	/// counter restarts at zero.
	/// </summary>
	public void Release()
	{
		if (null != m_ActiveMess)
		{
			m_ActiveMess.Clear ();
		}

		if (null != m_RestoredMes)
		{
			m_RestoredMes.Each(x => 
				{
					UnityEngine.Object.DestroyImmediate(x.gameObject);
				}
			);
			m_RestoredMes.Clear();
		}

		if (null != m_PlayMesText)
		{
			m_PlayMesText.Each(x =>
				{
					if (null != x)
					{
						x.Release();
					}
				}
			);

			m_PlayMesText.Clear();
		}

		if (null != m_RestoredMesText)
		{
			m_RestoredMesText.Each(x =>
				{
					UnityEngine.Object.DestroyImmediate(x.gameObject);
				}
			);

			m_RestoredMesText.Clear();
		}

		m_MesTextNum = 0;
	}

	public void DeleteRestored()
	{
		if (null != m_RestoredMes)
		{
			m_RestoredMes.Each(x => 
				{
					UnityEngine.Object.DestroyImmediate(x.gameObject);
				}
			);
			m_RestoredMes.Clear();
		}
		
		if (null != m_RestoredMesText)
		{
			m_RestoredMesText.Each(x =>
				{
					UnityEngine.Object.DestroyImmediate(x.gameObject);
				}
			);

			m_RestoredMesText.Clear();
		}

		// The label counter restarts only when no label is playing, so the keyIds of labels still
		// on screen stay unique.
		if (null == m_PlayMesText || 0 == m_PlayMesText.Count)
		{
			m_MesTextNum = 0;
		}
	}
	
    public void MesTextPlay(Unit target, MesTypes mestype)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in MesMGr::MesTextPlay");
            return;
        }

        MesTextObject mesTextObject = null;
        GameObject newMesTextObject = null;
        // Reuses the oldest pooled label first (index 0); otherwise it instantiates the
        // MesText/MesText prefab from Resources.
        if (m_RestoredMesText.Count > 0)
        {
            mesTextObject = m_RestoredMesText[0];
            if (null == mesTextObject)
            {
                DebugFileLogger.LogError("null == mesTextObject");
                return;
            }
            m_RestoredMesText.RemoveAt(0);
        }
        else
        {
            newMesTextObject = UnityEngine.Object.Instantiate(Resources.Load("MesText/MesText")) as GameObject;
            if (null == newMesTextObject)
            {
                DebugFileLogger.LogError("null == newMesTextObject");
                return;
            }

            mesTextObject = newMesTextObject.GetComponent<MesTextObject>();
        }

		// Only a freshly instantiated prefab can reach this, because a null pooled entry returns
		// earlier; the missing component is added.
		if (null == mesTextObject)
		{
			mesTextObject = newMesTextObject.AddComponent<MesTextObject>();
		}

        GameState current = GameStateMgr.instance.currentGameState;
        if (null == current)
        {
            DebugFileLogger.LogError("null == current");
            return;
        }

		// keyId comes from a static counter: the third label since the last reset gets 3.
		// RestoreMesTextObject finds labels by this id.
		m_MesTextNum++;
		mesTextObject.keyId = m_MesTextNum;

		m_PlayMesText.Add(mesTextObject);

        // Parented under the current game state's UI camera, so the label's local position is in
        // UI space.
        mesTextObject.transform.parent = current.uiRoot.GetComponent<Camera>().transform;
        mesTextObject.Initialize(target, mestype);
    }

    public void RestoreMesTextObject(MesTextObject mesTextObject)
    {
        if (null == mesTextObject)
        {
            DebugFileLogger.LogError("null == damageObject");
            return;
        }

		// Looked up by keyId rather than reference; a label not in the playing list is logged and
		// left untouched.
		int index = m_PlayMesText.FindIndex(x=>x.keyId == mesTextObject.keyId);
        if (index == -1)
        {
            DebugFileLogger.LogError("index == -1");
            return;
        }

		m_PlayMesText.RemoveAt(index);
        m_RestoredMesText.Add(mesTextObject);

        mesTextObject.gameObject.SetActive(false);
        mesTextObject.transform.parent = m_RestoredRoot.transform;
        mesTextObject.name = "MesTextObjectRestore";//for debug
    }

	public static MesMgr instance
	{
		get
		{
			return m_MesMgr;
		}
	}

	/// <summary>
	/// Coroutine that builds the templates and drives LoadingManager.progress, setting completeLoad
	/// only after every entry has been processed.
	/// </summary>
	IEnumerator LoadXML()
	{
		int stateIndex = 0;
		List<Transform> tempList = new List<Transform>();
		GameObject mesRoot = null;
		GameObject child = null;
		int addCount = 0;
		LoadingStateTypes state = LoadingStateTypes.NONE;
		Mes mes = null;

		// The Mes XML (bundle "xml_mes", asset "mes") fills m_MesInfo first.
		while (null == AssetBundleMgr.instance || false == AssetBundleMgr.instance.completeLoad)
		{
			yield return null;
		}

		yield return new Ev.WaitForLoadAssetBundle("xml_mes", "mes", typeof(TextAsset));

		// The bundle is unloaded only when parsing reports success.
		if (XmlOperationMgr.Instance.LoadXmlData(m_MesInfo, "xml_mes", "mes"))
		{
			AssetBundleMgr.instance.UnLoad("xml_mes", false);
		}

		mesRoot = new GameObject("MesGroup");
		mesRoot.transform.parent = transform;
		
		foreach (var mesInfo in m_MesInfo.mess)
		{
			if (string.IsNullOrEmpty(mesInfo.Value.mesName))
			{
				DebugFileLogger.LogError("null == info.Value.effectName");
				continue;
			}

			child = new GameObject(mesInfo.Value.mesName);

			switch (mesInfo.Value.mesType)
			{
			case MesTypes.MesBurn:
				mes = child.AddComponent<MesBurn>();
				break;
			case MesTypes.MesFear:
				mes = child.AddComponent<MesFear>();
				break;
			case MesTypes.MesFreezing:
				mes = child.AddComponent<MesFreezing>();
				break;
			case MesTypes.MesSlowAttackSpeed:
				mes = child.AddComponent<MesSlowAttackSpeed>();
				break;

			default:
				mes = null;
				break;
			}
			
			if (null == mes)
			{
				DebugFileLogger.LogError("null == mes");
				DestroyObject(child);
				continue;
			}

			mes.Init(mesInfo.Value, null);
			child.transform.parent = mesRoot.transform;

			// The template GetMes clones, by name (as BuffMgr and ProjectileMgr keep theirs).
			m_Mess[mesInfo.Value.mesName] = mes;

			addCount++;

			// Five frames are yielded per entry so progress updates across several frames. With 4
			// entries, the 2nd gives 0.5/5 + 0.2*i, which is 0.1, 0.3, 0.5, 0.7 and 0.9 for i from
			// 0 to 4.
			for(int i=0 ; i<5 ; ++i)
			{
				state = LoadingStateTypes.EFFECT_MES + stateIndex;
				++stateIndex;
				LoadingManager.progress = (float)((1.0f / m_MesInfo.mess.Count) * addCount) / 5f + (0.2f * i);
				
				yield return 0;
			}
		}
		
		foreach (var add in tempList)
		{
			if (add != mesRoot.transform)
			{
				DestroyObject(add.gameObject);
				
				state = LoadingStateTypes.EFFECT_MES + stateIndex;
				++stateIndex;
			}
		}
		
		LoadingManager.progress = 1f;
		
		completeLoad = true;
	}

	void Awake()
	{
		// Only the first instance registers itself and persists across scene loads; later
		// instances leave the static reference unchanged.
		if (null == m_MesMgr)
		{
			DontDestroyOnLoad(gameObject);
			m_MesMgr = this;
			completeLoad = false;

			m_RestoredRoot = new GameObject("RestoredList");
			m_RestoredRoot.transform.parent = transform;
		}
	}

	void OnApplicationQuit()
	{
		m_MesMgr = null;
		m_TempMes = null;

		if (null != m_Mess)
		{
			m_Mess.Clear();
			m_Mess = null;
		}

		if (null != m_ActiveMess)
		{
			m_ActiveMess.Clear();
			m_ActiveMess = null;
		}
	}

    /// <summary>
    /// Static, so the count is shared across instances and OnApplicationQuit does not reset it.
    /// </summary>
    static int m_MesTextNum = 0;

    GameObject m_RestoredRoot = null;

	MesInfo m_MesInfo = new MesInfo();

	/// <summary>
	/// Templates by name from LoadXML; GetMes only clones them and never returns them directly.
	/// </summary>
	Dictionary<string, Mes> m_Mess = new Dictionary<string, Mes>();
	List<Mes> m_RestoredMes = new List<Mes>();
	/// <summary>
	/// Instances given out by GetMes and not yet restored; Pause, Resume and Stop reach only these.
	/// </summary>
	List<Mes> m_ActiveMess = new List<Mes>();

	List<MesTextObject> m_PlayMesText = new List<MesTextObject>(); 
	List<MesTextObject> m_RestoredMesText = new List<MesTextObject>();

	static MesMgr m_MesMgr = null;

	bool m_Pause = false;
	bool m_Stop = false;

	Mes m_TempMes = null;
}
