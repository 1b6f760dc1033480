/*
 * Loads FSM templates from an asset bundle, keyed by id, and hands out working copies, pooling
 * returned copies for reuse. LoadXML waits for AssetBundleMgr to exist and finish loading, then
 * instantiates the FSMData prefab. It moves each child that carries an FSM under this object and
 * stores it in m_FSMs, yielding one frame per child and reporting progress. GetFSM first
 * reactivates a pooled copy with the requested id, otherwise it clones the template; RestoreFSM
 * deactivates a copy and parks it under the RestoredList object for that reuse. Clear and Release
 * unload animation bundles named by the templates' enabled states and empty the pool; Release also
 * destroys the templates.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

/// <summary>
/// Persistent singleton. completeLoad stays false until LoadXML has registered the templates, so
/// before that GetFSM finds no key and returns null.
/// </summary>
public class FSMMgr : MonoBehaviour {
	public bool DebugMessage = false;
	public bool completeLoad = false;

	/// <summary>
	/// Set only by the first Awake and cleared in OnApplicationQuit; later instances leave it
	/// untouched.
	/// </summary>
	private static FSMMgr m_FSMMgr = null;
	public static FSMMgr instance { get { return m_FSMMgr; } }

	/// <summary>
	/// Parent for pooled copies, created in Awake; Release, Clear and DeleteRestored destroy all of
	/// its children.
	/// </summary>
	private GameObject m_RestoredRoot = null;
	/// <summary>
	/// Instantiated FSMData prefab. Its FSM children are moved off it during loading, and it is
	/// destroyed on quit.
	/// </summary>
	private GameObject m_FSMDataObject = null;

    /// <summary>
    /// Template FSMs keyed by their id. GetFSM clones them and never returns them directly.
    /// </summary>
    private Ev.Lookup<int, FSM> m_FSMs = new Ev.Lookup<int, FSM>();
	/// <summary>
	/// Inactive copies waiting for reuse. GetFSM searches them by id before cloning a template.
	/// </summary>
	private List<FSM> m_RestoredFSM = new List<FSM> ();
	
	private void Awake() 
	{
		// Only the first instance registers itself and creates the pool root, so a later instance
		// has m_RestoredRoot null.
		if(null == FSMMgr.m_FSMMgr)
		{
			DontDestroyOnLoad(gameObject);
            
			m_FSMMgr = this;

			completeLoad = false;
			
			m_RestoredRoot = new GameObject ("RestoredList");
			m_RestoredRoot.transform.parent = transform;
		}
	}
		
	private void OnApplicationQuit()
	{
		m_FSMMgr = null;
        
		// The lookup is emptied and nulled before Clear runs, so Clear skips gathering animation
		// names and only empties the pool.
		if (m_FSMs != null) {
			m_FSMs.Clear();
			m_FSMs = null;
		}
		
		if (null != m_FSMDataObject)
		{
			DestroyImmediate (m_FSMDataObject);
			m_FSMDataObject = null;
		}
        
		Clear ();
		
		m_RestoredFSM = null;
	}
    
    private IEnumerator LoadXML()
    {
        // Polls once per frame until the AssetBundleMgr singleton exists, because the next loop
        // reads its completeLoad.
        for(;;)
		{
			if(null == AssetBundleMgr.instance)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}
		
		// Waits until AssetBundleMgr reports completeLoad before requesting the xml_fsm bundle.
		for(;;)
		{
			if(false == AssetBundleMgr.instance.completeLoad)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}

		if (DebugMessage)
		{
			XmlLoader.DebugMessage = true;
		}

		// Yields on the load request for the FSMData GameObject, so that GetAsset below can read
		// it.
		yield return new Ev.WaitForLoadAssetBundle ("xml_fsm", "FSMData", typeof (GameObject));
		
		GameObject fsmDataPrefab = AssetBundleMgr.instance.GetAsset ("xml_fsm", "FSMData", typeof (GameObject)) as GameObject;
		
		if (null == fsmDataPrefab)
		{
			DebugFileLogger.LogError ("null == fsmDataPrefab");
			
			yield break;
		}
		
		m_FSMDataObject = Instantiate (fsmDataPrefab) as GameObject;
		
		if (null == m_FSMDataObject)
		{
			DebugFileLogger.LogError ("null == m_FSMDataObject");
			
			yield break;
		}
		
		// Copies the children first, because changing a child's parent while enumerating the
		// transform would change the collection being iterated.
		List <Transform> child = new List<Transform> ();
		
		foreach (Transform tr in m_FSMDataObject.transform)
		{
			child.Add (tr);
		}
		
		LoadingState loadingState = FindObjectOfType<LoadingState> ();
		
		// Counts every child, including those skipped for lacking an FSM, so progress always
		// reaches the full 0.7 at the last child.
		int count = 0;
		
		foreach (Transform tr in child)
		{
			count++;
			
			if (null == tr)
			{
				continue;
			}
			
			FSM fsm = tr.gameObject.GetComponent<FSM> ();
			
			if (null == fsm)
			{
				continue;
			}
			
			// Moves the template under this persistent object so it outlives m_FSMDataObject.
			fsm.transform.parent = transform;
			
            m_FSMs.Add(fsm.id, fsm);
			
			if (null != loadingState)
			{
				// The ratio is scaled to 0.7 of the bar; with 10 children, the 5th reports 5 / 10
				// * 0.7 = 0.35.
				loadingState.UpdateProgress ((float)count / (float)child.Count () * 0.7f);
			}
			
			// Spreads the registration over frames, one template per frame.
			yield return null;
		}
		
		// Called only after every template has been moved under this object.
		AssetBundleMgr.instance.UnLoad ("xml_fsm", false);
		
        completeLoad = true;
        
        completeLoad = true;

		if (DebugMessage)
        {
            DebugFileLogger.Log ("FSMMgr Load OK");
            XmlLoader.DebugMessage = false;
        }
    }
    
    public FSM GetFSM(int fsmIndex) {
        // Ids must be positive; zero or negative ids return null without touching the pool.
        if (fsmIndex <= 0) {
            DebugFileLogger.LogError ("fsmIndex <= 0");
            return null;
        }
        
        if (!m_FSMs.ContainsKey (fsmIndex)) {
            DebugFileLogger.LogError ("false == m_FSMs.ContainsKey(fsmIndex) " + fsmIndex);
            return null;
        }
		
		// Picks the first pooled copy with a matching id. If that entry has been destroyed, the
		// code falls through to cloning.
		int index = m_RestoredFSM.FindIndex (x => x.id == fsmIndex);
		
		if (index >= 0)
		{
			FSM fsm = m_RestoredFSM [index];
			if (null != fsm)
			{
				fsm.gameObject.SetActive (true);
				// Reasserts the id, then UpdateFSM refreshes the copy before it is removed from
				// the pool and returned.
				fsm.id = fsmIndex;
				fsm.UpdateFSM ();
				m_RestoredFSM.RemoveAt (index);
				
				return  fsm;
			}
		}
		
        // Reached when no usable pooled copy exists; the template is cloned rather than returned.
        FSM fsmClass = m_FSMs[fsmIndex];
		
		if (fsmClass == null) {
			DebugFileLogger.LogError ("fsm == null");
			return null;
		}
        
		GameObject newFSM = Instantiate(fsmClass.gameObject) as GameObject;
		
		if (null == newFSM)
        {
            DebugFileLogger.LogError ("newFSM == null");
            return null;
        }
        
        // Names the clone after its id, for example id 7 gives "FSM_7".
        newFSM.name = string.Format("FSM_{0}", fsmIndex);
		
		FSM fsm2 = newFSM.GetComponent<FSM>();
		
		if (null != fsm2)
		{
			fsm2.UpdateFSM();
		}
		
        return fsm2;
    }
	
	public void RestoreFSM (FSM fsm)
	{
		if (fsm == null) {
			DebugFileLogger.LogError ("fsm == null");
			return;
		}
		
		if (null == m_RestoredRoot)
		{
			DebugFileLogger.LogError ("null == m_RestoredRoot");
			return;
		}
		
		// The copy is deactivated and moved under RestoredList until a GetFSM call with its id
		// takes it back.
		fsm.gameObject.SetActive (false);
		fsm.transform.parent = m_RestoredRoot.transform;
		
		m_RestoredFSM.Add (fsm);
	}
	
    public void Release() {
		
		// Collects distinct animation names so that each bundle is unloaded once, even when
		// several states or FSMs share an animation.
		List<string> anims = new List<string> ();
		
		if (null != m_FSMs)
		{
			m_FSMs.Each(x =>
			            {
				if (null != x.Value && null != x.Value.gameObject) {
					
					// Only states whose use flag is set contribute names. The same scan repeats
					// for the apear, battle, death, disappear, emotion, idle, restore and wait
					// states.
					if (x.Value.fsmInfo.apearState.use)
					{
						x.Value.fsmInfo.apearState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									// The bundle name is the prefix plus the name with "@" turned
									// into "_"; "hero@run" becomes "cha_ani_hero_run".
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.battleState.use)
					{
						x.Value.fsmInfo.battleState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.deathState.use)
					{
						x.Value.fsmInfo.deathState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.disappearState.use)
					{
						x.Value.fsmInfo.disappearState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.emotionState.use)
					{
						x.Value.fsmInfo.emotionState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.idleState.use)
					{
						x.Value.fsmInfo.idleState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.restoreState.use)
					{
						x.Value.fsmInfo.restoreState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.waitState.use)
					{
						x.Value.fsmInfo.waitState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
                    // Unlike Clear, Release destroys each template after reading its animation
                    // names.
                    DestroyImmediate(x.Value.gameObject);
                }
			});
			
			// With the templates gone, GetFSM fails for every id until templates are registered
			// again.
			m_FSMs.Clear ();
		}
		
		// Unloads once per distinct name gathered above.
		anims.Each(x => { AssetBundleMgr.instance.UnLoad("cha_ani_" + x); });
		
		if (null != m_RestoredFSM)
		{
			m_RestoredFSM.Each(x => {
				if (null != x && null != x.gameObject) {
					DestroyImmediate(x.gameObject);
				}
			});
			
			m_RestoredFSM.Clear();
		}
		
		// Collects the children first, then destroys them, so that objects are not removed from
		// the transform while it is being enumerated.
		List<GameObject> children = new List<GameObject>();

		foreach (Transform child in m_RestoredRoot.transform)
		{
			children.Add (child.gameObject);
		}

		children.ForEach (child => DestroyImmediate (child));
    }
			
	/// <summary>
	/// Empties only the pool: destroys pooled copies and anything else under RestoredList, and
	/// leaves the templates and animation bundles alone.
	/// </summary>
	public void DeleteRestored()
	{
		if (null != m_RestoredFSM)
		{
			m_RestoredFSM.Each(x => {
				if (null != x && null != x.gameObject) {
					DestroyImmediate(x.gameObject);
				}
			});
			
			m_RestoredFSM.Clear();
		}
		
		List<GameObject> children = new List<GameObject>();
		
		foreach (Transform child in m_RestoredRoot.transform)
		{
			children.Add (child.gameObject);
		}
		
		children.ForEach (child => DestroyImmediate (child));
	}

	/// <summary>
	/// Same as Release except that the templates stay registered, so GetFSM can still clone them
	/// afterwards.
	/// </summary>
	public void Clear()
	{		
		List<string> anims = new List<string> ();
		
		if (null != m_FSMs)
		{
			m_FSMs.Each(x =>
			            {
				if (null != x.Value && null != x.Value.gameObject) {
					
					if (x.Value.fsmInfo.apearState.use)
					{
						x.Value.fsmInfo.apearState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.battleState.use)
					{
						x.Value.fsmInfo.battleState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.deathState.use)
					{
						x.Value.fsmInfo.deathState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.disappearState.use)
					{
						x.Value.fsmInfo.disappearState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.emotionState.use)
					{
						x.Value.fsmInfo.emotionState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.idleState.use)
					{
						x.Value.fsmInfo.idleState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.restoreState.use)
					{
						x.Value.fsmInfo.restoreState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
					
					if (x.Value.fsmInfo.waitState.use)
					{
						x.Value.fsmInfo.waitState.actions.Each(y => {
							
							y.Value.infos.Each(z => {
								if (!string.IsNullOrEmpty (z.Value.animationInfo.name))
								{
									string animName = z.Value.animationInfo.name.Replace("@", "_");
									if (!anims.Contains (animName))
									{
										anims.Add (animName);
									}
								}
							});
						});
					}
				}
			});
		}
		
		// Unloads the animation bundles gathered above even though the templates remain.
		anims.Each(x => { AssetBundleMgr.instance.UnLoad("cha_ani_" + x); });
		
		if (null != m_RestoredFSM)
		{
			m_RestoredFSM.Each(x => {
				if (null != x && null != x.gameObject) {
					DestroyImmediate(x.gameObject);
				}
			});
			
			m_RestoredFSM.Clear();
		}
		
		List<GameObject> children = new List<GameObject>();
		
		foreach (Transform child in m_RestoredRoot.transform)
		{
			children.Add (child.gameObject);
		}
		
		children.ForEach (child => DestroyImmediate (child));
	}
}
