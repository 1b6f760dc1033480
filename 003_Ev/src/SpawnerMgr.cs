/*
 * Keeps one persistent scene object that turns a map pattern's spawn points and the current party,
 * raid, PvP or legion data into child Spawner components, each given its slot ids and a
 * MapSpawnInfo and then started with Spawnning. Spawn(pattern) resolves the pattern's start points
 * through MapMgr, runs a player routine chosen by GameMain's play type, and then adds NPC spawners
 * for the pattern's NPC entries whatever the mode. Each spawner that gets started is parented
 * under this object and recorded in m_Spawners, which the status properties read and Clear tears
 * down. It also caches character master rows and growth rows that callers add and look up by id or
 * by growth pattern and level.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

public class SpawnerMgr : MonoBehaviour
{	
    #region	"event"
    public	event Ev.EventHandler OnApearMe;
    #endregion

    #region "singleton"
    /// <summary>
    /// Set by the first instance to run Awake; a later instance leaves it unchanged and is not kept
    /// across scene loads. OnApplicationQuit sets it back to null.
    /// </summary>
    private static SpawnerMgr m_SpawnerMgr = null;
    public static	SpawnerMgr instance
    {
        get
        {
            return m_SpawnerMgr;
        }
    }
    /// <summary>
    /// Same teardown as Clear: destroys the spawner objects and empties the character master cache,
    /// but the instance stays registered.
    /// </summary>
    public void Release()
    {
        Clear();
    }

    void	Awake()
    {
        if(null == m_SpawnerMgr)
        {
            DontDestroyOnLoad(gameObject);
            m_SpawnerMgr = this;
            completeLoad = false;
        }
    }

    /// <summary>
    /// Empties the list without destroying the spawner objects or clearing the cached tables, then
    /// unregisters the singleton.
    /// </summary>
    void OnApplicationQuit()
    {
        m_Spawners.Clear();
        m_SpawnerMgr = null;
    }
    #endregion

    //Spawner inspecter에서 on 해두면 스크립트량도 2메가 이상 출력되므로 개발시에만.
	public	bool	DebugMessage;

    private List<Spawner>   m_Spawners = new List<Spawner>();

    /// <summary>
    /// Respawn point written into each bench and friend MapSpawnInfo, replacing the one copied from
    /// the leader's start point; defaults to (0, 1000, 0).
    /// </summary>
    public Vector3	m_PartySpawnPoint = new Vector3(0.0f, 1000.0f, 0.0f);

	//로딩이 완료됬음을 알려준다.
	public	bool	completeLoad = false;
	
	/// <summary>
	/// True once any spawner has been registered, even if none is still spawning; it returns to
	/// false only when Clear or OnApplicationQuit empties the list.
	/// </summary>
	public	bool	isStartSpawnning
	{
		get
		{
            return  m_Spawners.Count > 0;
		}
	}

    /// <summary>
    /// True while at least one registered spawner reports isSpawnning; false for an empty list.
    /// </summary>
    public bool isSpawnning
    {
        get
        {
            return m_Spawners.Any(x => x.isSpawnning);
        }
    }


	
	/// <summary>
	/// Assigned only in the PvP branch of SpawnPlayerBattleMode from the ally start point;
	/// otherwise it keeps its last value, starting at the origin.
	/// </summary>
	public	Vector3 playerPosition
	{
		get
		{
			return	m_PlayerPosition;
		}
	}
	
	/// <summary>
	/// Assigned only in the PvP branch from the enemy start point; Clear does not reset it.
	/// </summary>
	public	Vector3 playerEnemyPosition
	{
		get
		{
			return	m_PlayerEnemyPosition;
		}
	}
	
	/// <summary>
	/// Start points MapMgr cannot find or that lack spawn info are logged and left out, so the mode
	/// routines only see usable points; the return inside the lambda skips just that entry.
	/// </summary>
	public void Spawn(MapInfo.Info.Pattern pattern)
	{
		if(null == pattern) 
		{
			DebugFileLogger.LogError("null == pattern");
			return;
		}
		DebugFileLogger.Log("Spawn Start");
		MapPoint	point = null;
		Spawner		spawner =null;
		List<MapPoint>	startPoints = new List<MapPoint>();
		pattern.startPoints.Each(
			x =>
			{
				MapPoint	mapPoint = MapMgr.instance.GetPoint(x.Value.id);
				if(null == mapPoint)
				{
					DebugFileLogger.LogError("null == mapPoint " + x.Value.id);
					return;
				}
				else
				if(null == mapPoint.mapSpawnInfo)
				{
					DebugFileLogger.LogError("mapPoint.mapSpawnInfo == null " + x.Value.id);
					return;
				}
				startPoints.Add(mapPoint);
			}
		);
		
		// A play type other than Adventure, Battle or Tutorial spawns no players, but the NPC
		// spawners below are still created.
		if(GamePlayTypes.Adventure == GameMain.instance.gamePlayType)
		{
			SpawnPlayerAdventureMode(pattern, startPoints);
		}
		else
		if(GamePlayTypes.Battle == GameMain.instance.gamePlayType)
		{
			DebugFileLogger.Log("SpawnPlayerBattleMode start");
			SpawnPlayerBattleMode(pattern, startPoints);
		}
		else
		if(GamePlayTypes.Tutorial == GameMain.instance.gamePlayType)
		{
			SpawnPlayerTutorialMode(pattern, startPoints);
		}
		// npc는 전투/모험 상관없이 동일하게 나온다. 이 부분이 좀 걸리긴 하는데... 싱글 게임 같은 경우에만 적용되는 부분이 아닐까 싶다.
		// 일단 그렇게 작업.
		pattern.npcSpawns.Each(
			x =>
			{
				// NPC entries whose point MapMgr cannot resolve are skipped; each resolved one
				// gets its own spawner named with the pattern and the current spawner count.
				point = MapMgr.instance.GetPoint(x.Value.id);
                if (null != point)
                {
					GameObject	spawner1 = new GameObject("NPCSpawner_" + pattern.name + "_" + m_Spawners.Count.ToString());
					spawner1.transform.parent = transform;
					spawner = spawner1.AddComponent<Spawner>();
                    if (null != spawner)
                    {
                        spawner.Spawnning(point.mapSpawnInfo);
                        m_Spawners.Add(spawner);
                    }
				}
			}
		);


	}


	/// <summary>
	/// Spawns a single unit for one party position; a null argument or a unit GameMain rejects is
	/// logged and nothing is created. For the legion ally call with currentLegionSlot 1 and i 2,
	/// slot is 4, partyIds is {4,5,6} and reserveId is 4 + 2 = 6.
	/// </summary>
	public	void SetOneCharacterSpawn(MapInfo.Info.Pattern pattern, bool isFirstSpawning, MapPoint point, UnitInfo unitInfo , PartyIndex partyIndex, bool isOwnPlayer = false, int slot = 1, LegionSlot legionSlot = LegionSlot.None)
	{
		if(null == pattern)
		{
			DebugFileLogger.LogError("null == pattern");
			return;
		}

        if (null == point)
        {
			DebugFileLogger.LogError("null == point");
            return;
        }
		
		if(null == unitInfo)
		{
			DebugFileLogger.LogError("null == unitInfo");
			return;
		}

		if(false == GameMain.instance.CheckEnableUnitInfo(unitInfo))
		{
			DebugFileLogger.LogError("false == GameMain.instance.CheckEnableUnitInfo(unitInfo)");
			return;
		}
		
		GameObject	spawnerObj = new GameObject("Spawner_" + pattern.name + "_" + m_Spawners.Count.ToString());
		spawnerObj.transform.parent = transform;
		Spawner		spawner = spawnerObj.AddComponent<Spawner>();
		
		spawner.unitInfo		= unitInfo;
		spawner.partyIds		= new int[] { slot, slot +1, slot +2};
		spawner.partyIndex		= partyIndex;
		spawner.legionSlot		= legionSlot;
		spawner.needCreation	= isFirstSpawning;
		spawner.ownPlayer		= isOwnPlayer;
		spawner.reserveId       = slot + (int)partyIndex;
		
		spawner.Spawnning(point.mapSpawnInfo);		
		m_Spawners.Add(spawner);	
		
	}
	
	/// <summary>
	/// Spawns each enabled unit of each non-null party in the legion on the start point picked by a
	/// running position counter; points must hold at least (int)PartyIndex.Max entries because
	/// positions 0 to 2 index into it.
	/// </summary>
	public	void SetPlayerSpawn(MapInfo.Info.Pattern pattern, bool isFirstSpawning, MapPoint[] points, LegionInfo legionInfo,  bool isOwnPlayer = false, int slot = 1)
	{
		if(null == pattern)
		{
			DebugFileLogger.LogError("null == pattern");
			return;
		}
		
		if(null == points)
		{
			DebugFileLogger.LogError("null == point");
			return;
		}
		
		if((int)PartyIndex.Max > points.Count())
		{
			DebugFileLogger.LogError("(int)PartyIndex.Max > points.Count()");
			return;
		}
		
		if(null == legionInfo)
		{
			DebugFileLogger.LogError("null == legionInfo");
			return;
		}
		// Both counters wrap from 2 back to 0. partyIndex advances for every unit, enabled or not,
		// so a party of three units brings it back to 0 for the next party; a null party resets it
		// and advances only legionSlot.
		int	legionSlot	= 0;
		int	partyIndex	= 0;
		
		legionInfo.partyinfos.Each
		(
			x =>
			{
				if(null != x)
				{		
					x.unitInfo.Each
					(
						y =>
						{
							if(GameMain.instance.CheckEnableUnitInfo(y))
							{
								Spawner spawner	= null;
								
								GameObject	spawnerObj = 
								new GameObject("Spawner_" + pattern.name + "_" + m_Spawners.Count.ToString())
								{
										transform = { parent = transform }
								};
								
								
								spawner = spawnerObj.AddComponent<Spawner>();
								
								if(null != spawner)
								{										
									// Every spawner in a party gets the whole party's unit list,
									// partyIds slot to slot+2 and the same reserveId, differing
									// only in partyIndex and start point.
									spawner.partyInfo		= x.unitInfo;
									spawner.partyIds		= new int[] { (slot * 1) + 0, (slot * 1) + 1, (slot * 1) +2};					
									spawner.partyIndex		= (PartyIndex)partyIndex;
									spawner.legionSlot		= (LegionSlot)legionSlot;
									spawner.needCreation	= isFirstSpawning;
									spawner.ownPlayer		= isOwnPlayer;
									spawner.reserveId       = slot;
									
									spawner.Spawnning(points[partyIndex].mapSpawnInfo);
									// Spawner의 정보를 저장해 둔다.
									m_Spawners.Add(spawner);
								}
								partyIndex	= (partyIndex + 1) < 3 ? partyIndex + 1 : 0;
							}
							else
							{
								partyIndex	= (partyIndex + 1) < 3 ? partyIndex + 1 : 0;
							}
						}
					);
					legionSlot	= (legionSlot + 1) < 3 ? legionSlot + 1 : 0;
				}
				else
				{
					legionSlot	= (legionSlot + 1) < 3 ? legionSlot + 1 : 0;
					partyIndex	= 0;
				}
			}
		);
		

	}
	/// <summary>
	/// Spawns the leader at point and, when present, the two bench units, all sharing one partyIds
	/// array of slot, slot+1 and slot+2. unitInfo is always read at indexes 1 and 2, so it needs
	/// three entries; partyInfo is read only when isFirstSpawning is false, to hand the existing
	/// units' ids over as unitId.
	/// </summary>
	public	void SetPlayerSpawn(MapInfo.Info.Pattern pattern, bool isFirstSpawning, MapPoint point, Unit[] partyInfo, UnitInfo[] unitInfo,  bool isOwnPlayer = false, int slot = 1)
	{		

		if(null == point)
		{
			DebugFileLogger.LogError("null == point");
			return;
		}
		
		int	[]	partyIds	= new int[3];
		partyIds[0]	= slot;
		partyIds[1]	= slot +1;
		partyIds[2]	= slot +2;
		
		Spawner	spawner = null;		
		GameObject	spawnerObj = 
		new GameObject("PCSpawner_" + pattern.name + "_" + m_Spawners.Count.ToString())
		{
				transform = { parent = transform }
		};
		
	
		spawner = spawnerObj.AddComponent<Spawner>();
		
		if(null != spawner)
		{
			spawner.partyInfo		= unitInfo;
			spawner.partyIds		= partyIds;				
			spawner.partyIndex		= PartyIndex.Leader;
			spawner.needCreation	= isFirstSpawning;
			spawner.ownPlayer		= isOwnPlayer;
			// Without the leader's existing unit the method returns here, before this spawner is
			// started or registered and before any bench spawner is made.
			if(false == isFirstSpawning)
			{
				if(null == partyInfo[0])
				{
					DebugFileLogger.LogError("null == GameMain.instance.currentParty[(int)PartyIndex.Leader]");
					return;
				}
				spawner.unitId = partyInfo[0].id;
			}
			
            // A slot of -1 leaves reserveId unset here.
            if (slot != -1)
            {
                spawner.reserveId = slot;
            }
			
			// The leader uses the point's MapSpawnInfo itself, not a copy.
			spawner.Spawnning(point.mapSpawnInfo);
			// Spawner의 정보를 저장해 둔다.
			m_Spawners.Add(spawner);
		}
		// A bench position is filled only when its UnitInfo exists and has a non-zero unitInfoId.
		if(null != unitInfo[1] && 0 != unitInfo[1].unitInfoId)
		{
			GameObject	spawnerObjB = new GameObject("PC_Bench1_Spawner_" + pattern.name + "_" + m_Spawners.Count.ToString())
			{
				transform = { parent = transform }
			};


			spawner = spawnerObjB.AddComponent<Spawner>();

			if(null != spawner)
			{
				spawner.partyInfo		= unitInfo;
				spawner.partyIds		= partyIds;				
				spawner.partyIndex		= PartyIndex.Bench1;
				spawner.needCreation	= isFirstSpawning;
				spawner.ownPlayer		= isOwnPlayer;
				// A fresh MapSpawnInfo is built so that replacing respawnPoint with
				// m_PartySpawnPoint leaves the leader point's info unchanged; prefabName is not
				// copied.
				MapSpawnInfo    mapSpawnInfo = new MapSpawnInfo();
				mapSpawnInfo.aiKey			= point.mapSpawnInfo.aiKey;
				mapSpawnInfo.areaName		= point.mapSpawnInfo.areaName;
				mapSpawnInfo.characterType	= point.mapSpawnInfo.characterType;
				mapSpawnInfo.delayTime		= point.mapSpawnInfo.delayTime;
				mapSpawnInfo.level			= point.mapSpawnInfo.level;
				mapSpawnInfo.lookType		= point.mapSpawnInfo.lookType;
				mapSpawnInfo.npcType		= point.mapSpawnInfo.npcType;
				mapSpawnInfo.resenTime      = point.mapSpawnInfo.resenTime;
				mapSpawnInfo.respawnObjectTagName	= point.mapSpawnInfo.respawnObjectTagName;
				mapSpawnInfo.respawnPoint	= point.mapSpawnInfo.respawnPoint;
				mapSpawnInfo.teamType		= point.mapSpawnInfo.teamType;
				mapSpawnInfo.respawnPoint	= m_PartySpawnPoint;
				// Unlike the leader, a missing existing bench unit does not stop the spawn; unitId
				// is simply not set.
				if(false == isFirstSpawning && null != partyInfo[1])
				{
					spawner.unitId = partyInfo[1].id;
				}
				
				// With slot 1 the benches reserve 2 and 3, matching partyIds.
				if(-1 != slot)
				{
				    spawner.reserveId = slot + 1;
				}
				
				spawner.Spawnning(mapSpawnInfo);
				// Spawner의 정보를 저장해 둔다.
				m_Spawners.Add(spawner);
			}
		}
		// Same as bench 1 for index 2, reserving slot + 2.
		if(null != unitInfo[2] && 0 != unitInfo[2].unitInfoId)
		{
			GameObject	spawnerObjC = 
			new GameObject("PCBench2_Spawner_" + pattern.name + "_" + m_Spawners.Count.ToString())
			{
				transform = { parent = transform }
			};
			
			spawner = spawnerObjC.AddComponent<Spawner>();
			
			if(null != spawner)
			{		
				spawner.partyInfo		= unitInfo;
				spawner.partyIds		= partyIds;					
				spawner.partyIndex		= PartyIndex.Bench2;
				spawner.needCreation	= isFirstSpawning;
				spawner.ownPlayer		= isOwnPlayer;	
				MapSpawnInfo    mapSpawnInfo = new MapSpawnInfo();
				mapSpawnInfo.aiKey			= point.mapSpawnInfo.aiKey;
				mapSpawnInfo.areaName		= point.mapSpawnInfo.areaName;
				mapSpawnInfo.characterType	= point.mapSpawnInfo.characterType;
				mapSpawnInfo.delayTime		= point.mapSpawnInfo.delayTime;
				mapSpawnInfo.level			= point.mapSpawnInfo.level;
				mapSpawnInfo.lookType		= point.mapSpawnInfo.lookType;
				mapSpawnInfo.npcType		= point.mapSpawnInfo.npcType;
				mapSpawnInfo.resenTime      = point.mapSpawnInfo.resenTime;
				mapSpawnInfo.respawnObjectTagName	= point.mapSpawnInfo.respawnObjectTagName;
				mapSpawnInfo.respawnPoint	= point.mapSpawnInfo.respawnPoint;
				mapSpawnInfo.teamType		= point.mapSpawnInfo.teamType;
				mapSpawnInfo.respawnPoint	= m_PartySpawnPoint;				
				if(false == isFirstSpawning && null != partyInfo[2])
				{
					spawner.unitId = partyInfo[2].id;
				}
				
				if(-1 != slot)
				{
				    spawner.reserveId = slot + 2;
				}				
				
				spawner.Spawnning(mapSpawnInfo);
				// Spawner의 정보를 저장해 둔다.
				m_Spawners.Add(spawner);
			}
		}
		
	}
	/// <summary>
	/// Creates one spawner straight from the point's spawn info with no party data; only Player and
	/// NPC types do anything, and a null point creates nothing.
	/// </summary>
	public	void	Spawn(CharacterTypes charType, MapPoint point)
	{
		if(CharacterTypes.Player == charType)
		{
            if(null != point)
		    {
				Spawner spawner=
				new GameObject("PCSpawner_" + point.name + "_" + m_Spawners.Count.ToString())
				{
					transform = { parent = transform }
				}.AddComponent<Spawner>();
                if(null != spawner)
                {
                    spawner.Spawnning(point.mapSpawnInfo);
                    m_Spawners.Add(spawner);
                }
            }        
		}
		if(CharacterTypes.NPC == charType)
		{
            if(null != point)
		    {
				Spawner	spawner =
				new GameObject("NPCSpawner_" + point.name + "_" + m_Spawners.Count.ToString())
				{
					transform = { parent = transform }
				}.AddComponent<Spawner>();
                if(null != spawner)
                {
                    spawner.Spawnning(point.mapSpawnInfo);
                    m_Spawners.Add(spawner);
                }
            }        
		}
	}
	/// <summary>
	/// Returns the live list as a sequence, so it reflects later additions and Clear; modifying the
	/// list while enumerating it throws, as List enumeration does.
	/// </summary>
	public IEnumerable<Spawner>	GetSpawners()
	{
		return	m_Spawners.AsEnumerable();
	}
	
	/// <summary>
	/// Calls each spawner's own Clear before detaching and immediately destroying its GameObject,
	/// then empties the list and the character master cache; m_GrowDatas is left as it is.
	/// </summary>
	public	void	Clear()
	{
		m_Spawners.Each
		(
			x =>
			{
				x.Clear();
				x.gameObject.transform.parent = null;
				DestroyImmediate(x.gameObject);
			}
		);
		m_Spawners.Clear();
		
		if(null != m_CharacterMasterDatas)
		{
			m_CharacterMasterDatas.Clear();
		}
		
	}
	/// <summary>
	/// Does nothing without subscribers; listeners get the unit wrapped in a WeakReferenceEx rather
	/// than the unit itself.
	/// </summary>
	public	void	ApearMe(Unit unit)
	{
		if(null != OnApearMe)
		{
			OnApearMe(new Ev.ApearMeEvent(){target = new Ev.WeakReferenceEx<Unit>{Target = unit}});
		}
	}
	
    /// <summary>
    /// isFirstSpawning is true when there is no own unit, it is dead, or its Target is null; then
    /// new units are created, otherwise existing ones are reused through unitId. The own party
    /// takes slot 1, so reserveIds 1 to 3, and the friend shares the ally start point.
    /// </summary>
    public void SpawnPlayerAdventureMode(MapInfo.Info.Pattern pattern, List<MapPoint> startPoints)
    {
		bool	isFirstSpawning = (null == UnitMgr.instance.me 
									   || !UnitMgr.instance.me.IsAlive
									   || (null == UnitMgr.instance.me.Target ));
        MapPoint point = null;
		point = startPoints.FirstOrDefault(y => y.mapSpawnInfo.teamType == TeamTypes.Ally);
		SetPlayerSpawn(pattern, isFirstSpawning, point, GameMain.instance.currentParty, GameMain.instance.currentPartyInfo, true, 1);
        SpawnFriend(pattern, point, isFirstSpawning);
		// unitCount is set only on a first spawn; later rounds keep the earlier value.
		if(true == isFirstSpawning)
		{
			UnitMgr.instance.unitCount = 5;
		}
    }

    // 플레이어 배틀 모드 : 무한 또는 레이드
    public void SpawnPlayerBattleMode(MapInfo.Info.Pattern pattern, List<MapPoint> startPoints)
    {
		// Same first-spawn test as adventure mode.
		bool	isFirstSpawning = ((null == UnitMgr.instance.me 
										|| !UnitMgr.instance.me.IsAlive
									   	|| (null == UnitMgr.instance.me.Target)));

        MapPoint point = null;
        var pointName = string.Empty;
        
		switch(GameMain.instance.gameSubType)
		{
            // Like adventure mode, except unitCount is set every round.
            case GameSubTypes.Infinite:
				point = startPoints.FirstOrDefault(y => y.mapSpawnInfo.teamType == TeamTypes.Ally);
				SetPlayerSpawn(pattern, isFirstSpawning, point, GameMain.instance.currentParty, GameMain.instance.currentPartyInfo, true, 1);
                SpawnFriend(pattern, point, isFirstSpawning);
				UnitMgr.instance.unitCount = 5;
                break;
            // Existing spawners are cleared first; m_Spawners is never null, so Clear always runs.
            // This happens after Spawn gathered the start points and before it adds NPC spawners,
            // so only this round's NPCs remain. An Ally and an Enemy start point are both read,
            // and their positions stored. The enemy party uses slot 4, reserveIds 4 to 6, beside
            // the own party's 1 to 3.
            case GameSubTypes.PVP:
                if(null != m_Spawners)
                {
                    Clear();
                }
				point = startPoints.FirstOrDefault(y => y.mapSpawnInfo.teamType == TeamTypes.Ally);
				m_PlayerPosition = point.transform.position;
				SetPlayerSpawn(pattern, isFirstSpawning, point, GameMain.instance.currentParty, GameMain.instance.currentPartyInfo, true, 1);
				point = startPoints.FirstOrDefault(y => y.mapSpawnInfo.teamType == TeamTypes.Enemy);
                m_PlayerEnemyPosition = point.transform.position;
				SetPlayerSpawn(pattern, isFirstSpawning, point, GameMain.instance.enemyPlayerParty, GameMain.instance.enemyPlayerPartyInfo, false, 4);
				UnitMgr.instance.unitCount = 7;
                break;
            // Each raid user goes to the start point named p plus slot+1 with base slot slot*3+1:
            // user slot 2 uses p3 and reserveIds 7 to 9. A user without that point or party is
            // skipped but still counted, so 4 users give unitCount 13.
            case GameSubTypes.Raid:
				GameMain.instance.raidUsers.Each(x =>
                {
                    pointName = "p" + (x.slot + 1).ToString();
                    point = startPoints.FirstOrDefault(y => y.name == pointName);
                    if(null != point && null != GameMain.instance.raidUserParty[x.slot])
                        SetPlayerSpawn(pattern, isFirstSpawning, point, GameMain.instance.raidUserParty[x.slot].units, GameMain.instance.raidUserPartyInfo[x.slot].unitInfo,
                            x.useruid == GameMain.instance.clientInfo.useruId, x.slot * 3 + 1);
                });
				UnitMgr.instance.unitCount = (GameMain.instance.raidUsers.Count() * 3) + 1;
                break;
            // Same placement and count as Raid.
            case GameSubTypes.RaidAuto:
				GameMain.instance.raidUsers.Each(x =>
                {
                    pointName = "p" + (x.slot + 1).ToString();
                    point = startPoints.FirstOrDefault(y => y.name == pointName);
                    if(null != point && null != GameMain.instance.raidUserParty[x.slot])
                        SetPlayerSpawn(pattern, isFirstSpawning, point, GameMain.instance.raidUserParty[x.slot].units, GameMain.instance.raidUserPartyInfo[x.slot].unitInfo,
                            x.useruid == GameMain.instance.clientInfo.useruId, x.slot * 3 + 1);
                });
				UnitMgr.instance.unitCount = (GameMain.instance.raidUsers.Count() * 3) + 1;
                break;
            // Only the party at currentLegionSlot is placed: for each position i from 0 to 2, an
            // enabled ally unit goes to point p(i+1) with base slot 1 + 3*legionSlot, and an
            // enabled enemy unit to e(i+1) with base slot 10 + 3*legionSlot. A missing legion info
            // returns before unitCount is set.
            case GameSubTypes.Legion:
				if(null == GameMain.instance.currentLegionInfo || null == GameMain.instance.currentEnemyLegionInfo )
				{
					DebugFileLogger.LogError("null == GameMain.instance.currentLegionInfo || null ==GameMain.instance.currentEnemyLegionInfo");
					return;
				}
				for(int i =0; i < 3; ++i)
				{
					if(	null != GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot]
						&&	GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo[i]))
					{
						MapPoint	mapPoint = startPoints.FirstOrDefault(x => x.name == "p" + (i+1).ToString());
						if(null != mapPoint)
						{
							SetOneCharacterSpawn(pattern, isFirstSpawning, mapPoint, GameMain.instance.currentLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo[i], (PartyIndex)i, true, (1 + (3 *(int)GameMain.instance.currentLegionSlot)), GameMain.instance.currentLegionSlot);
						}
					}
					if(	null != GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot]
						&&	GameMain.instance.CheckEnableUnitInfo(GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo[i]))
					{
						MapPoint	mapPoint = startPoints.FirstOrDefault(x => x.name == "e" + (i+1).ToString());
						if(null != mapPoint)
						{
							SetOneCharacterSpawn(pattern, isFirstSpawning, mapPoint, GameMain.instance.currentEnemyLegionInfo.partyinfos[(int)GameMain.instance.currentLegionSlot].unitInfo[i], (PartyIndex)i, false, (10 + (3 *(int)GameMain.instance.currentLegionSlot)), GameMain.instance.currentLegionSlot);
						}
					}
				}
				// With currentLegionSlot 2 this gives 7 * 3 = 21.
				UnitMgr.instance.unitCount = 7 * ((int)GameMain.instance.currentLegionSlot + 1);
                break;
        }
    }

    // 플레이어 튜토리얼 모드
    public void SpawnPlayerTutorialMode(MapInfo.Info.Pattern pattern, List<MapPoint> startPoints)
    {
        // Tutorial spawning is adventure spawning unchanged.
        SpawnPlayerAdventureMode(pattern, startPoints);
    }

    /// <summary>
    /// Adds a friend spawner only when GameMain's friendInfo names a prefab. It copies the given
    /// point's spawn info with the friend prefab and m_PartySpawnPoint as respawn point, tags the
    /// spawner TeamSubTypes.Friend, and sets no partyIds or reserveId.
    /// </summary>
    void SpawnFriend(MapInfo.Info.Pattern pattern, MapPoint point, bool isFirstSpawning)
    {
        if(string.IsNullOrEmpty(GameMain.instance.friendInfo.prefabName))
            return; 

        Spawner spawner = null;     
        GameObject  spawnerObj = 
        new GameObject("PCFriend_Spawner_" + pattern.name + "_" + m_Spawners.Count.ToString())
        {
                transform = { parent = transform }
        };
        
    
        spawner = spawnerObj.AddComponent<Spawner>();
        
        if(null != spawner)
        {
            spawner.teamSubType = TeamSubTypes.Friend;
            spawner.needCreation = isFirstSpawning;         
            MapSpawnInfo mapSpawnInfo = new MapSpawnInfo();
            mapSpawnInfo.aiKey                  = point.mapSpawnInfo.aiKey;
            mapSpawnInfo.areaName               = point.mapSpawnInfo.areaName;
            mapSpawnInfo.characterType          = point.mapSpawnInfo.characterType;
            mapSpawnInfo.delayTime              = point.mapSpawnInfo.delayTime;
            mapSpawnInfo.level                  = point.mapSpawnInfo.level;
            mapSpawnInfo.lookType               = point.mapSpawnInfo.lookType;
            mapSpawnInfo.npcType                = point.mapSpawnInfo.npcType;
            mapSpawnInfo.prefabName             = GameMain.instance.friendInfo.prefabName;
            mapSpawnInfo.resenTime              = point.mapSpawnInfo.resenTime;
            mapSpawnInfo.respawnObjectTagName   = point.mapSpawnInfo.respawnObjectTagName;
            mapSpawnInfo.respawnPoint           = point.mapSpawnInfo.respawnPoint;
            mapSpawnInfo.teamType               = point.mapSpawnInfo.teamType;
            mapSpawnInfo.respawnPoint           = m_PartySpawnPoint;
            // On later rounds the existing friend unit is reused through unitId if GameMain still
            // holds one.
            if(false == isFirstSpawning && null != GameMain.instance.friend)
            {
                spawner.unitId = GameMain.instance.friend.id;
            }
            
            spawner.Spawnning(mapSpawnInfo);
            // Spawner의 정보를 저장해 둔다.
            m_Spawners.Add(spawner);
        }
    }
	
	// 캐릭터 마스터 테이블
	public	void	AddCharacterData(lego.CHARACTER_MASTER charData)
	{
		// Null rows are ignored and the first row for a character_id wins; later duplicates are
		// dropped.
		if(null == charData)
		{
			return;
		}
		if(m_CharacterMasterDatas.ContainsKey(charData.character_id))
		{
			return;
		}
		m_CharacterMasterDatas.Add(charData.character_id, charData);
	}
	/// <summary>
	/// Returns null for an id never added or removed by Clear.
	/// </summary>
	public	lego.CHARACTER_MASTER	GetCharacterData(System.Int32 id)
	{
		if(!m_CharacterMasterDatas.ContainsKey(id))
		{
			return	null;
		}
		return	m_CharacterMasterDatas[id];
	}
	
	// 성장 마스터 테이블 
	public	void	AddGrowData(System.Int32 growth_pattern, System.Int32 level, lego.CHARACTER_GROW growData)
	{
		// Null rows are ignored; the first row for a growth pattern and level pair is kept and
		// later ones dropped.
		if(null == growData)
		{
			return;
		}
		
		// 키 생성.
		CharacterGrowTableKey	key = new CharacterGrowTableKey(growth_pattern, level);	
		if(m_GrowDatas.ContainsKey(key))
		{
			return;
		}
		m_GrowDatas.Add(key, growData);
	}
	
	/// <summary>
	/// A new key object is built per lookup; it finds the stored row only because m_GrowDatas
	/// compares keys by value through CharacterGrowTableKeyComparer. Returns null when the pair is
	/// absent.
	/// </summary>
	public	lego.CHARACTER_GROW	GetGrowData(System.Int32 growth_pattern, System.Int32 level)
	{
		// 키 생성.
		CharacterGrowTableKey	key = new CharacterGrowTableKey(growth_pattern, level);	
		
		if(!m_GrowDatas.ContainsKey(key))
		{
			return	null;
		}
		return	m_GrowDatas[key];
	}

    Dictionary<System.Int32, lego.CHARACTER_MASTER>	m_CharacterMasterDatas 
			= new Dictionary<System.Int32, lego.CHARACTER_MASTER>();
	/// <summary>
	/// Without the comparer, keys would compare by reference and every lookup with a new key would
	/// miss. Clear does not empty this table.
	/// </summary>
	Dictionary<CharacterGrowTableKey, lego.CHARACTER_GROW>	m_GrowDatas
			= new Dictionary<CharacterGrowTableKey, lego.CHARACTER_GROW>(new CharacterGrowTableKey.CharacterGrowTableKeyComparer());
    
	Vector3 m_PlayerPosition		= new Vector3(0.0f, 0.0f, 0.0f);
	Vector3 m_PlayerEnemyPosition	= new Vector3(0.0f, 0.0f, 0.0f);
}
