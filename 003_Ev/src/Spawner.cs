/*
 * Spawns and respawns one battle unit per MonoBehaviour from a MapSpawnInfo entry, then wires that
 * unit's state-machine events back to this component. Spawnning stores the spawn entry and starts
 * one of three coroutines: SpawnningNowForLegion in legion games, SpawnningNow when needCreation
 * is true, and otherwise ReSpawnningNow, which reuses the unit recorded in m_UnitId. The creating
 * coroutines classify the spawn into role flags from character type, team, partyIndex, ownPlayer
 * and teamSubType. They then resolve stats from the character and growth tables, load the asset
 * bundle if needed, create and initialize the unit, and publish it into GameMain party slots.
 * RegisterEvent subscribes disappear, death, skill and status handlers that update counters,
 * camera, UI and friend swapping, and Clear removes them when the component is destroyed. The role
 * flags, m_TempUnit and the UnitSpawningInfo counters are shared by all these coroutines and
 * handlers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

public class Spawner : MonoBehaviour
{
	/// <summary>
	/// While true, every spawn coroutine holds at its WaitForCondition gate before creating a unit;
	/// Pause and Resume toggle it.
	/// </summary>
	public bool pauseSpawnning;

	/// <summary>
	/// Set true by Spawnning and cleared when a coroutine finishes or takes one of the branches
	/// that reset it; CancleSpawnning also clears it.
	/// </summary>
	public bool isSpawnning;

	/// <summary>
	/// Second gate checked together with pauseSpawnning; both must allow spawning before a unit is
	/// created.
	/// </summary>
	public bool canSpawnning = true;

	/// <summary>
	/// Chooses the non-legion path in Spawnning: true creates new units through SpawnningNow, false
	/// reuses the unit in m_UnitId through ReSpawnningNow.
	/// </summary>
	public bool needCreation = true;

	public bool visiable = true;

	/// <summary>
	/// Marks the spawn as the local player's own; m_IsMe and m_IsParty require it to be true, while
	/// the ally-player flags require it to be false.
	/// </summary>
	public bool ownPlayer;

	/// <summary>
	/// Only TeamSubTypes.Friend is tested in this class, where it makes an ally player spawn count
	/// as m_IsFriend.
	/// </summary>
	public TeamSubTypes teamSubType;

	/// <summary>
	/// The role flags below are recomputed at the start of each spawn coroutine and then read by
	/// the event handlers, so a handler sees the roles from this spawner's most recent spawn.
	/// </summary>
	bool m_IsEnemyPlayer;

	public bool isEnemyPlayer
	{
		get
		{
			return m_IsEnemyPlayer;
		}
	}

	bool m_IsMe;

	public bool isMe
	{
		get
		{
			return m_IsMe;
		}
	}

	bool m_IsParty;

	public bool isParty
	{
		get
		{
			return m_IsParty;
		}
	}

	bool m_IsFriend;

	public bool isFriend
	{
		get
		{
			return m_IsFriend;
		}
	}

	bool m_IsNPC;

	public bool isNPC
	{
		get
		{
			return m_IsNPC;
		}
	}

	bool m_IsEnemyPlayers;

	public bool isEnemyPlayers
	{
		get
		{
			return m_IsEnemyPlayers;
		}
	}

	bool m_IsEnemyPlayerLeader;

	public bool isEnemyPlayerLeader
	{
		get
		{
			return m_IsEnemyPlayerLeader;
		}
	}

	bool m_IsEnemyPlayerParty;

	public bool isEnemyPlayerParty
	{
		get
		{
			return m_IsEnemyPlayerParty;
		}
	}

	bool m_IsAllyPlayers;

	public bool isAllyPlayers
	{
		get
		{
			return m_IsAllyPlayers;
		}
	}

	bool m_IsAllyPlayerLeader;

	public bool isAllyPlayerLeader
	{
		get
		{
			return m_IsAllyPlayerLeader;
		}
	}

	bool m_IsAllyPlayerParty;

	public bool isAllyPlayerParty
	{
		get
		{
			return m_IsAllyPlayerParty;
		}
	}

	/// <summary>
	/// Legion-only flags, read only by SpawnningNowForLegion.
	/// </summary>
	bool m_IsLegionFirstParty;

	bool m_IsLegionParty;

	bool m_IsLegionEnemyFirstParty;

	bool m_IsLegionEnemyParty;

	/// <summary>
	/// The spawn entry passed to Spawnning; coroutines recheck it for null after their waits
	/// because Clear can set it to null in the meantime.
	/// </summary>
	[SerializeField]
	MapSpawnInfo m_SpawnInfo = null;
	
	public MapSpawnInfo spawnInfo
	{
		get
		{
			return m_SpawnInfo;
		}
	}

	/// <summary>
	/// Counters shared by the spawn and disappear paths: spawn grows for every created or reused
	/// unit, maxSpawn is raised by SpawnningNow, and disappear grows in OnUnitDisappear.
	/// </summary>
	[SerializeField]
	UnitSpawningInfo m_UnitSpawningInfo = new UnitSpawningInfo();

	public UnitSpawningInfo spawningInfo
	{
		get
		{
			return m_UnitSpawningInfo;
		}
	}

	/// <summary>
	/// m_PrefabName names the unit for UnitMgr lookups and creation; m_AssetName is the same name
	/// prefixed with "cha_" and is used as both bundle and asset name when loading.
	/// </summary>
	string m_PrefabName = string.Empty;

	string m_AssetName = string.Empty;

	/// <summary>
	/// Max means no party slot: the party flags require partyIndex to differ from Max, and the
	/// value is also cast to an int index into party arrays.
	/// </summary>
	public PartyIndex partyIndex = PartyIndex.Max;

	/// <summary>
	/// Index into the legion party arrays used by SpawnningNowForLegion.
	/// </summary>
	public LegionSlot legionSlot = LegionSlot.None;

	/// <summary>
	/// Stats the unit is initialized with; SpawnningNow fills it from partyInfo when it is null for
	/// a player spawn, and friend and NPC spawns overwrite it.
	/// </summary>
	UnitInfo m_UnitInfo = null;

	public UnitInfo unitInfo
	{
		set
		{
			// Null assignments are ignored, so a previously set UnitInfo survives a null write;
			// only Clear and the spawn coroutines reset it.
			if ( value == null )
				return;
			
			m_UnitInfo = value;
		}
	}

	/// <summary>
	/// Id of the last unit created, read after UnitMgr.AddUnit; ReSpawnningNow and Clear look the
	/// unit up by it.
	/// </summary>
	int m_UnitId = 0;

	public int unitId
	{
		get
		{
			return m_UnitId;
		}
		set
		{
			m_UnitId = value;
		}
	}

	/// <summary>
	/// Handed by reference to every unit this spawner creates, so those units share one array;
	/// OnUnitDisappear may replace it with the leader's array.
	/// </summary>
	public int[] partyIds = new int[ 3 ];

	/// <summary>
	/// Per-party-slot UnitInfo, indexed by (int)partyIndex when m_UnitInfo is unset.
	/// </summary>
	public UnitInfo[] partyInfo = null;

	/// <summary>
	/// Drops every reference held by this spawner, then, only while playing, unsubscribes the
	/// handlers RegisterEvent attached to the unit found by m_UnitId. m_UnitId is not reset, so the
	/// lookup still finds the last unit, and m_TempUnit is left holding it afterwards.
	/// </summary>
	public void Clear()
	{
		m_SpawnInfo = null;
		m_UnitInfo = null;
		m_TempUnit = null;
		partyInfo = null;
		m_UnitSpawningInfo = null;
		partyIds = null;

		// Outside play mode the managers are not consulted and only the references are dropped.
		if ( Application.isPlaying == false )
			return;

		if ( UnitMgr.instance != null )
		{
			m_TempUnit = UnitMgr.instance.GetUnit( m_UnitId, UnitActiveTypes.All );

			if ( null != m_TempUnit && null != m_TempUnit.fsm)
			{
				FSMState state = m_TempUnit.fsm.GetState( FSMStateTypes.DisappearState );

				if ( null != state )
					state.OnEnterStateEvent -= this.OnUnitDisappear;

				FSMState state1 = m_TempUnit.fsm.GetState( FSMStateTypes.DeathState );

				if ( null != state1 )
					state1.OnEnterStateEvent -= this.OnUnitDeath;

				FSMStateAction stateAction = m_TempUnit.fsm.GetAction( FSMStateActionTypes.BattleSkillAction );

				if ( null != stateAction )
					stateAction.OnStartActionEvent -= this.OnStartSkill;
				
				FSMStateAction mesAction = m_TempUnit.fsm.GetAction( FSMStateActionTypes.BattleMesAction );
				
				if ( null != mesAction )
					mesAction.OnStartActionEvent -= OnActiveMes;
			}
		}
	}

	/// <summary>
	/// Unity calls this when the component or its GameObject is destroyed, so the unit's
	/// subscriptions to this spawner are removed first.
	/// </summary>
	void OnDestroy()
	{
		Clear();
	}

	/// <summary>
	/// Stores spawnInfo and starts exactly one coroutine by name. Both callbacks given to
	/// StartCoroutineEx are supplied here; the first does nothing and the second only calls
	/// CancleSpawnning, which clears isSpawnning.
	/// </summary>
	public void Spawnning( MapSpawnInfo spawnInfo )
	{
		if ( spawnInfo == null )
		{
			DebugFileLogger.LogError( "null == spawnInfo" );
			return;
		}

		isSpawnning = true;

		m_SpawnInfo = spawnInfo;

		// Legion games ignore needCreation and always create new units.
		if ( GameMain.instance.gameSubType == GameSubTypes.Legion )
		{
			this.StartCoroutineEx( "SpawnningNowForLegion", () =>
			{
				return;
			}, () =>
			{
				this.CancleSpawnning();
				return;
			}
			);
		}
		else
		{
			if ( needCreation == true )
			{
				this.StartCoroutineEx( "SpawnningNow", () =>
				{
					return;
				}, () =>
				{
					this.CancleSpawnning();
					return;
				}
				);
			}
			else
			{
				this.StartCoroutineEx( "ReSpawnningNow", () =>
				{
					return;
				}, () =>
				{
					this.CancleSpawnning();
					return;
				}
				);
			}
		}
	}

	/// <summary>
	/// Creates one unit for a legion battle. It waits delayTime, sets the legion role flags,
	/// resolves the character row, waits for the gates, loads the bundle if needed, creates and
	/// initializes the unit, waits until it is ready, stores it in the ally or enemy legion arrays
	/// by legionSlot and partyIndex, then registers it with UnitMgr and hooks events. Unlike
	/// SpawnningNow it relies on m_UnitInfo set from outside and spawns only once.
	/// </summary>
	IEnumerator SpawnningNowForLegion()
	{
		if ( m_SpawnInfo == null )
		{
			DebugFileLogger.LogError( "null == m_SpawnInfo" );
			yield break;
		}

		// float.Parse throws on an empty or malformed string, so resenTime and delayTime must hold
		// numbers even though this path uses only the delay.
		m_TempResenTime = float.Parse( m_SpawnInfo.resenTime );

		m_TempDelayTime = float.Parse( m_SpawnInfo.delayTime );

		// Delays at or below float.Epsilon, including zero and negatives, skip the wait entirely.
		if ( m_TempDelayTime > float.Epsilon )
			yield return new Ev.WaitForSeccond( m_TempDelayTime );

		m_IsMe = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
							(m_SpawnInfo.teamType == TeamTypes.Ally) &&
							((int)partyIndex == 0) && (ownPlayer == true);

		// Both this flag and m_IsMe lead into the same branch below; m_IsMe additionally triggers
		// SpawnerMgr.ApearMe there.
		m_IsLegionFirstParty = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
							(m_SpawnInfo.teamType == TeamTypes.Ally) &&
							(ownPlayer == true) && (partyIndex != PartyIndex.Leader );

		m_IsLegionEnemyFirstParty = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
							(m_SpawnInfo.teamType == TeamTypes.Enemy);

		lego.CHARACTER_MASTER characterData = null;

		if ( m_UnitInfo == null )
		{
			DebugFileLogger.LogError( "null == m_UnitInfo" );
			yield break;
		}

		m_PrefabName = m_UnitInfo.prefabName;

		m_AssetName = "cha_" + m_UnitInfo.prefabName;

		// Character rows are cached in SpawnerMgr; on a miss the master table is searched, and the
		// row is cached only when exactly one row has the id. Zero or several matches log and stop
		// with isSpawnning cleared.
		characterData = SpawnerMgr.instance.GetCharacterData( m_UnitInfo.characterId );
			
		if ( characterData == null )
		{
			var queried =
				from x in GameMain.instance.gameData.character_master
				where (x.character_id == m_UnitInfo.characterId)
				select x;

			if ( queried.Count() != 1 )
			{
				DebugFileLogger.LogError( "id != 1 " + m_UnitInfo.characterId );
				isSpawnning = false;
				yield break;
			}

			characterData = queried.Single();
			SpawnerMgr.instance.AddCharacterData( characterData );
		}

		if ( characterData == null )
		{
			DebugFileLogger.LogError( "null == characterData" );
			isSpawnning = false;
			yield break;
		}

		// Waits, possibly over many frames, until spawning is neither paused nor disabled;
		// m_SpawnInfo is rechecked afterwards because Clear can null it during the wait.
		yield return new Ev.WaitForCondition(() => {return ( pauseSpawnning == false ) && ( canSpawnning == true );}	);

		if ( m_SpawnInfo == null )
		{
			DebugFileLogger.LogError( "null == m_SpawnInfo" );
			yield break;
		}

		// The bundle is loaded only when UnitMgr has neither an existing unit nor a pooled
		// instance of this prefab; otherwise creation goes ahead without a load.
		if (UnitMgr.instance.IsUnit(m_PrefabName) == false && UnitMgr.instance.HasUnitInPool( m_PrefabName ) == false)
		{
			yield return new Ev.WaitForLoadAssetBundle(m_AssetName, m_AssetName, typeof( GameObject ));
		}

		m_TempUnit = UnitMgr.instance.CreateUnit( m_PrefabName );

		if ( null == m_TempUnit )
		{
			DebugFileLogger.LogError( "null == m_TempUnit" );
			yield break;
		}

		// Legion units always fight automatically, whichever side they are on.
		m_TempUnit.autoBattle = true;
		m_TempUnit.npcType = m_SpawnInfo.npcType;
		m_TempUnit.characterType = m_SpawnInfo.characterType;
		m_TempUnit.teamType = m_SpawnInfo.teamType;
		m_TempUnit.bornPosition = m_SpawnInfo.respawnPoint;

		// Team and character type are copied onto the UnitInfo too, so Initialize below receives
		// the same values the unit holds.
		m_UnitInfo.characterType = m_SpawnInfo.characterType;
		m_UnitInfo.teamType = m_SpawnInfo.teamType;

		m_TempUnit.gameObject.transform.position = m_SpawnInfo.respawnPoint;
		m_TempUnit.gameObject.transform.localEulerAngles = Map.GetRotation(m_SpawnInfo.lookType);
		m_TempUnit.lookTypes = m_SpawnInfo.lookType;

		// Legion spawns always get these sight and chase ranges, overriding whatever the UnitInfo
		// held; OnTexclamationObject later uses chaseRange as its trigger radius.
		m_UnitInfo.sightRange = 500.0f;
		m_UnitInfo.chaseRange = 500.0f;

		// partyIds is handed over before Initialize runs, and scale is applied after it from the
		// UnitInfo scale fields.
		m_TempUnit.partyIds = partyIds;
		m_TempUnit.Initialize( m_UnitInfo );
		m_TempUnit.SetEnchant();

		m_TempUnit.transform.localScale = new Vector3( m_UnitInfo.scaleX, m_UnitInfo.scaleY, m_UnitInfo.scaleZ );

		Animation unitAnimation = m_TempUnit.gameObject.GetComponent<Animation>();

		// Units without an Animation component stop here without being registered with UnitMgr.
		if ( null == unitAnimation )
		{
			DebugFileLogger.LogError( "null == unitAnimation" );
			yield break;
		}

		// Waits each frame until the unit reports ready; nothing below runs until then.
		yield return new Ev.WaitForCondition(() => {return m_TempUnit.ready;} );

		m_TempUnit.autoSkill = true;

		// Own leader and own non-leader units are placed both in the legion slot and in
		// currentParty, cannot be swapped, get "(Clone)" in their name replaced by the legion slot
		// and party index, and receive the target-changed handler that draws the target marker.
		if ( ( m_IsMe == true ) || ( m_IsLegionFirstParty == true ) )
		{
			// For example, legionSlot 1 and partyIndex 2 store the unit at
			// currentLegion.party[1].units[2] and at currentParty[2].
			GameMain.instance.currentLegion.party[ (int)legionSlot ].units[(int)partyIndex] = m_TempUnit;

			GameMain.instance.currentParty[(int)partyIndex] = m_TempUnit;

			GameMain.instance.currentParty[(int)partyIndex].canSwap = false;

			m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", string.Format("(LegionParty {0} {1})", legionSlot.ToString(), partyIndex.ToString()));

			m_TempUnit.targetValueObj += OnChangeTargetObject;

			if (null != m_TempUnit.container)
			{
				m_TempUnit.container.targetValueObj += OnChangeTargetObject;
			}

			m_TempUnit.fsm.SetAction(FSMStateActionTypes.ApearAction, false, false, false);

			if ( m_IsMe == true )
			{
				SpawnerMgr.instance.ApearMe(m_TempUnit);
			}
		}
		else if ( m_IsLegionParty == true )
		{
			GameMain.instance.currentLegion.party[(int)legionSlot].units[(int)partyIndex] = m_TempUnit;

			GameMain.instance.currentLegion.party[(int)legionSlot].units[(int)partyIndex].canSwap = false;

			m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", string.Format("(LegionParty {0} {1})", legionSlot.ToString(), partyIndex.ToString()));

			m_TempUnit.targetValueObj += OnChangeTargetObject;

			if (null != m_TempUnit.container)
			{
				m_TempUnit.container.targetValueObj += OnChangeTargetObject;
			}

			m_TempUnit.fsm.SetAction(FSMStateActionTypes.WaitAction, false, false, false);

			m_TempUnit.gameObject.SetActive(false);
		}
		else if ( m_IsLegionEnemyFirstParty )
		{
			// Enemy first-party units appear immediately and are mirrored into enemyPlayerParty;
			// their container gets OnTexclamationObject instead of the marker handler.
			m_TempUnit.autoSkill = true;

			m_TempUnit.autoBattle = true;

			m_TempUnit.fsm.SetAction(FSMStateActionTypes.ApearAction, false, false, false);

			GameMain.instance.currentEnemyLegion.party[(int)legionSlot].units[(int)partyIndex] = m_TempUnit;
			
			GameMain.instance.enemyPlayerParty[(int)partyIndex] = m_TempUnit;

			m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", string.Format("(EnemyLegionParty {0} {1})", legionSlot.ToString(), partyIndex.ToString()));

			if (null != m_TempUnit.container)
			{
				m_TempUnit.container.targetValueObj += this.OnTexclamationObject;
			}

			// autoSkill ends true only when the four normal skill slots sum above zero; slots 0,
			// 0, 0, 0 give false, while 0, 12, 0, 0 give true. This overrides the true assigned
			// earlier in the branch.
			m_TempUnit.autoSkill = ( 0 < ( m_TempUnit.unitInfo.skillNormal1 + m_TempUnit.unitInfo.skillNormal2 + m_TempUnit.unitInfo.skillNormal3 + m_TempUnit.unitInfo.skillNormal4 ) ) ? true : false;
		}
		else if ( m_IsLegionEnemyParty == true )
		{
			m_TempUnit.autoSkill = true;

			GameMain.instance.currentEnemyLegion.party[(int)legionSlot].units[(int)partyIndex] = m_TempUnit;

			m_TempUnit.fsm.SetAction(FSMStateActionTypes.WaitAction, false, false, false);

			m_TempUnit.gameObject.SetActive(false);

			m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", string.Format("(EnemyLegionParty {0} {1})", legionSlot.ToString(), partyIndex.ToString()));

			if (null != m_TempUnit.container)
			{
				m_TempUnit.container.targetValueObj += this.OnTexclamationObject;
			}
			
			m_TempUnit.autoSkill = ( 0 < ( m_TempUnit.unitInfo.skillNormal1 + m_TempUnit.unitInfo.skillNormal2 + m_TempUnit.unitInfo.skillNormal3 + m_TempUnit.unitInfo.skillNormal4 ) ) ? true : false;
		}

		// The unit joins UnitMgr and gets shadow and HP objects before its id is copied into
		// m_UnitId.
		UnitMgr.instance.AddUnit(m_TempUnit, isMe, reserveId);

		UnitMgr.instance.AddShadowObject(m_TempUnit);

		UnitMgr.instance.AddHpObject(m_TempUnit);

		m_UnitId = m_TempUnit.id;

		// OnUnitApear notifies RoundMgr, and SpawnerMgr for m_IsMe, before RegisterEvent attaches
		// the disappear, death, skill and status handlers.
		OnUnitApear(m_TempUnit);

		RegisterEvent(m_TempUnit);

		// The unit gets a new Ev.WeakReferenceEx pointing back to this spawner on every spawn.
		m_TempUnit.mySpawner = new Ev.WeakReferenceEx<Spawner>();
		m_TempUnit.mySpawner.Target = this;

		// Counts this unit as spawned; m_TempUnit is cleared because this spawn is finished.
		m_UnitSpawningInfo.spawn++;

		m_TempUnit = null;

		isSpawnning = false;
	}

	/// <summary>
	/// Reuses the unit already recorded in m_UnitId instead of creating one. It recomputes the role
	/// flags, moves and turns the unit to the respawn point, adds an HP object only when hpObjectId
	/// is -1, reruns the appear notification and event registration, and counts one more spawn. No
	/// delay, gate wait or table lookup happens here, and if UnitMgr no longer knows the unit the
	/// coroutine simply ends.
	/// </summary>
	IEnumerator ReSpawnningNow()
	{
		// Unlike SpawnningNow, m_IsParty here does not test ownPlayer, and the ally-player flags
		// keep whatever values they already had.
		m_IsEnemyPlayer = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
											(m_SpawnInfo.teamType == TeamTypes.Enemy);

		m_IsNPC = (m_SpawnInfo.characterType == CharacterTypes.NPC);

		m_IsMe = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
							((int)partyIndex == 0) && (m_SpawnInfo.teamType == TeamTypes.Ally) && (ownPlayer == true);

		m_IsParty = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
							(m_SpawnInfo.teamType == TeamTypes.Ally) &&
							((int)partyIndex != 0) && (partyIndex != PartyIndex.Max);
		
		m_IsFriend = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
									(m_SpawnInfo.teamType == TeamTypes.Ally) &&
									(teamSubType == TeamSubTypes.Friend);

		m_IsEnemyPlayerLeader = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
								(m_SpawnInfo.teamType == TeamTypes.Enemy) && (partyIndex == PartyIndex.Leader);

		m_IsEnemyPlayerParty = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
								(m_SpawnInfo.teamType == TeamTypes.Enemy) && ((int)partyIndex != 0) &&
								(partyIndex != PartyIndex.Max);

		m_TempUnit = UnitMgr.instance.GetUnit( m_UnitId, UnitActiveTypes.All );

		if ( null == m_TempUnit )
			yield break;

		m_TempUnit.gameObject.transform.position = m_SpawnInfo.respawnPoint;
		m_TempUnit.gameObject.transform.localEulerAngles = Map.GetRotation(m_SpawnInfo.lookType);

		// -1 is treated as "no HP object yet", so respawning does not add a second one.
		if ( m_TempUnit.hpObjectId == -1 )
			UnitMgr.instance.AddHpObject(m_TempUnit);

		OnUnitApear(m_TempUnit);
		
		RegisterEvent(m_TempUnit);

		if ( m_IsMe == true )
		{
			SpawnerMgr.instance.ApearMe(m_TempUnit);
		}

		m_TempUnit.mySpawner = new Ev.WeakReferenceEx<Spawner>();
		m_TempUnit.mySpawner.Target = this;

		m_UnitSpawningInfo.spawn++;

		isSpawnning = false;
	}

	/// <summary>
	/// Parsed copies of spawn entry values: m_TempResenTime is the wait between repeated spawns,
	/// m_TempDelayTime the wait before the first, m_TempMaxSpawnCount the amount added to maxSpawn,
	/// and m_TempKeepSpawnCount the cap on live units in Infinite mode, where -1 means no cap.
	/// </summary>
	float m_TempResenTime = 0.0f;

	float m_TempDelayTime = 0.0f;

	int m_TempMaxSpawnCount = 0;

	int m_TempKeepSpawnCount = -1;

	/// <summary>
	/// Passed to UnitMgr.AddUnit and, in Raid modes, turned into a raidUserParty slot and index; -1
	/// is the initial value.
	/// </summary>
	public int reserveId = -1;

	/// <summary>
	/// Scratch reference to the unit being set up, shared by all coroutines and Clear; it is nulled
	/// once a spawn completes.
	/// </summary>
	Unit m_TempUnit = null;

	/// <summary>
	/// Creates units for non-legion games, possibly several from one call. It parses timing and
	/// count values, waits delayTime, computes every role flag and picks the UnitInfo by role: own
	/// and enemy players and non-friend allies use m_UnitInfo or partyInfo, friends use
	/// GameMain.friendInfo, and NPCs build one from the character row and growth table. Each loop
	/// pass waits for the gates, creates and initializes one unit, sets autoBattle, autoSkill and
	/// action by role and game mode, stores it in GameMain, registers it, and repeats after
	/// resenTime until maxSpawn is reached.
	/// </summary>
	IEnumerator SpawnningNow()
	{
		if ( m_SpawnInfo == null )
			yield break;

		// All four values use Parse, so each spawn entry string must be numeric; a malformed one
		// throws before anything else happens.
		m_TempResenTime = float.Parse( m_SpawnInfo.resenTime );

		m_TempDelayTime = float.Parse( m_SpawnInfo.delayTime );

		m_TempMaxSpawnCount = int.Parse( m_SpawnInfo.maxSpawnCount );
		
		m_TempKeepSpawnCount = int.Parse( m_SpawnInfo.keepSpawnCount );

		// maxSpawn accumulates across calls on the same spawner rather than being reset, and the
		// loop below compares the running spawn count against that total.
		m_UnitSpawningInfo.maxSpawn += m_TempMaxSpawnCount;

		if ( m_TempDelayTime > float.Epsilon )
			yield return new Ev.WaitForSeccond( m_TempDelayTime );

		// The ally-player flags cover ally players owned by someone else (ownPlayer false); m_IsMe
		// and m_IsParty below cover the local player's own leader at index 0 and other members.
		m_IsAllyPlayers = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
								(m_SpawnInfo.teamType == TeamTypes.Ally) && (ownPlayer == false);

		m_IsEnemyPlayers = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
							(m_SpawnInfo.teamType == TeamTypes.Enemy);

		m_IsEnemyPlayerLeader = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
								(m_SpawnInfo.teamType == TeamTypes.Enemy) && (partyIndex == PartyIndex.Leader);

		m_IsEnemyPlayerParty = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
								(m_SpawnInfo.teamType == TeamTypes.Enemy) && ((int)partyIndex != 0) &&
								(partyIndex != PartyIndex.Max);

		m_IsAllyPlayerLeader = (m_SpawnInfo.characterType == CharacterTypes.Player) && (m_SpawnInfo.teamType == TeamTypes.Ally) &&
								((int)partyIndex == 0) && (ownPlayer == false);

		m_IsAllyPlayerParty = (m_SpawnInfo.characterType == CharacterTypes.Player) && (m_SpawnInfo.teamType == TeamTypes.Ally) &&
								((int)partyIndex != 0) && (partyIndex != PartyIndex.Max) && (ownPlayer == false);

		m_IsNPC = (m_SpawnInfo.characterType == CharacterTypes.NPC);

		m_IsMe = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
								(m_SpawnInfo.teamType == TeamTypes.Ally) &&
								((int)partyIndex == 0) && (ownPlayer == true);

		m_IsParty = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
								(m_SpawnInfo.teamType == TeamTypes.Ally) &&
								((int)partyIndex != 0) && (partyIndex != PartyIndex.Max) && (ownPlayer == true);

		// This flag does not test ownPlayer or partyIndex, so a friend-subtyped spawn can also be
		// m_IsMe or m_IsParty; the first branch below then takes it and GameMain.friendInfo is not
		// used.
		m_IsFriend = (m_SpawnInfo.characterType == CharacterTypes.Player) &&
									(m_SpawnInfo.teamType == TeamTypes.Ally) &&
									(teamSubType == TeamSubTypes.Friend);

		lego.CHARACTER_MASTER characterData = null;

		// Ally players with the Friend subtype skip this branch unless they are also m_IsMe or
		// m_IsParty, and fall into the friend branch below.
		if ( ( m_IsMe == true ) || ( m_IsParty == true ) || ( m_IsEnemyPlayers == true ) ||
				( ( m_IsAllyPlayers == true ) && ( m_IsFriend == false ) ) )
		{
			if ( m_UnitInfo == null )
			{
				// partyInfo must then hold an entry at (int)partyIndex.
				m_UnitInfo = partyInfo[(int)partyIndex];
			}

			m_PrefabName = m_UnitInfo.prefabName;

			m_AssetName = "cha_" + m_UnitInfo.prefabName;

			characterData = SpawnerMgr.instance.GetCharacterData( m_UnitInfo.characterId );
			
			if ( characterData == null )
			{
				var queried =
					from x in GameMain.instance.gameData.character_master
					where (x.character_id == m_UnitInfo.characterId)
					select x;

				if ( queried.Count() != 1 )
				{
					DebugFileLogger.LogError( "id != 1 " + m_UnitInfo.characterId );
					isSpawnning = false;
					yield break;
				}

				characterData = queried.Single();
				SpawnerMgr.instance.AddCharacterData( characterData );
			}

			if ( characterData == null )
			{
				DebugFileLogger.LogError( "null == characterData" );
				isSpawnning = false;
				yield break;
			}
		}
		else if ( (m_IsFriend == true) )
		{
			// Friends always take their stats from GameMain.friendInfo, replacing any UnitInfo set
			// through the unitInfo property.
			m_UnitInfo = GameMain.instance.friendInfo;

			m_PrefabName = m_UnitInfo.prefabName;

			m_AssetName = "cha_" + m_UnitInfo.prefabName;

			characterData = SpawnerMgr.instance.GetCharacterData( m_UnitInfo.characterId );

			if ( characterData == null)
			{
				var queried =
					from x in GameMain.instance.gameData.character_master
					where (x.character_id == m_UnitInfo.characterId)
					select x;

				if ( queried.Count() != 1 )
				{
					DebugFileLogger.LogError( "id != 1 " + m_UnitInfo.characterId );
					isSpawnning = false;
					yield break;
				}

				characterData = queried.Single();
				SpawnerMgr.instance.AddCharacterData( characterData );
			}

			if ( characterData == null )
			{
				DebugFileLogger.LogError( "null == characterData" );
				isSpawnning = false;
				yield break;
			}
		}
		else if ( m_IsNPC == true )
		{
			// NPC spawn entries carry the character id in prefabName, so it must parse as an
			// integer; the real prefab name then comes from the character row.
			int id = Int32.Parse( m_SpawnInfo.prefabName );

			characterData = SpawnerMgr.instance.GetCharacterData( id );

			if ( characterData == null )
			{
				var queried =
					from x in GameMain.instance.gameData.character_master
					where (x.character_id == id)
					select x;

				if ( queried.Count() != 1 )
				{
					DebugFileLogger.LogError( "id != 1 " + id );
					isSpawnning = false;
					yield break;
				}

				characterData = queried.Single();
				SpawnerMgr.instance.AddCharacterData( characterData );
			}

			if ( characterData == null )
			{
				DebugFileLogger.LogError( "null == characterData" );
				isSpawnning = false;
				yield break;
			}

			m_PrefabName = characterData.prefabname;

			m_AssetName = "cha_" + characterData.prefabname;

			// A fresh UnitInfo is built on every NPC spawn call, and its combat stats are then
			// overwritten from the growth row for the spawn level.
			m_UnitInfo = UnitInfo.Create( characterData );

			int level = 0;

			// level must parse; a bad value logs and ends the coroutine with isSpawnning cleared.
			if ( Int32.TryParse( m_SpawnInfo.level, out level ) == false )
			{
				DebugFileLogger.LogError( "false == int.TryParse( m_SpawnInfo.level, out level )" );
				isSpawnning = false;
				yield break;
			}

			// Growth rows are cached by growth pattern and level; on a miss exactly one row
			// matching both must exist in m_safe_grow, and it is then cached.
			var grow = SpawnerMgr.instance.GetGrowData( characterData.growth_pattern, level);

			if ( grow == null )
			{
				var growQueired = GameMain.instance.gameData.m_safe_grow.GetGrowData
				(
					(x) => 
					{
						return (x.grow_id == characterData.growth_pattern && x.level == level);
					}
				);

				if ( growQueired.Count() != 1 )
				{
					DebugFileLogger.LogError( "id != 1" );
					isSpawnning = false;
					yield break;
				}

				grow = growQueired.Single();

				SpawnerMgr.instance.AddGrowData( characterData.growth_pattern, level,  grow );
			}

			if ( grow == null )
			{
				DebugFileLogger.LogError( "null == grow" );
				isSpawnning = false;
				yield break;
			}

			m_UnitInfo.attackPower = grow.ap;

			m_UnitInfo.defencePoint = grow.dp;

			// hp and maxHP both take grow.hp, so NPCs start at full health.
			m_UnitInfo.hp = grow.hp;

			m_UnitInfo.maxHP = grow.hp;

			m_UnitInfo.criticalPower = grow.critpower;

			m_UnitInfo.level = level;
		}
		else
		{
			// A spawn that fits no role logs and stops without creating anything.
			DebugFileLogger.LogError( "Not Found Types" );
			isSpawnning = false;
			yield break;
		}

		// Each pass creates one unit. The loop ends when spawn reaches maxSpawn or resenTime is
		// zero or below; a null spawn entry, failed creation or missing Animation ends the
		// coroutine instead.
		for ( ; ; )
		{
			yield return new Ev.WaitForCondition(() => {return ( pauseSpawnning == false ) && ( canSpawnning == true );} );

			if ( m_SpawnInfo == null )
			{
				yield break;
			}

			if (UnitMgr.instance.IsUnit(m_PrefabName) == false && UnitMgr.instance.HasUnitInPool( m_PrefabName ) == false)
			{
				yield return new Ev.WaitForLoadAssetBundle(m_AssetName, m_AssetName, typeof( GameObject ));
			}

			m_TempUnit = UnitMgr.instance.CreateUnit( m_PrefabName );

			if ( null == m_TempUnit )
			{
				DebugFileLogger.LogError( "null == m_TempUnit" );
				yield break;
			}

			// Only NPCs start with autoBattle; player roles get it set or cleared in the role
			// branches and mode checks below.
			m_TempUnit.autoBattle = isNPC;
			m_TempUnit.npcType = m_SpawnInfo.npcType;
			m_TempUnit.characterType = m_SpawnInfo.characterType;
			m_TempUnit.teamType = m_SpawnInfo.teamType;
			m_TempUnit.bornPosition = m_SpawnInfo.respawnPoint;

			m_UnitInfo.characterType = m_SpawnInfo.characterType;
			m_UnitInfo.teamType = m_SpawnInfo.teamType;

			m_TempUnit.gameObject.transform.position = m_SpawnInfo.respawnPoint;
			m_TempUnit.gameObject.transform.localEulerAngles = Map.GetRotation(m_SpawnInfo.lookType);
			m_TempUnit.lookTypes = m_SpawnInfo.lookType;

			// In Infinite and PVP only enemy units are given the wider sight and chase ranges;
			// other modes keep the UnitInfo values.
			if ( ( GameMain.instance.gameSubType == GameSubTypes.Infinite ) ||
				( GameMain.instance.gameSubType == GameSubTypes.PVP ) )
			{
				if ( m_UnitInfo.teamType == TeamTypes.Enemy )
				{
					m_UnitInfo.sightRange = 500.0f;
					m_UnitInfo.chaseRange = 500.0f;
				}
			}

			m_TempUnit.partyIds = partyIds;
			m_TempUnit.Initialize(m_UnitInfo);

			// Enchantment is applied only to ally-side players: the own leader and party, and
			// other players' leader or party.
			if ( ( m_IsMe == true ) || ( m_IsParty == true ) || ( m_IsAllyPlayerLeader ) ||
				( m_IsAllyPlayerParty ) )
			{
				m_TempUnit.SetEnchant();
			}

			m_TempUnit.transform.localScale = new Vector3( m_UnitInfo.scaleX, m_UnitInfo.scaleY, m_UnitInfo.scaleZ );

			Animation unitAnimation = m_TempUnit.gameObject.GetComponent<Animation>();

			if ( null == unitAnimation )
			{
				DebugFileLogger.LogError( "null == unitAnimation" );
				yield break;
			}

			yield return new Ev.WaitForCondition(() => {return m_TempUnit.ready;} );

			// Own leader, party and friend follow the global GameMain.autoSkill setting and every
			// other role starts with true; Raid then forces false for all units, and several
			// branches below override it again.
			m_TempUnit.autoSkill = ( ( m_IsMe == true ) || ( m_IsParty == true ) || ( m_IsFriend == true ) ) ? GameMain.instance.autoSkill : true;

			if ( GameMain.instance.gameSubType == GameSubTypes.Raid )
			{
				m_TempUnit.autoSkill = false;
			}

			// The role branches are exclusive and tested in this order, so a unit that is both
			// m_IsMe and m_IsFriend is handled only as m_IsMe.
			if ( m_IsMe == true )
			{
				GameMain.instance.currentParty[0] = m_TempUnit;

				// In PVP the own leader cannot be swapped; in Raid, Tutorial and RaidAuto it stops
				// fighting automatically.
				if ( GameMain.instance.gameSubType == GameSubTypes.PVP )
				{
					GameMain.instance.currentParty[0].canSwap = false;
				}
				else if ( ( GameMain.instance.gameSubType == GameSubTypes.Raid ) || 
							( GameMain.instance.gameSubType == GameSubTypes.Tutorial ) ||
				         	(GameMain.instance.gameSubType == GameSubTypes.RaidAuto) )
				{
					GameMain.instance.currentParty[0].autoBattle = false;
				}
			}
			else if ( m_IsParty == true )
			{
				GameMain.instance.currentParty[(int)partyIndex] = m_TempUnit;

				if ( GameMain.instance.gameSubType == GameSubTypes.PVP )
				{
					GameMain.instance.currentParty[(int)partyIndex].canSwap = false;
				}
				else if ( ( GameMain.instance.gameSubType == GameSubTypes.Raid ) ||
				         	(GameMain.instance.gameSubType == GameSubTypes.RaidAuto) )
				{
					GameMain.instance.currentParty[(int)partyIndex].autoBattle = false;
				}
			}
			else if ( m_IsFriend == true )
			{
				GameMain.instance.friend = m_TempUnit;
			}
			else if ( m_IsEnemyPlayerLeader == true )
			{
				// Enemy leaders appear immediately with automatic battle, while enemy party
				// members are stored in enemyPlayerParty[(int)partyIndex] and wait deactivated.
				m_TempUnit.autoSkill = true;

				m_TempUnit.autoBattle = true;

				m_TempUnit.fsm.SetAction(FSMStateActionTypes.ApearAction, false, false, false);

				GameMain.instance.enemyPlayerParty[0] = m_TempUnit;
			}
			else if ( m_IsEnemyPlayerParty == true )
			{
				m_TempUnit.autoSkill = true;

				GameMain.instance.enemyPlayerParty[(int)partyIndex] = m_TempUnit;

				m_TempUnit.fsm.SetAction(FSMStateActionTypes.WaitAction, false, false, false);

				m_TempUnit.gameObject.SetActive(false);
			}
			else if ( m_IsAllyPlayerLeader == true )
			{
				// Other players' ally leader and party members do not fight automatically unless
				// RaidAuto turns it back on below.
				m_TempUnit.autoBattle = false;

				m_TempUnit.fsm.SetAction(FSMStateActionTypes.ApearAction, false, false, false);
			}
			else if ( m_IsAllyPlayerParty == true )
			{
				m_TempUnit.autoBattle = false;

				m_TempUnit.fsm.SetAction(FSMStateActionTypes.WaitAction, false, false, false);

				m_TempUnit.gameObject.SetActive(false);
			}

			// In RaidAuto every unit that is not the local player's leader or party fights and
			// casts skills automatically, overriding the branch settings above.
			if ( GameMain.instance.gameSubType == GameSubTypes.RaidAuto && ( m_IsMe == false && m_IsParty == false ) )
			{
				m_TempUnit.autoBattle = true;
				m_TempUnit.autoSkill = true;
			}

			// This sets the final action: own party and friend units wait and are hidden, and
			// every other unit gets ApearAction even if a branch above set WaitAction and
			// deactivated it.
			if ( ( m_IsParty == true ) || ( m_IsFriend == true ) )
			{
				m_TempUnit.fsm.SetAction(FSMStateActionTypes.WaitAction, false, false, false);

				m_TempUnit.gameObject.SetActive(false);
			}
			else
			{
				m_TempUnit.fsm.SetAction(FSMStateActionTypes.ApearAction, false, false, false);
			}

			UnitMgr.instance.AddUnit(m_TempUnit, isMe, reserveId);

			// Raid modes map reserveId onto rows of three: reserveId 5 gives slot (5 - 1) / 3 = 1
			// and index (5 - 1) % 3 = 1, and reserveId 1 to 3 fill raidUserParty[0].units[0..2].
			if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
			{
				if (m_TempUnit.characterType == CharacterTypes.Player)
				{
					var slot = ( reserveId - 1 ) / 3;
					var index = ( reserveId - 1 ) % 3;
					GameMain.instance.raidUserParty[slot].units[index] = m_TempUnit;
				}
			}

			UnitMgr.instance.AddShadowObject(m_TempUnit);

			UnitMgr.instance.AddHpObject(m_TempUnit);

			m_UnitId = m_TempUnit.id;

			OnUnitApear(m_TempUnit);

			RegisterEvent(m_TempUnit);

			// Naming and target handlers by role: own and friend units get OnChangeTargetObject on
			// both the unit and its container, while enemy and NPC units get OnTexclamationObject
			// on the container only; "(Clone)" in the object name is replaced with a role tag.
			if ( m_IsMe == true )
			{
				SpawnerMgr.instance.ApearMe(m_TempUnit);

				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(Leader)");

				m_TempUnit.targetValueObj += OnChangeTargetObject;

				if (null != m_TempUnit.container)
				{
					m_TempUnit.container.targetValueObj += OnChangeTargetObject;
				}
			}
			else if ( m_IsParty == true )
			{
				// m_IsParty already required ownPlayer, so this sets m_IsMe true, and handlers
				// that check m_IsMe, such as OnActiveMes and OnUnitDisappear, then treat this
				// spawner's unit like the leader.
				m_IsMe = ( m_IsParty == true ) && ( ownPlayer == true );

				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(" + partyIndex.ToString() + ")");

				m_TempUnit.targetValueObj += OnChangeTargetObject;

				if (null != m_TempUnit.container)
				{
					m_TempUnit.container.targetValueObj += OnChangeTargetObject;
				}
			}
			else if ( m_IsFriend == true )
			{
				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(Friend)");

				m_TempUnit.targetValueObj += OnChangeTargetObject;

				if (null != m_TempUnit.container)
				{
					m_TempUnit.container.targetValueObj += OnChangeTargetObject;
				}
			}
			else if ( m_IsEnemyPlayerLeader == true )
			{
				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(EnemyLeader)");

				if (null != m_TempUnit.container)
				{
					m_TempUnit.container.targetValueObj += this.OnTexclamationObject;
				}
				
				m_TempUnit.autoSkill = ( 0 < ( m_TempUnit.unitInfo.skillNormal1 + m_TempUnit.unitInfo.skillNormal2 + m_TempUnit.unitInfo.skillNormal3 + m_TempUnit.unitInfo.skillNormal4 ) ) ? true : false;
			}
			else if ( m_IsEnemyPlayerParty == true )
			{
				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(Enemy" + partyIndex.ToString() + ")");

				if (null != m_TempUnit.container)
				{
					m_TempUnit.container.targetValueObj += this.OnTexclamationObject;
				}
				
				m_TempUnit.autoSkill = ( 0 < ( m_TempUnit.unitInfo.skillNormal1 + m_TempUnit.unitInfo.skillNormal2 + m_TempUnit.unitInfo.skillNormal3 + m_TempUnit.unitInfo.skillNormal4 ) ) ? true : false;
			}
			else if ( m_IsAllyPlayerLeader == true )
			{
				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(AllyLeader)");
			}
			else if ( m_IsAllyPlayerParty == true )
			{
				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(Ally" + partyIndex.ToString() + ")");
			}
			else if ( m_IsNPC == true )
			{
				m_TempUnit.gameObject.name = m_TempUnit.gameObject.name.Replace("(Clone)", "(Npc)");

				if (null != m_TempUnit.container)
				{
					m_TempUnit.container.targetValueObj += this.OnTexclamationObject;
				}

				// Boss NPCs are kept in m_TempBoss and watched by WaitInSightBoss, which shows the
				// boss HP bar when the player's target gets close.
				if (m_TempUnit.npcType == NPCTypes.Boss)
				{
					m_TempBoss = m_TempUnit;
					this.StartCoroutineEx("WaitInSightBoss");
				}

				m_TempUnit.autoSkill = ( 0 < ( m_TempUnit.unitInfo.skillNormal1 + m_TempUnit.unitInfo.skillNormal2 + m_TempUnit.unitInfo.skillNormal3 + m_TempUnit.unitInfo.skillNormal4 ) ) ? true : false;
			}

			m_TempUnit.mySpawner = new Ev.WeakReferenceEx<Spawner>();
			m_TempUnit.mySpawner.Target = this;

			m_UnitSpawningInfo.spawn++;

			m_TempUnit = null;

			// The count is checked against maxSpawn summed over every call, so a repeated
			// Spawnning call adds its own max to the total it is measured against.
			if ( m_UnitSpawningInfo.spawn >= m_UnitSpawningInfo.maxSpawn )
				break;

			// With a positive resenTime the next spawn waits that long; in Infinite mode with a
			// keep count it also waits until live units would stay within the cap. With keep 2,
			// spawn 3 and disappear 1, (3 + 1) - 1 = 3 exceeds 2, so it waits until a second unit
			// disappears.
			if ( m_TempResenTime > float.Epsilon )
			{
				yield return new Ev.WaitForSeccond( m_TempResenTime );

				if ( GameMain.instance.gameSubType == GameSubTypes.Infinite  && m_TempKeepSpawnCount != -1 )
				{
					yield return new Ev.WaitForCondition(() => {return ( ( m_UnitSpawningInfo.spawn + 1 ) - m_UnitSpawningInfo.disappear ) <= m_TempKeepSpawnCount; });
				}
			}
			else
			{
				break;
			}
		}

		isSpawnning = false;
	}

	/// <summary>
	/// m_TempBoss is the boss watched by WaitInSightBoss, m_TempDistance the world distance within
	/// which the HP bar is shown, and m_TempBossHpPath the GUI path of the boss HP group.
	/// </summary>
	Unit m_TempBoss = null;

	float m_TempDistance = 6.0f;

	string m_TempBossHpPath = "ingame/AnchorTop/pnl_Top/grp_boss_hp";
	
	/// <summary>
	/// Runs once per boss spawn and polls every frame while the boss lives. Before the loop it
	/// requires a living local player reference with a living target and a GUIingame root; inside,
	/// whenever that target is within m_TempDistance of the boss, it shows the HP group and sets
	/// the name label from the boss character's localized name. The boss id comes from the first
	/// boss spawner's prefabName in Infinite, the raid map row in Raid modes, a fixed id in
	/// Tutorial, and UnitMgr.GetBoss otherwise.
	/// </summary>
	IEnumerator WaitInSightBoss()
	{
		if ( m_TempBoss == null )
		{
			DebugFileLogger.LogError( "m_TempUnit == null" );
			yield break;
		}

		if ( m_TempBoss.isAlive == false )
			yield break;

		if ( UnitMgr.instance.me == null ) yield break;
		if ( !UnitMgr.instance.me.IsAlive ) yield break;
		if ( !UnitMgr.instance.me.Target.isAlive ) yield break;
		
		GameRoomState gameRoomState =  GameStateMgr.instance.currentGameState as GameRoomState;
			
		if ( gameRoomState == null )
		{
			DebugFileLogger.LogError( "gameRoomState == null" );
			yield break;
		}

		if ( gameRoomState.uiRoot == null )
		{
			DebugFileLogger.Log( "gameRoomState.uiRoot8 == null" );
			yield break;
		}

		GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;

		if ( guiIngame == null )
		{
			DebugFileLogger.LogError( "guiIngame == null" );
			yield break;
		}

		int bossId;
		while (m_TempBoss.isAlive)
		{
			if ( ( UnitMgr.instance.me.Target != null ) &&
				( Vector3.Distance( m_TempBoss.transform.position, UnitMgr.instance.me.Target.transform.position) <= m_TempDistance ) )
			{
				// The group is shown and the label rewritten on every frame the target stays in
				// range; hiding it is left to HideBossHpBar.
				guiIngame.OnOffSet( m_TempBossHpPath, true );
				bossId = 0;
				if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
				{
					var spawners = SpawnerMgr.instance.GetSpawners();
					if (spawners.Count() != 0)
					{
						var bosses =
							from x in spawners
							where x.spawnInfo.npcType == NPCTypes.Boss
							select x.spawnInfo.prefabName;
						bossId = Int32.Parse(bosses.FirstOrDefault());
					}
				}
				else if ((GameMain.instance.gameSubType == GameSubTypes.Raid) || ( GameMain.instance.gameSubType == GameSubTypes.RaidAuto ) )
				{

					if (GameMain.instance.raidRoomInfo != null)
					{
						var raidInfo =
								(from x in GameMain.instance.gameData.raidmap_info
								 where x.raidmap_id == GameMain.instance.currentRaidInfo.raidmap_id
								 select x).FirstOrDefault();
						// bossId stays 0 when no raid row matches, and the name lookup below then
						// ends the coroutine unless a character row has id 0.
						if (raidInfo != null)
							bossId = raidInfo.boss_id;
					}
				}
				else if ( GameMain.instance.gameSubType == GameSubTypes.Tutorial)
				{
					bossId = 100004;
				}
				else
				{

					var boss = UnitMgr.instance.GetBoss();

					if (boss == null)
					{
						DebugFileLogger.LogError("boss == null");
						yield break;
					}

					if (boss.unitInfo.unitInfoId == 0)
					{
						DebugFileLogger.LogError("boss.unitInfo.unitInfoId == 0");
						yield break;
					}
					bossId = boss.unitInfo.unitInfoId;
				}

				var bossname =
					(from x in GameMain.instance.gameData.character_master
						where x.character_id == bossId
						select x.character_name_locale).FirstOrDefault();

				if (string.IsNullOrEmpty(bossname))
				{
					DebugFileLogger.LogError("string.IsNullOrEmpty(bossname)");
					yield break;
				}
				guiIngame.SetLabel("ingame/AnchorTop/pnl_Top/grp_boss_hp/lbl_boss_name", bossname);
			}

			yield return null;
		}

		// Reached only when the loop ends because the boss is no longer alive; the early exits
		// leave m_TempBoss set.
		m_TempBoss = null;
	}

	public void CancleSpawnning()
	{
		// Only clears the flag; a running spawn coroutine is not stopped by this call.
		isSpawnning = false;
	}

	public void Pause()
	{
		// Coroutines read pauseSpawnning only at their gate waits, so a spawn already past the
		// gate still completes.
		pauseSpawnning = true;
	}

	public void Resume()
	{
		pauseSpawnning = false;
	}

	/// <summary>
	/// Called for every new or reused unit; it announces the local leader to SpawnerMgr and always
	/// tells RoundMgr this spawner produced a unit.
	/// </summary>
	public void OnUnitApear(Unit unit)
	{
		if ( null == unit )
			return;
		
		if ( m_IsMe == true )
		{
			SpawnerMgr.instance.ApearMe(unit);
		}

		RoundMgr.instance.OnUnitApear(this);
	}

	/// <summary>
	/// Subscribes this spawner's handlers to the unit's state machine: disappear always, death only
	/// for bosses, then skill start, then status start, cancel and end. Each step returns when its
	/// state or action is missing, so later subscriptions are skipped; a unit without
	/// BattleSkillAction gets no status handlers.
	/// </summary>
	public void RegisterEvent( Unit unit )
	{
		if ( null == unit )
		{
			return;
		}
		
		FSMState disappearState = unit.fsm.GetState(FSMStateTypes.DisappearState);
		
		if ( null == disappearState )
		{
			DebugFileLogger.LogError( "null == disappearState" );
			return;
		}
		
		disappearState.OnEnterStateEvent += OnUnitDisappear;

		if ( unit.npcType == NPCTypes.Boss )
		{
			FSMState deathState = unit.fsm.GetState( FSMStateTypes.DeathState );

			if ( null == deathState )
			{
				DebugFileLogger.LogError( "null == deathState" );
				return;
			}

			deathState.OnEnterStateEvent += OnUnitDeath;
		}
				
		FSMStateAction skillAction = unit.fsm.GetAction(FSMStateActionTypes.BattleSkillAction);
		
		if ( null == skillAction )
		{
			DebugFileLogger.LogError( "null == skillAction" );
			return;
		}
		
		skillAction.OnStartActionEvent += OnStartSkill;
		
		FSMStateAction mesAction = unit.fsm.GetAction(FSMStateActionTypes.BattleMesAction);
		
		if ( null == mesAction )
		{
			DebugFileLogger.LogError( "null == mesAction" );
			return;
		}
		
		mesAction.OnStartActionEvent += this.OnActiveMes;
		mesAction.OnCancelActionEvent += this.OnReleaseMes;
		mesAction.OnEndActionEvent += this.OnReleaseMes;
	}
	
	/// <summary>
	/// For the local leader only, a freezing or stun status shows the can't-act warning dialog and
	/// locks the in-game GUI with the Mes lock type.
	/// </summary>
	public void OnActiveMes( Ev.Event e )
	{
		if ( e == null )
		{
			DebugFileLogger.LogError( "e == null" );
			return;
		}
		
		if ( m_IsMe == true )
		{
			Ev.StartActionEvent startActionEvent = (Ev.StartActionEvent)e;
			if ( startActionEvent != null )
			{
				MesInfo.Mes mes = startActionEvent.target.Target.mesInfo;
				if( mes.mesType == MesTypes.MesFreezing || mes.mesType == MesTypes.MesStun )
				{
					UIRootEx uiRoot = GameMain.instance.GetCurrentRoot();
					if ( uiRoot != null )
					{
						uiRoot.OnOffSet("ingame/AnchorCenter/dlg_warning_cant", true, true);
						GameMain.instance.LockGUI(IngameGUILockTypes.Mes);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Hides the warning dialog for the local leader when a status action ends or is cancelled.
	/// </summary>
	public void OnReleaseMes( Ev.Event e )
	{
		if ( e == null )
		{
			DebugFileLogger.LogError( "e == null" );
			return;
		}
		
		if ( m_IsMe == true )
		{
			MesInfo.Mes mes = null;
			
			if( e is Ev.EndActionEvent )
			{
				Ev.EndActionEvent endActionEvent = e as Ev.EndActionEvent;
				if ( endActionEvent != null )
				{
					mes = endActionEvent.target.Target.mesInfo;
				}
			}
			
			if( e is Ev.CancelActionEvent )
			{
				Ev.CancelActionEvent cancleActionEvent = e as Ev.CancelActionEvent;
				if ( cancleActionEvent != null )
				{
					mes = cancleActionEvent.target.Target.mesInfo;
				}
			}
			
			UIRootEx uiRoot = GameMain.instance.GetCurrentRoot();
			if ( uiRoot != null )
			{
				uiRoot.OnOffSet("ingame/AnchorCenter/dlg_warning_cant", false, false );
			}
		}
	}
	/// <summary>
	/// Runs when a unit enters its disappear state. It unsubscribes itself and the role's target
	/// handler, drops the status-start and skill handlers, tells AIMgr and RoundMgr, counts a
	/// disappearance and optionally moves the camera to the spawn entry's preset. It then handles
	/// friend swapping, boss HP bar hiding and Adventure silver in that order; a missing state or
	/// skill action ends it early before the counters change.
	/// </summary>
	public void OnUnitDisappear( Ev.Event e )
	{
		if ( e == null )
		{
			DebugFileLogger.LogError( "e == null" );
			return;
		}
		
		Ev.EnterStateEvent disappearEvent = (Ev.EnterStateEvent)e;
		
		if ( disappearEvent.target == null )
		{
			DebugFileLogger.LogError( "null == disappearEvent.target" );
			return;
		}
	
		// target is a reference wrapper; one whose unit is no longer alive is logged and ignored,
		// so nothing is counted for it.
		if ( disappearEvent.target.IsAlive == false )
		{
			DebugFileLogger.LogError( "false == disappearEvent.target.IsAlive" );
			return;
		}

		Unit unit = disappearEvent.target.Target;
		
		if ( null == unit )
		{
			DebugFileLogger.LogError( "null == unit" );
			return;
		}
		
		FSMState state = unit.fsm.GetState(FSMStateTypes.DisappearState);
		
		if ( null == state )
		{
			DebugFileLogger.LogError( "null == disappearState" );
			return;
		}
		
		state.OnEnterStateEvent -= OnUnitDisappear;
		
		if ( ( m_IsMe == true ) || ( m_IsParty == true ) || ( m_IsFriend == true ) )
		{
			unit.targetValueObj -= OnChangeTargetObject;
		}
		else if ( ( m_IsEnemyPlayerLeader == true ) || ( m_IsEnemyPlayerParty == true ) || ( m_IsNPC == true ) )
		{
			unit.targetValueObj -= OnTexclamationObject;
		}
		
		FSMStateAction mesAction = unit.fsm.GetAction(FSMStateActionTypes.BattleMesAction);
		if ( null != mesAction )
		{
			mesAction.OnStartActionEvent -= this.OnActiveMes;
		}

		FSMStateAction skillAction = unit.fsm.GetAction(FSMStateActionTypes.BattleSkillAction);
		
		if ( null == skillAction )
		{
			DebugFileLogger.LogError( "null == skillAction" );
			return;
		}
		
		skillAction.OnStartActionEvent -= OnStartSkill;
		
		if ( AIMgr.instance != null )
			AIMgr.instance.OnUnitDisappear(unit);

		// disappear feeds the keep-count wait in SpawnningNow, which compares spawn + 1 -
		// disappear against the keep count.
		m_UnitSpawningInfo.disappear++;

		RoundMgr.instance.OnUnitDisappear(this);

		if ( m_SpawnInfo == null )
		{
			DebugFileLogger.LogError( "null == m_SpawnInfo " + unit.gameObject.name);
			return;
		}
		
		// A non-empty presetName moves the camera to that preset by lerping over lerpMoveTime
		// while keeping the current camera mode; lerpMoveTime must then parse as a float.
		if ( string.IsNullOrEmpty( m_SpawnInfo.presetName ) == false )
		{
			if ( null == CameraMgr.instance )
			{
				DebugFileLogger.LogError( "null == CameraMgr.instance" );
				return;
			}
			
			RequestCameraInfo requestCameraInfo = new RequestCameraInfo();
			
			requestCameraInfo.cameraMode = CameraMgr.instance.cameraMode;
			requestCameraInfo.cameraInputMode = CameraInputMode.Lerp;
			requestCameraInfo.lerpTime = float.Parse( m_SpawnInfo.lerpMoveTime );
			requestCameraInfo.cameraPresetName = m_SpawnInfo.presetName;
			
			CameraMgr.instance.ChangeCamera(requestCameraInfo);
		}


		// Friend disappearance swaps roles: the unit in GameMain.friend becomes currentParty[0]
		// and the local unit, while the previous currentParty[0] is stored in GameMain.friend,
		// moved to y 1000, set to WaitAction, unmarked as isMe and deactivated. AI, camera and
		// UnitMgr.me follow the new leader, and the GUI stops its friend timer, restarts party
		// setup and hides the friend group.
		if ( m_IsFriend )
		{
			Unit prevFriend = GameMain.instance.currentParty[0];

			if (prevFriend == null)
			{
				DebugFileLogger.LogError("prevFriend == null");
				return;
			}

			Friend friend = prevFriend.gameObject.GetComponent<Friend>();
			if ( friend != null )
			{
				friend.Release();
			
				GameObject.DestroyImmediate( friend );
			}
			
			GameMain.instance.currentParty[0] = GameMain.instance.friend;
			// The leader's partyIds array gets the new leader's id in slot 0 and is then assigned
			// to all present party members, so they share one array.
			partyIds = GameMain.instance.currentParty[0].partyIds;
			partyIds[0] = GameMain.instance.friend.id;
			GameMain.instance.currentParty[0].partyIds = partyIds;

			if( GameMain.instance.currentParty[1] != null)
				GameMain.instance.currentParty[1].partyIds = partyIds;

			if ( GameMain.instance.currentParty[2] != null )
				GameMain.instance.currentParty[2].partyIds = partyIds;

			GameMain.instance.friend = prevFriend;

			GameMain.instance.currentParty[0].transform.position = prevFriend.transform.position;

			prevFriend.transform.position = new Vector3(0, 1000, 0);

			prevFriend.targetMode = TargetModes.None;

			prevFriend.fsm.SetAction(FSMStateActionTypes.WaitAction, true, true, false);

			prevFriend.isMe = false;

			prevFriend.gameObject.SetActive(false);

			GameMain.instance.currentParty[0].isMe = true;

			GameMain.instance.currentParty[0].autoBattle = true;

			GameMain.instance.currentParty[0].gameObject.SetActive(true);

			GameMain.instance.currentParty[0].fsm.SetAction(FSMStateActionTypes.ApearAction, false, false, false);

			UnitMgr.instance.me.Target = GameMain.instance.currentParty [0];

			AIMgr.instance.OnUnitDisappear(prevFriend);

			AIMgr.instance.OnUnitAppear(GameMain.instance.currentParty[0]);

			CameraMgr.instance.ChangeTarget(GameMain.instance.currentParty[0]);

			GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
			if ( gameRoomState == null )
			{
				DebugFileLogger.LogError( "gameRoomState == null" );
				return;
			}

			if ( gameRoomState.uiRoot == null )
			{
				DebugFileLogger.Log( "gameRoomState.uiRoot9 == null" );
				return;
			}

			GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
			if ( guiIngame == null )
			{
				DebugFileLogger.LogError( "uiRoot == null" );
				return;
			}

			guiIngame.StopCoroutineEx("CheckTimePlayingFrined");

			guiIngame.StartCoroutineEx("PartySetting" );
			
			// do something for update ui
			guiIngame.Off("ingame/AnchorTopLeft/pnl_TopLeft/grp_friend");
			GameMain.instance.playedFriend = false;
		}

		// For a boss, the HP bar is hidden by a coroutine and an active friend play is ended
		// through the friend button handler.
		if ( unit.npcType == NPCTypes.Boss )
		{
			GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
			
			if ( gameRoomState == null )
			{
				DebugFileLogger.LogError( "gameRoomState == null" );
				return;
			}


			if ( gameRoomState.uiRoot == null )
			{
				DebugFileLogger.Log( "gameRoomState.uiRoot10 == null" );
				return;
			}

			GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
			
			if ( guiIngame == null )
			{
				DebugFileLogger.LogError( "guiIngame == null" );
				return;
			}

			this.StartCoroutineEx("HideBossHpBar", new object[] { guiIngame, unit });

			if ( GameMain.instance.playedFriend )
				guiIngame.OnButton_btn_friend(null);
		}

		// In Adventure play the disappearing unit's silver value is passed to the room state.
		if ( GameMain.instance.gamePlayType == GamePlayTypes.Adventure )
		{
			if ( null == unit )
			{
				DebugFileLogger.LogError( "null == unit" );
				return;
			}

			if ( null == unit.unitInfo )
			{
				DebugFileLogger.LogError( "null == unit.unitInfo" );
				return;
			}

			GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;

			if ( null == gameRoomState )
			{
				DebugFileLogger.LogError( "currentGameState is not GameRoomState" );
				return;
			}

			gameRoomState.UpdateSilverInAdventure( unit.unitInfo.silver );
		}
	}

	/// <summary>
	/// Waits until unit.IsHpUpdate is false, then hides the boss HP group and resets its foreground
	/// fill to 1. A null unit skips the wait apart from one frame.
	/// </summary>
	IEnumerator HideBossHpBar( GUIingame guiIngame, Unit unit )
	{
		if ( null == guiIngame )
			yield break;
        
		// don't wait before object is set to null
		if ( null != unit )
		{
			yield return new Ev.WaitForCondition(() => {return ( unit.IsHpUpdate == false );});
		}
		else
		{
			DebugFileLogger.Log( "Hide boss hp bar immediately" );
			yield return null;
		}

		guiIngame.OnOffSet( "ingame/AnchorTop/pnl_Top/grp_boss_hp", false );

        GameObject sprBossHpObject = guiIngame.GetObject( "ingame/AnchorTop/pnl_Top/grp_boss_hp/prb_boss_hp/Foreground" );
        
		if ( null == sprBossHpObject )
		{
			DebugFileLogger.LogError( "sprBossHpObject == null" );
			yield break;
		}

        UISprite sprBossHp = sprBossHpObject.GetComponent<UISprite>();
		
		if ( null == sprBossHp )
		{
			DebugFileLogger.LogError( "sprBossHp == null" );
			yield break;
		}

        sprBossHp.fillAmount = 1f;
	}

	/// <summary>
	/// Boss-only death handling: after unsubscribing itself, it asks the current round for a slow
	/// event on the boss, ends an active friend play through the friend button handler, and shows
	/// the StageEnd emotion text on currentParty[0]. RegisterEvent attaches it only to bosses, and
	/// the boss check repeats inside.
	/// </summary>
	public void OnUnitDeath( Ev.Event e )
	{
		if ( e == null )
		{
			DebugFileLogger.LogError( "e == null" );
			return;
		}
		
		Ev.EnterStateEvent disappearEvent = (Ev.EnterStateEvent)e;
		
		if ( disappearEvent.target == null )
		{
			DebugFileLogger.LogError( "null == disappearEvent.target" );
			return;
		}
		
		if ( disappearEvent.target.IsAlive == false )
		{
			DebugFileLogger.LogError( "false == disappearEvent.target.IsAlive" );
			return;
		}
		
		Unit unit = disappearEvent.target.Target;
		
		if ( null == unit )
		{
			DebugFileLogger.LogError( "null == unit" );
			return;
		}

		FSMState state = unit.fsm.GetState( FSMStateTypes.DeathState );
		
		if ( null == state )
		{
			DebugFileLogger.LogError( "null == deathState" );
			return;
		}

		state.OnEnterStateEvent -= OnUnitDeath;

		if ( unit.npcType == NPCTypes.Boss )
		{
			// 사망 카메라 연출
			if ( null != RoundMgr.instance.current )
			{
				RoundMgr.instance.current.SlowEvent( unit);
			}
			
			GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
			
			if ( gameRoomState == null )
			{
				DebugFileLogger.LogError( "gameRoomState == null" );
				return;
			}
			
			if ( gameRoomState.uiRoot == null )
			{
				DebugFileLogger.Log( "gameRoomState.uiRoot11 == null" );
				return;
			}

			GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
			
			if ( guiIngame == null )
			{
				DebugFileLogger.LogError( "guiIngame == null" );
				return;
			}
			
			if ( GameMain.instance.playedFriend )
			{
				guiIngame.OnButton_btn_friend(null);
			}

			GameMain.instance.EmotionText(GameMain.instance.currentParty[ 0 ] as Unit, EmotionTextTypes.StageEnd);
		}
	}
	
	/// <summary>
	/// Forwards every skill start of this spawner's units to SkillMgr unchanged.
	/// </summary>
	public void OnStartSkill( Ev.Event e )
	{
		if ( null == SkillMgr.instance )
		{
			DebugFileLogger.LogError( "null == SkillMgr.instance" );
			return;
		}

		SkillMgr.instance.OnStartSkill( e );
	}

	/// <summary>
	/// Handles own-side target changes: when the new target (arg.maxValue) is a living unit other
	/// than the local one, a looping "eff_target_point" effect follows it. The first time, the
	/// effect is created and kept in GameMain.pickTargetEffect once loaded; later the same effect
	/// is stopped, reinitialized for the new target and played. The offset is 0.6 of the target's
	/// CharacterController height, so height 2 gives 1.2.
	/// </summary>
	public void OnChangeTargetObject(object sender, Ev.ValueChangedEventArgs<GameObject> arg)
	{
		if (arg == null)
			return;

		Ev.ExContainer container = (Ev.ExContainer)sender;
		if (container == null)
			return;
		
		if (container.owner == null)
			return;

		if (arg.maxValue == null)
			return;

		Unit target = arg.maxValue.GetComponent<Unit>();
		if (target == null)
			return;

		if (!target.isAlive)
			return;

		if (target.isMe)
			return;

		if (null == EffectMgr.instance)
		{
			DebugFileLogger.LogError("null == EffectMgr.instance");
			return;
		}

		// pickTargetEffect stays null until OnLoadCompleteEffect runs, so target changes before
		// that each go through PlayEffect.
		if ( null == GameMain.instance.pickTargetEffect )
		{
			CharacterController characterController = target.gameObject.GetComponent<CharacterController>();

			RequestEffectInfo requestEffectInfo = new RequestEffectInfo();

			requestEffectInfo.playType = EffectPlayTypes.Loop;
			requestEffectInfo.delay = 0.0f;
			requestEffectInfo.source = "eff_target_point";
			requestEffectInfo.scale = 1.0f;
			requestEffectInfo.attach = target.gameObject.transform;
			requestEffectInfo.offset = new Vector3(0, characterController.height * 0.6f, 0);
			requestEffectInfo.attachType = EffectAttachTypes.Follow;
			requestEffectInfo.color = Color.black;

			EffectMgr.instance.PlayEffect(requestEffectInfo, null, (x) =>
			{
				this.OnLoadCompleteEffect(x);
			});
		}
		else
		{
			GameMain.instance.pickTargetEffect.Stop();

			CharacterController characterController = target.gameObject.GetComponent<CharacterController>();

			RequestEffectInfo requestEffectInfo = new RequestEffectInfo();

			requestEffectInfo.playType = EffectPlayTypes.Loop;
			requestEffectInfo.delay = 0.0f;
			requestEffectInfo.source = "eff_target_point";
			requestEffectInfo.attach = target.gameObject.transform;
			requestEffectInfo.offset = new Vector3(0, characterController.height * 0.6f, 0);
			requestEffectInfo.attachType = EffectAttachTypes.Follow;
			requestEffectInfo.color = Color.black;
			requestEffectInfo.scale = 1.0f;

			GameMain.instance.pickTargetEffect.Initialize(requestEffectInfo);
			GameMain.instance.pickTargetEffect.Play();
		}

	}

	/// <summary>
	/// Handles enemy and NPC target changes: when an enemy-team owner's new target lies within its
	/// chaseRange, a one-shot "eff_hi" effect at scale 3 plays at the owner's full
	/// CharacterController height. Squared lengths are compared, so chaseRange 500 gives 250000; a
	/// target 400 away (160000) triggers it and one 600 away (360000) does not.
	/// </summary>
	public void OnTexclamationObject(object sender, Ev.ValueChangedEventArgs<GameObject> arg)
	{
		if (sender == null)
			return;

		Ev.ExContainer container = (Ev.ExContainer)sender;
		if (container == null)
			return;
		
		if (container.owner == null)
			return;

		if (arg.maxValue == null)
			return;

		if (null == EffectMgr.instance)
		{
			DebugFileLogger.LogError("null == EffectMgr.instance");
			return;
		}

		if (container.owner.Target.teamType == TeamTypes.Enemy)
		{
			float rangeSq = 0;
			rangeSq = container.owner.Target.unitInfo.chaseRange * container.owner.Target.unitInfo.chaseRange;

			if (rangeSq >= (arg.maxValue.transform.position - container.owner.Target.transform.position).sqrMagnitude)
			{
				RequestEffectInfo requestEffectInfo = new RequestEffectInfo();

				CharacterController characterController = container.owner.Target.GetComponent<CharacterController>();

				requestEffectInfo.playType = EffectPlayTypes.Once;
				requestEffectInfo.delay = 0.0f;
				requestEffectInfo.source = "eff_hi";
				requestEffectInfo.scale = 3.0f;
				requestEffectInfo.attach = container.owner.Target.transform;
				requestEffectInfo.offset = new Vector3(0, characterController.height, 0);
				requestEffectInfo.attachType = EffectAttachTypes.Follow;
				requestEffectInfo.color = Color.white;

				EffectMgr.instance.PlayEffect(requestEffectInfo, null, null);
			}
		}


	}

	/// <summary>
	/// Callback from EffectMgr.PlayEffect; it keeps the loaded marker effect so later target
	/// changes reuse it, and ignores a null effect.
	/// </summary>
	private void OnLoadCompleteEffect(Effect effect)
	{
		if (null == effect)
		{
			return;
		}

		GameMain.instance.pickTargetEffect = effect;
	}
}
