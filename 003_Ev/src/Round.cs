/*
 * Runs one round of play from the data held in roundInfo. Load mirrors the round's start actions,
 * camera lerp infos and end infos into child GameObjects named by their integer keys, and
 * Initialize reads that hierarchy back into roundInfo. Enter resets per-round state, refuses
 * input, pauses AI and launches every start action as a coroutine named after the action:
 * StartRound loads the map info, and StartSpawn waits for that load before spawning.
 * WaitingRoundStartTime then marks the round as playing. Unit, area and timer events all feed
 * CheckConditions, which runs each round-end Expression whose check passes; Leave clears units and
 * coroutines, and Release drops all held data.
 */
using Ev;
using lego;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
/// <summary>
/// 라운드 정보를 담는 클래스
/// 1. 라운드 시작에 관한 정보 : 라운드에 첫 시작에는 적이 나오지 않음. 이에 대한 정보
/// 2. 라운드 종료에 관한 정보 : 기간, 조건에 관한 정보
/// 3. 적 소환에 관한 정보
/// 4. 이 라운드에서만 진행되는 연출에 관한 정보
/// </summary>
public class Round : MonoBehaviour
{
    //////////////////////////////////////////////////////////////////////////
    //public var
    //////////////////////////////////////////////////////////////////////////
    // Debug Message 데이터를 출력하는지 여부
    public bool DebugMessage;
    // 지금 덴전 중?
    public bool isPlaying;
    /// <summary>
    /// Elapsed round time. Enter resets it to zero, and Leave fills it from GameTime.roundTime just
    /// before the round clock is ended.
    /// </summary>
    public float playingTime;
    // 현재 진행중인 라운드 정보
    public RoundInfo.Round roundInfo;
    /// <summary>
    /// Map pattern chosen by name in LoadMapInfo and handed to SpawnerMgr by StartSpawn, so it is
    /// null until a map info has loaded.
    /// </summary>
    public MapInfo.Info.Pattern pattern;
    public MapInfo.Info.Point Point;
    //////////////////////////////////////////////////////////////////////////
    //private var 
    //////////////////////////////////////////////////////////////////////////
    // Map 에 관한 정보
    private MapInfo m_MapInfo;
    /// <summary>
    /// Shown in the inspector. Enter clears it, and LoadMapInfo sets it only as its very last step,
    /// so WaitingRoundStartTime and StartSpawn keep waiting whenever the load stops early on an
    /// error.
    /// </summary>
    [SerializeField]
    private bool m_IsLoadMap;
    /// <summary>
    /// Length of each slow-motion phase in SlowEventNow, a quarter of the tic time that method is
    /// given.
    /// </summary>
    private float m_TempTicTime;
    // 맵 정보를 로딩하며 만들어진 오브젝트
    private GameObject m_MapInfoGameObject;
    //현재 플레이어 정보를 참조하기 위해 사용하는 변수
    private Unit m_TempMe;
    // 다른 작업을 할 준비가 되어있는지 체크 : 주로 레기온 모드에서 다음 캐릭터가 나올때 한 번 멈추는 것을 체크
    public bool isReady;
    //////////////////////////////////////////////////////////////////////////
    // private var : Frequency
    //////////////////////////////////////////////////////////////////////////
    // 현재 진행중인 라운드의 인덱스를 저장하는 변수
    // roundlist 에 저장된 직접 인덱스. 해당 라운드의 아이디가 아님
    // Round Index
    // : 해당 라운드의 인덱스를 갖고 있게 된다.
    public int id = -1;
    /// <summary>
    /// Per-round disappear counters raised by OnUnitDisappear(Spawner). Leave and Release set this
    /// to null, and that handler relies on it being non-null when an NPC disappears.
    /// </summary>
    public RoundSpawnInfo roundSpawnInfo = new RoundSpawnInfo();
    // 라운드 종료 보드
    private Dictionary<int, Dictionary<int, bool>> m_RoundOverCheckList = new Dictionary<int, Dictionary<int, bool>>();
    // roundEndInfos Data : for Optimization
    private List<Expression> m_RoundEndInfos = new List<Expression>();
    // roundEventInfo Data 
    private List<Expression> m_RoundEventInfos = new List<Expression>();
    public List<RequestCameraInfo> requestCameraInfo = new List<RequestCameraInfo>();
    public float lerpTimesensitivity = 2.0f;
#region Property
    /// <summary>
    /// Read-only view of m_IsLoadMap for other code; it turns true only after LoadMapInfo has
    /// placed the camera.
    /// </summary>
    public bool isLoadMap
    {
        get
        {
            return m_IsLoadMap;
        }
    }
    /// <summary>
    /// AsEnumerable returns the list itself typed as a sequence, not a copy, so callers see
    /// SetExpresions replacing its contents.
    /// </summary>
    public IEnumerable<Expression> roundEndInfos
    {
        get
        {
            return m_RoundEndInfos.AsEnumerable();
        }
    }
#endregion
#region Function
    /// <summary>
    /// Rebuilds roundInfo's start actions, camera lerp infos and end infos from the child hierarchy
    /// that Load creates, so edits made on those child objects flow back into the data. Each
    /// child's name must parse as an int and becomes its dictionary key. Unparsable names, keys
    /// already present and children without the expected component are logged and skipped. A
    /// section whose parent child is missing leaves that dictionary untouched, because Clear runs
    /// only once the parent is found.
    /// </summary>
    public void Initialize()
    {
        if (roundInfo == null)
        {
            DebugFileLogger.LogError("null == roundInfo");
            return;
        }
        // StartActions
        Transform trStartActions = transform.FindChild("StartActions");
        if (null != trStartActions)
        {
            // Clearing first means the numbered children fully replace the dictionary; a child
            // named "3" becomes key 3.
            roundInfo.startActions.Clear();
            foreach (Transform trStartAction in trStartActions)
            {
                int key = 0;
                // A name such as "10" parses to key 10; a name such as "Action" fails TryParse and
                // that child is skipped.
                if (false == int.TryParse(trStartAction.gameObject.name, out key))
                {
                    DebugFileLogger.LogError("StartAction is not key");
                    continue;
                }
                else if (roundInfo.startActions.ContainsKey(key))
                {
                    DebugFileLogger.LogError(string.Format("Already Exist Start Action {0}", key));
                    continue;
                }
                // The data comes from the component, not the name, so a numbered child without
                // RoundActionInfoObject contributes nothing.
                RoundActionInfoObject roundActionInfoObject = trStartAction.gameObject.GetComponent<RoundActionInfoObject>();
                if (null == roundActionInfoObject)
                {
                    DebugFileLogger.LogError("null == roundActionInfoObject");
                    continue;
                }
                roundInfo.startActions.Add(key, roundActionInfoObject.roundActionInfo);
            }
        }

        // Camera Lerp Infos
        Transform trCameraLerpInfos = transform.FindChild("CameraLerpInfos");
        if (null != trCameraLerpInfos)
        {
            // Same scheme as the start actions: one child per int key, each holding a
            // CameraLerpInfoObject.
            roundInfo.cameraLerpInfo.Clear();
            foreach (Transform trCameraLerpInfo in trCameraLerpInfos)
            {
                int key = 0;
                if (false == int.TryParse(trCameraLerpInfo.gameObject.name, out key))
                {
                    DebugFileLogger.LogError("StartAction is not key");
                    continue;
                }
                else if (roundInfo.cameraLerpInfo.ContainsKey(key))
                {
                    DebugFileLogger.LogError(string.Format("Already Exist Start Action {0}", key));
                    continue;
                }
                CameraLerpInfoObject cameraLerpInfoObject = trCameraLerpInfo.gameObject.GetComponent<CameraLerpInfoObject>();
                if (null == cameraLerpInfoObject)
                {
                    DebugFileLogger.LogError("null == cameraLerpInfoObject");
                    continue;
                }
                roundInfo.cameraLerpInfo.Add(key, cameraLerpInfoObject.cameraLerpInfo);
            }
        }

        // RoundEndInfos
        Transform trRoundEndInfos = transform.FindChild("RoundEndInfos");
        if (null != trRoundEndInfos)
        {
            // Only this outer dictionary is cleared. The condition and action dictionaries filled
            // below belong to each child's RoundEndInfoObject and are added to without being
            // cleared.
            roundInfo.roundEndInfos.Clear();
            foreach (Transform trRoundEndInfo in trRoundEndInfos)
            {
                int key = 0;
                if (false == int.TryParse(trRoundEndInfo.gameObject.name, out key))
                {
                    DebugFileLogger.LogError("StartAction is not key");
                    continue;
                }
                else if (roundInfo.roundEndInfos.ContainsKey(key))
                {
                    DebugFileLogger.LogError(string.Format("Already Exist End Info {0}", key));
                    continue;
                }
                RoundEndInfoObject roundEndInfoObject = trRoundEndInfo.gameObject.GetComponent<RoundEndInfoObject>();
                if (null == roundEndInfoObject)
                {
                    DebugFileLogger.LogError("null == roundEndInfoObject");
                    continue;
                }
                // Conditions and Actions are required sub-children. If either one is missing, the
                // whole end info is skipped and never added to roundInfo.
                Transform trConditions = trRoundEndInfo.FindChild("Conditions");
                if (null == trConditions)
                {
                    DebugFileLogger.LogError("null == trConditions");
                    continue;
                }
                foreach (Transform trCondition in trConditions)
                {
                    // Keys already present in this component's endConditions, including keys added
                    // by an earlier Initialize call, are logged and skipped instead of being
                    // replaced.
                    int condetionKey = 0;
                    if (false == int.TryParse(trCondition.gameObject.name, out condetionKey))
                    {
                        DebugFileLogger.LogError("StartAction is not key");
                        continue;
                    }
                    else if (roundEndInfoObject.roundEndInfo.endConditions.ContainsKey(condetionKey))
                    {
                        DebugFileLogger.LogError(string.Format("Already Exist End Info {0}", condetionKey));
                        continue;
                    }

                    RoundEndConditionInfoObject roundEndConditionInfoObject = trCondition.gameObject.GetComponent<RoundEndConditionInfoObject>();
                    if (null == roundEndConditionInfoObject)
                    {
                        DebugFileLogger.LogError("null == roundEndConditionInfoObject");
                        continue;
                    }
                    roundEndInfoObject.roundEndInfo.endConditions.Add(condetionKey, roundEndConditionInfoObject.roundEndConditionInfo);
                }

                // This check is reached only after the conditions loop. An end info that lacks
                // Actions has therefore already had its conditions put on its component before it
                // is skipped.
                Transform trActions = trRoundEndInfo.FindChild("Actions");
                if (null == trActions)
                {
                    DebugFileLogger.LogError("null == trActions");
                    continue;
                }

                foreach (Transform trAction in trActions)
                {
                    int actionKey = 0;
                    if (false == int.TryParse(trAction.gameObject.name, out actionKey))
                    {
                        DebugFileLogger.LogError("StartAction is not key");
                        continue;
                    }
                    else if (roundEndInfoObject.roundEndInfo.endActions.ContainsKey(actionKey))
                    {
                        DebugFileLogger.LogError(string.Format("Already Exist End Info {0}", actionKey));
                        continue;
                    }

                    RoundEndActionInfoObject roundEndActionInfoObject = trAction.gameObject.GetComponent<RoundEndActionInfoObject>();
                    if (null == roundEndActionInfoObject)
                    {
                        DebugFileLogger.LogError("null == roundEndActionInfoObject");
                        continue;
                    }
                    roundEndInfoObject.roundEndInfo.endActions.Add(actionKey, roundEndActionInfoObject.roundEndActionInfo);
                }
                // Added last, after both sub-dictionaries are filled, under the child's own parsed
                // name.
                roundInfo.roundEndInfos.Add(key, roundEndInfoObject.roundEndInfo);
            }
        }
    }
    /// <summary>
    /// Sets roundInfo and builds the hierarchy that Initialize reads back: StartActions,
    /// CameraLerpInfos and RoundEndInfos, each with one child per dictionary entry named by its
    /// key, so key 2 becomes a child named "2". A null argument leaves roundInfo unchanged. Each
    /// call adds new section objects under this transform and does not remove earlier ones.
    /// </summary>
    public void Load(RoundInfo.Round rndInfo)
    {
        if (rndInfo == null)
        {
            DebugFileLogger.LogError("null == rndInfo");
            return;
        }
        roundInfo = rndInfo;
        // ~StartActions
        // Round Start Actions
        GameObject newStartActions = new GameObject("StartActions");
        if (null == newStartActions)
        {
            DebugFileLogger.LogError("null == newStartActions");
            return;
        }
        newStartActions.transform.parent = transform;
        // Each runs the lambda once per entry, so a return inside it skips only the current entry
        // and does not leave Load.
        roundInfo.startActions.Each(x =>
        {
            GameObject newStartActionObject = new GameObject(x.Key.ToString());
            if (null == newStartActionObject)
            {
                DebugFileLogger.LogError("null == newStartActionObject");
                return;
            }
            newStartActionObject.transform.parent = newStartActions.transform;
            RoundActionInfoObject roundActionInfoObject = newStartActionObject.AddComponent<RoundActionInfoObject>();
            if (null == roundActionInfoObject)
            {
                DebugFileLogger.LogError("null == roundActionInfoObject");
                return;
            }
            // The component receives the entry's value, which Initialize later reads back under
            // the same key.
            roundActionInfoObject.roundActionInfo = x.Value;
        });
        // Camera Lerp Infos
        GameObject newCameraLerpInfoObjects = new GameObject("CameraLerpInfos");
        if (null == newCameraLerpInfoObjects)
        {
            DebugFileLogger.LogError("null == newCameraLerpInfoObjects");
            return;
        }
        newCameraLerpInfoObjects.transform.parent = transform;
        roundInfo.cameraLerpInfo.Each(x =>
        {
            GameObject newCameraLerpInfoObject = new GameObject(x.Key.ToString());
            if (null == newCameraLerpInfoObject)
            {
                DebugFileLogger.LogError("null == newCameraLerpInfoObject");
                return;
            }
            newCameraLerpInfoObject.transform.parent = newCameraLerpInfoObjects.transform;
            CameraLerpInfoObject cameraLerpInfoObject = newCameraLerpInfoObject.AddComponent<CameraLerpInfoObject>();
            if (null == cameraLerpInfoObject)
            {
                DebugFileLogger.LogError("null == cameraLerpInfoObject");
                return;
            }
            cameraLerpInfoObject.cameraLerpInfo = x.Value;
        });
        GameObject newRoundEndInfoObjects = new GameObject("RoundEndInfos");
        if (null == newRoundEndInfoObjects)
        {
            DebugFileLogger.LogError("null == newRoundEndInfoObjects");
            return;
        }
        newRoundEndInfoObjects.transform.parent = transform;
        roundInfo.roundEndInfos.Each(x =>
        {
            GameObject newRoundEndInfoObject = new GameObject("" + x.Key);
            if (null == newRoundEndInfoObject)
            {
                DebugFileLogger.LogError("null == newRoundEndInfoObject");
                return;
            }
            newRoundEndInfoObject.transform.parent = newRoundEndInfoObjects.transform;
            // Unlike the other sections, this component is not given x.Value. The data lives only
            // in its Conditions and Actions children, which Initialize gathers into the
            // component's own roundEndInfo.
            RoundEndInfoObject roundEndInfoObject = newRoundEndInfoObject.AddComponent<RoundEndInfoObject>();
            // These child names must match the FindChild lookups in Initialize, or the whole end
            // info is skipped there.
            GameObject newConditions = new GameObject("Conditions");
            newConditions.transform.parent = newRoundEndInfoObject.transform;
            x.Value.endConditions.Each(c =>
            {
                GameObject newRoundEndCoditionObject = new GameObject("" + c.Key);
                if (null == newRoundEndCoditionObject)
                {
                    DebugFileLogger.LogError("null == newRoundEndCoditionObject");
                    return;
                }
                newRoundEndCoditionObject.transform.parent = newConditions.transform;
                RoundEndConditionInfoObject roundEndConditionInfoObject = newRoundEndCoditionObject.AddComponent<RoundEndConditionInfoObject>();
                if (null == roundEndConditionInfoObject)
                {
                    DebugFileLogger.LogError("null == roundEndConditionInfoObject");
                    return;
                }
                roundEndConditionInfoObject.roundEndConditionInfo = c.Value;
            });
            GameObject newAction = new GameObject("Actions");
            newAction.transform.parent = newRoundEndInfoObject.transform;
            x.Value.endActions.Each(a =>
            {
                GameObject newRoundEndActionObject = new GameObject("" + a.Key);
                if (null == newRoundEndActionObject)
                {
                    DebugFileLogger.LogError("null == newRoundEndActionObject");
                    return;
                }
                newRoundEndActionObject.transform.parent = newAction.transform;
                RoundEndActionInfoObject roundEndActionInfoObject = newRoundEndActionObject.AddComponent<RoundEndActionInfoObject>();
                if (null == roundEndActionInfoObject)
                {
                    DebugFileLogger.LogError("null == roundEndActionInfoObject");
                    return;
                }
                roundEndActionInfoObject.roundEndActionInfo = a.Value;
            });
        });
    }
    /// <summary>
    /// Prepares a round from the roundInfo already set by Load or assigned directly. The clock, the
    /// map-loaded flag and the round-over board are reset. Input is refused and AI is paused until
    /// Resume or other code turns them back on. m_MapInfo and id are not reset here, so a map info
    /// held from an earlier round is kept.
    /// </summary>
    public void Enter()
    {
        isPlaying = false;
        playingTime = 0;
        m_IsLoadMap = false;
        // Per-round state is reset here. SetExpresions replaces any earlier set of Expressions in
        // m_RoundEndInfos.
        m_RoundOverCheckList.Clear();
        // 라운드 입장시 조작 할 수 없게 한다.
        InputMgr.instance.acceptInput = false;
        // AI 정지
        AIMgr.instance.Pause(0f);
        // WaitingRoundStartTime only polls flags, so it can start before the start actions that
        // perform the map load. CoroutineEx is also given a delegate that calls SetExpresions to
        // build the end Expressions.
        CoroutineEx.StartCoroutineEx(this, "WaitingRoundStartTime", () => SetExpresions(roundInfo));
        // All start actions launch together. Their timing comes from each action's own time value,
        // not from their order in the dictionary.
        foreach (KeyValuePair<int, RoundInfo.Round.RoundActionInfo> temp in roundInfo.startActions)
            CoroutineEx.StartCoroutineEx(this, "RunStartActions", temp.Value);
        CameraMgr.instance.FOVReset(false);
        // IsAlive is checked before Target is used, and the player's target container is emptied
        // as the round is entered.
        if (UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive == true)
            UnitMgr.instance.me.Target.container.Clear();
    }
    /// <summary>
    /// Stops AI and input without touching the round clock or any coroutine; Resume undoes both.
    /// </summary>
    public void Pause()
    {
        AIMgr.instance.Pause(0f);
        InputMgr.instance.acceptInput = false;
    }
    public void Resume()
    {
        AIMgr.instance.Resume();
        InputMgr.instance.acceptInput = true;
    }
    /// <summary>
    /// Ends the round. Targets are cleared, the elapsed time is captured, UnitMgr.ClearUnit is
    /// called except in PVP, and every CoroutineEx coroutine on this object is stopped, including
    /// the slow-motion ones.
    /// </summary>
    public void Leave()
    {
        UnitMgr.instance.ClearTargets();
        // Read before GameTime.EndRound on the next line, so the stored value is the time of the
        // round being ended.
        playingTime = GameTime.roundTime;
        GameTime.EndRound();
        roundSpawnInfo = null;
        if (UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive == true)
        {
            List<Unit> tempUnit = new List<Unit>();
            // The list handed to ClearUnit is built from the non-null party slots, plus the friend
            // unit when there is one.
            GameMain.instance.currentParty.Where(x => x != null).Each(x => { tempUnit.Add(x); });
            if (GameMain.instance.friend != null)
                tempUnit.Add(GameMain.instance.friend);
            // In PVP neither branch calls ClearUnit, so units stay as they are.
            if (GameMain.instance.gameSubType != GameSubTypes.PVP)
                UnitMgr.instance.ClearUnit(tempUnit.ToArray());
            UnitMgr.instance.me.Target.container.Clear();
        }
        else
        {
            if (GameMain.instance.gameSubType != GameSubTypes.PVP)
                UnitMgr.instance.ClearUnit();
        }
        // Runs last, so coroutines that are still waiting, such as WaitingRoundStartTime or a slow
        // event, are stopped after the units have been dealt with.
        CoroutineEx.StopAllCoroutineEx(this);
    }
    /// <summary>
    /// Drops every collection and data reference, calls Release on roundInfo and m_MapInfo, and
    /// destroys the instantiated map info object at once with DestroyImmediate. After this the
    /// lists are null, so Enter, SetExpresions and CheckConditions must not run on this instance
    /// again.
    /// </summary>
    public void Release()
    {
        if (null != m_RoundOverCheckList)
        {
            m_RoundOverCheckList.Clear();
            m_RoundOverCheckList = null;
        }
        if (null != m_RoundEndInfos)
        {
            m_RoundEndInfos.Clear();
            m_RoundEndInfos = null;
        }
        if (null != m_RoundEventInfos)
        {
            m_RoundEventInfos.Clear();
            m_RoundEventInfos = null;
        }
        if (null != requestCameraInfo)
        {
            requestCameraInfo.Clear();
            requestCameraInfo = null;
        }
        if (null != roundInfo)
        {
            roundInfo.Release();
            roundInfo = null;
        }
        pattern = null;
        Point = null;
        roundSpawnInfo = null;
        if (null != m_MapInfo)
        {
            // When LoadMapInfo reused MapMgr's current map info, m_MapInfo is that same object, so
            // it is released here as well.
            m_MapInfo.Release();
            m_MapInfo = null;
        }
        if (null != m_MapInfoGameObject)
        {
            DestroyImmediate(m_MapInfoGameObject);
            m_MapInfoGameObject = null;
        }
    }
    /// <summary>
    /// Turns each round end info into one Expression on a new child named "RoundEndInfo_" plus its
    /// key, so key 1 gives "RoundEndInfo_1". Each endConditions entry adds one condition and each
    /// endActions entry adds one behaviour. Old Expressions are destroyed first. Destroy takes
    /// effect at the end of the frame, but clearing the list removes them from CheckConditions at
    /// once.
    /// </summary>
    private void SetExpresions(RoundInfo.Round roundInfo)
    {
        if (roundInfo == null)
        {
            DebugFileLogger.LogError("null == roundInfo");
            return;
        }
        foreach (Expression oldExpresion in m_RoundEndInfos)
        {
            if (null != oldExpresion)
                Destroy(oldExpresion.gameObject);
        }
        m_RoundEndInfos.Clear();
        // Declared outside the lambda and reassigned for each entry. The inner lambdas read it
        // right away, so each entry's conditions and behaviours go to that entry's own Expression.
        Expression tempExpresion = null;
        roundInfo.roundEndInfos.Each(x =>
        {
            GameObject go = new GameObject("RoundEndInfo_" + x.Key);
            go.transform.parent = transform;
            tempExpresion = go.AddComponent<Expression>();
            if (null != tempExpresion)
            {
                // GetCondition returns null for a type it has no case for, and also when the timer
                // display setup cannot find the in-game UI.
                x.Value.endConditions.Each(c => { tempExpresion.AddCondition(GetCondition(c.Value)); });
                x.Value.endActions.Each(c => { tempExpresion.AddBehaviour(GetBehaviour(c.Value)); });
            }
            m_RoundEndInfos.Add(tempExpresion);
        });
    }

