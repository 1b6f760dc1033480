/*
 * Manages weapon objects and equipment stat totals for units as a persistent singleton. Attaching
 * a weapon has two stages. First a coroutine (LoadEquipment or LoadEquipmentByTableId) waits for
 * the asset bundle manager and loads the "cha_wpn_" bundle. Its completion callback then calls a
 * GetWeapon overload, which reuses a pooled Weapon or instantiates one, and hands it to the
 * private AttachWeapon. Weapons move between an active list and a pool of deactivated copies
 * parented under a RestoredList object, and equipment data is resolved from the owned list (the
 * PVP list for enemies), the equipment table, or a map of stat-free default weapons. The UnitInfo
 * methods equip or unequip an item, then zero and rebuild the item, special and set-bonus totals
 * from every worn item.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;

public class ItemMgr : MonoBehaviour
{
	/// <summary>
	/// Pool of deactivated weapons parented under m_RestoredRoot. Each GetWeapon overload searches
	/// it by equipment id before instantiating, and RestoreWeapon is the only place that adds to
	/// it.
	/// </summary>
	private List<Weapon> m_RestoredWeapon = new List<Weapon>();
	/// <summary>
	/// Default weapons keyed by equipment id, filled by LoadDefaultEquipment with every stat
	/// zeroed; only the id and prefab name carry over. Release sets it to null, after which any
	/// lookup on it throws.
	/// </summary>
	private Dictionary<int, EquipmentData> m_DefaultWeaponInfo = new Dictionary<int, EquipmentData>();
	/// <summary>
	/// Weapons handed out by GetWeapon and not yet returned; RestoreWeapon and RemoveActiveWeapon
	/// find entries by their GameObject.
	/// </summary>
	private List<Weapon> m_ActiveWeapons = new List<Weapon>();

	/// <summary>
	/// When set, newly instantiated weapons get HideFlags.HideInHierarchy; otherwise their hide
	/// flags are set to 0.
	/// </summary>
	public bool DebugMessage;

	private static ItemMgr m_ItemMgr = null;
	public static ItemMgr instance { get { return m_ItemMgr; } }

	/// <summary>
	/// False from Awake until LoadDefaultEquipment has walked every default weapon id, then true.
	/// </summary>
	public bool completeLoad;

	#region MonoBehaviour

	/// <summary>
	/// Only the first instance registers itself, survives scene loads and creates the RestoredList
	/// child that holds pooled weapons. A later instance leaves the static pointing at the first
	/// and never builds its own root, so its m_RestoredRoot stays null.
	/// </summary>
	void Awake()
	{
		if ( null == m_ItemMgr )
		{
			DontDestroyOnLoad( gameObject );
			m_ItemMgr = this;
			completeLoad = false;

			m_RestoredRoot = new GameObject( "RestoredList" );
			m_RestoredRoot.transform.parent = transform;
		}
	}

	/// <summary>
	/// Destroys all weapon objects and drops the default-weapon map before clearing the static, so
	/// instance returns null once quitting starts.
	/// </summary>
	void OnApplicationQuit()
	{
		Release();

		m_ItemMgr = null;
	}

	/// <summary>
	/// Builds the default-weapon map from the distinct non-zero base_weapon_id values in
	/// character_master, looking each one up in the equipment table.
	/// </summary>
	IEnumerator LoadDefaultEquipment()
	{
		var defaultEquips = GameMain.instance.gameData.character_master
			.Where( x => x.base_weapon_id != 0 )
			.Select( x => x.base_weapon_id ).Distinct().ToArray();

		// The Select is lazy, so each table lookup runs only when the foreach below reaches it; an
		// id with no table row yields null and is logged and skipped.
		var queried = defaultEquips
			.Select( x => GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( e => e.equipment_id == x ).FirstOrDefault() );

		foreach ( var x in queried )
		{
			if ( null == x )
			{
				DebugFileLogger.LogError( "null == equip" );
				continue;
			}

			// Distinct ids keep each key unique within one run, but Dictionary.Add throws if the
			// map already holds a key from an earlier fill.
			m_DefaultWeaponInfo.Add( x.equipment_id, new EquipmentData
				{
					equipmentId = x.equipment_id,
					ap = 0,
					dp = 0,
					hp = 0,
					attackSpeed = 0f,
					criticalRate = 0,
					prefabname = x.prefabname,
					name = string.Empty,
				} );

			// Yields one frame per weapon added, so the work spreads over frames; skipped ids do
			// not yield.
			yield return null;
		}

		completeLoad = true;
	}

	public bool CheckDefaultWeapon( int equipId )
	{
		// True when equipId is a key of the default-weapon map, i.e. one of the characters' base
		// weapons.
		return m_DefaultWeaponInfo.ContainsKey( equipId ) == true;
	}

	public IEnumerable<EQUIPMENT> GetEquipment( bool isExceptDefault = true )
	{
		// With isExceptDefault true (the default), table rows whose equipment_id is a default
		// weapon are left out; otherwise a null predicate is handed to GetEquipmentData.
		if ( isExceptDefault )
		{
			var result = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => !m_DefaultWeaponInfo.ContainsKey( x.equipment_id ) );
			return result;
		}
		else
		{
			return GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( null );
		}
	}

	#endregion
	#region Internal

	/// <summary>
	/// Preloads the weapon bundle for a table id so GetWeapon(int) can instantiate it afterwards.
	/// Both waits must pass first: the bundle manager must exist and report completeLoad.
	/// </summary>
	IEnumerator LoadEquipmentByTableId( Unit unit, int weaponId )
	{
		yield return new Ev.WaitForCondition( () => null != AssetBundleMgr.instance );
		yield return new Ev.WaitForCondition( () => AssetBundleMgr.instance.completeLoad == true );

		EquipmentData equip = null;

		// A default weapon found here skips the table; otherwise the row is looked up by the
		// unit's unitInfo.weaponId rather than by the weaponId argument.
		if ( !m_DefaultWeaponInfo.TryGetValue( weaponId, out equip ) )
		{
			var tableEquip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == unit.unitInfo.weaponId )
				.FirstOrDefault();

			if ( null != tableEquip )
			{
				equip = new EquipmentData
				{
					equipmentId = tableEquip.equipment_id,
					equipmentType = ( int )tableEquip.equipment_type,
					characterUid = ( ulong )unit.unitInfo.unitInfoId,
					ap = tableEquip.ap,
					dp = tableEquip.dp,
					hp = tableEquip.hp,
					attackSpeed = tableEquip.attack_speed,
					criticalRate = tableEquip.critical_rate,
					sellPrice = tableEquip.sell_price,
					status = ( int )EquipmentStatus.Use,
					rarity = tableEquip.rarity,
					prefabname = tableEquip.prefabname,
					name = tableEquip.equipment_locale,
				};
			}
		}

		// Neither the default map nor the table matched, so the coroutine ends without loading a
		// bundle.
		if ( null == equip )
			yield break;

		// Bundle name and asset name are the same string, e.g. prefab "sword01" gives
		// "cha_wpn_sword01"; GetWeapon rebuilds this exact string when it reads the asset.
		var prefabname = string.Format( "cha_wpn_{0}", equip.prefabname );
		yield return new Ev.WaitForLoadAssetBundle( prefabname, prefabname, typeof( GameObject ) );
	}

	/// <summary>
	/// Resolves the weapon for an owned uid and loads its bundle, with the same two waits as
	/// LoadEquipmentByTableId. A PVP enemy's uid is searched in the PVP equipment list, anyone
	/// else's in the player's own list.
	/// </summary>
	IEnumerator LoadEquipment( Unit unit, ulong weaponId )
	{
		yield return new Ev.WaitForCondition( () => null != AssetBundleMgr.instance );
		yield return new Ev.WaitForCondition( () => AssetBundleMgr.instance.completeLoad == true );

		EquipmentData equip = null;

		if(GameMain.instance.gameSubType == GameSubTypes.PVP && unit.teamType == TeamTypes.Enemy)
		{
			equip = GameMain.instance.m_PVPEquipmentDatas.FirstOrDefault(x=>{return x.equipmentUid == weaponId;});
		}
		else
		{
			equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault( x => x.equipmentUid == weaponId );
		}

		// Fallback when no owned entry has the uid: the table row for the unit's weaponId is used,
		// and if that is missing the uid itself, cast to int, is tried as a default-weapon id.
		// This is how a base weapon id passed in as a uid by AttachWeapon(Unit, ulong, ...)
		// resolves.
		if ( null == equip )
		{
			var currentState = GameStateMgr.instance.currentGameState;

			// Without a current game state the coroutine stops before any lookup or load.
			if( null == currentState )
			{
				DebugFileLogger.LogError( " null == currentState" );
				yield break;
			}

			var tableEquip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == unit.unitInfo.weaponId )
				.FirstOrDefault();

			if ( null == tableEquip )
			{
				if ( !m_DefaultWeaponInfo.TryGetValue( ( int )weaponId, out equip ) )
				{
					DebugFileLogger.LogError( "null == equip" );
					yield break;
				}
			}
			else
			{
				equip = new EquipmentData
				{
					equipmentId = tableEquip.equipment_id,
					equipmentType = ( int )tableEquip.equipment_type,
					characterUid = ( ulong )unit.unitInfo.unitInfoId,
					ap = tableEquip.ap,
					dp = tableEquip.dp,
					hp = tableEquip.hp,
					attackSpeed = tableEquip.attack_speed,
					criticalRate = tableEquip.critical_rate,
					sellPrice = tableEquip.sell_price,
					status = ( int )EquipmentStatus.Use,
					rarity = tableEquip.rarity,
					prefabname = tableEquip.prefabname,
					name = tableEquip.equipment_locale,
				};
			}
		}

		// An entry with no prefab name has no bundle to load, so the coroutine stops here.
		if ( string.IsNullOrEmpty( equip.prefabname ) )
		{
			DebugFileLogger.LogError( "string.IsNullOrEmpty(equip.prefabname)" );
			yield break;
		}

		var prefabname = string.Format( "cha_wpn_{0}", equip.prefabname );
		yield return new Ev.WaitForLoadAssetBundle( prefabname, prefabname, typeof( GameObject ) );
	}

	/// <summary>
	/// Resolves the owner's weapon data and returns a pooled or new Weapon. It only reads the asset
	/// through GetAsset, so LoadEquipment must have loaded the bundle first.
	/// </summary>
	Weapon GetWeapon( Unit onwer )
	{
		if ( null == onwer )
		{
			DebugFileLogger.LogError( "null == onwer" );
			return null;
		}

		EquipmentData equip = null;
		var currentState = GameStateMgr.instance.currentGameState;

		if ( null == currentState )
		{
			DebugFileLogger.LogError( " null == currentState" );
			return null;
		}

		var weaponuId = onwer.unitInfo.weapon;

		// A non-zero owned uid tries the owned data first, then the table row for
		// unitInfo.weaponId; a zero uid skips to the base-weapon lookup below.
		if ( weaponuId > 0 )
		{
			if(GameMain.instance.gameSubType == GameSubTypes.PVP && onwer.teamType == TeamTypes.Enemy)
			{
				equip = GameMain.instance.m_PVPEquipmentDatas.FirstOrDefault(x=>{return x.equipmentUid == weaponuId;});
			}
			else
			{
				equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault( x => x.equipmentUid == weaponuId );
			}

			var tableEquip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == onwer.unitInfo.weaponId )
				.FirstOrDefault();

			// With no table row, the default-map lookup by baseWeaponId overwrites equip even when
			// owned data was already found, and a miss there sets it to null and returns.
			if ( null == tableEquip )
			{
				if ( !m_DefaultWeaponInfo.TryGetValue( onwer.unitInfo.baseWeaponId, out equip ) )
				{
					DebugFileLogger.LogError( "null == equip" );
					return null;
				}
			}

			// Reached with equip null only when the table row exists but no owned entry matched,
			// so tableEquip is non-null here and supplies every stat.
			if ( null == equip )
			{
				DebugFileLogger.LogError( "null == equip" );

				equip = new EquipmentData
				{
					equipmentId = tableEquip.equipment_id,
					equipmentType = ( int )tableEquip.equipment_type,
					characterUid = ( ulong )onwer.unitInfo.unitInfoId,
					ap = tableEquip.ap,
					dp = tableEquip.dp,
					hp = tableEquip.hp,
					attackSpeed = tableEquip.attack_speed,
					criticalRate = tableEquip.critical_rate,
					sellPrice = tableEquip.sell_price,
					status = ( int )EquipmentStatus.Use,
					rarity = tableEquip.rarity,
					prefabname = tableEquip.prefabname,
					name = tableEquip.equipment_locale,
				};
			}
		}

		// Only a zero uid can reach here with equip null, because the branch above either fills
		// equip or returns. The base weapon's table row is preferred, then the default map.
		if ( null == equip )
		{
			var tableEquip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == onwer.unitInfo.baseWeaponId )
				.FirstOrDefault();

			if ( null == tableEquip )
			{
				if ( !m_DefaultWeaponInfo.TryGetValue( onwer.unitInfo.baseWeaponId, out equip ) )
				{
					DebugFileLogger.LogError( "null == equip" );
					return null;
				}
			}
			else
			{
				equip = new EquipmentData
				{
					equipmentId = tableEquip.equipment_id,
					equipmentType = ( int )tableEquip.equipment_type,
					characterUid = ( ulong )onwer.unitInfo.unitInfoId,
					ap = tableEquip.ap,
					dp = tableEquip.dp,
					hp = tableEquip.hp,
					attackSpeed = tableEquip.attack_speed,
					criticalRate = tableEquip.critical_rate,
					sellPrice = tableEquip.sell_price,
					status = ( int )EquipmentStatus.Use,
					rarity = tableEquip.rarity,
					prefabname = tableEquip.prefabname,
					name = tableEquip.equipment_locale,
				};
			}
		}

		if ( null == equip )
		{
			DebugFileLogger.LogError( "null == equip" );
			return null;
		}

		//	restord에 있는 무기를 쓰도록 함.
		var weaponIdx = m_RestoredWeapon.FindIndex( x => x.id == equip.equipmentId );

		// Reuse takes the first pooled weapon with the same equipment id: it is reactivated,
		// detached from RestoredList, given back its original scale and moved to the active list.
		// Unlike the other two overloads, this path does not call Initialize, though the private
		// AttachWeapon does afterwards.
		if ( -1 != weaponIdx )
		{
			var restordWeapon = m_RestoredWeapon[ weaponIdx ];

			if ( null != restordWeapon )
			{
				restordWeapon.gameObject.SetActive( true );
				restordWeapon.transform.parent = null;
				restordWeapon.transform.localScale = restordWeapon.originalScale;

				m_RestoredWeapon.RemoveAt( weaponIdx );

				m_ActiveWeapons.Add( restordWeapon );
				return restordWeapon;
			}
		}

		//	무기를 생성함.
		var prefabname = "cha_wpn_" + equip.prefabname;
		// GetAsset only reads a bundle that is already loaded; a null here, such as when the load
		// coroutine did not bring in this asset, is logged and returns null.
		var weaponObj = AssetBundleMgr.instance.GetAsset( prefabname, prefabname, typeof( GameObject ) ) as GameObject;

		if ( null == weaponObj )
		{
			DebugFileLogger.LogError( "null == obj" );
			return null;
		}

		var newWeapon = ( GameObject )Instantiate( weaponObj ) as GameObject;

		if ( null == newWeapon )
		{
			DebugFileLogger.LogError( "null == newWeapon" );
			return null;
		}

		newWeapon.name = equip.prefabname;

		// m_TempWeapon is scratch state shared by all three overloads and keeps the last weapon
		// created.
		m_TempWeapon = newWeapon.AddComponent<Weapon>();

		if ( null == m_TempWeapon )
		{
			DebugFileLogger.LogError( "null == m_TempWeapon" );
			return null;
		}

		// Both the component name and the GameObject name become the bare prefab name.
		// UnLoadWeapon and DeleteRestored later rebuild the bundle name from that name.
		m_TempWeapon.id = equip.equipmentId;
		m_TempWeapon.name = equip.prefabname;
		m_TempWeapon.prefabname = equip.prefabname;
		m_TempWeapon.Initialize();

		m_ActiveWeapons.Add( m_TempWeapon );

		m_TempWeapon.gameObject.hideFlags = 0;

		if ( DebugMessage )
			m_TempWeapon.gameObject.hideFlags = HideFlags.HideInHierarchy;

		return m_TempWeapon;
	}

	/// <summary>
	/// Builds or reuses a weapon for an owned uid, searched only in the player's own list and never
	/// the PVP list. Unlike GetWeapon(Unit) there is no table or default fallback, and prefabname
	/// is not set on a new weapon.
	/// </summary>
	Weapon GetWeapon( ulong equipuid )
	{
		var equip = GameMain.instance.m_EquipmentDatas.FirstOrDefault( x => x.equipmentUid == equipuid );

		if ( null == equip )
		{
			DebugFileLogger.LogError( "null == equip" );
			return null;
		}

		//	restord에 있는 무기를 쓰도록 함.
		var weaponIdx = m_RestoredWeapon.FindIndex( x => x.id == equip.equipmentId );

		// Pooled weapons are matched by equipment id and re-initialized when reused.
		if ( -1 != weaponIdx )
		{
			var restordWeapon = m_RestoredWeapon[ weaponIdx ];

			if ( null != restordWeapon )
			{
				restordWeapon.gameObject.SetActive( true );
				restordWeapon.transform.parent = null;
				restordWeapon.transform.localScale = restordWeapon.originalScale;

				restordWeapon.Initialize();

				m_RestoredWeapon.RemoveAt( weaponIdx );

				m_ActiveWeapons.Add( restordWeapon );
				return restordWeapon;
			}
		}

		//	무기를 생성함.
		var prefabname = "cha_wpn_" + equip.prefabname;

		// The bundle must already be loaded, which AttachWeapon(Unit, ulong, ...) arranges by
		// running LoadEquipment before calling this overload.
		var weaponObj = AssetBundleMgr.instance.GetAsset( prefabname, prefabname, typeof( GameObject ) ) as GameObject;
		var newWeapon = ( GameObject )Instantiate( weaponObj ) as GameObject;

		if ( null == newWeapon )
		{
			DebugFileLogger.LogError( "null == newWeapon" );
			return null;
		}

		newWeapon.name = equip.prefabname;

		m_TempWeapon = newWeapon.AddComponent<Weapon>();

		if ( null == m_TempWeapon )
		{
			DebugFileLogger.LogError( "null == m_TempWeapon" );
			return null;
		}

		m_TempWeapon.id = equip.equipmentId;
		m_TempWeapon.name = equip.prefabname;
		m_TempWeapon.Initialize();

		m_ActiveWeapons.Add( m_TempWeapon );

		m_TempWeapon.gameObject.hideFlags = 0;

		if ( DebugMessage )
			m_TempWeapon.gameObject.hideFlags = HideFlags.HideInHierarchy;

		return m_TempWeapon;
	}

	/// <summary>
	/// Resolves a table id, preferring the default map over the equipment table; an entry built
	/// from the table carries no characterUid. Returns null when neither source knows the id.
	/// </summary>
	Weapon GetWeapon( int equipmentId )
	{
		EquipmentData equip = null;

		if ( !m_DefaultWeaponInfo.TryGetValue( equipmentId, out equip ) )
		{
			var tableEquip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == equipmentId )
				.FirstOrDefault();

			if ( null != tableEquip )
			{
				equip = new EquipmentData
				{
					equipmentId = tableEquip.equipment_id,
					equipmentType = ( int )tableEquip.equipment_type,
					ap = tableEquip.ap,
					dp = tableEquip.dp,
					hp = tableEquip.hp,
					attackSpeed = tableEquip.attack_speed,
					criticalRate = tableEquip.critical_rate,
					sellPrice = tableEquip.sell_price,
					status = ( int )EquipmentStatus.Use,
					rarity = tableEquip.rarity,
					prefabname = tableEquip.prefabname,
					name = tableEquip.equipment_locale,
				};
			}
		}

		if ( null == equip )
			return null;

		//	restord에 있는 무기를 쓰도록 함.
		var weaponIdx = m_RestoredWeapon.FindIndex( x => x.id == equip.equipmentId );

		// Same reuse rule as the uid overload: first pooled weapon with this id, re-initialized
		// and moved to the active list.
		if ( -1 != weaponIdx )
		{
			var restordWeapon = m_RestoredWeapon[ weaponIdx ];

			if ( null != restordWeapon )
			{
				restordWeapon.gameObject.SetActive( true );
				restordWeapon.transform.parent = null;
				restordWeapon.transform.localScale = restordWeapon.originalScale;

				restordWeapon.Initialize();

				m_RestoredWeapon.RemoveAt( weaponIdx );

				m_ActiveWeapons.Add( restordWeapon );
				return restordWeapon;
			}
		}

		//	무기를 생성함.
		var prefabname = "cha_wpn_" + equip.prefabname;

		// Relies on LoadEquipmentByTableId, or the base-id path of LoadEquipment, having loaded
		// this bundle.
		var weaponObj = AssetBundleMgr.instance.GetAsset( prefabname, prefabname, typeof( GameObject ) ) as GameObject;
		var newWeapon = ( GameObject )Instantiate( weaponObj ) as GameObject;

		if ( null == newWeapon )
		{
			DebugFileLogger.LogError( "null == newWeapon" );
			return null;
		}

		newWeapon.name = equip.prefabname;

		m_TempWeapon = newWeapon.AddComponent<Weapon>();

		if ( null == m_TempWeapon )
		{
			DebugFileLogger.LogError( "null == m_TempWeapon" );
			return null;
		}

		m_TempWeapon.id = equip.equipmentId;
		m_TempWeapon.name = equip.prefabname;
		m_TempWeapon.Initialize();

		m_ActiveWeapons.Add( m_TempWeapon );

		m_TempWeapon.gameObject.hideFlags = 0;

		if ( DebugMessage )
			m_TempWeapon.gameObject.hideFlags = HideFlags.HideInHierarchy;

		return m_TempWeapon;
	}

	/// <summary>
	/// Final step of every attach path: the weapon is activated and initialized. When a callback is
	/// supplied it receives the weapon in place of the owner, so owner.AttachWeapon is skipped and
	/// the caller must attach or use the weapon itself.
	/// </summary>
	void AttachWeapon( Unit owner, Weapon weapon, System.Action<Weapon> complete = null )
	{
		if ( null == owner )
		{
			DebugFileLogger.LogError( "null == owner" );
			return;
		}

		if ( null == weapon )
		{
			DebugFileLogger.LogError( "null == weapon " );
			return;
		}

		weapon.gameObject.SetActive( true );
		weapon.Initialize();

		if ( null != complete )
		{
			complete( weapon );
			return;
		}

		owner.AttachWeapon( weapon );
	}

	#endregion
	#region External

	/// <summary>
	/// Attaches the weapon recorded on the unit. Nothing happens for a unit whose baseWeaponId is 0
	/// or when there is no current game state.
	/// </summary>
	public void AttachWeapon( Unit unit, System.Action<Weapon> complete = null )
	{
		//	UnitInfo의 무기 정보를 가지고 Unit의 무기 정보를 Set
		if ( null == unit )
			return;

		var currentState = GameStateMgr.instance.currentGameState;

		if ( null == currentState )
		{
			DebugFileLogger.LogError( " null == currentState" );
			return;
		}

		ulong weaponuId = 0;

		if ( unit.unitInfo.baseWeaponId == 0 )
			return;

		//	보유하고 있는 무기
		weaponuId = unit.unitInfo.weapon;

		// The uid is unsigned, so this test is true only for 0, meaning the unit holds no owned
		// weapon.
		if ( weaponuId <= 0 )
		{
			// Example: weapon 0, weaponId 0 and baseWeaponId 101 picks 101; with weaponId 205 it
			// picks 205. The chosen table id is preloaded and then passed to GetWeapon(int).
			var weaponId = unit.unitInfo.weaponId == 0 ? unit.unitInfo.baseWeaponId : unit.unitInfo.weaponId;

			CoroutineEx.StartCoroutineEx( this, "LoadEquipmentByTableId", new object[] { unit, weaponId },
				() =>
				{
					AttachWeapon( unit, GetWeapon( weaponId ), complete );
				}, null );
		}
		else
		{
			// An owned uid goes through LoadEquipment, and when that finishes GetWeapon(Unit)
			// resolves the same data again from the unit.
			CoroutineEx.StartCoroutineEx( this, "LoadEquipment", new object[] { unit, weaponuId },
				() =>
				{
					AttachWeapon( unit, GetWeapon( unit ), complete );
				}, null );
		}
	}

	/// <summary>
	/// Attaches a given owned uid, or the base weapon when the uid is 0. In the latter case the
	/// base id, cast to ulong, is handed to LoadEquipment as if it were a uid, and LoadEquipment's
	/// table or default fallback resolves it.
	/// </summary>
	public void AttachWeapon( Unit unit, ulong weaponuid, System.Action<Weapon> complete = null )
	{
		if ( null == unit )
			return;

		if ( unit.unitInfo.baseWeaponId == 0 )
			return;

		//	우선 전달받은 무기
		ulong weaponuId = weaponuid;

		//	전달받은 무기가 거짓이라면
		if ( weaponuId <= 0 )
		{
			// 기본 무기
			weaponuId = ( ulong )unit.unitInfo.baseWeaponId;

			// 기본 무기도 거짓이라면
			if ( weaponuId <= 0 )
			{
				DebugFileLogger.LogError( "weaponuId <= 0" );
				return;
			}
		}

		// The local weaponuId may now hold the base id, while the callback tests the original
		// weaponuid argument to choose between the uid and table-id overloads.
		CoroutineEx.StartCoroutineEx( this, "LoadEquipment", new object[] { unit, weaponuId },
			() =>
			{
				// A given uid is looked up as an owned weapon; with no uid, the base weapon id is
				// looked up through GetWeapon(int).
				AttachWeapon( unit, weaponuid > 0 ? GetWeapon( weaponuid ) : GetWeapon( unit.unitInfo.baseWeaponId ), complete );
			}, null );
	}

	/// <summary>
	/// Detaching returns the weapon to the pool rather than destroying it; a weapon not in the
	/// active list is only logged.
	/// </summary>
	public void DetachWeapon( Unit owner )
	{
		if ( null == owner )
		{
			DebugFileLogger.LogError( "null == ower" );
			return;
		}

		RestoreWeapon( owner.weapon );
	}

	public void UnLoadWeapon( Unit owner )
	{
		if ( null == owner )
		{
			DebugFileLogger.LogError( "null == ower" );
			return;
		}

		var ownedWeapon = owner.weapon;

		if ( null == ownedWeapon )
			return;

		UnLoadWeapon( ownedWeapon );
	}

	/// <summary>
	/// Destroys a weapon, every pooled copy with the same equipment id and then unloads its bundle.
	/// A weapon with an empty name is left untouched.
	/// </summary>
	public void UnLoadWeapon( Weapon weapon )
	{
		if ( null == weapon )
		{
			DebugFileLogger.LogError( "null == weapon" );
			return;
		}

		// The name is read before the object is destroyed because it is needed afterwards to build
		// the bundle name.
		var name = weapon.name;

		if ( string.IsNullOrEmpty( name ) )
			return;

		RemoveActiveWeapon( weapon );

		// The matches are copied with ToList because removing from m_RestoredWeapon while
		// enumerating it directly would throw. Removing every copy means none of them outlives the
		// bundle unloaded below.
		var restoredWeapons = m_RestoredWeapon.Where( x => x.id == weapon.id ).ToList();

		if ( restoredWeapons.Count > 0 )
		{
			restoredWeapons.Each( x =>
				{
					m_RestoredWeapon.Remove( x );
					DestroyImmediate( x.gameObject );
				} );
		}

		DestroyImmediate( weapon.gameObject );

		var fullName = "cha_wpn_" + name;
		DebugFileLogger.Log( "Unloading Weapon : " + fullName );

		AssetBundleMgr.instance.UnLoad( fullName );
	}

	/// <summary>
	/// A uid of 0 returns null without logging; a non-zero uid missing from the player's own list
	/// logs and returns null. The PVP list is not searched.
	/// </summary>
	public EquipmentData GetEquipmentData( ulong equipmentUid )
	{
		EquipmentData result = null;

		if ( equipmentUid != 0 )
		{
			result = GameMain.instance.m_EquipmentDatas.Where( x => x.equipmentUid == equipmentUid ).FirstOrDefault();

			if ( null == result )
			{
				DebugFileLogger.LogError( "result == null" );
				return null;
			}

			return result;
		}

		return null;
	}

	void RemoveActiveWeapon( Weapon weapon )
	{
		if ( null == weapon )
		{
			DebugFileLogger.LogError( "null == weapon" );
			return;
		}

		// The null checks use Unity's overloaded equality, so entries whose objects were already
		// destroyed are skipped instead of throwing; the match is by GameObject, not equipment id.
		var index = m_ActiveWeapons.FindIndex( x => x != null && x.gameObject != null && x.gameObject == weapon.gameObject );

		if ( index == -1 )
		{
			DebugFileLogger.LogError( "index == -1" );
			return;
		}

		m_ActiveWeapons.RemoveAt( index );
	}

	/// <summary>
	/// Copies the owner's activeInHierarchy state onto its weapon's GameObject; the owner must
	/// already hold a weapon.
	/// </summary>
	public void ActiveBinding( Unit owner )
	{
		if ( null == owner )
		{
			DebugFileLogger.LogError( "null == owner" );
			return;
		}

		if ( owner.gameObject.activeInHierarchy )
		{
			owner.weapon.gameObject.SetActive( true );
		}
		else
		{
			owner.weapon.gameObject.SetActive( false );
		}
	}

	/// <summary>
	/// Adds to the unit's item totals and never sets them, so callers must zero the totals before a
	/// rebuild, as InstallEquipment and ClearEquipment do. Example: ap 10 on a unit with
	/// itemAttackPower 5 gives 15.
	/// </summary>
	public void ApplyEquipAbility( UnitInfo unitInfo, EquipmentData equipData )
	{
		if ( unitInfo == null )
		{
			DebugFileLogger.LogError( "null == unitInfo" );
			return;
		}

		if ( equipData == null )
		{
			DebugFileLogger.LogError( "null == equipData" );
			return;
		}

		unitInfo.itemAttackPower += equipData.ap;
		unitInfo.itemCriticalPower += equipData.criticalPower;
		unitInfo.itemDefencePoint += equipData.dp;
		unitInfo.itemCriticalRate += equipData.criticalRate;
		unitInfo.itemAttackSpeed += equipData.attackSpeed;
		unitInfo.itemMaxHealthPoint += equipData.hp;

		// The special bonuses apply only when the unit's characterId appears in the item's
		// specialCharacterIds list.
		if ( null != equipData.specialCharacterIds )
		{
			if ( equipData.specialCharacterIds.Contains( unitInfo.characterId ) )
			{
				unitInfo.specialAttackPower += equipData.specialAttackPower;
				unitInfo.specialAttackSpeed += equipData.specialAttackSpeed;
				unitInfo.specialCriticalPower += equipData.specialCriticalPower;
				unitInfo.specialDefencePoint += equipData.specialDefencePoint;
				unitInfo.specialCriticalRate += equipData.specialCriticalRate;
				unitInfo.specialMaxHealthPoint += equipData.specialMaxHealthPoint;
				unitInfo.specialMoveSpeed += equipData.specialMoveSpeed;
			}
		}
	}

	/// <summary>
	/// Returns the set ids completed by equipDatas. Candidate sets come from the table rows of the
	/// ids in current, each id listed once; a set is kept when some entry of equipDatas carries
	/// that set id and every item id in that entry's setItems appears among equipDatas'
	/// equipmentIds. Example: set 7 listing items 10 and 11 is returned when equipDatas holds both
	/// 10 and 11, and dropped when it holds only 10.
	/// </summary>
	public List<int> GetSetIdList( IEnumerable<int> current, IEnumerable<EquipmentData> equipDatas )
	{
		List<int> setIds = new List<int>();

		current.Each( x =>
			{
				var equip = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( y => y.equipment_id == x ).FirstOrDefault();

				if ( null != equip && setIds.Contains( equip.setitem_id ) == false )
				{
					setIds.Add( equip.setitem_id );
				}
			} );

		IList<int> resultIds = new List<int>();

		setIds.Each( x =>
			{
				var setItem = equipDatas.FirstOrDefault( y => y.setItemId == x );

				if ( null != setItem && setItem.setItems.Any( y => equipDatas.Any( z => z.equipmentId == y ) == false ) == false )
				{
					resultIds.Add( x );
				}
			} );

		return resultIds.ToList();
	}

	/// <summary>
	/// Adds the set's effect values onto the unit's setItem totals, so applying one set twice
	/// doubles its bonus. A setId of 0 or an unknown set is logged and ignored.
	/// </summary>
	public void ApplySetEquipStatus( UnitInfo unitInfo, int setId )
	{
		if ( unitInfo == null )
		{
			DebugFileLogger.LogError( "unitInfo == null" );
			return;
		}

		if ( setId == 0 )
		{
			DebugFileLogger.LogError( "setId == 0" );
			return;
		}

		var setItem = GameMain.instance.gameData.m_safe_setiteminfo.GetSetItemInfoData( x => x.setitem_id == setId )
			.FirstOrDefault();

		if ( null == setItem )
		{
			DebugFileLogger.LogError( "setItem == null" );
			return;
		}

		unitInfo.setItemAttackPower += setItem.effection_ap;
		unitInfo.setItemAttackSpeed += setItem.effection_as;
		unitInfo.setItemDefencePoint += setItem.effection_dp;
		unitInfo.setItemCriticalRate += setItem.effection_cr;
		unitInfo.setItemMaxHealthPoint += setItem.effection_hp;
		unitInfo.setItemMoveSpeed += setItem.effection_ms;
	}

	/// <summary>
	/// Only a weapon in the active list is pooled. It is deactivated and parented under
	/// RestoredList, a child of the scene-persistent manager, then added to the pool for GetWeapon
	/// to reuse.
	/// </summary>
	public void RestoreWeapon( Weapon weapon )
	{
		if ( null == weapon )
		{
			DebugFileLogger.LogError( "null == weapon" );
			return;
		}

		var index = m_ActiveWeapons.FindIndex( x => x != null && x.gameObject != null && x.gameObject == weapon.gameObject );

		if ( index == -1 )
		{
			DebugFileLogger.LogError( "index == -1" );
			return;
		}

		m_ActiveWeapons.RemoveAt( index );
		weapon.gameObject.SetActive( false );
		weapon.transform.parent = m_RestoredRoot.transform;

		m_RestoredWeapon.Add( weapon );
	}

	/// <summary>
	/// An item is wearable when its table row exists, the unit's jobSubType is among probable_jobs
	/// and its characterPropertyType is among probable_property, each compared as int. The first
	/// failed check is logged and returns false.
	/// </summary>
	public bool CheckWearable( EquipmentData equip, UnitInfo unitinfo )
	{
		if ( null == equip )
		{
			DebugFileLogger.LogError( "null == equip" );
			return false;
		}

		if ( null == unitinfo )
		{
			DebugFileLogger.LogError( "null == unitinfo" );
			return false;
		}

		var equipment = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == equip.equipmentId )
			.FirstOrDefault();

		if ( null == equipment )
		{
			DebugFileLogger.LogError( "null == equipment" );
			return false;
		}

		if ( equipment.probable_jobs.Any( x => ( int )x == ( int )unitinfo.jobSubType ) == false )
		{
			DebugFileLogger.LogError( "Not Match subType" );
			return false;

		}

		if ( equipment.probable_property.Any( x => ( int )x == ( int )unitinfo.characterPropertyType ) == false )
		{
			DebugFileLogger.LogError( "Not Match characterPropertyType" );
			return false;
		}

		return true;
	}

	/// <summary>
	/// Tears down all active and pooled weapon objects and also the default-weapon map, which
	/// becomes null; attach calls that read that map cannot be made afterwards.
	/// </summary>
	public void Release()
	{
		if ( null != m_ActiveWeapons )
		{
			m_ActiveWeapons.Each( x =>
				{
					if ( null != x && null != x.gameObject )
					{
						DestroyImmediate( x.gameObject );
					}
				} );

			m_ActiveWeapons.Clear();
		}

		if ( null != m_RestoredWeapon )
		{
			m_RestoredWeapon.Each( x => DestroyImmediate( x.gameObject ) );
			m_RestoredWeapon.Clear();
		}

		if ( null != m_DefaultWeaponInfo )
		{
			m_DefaultWeaponInfo.Clear();
			m_DefaultWeaponInfo = null;
		}

		// Children are copied to a list first, because destroying them while enumerating the
		// transform would change the collection being walked. This also removes any leftover child
		// that was never in the pool.
		List<GameObject> childs = new List<GameObject>();

		foreach ( Transform child in m_RestoredRoot.transform )
		{
			childs.Add( child.gameObject );
		}

		childs.ForEach( child => DestroyImmediate( child ) );
	}

	/// <summary>
	/// Empties the pool, unloading the bundle of each pooled weapon whose id no unit's current
	/// weapon shares, so bundles still used by a unit stay loaded. If GetUnits returns null, every
	/// pooled weapon's bundle is unloaded.
	/// </summary>
	public void DeleteRestored()
	{
		var units = UnitMgr.instance.GetUnits( UnitActiveTypes.All );
		var weapons = new List<Weapon>();

		if ( null != units )
		{
			weapons = units.Select( x => x.weapon ).ToList();
		}

		if ( null != m_RestoredWeapon )
		{
			m_RestoredWeapon.Each( x =>
				{
					if ( null != x && null != x.gameObject )
					{
						if ( !weapons.Any( w => null != w && w.id == x.id ) )
						{
							// The bundle name is rebuilt from the GameObject name, which GetWeapon
							// set to the bare prefab name.
							var fullName = "cha_wpn_" + x.gameObject.name;
							AssetBundleMgr.instance.UnLoad( fullName );
						}

						// The object is destroyed whether or not its bundle was unloaded.
						DestroyImmediate( x.gameObject );
					}
				} );

			m_RestoredWeapon.Clear();
		}

		List<GameObject> childs = new List<GameObject>();

		foreach ( Transform child in m_RestoredRoot.transform )
		{
			childs.Add( child.gameObject );
		}

		childs.ForEach( child => DestroyImmediate( child ) );
	}

	/// <summary>
	/// Same teardown as Release but keeps the default-weapon map, so attach calls still work
	/// afterwards; leftover RestoredList children are removed with the deferred Destroy rather than
	/// DestroyImmediate.
	/// </summary>
	public void Clear()
	{
		if ( null != m_ActiveWeapons )
		{
			m_ActiveWeapons.Each( x =>
				{
					if ( null != x && null != x.gameObject )
					{
						DestroyImmediate( x.gameObject );
					}
				} );

			m_ActiveWeapons.Clear();
		}

		if ( null != m_RestoredWeapon )
		{
			m_RestoredWeapon.Each( x => DestroyImmediate( x.gameObject ) );
			m_RestoredWeapon.Clear();
		}

		List<GameObject> childs = new List<GameObject>();

		foreach ( Transform child in m_RestoredRoot.transform )
		{
			childs.Add( child.gameObject );
		}

		childs.ForEach( child => Destroy( child ) );
	}

	public SetItemState GetSetItemState( ulong equipment, UnitInfo unitInfo )
	{
		// Looks up the owned entry by uid and delegates; an unknown uid passes null, which the
		// overload below turns into a null result.
		return GetSetItemState( GameMain.instance.m_EquipmentDatas.FirstOrDefault( x => x.equipmentUid == equipment ), unitInfo );
	}

	/// <summary>
	/// Builds the display state of an item's set. Four empty slots are created first, then each
	/// item_list entry fills its slot with the table row and a Weared or None state for this unit,
	/// compared by table id. Set types other than legend and normal map to SetItemTypes.None.
	/// </summary>
	public SetItemState GetSetItemState( EquipmentData equipmentData, UnitInfo unitInfo )
	{
		if ( equipmentData == null )
			return null;

		if ( equipmentData.setItemId <= 0 )
			return null;

		var setItemInfo = GameMain.instance.gameData.m_safe_setiteminfo.GetSetItemInfoData( x => x.setitem_id == equipmentData.setItemId )
			.FirstOrDefault();

		if ( null == setItemInfo )
			return null;

		var setItemState = new SetItemState();

		// Slots past the length of item_list keep an EquipmentState with no data.
		for ( int i = 0; i < 4; ++i )
		{
			setItemState.equips[ i ] = new EquipmentState();
		}

		for ( int i = 0, icount = setItemInfo.item_list.Count(); i < icount; ++i )
		{
			setItemState.equips[ i ].equipData = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == setItemInfo.item_list[ i ] ).FirstOrDefault();
			setItemState.equips[ i ].state = IsWearedEquipment( setItemInfo.item_list[ i ], unitInfo ) == EquipmentStateTypes.Weared
				? EquipmentStateTypes.Weared
					: EquipmentStateTypes.None;
		}

		setItemState.type = setItemInfo.setitem_type == lego.SETITEM_TYPE.LEGEND_SETITEM ?
			SetItemTypes.Legend : setItemInfo.setitem_type == lego.SETITEM_TYPE.NORMAL_SETITEM ? SetItemTypes.Normal : SetItemTypes.None;

		setItemState.setItemLocale = setItemInfo.setitem_locale;

		return setItemState;
	}

	public Color GetSetItemColor( SetItemState setItemState )
	{
		if ( setItemState == null )
			return Color.white;

		if ( setItemState.type == SetItemTypes.Legend )
		{
			// Channels are written on a 0 to 255 scale and divided by 255, so legend is about (1,
			// 0, 0.86, 1) and normal about (0, 1, 0.12, 1); a null state or any other type gives
			// white.
			return new Color( 255f, 0f, 220f, 255f ) / 255f;
		}

		//	일반 세트 아이템 
		if ( setItemState.type == SetItemTypes.Normal )
		{
			return new Color( 0f, 255f, 30f, 255f ) / 255f;
		}

		return Color.white;
	}

	/// <summary>
	/// Same as the EquipmentData overload but starts from a table id and has no unit, so the
	/// per-slot state is never set.
	/// </summary>
	public SetItemState GetSetItemState( int equimentId )
	{
		if ( 0 >= equimentId )
			return null;

		var equipment = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == equimentId )
			.FirstOrDefault();

		if ( null == equipment )
			return null;

		var setItemInfo = GameMain.instance.gameData.m_safe_setiteminfo.GetSetItemInfoData( x => x.setitem_id == equipment.setitem_id )
			.FirstOrDefault();

		if ( null == setItemInfo )
			return null;

		var setItemState = new SetItemState();

		for ( int i = 0; i < 4; ++i )
		{
			setItemState.equips[ i ] = new EquipmentState();
		}

		for ( int i = 0, icount = setItemInfo.item_list.Count(); i < icount; ++i )
		{
			setItemState.equips[ i ].equipData = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData( x => x.equipment_id == setItemInfo.item_list[ i ] ).FirstOrDefault();
		}

		setItemState.type = setItemInfo.setitem_type == lego.SETITEM_TYPE.LEGEND_SETITEM ?
			SetItemTypes.Legend : setItemInfo.setitem_type == lego.SETITEM_TYPE.NORMAL_SETITEM ? SetItemTypes.Normal : SetItemTypes.None;

		setItemState.setItemLocale = setItemInfo.setitem_locale;

		return setItemState;
	}

	public bool IsHaveEquipment( int equipmentId )
	{
		// True when the player owns at least one item with this table id, whatever its uid.
		var isHave = GameMain.instance.m_EquipmentDatas.FirstOrDefault( x => x.equipmentId == equipmentId );

		return null != isHave;
	}

	/// <summary>
	/// Compares against the four worn uid slots. A uid of 0 returns None first, which keeps empty
	/// slots from counting as a match.
	/// </summary>
	public EquipmentStateTypes IsWearedEquipment( ulong equipmentUid, UnitInfo unitInfo )
	{
		if ( null == unitInfo )
			return EquipmentStateTypes.None;

		if ( 0 == equipmentUid )
			return EquipmentStateTypes.None;

		return unitInfo.armor == equipmentUid || unitInfo.weapon == equipmentUid
			|| unitInfo.accessory1 == equipmentUid || unitInfo.accessory2 == equipmentUid ? EquipmentStateTypes.Weared : EquipmentStateTypes.None;
	}

	/// <summary>
	/// Compares table ids instead of uids, so two owned copies of one item cannot be told apart;
	/// each call writes two log lines.
	/// </summary>
	public EquipmentStateTypes IsWearedEquipment( int equipmentId, UnitInfo unitInfo )
	{
		if ( null == unitInfo )
			return EquipmentStateTypes.None;

		if ( 0 == equipmentId )
			return EquipmentStateTypes.None;

		DebugFileLogger.Log( "equipmentId : " + equipmentId.ToString() + "unitinfo : " + unitInfo.unitInfoId.ToString() );

		DebugFileLogger.Log( "unitamor : " + unitInfo.armorId.ToString()
			+ " weapon : " + unitInfo.weaponId
			+ "acc1 : " + unitInfo.accessory1Id.ToString()
			+ " acc2 : " + unitInfo.accessory2Id.ToString() );

		return unitInfo.armorId == equipmentId || unitInfo.weaponId == equipmentId
			|| unitInfo.accessory1Id == equipmentId || unitInfo.accessory2Id == equipmentId ? EquipmentStateTypes.Weared : EquipmentStateTypes.None;
	}

	/// <summary>
	/// Slots are checked in the order armor, weapon, accessory 1, accessory 2 and the first match
	/// wins, so an id present in both accessory slots reports Accessory1.
	/// </summary>
	public EquipmentSlotTypes GetEquipmentSlot( int equipmentId, UnitInfo unitInfo )
	{
		if ( EquipmentStateTypes.None == IsWearedEquipment( equipmentId, unitInfo ) )
			return EquipmentSlotTypes.None;

		if ( unitInfo.armorId == equipmentId )
			return EquipmentSlotTypes.Amor;

		if ( unitInfo.weaponId == equipmentId )
			return EquipmentSlotTypes.Weapon;

		if ( unitInfo.accessory1Id == equipmentId )
			return EquipmentSlotTypes.Accessory1;

		if ( unitInfo.accessory2Id == equipmentId )
			return EquipmentSlotTypes.Accessory2;

		return EquipmentSlotTypes.None;
	}

	//인포 정보 변경
	public void InstallEquipment( UnitInfo targetUnit, EquipmentData equipment )
	{
		// The previous uid comes from the slot matching the new item's type; any type other than
		// weapon or armor reads the accessory slot chosen by GameMain.equipmentSlotTypes.
		var prevEquipuid = equipment.equipmentType == ( int )EquipmentTypes.Weapon ? targetUnit.weapon
			: equipment.equipmentType == ( int )EquipmentTypes.Amor ? targetUnit.armor :
			( GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 ? targetUnit.accessory1 : targetUnit.accessory2 );

		// If the previous uid is not in the owned list the method returns before changing
		// anything; otherwise the old item is marked unused with no owner.
		if ( prevEquipuid != 0 )
		{
			var prevEquipmentData = GameMain.instance.m_EquipmentDatas.FirstOrDefault( x => x.equipmentUid == prevEquipuid );

			if ( null == prevEquipmentData )
			{
				DebugFileLogger.LogError( "null == equipmentData" );
				return;
			}

			prevEquipmentData.status = ( int )EquipmentStatus.Unused;
			prevEquipmentData.characterUid = 0;
		}

		equipment.status = ( int )EquipmentStatus.Use;
		equipment.characterUid = targetUnit.characteruid;

		if ( equipment.equipmentType == ( int )EquipmentTypes.Weapon )
		{
			targetUnit.weapon = equipment.equipmentUid;
			targetUnit.weaponId = equipment.equipmentId;
		}
		else if ( equipment.equipmentType == ( int )EquipmentTypes.Amor )
		{
			targetUnit.armor = equipment.equipmentUid;
			targetUnit.armorId = equipment.equipmentId;
		}
		else if ( equipment.equipmentType == ( int )EquipmentTypes.Accessory )
		{
			if ( GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 )
			{
				targetUnit.accessory1 = equipment.equipmentUid;
				targetUnit.accessory1Id = equipment.equipmentId;
			}
			else
			{
				targetUnit.accessory2 = equipment.equipmentUid;
				targetUnit.accessory2Id = equipment.equipmentId;
			}
		}

		// All totals are zeroed because ApplyEquipAbility and ApplySetEquipStatus only add; the
		// rebuild below then recomputes them from scratch.
		targetUnit.itemAttackPower = 0;
		targetUnit.itemCriticalPower = 0;
		targetUnit.itemDefencePoint = 0;
		targetUnit.itemCriticalRate = 0;
		targetUnit.itemAttackSpeed = 0;
		targetUnit.itemMaxHealthPoint = 0;
		targetUnit.itemMoveSpeed = 0;

		targetUnit.specialAttackPower = 0;
		targetUnit.specialAttackSpeed = 0;
		targetUnit.specialCriticalPower = 0;
		targetUnit.specialDefencePoint = 0;
		targetUnit.specialCriticalRate = 0;
		targetUnit.specialMaxHealthPoint = 0;

		targetUnit.setItemAttackPower = 0;
		targetUnit.setItemAttackSpeed = 0;
		targetUnit.setItemCriticalPower = 0;
		targetUnit.setItemDefencePoint = 0;
		targetUnit.setItemCriticalRate = 0;
		targetUnit.setItemMaxHealthPoint = 0;

		// Candidate set ids come from every owned item, not only worn ones; GetSetIdList keeps
		// just the sets fully present among the worn items.
		IEnumerable<int> ids = GameMain.instance.m_EquipmentDatas.Select( x => x.equipmentId );

		// weared is a lazy query evaluated after the slot fields were updated, so it includes the
		// new item; Count, Each and GetSetIdList each run it again.
		var weared = GameMain.instance.m_EquipmentDatas
			.Where( y => y.equipmentUid == targetUnit.weapon || y.equipmentUid == targetUnit.armor ||
				y.equipmentUid == targetUnit.accessory1 || y.equipmentUid == targetUnit.accessory2 );

		// Example: wearing items 10 and 11 that form set 7 adds each item's stats once and then
		// set 7's bonus once.
		if ( 0 < weared.Count() )
		{
			weared.Each( equipData =>
				{
					instance.ApplyEquipAbility( targetUnit, equipData );
				} );

			var setIds = instance.GetSetIdList( ids, weared );

			if ( setIds.Count != 0 )
			{
				setIds.Each( x =>
					{
						instance.ApplySetEquipStatus( targetUnit, x );
					} );
			}
		}
	}

	//인포정보 변경
	public void ClearEquipment( UnitInfo targetUnit, EquipmentData equipment )
	{
		// The slot checked for a worn uid is chosen from the item's type, while the slot actually
		// cleared further down is chosen from GameMain.equipmentTypes.
		var equipuid = equipment.equipmentType == ( int )EquipmentTypes.Weapon ? targetUnit.weapon
			: equipment.equipmentType == ( int )EquipmentTypes.Amor ? targetUnit.armor :
			( GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 ? targetUnit.accessory1 : targetUnit.accessory2 );

		//	입고 있는 장비가 없으면 실패
		if ( 0 == equipuid )
		{
			DebugFileLogger.LogError( "0 == equipuid" );
			return;
		}

		//	인벤토리에 있는 장비인지?
		var equipmentData = GameMain.instance.m_EquipmentDatas.FirstOrDefault( x => x.equipmentUid == equipment.equipmentUid );

		if ( null == equipmentData )
		{
			DebugFileLogger.LogError( "null == equipmentData" );
			return;
		}

		// Set ids are computed while the item is still worn, to tell whether it belongs to a
		// complete set.
		var weared = GameMain.instance.m_EquipmentDatas
			.Where( y => y.equipmentUid == targetUnit.weapon || y.equipmentUid == targetUnit.armor ||
				y.equipmentUid == targetUnit.accessory1 || y.equipmentUid == targetUnit.accessory2 );

		var ids = weared.Select( x => x.equipmentId );

		var setIds = instance.GetSetIdList( ids, weared );

		// The set totals are zeroed unless the item is an accessory whose table id fills both
		// accessory slots.
		if ( setIds.Contains( equipmentData.setItemId ) )
		{
			//	프리징 세트 고려
			if ( equipmentData.equipmentType != ( int )EquipmentTypes.Accessory
				|| targetUnit.accessory1Id != equipmentData.equipmentId
				|| targetUnit.accessory2Id != equipmentData.equipmentId
			)
			{
				targetUnit.setItemAttackPower = 0;
				targetUnit.setItemAttackSpeed = 0;
				targetUnit.setItemCriticalPower = 0;
				targetUnit.setItemCriticalRate = 0;
				targetUnit.setItemDefencePoint = 0;
				targetUnit.setItemMaxHealthPoint = 0;
			}
		}

		equipmentData.status = ( int )EquipmentStatus.Unused;
		equipmentData.characterUid = 0;

		// Only the slot picked by GameMain.equipmentTypes, and for accessories by
		// equipmentSlotTypes, is emptied.
		if ( GameMain.instance.equipmentTypes == EquipmentTypes.Weapon )
		{
			targetUnit.weapon = 0;
			targetUnit.weaponId = 0;
		}
		else if ( GameMain.instance.equipmentTypes == EquipmentTypes.Amor )
		{
			targetUnit.armor = 0;
			targetUnit.armorId = 0;
		}
		else if ( GameMain.instance.equipmentTypes == EquipmentTypes.Accessory )
		{
			if ( GameMain.instance.equipmentSlotTypes == EquipmentSlotTypes.Accessory1 )
			{
				targetUnit.accessory1 = 0;
				targetUnit.accessory1Id = 0;
			}
			else
			{
				targetUnit.accessory2 = 0;
				targetUnit.accessory2Id = 0;
			}
		}

		// Item and special totals are zeroed before rebuilding from the items still worn, as in
		// InstallEquipment.
		targetUnit.itemAttackPower = 0;
		targetUnit.itemCriticalPower = 0;
		targetUnit.itemDefencePoint = 0;
		targetUnit.itemCriticalRate = 0;
		targetUnit.itemAttackSpeed = 0;
		targetUnit.itemMaxHealthPoint = 0;
		targetUnit.itemMoveSpeed = 0;

		targetUnit.specialAttackPower = 0;
		targetUnit.specialAttackSpeed = 0;
		targetUnit.specialCriticalPower = 0;
		targetUnit.specialDefencePoint = 0;
		targetUnit.specialCriticalRate = 0;
		targetUnit.specialMaxHealthPoint = 0;

		// Here the candidate set ids come from the player's own equipment list, as do the worn
		// items.
		ids = GameMain.instance.m_EquipmentDatas.Select( x => x.equipmentId );

		// Re-queried after the slot was emptied, so the removed item no longer counts, and setIds
		// is replaced by the sets still complete.
		weared = GameMain.instance.m_EquipmentDatas
			.Where( y => y.equipmentUid == targetUnit.weapon || y.equipmentUid == targetUnit.armor ||
				y.equipmentUid == targetUnit.accessory1 || y.equipmentUid == targetUnit.accessory2 );

		if ( 0 < weared.Count() )
		{
			weared.Each( equipData =>
				{
					instance.ApplyEquipAbility( targetUnit, equipData );
				} );

			setIds = instance.GetSetIdList( ids, weared );

			if ( setIds.Count != 0 )
			{
				setIds.Each( x =>
					{
						instance.ApplySetEquipStatus( targetUnit, x );
					} );
			}
		}
	}

	#endregion

	/// <summary>
	/// Parent of pooled weapons, created in Awake on the first instance; Release, DeleteRestored
	/// and Clear destroy its children but keep the object itself.
	/// </summary>
	GameObject m_RestoredRoot;
	/// <summary>
	/// Written by each GetWeapon overload when it instantiates a weapon; holds the last one
	/// created.
	/// </summary>
	Weapon m_TempWeapon;
}
