/*
 * Builds and refreshes the three-member party models that stand in the lobby, using either the
 * player's own parties (partyInfos) or a friend's (friendUserInfo). UpdateLobbyCharacter checks
 * the first three entries of currentPartyChangeInfo. If any entry is Change, it starts a loading
 * coroutine; if none is, it re-shows the existing units and restarts their idle clips. The
 * coroutines go through each slot. A slot that is unchanged and has a unit is shown again; any
 * other slot has its unit released, its prefab loaded from an asset bundle, a Unit attached and
 * awaited, and its flag set back to None. IsReadyForCharacter reports when no flag is left at
 * Change. PartySlotChangeOnly sets those flags, and the remaining methods handle focusing cameras,
 * the element background sprite and the system option request.
 */
using System;
using System.Collections;
using System.Linq;

using ProtoBuf;
using UnityEngine;

using lego;
using Ev;

using Debug = UnityEngine.Debug;

public partial class GameMain : MonoBehaviour
{
    /// <summary>
    /// isFriend picks the data source: false uses the coroutine that reads partyInfos and reapplies
    /// passive abilities afterwards, true uses the coroutine that reads friendUserInfo and leaves
    /// passives alone.
    /// </summary>
    public void UpdateLobbyCharacter(bool isFriend = false)
    {
        if (isFriend == false)
        {
            if (currentPartyChangeInfo[0] == PartyChangeStates.Change ||
                currentPartyChangeInfo[1] == PartyChangeStates.Change ||
                currentPartyChangeInfo[2] == PartyChangeStates.Change)
            {
                // A running own-party load is stopped and started again, so the new run reads the
                // latest currentPartyInfo and flags; slots the stopped run had finished already
                // have their flag set to None and are only re-shown.
                if (this.IsCoroutineEx("LoadCharacter") == true)
                {
                    this.StopCoroutineEx("LoadCharacter");
                }

                this.StartCoroutineEx("LoadCharacter", null, null);
            }
            else
            {
                // No slot is marked Change, so no load is needed: each existing unit is re-enabled
                // and its idle clip is rewound and replayed.
                for (int i = 0; i < (int)PartyIndex.Max; ++i)
                {
                    if (GameMain.instance.currentParty[i] != null)
                    {
                        GameMain.instance.currentParty[i].gameObject.SetActive(true);

                        var fsm = GameMain.instance.currentParty[i].fsm;

                        // Takes the first action of the battle state whose type is
                        // BattleIdleAction; if there is none the unit stays visible but no clip is
                        // restarted.
                        var idleAction = fsm.fsmInfo.battleState
                                                        .actions.Select(x => x.Value)
                                                                .Where(x => x.actionType == FSMStateActionTypes.BattleIdleAction)
                                                                .FirstOrDefault();
                        if (idleAction == null)
                        {
                            continue;
                        }

                        // Takes the first info whose animation name is non-empty and contains
                        // "idle"; string.Contains is case-sensitive, so "Idle" would not match.
                        var animation = idleAction.infos.Select(x => x.Value)
                                                        .Where(x => x.animationInfo.name.Length > 0 && x.animationInfo.name.Contains("idle"))
                                                        .Select(x => x.animationInfo)
                                                        .FirstOrDefault();
                        if (animation == null)
                        {
                            continue;
                        }
                        // The clip name is the part after '@', for example "model@idle01" plays
                        // "idle01"; a name with no '@' or with two or more splits into a count
                        // other than 2 and is skipped.
                        var animationNames = animation.name.Split('@');
                        if (animationNames.Length == 2)
                        {
                            AnimationEx.RewindAndPlay(instance.currentParty[i].animation, animationNames[1]);
                        }

                    }
                }
            }

            // Runs right after starting the coroutine, before any model has loaded: passives
            // follow currentPartyInfo, not the loaded units.
            SimplePassiveApply();
        }
        else
        {
            if (currentPartyChangeInfo[0] == PartyChangeStates.Change ||
                currentPartyChangeInfo[1] == PartyChangeStates.Change ||
                currentPartyChangeInfo[2] == PartyChangeStates.Change)
            {
                // A friend load that is already running is left alone and no second one starts; it
                // reads each slot's flag only when it reaches that slot.
                if (this.IsCoroutineEx("FriendLobbyLoadCharacter") == false)
                {
                    this.StartCoroutineEx("FriendLobbyLoadCharacter", null, null);
                }
            }
            else
            {
                // Same re-show and idle restart as the own-party branch, applied to the units
                // currently in currentParty.
                for (int i = 0; i < (int)PartyIndex.Max; ++i)
                {
                    if (GameMain.instance.currentParty[i] != null)
                    {
                        GameMain.instance.currentParty[i].gameObject.SetActive(true);

                        var fsm = GameMain.instance.currentParty[i].fsm;

                        var idleAction = fsm.fsmInfo.battleState
                                                        .actions.Select(x => x.Value)
                                                                .Where(x => x.actionType == FSMStateActionTypes.BattleIdleAction)
                                                                .FirstOrDefault();
                        if (idleAction == null)
                        {
                            continue;
                        }

                        var animation = idleAction.infos.Select(x => x.Value)
                                                        .Where(x => x.animationInfo.name.Length > 0 && x.animationInfo.name.Contains("idle"))
                                                        .Select(x => x.animationInfo)
                                                        .FirstOrDefault();
                        if (animation == null)
                        {
                            continue;
                        }
                        var animationNames = animation.name.Split('@');
                        if (animationNames.Length == 2)
                        {
                            AnimationEx.RewindAndPlay(instance.currentParty[i].animation, animationNames[1]);
                        }

                    }
                }
            }
        }
    }