    // if we needed more detail info ( 어떤 몬스터 사망, NPC등 과 같은 )
    private ExCondition GetCondition(RoundInfo.Round.RoundEndConditionInfo conditionInfo)
    {
        // Each condition gets its own new GameObject named after its type, such as "Time". The
        // switch then adds the matching Chk component and copies only the fields that type uses.
        GameObject go = new GameObject(conditionInfo.conditionType.ToString());
        switch (conditionInfo.conditionType)
        {
            case RoundEndTypes.AllAllyDisappear:
                {
                    ChkUnitAllDisappear condition = go.AddComponent<ChkUnitAllDisappear>();
                    condition.teamType = TeamTypes.Ally;
                    return condition;
                }
            case RoundEndTypes.AllEnemyDisappear:
                {
                    ChkUnitAllDisappear condition = go.AddComponent<ChkUnitAllDisappear>();
                    condition.teamType = TeamTypes.Enemy;
                    // Only this enemy case copies invert from the data; the ally case keeps the
                    // component's default.
                    condition.invert = conditionInfo.invert;
                    return condition;
                }
            case RoundEndTypes.BossEnemyDisappear:
                {
                    // A boss count check: the NPC type is fixed to Boss and the team to Enemy,
                    // while the count and the comparison come from the data.
                    ChkUnitDisappear condition = go.AddComponent<ChkUnitDisappear>();
                    condition.disappearCount = conditionInfo.disappearCount;
                    condition.npcType = NPCTypes.Boss;
                    condition.compare = conditionInfo.compare;
                    condition.teamType = TeamTypes.Enemy;
                    return condition;
                }
            case RoundEndTypes.SpecialEnemyDisappear:
                {
                    ChkUnitDisappear condition = go.AddComponent<ChkUnitDisappear>();
                    condition.characterType = conditionInfo.characterType;
                    condition.compare = conditionInfo.compare;
                    condition.disappearCount = conditionInfo.disappearCount;
                    condition.npcType = conditionInfo.npcType;
                    // prefabName is the unit id's text form, so unit 1001 gives "1001". ArriveArea
                    // below takes prefabName from the data as it is.
                    condition.prefabName = conditionInfo.unit.ToString();
                    condition.unitId = conditionInfo.unit;
                    condition.teamType = conditionInfo.teamType;
                    return condition;
                }
            case RoundEndTypes.AnyDisappear:
                {
                    ChkAnyDisappear condition = go.AddComponent<ChkAnyDisappear>();
                    condition.characterType = conditionInfo.characterType;
                    condition.disappearCount = conditionInfo.disappearCount;
                    condition.prefabName = conditionInfo.unit.ToString();
                    condition.unitId = conditionInfo.unit;
                    condition.teamType = conditionInfo.teamType;
                    return condition;
                }
            case RoundEndTypes.Time:
                {
                    ChkTime condition = go.AddComponent<ChkTime>();
                    condition.time = conditionInfo.time;
                    // ChkTime holds this object through a WeakReferenceEx, together with
                    // CheckConditions as the name of the method it is set up to reach here.
                    // OnComplateChkTime is a separate way into the same check.
                    condition.target = new WeakReferenceEx<GameObject>() { Target = gameObject };
                    condition.functionName = "CheckConditions";
                    condition.isDisplayTime = conditionInfo.isDisplayTime;
                    condition.displayRoundTimeType = conditionInfo.displayRoundTimeType;
                    // When the timer is shown, GameMain records the limit and the in-game UI is
                    // told about it. That needs the current state to be a GameRoomState with a UI
                    // root; without them the method returns null instead of the condition, after
                    // displayRoundTimeInfo has already been set.
                    if (condition.isDisplayTime == true)
                    {
                        GameMain.instance.displayRoundTimeInfo = new DisplayRoundTimeInfo()
                        {
                            time = condition.time,
                            displayRoundTimeType = condition.displayRoundTimeType,
                        };
                        GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
                        if (gameRoomState == null)
                        {
                            DebugFileLogger.LogError("gameRoomState == null");
                            return null;
                        }
                        if (gameRoomState.uiRoot == null)
                        {
                            DebugFileLogger.Log("gameRoomState.uiRoot1 == null");
                            return null;
                        }
                        GUIingame guiIngame = (GUIingame)gameRoomState.uiRoot;
                        if (guiIngame == null)
                        {
                            DebugFileLogger.LogError("guiIngame == null");
                            return null;
                        }
                        guiIngame.SetRoundLimitTime(condition.time, condition.displayRoundTimeType);
                    }
                    return condition;
                }
            case RoundEndTypes.ArriveArea:
                {
                    ChkArriveArea condition = go.AddComponent<ChkArriveArea>();
                    condition.arriveAreaName = conditionInfo.areaName;
                    condition.arriveCharacterType = conditionInfo.characterType;
                    condition.arriveNPCType = conditionInfo.npcType;
                    condition.arriveTeamType = conditionInfo.teamType;
                    condition.arriveUnit = conditionInfo.unit;
                    condition.arrivePrefabName = conditionInfo.prefabName;
                    return condition;
                }
            // From here on the types need only their component, except ShowEffect, which also
            // copies effectName.
            case RoundEndTypes.StopRound :
                {
                    ChkStopRound condition = go.AddComponent<ChkStopRound>();
                    return condition;
                }
            case RoundEndTypes.ContinueRound :
                {
                    ChkContinueRound condition = go.AddComponent<ChkContinueRound>();
                    return condition;
                }
            case RoundEndTypes.ShowEffect:
                {
                    ChkShowEffect condition = go.AddComponent<ChkShowEffect>();
                    condition.effectName = conditionInfo.effectName;
                    return condition;
                }
            case RoundEndTypes.PortalActive:
                {
                    ChkPortalActive condition = go.AddComponent<ChkPortalActive>();
                    return condition;
                }
            case RoundEndTypes.AlreadyComplete :
                {
                    ChkAlreadyComplete condition = go.AddComponent<ChkAlreadyComplete>();
                    return condition;
                }
            case RoundEndTypes.WinRound :
                {
                    ChkWinRound condition = go.AddComponent<ChkWinRound>();
                    return condition;
                }
            case RoundEndTypes.LoseRound:
                {
                    ChkLoseRound condition = go.AddComponent<ChkLoseRound>();
                    return condition;
                }
            case RoundEndTypes.WinLegionRound:
                {
                    ChkWinLegionRound condition = go.AddComponent<ChkWinLegionRound>();
                    return condition;
                }
            case RoundEndTypes.LoseLegionRound:
                {
                    ChkLoseLegionRound condition = go.AddComponent<ChkLoseLegionRound>();
                    return condition;
                }
        }
        // A condition type without a case returns null.
        return null;
    }

