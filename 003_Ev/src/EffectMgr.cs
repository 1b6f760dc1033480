/*
 * Loads, plays and pools visual effect GameObjects through one scene-persistent instance. A
 * PlayEffect call starts a coroutine. On the first use of a source name, that coroutine waits for
 * AssetBundleMgr, loads the prefab from the bundle "eff_" plus that name and caches it. It then
 * takes an inactive instance from the pool or instantiates the prefab, puts its Effect on the
 * active list and plays it. Restore moves an effect from the active list back into a per-name pool
 * parked under a hidden root, while Release and DeleteRestored destroy instances and unload
 * bundles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Ev;
using _Object = UnityEngine.Object;


public class EffectMgr : MonoBehaviour
{

	/// <summary>
	/// Set by the first Awake and cleared in OnApplicationQuit, so instance returns null before
	/// that Awake runs and after quitting.
	/// </summary>
	static EffectMgr	m_EffectMgr = null;
	
	public static EffectMgr instance
	{
		get
		{
			return m_EffectMgr;
		}
	}

	/// <summary>
	/// Effect source names gathered by the AddEffectPreLoadList overloads, kept free of duplicates
	/// by Contains checks; PreLoadEffect plays one effect per entry.
	/// </summary>
	public List<string> preLoadEffectsList = new List<string>();

	void Awake()
	{	
		// Only the first instance to wake registers itself; a later one stays unregistered, gets
		// no restore root of its own and is not marked DontDestroyOnLoad.
		if( null == m_EffectMgr )
		{
			DontDestroyOnLoad( this.gameObject);
			
			m_EffectMgr = this;
			completeLoad = false;

			// Parent for pooled effect objects; as a child of this persistent object it survives
			// scene loads along with it.
			m_RestoredRoot = new GameObject("RestoredList");
			m_RestoredRoot.transform.parent = this.transform;
		}	
	}
	
	void OnApplicationQuit()
	{
		// The caches are emptied and set to null as well, so the manager holds no references to
		// effect objects after quitting.
		m_EffectMgr = null;
		
		if( null != m_EffectPrefabs )
		{
			m_EffectPrefabs.Clear();
			m_EffectPrefabs = null;
		}
		
		if( null != m_RestoredEffects )
		{
			m_RestoredEffects.Clear();
			m_RestoredEffects = null;
		}
		
		if( null !=	m_ActiveEffects )
		{
			m_ActiveEffects.Clear();
			m_ActiveEffects = null;
		}
	}
	
	public void PlayEffect( RequestEffectInfo requestInfo, Action finish = null, Action<Effect> complete = null )
	{
		// The root is rebuilt if it has been destroyed, because Restore reparents pooled objects
		// under it.
		if( null == m_RestoredRoot )
		{
			m_RestoredRoot = new GameObject("RestoredList");
			m_RestoredRoot.transform.parent = this.transform;
		}
		
        if (requestInfo == null)
		{
			DebugFileLogger.LogError("null == requestInfo");
            return;
		}

		// PlayEffectNow runs as a coroutine, so the effect is usually not loaded or playing when
		// this method returns; the complete callback is how a caller receives the Effect.
		this.StartCoroutineEx("PlayEffectNow", new object[] { requestInfo, complete }, finish, null );
	}

	public void PlayEffect(RequestEffectInfo requestInfo, Unit owner, DummyTypes dummyType, Action finish = null, Action<Effect> complete = null)
	{
		if( requestInfo == null )
		{
			DebugFileLogger.LogError("null == requestInfo");
			return ;
		}

		if( null == owner )
		{
			DebugFileLogger.LogError("null == owner");
			return ;
		}

		// With a dummy type, the effect attaches to that dummy transform on the owner; this writes
		// requestInfo.attach on the caller's object, so a reused request keeps the last dummy.
		if( dummyType != DummyTypes.None )
		{
			GameObject dummGameObject = owner.GetDummy( dummyType );
			if( null == dummGameObject )
			{
				DebugFileLogger.LogError("null == dummGameObject");
				return ;
			}
			
			requestInfo.attach = dummGameObject.transform;
		}

		// A Follow effect needs a transform to follow; without one the request is dropped without
		// logging.
		if( requestInfo.attachType == EffectAttachTypes.Follow && null == requestInfo.attach)
		{
			return;
		}

        PlayEffect( requestInfo, finish, complete );
	}

	IEnumerator PlayEffectNow(RequestEffectInfo requestInfo, Action<Effect> complete = null)
	{
		if (requestInfo == null)
		{
			DebugFileLogger.LogError("null == requestInfo");
			yield return "break";
		}

        if (string.IsNullOrEmpty(requestInfo.source))
            yield return "break";

		// The first request for a source loads its prefab, and later requests reuse the cached
		// one. Example: source "fire" loads asset "fire" from bundle "eff_fire".
		if (m_EffectPrefabs.ContainsKey(requestInfo.source) == false)
		{
			// Waits frame by frame until the asset bundle manager exists and reports completeLoad.
			while (AssetBundleMgr.instance == null)
				yield return null;

			while (AssetBundleMgr.instance.completeLoad == false)
				yield return null;

			var effBundleName = string.Format("eff_{0}", requestInfo.source);
			yield return new WaitForLoadAssetBundle(effBundleName, requestInfo.source, typeof(GameObject));

			var effectAssetBundle = AssetBundleMgr.instance.GetAsset(effBundleName, requestInfo.source, typeof(GameObject)) as GameObject;
			if (effectAssetBundle == null)
			{
				DebugFileLogger.LogError("Not Found Effect AssetBundle " + requestInfo.source);
				yield return "break";
			}

            // Checked again because another PlayEffectNow for the same source may have cached the
            // prefab while this one waited for the bundle.
            if (m_EffectPrefabs.ContainsKey(requestInfo.source) == false)
                m_EffectPrefabs.Add(requestInfo.source, effectAssetBundle);
		}

		// A pooled instance stored by Restore under the same name is reused before a new one is
		// instantiated.
		GameObject effectSource = GetReserveEffect(requestInfo.source);
		Effect effectComponent = null;

		if (effectSource == null)
		{
			effectSource = m_EffectPrefabs[requestInfo.source];
			if (effectSource == null)
			{
				DebugFileLogger.LogError("null == effectSource " + requestInfo.source);
				yield return "break";
			}

			// New instances spawn at the parking position. The name is set to the source so
			// Unity's "(Clone)" suffix is not kept, and Release and DeleteRestored can rebuild the
			// bundle name "eff_" plus the object name from it.
			effectSource = Instantiate(effectSource, m_EffectRestorePosition, Quaternion.identity) as GameObject;
			effectSource.name = requestInfo.source;
		}

		// A prefab without an Effect component gets one added here.
		effectComponent = effectSource.GetComponent<Effect>();
		if (effectComponent == null)
			effectComponent = effectSource.AddComponent<Effect>();

		if (effectComponent == null)
		{
			DebugFileLogger.LogError("null == effectComponent");
			yield return "break";
		}

		// Registered as active before playing, so Pause, Resume, Release and DeleteRestored see
		// it; it stays on the list until Restore or Release.
		m_ActiveEffects.Add(effectComponent);

		effectComponent.Initialize(requestInfo);
		effectComponent.Play();

		// complete receives the playing Effect, which the caller later hands back to Restore.
		if ( complete != null )
			complete(effectComponent);
	}

	public void Restore( Effect effect )
	{
		if( null == effect )
		{
			DebugFileLogger.LogError("null == effect");
			return ;
		}

        // The BindMovement component is destroyed immediately, so a pooled instance keeps no
        // binding when reused.
        if (effect.bindMovement != null)
            DestroyImmediate(effect.gameObject.GetComponent<BindMovement>());

		// Stop, Rewind and Release run before the active-list check, so an effect this manager
		// does not track is still stopped but is not pooled.
		effect.Stop();		
		effect.Rewind();
		effect.Release();

		if( false == m_ActiveEffects.Contains( effect ) )
		{
			DebugFileLogger.LogError("false == m_ActiveEffects.Contains( effect ) ");
			return ;
		}
		m_ActiveEffects.Remove( effect );

		effect.gameObject.SetActive(false);
		effect.gameObject.transform.position = m_EffectRestorePosition; 

		// The pool key is effect.effectName, while GetReserveEffect looks up requestInfo.source,
		// so an instance is reused only when these names match. A null result from the indexer is
		// treated as a name with no queue yet.
		Ev.Queue<GameObject> queue = m_RestoredEffects[ effect.effectName ];
		if( null == queue )
		{
			m_RestoredEffects.Add( effect.effectName, new Ev.Queue<GameObject> () );
			queue = m_RestoredEffects[ effect.effectName ];
		}
		
		if( null == queue )
		{
			DebugFileLogger.LogError("null == queue");
			return ;
		}
		// Parked under the restore root, inactive and at y -4000, until GetReserveEffect hands it
		// out again.
		effect.gameObject.transform.parent = m_RestoredRoot.transform;

		queue.Push( effect.gameObject );
	}

	/// <summary>
	/// Takes the front instance from this name's pool queue, or returns null when no queue exists,
	/// in which case PlayEffectNow instantiates the prefab.
	/// </summary>
	GameObject GetReserveEffect( string effectName )
	{
		if( true == string.IsNullOrEmpty( effectName ) )
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(effectName)");
			return null;
		}

		Ev.Queue<GameObject> value = m_RestoredEffects[ effectName ];
		if( value == null )
			return null;

		GameObject ret = value.Front();
		value.Pop();
				
		return ret;
	}

	public void Release()
    {
        // Pending PlayEffectNow coroutines are stopped first, so none adds an effect while the
        // lists are being destroyed.
        this.StopAllCoroutineEx();
        // Each destroyed object's name is recorded once. Because instances are named after their
        // source, each name maps to the bundle "eff_" plus name that is unloaded at the end.
        List<string> uniqueEffectName = new List<string>();
		m_ActiveEffects.Each( x => {
			if( null != x )
			{
                if (!uniqueEffectName.Contains(x.gameObject.name))
                {
                    uniqueEffectName.Add(x.gameObject.name);
                }
                x.UnloadParticlesTexture();
                DestroyImmediate(x.gameObject);
                x = null;
            }
		});

		m_ActiveEffects.Clear();

		GameObject tempGameObject = null;
        
		m_RestoredEffects.Each( x => {
			while( x.Value.Count != 0 )
			{
				tempGameObject = x.Value.Front();
				x.Value.Pop();

				if( null != tempGameObject )
                {
                    if (!uniqueEffectName.Contains(tempGameObject.name))
                    {
                        uniqueEffectName.Add(tempGameObject.name);
                    }

                    Effect temp = tempGameObject.GetComponent<Effect>();
                    if(temp != null)
                    {
                        temp.UnloadParticlesTexture();
                    }
                    _Object.DestroyImmediate( tempGameObject );
				}
			}
		});

		m_RestoredEffects.Clear();

		// The picking effects held by GameMain are destroyed too, and their names join the unload
		// list.
		if( null != GameMain.instance.pickingEffect )
		{
            if (!uniqueEffectName.Contains(GameMain.instance.pickingEffect.gameObject.name))
            {
                uniqueEffectName.Add(GameMain.instance.pickingEffect.gameObject.name);
            }
            DestroyImmediate( GameMain.instance.pickingEffect.gameObject );
			GameMain.instance.pickingEffect = null;
		}

		if( null != GameMain.instance.pickTargetEffect )
		{
            if (!uniqueEffectName.Contains(GameMain.instance.pickTargetEffect.gameObject.name))
            {
                uniqueEffectName.Add(GameMain.instance.pickTargetEffect.gameObject.name);
            }
            DestroyImmediate( GameMain.instance.pickTargetEffect.gameObject );
			GameMain.instance.pickTargetEffect = null;
		}

		// Objects still parented under the restore root but not held in any pool queue are
		// destroyed here.
		if( m_RestoredRoot.transform.childCount > 0 )
		{
            m_RestoredRoot.gameObject.GetChildAll().Each(x =>{
                                                             DestroyImmediate( x );
                                                         });
		}
        
        // Example: destroying two "fire" instances and one "ice" yields the names fire and ice, so
        // UnLoad runs once for "eff_fire" and once for "eff_ice".
        if (AssetBundleMgr.instance != null)
        {
			uniqueEffectName.Each(x => {
            	AssetBundleMgr.instance.UnLoad("eff_" + x);
        	});
        }

        // With the prefab cache empty, the next PlayEffect for any source loads its bundle again.
        m_EffectPrefabs.Clear();
	}

	public void DeleteRestored()
	{
        // Only names of effects still playing are kept; everything else in the cache and the pools
        // is freed.
        List<string> uniqueEffectName = new List<string>();
        m_ActiveEffects.Each(x => {
            if (null != x && !uniqueEffectName.Contains(x.gameObject.name))
            {
                uniqueEffectName.Add(x.gameObject.name);
            }
        });
        GameObject tempGameObject = null;

        // Cache entries whose name matches no active effect are removed, but an entry whose stored
        // prefab is null stays.
        List<string> deleteKey = m_EffectPrefabs.Where(x => !uniqueEffectName.Any(e => x.Key == e)).Select(x => x.Key).ToList();
        deleteKey.Each(x => { 
                            tempGameObject = m_EffectPrefabs[x];
                            if (null != tempGameObject)
                            {
                                m_EffectPrefabs.Remove(x);
                            }
                        });

		// Example: active "fire", pooled "fire" and "ice". The cache keeps fire and drops ice,
		// both pooled objects are destroyed, and only "eff_ice" is unloaded because fire is still
		// in use.
		m_RestoredEffects.Each( x => {
			while( x.Value.Count != 0 )
			{
				tempGameObject = x.Value.Front();
				x.Value.Pop();

				if( null != tempGameObject )
                {                   
                    if (!uniqueEffectName.Contains(tempGameObject.name))
                    {
                        AssetBundleMgr.instance.UnLoad("eff_" + tempGameObject.name);
                    }
                    _Object.DestroyImmediate( tempGameObject );
				}
			}
		});

		m_RestoredEffects.Clear();
	}

	public void AllStop()
	{
	}

	public void Pause()
	{
		// Only effects on the active list are paused; pooled instances are inactive and left
		// alone.
		foreach( var effect in m_ActiveEffects )
			effect.Pause(0f);
	}

	public void Resume()
	{
		foreach( var effect in m_ActiveEffects )
			effect.Resume();
	}

    public void AddEffectPreLoadList(FSMData.FSMInfo fsmInfo)
    {
        // Eight FSM states are checked, and only those whose use flag is set contribute; each
        // action info's effect name is added once.
        if (fsmInfo.apearState.use)
        {
            fsmInfo.apearState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
        if (fsmInfo.battleState.use)
        {
            fsmInfo.battleState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
        if (fsmInfo.disappearState.use)
        {
            fsmInfo.disappearState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
        if (fsmInfo.emotionState.use)
        {
            fsmInfo.emotionState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
        if (fsmInfo.idleState.use)
        {
            fsmInfo.idleState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
        if (fsmInfo.waitState.use)
        {
            fsmInfo.waitState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
        if (fsmInfo.restoreState.use)
        {
            fsmInfo.restoreState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
        if (fsmInfo.deathState.use)
        {
            fsmInfo.deathState.actions.Values.Each(x =>
            {
                x.infos.Values.Each(y =>
                {
                    if (y.effectInfo != null && !preLoadEffectsList.Contains(y.effectInfo.name))
                        preLoadEffectsList.Add(y.effectInfo.name);

                });
            });
        }
    }

    public void AddEffectPreLoadList(SkillInfo.Skill skillInfo)
    {
        if (skillInfo.strikerInfo != null)
        {
            // Striker appear and disappear sources come first. Then, for every behaviour of every
            // expression of every impact, the hit, object, appear and disappear names are added,
            // while source is added only when excute is "RunPlayEffect". The Contains checks stop
            // only duplicates, so a null or empty name can be added once.
            if (!preLoadEffectsList.Contains(skillInfo.strikerInfo.appearEffectSource))
            {
                preLoadEffectsList.Add(skillInfo.strikerInfo.appearEffectSource);
            }

            if (!preLoadEffectsList.Contains(skillInfo.strikerInfo.disappearEffectSource))
            {
                preLoadEffectsList.Add(skillInfo.strikerInfo.disappearEffectSource);
            }
        }

        skillInfo.impacts.Values.Each(x =>
            {
                x.useExpressions.Values.Each(y =>
                    {
                        y.behaviours.Values.Each(z =>
                           {
                                if (z != null)
                                {
                                    if (z.excute == "RunPlayEffect" && !preLoadEffectsList.Contains(z.source))
                                        preLoadEffectsList.Add(z.source);

                                    if (!preLoadEffectsList.Contains(z.hitEffectName))
                                        preLoadEffectsList.Add(z.hitEffectName);

                                    if (!preLoadEffectsList.Contains(z.objEffectName))
                                        preLoadEffectsList.Add(z.objEffectName);

                                    if (!preLoadEffectsList.Contains(z.appearEffectSource))
                                        preLoadEffectsList.Add(z.appearEffectSource);

                                    if (!preLoadEffectsList.Contains(z.disappearEffectSource))
                                        preLoadEffectsList.Add(z.disappearEffectSource);
                                }
                           });
                    });
            });
    }
    
    public bool DebugMessage;
    public bool completeLoad;

	private GameObject	m_RestoredRoot;

	/// <summary>
	/// Parking spot for fresh and pooled instances, 4000 units below the origin.
	/// </summary>
	private static Vector3 m_EffectRestorePosition = new Vector3( 0.0f, -4000.0f, 0.0f );

	/// <summary>
	/// Maps a source name to its loaded prefab; PlayEffectNow fills it, Release empties it and
	/// DeleteRestored trims it.
	/// </summary>
	private Ev.Lookup<string, GameObject>	m_EffectPrefabs = new Ev.Lookup<string, GameObject>();

	/// <summary>
	/// Maps an effect name to a queue of inactive instances waiting for reuse.
	/// </summary>
	private Ev.Lookup< string, Ev.Queue< GameObject > > m_RestoredEffects = new Ev.Lookup< string, Ev.Queue< GameObject > >();
	/// <summary>
	/// Holds effects from the time PlayEffectNow plays them until Restore or Release.
	/// </summary>
	private List < Effect > m_ActiveEffects = new List< Effect > ();


    public void PreLoadEffect()
    {
        this.StartCoroutineEx("PreLoadEffectNow", (Action)null, (Action)null);
    }
    
    public void PreLoadEffectListClear()
    {
        preLoadEffectsList.Clear();
    }

    IEnumerator PreLoadEffectNow()
    {
        // Each PlayEffect starts its own PlayEffectNow, so this coroutine only launches them and
        // ends after one frame while the loads finish later. Every preloaded effect is actually
        // played with a y offset of 3000 and stays on the active list until it is restored or
        // released.
        preLoadEffectsList.Each(x =>
        {
            var requestInfo = new RequestEffectInfo()
            {
                source = x,
                offset = new Vector3(0, 3000, 0)
            };           
            PlayEffect(requestInfo);                        
        });

        yield return null;
    }
}