    /// <summary>
    /// Releases and then reapplies the passive abilities of currentPartyInfo, so the applied set
    /// matches the current members after a change.
    /// </summary>
    public void SimplePassiveApply()
    {
        UnitMgr.instance.ReleasePassiveAbility(currentPartyInfo);
        UnitMgr.instance.ApplyPassiveAbility(currentPartyInfo);
    }

    public void ReleaseLobbyCharacter()
    {
    }

    /// <summary>
    /// Only makes sure the dummy point and the party arrays exist; it moves nothing. When
    /// partyInfos is null, the new array holds only null entries, so the Slot1 check below logs and
    /// returns before currentParty and currentPartyInfo are created.
    /// </summary>
    public void UpdatePosition()
    {
        if (null == m_DummyPoint)
        {
            SetDummyPoint();
        }

        if (partyInfos == null)
        {
            partyInfos = new PartyInfo[(int)PartyNumber.Max];

            if (partyInfos == null)
            {
                DebugFileLogger.LogError("null == partyInfos");
                return;
            }
        }

        // Slot1 must already hold a PartyInfo with unitInfo; otherwise the method stops here and
        // the arrays below are not created.
        if (partyInfos[(int)PartyNumber.Slot1] == null)
        {
            DebugFileLogger.LogError("null == partyInfos[(int)PartyNumber.Slot1]");
            return;
        }

        if (partyInfos[(int)PartyNumber.Slot1].unitInfo == null)
        {
            DebugFileLogger.LogError("null == partyInfos[(int) PartyNumber.Slot1].unitInfo");
            return;
        }

        if (currentParty == null)
        {
            currentParty = new Unit[(int)PartyIndex.Max];

            if (currentParty == null)
            {
                DebugFileLogger.LogError("null == currentParty");
                return;
            }

        }

        if (currentPartyInfo == null)
        {
            currentPartyInfo = new UnitInfo[(int)PartyIndex.Max];

            if (currentPartyInfo == null)
            {
                DebugFileLogger.LogError("null == currentPartyInfo");
                return;
            }
        }        
    }

