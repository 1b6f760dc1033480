/*
 * Keeps a list of the units currently inside this object's collider and reports their arrival. The
 * trigger enter and exit callbacks fetch the Unit component, wrap it in a WeakReferenceEx and pass
 * it to OnUnit or OffUnit, which match entries by unit id. Every enter also raises
 * RoundMgr.instance.OnArriveArea with this area. IsOnUnit answers whether any live tracked unit
 * matches a CheckAreaUnitInfo filter. CleanUnits drops entries whose targets are gone before the
 * list is read or changed.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ev;

public class MapArea : MonoBehaviour
{
	/// <summary>
	/// 디버그 메시지
	/// </summary>
	public bool DebugMessage;
	
	/// <summary>
	/// 해당영역안에 있는 유한 임시 무한임시
	/// </summary>
	List<WeakReferenceEx<Unit>> m_Units = new List<WeakReferenceEx<Unit>>();
	
	/// <summary>
	/// 임시
	/// </summary>
	private WeakReferenceEx<Unit> m_TempUnit = null;
	/// <summary>
	/// Scratch values shared by the trigger callbacks and list helpers; each call overwrites them,
	/// and Clear resets them.
	/// </summary>
	private IEnumerable<WeakReferenceEx<Unit>> m_TempQueired = null;
	private Unit m_TempUnitComponent = null;
	private Unit[] m_TempUnits = null;

	void Awake()
	{
		// Trigger callbacks need a collider, so without one the component removes itself at once.
		if (null == gameObject.collider)
		{
			DebugFileLogger.LogError("null == gameObject.collider");
			DestroyImmediate(this);
		}
	}
	
	void OnDestroy()
	{
		Clear();
		
		m_Units = null;
	}
	
	public void Clear()
	{
		m_Units.Clear();
		m_TempUnit = null;
		m_TempUnitComponent = null;
		m_TempQueired = null;
		m_TempUnits = null;
	}

	/// <summary>
	/// 초기화
	/// </summary>
	/// <param name="areaProperty"></param>
	public void Initialize(MapAreaProperty areaProperty)
	{
		if (null == areaProperty)
		{
			DebugFileLogger.LogError("null == areaProperty");
			
			return;
		}
		
		if (null == gameObject.collider)
		{
			DebugFileLogger.LogError("null == gameObject.collider");
			DestroyImmediate(this);
		}

		// Only TriggerEvent areas are made triggers; every other type sets isTrigger to false.
		gameObject.collider.isTrigger = areaProperty.type == MapAreaTypes.TriggerEvent;

		// Unity sends trigger events only when one of the two colliders has a Rigidbody, so one is
		// added here, with gravity turned off so the area stays in place.
		Rigidbody rb = gameObject.AddComponent<Rigidbody>();
		if (rb == null)
		{
			DebugFileLogger.LogError("rb == null");
			return;
		}
		
		rb.useGravity = false;
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (null == other)
		{
			DebugFileLogger.LogError("null == other");
			return;
		}
		
		// 조건
		m_TempUnitComponent = other.gameObject.GetComponent<Unit>();
		if (null == m_TempUnitComponent) { return; }
		
		
		// add
		if (DebugMessage)
		{
			DebugFileLogger.Log("Area In " + name + " " + other.gameObject.name);
		}
		
		
		m_TempUnit = new WeakReferenceEx<Unit>() { Target = m_TempUnitComponent };
		if (m_TempUnit == null)
		{
			DebugFileLogger.LogError("null == m_TempUnit");
			return;
		}
		
		OnUnit(m_TempUnit);

		// The arrival event is sent on every enter, even when OnUnit found the unit already
		// listed.
		RoundMgr.instance.OnArriveArea(new ArriveEvent()
		                               {
			target = m_TempUnit,
			area = this
		});
	}
	
	void OnTriggerExit(Collider other)
	{
		if (null == other)
		{
			DebugFileLogger.LogError("null == other");
			return;
		}
		
		
		// 조건
		m_TempUnitComponent = other.gameObject.GetComponent<Unit>();
		if (null == m_TempUnitComponent) { return; }
		
		
		m_TempUnit = new WeakReferenceEx<Unit>() { Target = m_TempUnitComponent };
		if (m_TempUnit == null)
		{
			DebugFileLogger.LogError("null == m_TempUnit");
			return;
		}
		
		
		OffUnit(m_TempUnit);
	}
	
	public bool IsOnUnit(CheckAreaUnitInfo checkAreaInfo)
	{
		if (checkAreaInfo == null)
		{
			DebugFileLogger.LogError("null == checkAreaInfo");
			return false;
		}
		
		CleanUnits();
		
		// The first set field of checkAreaInfo decides the test, in the order character type, team
		// type, NPC type, unit id, prefab name; later fields are ignored. For example, with
		// arriveCharacterType None and arriveTeamType set, only the team is compared. With nothing
		// set, any tracked unit counts, so the result is true whenever the list is non-empty.
		return m_Units.Where(x => {
			return checkAreaInfo.arriveCharacterType != CharacterTypes.None ? x.Target.characterType == checkAreaInfo.arriveCharacterType :
				   checkAreaInfo.arriveTeamType != TeamTypes.None ? x.Target.teamType == checkAreaInfo.arriveTeamType :
				   checkAreaInfo.arriveNPCType != NPCTypes.None ? x.Target.npcType == checkAreaInfo.arriveNPCType :
				   checkAreaInfo.unitId != -1 ? x.Target.id == checkAreaInfo.unitId :
				   checkAreaInfo.prefabName.Length != 0 ? x.Target.prefabName == checkAreaInfo.prefabName : true;
		}).Count() > 0;
	}

	private void OnUnit(WeakReferenceEx<Unit> t)
	{
		if (t == null)
		{
			DebugFileLogger.LogError("e == null");
			return;
		}
		
		if (t.IsAlive == false)
		{
			DebugFileLogger.LogError("e.target.IsAlive == false");
			return;
		}
		
		
		// A live entry with the same id means the unit is already tracked, so nothing is added;
		// matching is by id, not by the wrapper object.
		m_TempQueired = m_Units.Where(x => x != null && x.IsAlive && x.Target.id == t.Target.id);
		if (m_TempQueired.Count() > 0) { return; }
		
		
		CleanUnits();
		
		
		m_Units.Add(t);
	}

	private void OffUnit(WeakReferenceEx<Unit> t)
	{
		if (t == null)
		{
			DebugFileLogger.LogError("e == null");
			return;
		}
		
		if (t.IsAlive == false)
		{
			DebugFileLogger.LogError("e.target.IsAlive == false");
			return;
		}
		
		
		m_TempQueired = m_Units.Where(x => x != null && x.IsAlive && x.Target.id == t.Target.id);
		if (m_TempQueired.Count() == 0) { return; }
		
		
		CleanUnits();
		
		
		// The lookup above found a live entry with this id, and cleaning keeps live entries, so
		// FindIndex finds it; only the first entry with that id is removed.
		var index = m_Units.FindIndex(x => x.Target.id == t.Target.id); m_Units.RemoveAt(index);
	}

	private void CleanUnits()
	{
		// Rebuilds the list from the surviving targets, giving each a fresh WeakReferenceEx,
		// dropping null or dead entries and keeping their order.
		m_TempUnits = m_Units.Where(x => x != null && x.IsAlive).Select(x => x.Target).ToArray();
		
		m_Units.Clear();
		
		m_TempUnits.Each(x => {
			m_Units.Add(new WeakReferenceEx<Unit>() { Target = x });
		});
	}
}