    // if we needed more detail info (online, multi, camera, etc)
    private ExBehaviour GetBehaviour(RoundInfo.Round.RoundEndActionInfo endActionInfo)
    {
        // The component type is found by name: action X becomes "RunX", so an action named
        // SetRound needs a class RunSetRound. If the added component is not an ExBehaviour, or no
        // component is added, null is logged and returned.
        if (endActionInfo == null)
        {
            DebugFileLogger.LogError("null == endActionInfo");
            return null;
        }
        string behaviourName = "Run" + endActionInfo.action.ToString();
        GameObject go = new GameObject(behaviourName);
        ExBehaviour newBehaviour = go.AddComponent(behaviourName) as ExBehaviour;
        if (null == newBehaviour)
        {
            DebugFileLogger.LogError("null == newBehaviour " + behaviourName);
            return null;
        }
        // Every behaviour gets the action's delay before any type-specific field is copied. The
        // is-chain below stops at the first type that matches, so a class deriving from a type
        // tested earlier receives only that earlier type's fields.
        newBehaviour.delay = endActionInfo.delay;
        // seAction 에 입력된 정보를 가지고 어떠한 Behaviour 를 넣을 지 판단한다.
        // 각각의 Behaviour 에 Property Type1
        if (newBehaviour is RunSetRound)
        {
            RunSetRound runSetRound = (RunSetRound)newBehaviour;
            runSetRound.roundIndex = endActionInfo.specialRoundIndex;
        }
        else if (newBehaviour is RunHideDecal)
        {
            RunHideDecal runHideDecal = (RunHideDecal)newBehaviour;
            runHideDecal.decalName = endActionInfo.decalName;
        }
        else if (newBehaviour is RunHideEffect)
        {
            RunHideEffect runHideEffect = (RunHideEffect)newBehaviour;
            runHideEffect.effectName = endActionInfo.effectName;
        }
        else if (newBehaviour is RunHideWorldObject)
        {
            RunHideWorldObject runHideWorldObject = (RunHideWorldObject)newBehaviour;
            runHideWorldObject.objectName = endActionInfo.objectName;
        }
        else if (newBehaviour is RunShowDecal)
        {
            RunShowDecal runShowDecal = (RunShowDecal)newBehaviour;
            runShowDecal.decalName = endActionInfo.decalName;
        }
        else if (newBehaviour is RunShowEffect)
        {
            RunShowEffect runShowEffect = (RunShowEffect)newBehaviour;
            runShowEffect.effectName = endActionInfo.effectName;
        }
        else if (newBehaviour is RunPortalEnable)
        {
            RunPortalEnable runPortalEnable = (RunPortalEnable)newBehaviour;
            runPortalEnable.portalName = endActionInfo.portalName;
        }
        else if (newBehaviour is RunPortalDisable)
        {
            RunPortalDisable runPortalDisable = (RunPortalDisable)newBehaviour;
            runPortalDisable.portalName = endActionInfo.portalName;
        }
        else if (newBehaviour is RunShowWorldObject)
        {
            RunShowWorldObject runShowWorldObject = (RunShowWorldObject)newBehaviour;
            runShowWorldObject.objectName = endActionInfo.objectName;
        }
        else if (newBehaviour is RunFadeIn)
        {
            RunFadeIn runFadeIn = (RunFadeIn)newBehaviour;
            runFadeIn.fadeTime = endActionInfo.fadeTime;
        }
        else if (newBehaviour is RunFadeOut)
        {
            RunFadeOut runFadeOut = (RunFadeOut)newBehaviour;
            runFadeOut.fadeTime = endActionInfo.fadeTime;
        }
        else if (newBehaviour is RunSpawnPoint)
        {
            RunSpawnPoint runSpawnPoint = (RunSpawnPoint)newBehaviour;
            runSpawnPoint.spawnCount = endActionInfo.spawnCount;
            runSpawnPoint.spawnPoint = endActionInfo.spawnPoint;
        }
        else if (newBehaviour is RunPlaySound)
        {
            RunPlaySound runPlaySound = (RunPlaySound)newBehaviour;
            runPlaySound.source = endActionInfo.source;
            runPlaySound.volume = endActionInfo.volume;
            runPlaySound.delay = endActionInfo.delay;
            runPlaySound.duration = endActionInfo.duration;
        }
        else if (newBehaviour is RunPlayBGM)
        {
            RunPlayBGM runPlaySound = (RunPlayBGM)newBehaviour;
            runPlaySound.source = endActionInfo.source;
            runPlaySound.volume = endActionInfo.volume;
            runPlaySound.delay = endActionInfo.delay;
            runPlaySound.fadeInTime = endActionInfo.fadeInTime;
            runPlaySound.fadeOutTime = endActionInfo.fadeOutTime;
            runPlaySound.nextSource = endActionInfo.nextSource;
            runPlaySound.nextDuration = endActionInfo.nextDuration;
            runPlaySound.nextVolume = endActionInfo.nextVolume;
            runPlaySound.loop = endActionInfo.loop;
        }
        else if (
            (newBehaviour is RunPauseRound) ||
            (newBehaviour is RunPauseBGM) ||
            (newBehaviour is RunResumeSound) ||
            (newBehaviour is RunResumeBGM)
            )
        {
            // no parameters
        }
        else if (newBehaviour is RunStopBGM)
        {
            RunStopBGM runStopBGM = (RunStopBGM)newBehaviour;
        }
        else if (newBehaviour is RunFadeInOut)
        {
            RunFadeInOut runFadeInOut = (RunFadeInOut)newBehaviour;
            runFadeInOut.fadeInTime = endActionInfo.fadeInTime;
            runFadeInOut.stayTime = endActionInfo.stayTime;
            runFadeInOut.fadeOutTime = endActionInfo.fadeOutTime;
        }
        else if (newBehaviour is RunDisappear)
        {
            RunDisappear run = (RunDisappear)newBehaviour;
            run.targetAbleType = endActionInfo.targetAbleTypes;
        }
        else if (newBehaviour is RunBossWarning)
        {
            RunBossWarning runBossWarning = (RunBossWarning)newBehaviour;
            runBossWarning.time = endActionInfo.time;
            runBossWarning.count = endActionInfo.count;
        }
        else if (newBehaviour is RunShowSkillMessage)
        {
            RunShowSkillMessage runShowSkillMessage = (RunShowSkillMessage)newBehaviour;
        }
        else if (newBehaviour is RunHeal)
        {
            RunHeal runHeal = (RunHeal)newBehaviour;
            runHeal.targetAbleType = endActionInfo.targetAbleTypes;
            runHeal.healValue = endActionInfo.healValue;
        }
        else if (newBehaviour is RunNextCharacter)
        {
            RunNextCharacter runNextCharacter = (RunNextCharacter)newBehaviour;
        }
        else if (
            (newBehaviour is RunDisplayRoundResult) ||
            (newBehaviour is RunDisplayStartRound) ||
            (newBehaviour is RunDrawRound)
            )
        {

        }
        else if (newBehaviour is RunPlaySpeak)
        {
            RunPlaySpeak runPlaySpeak = (RunPlaySpeak)newBehaviour;
            runPlaySpeak.duration = endActionInfo.duration;
            runPlaySpeak.speakTypes = endActionInfo.speakType;
            runPlaySpeak.manSpeakLocale = endActionInfo.manSpeakLocale;
            runPlaySpeak.womanSpeakLocale = endActionInfo.womanSpeakLocale;
        }
        else if (newBehaviour is RunChangeSkyBox)
        {
            RunChangeSkyBox run = newBehaviour as RunChangeSkyBox;
            run.duration = endActionInfo.duration;
            run.cycle = endActionInfo.cycle;
            run.skyBoxChangeType = endActionInfo.skyBoxChangeTypes;
            run.textureName = endActionInfo.textureName;
            run.nextTextureName = endActionInfo.nextTextureName;
        }
        else if (newBehaviour is RunLegionRoundResult)
        {
            RunLegionRoundResult run = newBehaviour as RunLegionRoundResult;
            run.isWin = endActionInfo.isWin;
        }
        else if (newBehaviour is RunNextLegion)
        {
            RunNextLegion run = newBehaviour as RunNextLegion;
            run.legionSlot = endActionInfo.legionSlot;
        }

        // Returned whether or not a branch copied any fields, as with the parameterless types, so
        // the caller always gets the component that was added.
        return newBehaviour;
    }
    /// <summary>
    /// Map-event overload. Only ChkArriveArea is built, and any other condition type returns null.
    /// </summary>
    private ExCondition GetCondition(MapEvent mapevent)
    {
        GameObject go = new GameObject(mapevent.mapEventInfo.mapEventExcuteProperty.conditionType.ToString());
        switch (mapevent.mapEventInfo.mapEventExcuteProperty.conditionType)
        {
            case MapEventConditionTypes.ChkArriveArea:
                {
                    ChkArriveArea condition = go.AddComponent<ChkArriveArea>();
                    condition.arriveAreaName = mapevent.mapEventInfo.mapEventExcuteProperty.arriveAreaName;
                    condition.arriveCharacterType = mapevent.mapEventInfo.mapEventExcuteProperty.arriveCharacterType;
                    condition.arriveNPCType = mapevent.mapEventInfo.mapEventExcuteProperty.arriveNPCType;
                    condition.arriveTeamType = mapevent.mapEventInfo.mapEventExcuteProperty.arriveTeamType;
                    // arriveUnit is held as text in the event property, so int.Parse throws
                    // FormatException when that text is not numeric.
                    condition.arriveUnit = int.Parse(mapevent.mapEventInfo.mapEventExcuteProperty.arriveUnit);
                    condition.arrivePrefabName = mapevent.mapEventInfo.mapEventExcuteProperty.arrivePrefabName;
                    return condition;
                }
            default:
                return null;
        }
    }