    /// <summary>
    /// Loads the own party's lobby models slot by slot, yielding while bundles load and units get
    /// ready, then calls InitializeCharacters and signals GameStateMgr that loading has ended.
    /// </summary>
    IEnumerator LoadCharacter()
    {
        if (null == m_DummyPoint)
        {
            SetDummyPoint();
        }

        if (currentParty == null)
        {
            currentParty = new Unit[(int)PartyIndex.Max];

            if (currentParty == null)
            {
                DebugFileLogger.LogError("null == currentParty");
                yield break;
            }
        }

        // Outside the tutorial, currentPartyInfo becomes the selected slot's unitInfo array
        // itself, the same reference, so later writes through either name affect both; in the
        // tutorial it keeps its current contents.
        if (partyInfos[currentPartySlot] != null && partyInfos[currentPartySlot].unitInfo != null)
        {
            if (instance.gameSubType != GameSubTypes.Tutorial)
            {
                currentPartyInfo = partyInfos[currentPartySlot].unitInfo;
            }
        }
        
        // Reached only when currentPartyInfo is still null; the new array is replaced at once by
        // the slot's unitInfo reference.
        if (currentPartyInfo == null)
        {
            currentPartyInfo = new UnitInfo[(int)PartyIndex.Max];

            if (currentPartyInfo == null)
            {
                DebugFileLogger.LogError("null == currentPartyInfo");
                yield break;
            }
            currentPartyInfo = partyInfos[currentPartySlot].unitInfo;
        }

        // Every existing unit is hidden first; the next loop re-enables unchanged ones, so during
        // loading only slots already processed are visible.
        for (int i = 0; i < (int)PartyIndex.Max; ++i)
        {
            if (currentParty[i] != null)
            {
                currentParty[i].gameObject.SetActive(false);
            }
        }
        
        for (int i = 0; i < (int)PartyIndex.Max; ++i)
        {
            float forTime = Time.time;

            // A unit is reused only when its flag is None and the unit exists; a Change flag or an
            // empty slot both go to the rebuild branch.
            if (currentPartyChangeInfo[i] == PartyChangeStates.None && currentParty[i] != null)
            {
                currentParty[i].gameObject.SetActive(true);

                var fsm = currentParty[i].fsm;

                var idleAction = fsm.fsmInfo.battleState
                                                .actions.Select(x => x.Value)
                                                        .Where(x => x.actionType == FSMStateActionTypes.BattleIdleAction)
                                                        .FirstOrDefault();
                if (idleAction == null)
                {
                    continue;
                }

                var animation = idleAction.infos.Select(x => x.Value)
                                                .Where(x => x.animationInfo.name.Length > 0 && x.animationInfo.name.Contains("idle"))
                                                .Select(x => x.animationInfo)
                                                .FirstOrDefault();
                if (animation == null)
                {
                    continue;
                }
                var animationNames = animation.name.Split('@');
                if (animationNames.Length == 2)
                {
                    AnimationEx.RewindAndPlay(currentParty[i].animation, animationNames[1]);
                }
            }
            else
            {
                // The old unit is released and the slot emptied before loading, so a failed load
                // below leaves the slot empty rather than showing the old member.
                if (currentParty[i] != null)
                {
                    currentParty[i].SimpleRelease(false, false);
                    currentParty[i] = null;
                }

                // m_TempUnitInfo and m_TempPrefabName are shared fields, also written by
                // FriendLobbyLoadCharacter. Each early exit sets the flag to None so the slot no
                // longer counts as pending in IsReadyForCharacter.
                m_TempUnitInfo = currentPartyInfo[i];

                if (null == m_TempUnitInfo)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                m_TempPrefabName = currentPartyInfo[i].prefabName;

                if (string.IsNullOrEmpty(m_TempPrefabName))
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                // Bundle name and asset name are both "cha_" plus the prefab name, for example
                // prefab "knight" gives "cha_knight" for both; the coroutine suspends until the
                // load completes, then GetAsset fetches the prefab.
                yield return new WaitForLoadAssetBundle("cha_" + m_TempPrefabName, "cha_" + m_TempPrefabName, typeof(GameObject));

                var characterPrefab = AssetBundleMgr.instance.GetAsset("cha_" + m_TempPrefabName, "cha_" + m_TempPrefabName, typeof(GameObject)) as GameObject;

                if (null == characterPrefab)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                // Created at the world origin and turned 180 degrees about Y; assigning
                // transform.parent below keeps that world pose.
                var unitObject = Instantiate(characterPrefab, Vector3.zero, Quaternion.Euler(new Vector3(0f, 180f, 0f))) as GameObject;

                if (null == unitObject)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }


                // Every renderer in the hierarchy gets the outline toon shader with _Outline 0.01;
                // Unity's renderer.material hands back a material owned by that renderer, so
                // shared materials are not changed.
                unitObject.transform.DoRecursively(
                    x =>
                    {
                        if (x.gameObject.renderer != null)
                        {
                            x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
                            x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
                        }
                    }
                );
                unitObject.name = m_TempPrefabName;
                unitObject.transform.parent = m_DummyPoint.transform;

                // The Unit component is added at runtime and initialized from the slot's info; it
                // is stored in currentParty before the waits, so the slot holds it while it gets
                // ready.
                var unit = unitObject.AddComponent<Unit>();

                if (null == unit)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                unit.SimpleInitialize(m_TempUnitInfo, false);

                currentParty[i] = unit;

                // This path continues without clearing the flag, so the slot stays Change and
                // IsReadyForCharacter keeps returning false.
                if (unit.unitInfo == null)
                {
                    DebugFileLogger.LogError("null == unit.unitInfo");
                    continue;
                }
                // With a nonzero baseWeaponId the coroutine first suspends until unit.weapon is
                // set, then in every case until unit.ready is true.
                if (unit.unitInfo.baseWeaponId != 0)
                {
                    yield return new WaitForCondition(() =>
                    {
                        return unit.weapon != null;
                    });
                }

                yield return new WaitForCondition(() => { return unit.ready; });

                // Lobby scale is applied only after the unit reports ready, using the three lobby
                // scale values of its info.
                unitObject.transform.localScale = new Vector3(m_TempUnitInfo.lobbyScaleX, m_TempUnitInfo.lobbyScaleY, m_TempUnitInfo.lobbyScaleZ);

                currentPartyChangeInfo[i] = PartyChangeStates.None;
            }
        }

