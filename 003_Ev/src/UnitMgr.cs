/*
 * Keeps the game's live units in an id-keyed table and recycles unit objects and their on-screen
 * companions: damage numbers, HP bars, shadows and trails. Each companion kind has a play list and
 * a restored list, and objects move between the two instead of being destroyed. Awake makes the
 * first instance a persistent singleton and starts Load, which waits for the asset bundle manager.
 * CreateUnit builds or reuses a Unit, AddUnit registers it under an id, and RestoreUnit parks it
 * for reuse; DeleteAll, DeleteRestored and Release tear these stores down. The second half matches
 * parties against the group and couple tables in GameMain.instance.gameData and adds the bonuses
 * those rows grant, as percentages, to UnitInfo's additional stat fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Ev;
using lego;

// 게임에 존재하는 유닛들을 관리하는 클래스
public class UnitMgr : MonoBehaviour
{
	/// <summary>
	/// Backing field for instance. Only the first Awake sets it, and OnApplicationQuit clears it.
	/// </summary>
	static UnitMgr m_UnitMgr = null;

	/// <summary>
	/// Units in one party: the leader and two members.
	/// </summary>
	public const int partyUnitCount = 3;

	/// <summary>
	/// First of the suppression parties in GameMain.partyInfos; the parties from it on are sent out
	/// on suppressions.
	/// </summary>
	public const int suppressPartyIndex = (int)PartySlots.SuppressFirst;

	/// <summary>
	/// A character's status (UnitInfo.status): kept in store, free to sell or use as material, or
	/// placed in a team.
	/// </summary>
	public enum UnitStatus
	{
		Store = 0,
		InTeam = 1,
	}
	
	public bool	DebugMessage = false;
	
	/// <summary>
	/// Set to true only by the Load coroutine, once AssetBundleMgr reports that it has finished
	/// loading. Nothing in this class resets it.
	/// </summary>
	public bool completeLoad = false;
	
	/// <summary>
	/// Template HP bar built by MakeHpObjectNow. AddHpObjectNow clones it whenever no parked bar is
	/// available, and waits until this field is non-null before doing anything.
	/// </summary>
	public HpObject	m_base_hp_bar = null;

	/// <summary>
	/// Highest unit id handed out so far. AddUnit increments it before use, so automatic ids start
	/// at 1. Release and DeleteAll reset it to 0.
	/// </summary>
	int m_UnitCount = 0;
	/// <summary>
	/// Parent of the inactive template units kept in m_unit_pool_dic.
	/// </summary>
	GameObject m_unit_pool_go = null;
	/// <summary>
	/// Live units keyed by id. Every team, distance and lookup query in this class reads only this
	/// table, so parked units are never returned by them.
	/// </summary>
	Ev.Lookup<int, Unit> m_Units = new Ev.Lookup<int, Unit>();
	/// <summary>
	/// Deactivated units waiting for reuse. CreateUnit takes the first one whose prefabName matches
	/// before it tries any other source.
	/// </summary>
	List<Unit>	m_RestoredUnits = new List<Unit>();
	
	
	/// <summary>
	/// One inactive template Unit per prefab name, created the first time that prefab is loaded
	/// from its bundle. Later CreateUnit calls for the same name clone the template instead of
	/// touching the bundle again.
	/// </summary>
	Dictionary<string, Unit> m_unit_pool_dic = new Dictionary<string, Unit>();
	
	/// <summary>
	/// Shared parent for parked units, damage objects and HP bars. It is created in Awake as a
	/// child of the manager.
	/// </summary>
	GameObject m_RestoredRoot = null;
	
	/// <summary>
	/// Weak reference to the player's own unit. AddUnit sets it when isMe is true, and DeleteAll
	/// clears it.
	/// </summary>
	WeakReferenceEx<Unit> m_Me = new WeakReferenceEx<Unit>();
	
	/// <summary>
	/// Parked units are moved here, 1000 below the origin, before they are deactivated.
	/// </summary>
	Vector3 m_RestorePosition = new Vector3(0.0f, -1000.0f, 0.0f);
	
	
	/// <summary>
	/// Damage objects currently shown. Each one carries a keyId from m_DamageTextNum, and
	/// RestoreDamageObject finds it by that key.
	/// </summary>
	List<DamageObject>		m_PlayDamages = new List<DamageObject>();
	/// <summary>
	/// Hidden damage objects waiting for reuse. GetDamagetObject and the heal overload of
	/// AddDamageObject take from the front of this list.
	/// </summary>
	List<DamageObject>		m_RestoredDamages  = new List<DamageObject>();
	
	/// <summary>
	/// Delay in seconds between the main damage number and the second, element damage number.
	/// </summary>
	float m_ElementDamageDelay = 0.3f;
	
	/// <summary>
	/// Increments once per HP bar shown. The value serves as the bar's id, as its name suffix and
	/// as the target's hpObjectId.
	/// </summary>
	int m_HpObjectCount = 0;
	List<ShadowObject>	m_PlayShadow = new List<ShadowObject>();
	List<ShadowObject>		m_RestoredShodow  = new List<ShadowObject>();
	
	/// <summary>
	/// AddShadowObject increments this before using it, so the first shadow gets id 1.
	/// </summary>
	int m_ShadowObjectCount = 0;
	List<HpObject>		m_PlayHps = new List<HpObject>();
	List<HpObject>		m_RestoredHps  = new List<HpObject>();
	/// <summary>
	/// Factor applied once to the template bar's scale in MakeHpObjectNow; clones copy the scaled
	/// template.
	/// </summary>
	float m_HpObjectScale = 0.4f;
	
	
	List<TrailObject>		m_PlayTrailObjects = new List<TrailObject>();
	List<TrailObject>		m_RestoredTrailObjects  = new List<TrailObject>();
	/// <summary>
	/// Trail id counter. AddTrailObject increments it before use.
	/// </summary>
	int m_TrailObjectCount = 0;
	
	
	/// <summary>
	/// Scratch values shared by the Any* distance checks. They only carry meaning during a single
	/// synchronous call.
	/// </summary>
	Vector3 m_TempPosition = Vector3.zero;
	float m_TempMagnitude = 0.0f;
	
	/// <summary>
	/// Static source of damage-object keyIds. Release and DeleteAll reset it to 0.
	/// </summary>
	static int m_DamageTextNum = 0;

	public UnitMgr()
	{
	}

	static public UnitMgr instance
	{
		get { return m_UnitMgr; }
	}
	 
	/// <summary>
	/// Only the first UnitMgr to wake becomes the singleton. A later instance's Awake does nothing:
	/// it neither replaces instance nor creates roots nor starts Load.
	/// </summary>
	void Awake()
	{	
		if (null == m_UnitMgr)
		{
			// The manager survives scene loads, and so do the two roots created below as its
			// children, along with everything parented under them.
			GameObject.DontDestroyOnLoad(gameObject);
			
			m_UnitMgr = this;
			
			m_RestoredRoot = new GameObject("RestoredList");
			m_RestoredRoot.transform.parent = transform;
			
			m_unit_pool_go = new GameObject("UnitPool");
			m_unit_pool_go.transform.parent = transform;
			
			// The coroutine is started by name through CoroutineEx, so the string must match the
			// Load method.
			CoroutineEx.StartCoroutineEx(this, "Load", null);
		}
	}
	
	/// <summary>
	/// Clears the singleton before Release runs. Setting m_Units to null afterwards is why several
	/// methods below check m_Units for null before use.
	/// </summary>
	void OnApplicationQuit()
	{
		m_UnitMgr = null;
		
		Release();
		
		m_Units = null;
	}
	
	/// <summary>
	/// Moving this counter changes the next automatic id: AddUnit hands out the current value plus
	/// one.
	/// </summary>
	public int unitCount
	{
		get { return m_UnitCount; }
		set { m_UnitCount = value; }
	}
	
	public WeakReferenceEx<Unit> me
	{
		get { return m_Me; }
	}
	
	/// <summary>
	/// Polls once per frame, first until AssetBundleMgr.instance exists and then until that
	/// manager's completeLoad is true. Only after both waits does it raise this class's
	/// completeLoad.
	/// </summary>
	IEnumerator Load()
	{
		for (; ; )
		{
			if (null == AssetBundleMgr.instance)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}
		
		for (; ; )
		{
			if (AssetBundleMgr.instance.completeLoad == false)
			{
				yield return null;
			}
			else
			{
				break;
			}
		}
		
		completeLoad = true;
	}

	/// <summary>
	/// Immediately destroys live and parked units, damage objects, HP bars in play, trails, the
	/// template HP bar and the pool templates, then clears each list. Parked HP bars and shadows
	/// are not handled here; DeleteAll and DeleteRestored cover those.
	/// </summary>
	public void Release()
	{
		m_UnitCount = 0;
	
		if (null != m_Units)
		{
			m_Units.Each(x =>
				{
					DestroyImmediate(x.Value.gameObject);
				}
			);
	
			m_Units.Clear();
		}
		
		if (null != m_RestoredUnits)
		{
			m_RestoredUnits.Each(x =>
				{
					DestroyImmediate(x.gameObject);
				}
			);
			
			m_RestoredUnits.Clear();
		}
		
		if (null != m_RestoredDamages)
		{
			// The damage key counter is reset together with the parked damage list, so keys start
			// again at 1.
			m_DamageTextNum = 0;
			
			m_RestoredDamages.Each(x =>
				{
					DestroyImmediate(x.gameObject);
				}
			);
			
			m_RestoredDamages.Clear();
		}
		

		if (null != m_PlayDamages)
		{
			m_PlayDamages.Each(x =>
				{
					DestroyImmediate(x.gameObject);
				}
			);
			
			m_PlayDamages.Clear();
		}
		
		if (null != m_PlayHps)
		{
			m_PlayHps.Each(x =>
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}	
					}
				}
			);
			
			m_PlayHps.Clear();
		}

		
		if (null != m_PlayTrailObjects)
		{
			m_PlayTrailObjects.Each(x =>
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}	
					}
				}
			);
			
			m_PlayTrailObjects.Clear();
		}
		
		if (null != m_RestoredTrailObjects)
		{
			m_RestoredTrailObjects.Each(x =>
				{
					DestroyImmediate(x.gameObject);
				}
			);
			
			m_RestoredTrailObjects.Clear();
		}
		

		if (null != m_base_hp_bar)
		{
			DestroyImmediate(m_base_hp_bar.gameObject);
		}

		if (null != m_unit_pool_dic)
		{
			m_unit_pool_dic.Each(x =>
				{
					DestroyImmediate(x.Value.gameObject);
				}
			);
			
			m_unit_pool_dic.Clear();
		}
		
		// Unparents whatever is still a child, including the RestoredList and UnitPool roots
		// created in Awake. Afterwards those roots are no longer under the manager.
		transform.DetachChildren();
	}
		
	/// <summary>
	/// Returns true only when a parked unit with this prefab name is waiting. Live units and pool
	/// templates are not counted. An empty or null name logs an error and returns false.
	/// </summary>
	public bool IsUnit(string prefabName)
	{
		if (String.IsNullOrEmpty(prefabName) == true)
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty( " + prefabName + ")");
			return false;
		}

		return (-1 != m_RestoredUnits.FindIndex(x => x.prefabName == prefabName));
	}
	
	/// <summary>
	/// Reports whether a template for this prefab name already exists, meaning CreateUnit would
	/// clone it without loading a bundle.
	/// </summary>
	public bool HasUnitInPool(string prefabName)
	{
		return m_unit_pool_dic.ContainsKey(prefabName);	
	}
	
	/// <summary>
	/// Sources a unit in this order: a parked unit with the same prefabName, then a clone of the
	/// pool template, and finally a fresh load from the bundle. The fresh load also creates the
	/// template for next time. In every successful case the returned unit is active but not
	/// registered; the caller still has to call AddUnit.
	/// </summary>
	public Unit	CreateUnit(string prefabName)
	{
		if (String.IsNullOrEmpty(prefabName) == true)
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty( " + prefabName + ")");
			return null;
		}
		
		// The bundle name and the asset name are the same string. For example, "knight" becomes
		// "cha_knight" for both.
		string cha_prefabName = "cha_" + prefabName;
		
		int	foundIndex = m_RestoredUnits.FindIndex(x => x.prefabName == prefabName);
		
		if (foundIndex != -1)
		{
			Unit newObjUnit = m_RestoredUnits[foundIndex];
			
			// A parked unit is reactivated and taken out of the parked list. It also receives a
			// new Animation component each time it is reused.
			newObjUnit.gameObject.SetActive(true);
			
			m_RestoredUnits.RemoveAt(foundIndex);
			
			newObjUnit.gameObject.AddComponent<Animation>();
			
			return newObjUnit;
		}
		
		// The template itself stays inactive under UnitPool; the caller only ever receives a clone
		// of it.
		if (m_unit_pool_dic.ContainsKey(prefabName) == true)
		{
			Unit poolUnit = m_unit_pool_dic[prefabName];
			
			Unit	newUnit = Instantiate(poolUnit) as Unit;
			
			newUnit.gameObject.SetActive(true);
			
			return newUnit;
		}

		GameObject obj = AssetBundleMgr.instance.GetAsset(cha_prefabName, cha_prefabName, typeof(GameObject)) as GameObject;

		if (null == obj)
		{
			DebugFileLogger.LogError("null == obj " + cha_prefabName);
			return null;
		}
			
		// The shader and the outline width of 0.01 are applied to the renderers of the loaded
		// bundle asset itself, before it is instantiated. The template and every clone made from
		// it therefore carry the outline shader.
		Shader shader = Shader.Find("Custom/OutlineToonShader");
		
		obj.transform.DoRecursively(x => 
			{
		    	if (x.gameObject.renderer != null)
				{
					x.gameObject.renderer.material.shader = shader;
	
					x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
				}
			}
		);
				
		GameObject unitObject = Instantiate(obj) as GameObject;
		
		// The bundle is unloaded right after instantiation. From then on this prefab is served
		// only from m_unit_pool_dic until DeleteAll or Release empties that dictionary.
		AssetBundleMgr.instance.UnLoad(cha_prefabName);

		if (null == unitObject)
		{
			DebugFileLogger.LogError("null == unitObject");
			return null;
		}
		
		Unit unit = unitObject.AddComponent<Unit>();

		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}

		// Storing the plain prefab name, without the "cha_" prefix, is what lets IsUnit and the
		// parked-unit lookup match this unit later.
		unit.prefabName = prefabName;
		
		// The first instance becomes the inactive template under UnitPool. The ContainsKey check
		// above guarantees that Dictionary.Add sees a new key.
		unit.gameObject.SetActive(false);
		
		unit.transform.parent = m_unit_pool_go.transform;
		
		m_unit_pool_dic.Add(prefabName, unit);
		
		// The caller receives a second instance cloned from the template, never the template
		// itself.
		Unit returnUnit = Instantiate(unit) as Unit;
		
		returnUnit.gameObject.SetActive(true);
		
		return returnUnit;
	}
	
	//id 에 자리가 없으면 넣어지지 않기도 함.
	public int	AddUnit(Unit unit, bool isMe = false, int reserveId = -1)
	{
		// A null unit returns -1. With reserveId at -1 the counter advances first: a counter of 4
		// gives the unit id 5. With a reserved id the unit takes that id, and the counter is
		// raised to it if it is larger: reserveId 9 with a counter of 5 makes the counter 9, so
		// the next automatic id is 10. The return value is the counter, not the unit's id;
		// reserveId 3 with a counter of 5 returns 5.
		if (null == unit)
			return -1;

		int unitId = m_UnitCount;
		
		if (reserveId == -1)
		{
			m_UnitCount++;
			unitId = m_UnitCount;
		}
		else
		{
			unitId = reserveId;
		}
		
		// Marks the unit as the player's own and stores it in m_Me before registration.
		if (isMe == true)
		{
			m_Me.Target = unit;
			unit.isMe = isMe;
		}
		
		SetUnit(unitId, unit);
		
		if (reserveId != -1)
		{
			if (reserveId >= m_UnitCount)
				m_UnitCount = reserveId;
		}

		return m_UnitCount;
	}
	
	/// <summary>
	/// Removes a registered unit by its id and destroys it at once. A null unit, or one whose id is
	/// not in m_Units (a parked unit, for example), is left untouched.
	/// </summary>
	public void	EraseUnit(Unit unit)
	{
		if (null == unit)
			return;

		if (false == m_Units.ContainsKey(unit.id))
			return;
		
		m_Units.Remove(unit.id);
		
		DestroyImmediate(unit.gameObject);
	}

	/// <summary>
	/// Treats a null result from the Ev.Lookup indexer as "not registered"; GetUnit uses
	/// ContainsKey instead.
	/// </summary>
	public bool	Contains(int id)
	{
		return null != m_Units[id];
	}
	
	/// <summary>
	/// Refuses id -1, a null unit and an id that is already taken, logging each case. On success it
	/// records the id on the unit and moves the unit under the manager, which also takes a reused
	/// unit out from under RestoredList.
	/// </summary>
	void	SetUnit(int id, Unit unit)
	{
		if (-1 == id)
		{
			DebugFileLogger.LogError("id == -1" );
			
			return;
		}
		
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit" );
			
			return;
		}
		
		if (m_Units.ContainsKey(id) == true)
		{
			// On an id collision the existing entries are logged and the new unit stays
			// unregistered, with its id left unchanged.
			m_Units.Each(x =>
				{
					DebugFileLogger.Log( id + "  // " + m_Units[id].name);
				}
			);
			
			DebugFileLogger.Log("true == m_Units.ContainsKey(id) " + id );

			return;
		}

		m_Units.Add(id, unit);

		unit.id = id;

		unit.transform.parent = transform;
	}

	/// <summary>
	/// With All, returns whatever is registered under the id. With Active, returns the unit only if
	/// its GameObject is activeSelf; with any other value, only if it is inactive. A missing id
	/// always yields null.
	/// </summary>
	public Unit	GetUnit(int id, UnitActiveTypes isActive = UnitActiveTypes.All)
	{
		if (isActive == UnitActiveTypes.All)
		{
			return m_Units.ContainsKey(id) ? m_Units[id] : null;
		}
		else
		{
			Unit	unit = null;
			
			if (m_Units.TryGetValue(id, out unit) == false)
			{
				return null;
			}
			
			if (isActive == UnitActiveTypes.Active)
			{
				return unit.gameObject.activeSelf ? unit : null;
			}
			else
			{
				return (unit.gameObject.activeSelf == false) ? unit : null;
			}
		}
	}
	
	/// <summary>
	/// The filter is applied and the result copied into an array, so callers can add or remove
	/// units while they loop over the result.
	/// </summary>
	public Unit[] GetUnits(UnitActiveTypes isActive = UnitActiveTypes.All)
	{
		return (from x in m_Units
				let isMatch = true
				where isMatch == IsMatchUnitActive(x.Value, isActive)
				select x.Value).ToArray();
	}
	
	/// <summary>
	/// Acts on every registered unit, active or not. Parked units are not included.
	/// </summary>
	public void ShowAllUnitEffects()
	{
		var units = GetUnits(UnitActiveTypes.All).AsEnumerable();
        
		units.Each(x => x.ShowAllUnitEffects());	
	}
	
	public void HideAllUnitEffects()
	{
		var units = GetUnits(UnitActiveTypes.All).AsEnumerable();
        
		units.Each(x => x.HideAllUnitEffects());	
	}
	
	/// <summary>
	/// Empties the container of every live and parked unit. Only live units also have nextMovePos
	/// cleared.
	/// </summary>
	public void ClearTargets()
	{
		m_Units.Each
		(x =>
			{
				if (null != x.Value)
				{
					if (null != x.Value.container)
					{
						x.Value.container.Clear();
						x.Value.nextMovePos = null;
					}
				}
			}
		);
		
		m_RestoredUnits.Each(x =>
			{
				if (null != x)
				{
					if (null != x.container)
					{
						x.container.Clear();
					}
				}
			}
		);
	}

	/// <summary>
	/// Copies the live units into a list first, so the loop does not enumerate m_Units directly.
	/// Every unit, alive or not, is switched to DisappearAction and, when an AIMgr exists, reported
	/// to it.
	/// </summary>
	public void ClearUnit()
	{
		if (null == m_Units)
		{
			DebugFileLogger.LogError("null == m_Units");
			return;
		}
		
		var unitList = (from x in m_Units
						select x.Value).ToList();
			
		
		unitList.Each(x => 
		{
			x.fsm.SetAction(FSMStateActionTypes.DisappearAction, true, true);
				
			if (null != AIMgr.instance)
			{
				AIMgr.instance.OnUnitDisappear(x);
			}
		});
	}
	
	/// <summary>
	/// A null or empty exception set logs an error and clears nothing, so clearing every unit needs
	/// the other overload. Of the remaining units, only non-null ones with isAlive set are made to
	/// disappear. Enumerable.Except also drops duplicates from the result.
	/// </summary>
	public void ClearUnit(IEnumerable<Unit> excepts)
	{
		if (null == excepts)
		{
			DebugFileLogger.LogError("null == excepts");
			return;
		}
		
		if (excepts.Count() == 0)
		{
			DebugFileLogger.LogError("0 == excepts.Count()");
			return;
		}
		
		if (null == m_Units)
		{
			DebugFileLogger.LogError("null == m_Units");
			return;
		}
		
		var unitList = (from x in m_Units
						select x.Value).Except(excepts).ToList();
			
		
		unitList.Each(x => 
		{
			if (null != x && x.isAlive == true)
			{
				x.fsm.SetAction(FSMStateActionTypes.DisappearAction, true, true);
				
				if (null != AIMgr.instance)
				{
					AIMgr.instance.OnUnitDisappear(x);
				}
			}
		});
	}

	/// <summary>
	/// Parks a live unit by id: it is moved to the restore position, deactivated, has its striker
	/// and strikerInfo cleared, and is moved from m_Units to the parked list. Unlike the Unit
	/// overload, this one does not reparent the unit under RestoredList.
	/// </summary>
	public void	RestoreUnit(int id)
	{
		Unit unit = null;

		if (m_Units.TryGetValue(id, out unit) == false)
		{
			DebugFileLogger.LogError("false == m_Units.TryGetValue( IdleState, unit ) " + id);
			return;
		}

		unit.gameObject.transform.position = m_RestorePosition;

		unit.gameObject.SetActive(false);

		unit.strikerInfo = null;
		unit.striker = null;
		
		m_Units.Remove(id);
		
		m_RestoredUnits.Add(unit);	
	}
	
	/// <summary>
	/// Parks a unit only when RestoredList exists and the unit's id is registered. The unit is
	/// placed under RestoredList, but its striker fields are left as they are.
	/// </summary>
	public void	RestoreUnit(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}
		
		if (null == m_RestoredRoot)
		{
			DebugFileLogger.LogError("null == m_RestoredRoot");
			return;
		}

		if (false == m_Units.ContainsKey(unit.id))
		{
			DebugFileLogger.LogError("false == m_Units.ContainsKey( unit.id ) " + unit.id);
			return;
		}
		
		unit.gameObject.transform.position = m_RestorePosition;

		unit.gameObject.SetActive(false);
		
		unit.transform.parent = m_RestoredRoot.transform;

		m_Units.Remove(unit.id);
		
		m_RestoredUnits.Add(unit);
	}
	
	/// <summary>
	/// Tears down everything: HP bars in play and parked, the template bar, live units (each first
	/// gets Release), parked units, pool templates, shadows, trails and damage objects. It also
	/// unloads the HP-bar bundle and every Character bundle, resets the counters, clears m_Me and
	/// finally clears the combo through GameMain.
	/// </summary>
	public void DeleteAll()
	{
		m_UnitCount = 0;
		
		AssetBundleMgr.instance.UnLoad("gui_grp_ch_hp");
		
		m_PlayHps.Each(
			x => 
				{
					if (null != x)
					{
						DestroyImmediate(x.gameObject);
					}
				}
		);

		m_PlayHps.Clear();

		m_RestoredHps.Each(
			x =>
			{
				if (null != x)
				{
					DestroyImmediate(x.gameObject);
				}
				
				x = null;
			});
			
		m_HpObjectCount = 0;

		if (null != m_base_hp_bar)
		{
			// The template bar is removed with Destroy rather than DestroyImmediate, so Unity
			// removes it at the end of the frame.
			Destroy(m_base_hp_bar.gameObject);
		}

		m_RestoredHps.Clear();
		
		if (null != m_Units)
		{
			m_Units.Each(x =>
				{
					if (null != x.Value)
					{
						if (null != x.Value.gameObject)
						{
							x.Value.Release();
							DestroyImmediate(x.Value.gameObject);
						}
					}
				}
			);
	
			m_Units.Clear();
		}
		
		if (null != m_RestoredUnits)
		{
			m_RestoredUnits.Each(x =>
				{
					if (null != x.gameObject)
					{
						DestroyImmediate(x.gameObject);
					}
				}
			);
	
			m_RestoredUnits.Clear();
		}


		if (null != m_unit_pool_dic)
		{
			m_unit_pool_dic.Each(x =>
				{
					DestroyImmediate(x.Value.gameObject);
				}
			);
			
			m_unit_pool_dic.Clear();
		}
		

		// Runs after the pool templates are destroyed, so no template is left pointing at an
		// unloaded Character bundle.
		AssetBundleMgr.instance.UnLoad(AssetBundleTypes.Character, AssetBundleSubTypes.All, true);

		m_PlayShadow.Each(
			x => 
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}
					}
				}
		);
		
		m_PlayShadow.Clear();
		
		m_RestoredShodow.Each(
			x =>
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}
					}
				});

		m_RestoredShodow.Clear();
		
		// With the counter at -1, the next AddShadowObject increments it and hands out id 0.
		m_ShadowObjectCount = -1;
			
		m_PlayTrailObjects.Each(
			x => 
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}
					}
				}
		);
		
		m_PlayTrailObjects.Clear();
		
		m_RestoredTrailObjects.Each(
			x =>
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}
					}
				});

		m_RestoredTrailObjects.Clear();
		
		// As with shadows, the next trail after this reset gets id 0.
		m_TrailObjectCount = -1;

		m_Me.Target = null;
		
		m_PlayDamages.Each(
			x => 
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}
					}
				}
		);
		
		m_PlayDamages.Clear();
		
		m_RestoredDamages.Each(
			x =>
				{
					DestroyImmediate(x.gameObject);
				});

		m_RestoredDamages.Clear();
		
		m_DamageTextNum = 0;

		// Combo state is cleared last, after every unit and effect object is gone.
		GameMain.instance.ComboClear();
	}
	
	/// <summary>
	/// Destroys only the parked objects: HP bars, units, shadows and trails. Live units and parked
	/// damage objects are kept. For parked units it also unloads the "cha_ani_" bundle of every
	/// animation name that those units use and no live unit still uses.
	/// </summary>
	public void DeleteRestored()
	{
		m_RestoredHps.Each(
			x =>
				{
					if (null != x)
					{
						DestroyImmediate(x.gameObject);
					}
					
					x = null;
				}
		);
		
		m_RestoredHps.Clear();
		
		List<string> unloadUnits = new List<string>();
		List<string> unitAnimationNames = new List<string>();
		List<string> activeUnitAnimations = new List<string>();
		
		// Animation names still needed by live units are collected first, so that the second pass
		// can skip them.
		m_Units.Select(x => x.Value).Each(x =>
				{
					x.GetUseAnimationNames().Each(y => 
						{
							if (activeUnitAnimations.Contains(y) == false)
							{
								activeUnitAnimations.Add(y);
							}
						}
					);
				}	
		);
		
		if (null != m_RestoredUnits)
		{
			m_RestoredUnits.Each(x =>
				{
					// For example, if live units use "run" and "idle" and parked units use "idle"
					// and "jump", only "cha_ani_jump" is unloaded.
					if (m_Units.Any(y => y.Value.unitInfo.prefabName == x.unitInfo.prefabName) == false)
					{
						string reusedName = string.Format("cha_{0}", x.unitInfo.prefabName);
						
						if (unloadUnits.Contains(reusedName) == false)
						{
							unloadUnits.Add(reusedName);
						}
					}
					
					var temp = x.GetUseAnimationNames();
					
					if (null != temp && temp.Count > 0)
					{
						temp.Where(y => unitAnimationNames.Contains(y) == false && activeUnitAnimations.Contains(y) == false).Each(y =>
							{
								unitAnimationNames.Add(y);
							}
						);					
					}
					
					if (null != x.gameObject)
					{
						DestroyImmediate(x.gameObject);
					}
				}
			);
	
			m_RestoredUnits.Clear();
			
			unloadUnits.Clear();
			
			unitAnimationNames.Each(x =>
				{
					AssetBundleMgr.instance.UnLoad(string.Format("cha_ani_{0}", x));
				}
			);
			
			unitAnimationNames.Clear();
		}
		
		m_RestoredShodow.Each(
			x =>
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}
					}
				});

		m_RestoredShodow.Clear();
			
		m_RestoredTrailObjects.Each(
			x =>
				{
					if (null != x)
					{
						if (null != x.gameObject)
						{
							DestroyImmediate(x.gameObject);
						}
					}
				});

		m_RestoredTrailObjects.Clear();
		
		return;
	}

	/// <summary>
	/// Returns units on the same team as the given unit, excluding it by id. The All filter only
	/// drops entries with no GameObject. The query is lazy, so it reflects m_Units when the caller
	/// enumerates it, not when it is created.
	/// </summary>
	public IEnumerable<Unit> GetAlly(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}

		return (from x in m_Units
				where x.Value.teamType == unit.teamType
				where IsMatchUnitActive(x.Value, UnitActiveTypes.All) == true
				where x.Value.id != unit.id
				select x.Value).AsEnumerable();
	}
	
	/// <summary>
	/// Returns true if any active unit on the Ally team has isAlive set, and false when there is
	/// none.
	/// </summary>
	public bool GetAliveCheck()
	{
		bool Check = false;
		(from x in m_Units
		where x.Value.teamType == TeamTypes.Ally
		where x.Value.gameObject.activeSelf
		select x).Each(y =>
			{
				if(y.Value.isAlive == true)
				{
					Check = true;
				}			
			});
		return Check;
	}

	/// <summary>
	/// Wraps each match in a new WeakReferenceEx on every enumeration. A null or dead reference
	/// logs an error and returns null instead of an empty sequence, so callers must check for null
	/// before enumerating.
	/// </summary>
	public IEnumerable<WeakReferenceEx<Unit>> GetAlly(WeakReferenceEx<Unit> unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}
		
		if (unit.IsAlive == false)
		{
			DebugFileLogger.LogError("unit.IsAlive == false");
			return null;
		}
			
		return (from x in m_Units
				where x.Value.teamType == unit.Target.teamType
				where IsMatchUnitActive(x.Value, UnitActiveTypes.All) == true
				where x.Value.id != unit.Target.id
				select new WeakReferenceEx<Unit>{Target = x.Value}).AsEnumerable();
	}
		
	/// <summary>
	/// Same team and same exclusion of the unit itself, but filtered by the requested active state.
	/// </summary>
	public IEnumerable<Unit> GetAlly(Unit unit, UnitActiveTypes isActive)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}
		
		return (from x in m_Units
				where x.Value.teamType == unit.teamType
				where IsMatchUnitActive(x.Value, isActive) == true
				where x.Value.id != unit.id
				select x.Value).AsEnumerable();
	}
	
	public IEnumerable<WeakReferenceEx<Unit>> GetAlly(WeakReferenceEx<Unit> unit, UnitActiveTypes isActive)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}
		
		if (unit.IsAlive == false)
		{
			DebugFileLogger.LogError("unit.IsAlive == false");
			return null;
		}
			
		return (from x in m_Units
				where x.Value.teamType == unit.Target.teamType
				where IsMatchUnitActive(x.Value, isActive) == true
				where x.Value.id != unit.Target.id
				select new WeakReferenceEx<Unit>{Target = x.Value}).AsEnumerable();
	}
		
	/// <summary>
	/// Returns every unit on any other team, active or not. readyBattle is not checked here.
	/// </summary>
	public IEnumerable<Unit>		GetEnemy(Unit unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}
		
		return (from x in m_Units
				where x.Value.teamType != unit.teamType 
				where IsMatchUnitActive(x.Value, UnitActiveTypes.All) == true
				select x.Value).AsEnumerable();		
	}
				
	public IEnumerable<WeakReferenceEx<Unit>>		GetEnemy(WeakReferenceEx<Unit> unit)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}
		
		if (unit.IsAlive == false)
		{
			DebugFileLogger.LogError("unit.IsAlive == false");
			return null;
		}
		
		return (from x in m_Units
				where x.Value.teamType != unit.Target.teamType 
				where IsMatchUnitActive(x.Value, UnitActiveTypes.All) == true
				select new WeakReferenceEx<Unit>{Target = x.Value}).AsEnumerable();		
	}
	
	/// <summary>
	/// Returns the first unit of Boss type in m_Units order, whatever its active state, or null
	/// when there is none.
	/// </summary>
	public Unit GetBoss()
	{
		return (from x in m_Units
				where x.Value.npcType == NPCTypes.Boss
				select x.Value).FirstOrDefault();	
	}
	
	/// <summary>
	/// Unlike the All overload, this one also requires readyBattle on each enemy, so enemies that
	/// are not ready for battle never appear.
	/// </summary>
	public IEnumerable<Unit>		GetEnemy(Unit unit, UnitActiveTypes isActive)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}
		
		return (from x in m_Units
				where x.Value.teamType != unit.teamType 
				where x.Value.readyBattle == true
				where IsMatchUnitActive(x.Value, isActive) == true
				select x.Value).AsEnumerable();		
	}
	
	/// <summary>
	/// Filters by active state like the Unit overload but does not check readyBattle.
	/// </summary>
	public IEnumerable<WeakReferenceEx<Unit>>		GetEnemy(WeakReferenceEx<Unit> unit, UnitActiveTypes isActive)
	{
		if (null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return null;
		}
		
		if (unit.IsAlive == false)
		{
			DebugFileLogger.LogError("unit.IsAlive == false");
			return null;
		}
		
		return (from x in m_Units
				where x.Value.teamType != unit.Target.teamType 
				where IsMatchUnitActive(x.Value, isActive) == true
				select new WeakReferenceEx<Unit>{Target = x.Value}).AsEnumerable();		
	}
	
	/// <summary>
	/// A null unit or a unit without a GameObject never matches, not even with All.
	/// </summary>
	bool IsMatchUnitActive(Unit unit, UnitActiveTypes isActive)
	{
		if (null == unit)
			return false;
		
		if (null == unit.gameObject)
			return false;
		
		if (isActive == UnitActiveTypes.All)
			return true;
		
		if (isActive == UnitActiveTypes.Active)
		{
			return unit.gameObject.activeSelf;
		}
		else
		{
			return unit.gameObject.activeSelf == false;
		}		
	}
	
	/// <summary>
	/// Also rejects a dead weak reference before looking at the target's GameObject.
	/// </summary>
	bool IsMatchUnitActive(WeakReferenceEx<Unit> unit, UnitActiveTypes isActive)
	{
		if (null == unit)
			return false;
		
		if (unit.IsAlive == false)
			return false;
		
		if (null == unit.Target.gameObject)
			return false;
		
		if (isActive == UnitActiveTypes.All)
			return true;
		
		if (isActive == UnitActiveTypes.Active)
		{
			return unit.Target.gameObject.activeSelf;
		}
		else
		{
			return unit.Target.gameObject.activeSelf == false;
		}		
	}
	
	/// <summary>
	/// Checks for an enemy inside the half-open ring [start, distance) around the standard unit,
	/// measured between transform positions. With start 1 and distance 5, an enemy at 3 counts,
	/// while enemies at 5 or 0.5 do not. Only active, battle-ready enemies are considered.
	/// </summary>
	public	bool		AnyEnemy(Unit standard,	float start, float distance)
	{
		if (null == standard)
		{
			DebugFileLogger.LogError("null == standard");
			return false;
		}
		
		m_TempPosition = standard.transform.position;
		
		m_TempMagnitude = 0;
		
		return GetEnemy(standard, UnitActiveTypes.Active).Any(x =>
		{
			m_TempMagnitude = (x.transform.position - m_TempPosition).magnitude;
			
			if (m_TempMagnitude < distance && m_TempMagnitude >= start)
			{
				return true;
			}
			 
			return false;
		});		
	}
	
	/// <summary>
	/// Same ring test, but the caller picks the active filter; the readyBattle requirement of
	/// GetEnemy still applies.
	/// </summary>
	public	bool		AnyEnemy(Unit standard,	float start, float distance, UnitActiveTypes isActive)
	{
		if (null == standard)
		{
			DebugFileLogger.LogError("null == standard");
			return false;
		}
		
		m_TempPosition = standard.transform.position;
		
		m_TempMagnitude = 0;
		
		return GetEnemy(standard, isActive).Any(x =>
		{
			m_TempMagnitude = (x.transform.position - m_TempPosition).magnitude;
			
			if (m_TempMagnitude < distance && m_TempMagnitude >= start)
			{
				return true;
			}
			 
			return false;
		});		
	}
	
	/// <summary>
	/// Same ring test over allies; the standard unit itself is excluded by GetAlly.
	/// </summary>
	public	bool		AnyAlly(Unit standard, float start, float distance,	UnitActiveTypes isActive)
	{
		if (null == standard)
		{
			DebugFileLogger.LogError("null == standard");
			return false;
		}
		
		m_TempMagnitude = 0;
		
		m_TempPosition = standard.transform.position;
		
		return GetAlly(standard, isActive).Any(y =>
		{
			m_TempMagnitude = (y.transform.position - m_TempPosition).magnitude;
			
			if (m_TempMagnitude < distance && m_TempMagnitude >= start) 
			{
				return true;
			}
			 
			return false;
		});
	}
	
	/// <summary>
	/// Scans GetUnits() with its default All filter, and that list includes the standard unit
	/// itself at distance 0. So with start 0 and any distance above 0, the result is true.
	/// </summary>
	public	bool		AnyUnit(Unit standard, float start, float distance,	UnitActiveTypes isActive = UnitActiveTypes.All)
	{
		if (null == standard)
		{
			DebugFileLogger.LogError("null == standard");
			return false;
		}

		m_TempMagnitude = 0;
		
		m_TempPosition = standard.transform.position;
		
		return GetUnits().Any(y =>
		{
			m_TempMagnitude = (y.transform.position - m_TempPosition).magnitude;
			
			if (m_TempMagnitude < distance && m_TempMagnitude >= start) 
			{
				return true;
			}
			 
			return false;
		});
	}
	
	/// <summary>
	/// Uses the weak GetEnemy with the All filter, so inactive enemies and enemies not ready for
	/// battle also count. A null or dead reference logs and returns false.
	/// </summary>
	public	bool		AnyEnemy(WeakReferenceEx<Unit> standard,	float start, float distance)
	{
		if (null == standard)
		{
			DebugFileLogger.LogError("null == standard || standard.IsAlive == false");
			return false;
		}
		
		if (standard.IsAlive == false)
		{
			DebugFileLogger.LogError("null == standard || standard.IsAlive == false");
			return false;
		}
		
		m_TempMagnitude = 0;
		
		m_TempPosition = standard.Target.transform.position;
		
		return GetEnemy(standard).Any(x =>
		{
			m_TempMagnitude = (x.Target.transform.position - m_TempPosition).magnitude;
			
			if (m_TempMagnitude < distance && m_TempMagnitude >= start)
			{
				return true;
			}
			 
			return false;
		});		
	}
	
	/// <summary>
	/// Ring test over the allies of the referenced unit, excluding that unit; a null or dead
	/// reference returns false.
	/// </summary>
	public	bool		AnyAlly(WeakReferenceEx<Unit> standard,	float start, float distance, UnitActiveTypes isActive = UnitActiveTypes.All)
	{
		if (null == standard)
		{
			DebugFileLogger.LogError("null == standard || standard.IsAlive == false");
			return false;
		}
		
		if (standard.IsAlive == false)
		{
			DebugFileLogger.LogError("null == standard || standard.IsAlive == false");
			return false;
		}

		m_TempMagnitude = 0;
		
		m_TempPosition = standard.Target.transform.position;
		
		return GetAlly(standard, isActive).Any(y =>
		{
			m_TempMagnitude = (y.Target.transform.position - m_TempPosition).magnitude;
			
			if (m_TempMagnitude < distance && m_TempMagnitude >= start) 
			{
				return true;
			}
			 
			return false;
		});
	}
	
	/// <summary>
	/// Shows a heal number. It reuses the front parked damage object or loads "DamageObject/Damage"
	/// from Resources, adding the component if the prefab lacks it. The object is parented to the
	/// transform of the UI root's Camera, whereas the damage overload parents it to the UI root
	/// directly.
	/// </summary>
	public void AddDamageObject(Unit target, HealInfo healInfo)
	{
		if (null == target)
		{
			DebugFileLogger.LogError("null == target");
			return ;
		}
		
		DamageObject damageObject = null;
		
		GameObject newDamageObject = null;
		
		if (m_RestoredDamages.Count != 0)
		{
			damageObject = m_RestoredDamages[0];
			
			if (null == damageObject)
			{
				DebugFileLogger.LogError("null == damageObject");
				return;
			}
			
			m_RestoredDamages.RemoveAt(0);
		}
		else
		{
			newDamageObject = Instantiate(Resources.Load("DamageObject/Damage")) as GameObject;
			
			if (null == newDamageObject)
			{
				DebugFileLogger.LogError("null == newDamageObject");
				
				return;
			}
			
			damageObject = newDamageObject.GetComponent<DamageObject>();
		}
		
		if (null == damageObject)
		{
			damageObject = newDamageObject.AddComponent<DamageObject>();
		}
		
		GameState state = GameStateMgr.instance.currentGameState;
		if( state == null )
			return;

		Camera cam = state.uiRoot.GetComponent<Camera>();
		if( cam == null )
		{
			DebugFileLogger.LogError("cam == null");
			return;
		}

		damageObject.transform.parent = cam.transform;
		
		m_PlayDamages.Add(damageObject);
		
		// keyIds only increase until a reset, which keeps them unique among playing objects;
		// RestoreDamageObject depends on this.
		m_DamageTextNum++;
		
		damageObject.keyId = m_DamageTextNum;
		
		damageObject.gameObject.SetActive(true);
		
		damageObject.Initialize(target, healInfo);
		
		damageObject.Play();
	}

	/// <summary>
	/// Supplies a damage object from the front of the parked list, or from the Resources prefab,
	/// without activating or registering it. PlayDamageObject is what adds it to m_PlayDamages.
	/// </summary>
	DamageObject GetDamagetObject()
	{
		GameObject newDamageObject = null;
		
		DamageObject damageObject = null;
		
		if (m_RestoredDamages.Count != 0)
		{
			DamageObject newObj = m_RestoredDamages[0];
			
			if (null == newObj)
			{
				DebugFileLogger.LogError("null == damageObject");
				return null;
			}
			
			m_RestoredDamages.RemoveAt(0);
			
			return newObj;
		}
		else
		{
			newDamageObject = Instantiate(Resources.Load("DamageObject/Damage")) as GameObject;
			
			if (null == newDamageObject)
			{
				DebugFileLogger.LogError("null == newDamageObject");
				
				return null;
			}
			
			damageObject = newDamageObject.GetComponent<DamageObject>();
		}
		
		if (damageObject == null)
		{
			damageObject = newDamageObject.AddComponent<DamageObject>();
		}
		
		return damageObject;
	}
	
	/// <summary>
	/// Shows the main number at once. When isProperty is set, a second object is fetched
	/// immediately and shown after m_ElementDamageDelay, marked as the element number.
	/// </summary>
	public void AddDamageObject(Unit target, DamageInfo damageInfo)
	{
		if (null == target)
		{
			DebugFileLogger.LogError("null == target");
			return ;
		}
		
		DamageObject damageObject = GetDamagetObject();
		
		if (null == damageObject)
		{
			DebugFileLogger.LogError("null == damageObject");
			return;
		}
		
		PlayDamageObject(target, damageInfo, damageObject, false);
		
		if (damageInfo.isProperty == true)
		{
			DamageObject damageObject2 = GetDamagetObject();
			
			if (null == damageObject2)
				return;
			
			// Arguments travel as an object array to a coroutine started by name, so their order
			// must match AddElementDamageObject's parameters.
			CoroutineEx.StartCoroutineEx(this, "AddElementDamageObject", new object[] { target, damageInfo, damageObject2 });
		}
	}

	/// <summary>
	/// Returns silently when there is no current game state or UI root. Otherwise it parents the
	/// object under the UI root, gives it the next keyId and plays it with the given damage info.
	/// </summary>
	void PlayDamageObject(Unit target, DamageInfo damageInfo, DamageObject damageObject, bool isElement)
	{
		if (null == damageObject)
			return;
		
		GameState state = GameStateMgr.instance.currentGameState;
		
		if( state == null )
			return;
		
		if (null == state.uiRoot)
			return;
		
		damageObject.transform.parent = state.uiRoot.transform;
		
		damageObject.isElement = isElement;
		
		m_PlayDamages.Add(damageObject);
		
		m_DamageTextNum++;
		
		damageObject.keyId = m_DamageTextNum;
		
		damageObject.gameObject.SetActive(true);
		
		damageObject.Initialize(target, damageInfo);
		
		damageObject.Play();
	}
	
	/// <summary>
	/// After the delay the same target and damage info are played again, this time with isElement
	/// set.
	/// </summary>
	public IEnumerator AddElementDamageObject(Unit target, DamageInfo eledamageInfo, DamageObject elementDamageObject)
	{
		yield return new WaitForSeccond(m_ElementDamageDelay);
		
		PlayDamageObject(target, eledamageInfo, elementDamageObject, true);
	}

	/// <summary>
	/// Finds the playing object by keyId. An unknown key logs and leaves the object as it is.
	/// Otherwise the object is hidden, moved under RestoredList and renamed, ready for reuse.
	/// </summary>
	public void RestoreDamageObject(DamageObject damageObject)
	{
		if (null == damageObject)
		{
			DebugFileLogger.LogError("null == damageObject");
			return;
		}
		
		var index = m_PlayDamages.FindIndex(x => x.keyId == damageObject.keyId);
		
		if (index == -1)
		{
			DebugFileLogger.LogError("index == -1");
			return;
		}
		
		m_PlayDamages.RemoveAt(index);
		m_RestoredDamages.Add(damageObject);
		
		damageObject.gameObject.SetActive(false);
		
		damageObject.transform.parent = m_RestoredRoot.transform;
		
		damageObject.name = "DamageObject";
	}
	
	/// <summary>
	/// Starts building the template bar. If a template already exists, the coroutine does nothing.
	/// </summary>
	public void MakeHpObject()
	{	
		CoroutineEx.StartCoroutineEx(this, "MakeHpObjectNow");
	}

	/// <summary>
	/// Loads the HP-bar bundle and takes the ingame_ui atlas from GUIMgr, loading its bundle if
	/// GUIMgr does not have it. It then points every UISprite in the bundle asset at that atlas:
	/// "Background" gets one sprite name and every other sprite the fill. Finally it instantiates
	/// and scales a copy and keeps it under the manager as BaseHpObject.
	/// </summary>
	IEnumerator MakeHpObjectNow()
	{
		if (null == m_base_hp_bar)
		{
			yield return new WaitForLoadAssetBundle("gui_grp_ch_hp", "grp_ch_hp", typeof(GameObject));
			
			GameObject originHpObj = AssetBundleMgr.instance.GetAsset("gui_grp_ch_hp", "grp_ch_hp", typeof(GameObject)) as GameObject;
			
			
			UIAtlas atlasOrigin = null;
			
			atlasOrigin = GUIMgr.instance.GetAtlas("ingame_ui");
			
			if (null == atlasOrigin)
			{
				yield return new WaitForLoadAssetBundle("gui_atl_ingame_ui", "ingame_ui", typeof(GameObject));
				
				GameObject atlasObj = AssetBundleMgr.instance.GetAsset("gui_atl_ingame_ui", "ingame_ui", typeof(GameObject)) as GameObject;
				
				if (null != atlasObj)
				{
					atlasOrigin = atlasObj.GetComponent<UIAtlas>();
					
					if (null == atlasOrigin)
					{
						DebugFileLogger.LogError("atlasOrigin == null");
						
						yield return "break";
					}
				}
			}

			// The sprites are rewritten on the loaded asset itself before it is cloned, the same
			// pattern CreateUnit uses for shaders.
			originHpObj.transform.DoRecursively(x =>
				{
					UISprite sprite = x.GetComponent<UISprite>();
					
					if (null != sprite)
					{
						sprite.atlas = atlasOrigin;
						
						if (x.name == "Background")
						{
							 sprite.spriteName = "main_bg_black";
						}
						else
						{
							sprite.spriteName = "ingame_ch_hp_fill";
						}
						
						sprite.UpdateUVs(true);
					}
				}
			);
			
			GameObject newHpObject = Instantiate(originHpObj) as GameObject;
			
			if (null == newHpObject)
			{
				DebugFileLogger.LogError("null == newHpObject");
				yield return "break";
			}
			
			// With the factor of 0.4, a template at scale 1 ends up at 0.4 on each axis.
			newHpObject.transform.localScale = newHpObject.transform.localScale * m_HpObjectScale;

			HpObject tempHpObject = newHpObject.GetComponent<HpObject>();
			
			if (null == tempHpObject)
			{
				tempHpObject = newHpObject.AddComponent<HpObject>();
			}
			
			m_base_hp_bar = tempHpObject;
			m_base_hp_bar.transform.parent = transform;
			
			m_base_hp_bar.gameObject.name = "BaseHpObject";
		}
	}

	/// <summary>
	/// A null target logs an error; otherwise the coroutine is started by name with the target
	/// packed into an object array.
	/// </summary>
	public void AddHpObject(Unit target)
	{
		if (null == target)
		{
			DebugFileLogger.LogError("null == target");
			return;
		}
		
		CoroutineEx.StartCoroutineEx(this, "AddHpObjectNow", new object[] { target });
	}
	
	/// <summary>
	/// First waits until the current game state has a UI root. It then takes the front parked bar,
	/// reactivating it, or clones the template, and attaches the bar to the UI camera. The bar gets
	/// a fresh id and is seeded with the target's current and maximum HP before it plays.
	/// </summary>
	public IEnumerator AddHpObjectNow(Unit target)
	{
		yield return new WaitForCondition( ()=>(GameStateMgr.instance.currentGameState.uiRoot != null) );

		// A unit can spawn before MakeHpObjectNow has built the template it is cloned from (the
		// unit's bundles already loaded), so the bar waits for the template.
		yield return new WaitForCondition( ()=>(null != m_base_hp_bar) );
			
		if (null == target)
		{
			DebugFileLogger.LogError("target == null");
			yield return "break";
		}
		
		HpObject	hpObject = null;
		
		if (m_RestoredHps.Count != 0)
		{
			hpObject = m_RestoredHps[0];
			
			if (null == hpObject)
			{
				DebugFileLogger.LogError("null == hpObject");
			}
			
			hpObject.gameObject.SetActive(true);

			m_RestoredHps.RemoveAt(0);
		}
		else
		{
			hpObject = Instantiate(m_base_hp_bar) as HpObject;
		}
		
		if (null == hpObject)
		{
			DebugFileLogger.LogError("null == hpObject");
			yield return "break";
		}
		
		GameState state = GameStateMgr.instance.currentGameState;
		
		if( state == null )
			yield return "break";
		
		if (null == state.uiRoot)
			yield return "break";

		Camera uiCamera = state.uiRoot.GetComponent<Camera>();
		if (uiCamera == null)
		{
			DebugFileLogger.LogError("uiCamera == null");
			yield return "break";
		}

		hpObject.transform.parent = uiCamera.transform;
		
		m_HpObjectCount++;
		
		hpObject.name = "HpObject_" + m_HpObjectCount;
		
		m_PlayHps.Add(hpObject);
		
		hpObject.id = m_HpObjectCount;
		
		
		HpInfo hpInfo = new HpInfo();
		hpInfo.curHp.Set(target.curHP);
		hpInfo.maxHp.Set(target.curMaxHP);
		hpInfo.prevHp.Set(target.curHP);
		

		hpObject.Initialize(target, hpInfo);
		hpObject.Play();
		// This link is how later calls to GetHpObject and RestoreHpObject(int) find the unit's
		// bar.
		target.hpObjectId = m_HpObjectCount;
	}
	
	/// <summary>
	/// Matches the bar by id among the playing bars; a bar that is not playing logs and is left
	/// alone. A match is hidden, moved to the parked list and placed under RestoredList.
	/// </summary>
	public void RestoreHpObject(HpObject hpObject)
	{
		if (null == hpObject)
		{
			DebugFileLogger.LogError("null == hpObject");
			return;
		}

		var index = m_PlayHps.FindIndex(x => x.id == hpObject.id);

		if (index == -1)
		{
			DebugFileLogger.LogError("index == -1");
			return;
		}

		hpObject.gameObject.SetActive(false);
		
		m_PlayHps.RemoveAt(index);
		m_RestoredHps.Add(hpObject);
		
		hpObject.transform.parent = m_RestoredRoot.transform;
	}
	
	/// <summary>
	/// An id of -1 logs an error. An id that is not playing returns without logging, so a bar can
	/// safely be restored twice by id. Unlike the HpObject overload, this one parks the bar under
	/// the manager rather than under RestoredList.
	/// </summary>
	public void RestoreHpObject(int hpObjectId)
	{
		if (-1 == hpObjectId)
		{
			DebugFileLogger.LogError("-1 == hpObjectId");
			return;
		}
		
		var index = m_PlayHps.FindIndex(x => x.id == hpObjectId);

		if (index == -1)
		{
			return;
		}
		
		HpObject restoredHpObject = m_PlayHps[index];
		
		if (null == restoredHpObject)
		{
			DebugFileLogger.LogError("(null == restoredHpObject");
			return;
		}

		restoredHpObject.gameObject.SetActive(false);

		m_PlayHps.RemoveAt(index);
		m_RestoredHps.Add(restoredHpObject);
		
		restoredHpObject.transform.parent = transform;
	}
	
	/// <summary>
	/// Returns only bars that are playing; a parked or unknown id logs an error and returns null.
	/// </summary>
	public HpObject GetHpObject(int id)
	{
		var index = m_PlayHps.FindIndex(x => x.id == id);
		
		if (index == -1)
		{
			DebugFileLogger.LogError("index == -1");
			return null;
		}

		return m_PlayHps[index];
	}
	
	/// <summary>
	/// The counter advances before an object is obtained. The object is the front parked shadow or
	/// a new one from "Shadow/shadow", with the component added if missing. Its id is written to
	/// target.shadowid and passed to Initialize, and GetShodowObject and RestoreShadowObject later
	/// match on the object's mShadowID.
	/// </summary>
	public void AddShadowObject(Unit target)
	{
		if (target == null)
		{
			DebugFileLogger.LogError("null == target");
			return ;
		}
		
		ShadowObject shadowObject = null;
		GameObject newShadowObject = null;
		m_ShadowObjectCount++;

		if (m_RestoredShodow.Count != 0)
		{
			shadowObject = m_RestoredShodow[0];
			
			if (null == shadowObject)
			{
				DebugFileLogger.LogError("null == damageObject");
				return;
			}
			
			m_RestoredShodow.RemoveAt(0);
		}
		else
		{
			newShadowObject = Instantiate(Resources.Load("Shadow/shadow")) as GameObject;
			
			if (null == newShadowObject)
			{
				DebugFileLogger.LogError("null == newShodowObject");
				
				return;
			}
			
			shadowObject = newShadowObject.GetComponent<ShadowObject>();
		}
		
		if (shadowObject == null)
		{
			shadowObject = newShadowObject.AddComponent<ShadowObject>();
		}
		
		target.shadowid = m_ShadowObjectCount;
		shadowObject.transform.parent = transform;
		
		shadowObject.Initialize(target, m_ShadowObjectCount);

		m_PlayShadow.Add(shadowObject);
	}
	
	
	public ShadowObject GetShodowObject(int id)
	{
		var index = m_PlayShadow.FindIndex(x => x.mShadowID == id);
		
		if (index == -1)
		{
			DebugFileLogger.LogError("index == -1");
			return null;
		}

		return m_PlayShadow[index];
	}
	
	/// <summary>
	/// The id counter advances first. The object is the front parked trail or a new one from
	/// "TrailObject/trailObject". A new instance always gets an added TrailObject component,
	/// whereas shadows first look for an existing one. The unit's trailObject field is pointed at
	/// the result.
	/// </summary>
	public void AddTrailObject(Unit target)
	{
		if (target == null)
		{
			DebugFileLogger.LogError("null == target");
			return ;
		}
		
		TrailObject trailObject = null;
		GameObject newTrailObject = null;
		m_TrailObjectCount++;

		if (m_RestoredTrailObjects.Count != 0)
		{
			trailObject = m_RestoredTrailObjects[0];
			
			if (null == trailObject)
			{
				DebugFileLogger.LogError("null == trailObject");
				return;
			}
			
			m_RestoredTrailObjects.RemoveAt(0);
		}
		else
		{
			newTrailObject = Instantiate(Resources.Load("TrailObject/trailObject")) as GameObject;
			
			if (null == newTrailObject)
			{
				DebugFileLogger.LogError("null == newTrailObject");
				
				return;
			}
			
			trailObject = newTrailObject.AddComponent<TrailObject>();
		}
		
		if (null == trailObject)
		{
			DebugFileLogger.LogError("null == trailObject");
			
			return;
		}
		
		trailObject.name = target.name + "TrailObject";
		target.trailObject = trailObject;
		trailObject.transform.parent = transform;
		
		trailObject.Initialize(m_TrailObjectCount, target);

		m_PlayTrailObjects.Add(trailObject);
	}
	
	/// <summary>
	/// Looks up a playing trail by id; a parked or unknown id logs and returns null.
	/// </summary>
	public TrailObject GetTrailObject(int id)
	{
		var index = m_PlayTrailObjects.FindIndex(x => x.id == id);
		
		if (index == -1)
		{
			DebugFileLogger.LogError("index == -1");
			return null;
		}

		return m_PlayTrailObjects[index];
	}
	
	/// <summary>
	/// Matches the trail by id and moves it to the parked list under the manager. It is not
	/// deactivated, unlike HP bars and damage objects.
	/// </summary>
	public void RestoreTrailObject(TrailObject trailObject)
	{
		if (null == trailObject)
		{
			DebugFileLogger.LogError("null == trailObject");
			return;
		}
		
		var index = m_PlayTrailObjects.FindIndex(x => x.id == trailObject.id);
		
		if (index == -1)
		{
			DebugFileLogger.LogError("index == -1");
			return;
		}

		m_PlayTrailObjects.RemoveAt(index);
		m_RestoredTrailObjects.Add(trailObject);
		
		trailObject.transform.parent = transform;
	}
	
	/// <summary>
	/// Membership is checked by reference with Contains, while the removal index comes from
	/// matching mShadowID. The shadow stays active and is placed under the manager.
	/// </summary>
	public void RestoreShadowObject(ShadowObject shadowObject)
	{
		if (null == shadowObject)
		{
			DebugFileLogger.LogError("null == shadowObject");
			return;
		}
		
		var index = m_PlayShadow.FindIndex(x => x.mShadowID == shadowObject.mShadowID);
		
		if (m_PlayShadow.Contains(shadowObject) == false)
		{
			DebugFileLogger.LogError("false == m_PlayShadow.Contains(shadowObject)");
			return;
		}

		m_PlayShadow.RemoveAt(index);
		m_RestoredShodow.Add(shadowObject);

		shadowObject.transform.parent = transform;
	}

	/// <summary>
	/// Finds the character's master row and requires a prefab name. A group qualifies when its
	/// unique list is empty or contains the character, its group_num equals the character's, and
	/// its property is none or appears in the character's property list. The first qualifying group
	/// is returned.
	/// </summary>
	public lego.GROUP_INFO GetTempler(int charId)
	{
		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == charId);
			});	

		if (null == character)
		{
			DebugFileLogger.LogError("null == character");
			return null;
		}	


		if (string.IsNullOrEmpty(character.prefabname))
		{
			return null;
		}

		var groupInfo = GameMain.instance.gameData.group_info.Where(x =>
											{
												if (x.unique_char_list.Count > 0)
												{
													return x.unique_char_list.Contains(character.character_id);
												}
												else
												{
													return true;
												}
								}).Where(x => x.group_num == character.group_num)
								.Where(x => 
								{
									if (x.property == GROUP_PROPERTY.PROPERTY_NONE)
									{
										return true;
									}
									return character.character_property.Contains(GetCharacterProperty(x.property));
								}).FirstOrDefault();

		return groupInfo;
	}
	
	/// <summary>
	/// Returns the first group_info row whose group_num equals the argument, or null when GameMain
	/// or any of the needed tables is missing.
	/// </summary>
	public lego.GROUP_INFO GetTemplerByGroupName(int groupNum)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.group_info == null)
		{
			return null;
		}
		
		var groupInfo = GameMain.instance.gameData.group_info.FirstOrDefault(x => x.group_num == groupNum);

		return groupInfo;
	}
	
	/// <summary>
	/// Returns the first group whose unique list contains the character. Rows with a null list are
	/// skipped. Unlike the charId overload, this one does not check group_num or property.
	/// </summary>
	public lego.GROUP_INFO GetTempler(UnitInfo unitInfo)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.group_info == null)
		{
			return null;
		}
		
		if (unitInfo == null)
		{
			return null;
		}

		if (string.IsNullOrEmpty(unitInfo.prefabName))
		{
			return null;
		}

		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == unitInfo.characterId);
			});	

		if (null == character)
		{
			return null;
		}	
		
		var groupInfo = GameMain.instance.gameData.group_info.Where(x =>
		{
			if (x.unique_char_list == null) return false;
		return x.unique_char_list.Contains(character.character_id);
		}).FirstOrDefault();

		
		return groupInfo;
	}
	
	/// <summary>
	/// Applies the same three rules as the charId overload, but for an album entry and without
	/// requiring a prefab name.
	/// </summary>
	public lego.GROUP_INFO GetTempler(AlbumUnitInfo albumUnitInfo)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.group_info == null)
		{
			return null;
		}
		
		if (albumUnitInfo == null)
		{
			return null;
		}
		
		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == albumUnitInfo.characterId);
			});	

		if (null == character)
		{
			return null;
		}	


		var groupInfo = GameMain.instance.gameData.group_info.Where(x =>
											{
												if (x.unique_char_list.Count > 0)
												{
													return x.unique_char_list.Contains(character.character_id);
												}
												else
												{
													return true;
												}
											}).Where(x => x.group_num == character.group_num)
												.Where(x => 
												{
													if (x.property == GROUP_PROPERTY.PROPERTY_NONE)
													{
														return true;
													}
														
													return character.character_property.Contains(GetCharacterProperty(x.property));
												}).FirstOrDefault();

		return groupInfo;
	}
	
	/// <summary>
	/// Counts the valid slots (non-null, unitInfoId not 0, non-empty prefab name). With 0 it
	/// returns null; with 1 or 2 it returns the default group for that count; with 3 or more it
	/// runs the full match against the characters looked up for the array's entries.
	/// </summary>
	public lego.GROUP_INFO GetTempler(UnitInfo[] unitInfos)
	{
		if (null == unitInfos)
		{
			return null;
		}
		
		var m_Count = unitInfos.Where(x => (x != null) && (x.unitInfoId != 0) && (string.IsNullOrEmpty(x.prefabName) == false)).Count();
		
		if (m_Count == 0)
		{
			return null;
		}
		

		// For example, two filled slots return the row with group_id 2002 from
		// GetDefaultGroupOfUnitNumber.
		if (m_Count < 3)
		{
			return GetDefaultGroupOfUnitNumber(m_Count);
		}
		
		List<lego.CHARACTER_MASTER> characters = new List<lego.CHARACTER_MASTER>();
		
		unitInfos.Each(x =>
			{
				var ch = GameMain.instance.gameData.character_master.FirstOrDefault(y =>
						{
							return (y.character_id == x.characterId);
						});	
				
				if (null != ch)
				{
					characters.Add(ch);
				}
			}
		);

		// An array longer than three entries, partyUnitCount, is rejected.
		if (unitInfos.Length > 3)
		{
			DebugFileLogger.LogError("unitInfos.Count > (int)PartyIndex.Max");
			return null;
		}
		
		// The one-slot and two-slot default groups are excluded from the full match.
		var groupInfo = GameMain.instance.gameData.group_info
						.Where(x => x.group_id != 2001 && x.group_id != 2002)
						.Where(x => 
							{
								if (x.unique_char_list.Count > 0)
								{
									// BASE groups always pass this step. Other groups with a
									// unique list need every party character in that list: with a
									// list of 10, 11 and 12, the party 10, 11, 12 passes, while
									// 10, 11, 13 fails because 13 is missing.
									return x.album_category == ALBUM_CATEGORY.BASE || (x.album_category != ALBUM_CATEGORY.BASE && (characters.Any(c => x.unique_char_list.Contains(c.character_id) == false) == false));
								}
								return true;
							});

		// A group_num of 0 accepts any party. Otherwise every party character must share the
		// group's group_num.
		var temp = groupInfo.Where(x => x.group_num == 0 || (characters.Any(c => c.group_num != x.group_num) == false)); 
							
		var resultgroup = temp.Where(x => 
				{
					if (x.property == GROUP_PROPERTY.PROPERTY_NONE)
					{
						return true;
					}
					
					// A group with a property requires that property in every character's list,
					// not just in one of them.
					return characters.Any(c => c.character_property.Contains(GetCharacterProperty(x.property)) == false) == false;
				}		
			).FirstOrDefault();

		return resultgroup;
	}
	
	/// <summary>
	/// Maps unit counts 1, 2 and 3 to the group ids 2001, 2002 and 2003. Any other count, or a
	/// missing row, logs an error and returns null.
	/// </summary>
	lego.GROUP_INFO GetDefaultGroupOfUnitNumber(int unitNumber)
	{
		int defualtGroupId = unitNumber == 1 ? 2001 : unitNumber == 2 ? 2002 : unitNumber == 3 ? 2003 : -1;
		
		if (defualtGroupId == -1)
		{
			DebugFileLogger.LogError("-1 == defualtGroupId");
			
			return null;
		}
		
		var groupInfo = GameMain.instance.gameData.group_info.FirstOrDefault(x => x.group_id == defualtGroupId);

		if (null == groupInfo)
		{
			DebugFileLogger.LogError("null == groupInfo");
			
			return null;
		}
		
		return groupInfo;
	}
	
	/// <summary>
	/// Keeps at most one group per property. When a group with the same property is already listed,
	/// the one with the longer unique_char_list wins, and on equal lengths the existing one stays.
	/// For example, a listed group with 2 entries is replaced by a new one with 3.
	/// </summary>
	void AddBasic(List<lego.GROUP_INFO> groupList, lego.GROUP_INFO group)
	{
		if (null == groupList)
		{
			DebugFileLogger.LogError("null == groupList");
			
			return;
		}
		
		if (null == group)
		{
			DebugFileLogger.LogError("null == group");
			
			return;
		}
		
		var find_group = groupList.Find(x => (x.property == group.property));
		
		if (null == find_group)
		{
			groupList.Add(group);
		}
		else
		{
			if (find_group.unique_char_list.Count() < group.unique_char_list.Count())
			{
				groupList.Remove(find_group);
				groupList.Add(group);
			}	
		}
	}
	
	/// <summary>
	/// Walks the BASE-category groups and sends each to the check for its sub category. COMBAT_TYPE
	/// goes to the job check, SUB_JOB to the colour check, and rarity and speciality to their own
	/// checks. Qualifying groups are merged through AddBasic. Returns an empty list when nothing
	/// qualifies and null only for a null array.
	/// </summary>
	public List<lego.GROUP_INFO> GetBasicTempler(UnitInfo[] unitInfos)
	{
		if (null == unitInfos)
		{
			DebugFileLogger.LogError("null == unitInfos");
			return null;
		}
		
		var temp = GameMain.instance.gameData.group_info.Where(x => x.album_category == ALBUM_CATEGORY.BASE);
		
		List<lego.GROUP_INFO> resultgroups = new List<lego.GROUP_INFO>();
		
		temp.Each(x =>
			{
				if (x.album_sub_category == ALBUM_SUB_CATEGORY.SUB_JOB)
				{
					var resultgroup = GetBasicTemplerAboutProperty(unitInfos, x);
					
					if (null != resultgroup)
					{
						AddBasic(resultgroups, resultgroup);
					}
				}
				else if (x.album_sub_category == ALBUM_SUB_CATEGORY.COMBAT_TYPE)
				{
					var resultgroup = GetBasicTemplerAboutJob(unitInfos, x);
					
					if (null != resultgroup)
					{
						AddBasic(resultgroups, resultgroup);
					}
				}
				else if (x.album_sub_category == ALBUM_SUB_CATEGORY.SUB_RARITY)
				{
					var resultgroup = GetBasicTemplerAboutRarity(unitInfos, x);
					
					if (null != resultgroup)
					{
						AddBasic(resultgroups, resultgroup);
					}
				}
				else if (x.album_sub_category == ALBUM_SUB_CATEGORY.SUB_SPECIALITY)
				{
					var resultgroup = GetBasicTemplerAboutSpeciality(unitInfos, x);
					
					if (null != resultgroup)
					{
						AddBasic(resultgroups, resultgroup);
					}
				}
				else
				{
					DebugFileLogger.LogError("Not match album sub category");
				}
			}
		);

		return resultgroups;
	}
	
	/// <summary>
	/// Counts valid party entries (non-null, characterId and characteruid above 0) whose
	/// characterPropertyType equals the code this switch pairs with the group's colour. The group
	/// qualifies when that count is at least the length of its unique list. With a list of 2
	/// entries, two matching units qualify and one does not.
	/// </summary>
	lego.GROUP_INFO GetBasicTemplerAboutProperty(UnitInfo[] unitInfos, lego.GROUP_INFO groupInfo)
	{

		if (null == unitInfos)
		{
			DebugFileLogger.LogError("null == unitInfos");
			return null;
		}
		
		if (null == groupInfo)
		{
			DebugFileLogger.LogError("null == groupInfo");
			return null;
		}
		
		
		var groupUniqueCount = groupInfo.unique_char_list.Count();
		
		IEnumerable<UnitInfo> temp = null;
		
		// Any property outside these five colours, WHITE included, logs and returns null.
		switch (groupInfo.property)
		{
			case GROUP_PROPERTY.RED:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.characterPropertyType == 1));
				break;
			case GROUP_PROPERTY.BLUE:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.characterPropertyType == 4));
				break;
			case GROUP_PROPERTY.YELLOW:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.characterPropertyType == 8));
				break;
			case GROUP_PROPERTY.GREEN:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.characterPropertyType == 2));
				break;
			case GROUP_PROPERTY.BLACK:				
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.characterPropertyType == 16));
				break;
			default:
				{
					DebugFileLogger.LogError("Not Match Property");
					
					return null;
				}
		}
		
		if (null == temp)
		{
			return null;
		}
		
		var tempcount = temp.Count();
		
		if (groupUniqueCount > tempcount)
		{
			return null;
		}

		return groupInfo;
	}
	
	/// <summary>
	/// Applies the same counting rule using jobSubType. Properties other than the six jobs listed
	/// log and return null.
	/// </summary>
	lego.GROUP_INFO GetBasicTemplerAboutJob(UnitInfo[] unitInfos, lego.GROUP_INFO groupInfo)
	{
		
		if (null == unitInfos)
		{
			DebugFileLogger.LogError("null == unitInfos");
			return null;
		}
		
		if (null == groupInfo)
		{
			DebugFileLogger.LogError("null == groupInfo");
			return null;
		}
		
		var groupUniqueCount = groupInfo.unique_char_list.Count();
		
		IEnumerable<UnitInfo> temp = null;

		switch (groupInfo.property)
		{
			case GROUP_PROPERTY.PROPERTY_ARCHER:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.jobSubType == JobSubTypes.ARCHER ));
				break;
			case GROUP_PROPERTY.PROPERTY_BEAST:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.jobSubType == JobSubTypes.BEAST ));
				break;
			case GROUP_PROPERTY.PROPERTY_KNIGHT:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.jobSubType == JobSubTypes.KNIGHT ));
				break;
			case GROUP_PROPERTY.PROPERTY_MAGICIAN:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.jobSubType == JobSubTypes.MAGICIAN ));
				break;
			case GROUP_PROPERTY.PROPERTY_PRIEST:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.jobSubType == JobSubTypes.PRIEST ));
				break;
			case GROUP_PROPERTY.PROPERTY_WARRIOR:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.jobSubType == JobSubTypes.WARRIOR ));
				break;
			default:
				{
					DebugFileLogger.LogError("Not Match Property");
					
					return null;
				}
		}
		
		if (null == temp)
		{
			return null;
		}
		
		var tempcount = temp.Count();
		
		if (groupUniqueCount > tempcount)
		{
			return null;
		}

		return groupInfo;
	}
	
	/// <summary>
	/// Applies the same counting rule using rarity, with each tier paired to the rarity value
	/// written in its case.
	/// </summary>
	lego.GROUP_INFO GetBasicTemplerAboutRarity(UnitInfo[] unitInfos, lego.GROUP_INFO groupInfo)
	{
		
		if (null == unitInfos)
		{
			DebugFileLogger.LogError("null == unitInfos");
			return null;
		}
		
		if (null == groupInfo)
		{
			DebugFileLogger.LogError("null == groupInfo");
			return null;
		}
		
		var groupUniqueCount = groupInfo.unique_char_list.Count();
		
		IEnumerable<UnitInfo> temp = null;

		switch (groupInfo.property)
		{
			case GROUP_PROPERTY.Rnone:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.rarity == 1));
				break;
			case GROUP_PROPERTY.R:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.rarity == 2));
				break;
			case GROUP_PROPERTY.SR:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.rarity == 3));
				break;
			case GROUP_PROPERTY.SSR:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.rarity == 4));
				break;
			case GROUP_PROPERTY.UR:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.rarity == 5));
				break;
			case GROUP_PROPERTY.LR:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.rarity == 6));
				break;
			default:
				{
					DebugFileLogger.LogError("Not Match Property");
					
					return null;
				}
		}
		
		if (null == temp)
		{
			return null;
		}
		
		var tempcount = temp.Count();
		
		if (groupUniqueCount > tempcount)
		{
			return null;
		}

		return groupInfo;
	}
	
	/// <summary>
	/// Applies the same counting rule using speciality, with the group properties paired as written
	/// here: Snone with SSS, PROPERTY_S with S and SS with SS.
	/// </summary>
	lego.GROUP_INFO GetBasicTemplerAboutSpeciality(UnitInfo[] unitInfos, lego.GROUP_INFO groupInfo)
	{
		
		if (null == unitInfos)
		{
			DebugFileLogger.LogError("null == unitInfos");
			return null;
		}
		
		if (null == groupInfo)
		{
			DebugFileLogger.LogError("null == groupInfo");
			return null;
		}
		
		var groupUniqueCount = groupInfo.unique_char_list.Count();
		
		IEnumerable<UnitInfo> temp = null;

		switch (groupInfo.property)
		{
			case GROUP_PROPERTY.Snone:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.speciality == Speciality.SSS));
				break;
			case GROUP_PROPERTY.PROPERTY_S:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.speciality == Speciality.S));
				break;
			case GROUP_PROPERTY.SS:
				temp = unitInfos.Where(x => (null != x) && (x.characterId > 0) && (x.characteruid > 0) && (x.speciality == Speciality.SS));
				break;
			default:
				{
					DebugFileLogger.LogError("Not Match Property");
					
					return null;
				}
		}
		
		if (null == temp)
		{
			return null;
		}
		
		var tempcount = temp.Count();
		
		if (groupUniqueCount > tempcount)
		{
			return null;
		}

		return groupInfo;
	}

	/// <summary>
	/// Returns every couple row that contains the character, which may be an empty list. A missing
	/// table, an unknown id or an empty prefab name returns null.
	/// </summary>
	public	List<lego.COUPLE_INFO>	GetCouple(int	charId)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.couple_info == null)
		{
			return null;
		}
		
		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == charId);
			});	

		if (null == character)
		{
			return null;
		}	


		if (string.IsNullOrEmpty(character.prefabname))
		{
			return null;
		}
		
		var coupleInfos = GameMain.instance.gameData.couple_info.Where(x => x.couple_char_list.Contains(character.character_id));
		
		return coupleInfos.ToList();
	}
	
	//그냥 있는 지 확인
	public lego.COUPLE_INFO GetCouple(int charId1, int charId2)
	{
		// Returns the first couple row whose list contains both ids. Passing the same id twice
		// matches any couple that contains that id.
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.couple_info == null)
		{
			return null;
		}
		
		var character1 = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == charId1);
			});	

		var character2 = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == charId2);
			});	

		if (null == character1 || null == character2)
		{
			return null;
		}	


		if (string.IsNullOrEmpty(character1.prefabname) || string.IsNullOrEmpty(character2.prefabname))
		{
			return null;
		}

		var groupInfo = GameMain.instance.gameData.couple_info.Where(x =>
			{
				return x.couple_char_list.Contains(character1.character_id) && x.couple_char_list.Contains(character2.character_id);
			}).FirstOrDefault();

		return groupInfo;
	}
	
	/// <summary>
	/// Returns the first couple row whose couple_id equals the argument.
	/// </summary>
	public lego.COUPLE_INFO GetCoupleByGroupName(int coupleNum)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.couple_info == null)
		{
			return null;
		}

		var groupInfo = GameMain.instance.gameData.couple_info.Where(x =>
			{
				return x.couple_id == coupleNum;
			}).FirstOrDefault();

		return groupInfo;
	}
	
	/// <summary>
	/// Both entries need a non-empty prefab name and a master row. The first couple row containing
	/// both character ids is returned.
	/// </summary>
	public lego.COUPLE_INFO GetCouple(UnitInfo unitInfo1, UnitInfo unitInfo2)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.couple_info == null)
		{
			return null;
		}
		
		if (unitInfo1 == null || unitInfo2 == null)
		{
			return null;
		}
		
		if (string.IsNullOrEmpty(unitInfo1.prefabName) || string.IsNullOrEmpty(unitInfo2.prefabName))
		{
			return null;
		}
		
		var character1 = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == unitInfo1.characterId);
			});	

		var character2 = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == unitInfo2.characterId);
			});	

		if (null == character1 || null == character2)
		{
			return null;
		}	
		
		var groupInfo = GameMain.instance.gameData.couple_info.Where(x =>
			{
				return x.couple_char_list.Contains(character1.character_id) && x.couple_char_list.Contains(character2.character_id);
			}).FirstOrDefault();

		return groupInfo;
	}
	
	/// <summary>
	/// Returns every couple row that contains the album character, and an empty list when there is
	/// none.
	/// </summary>
	public List<lego.COUPLE_INFO> GetCouple(AlbumUnitInfo albumUnitInfo)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.couple_info == null)
		{
			return null;
		}
		
		if (albumUnitInfo == null)
		{
			return null;
		}
		
		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == albumUnitInfo.characterId);
			});	

		if (null == character)
		{
			return null;
		}	
		
		var coupleLists = new List<lego.COUPLE_INFO>();
		
		GameMain.instance.gameData.couple_info.Each(x =>
			{
				if (x.couple_char_list.Contains(character.character_id))
				{
					coupleLists.Add(x);
				}
			}
		);
		
		return coupleLists;
	}
	
	/// <summary>
	/// With no valid slots it returns null; with one it returns an empty list. Otherwise a couple
	/// row is kept when the number of (couple member, party character) matches reaches 2. A couple
	/// of 5 and 7 with party 5, 7, 9 gives 2 matches and is kept; a party holding character 5 twice
	/// also gives 2.
	/// </summary>
	public List<lego.COUPLE_INFO> GetCouple(UnitInfo[] unitInfos)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.couple_info == null)
		{
			return null;
		}

		if (null == unitInfos)
		{
			return null;
		}
		
		
		var m_Count = unitInfos.Where(x => (x != null) && (x.unitInfoId != 0) && (string.IsNullOrEmpty(x.prefabName) == false)).Count();
		
		if (m_Count == 0)
		{
			return null;
		}
		
		var coupleLists = new List<lego.COUPLE_INFO>();
		
		if (m_Count < 2)
		{
			return coupleLists;
		}

		List<lego.CHARACTER_MASTER> characters = new List<lego.CHARACTER_MASTER>();
		
		unitInfos.Each(x =>
			{
				if (null != x)
				{
					var ch = GameMain.instance.gameData.character_master.FirstOrDefault(y =>
							{
								return (y.character_id == x.characterId);
							});	
					
					if (null != ch)
					{
						characters.Add(ch);
					}
				}
			}
		);

		// As with groups, more than three entries are rejected.
		if (unitInfos.Length > 3)
		{
			DebugFileLogger.LogError("unitInfos.Count > (int)PartyIndex.Max");
			return null;
		}
		
		GameMain.instance.gameData.couple_info.Each(x =>
			{
				int matchCount = 0;
				
				x.couple_char_list.Each(y =>
					{
						characters.Each(c =>
							{
								if (y == c.character_id)
								{
									++matchCount;
								}
							}
						);
					}
				);
					
				if (matchCount >= 2)
				{
					coupleLists.Add(x);
				}
			}
		);
		
		return coupleLists;
	}

	/// <summary>
	/// Returns the first group whose unique list contains the character, after checking that the
	/// character exists and has a prefab name.
	/// </summary>
	public lego.GROUP_INFO GetUniqueTempler(int charId)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.group_info == null)
		{
			return null;
		}

		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == charId);
			});	

		if (null == character)
		{
			return null;
		}	


		if (string.IsNullOrEmpty(character.prefabname))
		{
			return null;
		}

		var groupInfo = GameMain.instance.gameData.group_info.Where(x =>
			{
				return x.unique_char_list.Contains(character.character_id);
			}).FirstOrDefault();

		return groupInfo;
	}
	
	/// <summary>
	/// Counts live units that are NPCs on the Ally team and flagged alive, whatever their active
	/// state.
	/// </summary>
	public int GetAliveAllyNPCCount()
	{
		if (null == m_Units)
		{
			DebugFileLogger.LogError("m_Units == null");
			return 0;
		}
		
		var temp = m_Units.Values.Where(x =>
			{
				bool isactive = true;
				
				if (x.characterType != CharacterTypes.NPC)
					return false;
				
				if (x.teamType != TeamTypes.Ally)
					return false;
					
				return x.isAlive == isactive;
			}
		);
		
		return temp.Count();
	}
	
	
	/// <summary>
	/// Pauses the animation controller of every live unit. Parked units are not touched.
	/// </summary>
	public void Pause()
	{
		if (null == m_Units)
		{
			DebugFileLogger.LogError("m_Units == null");
			return;
		}
		
		m_Units.Each(x =>
			{
				if (null != x.Value)
				{
					if (null != x.Value)
					{
						if (null != x.Value.animationController)
						{
							x.Value.animationController.Pause(); 
						}
					}
				}
				
			}
		);
	}
	
	/// <summary>
	/// Resumes the controllers that Pause stopped, again only for live units.
	/// </summary>
	public void Resume()
	{
		if (null == m_Units)
		{
			DebugFileLogger.LogError("m_Units == null");
			return;
		}
		
		m_Units.Each(x =>
			{
				if (null != x.Value)
				{
					if (null != x.Value.animationController)
					{
						x.Value.animationController.Resume();
					}
				}
				
			}
		);
	}
	
	/// <summary>
	/// Returns every group whose unique list contains the id, or an empty list. Null means a
	/// missing table or an unknown character, or one without a prefab name.
	/// </summary>
	public List<lego.GROUP_INFO> GetUniqueTemplerLists(int charId)
	{
		if (null == GameMain.instance)
		{
			return null;
		}
	
		if (GameMain.instance.gameData == null)
		{
			return null;
		}
	
		if (GameMain.instance.gameData.character_master == null)
		{
			return null;
		}
		
		if (GameMain.instance.gameData.group_info == null)
		{
			return null;
		}

		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x =>
			{
				return (x.character_id == charId);
			});	

		if (null == character)
		{
			return null;
		}	


		if (string.IsNullOrEmpty(character.prefabname))
		{
			return null;
		}
		
		List<lego.GROUP_INFO> groupList = new List<lego.GROUP_INFO>();
		
		GameMain.instance.gameData.group_info.Each(x =>
			{
				if (x.unique_char_list.Contains(charId) == true)
				{
					groupList.Add(x);
				}
			}
		);

		return groupList;
	}
	
	/// <summary>
	/// Couple bonuses are applied first, then basic group bonuses. Both add to the additional
	/// fields, so applying twice doubles them; ReleasePassiveAbility has to run before any
	/// reapplication.
	/// </summary>
	public void ApplyPassiveAbility(UnitInfo[] unitInfos)
	{
		ApplyCouplePassive(unitInfos);
		ApplyBasicGroupPassive(unitInfos);
	}
	
	/// <summary>
	/// For each qualifying basic group, fetches its passive skill and takes the first behaviour
	/// whose GameObject name contains "RunPassiveSkill" as the source of the percentages. It
	/// applies them to each unit that GameMain.CanPassive accepts for the group. Once obtained, the
	/// skill is handed back through RestoreSkill on every path.
	/// </summary>
	void ApplyBasicGroupPassive(UnitInfo[] unitInfos)
	{
		List<lego.GROUP_INFO> group = instance.GetBasicTempler(unitInfos);
		
		if (group == null)
		{
			return;
		}

		group.Each( x =>
				{
					Skill passiveSkill = SkillMgr.instance.GetSkill(x.passive_id);
					
					if (null == passiveSkill)
					{
						return ;
					}

					PassiveInfo info = null;
				
					var behavior = passiveSkill.impacts.SelectMany(t => t.Value.useExpression).SelectMany(y => y.GetBehaviours()).FirstOrDefault(y => y.gameObject.name.Contains("RunPassiveSkill"));
					
					if (null == behavior)
					{
						SkillMgr.instance.RestoreSkill(passiveSkill);
						return ;
					}
					
					if (behavior is RunPassiveSkill)
					{

						RunPassiveSkill runPassiveSkill = behavior as RunPassiveSkill;
						
						if (null != runPassiveSkill)
						{
							info = new PassiveInfo 
							{
								addHp = runPassiveSkill.addHp
								, addAp = runPassiveSkill.addAp
								, addWalkingSpeed = runPassiveSkill.addWalkingSpeed
								, addRunningSpeed = runPassiveSkill.addRunningSpeed
								, addDp = runPassiveSkill.addDp
								, addDashSpeed = runPassiveSkill.addDashSpeed
								, addAttackSpeed = runPassiveSkill.addAttackSpeed 
								, addHpRecovery = runPassiveSkill.addHpRecovery
							};
						}
					}
					
					if( info == null )
					{
						SkillMgr.instance.RestoreSkill(passiveSkill);
						return;
					}

					unitInfos.Each(y =>
					{
						if (null != y)
						{
							if (GameMain.instance.CanPassive(y, x))
							{
								PassiveInfo addInfo = new PassiveInfo();
								
								// Percentages are taken from the unit's own stats and truncated
								// for the integer stats. With hp 1000 and addHp 10, 100 is added
								// to both additionalHP and additionalMaxHP; with hp 95, the 9.5
								// becomes 9.
								addInfo.addHp = (int)(y.hp * info.addHp * 0.01f);
								addInfo.addAp = (int)(y.attackPower * info.addAp * 0.01f);
								addInfo.addAttackSpeed = y.attackSpeed * info.addAttackSpeed * 0.01f;
								// The attack speed percentage also scales attack animation speed.
								// In the same way, the running, walking and dash percentages each
								// scale the matching animation speed.
								addInfo.addAttackAnimationSpeed = y.attackAnimationSpeed * info.addAttackSpeed * 0.01f;
								addInfo.addRunningSpeed	= y.runSpeed * info.addRunningSpeed * 0.01f;
								addInfo.addRunningAnimationSpeed	= y.runAnimationSpeed * info.addRunningSpeed * 0.01f;
								addInfo.addWalkingSpeed = y.walkingSpeed * info.addWalkingSpeed * 0.01f;
								addInfo.addWalkingAnimationSpeed = y.walkingAnimationSpeed * info.addWalkingSpeed * 0.01f;
								
								addInfo.addDashSpeed = y.dashSpeed * info.addDashSpeed * 0.01f;
								addInfo.additionalDashAnimationSpeed = y.dashAnimationSpeed * info.addDashSpeed * 0.01f;
								
								addInfo.addDefencePoint = (int)(y.defencePoint * info.addDp * 0.01f);
			
								y.additionalHP += addInfo.addHp;
								y.additionalMaxHP += addInfo.addHp;
								y.additionalAttackPower += addInfo.addAp;
								y.additionalAttackSpeed += addInfo.addAttackSpeed;
								y.additionalAttackAnimationSpeed += addInfo.addAttackAnimationSpeed;
								y.additionalRunningSpeed += addInfo.addRunningSpeed;
								y.additionalRunningAnimationSpeed += addInfo.addRunningAnimationSpeed;
								y.additionalWalkingSpeed += addInfo.addWalkingSpeed; 
								y.additionalWalkingAnimationSpeed += addInfo.addWalkingAnimationSpeed; 
								y.additionalDashSpeed += addInfo.addDashSpeed;
								y.additionalDashAnimationSpeed += addInfo.additionalDashAnimationSpeed;
								y.additionalDefencePoint += addInfo.addDefencePoint;
							}
						}
					}
					);
				
					SkillMgr.instance.RestoreSkill(passiveSkill);
				}
		);
	}

	/// <summary>
	/// Uses the couples found by GetCouple for the party and applies each one's skill percentages
	/// to every unit whose characterId is in that couple's list. Unlike the group bonuses, this
	/// path has no CanPassive check.
	/// </summary>
	void ApplyCouplePassive(UnitInfo[] unitInfos)
	{
		List<lego.COUPLE_INFO> couple = instance.GetCouple(unitInfos);
			
		if (couple == null || couple.Count == 0)
		{
			return;
		}
		
		couple.Each(
			c =>
				{
					Skill coupleSkill = SkillMgr.instance.GetSkill(c.couple_passive_id);
					
					if (null == coupleSkill)
					{
						return;
					}
					
					PassiveInfo couplePassiveInfo = null;
					
					var behavior = coupleSkill.impacts.SelectMany(t => t.Value.useExpression).SelectMany(x => x.GetBehaviours()).FirstOrDefault(x => x.gameObject.name.Contains("RunPassiveSkill"));
					
					if (null == behavior)
					{
						SkillMgr.instance.RestoreSkill(coupleSkill);
						return ;
					}
					
					if (behavior is RunPassiveSkill)
					{
						RunPassiveSkill runPassiveSkill = behavior as RunPassiveSkill;
						
						if (null != runPassiveSkill)
						{
							couplePassiveInfo = new PassiveInfo 
							{
								addHp = runPassiveSkill.addHp
								, addAp = runPassiveSkill.addAp
								, addWalkingSpeed = runPassiveSkill.addWalkingSpeed
								, addRunningSpeed = runPassiveSkill.addRunningSpeed
								, addDp = runPassiveSkill.addDp
								, addDashSpeed = runPassiveSkill.addDashSpeed
								, addAttackSpeed = runPassiveSkill.addAttackSpeed
								, addHpRecovery = runPassiveSkill.addHpRecovery
							};
						}
					}
					
					if( couplePassiveInfo == null )
					{
						SkillMgr.instance.RestoreSkill(coupleSkill);
						return;
					}
					
					
					unitInfos.Each(x =>
						{
							if (x != null)
							{
								if (c.couple_char_list.Contains(x.characterId))
								{
									PassiveInfo addInfo = new PassiveInfo();
								
									addInfo.addHp = (int)(x.hp * couplePassiveInfo.addHp * 0.01f);
									addInfo.addAp = (int)(x.attackPower * couplePassiveInfo.addAp * 0.01f);
									addInfo.addAttackSpeed = x.attackSpeed * couplePassiveInfo.addAttackSpeed * 0.01f;
									addInfo.addAttackAnimationSpeed = x.attackAnimationSpeed * couplePassiveInfo.addAttackSpeed * 0.01f;
									addInfo.addRunningSpeed	= x.runSpeed * couplePassiveInfo.addRunningSpeed * 0.01f;
									addInfo.addRunningAnimationSpeed	= x.runAnimationSpeed * couplePassiveInfo.addRunningSpeed * 0.01f;
									addInfo.addWalkingSpeed = x.walkingSpeed * couplePassiveInfo.addWalkingSpeed * 0.01f;
									addInfo.addWalkingAnimationSpeed = x.walkingAnimationSpeed * couplePassiveInfo.addWalkingSpeed * 0.01f;
									
									addInfo.addDashSpeed = x.dashSpeed * couplePassiveInfo.addDashSpeed * 0.01f;
									addInfo.additionalDashAnimationSpeed = x.dashAnimationSpeed * couplePassiveInfo.addDashSpeed * 0.01f;
									
									addInfo.addDefencePoint = (int)(x.defencePoint * couplePassiveInfo.addDp * 0.01f);
									
									x.additionalHP += addInfo.addHp;
									x.additionalMaxHP += addInfo.addHp;
									x.additionalAttackPower += addInfo.addAp;
									x.additionalAttackSpeed += addInfo.addAttackSpeed;
									x.additionalAttackAnimationSpeed += addInfo.addAttackAnimationSpeed;
									x.additionalRunningSpeed += addInfo.addRunningSpeed;
									x.additionalRunningAnimationSpeed += addInfo.addRunningAnimationSpeed;
									x.additionalWalkingSpeed += addInfo.addWalkingSpeed; 
									x.additionalWalkingAnimationSpeed += addInfo.addWalkingAnimationSpeed; 
									x.additionalDashSpeed += addInfo.addDashSpeed;
									x.additionalDashAnimationSpeed += addInfo.additionalDashAnimationSpeed;
									x.additionalDefencePoint += addInfo.addDefencePoint;
								}
							}
						}
					);
					
					SkillMgr.instance.RestoreSkill(coupleSkill);
				}
		);
					
	}
	
	
	/// <summary>
	/// Zeroes all twelve additional stat fields on each non-null entry. This clears every
	/// contribution to them, not only the ones added by ApplyPassiveAbility.
	/// </summary>
	public void ReleasePassiveAbility(UnitInfo[] unitInfos)
	{
		unitInfos.Each(x =>
			{
				if (null != x)
				{
					x.additionalHP = 0;
					x.additionalMaxHP = 0;
					x.additionalAttackPower = 0;
					x.additionalAttackSpeed = 0.0f;
					x.additionalAttackAnimationSpeed = 0.0f;
					x.additionalRunningSpeed = 0.0f;
					x.additionalRunningAnimationSpeed = 0.0f;
					x.additionalWalkingSpeed = 0.0f;
					x.additionalWalkingAnimationSpeed = 0.0f;
					x.additionalDashSpeed = 0.0f;
					x.additionalDashAnimationSpeed = 0.0f;
					x.additionalDefencePoint = 0.0f;
				}
			}
		);
	}

	/// <summary>
	/// Maps the six colour group properties to the character property of the same name; anything
	/// else becomes PROPERTY_EMPTY. So in the GetTempler property filters, a group with a
	/// non-colour property matches only characters whose property list contains PROPERTY_EMPTY.
	/// </summary>
	lego.CHARACTER_PROPERTY GetCharacterProperty(lego.GROUP_PROPERTY groupProperty)
	{
		lego.CHARACTER_PROPERTY cp =
			groupProperty == lego.GROUP_PROPERTY.RED ? lego.CHARACTER_PROPERTY.RED :
			groupProperty == lego.GROUP_PROPERTY.BLUE ? lego.CHARACTER_PROPERTY.BLUE :
			groupProperty == lego.GROUP_PROPERTY.GREEN ? lego.CHARACTER_PROPERTY.GREEN :
			groupProperty == lego.GROUP_PROPERTY.YELLOW ? lego.CHARACTER_PROPERTY.YELLOW :
			groupProperty == lego.GROUP_PROPERTY.WHITE ? lego.CHARACTER_PROPERTY.WHITE :
			groupProperty == lego.GROUP_PROPERTY.BLACK ? lego.CHARACTER_PROPERTY.BLACK : 
			lego.CHARACTER_PROPERTY.PROPERTY_EMPTY;

		return cp;
	}
}