    // if we needed more detail info (online, multi, camera, etc)
    private ExBehaviour GetBehaviour(MapEvent mapevent)
    {
        // Unlike the round-end overload, the excute type name is used as the component name
        // directly, with no "Run" prefix. The enum value must therefore be the full class name,
        // such as RunPlayCameraLerp.
        if (null == mapevent)
        {
            DebugFileLogger.LogError("null == mapevent");
            return null;
        }
        string behaviourName = mapevent.mapEventInfo.mapEventExcuteProperty.excuteType.ToString();
        GameObject go = new GameObject(behaviourName);
        ExBehaviour newBehaviour = go.AddComponent(behaviourName) as ExBehaviour;
        if (null == newBehaviour)
        {
            DebugFileLogger.LogError("null == newBehaviour " + behaviourName);
            return null;
        }
        if (newBehaviour is RunPlayCameraLerp)
        {
            RunPlayCameraLerp runPlayCameraLerp = (RunPlayCameraLerp)newBehaviour;
            runPlayCameraLerp.requestCameraInfo.cameraMode = CameraMode.Dynamic;
            runPlayCameraLerp.requestCameraInfo.cameraInputMode = CameraInputMode.Lerp;
            runPlayCameraLerp.requestCameraInfo.cameraPresetName = mapevent.mapEventInfo.mapEventExcuteProperty.presetName;
            // lerpMoveTime is text. float.Parse reads it with the current culture's number format
            // and throws FormatException on non-numeric text.
            runPlayCameraLerp.requestCameraInfo.lerpTime = float.Parse(mapevent.mapEventInfo.mapEventExcuteProperty.lerpMoveTime);
        }
        return newBehaviour;
    }