        // Runs after all slots are processed; InitializeCharacters only checks and logs, then
        // GameStateMgr is told the loading has ended.
        InitializeCharacters();
        GameStateMgr.instance.OnEndNetworkdLoading();
    }

    /// <summary>
    /// Friend-party version of LoadCharacter. It differs in three ways: it does not hide all units
    /// first, it reads each member from friendUserInfo[currentPartySlot] rather than from
    /// currentPartyInfo, and it sets currentPartyInfo only when that was null.
    /// </summary>
    IEnumerator FriendLobbyLoadCharacter()
    {
        if (null == m_DummyPoint)
        {
            SetDummyPoint();
        }

        if (currentParty == null)
        {
            currentParty = new Unit[(int)PartyIndex.Max];

            if (currentParty == null)
            {
                DebugFileLogger.LogError("null == currentParty");
                yield break;
            }
        }

        if (currentPartyInfo == null)
        {
            currentPartyInfo = new UnitInfo[(int)PartyIndex.Max];

            if (currentPartyInfo == null)
            {
                DebugFileLogger.LogError("null == currentPartyInfo");
                yield break;
            }

            // Only when currentPartyInfo was null does it become the friend's unitInfo array;
            // otherwise it keeps the own party's info, while the models below still come from
            // friendUserInfo.
            currentPartyInfo = friendUserInfo[currentPartySlot].unitInfo;
        }
        
        for (int i = 0; i < (int)PartyIndex.Max; ++i)
        {
            if (currentPartyChangeInfo[i] == PartyChangeStates.None && currentParty[i] != null)
            {
                currentParty[i].gameObject.SetActive(true);

                var fsm = currentParty[i].fsm;

                var idleAction = fsm.fsmInfo.battleState
                                                .actions.Select(x => x.Value)
                                                        .Where(x => x.actionType == FSMStateActionTypes.BattleIdleAction)
                                                        .FirstOrDefault();
                if (idleAction == null)
                {
                    continue;
                }

                var animation = idleAction.infos.Select(x => x.Value)
                                                .Where(x => x.animationInfo.name.Length > 0 && x.animationInfo.name.Contains("idle"))
                                                .Select(x => x.animationInfo)
                                                .FirstOrDefault();
                if (animation == null)
                {
                    continue;
                }
                var animationNames = animation.name.Split('@');
                if (animationNames.Length == 2)
                {
                    AnimationEx.RewindAndPlay(currentParty[i].animation, animationNames[1]);
                }
            }
            else
            {
                if (currentParty[i] != null)
                {
                    currentParty[i].SimpleRelease(false, false);
                    currentParty[i] = null;
                }

                // Reads the member straight from the friend data, so the models follow
                // friendUserInfo even when currentPartyInfo holds other members.
                m_TempUnitInfo = friendUserInfo[currentPartySlot].unitInfo[i];

                if (null == m_TempUnitInfo)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                m_TempPrefabName = friendUserInfo[currentPartySlot].unitInfo[i].prefabName;

                if (string.IsNullOrEmpty(m_TempPrefabName))
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                yield return new WaitForLoadAssetBundle("cha_" + m_TempPrefabName, "cha_" + m_TempPrefabName, typeof(GameObject));

                var characterPrefab = AssetBundleMgr.instance.GetAsset("cha_" + m_TempPrefabName, "cha_" + m_TempPrefabName, typeof(GameObject)) as GameObject;

                if (null == characterPrefab)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                var unitObject = Instantiate(characterPrefab, Vector3.zero, Quaternion.Euler(new Vector3(0f, 180f, 0f))) as GameObject;

                if (null == unitObject)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }


                unitObject.transform.DoRecursively(
                    x =>
                    {
                        if (x.gameObject.renderer != null)
                        {
                            x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
                            x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
                        }
                    }
                );
                unitObject.name = m_TempPrefabName;
                unitObject.transform.parent = m_DummyPoint.transform;

                var unit = unitObject.AddComponent<Unit>();

                if (null == unit)
                {
                    currentPartyChangeInfo[i] = PartyChangeStates.None;
                    continue;
                }

                unit.SimpleInitialize(m_TempUnitInfo, false);

                currentParty[i] = unit;

                if (unit.unitInfo == null)
                {
                    DebugFileLogger.LogError("null == unit.unitInfo");
                    continue;
                }
                if (unit.unitInfo.baseWeaponId != 0)
                {
                    yield return new WaitForCondition(() =>
                    {
                        return unit.weapon != null;
                    });
                }

                yield return new WaitForCondition(() => { return unit.ready; });

                unitObject.transform.localScale = new Vector3(m_TempUnitInfo.lobbyScaleX, m_TempUnitInfo.lobbyScaleY, m_TempUnitInfo.lobbyScaleZ);

                currentPartyChangeInfo[i] = PartyChangeStates.None;
            }
        }

        InitializeCharacters();
        GameStateMgr.instance.OnEndNetworkdLoading();
    }

    /// <summary>
    /// True when no entry is Change, for example {None, Change, None} gives false and {None, None,
    /// None} gives true; an empty array also gives true.
    /// </summary>
    public bool IsReadyForCharacter()
    {
        bool isReady = !currentPartyChangeInfo.Any(x => (x == PartyChangeStates.Change));
        return isReady;
    }

    /// <summary>
    /// Checks that currentParty has at least PartyIndex.Max entries and a leader with a GameObject,
    /// logging the first check that fails; it changes nothing.
    /// </summary>
    public void InitializeCharacters()
    {
        if (null == instance)
        {
            return;
        }

        if (currentParty == null)
        {
            DebugFileLogger.LogError("null == currentParty");
            return;
        }

        if (currentParty.Length < (int)PartyIndex.Max)
        {
            DebugFileLogger.LogError("currentParty.Length < (int)PartyIndex.Max");
            return;
        }

        if (currentParty[(int)PartyIndex.Leader] == null)
        {
            DebugFileLogger.LogError("null == currentParty[(int)PartyIndex.Leader]");
            return;
        }

        if (currentParty[(int)PartyIndex.Leader].gameObject == null)
        {
            DebugFileLogger.LogError("null == currentParty[(int)PartyIndex.Leader].gameObject");
            return;
        }
    }

    /// <summary>
    /// Re-enables each party unit and runs SimpleInitialize again with the unit's own unitInfo;
    /// empty slots are logged and skipped.
    /// </summary>
    void ReUnitInitialize()
    {
        for (int i = 0; i < (int)PartyIndex.Max; ++i)
        {
            var unit = instance.currentParty[i];
            if (unit == null)
            {
                DebugFileLogger.LogError("unit != null :: ReUnitInitialize");
                continue;
            }
            unit.gameObject.SetActive(true);
            unit.SimpleInitialize(unit.unitInfo, false);
        }
    }

    /// <summary>
    /// Sets the background sprite at path to "ch_stand_" plus the lower-cased
    /// CharacterPropertyTypes name, for example a value named Fire gives "ch_stand_fire"; a null
    /// unitInfo gives "ch_stand_normal", and a number with no enum name gives its digits, such as
    /// "ch_stand_7".
    /// </summary>
    public void ElementLandChage(string path, UnitInfo unitInfo)
    {
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(path) == true");   
            return;
        }

        var currentState = GameStateMgr.instance.currentGameState;

        if (null == currentState)
        {
            DebugFileLogger.LogError("currentState == null");
            return;
        }

        if (null == currentState.uiRoot)
        {
            DebugFileLogger.LogError("currentState.uiRoot == null");
            return;
        }

        var landName = unitInfo != null ? ((CharacterPropertyTypes)unitInfo.characterPropertyType).ToString().ToLower() : "normal";
        currentState.uiRoot.SetSprite(path, string.Format("ch_stand_{0}", landName), true);
    }

    /// <summary>
    /// Returns a normalized viewport rect (x, y, width, height) chosen by the screen key:
    /// "1024x768" gets its own rect and every other key gets the default.
    /// </summary>
    public Rect GetPopupFocusingRect()
    {
        var currentScreen = GUIMgr.instance.GetScreenKey();
        switch (currentScreen)
        {
            case "1024x768":
                return new Rect(0.065f, 0.21f, 0.41f, 0.67f);
            default:
                return new Rect(0.065f, 0.12f, 0.41f, 2.09f);
        }
    }

    /// <summary>
    /// Counterpart of PopupFocusingPosSet: puts focusingUnit back at focusingUnitTr and sets the
    /// camera depth to 0, below the popup camera's depth of 3.
    /// </summary>
    public void NormalFocusingPosSet(GameObject charCamObj)
    {
        if (focusingUnit != null)
        {
            focusingUnit.transform.position = focusingUnitTr;
        }

        if (charCamObj.camera != null)
        {
            charCamObj.camera.depth = 0f;
        }
    }

    /// <summary>
    /// Always moves the focusing unit to the popup position. Only when the camera has no target yet
    /// does it raise the depth to 3, set the target and reset the camera, so a second call only
    /// moves the unit.
    /// </summary>
    public void PopupFocusingPosSet( CharacterCamera charCam )
    {
        if ( charCam == null )
        {
            DebugFileLogger.LogError( "charCam == null" );
            return;
        }

        if( focusingUnit == null )
        {
            DebugFileLogger.LogError( "focusingUnit == null" );
            return;
        }

        focusingUnit.transform.position = popupFocusingUnitTr;

        if( charCam.target == null )
        {
            if( charCam.gameObject == null )
            {
                DebugFileLogger.LogError( "charCam.gameObject == null" );
                return;
            }

            if( charCam.gameObject.camera == null )
            {
                DebugFileLogger.LogError( "charCam.gameObject.camera == null" );
                return;
            }

            charCam.gameObject.camera.depth = 3f;
            charCam.target = focusingUnit.transform;
            charCam.ResetPostion();
        }
    }

    /// <summary>
    /// The viewport is set only when focusingUnitObject exists; the rect comes from
    /// GetPopupFocusingRect.
    /// </summary>
    public void PopupFocusingRectSet( Camera camera )
    {
        if( focusingUnitObject == null )
        {
            DebugFileLogger.LogError( "focusingUnitObject == null" );
            return;
        }

        camera.rect = GetPopupFocusingRect();
    }

    /// <summary>
    /// Every slot change updates the data, but the lobby models are refreshed only for slots 0 and
    /// 1; for example partySlot 2 returns right after PartySlotChangeOnly.
    /// </summary>
    public void PartySlotChange( int partySlot )
    {
        PartySlotChangeOnly(partySlot);
        if (partySlot >= 2) return;

        UpdateLobbyCharacter();
    }

    /// <summary>
    /// Releases passive abilities for every party that has unitInfo, points currentPartyInfo at the
    /// members of partySlot, marks their flags Change, records the slot and applies only that
    /// party's passives.
    /// </summary>
    public void PartySlotChangeOnly(int partySlot)
    {
        for (int i = 0; i < (int)PartyNumber.Max; ++ i)
        {
            if (GameMain.instance.partyInfos[i].unitInfo == null)
                continue;

            UnitMgr.instance.ReleasePassiveAbility(GameMain.instance.partyInfos[i].unitInfo);
        }

        // A new array is made rather than writing into the old one, because LoadCharacter may have
        // set currentPartyInfo to another slot's unitInfo array, and writing into it would
        // overwrite that party.
        instance.currentPartyInfo = new UnitInfo[(int)PartyIndex.Max];
        for (int i = 0; i < (int)PartyIndex.Max; i++)
        {
            if (partyInfos[partySlot] != null && partyInfos[partySlot].unitInfo != null)
            {
                currentPartyInfo[i] = partyInfos[partySlot].unitInfo[i];
                // Marked Change even when the member is null; the loading coroutine then finds no
                // info and sets the slot back to None.
                currentPartyChangeInfo[i] = PartyChangeStates.Change;
            }
            else
            {
                // With no unitInfo for the slot, each member becomes an empty UnitInfo and its
                // flag is left as it was.
                currentPartyInfo[i] = new UnitInfo();
            }
        }

        currentPartySlot = partySlot;

        UnitMgr.instance.ApplyPassiveAbility(GameMain.instance.partyInfos[currentPartySlot].unitInfo);
    }

    /// <summary>
    /// Requires clientInfo and a nonzero useruId. The first flag is always FLAG_ON; the profile and
    /// game push flags are cast from currentSettingOptions; OnCompleteSystemOption is the
    /// completion callback.
    /// </summary>
    public void RequestSystemOption()
    {
        if(clientInfo == null)
        {
            DebugFileLogger.LogError("clientInfo == null");
            return;
        }

        if(clientInfo.useruId == 0)
        {
            DebugFileLogger.LogError("clientInfo.useruId == 0");
            return;
        }

        Client.Send(new QSystemOption
        {
            kakao_push_flag = KAKAO_FLAG.FLAG_ON,
            kakao_profile_flag = (KAKAO_FLAG)currentSettingOptions.kakaoProfileFlag,
            game_push_flag = (PUSH_FLAG)currentSettingOptions.pushOnOff
        },
        OnCompleteSystemOption);
    }

    /// <summary>
    /// Completion callback for RequestSystemOption; it takes no reply data and does nothing.
    /// </summary>
    public void OnCompleteSystemOption()
    {
        return;
    }
}