    #endregion

    #region Coroutine
    /// <summary>
    /// 맵 정보를 읽어 오는 함수 ( 라운드 시작 시 맵 로딩 속도에 관하여서 약 1~2초 늦음 )
    /// </summary>
    /// <param name="mapInfName"></param>
    /// <returns></returns>
    private IEnumerator LoadMapInfo(string mapInfName)
    {
        // These loops wait one frame at a time until AssetBundleMgr and then UnitMgr exist and
        // report completeLoad. Each instance is checked before its completeLoad is read.
        while (true)
        {
            if (AssetBundleMgr.instance == null)
                yield return null;
            else
                break;
        }
        while (true)
        {
            if (AssetBundleMgr.instance.completeLoad == false)
                yield return null;
            else
                break;
        }
        while (true)
        {
            if (UnitMgr.instance == null)
                yield return null;
            else
                break;
        }
        while (true)
        {
            if (UnitMgr.instance.completeLoad == false)
                yield return null;
            else
                break;
        }
        // This also turns on XmlLoader's static DebugMessage flag for all its other users, and
        // nothing here turns it back off.
        if (DebugMessage == true)
        {
            XmlLoader.DebugMessage = true;
        }

        // The bundle name comes from the map info name, so "forest" gives "map_inf_forest".
        // RoundMgr registers it only the first time.
        string assetName = "map_inf_" + mapInfName;
        if (RoundMgr.instance.IsMapInfo(assetName) == false)
        {
            RoundMgr.instance.AddMapinfo(assetName);
        }
        // The bundle is skipped when MapMgr's current map info already carries this name, and that
        // object is reused as m_MapInfo. A different name, or no current info, loads the bundle.
        bool needLoadAssetbundle = true;
        if (MapMgr.instance.currenMapInfo != null)
        {
            if (MapMgr.instance.currenMapInfo.info != null)
            {
                needLoadAssetbundle = (mapInfName != MapMgr.instance.currenMapInfo.info.name);
                if (needLoadAssetbundle == false)
                {
                    m_MapInfo = MapMgr.instance.currenMapInfo;
                }
            }
        }
        if (needLoadAssetbundle == true)
        {
            // Yields until the bundle asset is ready, then fetches it. The instantiated copy is
            // kept in m_MapInfoGameObject so that Release can destroy it.
            yield return new WaitForLoadAssetBundle(assetName, mapInfName, typeof(GameObject));
            GameObject mapInfoObjectPrefab = AssetBundleMgr.instance.GetAsset(assetName, mapInfName, typeof(GameObject)) as GameObject;
            if (null == mapInfoObjectPrefab)
            {
                DebugFileLogger.LogError("null == mapInfoObjectPrefab");
                yield break;
            }
            m_MapInfoGameObject = Instantiate(mapInfoObjectPrefab) as GameObject;
            if (null == m_MapInfoGameObject)
            {
                DebugFileLogger.LogError("null == m_MapInfoGameObject");
                yield break;
            }
            MapInfoObject mapInfoObject = m_MapInfoGameObject.GetComponent<MapInfoObject>();
            // An instantiated object without MapInfoObject ends the load with no log, leaving
            // m_IsLoadMap false.
            if (null == mapInfoObject)
            {
                yield break;
            }
            mapInfoObject.Initialize();
            m_MapInfo = mapInfoObject.mapInfo;
        }

        if (roundInfo == null)
        {
            DebugFileLogger.LogError("null == roundInfo");
            yield break;
        }
        string patternName = roundInfo.mapInfo.patternName;
        if (string.IsNullOrEmpty(patternName) == true)
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( patternName )");
            yield break;
        }
        // Any is checked first so that a missing pattern is logged. Single below still throws
        // InvalidOperationException if two patterns share the name.
        if (m_MapInfo.info.patterns.Any(x => x.Value.name == patternName) == false)
        {
            DebugFileLogger.LogError("false == m_MapInfo.info.patterns.ContainsKey(m_PatternName)");
            yield break;
        }
        pattern = m_MapInfo.info.patterns.Single(x => x.Value.name == patternName).Value;
        // Map objects are loaded only when CreateMap reports true, but the camera is placed either
        // way.
        if (MapMgr.instance.CreateMap(m_MapInfo) == true)
        {
            MapMgr.instance.LoadMapObjects();
        }
        // Single throws when no point, or more than one point, has the start camera point's name.
        // The null check covers a matching entry whose value is null.
        MapInfo.Info.Point cameraPoint = m_MapInfo.info.points.Single(x => x.Value.name == pattern.startCameraPoint).Value;
        if (cameraPoint == null)
            DebugFileLogger.LogError("cameraPoint == null");
        if (cameraPoint != null)
            CameraMgr.instance.SetCameraPosition(cameraPoint);
        m_IsLoadMap = true;
    }
    /// <summary>
    /// 라운드가 시작하는시간을 기다리는 함수 ( 준비시간이 끝나는 시점 )
    /// </summary>
    /// <returns></returns>
    private IEnumerator WaitingRoundStartTime()
    {
        // Both this round's map info load and MapMgr's own load must be complete.
        yield return new WaitForCondition(() => m_IsLoadMap == true && MapMgr.instance.completeLoad == true);


        // The player wait applies only when some party slot holds a living unit. With an empty or
        // all-dead party the round starts without it.
        if (GameMain.instance.currentParty.Any(x => x != null && x.isAlive == true) == true)
        {
            yield return new WaitForCondition(() => UnitMgr.instance.me != null && UnitMgr.instance.me.IsAlive == true);
        }
        // isPlaying and the round clock start together, and only after these waits.
        isPlaying = true;
        GameTime.StartRound();
    }
    private IEnumerator RunStartActions(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        if (actionInfo == null)
        {
            DebugFileLogger.LogError("null == actionInfo");
            yield break;
        }
        DebugFileLogger.Log(actionInfo.action.ToString());
        // Waits out the action's time, so 1.5 gives a 1.5 wait. Zero or negative values start at
        // once because they are not above float.Epsilon.
        if (actionInfo.time > float.Epsilon)
        {
            yield return new WaitForSeccond(actionInfo.time);
        }
        // Starts the coroutine whose method name equals the action's enum name, passing the same
        // actionInfo. An action named StartSpawn therefore runs StartSpawn below.
        CoroutineEx.StartCoroutineEx(this, actionInfo.action.ToString(), actionInfo);
    }

    private IEnumerator StartSpawn(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        // Waits on the same flags as the round start, so it may begin before StartRound has even
        // started the load. Once m_IsLoadMap is true, LoadMapInfo has already assigned pattern.
        yield return new WaitForCondition(() => m_IsLoadMap == true && MapMgr.instance.completeLoad == true);
        if (pattern == null)
        {
            DebugFileLogger.LogError("pattern == null");
            yield break;
        }

        SpawnerMgr.instance.Spawn(pattern);
    }
    private IEnumerator PlaySpeak(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        // PlaySpeak 액션을 지원하지 않음
        yield break;
    }
    /// <summary>
    /// Forwards the texture, change type, duration, cycle and next texture to the current
    /// GameRoomState. Any other state type ends the action with a log.
    /// </summary>
    private IEnumerator ChangeSkyBox(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        if (actionInfo == null)
        {
            DebugFileLogger.LogError("null == actionInfo");
            yield break;
        }
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            yield break;
        }
        GameRoomState gameroomState = GameStateMgr.instance.currentGameState as GameRoomState;
        if (null == gameroomState)
        {
            DebugFileLogger.LogError("null == gameroomState");
            yield break;
        }
        gameroomState.ChangSkyBox(actionInfo.textureName, actionInfo.skyBoxChangeTypes, actionInfo.duration, actionInfo.cycle, actionInfo.nextTextureName);
    }
    /// <summary>
    /// Copies the action's sound fields into a new PlaySoundInfo and plays it at once. The delay is
    /// passed on, not waited out here.
    /// </summary>
    private IEnumerator PlayBGM(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        PlaySoundInfo playSoundInfo = new PlaySoundInfo();
        playSoundInfo.delay = actionInfo.delay;
        playSoundInfo.source = actionInfo.source;
        playSoundInfo.loop = actionInfo.loop;
        playSoundInfo.isBGM = actionInfo.isBGM;
        playSoundInfo.volume = actionInfo.volume;
        playSoundInfo.fadeInTime = actionInfo.fadeInTime;
        playSoundInfo.fadeOutTime = actionInfo.fadeOutTime;

        SoundMgr.instance.Play(playSoundInfo);
        yield break;
    }
    /// <summary>
    /// Starts LoadMapInfo only while m_MapInfo is null, so once this object holds a map info, later
    /// rounds skip the load here.
    /// </summary>
    private IEnumerator StartRound(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        if (m_MapInfo == null)
        {
            CoroutineEx.StartCoroutineEx(this, "LoadMapInfo", roundInfo.mapInfo.mapInfoName);
        }
        yield break;
    }
    /// <summary>
    /// Needs the current state to be of the GameRoom type and to have a UI root. It then passes
    /// GameMain's deathTeamTypes to the in-game UI through PVPDeath.
    /// </summary>
    private IEnumerator NextCharacter(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            yield break;
        }
        if (currentState.gameStateType != GameStateTypes.GameRoom)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
            yield break;
        }
        if (currentState.uiRoot == null)
        {
            DebugFileLogger.LogError("currentState.uiRoot == null");
            yield break;
        }
        GUIingame gUIingame = (GUIingame)currentState.uiRoot;
        if (null == gUIingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            yield break;
        }
        gUIingame.PVPDeath(GameMain.instance.deathTeamTypes);
        yield break;
    }
    private IEnumerator DisplayStartRound(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError(" null == currentState");
            yield break;
        }
        if (currentState.gameStateType != GameStateTypes.GameRoom)
        {
            DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.GameRoom");
            yield break;
        }
        if (currentState.uiRoot == null)
        {
            yield break;
        }
        GUIingame gUIingame = (GUIingame)currentState.uiRoot;
        if (null == gUIingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            yield break;
        }
        // The round number shown comes from the action data, not from id.
        int roundcount = actionInfo.round;
        gUIingame.DisplayRound(roundcount);
        yield break;
    }

    #region Legion
    /// <summary>
    /// Follows one of two paths. When both the ally and the enemy legion have an empty party in the
    /// current slot, the parties are set and it waits for isReady. Otherwise it waits for spawning
    /// to begin and then end, sets the parties, fires passive skills for any slot after the first,
    /// waits for isReady and resumes AI. This class only reads isReady.
    /// </summary>
    private IEnumerator CheckLegionRoundInfo(RoundInfo.Round.RoundActionInfo actionInfo)
    {
        if (actionInfo == null)
        {
            DebugFileLogger.LogError("null == actionInfo");
            yield break;
        }

        if (GameMain.instance.IsEmptyPartyOnLegion(GameMain.instance.currentLegionInfo, GameMain.instance.currentLegionSlot) &&
            GameMain.instance.IsEmptyPartyOnLegion(GameMain.instance.currentEnemyLegionInfo, GameMain.instance.currentLegionSlot))
        {
            GameMain.instance.LegionPartySetting();
            // The lambda compares a local true with isReady, so this waits until isReady is true.
            yield return new WaitForCondition(() =>
            {
                bool tempCondition = true;
                return tempCondition == isReady;
            });
        }
        else
        {
            // Waiting first for isStartSpawnning and then for isSpawnning to turn false keeps a
            // spawn that has not begun yet from passing as a finished one.
            yield return new WaitForCondition(() =>
            {
                bool tempCondition = true;
                return SpawnerMgr.instance.isStartSpawnning == tempCondition;
            });
            yield return new WaitForCondition(() => { return SpawnerMgr.instance.isSpawnning == false; });
            GameMain.instance.LegionPartySetting();
            if (GameMain.instance.currentLegionSlot != LegionSlot.First)
                GameMain.instance.LegionActivePassiveSkill();
            yield return new WaitForCondition(() =>
            {
                bool tempCondition = true;
                return tempCondition == isReady;
            });
            AIMgr.instance.Resume();
        }
        
        // The death team is worked out afresh each time. An empty enemy party marks Enemy;
        // otherwise an empty own party marks Ally. When both are empty the result is Enemy,
        // because that test comes first. OnComplateChkTime reads this value.
        GameMain.instance.deathLegionTeam = TeamTypes.None;
        GameMain.instance.alreadyResult = false;
        if (GameMain.instance.enemyPlayerParty.Any(x => null != x) == false)
            GameMain.instance.deathLegionTeam = TeamTypes.Enemy;
        else if (GameMain.instance.currentParty.Any(x=> null != x) == false)
            GameMain.instance.deathLegionTeam = TeamTypes.Ally;
        CheckConditions();
    }
    #endregion
    #endregion



    #region Check State
    /// <summary>
    /// Runs each round-end Expression whose check passes, using a unit's container as the check
    /// context. In Legion mode with both slots empty the checks take no container. Otherwise the
    /// player's target is used, and when it is null the first unit from GetUnits takes its place
    /// and is flagged isMe. Outside Legion a missing or dead player skips the check entirely.
    /// </summary>
    private void CheckConditions()
    {
        if (GameMain.instance.gameSubType == GameSubTypes.Legion)
        {
            if (GameMain.instance.IsEmptyPartyOnLegion(GameMain.instance.currentLegionInfo, GameMain.instance.currentLegionSlot) &&
                GameMain.instance.IsEmptyPartyOnLegion(GameMain.instance.currentEnemyLegionInfo, GameMain.instance.currentLegionSlot))
            {
                // Where is deferred, so the checks run only while Each walks the sequence, not
                // when temp is assigned.
                var temp = m_RoundEndInfos.Where(x => x.Check() == true);
                temp.Each(x =>
                {
                    x.Run();
                });
                return;
            }
            Unit enemyplayer = UnitMgr.instance.me.Target;
            if (enemyplayer == null)
            {
                enemyplayer = UnitMgr.instance.GetUnits(UnitActiveTypes.All).FirstOrDefault();
                if (enemyplayer == null)
                {
                    DebugFileLogger.LogError("unit == null in Round::CheckConditions");
                    return;
                }
                enemyplayer.isMe = true;
            }
            var result = m_RoundEndInfos.Where(x => x.Check(enemyplayer.container) == true);
            result.Each(x => { x.Run(enemyplayer.container); });
            return;
        }
        if (UnitMgr.instance.me == null || UnitMgr.instance.me.IsAlive == false)
        {
            DebugFileLogger.LogError("UnitMgr.instance.me == null || UnitMgr.instance.me.IsAlive == false");
            return;
        }
        var round = m_RoundEndInfos.Where(x => x.Check(UnitMgr.instance.me.Target.container) == true);
        round.Each(x => { x.Run(UnitMgr.instance.me.Target.container); });
    }

    /// <summary>
    /// Same pattern as the non-Legion branch of CheckConditions, applied to m_RoundEventInfos.
    /// </summary>
    private void CheckEventConditions()
    {
        if (UnitMgr.instance.me == null || UnitMgr.instance.me.IsAlive == false)
        {
            DebugFileLogger.LogError("UnitMgr.instance.me == null || UnitMgr.instance.me.IsAlive == false");
            return;
        }
        var result = m_RoundEventInfos.Where(x => x.Check(UnitMgr.instance.me.Target.container) == true);
        result.Each(x => { x.Run(UnitMgr.instance.me.Target.container); });
    }
    #endregion

    #region Event Handler
    //////////////////////////////////////////////////////////////////////////
    // Event
    //////////////////////////////////////////////////////////////////////////
    public void OnUnitDisappear(Ev.Event e)
    {
        // The event is cast straight to EnterStateEvent, so any other Event subtype throws
        // InvalidCastException. Its target must be a live reference whose unit is non-null before
        // the end conditions are checked.
        if (e == null)
        {
            DebugFileLogger.LogError("e == null");
            return;
        }
        EnterStateEvent disappearEvent = (EnterStateEvent)e;
        if (disappearEvent.target == null)
        {
            DebugFileLogger.LogError("null == disappearEvent.target");
            return;
        }

        if (disappearEvent.target.IsAlive == false)
        {
            DebugFileLogger.LogError("false == disappearEvent.target.IsAlive");
            return;
        }
        Unit unit = disappearEvent.target.Target;
        if (null == unit)
        {
            DebugFileLogger.LogError("null == unit");
            return;
        }

        CheckConditions();
    }
    public void OnArriveArea(ArriveEvent e)
    {
        if (e == null)
        {
            DebugFileLogger.LogError("e == null");
            return;
        }
        if (e.area == null)
        {
            DebugFileLogger.LogError("e.area == null");
            return;
        }
        if (e.target == null)
        {
            DebugFileLogger.LogError("e.area == null");
            return;
        }
        // 이미 사망이면 무시
        if (e.target.IsAlive == false)
        {
            DebugFileLogger.LogError("e.target.IsAlive == false");
            return;
        }
        // Event expressions are checked before the round-end expressions, so an event behaviour
        // runs before the round end is evaluated for the same arrival.
        CheckEventConditions();
        CheckConditions();
    }
    /// <summary>
    /// Only validates the spawner; an appearance never triggers a condition check.
    /// </summary>
    public void OnUnitApear(Spawner spawner)
    {
        if (null == spawner)
        {
            DebugFileLogger.LogError(null == spawner);
            return;
        }
        // 유닛이 나왔을 때에 대한 명시적인 처리는 하지 않는다.
    }
    public void OnUnitDisappear(Spawner spawner)
    {
        // Every NPC disappearance counts toward disappear. In Infinite mode, Normal and Boss NPCs
        // also add their round's points. A non-NPC spawner goes straight to CheckConditions.
        if (null == spawner)
        {
            DebugFileLogger.LogError(null == spawner);
            return;
        }
        // NPC 일 때에는 스포너의 OnDisappear 호출을 사용하고
        if (true == spawner.isNPC)
        {
            roundSpawnInfo.disappear++;
            if (GameMain.instance.gameSubType == GameSubTypes.Infinite)
            {
                if (spawner.spawnInfo.npcType == NPCTypes.Normal)
                {
                    roundSpawnInfo.enemyDisappear++;

                    GameMain.instance.infinityDungeonInfo.npcEnemyCount++;
                    GameMain.instance.infinityDungeonInfo.npcEnemyScore += 
                        GameMain.instance.gameData.infinity_round_info.Where(x => x.round_id == RoundMgr.instance.currenRoundIndex).Select(x => x.enemy_point).FirstOrDefault();

                    // Points come from the infinity_round_info row whose round_id equals
                    // RoundMgr's current round index, and FirstOrDefault gives 0 when no row
                    // matches. For example, enemy_point 10 with a current score of 120 sets the
                    // score to 130.
                    int tempScore = GameMain.instance.gameData.infinity_round_info.Where(x => x.round_id == RoundMgr.instance.currenRoundIndex).Select(x => x.enemy_point).FirstOrDefault();
                    int tempCurInfinityScore = GameMain.instance.currnetInfinityScore.Get();
                    GameMain.instance.currnetInfinityScore.Set(tempScore + tempCurInfinityScore);
                }

                if (spawner.spawnInfo.npcType == NPCTypes.Boss)
                {
                    roundSpawnInfo.bossDisappear++;

                    GameMain.instance.infinityDungeonInfo.bossEnemyCount++;
                    GameMain.instance.infinityDungeonInfo.bossEnemyScore += GameMain.instance.gameData.infinity_round_info.Where(x => x.round_id == RoundMgr.instance.currenRoundIndex).Select(x => x.boss_point).FirstOrDefault();

                    int tempScore = GameMain.instance.gameData.infinity_round_info.Where(x => x.round_id == RoundMgr.instance.currenRoundIndex).Select(x => x.boss_point).FirstOrDefault();
                    int tempCurInfinityScore = GameMain.instance.currnetInfinityScore.Get();
                    GameMain.instance.currnetInfinityScore.Set(tempScore + tempCurInfinityScore);
                }
                
                // In Infinite mode, a state other than GameRoomState returns here before
                // CheckConditions, so no end condition is checked for that disappearance.
                GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
                if (null == gameRoomState)
                {
                    DebugFileLogger.LogError("gameRoomState == null");
                    return;
                }
            }
        }
        CheckConditions();
    }
    /// <summary>
    /// In Legion mode, once a team has been marked dead, the timer no longer triggers a check.
    /// </summary>
    public void OnComplateChkTime(ChkTime chkTime)
    {
        if (GameMain.instance.gameSubType == GameSubTypes.Legion && GameMain.instance.deathLegionTeam != TeamTypes.None)
        {
            return;
        }
        CheckConditions();
    }
    #endregion
    #region Slow TimeScale
    /// <summary>
    /// Skipped for Raid and RaidAuto; otherwise a new slow-motion sequence starts with a tic time
    /// of 3.
    /// </summary>
    public void SlowEvent(Unit target)
    {
        if (GameMain.instance.gameSubType == GameSubTypes.Raid || GameMain.instance.gameSubType == GameSubTypes.RaidAuto)
            return;
        // Only an earlier slow event and its time-scale coroutines are stopped. Start actions, map
        // loading and the round-start wait keep running.
        if (CoroutineEx.IsCoroutineEx(this, "SlowEventNow"))
            CoroutineEx.StopCoroutineEx(this, "SlowEventNow");
        if (CoroutineEx.IsCoroutineEx(this, "AdjustTimeScale"))
            CoroutineEx.StopCoroutineEx(this, "AdjustTimeScale");
        if (CoroutineEx.IsCoroutineEx(this, "WaitTicTime"))
            CoroutineEx.StopCoroutineEx(this, "WaitTicTime");
        CoroutineEx.StartCoroutineEx(this, "SlowEventNow", 3f, target);
    }
    private IEnumerator SlowEventNow(float ticTime, Unit target)
    {
        yield return new WaitForTickTime(0.2f);
        Time.timeScale = 0.2f;
        // With a tic time of 3 the step is -0.005 / 3, about -0.00167 per frame, and each phase
        // lasts 0.25 * 3 = 0.75 of tick time. After the 0.2 wait the scale drops to 0.2, and
        // AdjustTimeScale lowers it each frame until WaitTicTime ends the phase or the scale
        // reaches 0. From 0.2 that takes about 120 frames.
        float increaseScale = (-0.005f / ticTime);
        m_TempTicTime = 0.25f * ticTime;
        CoroutineEx.StartCoroutineEx(this, "AdjustTimeScale", increaseScale, 0f);
        CoroutineEx.StartCoroutineEx(this, "WaitTicTime", m_TempTicTime);
        // Waits until neither AdjustTimeScale nor WaitTicTime is running, so this waits for the
        // first phase to finish.
        yield return new WaitForCondition(() => CoroutineEx.IsCoroutineEx(this, "AdjustTimeScale") == false && CoroutineEx.IsCoroutineEx(this, "WaitTicTime") == false);
        // The second phase uses the opposite step and aims for 1, and Time.timeScale is set to 1
        // as soon as that phase has been started.
        increaseScale = -increaseScale;
        CoroutineEx.StartCoroutineEx(this, "AdjustTimeScale", increaseScale, 1f);
        CoroutineEx.StartCoroutineEx(this, "WaitTicTime", m_TempTicTime);
        Time.timeScale = 1f;
    }
    /// <summary>
    /// Adds increase to the scale every frame, clamped to 0..100. It stops when WaitTicTime is no
    /// longer running, or when the scale reaches 0 or 1, and snaps to aimScale only in that second
    /// case. For example, from 0.2 with a step of -0.00167 the scale reaches 0 after about 120
    /// steps and is then set to aimScale.
    /// </summary>
    private IEnumerator AdjustTimeScale(float increase, float aimScale)
    {
        float tempScale = Time.timeScale;
        while (true)
        {
            tempScale = Mathf.Clamp((tempScale + increase), 0f, 100f);
            Time.timeScale = tempScale;
            if (CoroutineEx.IsCoroutineEx(this, "WaitTicTime") == false)
                break;
            if (tempScale <= 0f || tempScale >= 1f)
            {
                Time.timeScale = aimScale;
                break;
            }
            yield return null;
        }
        yield return null;
    }
    /// <summary>
    /// Ends the ramp after ticTime by stopping AdjustTimeScale, which leaves Time.timeScale at
    /// whatever value the ramp had reached.
    /// </summary>
    private IEnumerator WaitTicTime(float ticTime)
    {
        yield return new WaitForTickTime(ticTime);
        if (CoroutineEx.IsCoroutineEx(this, "AdjustTimeScale"))
            CoroutineEx.StopCoroutineEx(this, "AdjustTimeScale");
    }
    #endregion

    /// <summary>
    /// Rebuilds the end-condition Expressions after an asset reload. They replace the existing
    /// ones in m_RoundEndInfos.
    /// </summary>
    void Event_ReloadAssets()
    {
        SetExpresions(roundInfo);
    }
}
