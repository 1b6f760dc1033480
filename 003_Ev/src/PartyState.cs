/*
 * Drives the party screen. Once the UI root exists, WaitForUIRoot builds the scrolling character
 * grid, whose rows Set_Itm_Info fills, sorts units and equipment, and applies flags and labels.
 * Player actions then reorder the grid, load the chosen character as a 3D model, fill equipment
 * and connection lists from pooled rows, auto-equip better items slot by slot, sell a character
 * and tick dispatch timers. Most data lives on GameMain.instance (unit and equipment lists, party
 * slots, the focused unit), and these methods read and rewrite it in place. OnLeave sends every
 * party to the server through RequestSetParty, hides the party models and frees the pooled rows.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using lego;
using Ev;

public class PartyState : GameState
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    // Member variables

    ulong m_SellCharacterUid;
    /// <summary>
    /// Uid and silver price of the character being sold, set by RequstSellCharacter just before it
    /// sends the sell request.
    /// </summary>
    ulong m_SellCharacterSilver;

    /// <summary>
    /// Clipping grid for the character list, created in WaitForUIRoot; until then the sort methods
    /// log and return without sorting.
    /// </summary>
    public GridClipping m_ClippingList;
    public PartyPopupResolveTypes popupResolveType;

    /// <summary>
    /// Grid rows indexed by their unit's position in GameMain.instance.m_UnitDatas and stored by
    /// Set_Itm_Info; WaitForUIRoot sizes the array to the unit count.
    /// </summary>
    public UIRootEx[] m_PartyCharacterList;
    /// <summary>
    /// Equipment rows built by WaitingEquipmentList, one per entry of receiveEquipmentDatas and
    /// indexed the same way.
    /// </summary>
    public UIRootEx[] m_EquipmentList;

    /// <summary>
    /// True when the current party slot index is 2 or more, the slots SuppressTime tracks; for
    /// these WaitForUIRoot skips normalPartyCamSet.
    /// </summary>
    public bool isDispatch
    {
        get
        {
            if(GameMain.instance.currentPartySlot >= 2)
                return true;
            else
                return false;
        }
    }
    
    /// <summary>
    /// Returns the grid row at the PartyIndex.Leader index of m_PartyCharacterList, logging and
    /// returning null if that row has not been stored yet.
    /// </summary>
    public UIRootEx firstPartyCharacter
    {
        get
        {
            if (null == m_PartyCharacterList[(int)PartyIndex.Leader])
            {
                DebugFileLogger.LogError("null == m_PartyCharacterList[(int)PartyIndex.Leader]");
                return null;
            }

            return m_PartyCharacterList[(int)PartyIndex.Leader];
        }
    }

    GUIparty guiparty;

    /// <summary>
    /// Loaded row templates. The equipment template is kept while its rows are built, and the
    /// connection one is shown while cloning and hidden afterward; OnLeave passes m_GUIPartyItem to
    /// UnLoadItem.
    /// </summary>
    UIRootEx m_GUIPartyItem;
    UIRootEx m_GUIEquipmentItem;
    UIRootEx m_GUIConnection;

    /// <summary>
    /// Scratch strings reused for each label and sprite path while a connection row is filled.
    /// </summary>
    string m_TempPath;
    string m_TempName;

    /// <summary>
    /// Unit shown as the 3D model, recorded by LoadCharacter; UnloadCharacter does nothing while it
    /// is null.
    /// </summary>
    private UnitInfo m_UnitInfo;

    /// <summary>
    /// Camera transform found under sceneBaseObject in OnEnter; LoadCharacter aims its
    /// CharacterCamera at the loaded model.
    /// </summary>
    public Transform partyCharacterCamereaTr;

    /// <summary>
    /// Connection rows cloned by WaitingConnectionList. ReleaseItems destroys them and nulls the
    /// list, and OnEnter makes a new one.
    /// </summary>
    private List<GameObject> item_list;

    public List<string> wpnList;
	
    private bool m_SortCanUseItem;
    
    /// <summary>
    /// Setting this rebuilds the equipment list through LoadEquipmentItem unless a load is already
    /// running. LoadEquipmentItem uses the flag to keep only items the current character can wear.
    /// </summary>
    public bool sortCanUseItem
    {
        get
        {
            return m_SortCanUseItem;
        }
        set
        {
            if (!this.IsCoroutineEx("LoadEquipmentItem"))
            {
                this.StartCoroutineEx("LoadEquipmentItem");
            }

            m_SortCanUseItem = value;
        }
    }

    ////////////////////////////////////////////////////////////////////////////////////////////////

    ////////////////////////////////////////////////////////////////////////////////////////////////
    // GameState method

    public override GameStateTypes gameStateType
    {
        get
        {
            return GameStateTypes.Party;
        }
    }

    /// <summary>
    /// Sets up the state: fresh lists, the WaitForUIRoot coroutine that builds the screen, and the
    /// character camera placed at normalCharacterTr with depth 0. LoadCharacter raises that depth
    /// to 3.
    /// </summary>
    public override void OnEnter(GameState prevState)
    {
        base.OnEnter(prevState);

        item_list = new List<GameObject>();
        wpnList = new List<string>();

        this.StartCoroutineEx("WaitForUIRoot");

        partyCharacterCamereaTr = sceneBaseObject.transform.FindChild("PartyCharacterCamera");

        // Without the camera the rest of this setup, including the Party tutorial start, is
        // skipped; WaitForUIRoot is already running by then.
        if (partyCharacterCamereaTr == null)
        {
            DebugFileLogger.LogError("partyCharacterCamereaTr == null");
            return;
        }

        partyCharacterCamereaTr.position = GameMain.instance.normalCharacterTr;
        partyCharacterCamereaTr.gameObject.camera.depth = 0f;
        GameMain.instance.currentInvenEquipment = null;

        // The Party tutorial starts only when no info popup is pending and no forced tutorial is
        // due; WaitForUIRoot handles the popup and the second forced tutorial itself.
        if (!GameMain.instance.needShowInfoPopup && !TutorialMgr.instance.NeedForceTutorial())
        {
            TutorialMgr.instance.StartTutorial(TutorialNames.Party.ToString());
        }
    }
    ////////////////////////////////////////////////////////////////////////////////////////////////
	
    ////////////////////////////////////////////////////////////////////////////////////////////////
    // PartyState method
	public int GetPartyIndex(int id)
	{
		// Returns the index in m_UnitDatas of the unit with the given unitInfoId, provided some
		// grid row carries that index's 1-based '$' suffix from Set_Itm_Info. For example, the
		// unit at index 4 matches a row named with $5. Returns -1 when no unit matches.
		for(int i = 0; i < GameMain.instance.m_UnitDatas.Count; i++)
		{
			if(GameMain.instance.m_UnitDatas[i].unitInfoId == id)
			{
				for(int j = 0; j < m_PartyCharacterList.Length; j++)
				{
					string name = m_PartyCharacterList[j].name;
					int index = int.Parse(name.Split('$')[1]);
					if(index == i + 1)
					{
						return i;
					}
				}
			}
		}
		
		return -1;
	}
    /// <summary>
    /// Starts WaitEquipTutorial, which stops the running tutorial and then moves on to the second
    /// forced tutorial.
    /// </summary>
    public void StartEquipTutorial()
    {
        this.StartCoroutineEx("WaitEquipTutorial");
    }

    IEnumerator WaitEquipTutorial()
    {
        TutorialMgr.instance.StopTutorial();
        
        // Both waits pass in order: the stopped tutorial must clear its name, and the first forced
        // tutorial must no longer be playable, before loading is hidden and input is turned back
        // on.
        yield return new WaitForCondition(() => { return TutorialMgr.instance.currentTutorialName == string.Empty; });
        yield return new WaitForCondition(() => { return !TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoOne.ToString()); });

        GameMain.instance.HideNetworkdLoadingScreen();
        UICamera.enableInput = true;
        TutorialMgr.instance.StartTutorial(TutorialNames.ChnForceTutoTwo.ToString());
    }

    /// <summary>
    /// Model placements for the three party positions. In SetCharacterPosition, index 0 pairs with
    /// the leader anchor and indexes 1 and 2 with the other two anchors. SetEnvirmentCharacter
    /// seeds them, and SetCharacterPosition replaces the positions with converted ones.
    /// </summary>
    Vector3[] m_DefaultPosition = new Vector3[3];
    Vector3[] m_DefaultRotation = new Vector3[3];

    public Vector3[] defaultPosition { get { return m_DefaultPosition; } }
    public Vector3[] defaultRotation { get { return m_DefaultRotation; } }

    /// <summary>
    /// Seeds the three positions as offsets from one fixed base point and the three rotations as
    /// Euler angles, then starts SetCharacterPosition. Index 2 is written before index 1, but each
    /// index gets its own offset.
    /// </summary>
    public void SetEnvirmentCharacter()
    {
        Vector3 character_pos = new Vector3(-2.835344f, -2998.8f, 0.36f);

        m_DefaultPosition[0] = character_pos + new Vector3(1.499927f, -0.7956543f, -0.009435713f);
        m_DefaultPosition[2] = character_pos + new Vector3(3.236683f, -0.6155272f, 1.027895f);
        m_DefaultPosition[1] = character_pos + new Vector3(-0.624222f, -0.6278206f, 0.8935016f);

        m_DefaultRotation[0] = new Vector3(21.01f, 167.04f, 354.1999f);
        m_DefaultRotation[1] = new Vector3(16.91f, 167.65f, 357.7f);
        m_DefaultRotation[2] = new Vector3(12.88671f, 201.9456f, 6.038569f);

        this.StartCoroutineEx("SetCharacterPosition");
    }

    /// <summary>
    /// Waits for the UI root and for every occupied party position to leave the Change state. It
    /// then finds the three dummy anchors in the party UI and converts each through
    /// GUIMgr.ConvertPosition from the UI camera to the 3D character camera, passing the seeded
    /// position as the last argument. It stores the results and moves any present party model to
    /// its position and rotation.
    /// </summary>
    public IEnumerator SetCharacterPosition()
    {
        yield return new WaitForCondition(() => {return uiRoot != null;});

        // Only positions holding a unit are waited on, so an empty position never holds up the
        // placement.
        if (GameMain.instance.currentPartyInfo[0] != null)
        {
            yield return new WaitForCondition(() => {return GameMain.instance.currentPartyChangeInfo[(int)PartyIndex.Leader] != PartyChangeStates.Change;});
        }
        if (GameMain.instance.currentPartyInfo[1] != null)
        {
            yield return new WaitForCondition(() => {return GameMain.instance.currentPartyChangeInfo[(int)PartyIndex.Bench1] != PartyChangeStates.Change; });
        }
        if (GameMain.instance.currentPartyInfo[2] != null)
        {
            yield return new WaitForCondition(() => {return GameMain.instance.currentPartyChangeInfo[(int)PartyIndex.Bench2] != PartyChangeStates.Change; });
        }

        // Anchor 1 sits in the leader group and anchors 2 and 3 in the other two groups; these
        // paths must match the party prefab hierarchy.
        GameObject dummyPos1 = uiRoot.GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dummy_pos_1");

        if (null == dummyPos1)
        {
            DebugFileLogger.LogError("null == dummyPos1");
            yield return "break";
        }

        GameObject dummyPos2 = uiRoot.GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dummy_pos_2");

        if (null == dummyPos2)
        {
            DebugFileLogger.LogError("null == dummyPos2");
            yield return "break";
        }
        
        GameObject dummyPos3 = uiRoot.GetObject("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dummy_pos_3");

        if (null == dummyPos3)
        {
            DebugFileLogger.LogError("null == dummyPos2");
            yield return "break";
        }

        if (null == sceneBaseObject)
        {
            DebugFileLogger.LogError("null == sceneBaseObject");
            yield return "break";
        }

        Transform trCharCamera = sceneBaseObject.transform.Find("PartyCharacterCamera");

        if (null == trCharCamera)
        {
            DebugFileLogger.LogError("null == trCharCamera");
            yield return "break";
        }

        Camera camera3D = trCharCamera.GetComponent<Camera>();

        if (null == camera3D)
        {
            DebugFileLogger.LogError("null == camera3D");
            yield return "break";
        }

        // Each converted position overwrites its seed, so a second run of this coroutine starts
        // from the converted values rather than the ones SetEnvirmentCharacter wrote.
        Vector3 pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[0]);

        m_DefaultPosition[0] = pos;
   
        pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[1]);

        m_DefaultPosition[1] = pos;

        pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos3.transform.position, camera3D, m_DefaultPosition[2]);

        m_DefaultPosition[2] = pos;

        if(GameMain.instance.currentParty[(int)PartyIndex.Leader] != null)
        {
            GameMain.instance.currentParty[(int)PartyIndex.Leader].transform.position = m_DefaultPosition[(int)PartyIndex.Leader];
            GameMain.instance.currentParty[(int)PartyIndex.Leader].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Leader];
        }
        if(GameMain.instance.currentParty[(int)PartyIndex.Bench1] != null)
        {
            GameMain.instance.currentParty[(int)PartyIndex.Bench1].transform.position = m_DefaultPosition[(int)PartyIndex.Bench1];
            GameMain.instance.currentParty[(int)PartyIndex.Bench1].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Bench1];
        }
        if(GameMain.instance.currentParty[(int)PartyIndex.Bench2] != null)
        {
            GameMain.instance.currentParty[(int)PartyIndex.Bench2].transform.position = m_DefaultPosition[(int)PartyIndex.Bench2];
            GameMain.instance.currentParty[(int)PartyIndex.Bench2].gameObject.transform.localEulerAngles = m_DefaultRotation[(int)PartyIndex.Bench2];
        }
    }

    /// <summary>
    /// Builds the party screen once the UI root exists. Order matters: the clipping grid is created
    /// before LevelSort, because the sort methods return early without it. Party list loading, temp
    /// snapshot and inventory display follow the first sort.
    /// </summary>
    public override IEnumerator WaitForUIRoot()
    {
        yield return new WaitForCondition(() => { return uiRoot != null; });

        if (uiRoot == null)
        {
            DebugFileLogger.LogError("uiRoot == null");
            yield return "break";
        }

        guiparty = uiRoot.GetComponent<GUIparty>();

        if (null == guiparty)
        {
            DebugFileLogger.LogError("null == guiparty");
            yield return "break";
        }

        // Applies ElementLandChage to each party position's background sprite. The leader's is
        // named dspr_ch_leader and the others dspr_ch_ plus index+1, so index 1 gives dspr_ch_2.
        for (int i = 0; i < (int)PartyIndex.Max; ++i)
        {
            GameMain.instance.ElementLandChage(String.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}",
                                                             ((i == (int)PartyIndex.Leader)?
                                                              "leader" : (i + 1).ToString())),
                                               GameMain.instance.currentPartyInfo[i]);
        }

        if (GameMain.instance.m_UnitDatas.Count == 0)
        {
            DebugFileLogger.LogError("GameMain.instance.m_UnitDatas.Count()  ==  0");
            yield return "break";
        }

        // Grid rows come from the itm_party_ch_list template and are filled by Set_Itm_Info;
        // CurrentPage starts at 0 each time the screen is built.
        m_ClippingList = GameMain.instance.AddClippingScript(guiparty.GetObject("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid"));
        m_ClippingList.Initialize(Set_Itm_Info,"itm_party_ch_list");
        CurrentPage = 0;

		LevelSort();

        GameMain.instance.UpdateTopMenu();

        guiparty.DialogSetting();

        m_PartyCharacterList = new UIRootEx[GameMain.instance.m_UnitDatas.Count];

        guiparty.LoadMyPartyList();



        // Snapshots the saved parties into partyTempInfos before the inventory display is drawn.
        TempPartyInfoInit();

        guiparty.InvenCharacterDisplay();

        // Equipment is sorted ascending by Get_Sort_Value and then reversed, leaving the highest
        // value first.
        GameMain.instance.m_EquipmentDatas.Sort(
            delegate(EquipmentData lhs, EquipmentData rhs)
            {
                return lhs.Get_Sort_Value().CompareTo(rhs.Get_Sort_Value());
            }
        );
        
        GameMain.instance.m_EquipmentDatas.Reverse();
        
        if (!isDispatch)
        {
            guiparty.normalPartyCamSet();
        }

        SetGUIControlFlag();

        // The title locale id follows the slot: slot 0 reads 7020701, slot 2 reads 7020703.
        string partyName = GameMain.instance.GetLocaleString(7020700 + GameMain.instance.currentPartySlot + 1);

        guiparty.SetLabel("party/AnchorTop/pnl_Top/grp_title/lbl_title_stage", partyName);

        GameMain.instance.SetChatGUIControlFlag();

        // The info popup waits until GUIparty accepts events, then shows the requested index;
        // clearing the flag afterward makes it appear only once.
        if (GameMain.instance.needShowInfoPopup)
        {
            yield return new WaitForCondition(() => { return guiparty.canAcceptEvent; });

            guiparty.ShowPartyInfoPopup(GameMain.instance.showPopupIndex);
            GameMain.instance.needShowInfoPopup = false;
        }

        // Resumes the second forced tutorial once the first one is complete and while the second
        // is still playable.
        if (!TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoOne.ToString())
           && TutorialMgr.instance.CheckPlayableTutorial(TutorialNames.ChnForceTutoTwo.ToString()))
        {
            TutorialMgr.instance.StartTutorial(TutorialNames.ChnForceTutoTwo.ToString());
        }
    }
	/// <summary>
	/// Redraws the party screen for the current slot without rebuilding the grid. Background
	/// sprites now come from partyInfos at currentPartySlot, and the party list and title are
	/// reloaded. It waits for GameMain's LoadCharacter coroutine to finish, then stops the
	/// SuppressTime timer and resets the normal party camera.
	/// </summary>
	public IEnumerator ReSetting()
	{
		if(uiRoot == null)
		{
			DebugFileLogger.LogError("uiRoot == null");
			yield return "break";
		}
		
		guiparty = uiRoot.GetComponent<GUIparty>();
		
		if(null == guiparty)
		{
			DebugFileLogger.LogError("null == guiparty");
			yield return "break";
		}
		
		for(int i = 0; i < (int)PartyIndex.Max; ++i)
		{
			GameMain.instance.ElementLandChage(String.Format("party/AnchorCenter/pnl_bg/dspr_ch_{0}",
			                                                 ((i == (int)PartyIndex.Leader)?
			 "leader" : (i + 1).ToString())),
			                                                 GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[i]);
		}
		
		if(GameMain.instance.m_UnitDatas.Count == 0)
		{
			DebugFileLogger.LogError("GameMain.instance.m_UnitDatas.Count()  ==  0");
			yield return "break";
			
		}		
		
		guiparty.LoadMyPartyList();
		
		string partyName = GameMain.instance.GetLocaleString(7020700 + GameMain.instance.currentPartySlot + 1);

		guiparty.SetLabel("party/AnchorTop/pnl_Top/grp_title/lbl_title_stage", partyName);
		
		GameMain.instance.SetChatGUIControlFlag();
		
		yield return new WaitForCondition(() => { return !CoroutineEx.IsCoroutineEx(GameMain.instance, "LoadCharacter"); });
		if(CoroutineEx.IsCoroutineEx(this, "SuppressTime"))
		{
			CoroutineEx.StopCoroutineEx(this, "SuppressTime");
		}
		guiparty.normalPartyCamSet();
	}
    /// <summary>
    /// Shows or hides the lock group over the awaken, combine, reinforce and equipment-upgrade
    /// buttons, each following whether its matching ControlFlag is set.
    /// </summary>
    private void SetGUIControlFlag()
    {
        guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_btn/grp_awaken_lock", GameMain.instance.controlFlag.Is(ControlFlag.awaken), false, false);
        guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_btn/grp_combine_lock", GameMain.instance.controlFlag.Is(ControlFlag.itemCombine), false, false);
        guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_info/grp_btn/grp_reinforce_lock", GameMain.instance.controlFlag.Is(ControlFlag.reinforce), false, false);
        guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_btn/grp_upgrade_lock", GameMain.instance.controlFlag.Is(ControlFlag.equipmentReinforce), false, false);
    }
	/// <summary>
	/// Orders equipment by rarity, then ap, then dp, then name, each descending because the
	/// comparison result is negated; only a full tie returns 0. For example, rarity 5 comes before
	/// rarity 3, and two rarity 5 items are ordered by higher ap first.
	/// </summary>
	public void EquipmentSort()
	{
		GameMain.instance.m_EquipmentDatas.Sort
		(
			delegate(EquipmentData lhs, EquipmentData rhs)
			{
				int comepare = lhs.rarity.CompareTo(rhs.rarity);
				
				if(comepare != 0)
					return -comepare;
				
				comepare = lhs.ap.CompareTo(rhs.ap);
				
				if(comepare != 0)
					return -comepare;
				
				comepare = lhs.dp.CompareTo(rhs.dp);
				
				if(comepare != 0)
					return -comepare;
				
				comepare = lhs.name.CompareTo(rhs.name);
				
				if(comepare != 0)
					return -comepare;
				
				return comepare;
			}
		);
	}
    
    public void CheckBoxSetting()
    {
    }
    
    /// <summary>
    /// Releases the focused unit only when one exists and LoadCharacter has recorded m_UnitInfo,
    /// then clears focusingUnit. focusingUnitObject and m_UnitInfo are left as they are.
    /// </summary>
    public void UnloadCharacter()
    {
        if (null == GameMain.instance.focusingUnit)
        {
            return;
        }

        if (m_UnitInfo == null)
        {
            return;
        }

        GameMain.instance.focusingUnit.SimpleRelease(true, false);

        GameMain.instance.focusingUnit = null;
    }
    
    /// <summary>
    /// Tears the screen down: resets the level radio check box, frees the grid pool, calls
    /// GameMain.DummyOn, runs the base leave, and clears GUIparty's team and crew-change flags.
    /// </summary>
    public override void OnLeave(GameState nextState)
    {
        guiparty.SetCheckBox("party/AnchorCenter/pnl_Center/grp_right/grp_radio_tap_btn/chb_level", true);

        m_ClippingList.DeletePoolMemory();

        GameMain.instance.DummyOn();

        base.OnLeave(nextState);
        guiparty.teamInstateFlag = false;
        guiparty.crewChangestateFlag = false;

        // currentPartySlot keeps its value when moving to Reinforce, Awaken, Combine, Shop or
        // EquipmentReinforce, so those screens still see the slot; any other next state resets it
        // to 0.
        if ((nextState.gameStateType != GameStateTypes.Reinforce) && (nextState.gameStateType != GameStateTypes.Awaken) && (nextState.gameStateType != GameStateTypes.Combine)
            && (nextState.gameStateType != GameStateTypes.Shop) && (nextState.gameStateType != GameStateTypes.EquipmentReinforce))
        {
            GameMain.instance.currentPartySlot = 0;
        }

        InitIconArrow();

        // The focused 3D unit stays loaded for Reinforce, Awaken and Combine; for every other next
        // state it is released.
        if ((nextState.gameStateType != GameStateTypes.Reinforce) && (nextState.gameStateType != GameStateTypes.Awaken) && (nextState.gameStateType != GameStateTypes.Combine))
        {   
            UnloadCharacter();
        }

        GUIMgr.instance.UnLoadItem(m_GUIPartyItem, "itm_party_ch_list");

        if (null != m_GUIEquipmentItem)
            GUIMgr.instance.UnLoadItem(m_GUIEquipmentItem, "itm_party_dlg_item_have_list");

        // All five parties are sent to the server on every exit, whether or not they changed.
        RequestSetParty();

        // The three party models are deactivated here, not destroyed.
        for (int i = 0; i < 3; i ++)
        {
            if (GameMain.instance.currentParty[i] != null)
            {
                GameMain.instance.currentParty[i].gameObject.SetActive(false);
            }
        }

        ReleaseItems();

        if(CoroutineEx.IsCoroutineEx(this, "SuppressTime"))
		{
			CoroutineEx.StopCoroutineEx(this, "SuppressTime");
		}
    }
    
    /// <summary>
    /// Destroys every connection row cloned into item_list and drops the list; a second call logs
    /// and returns because the list is then null.
    /// </summary>
    private void ReleaseItems()
    {
        if(this.item_list == null)
        {
            DebugFileLogger.LogError("null == item_list");
            return;
        }
        
        this.item_list.Each(x => { Destroy(x); });
        this.item_list.Clear();
        this.item_list = null;
    }
    
    /// <summary>
    /// Drops the references to the grid rows, equipment rows and recorded unit info.
    /// </summary>
    private void Release()
    {
        m_PartyCharacterList = null;
        m_EquipmentList = null;
        m_UnitInfo = null;
    }
    
    /// <summary>
    /// Builds one lego.Party for each saved party index 0 to 4, writing each position's
    /// characteruid, or 0 for an empty position. It files the party into the dungeon, pvp or
    /// dispatch list of a Qsetparty packet by index and sends it with OnCompleteQsetparty as the
    /// callback. TempPartyInfoInit runs first, so partyTempInfos matches what is sent.
    /// </summary>
    public void RequestSetParty()
    {
        TempPartyInfoInit();
        
        Qsetparty packet = new Qsetparty();
        
        for (int i = 0; i < 5; ++i)
        {
            lego.Party party = new lego.Party();
            party.slot = i + 1;
            
            if (GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Leader] != null)
            {
                party.lcharacteruid =
                    GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Leader].characteruid;
            }
            else
            {
                party.lcharacteruid = 0;
            }
            
            if (GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Bench1] != null)
            {
                party.p1characteruid =
                    GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Bench1].characteruid;
            }
            else
            {
                party.p1characteruid = 0;
            }
            
            if (GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Bench2] != null)
            {
                party.p2characteruid =
                    GameMain.instance.partyInfos[i].unitInfo[(int)PartyIndex.Bench2].characteruid;
            }
            else
            {
                party.p2characteruid = 0;
            }
            
            party.status = 0;
            // slot ends at 1 here; the dispatch cases then add i - 2, so loop index 3 sends slot
            // 2.
            party.slot = 1;
            
            switch (i)
            {
                case (int)PartySlots.Dungeon:           packet.dungeon_party.Add(party);    break;
                case (int)PartySlots.Pvp:               packet.pvp_party.Add(party);        break;
                case (int)PartySlots.SuppressFirst:
                case (int)PartySlots.SuppressSecond:
                case (int)PartySlots.SuppressThird:     party.slot += i - 2;    packet.dispatch_party.Add(party);   break;
            }
        }

        // During the first forced tutorial the packet also carries the current tutorial number as
        // complete_tutorial_id.
        if(TutorialMgr.instance.currentTutorial != null && TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoOne.ToString())
        {                
            packet.complete_tutorial_id = TutorialMgr.instance.GetCurrentTutorialNum();
        }

        Client.Send(packet, this.OnCompleteQsetparty);
    }
    
    /// <summary>
    /// Called when the grid has finished building; it ends the loading screen.
    /// </summary>
    public override void GridSettingComplate()
    {
        EndLoading();
    }

    /// <summary>
    /// Fills grid row index from m_UnitDatas[index]. It renames the clone with a 1-based '$' suffix
    /// (index 0 gives itm_party_ch_list$1), which GetPartyIndex parses and the paths below rely on.
    /// It then stores the row, strips any UIPanel, draws the character and sets the party marks.
    /// </summary>
    public override void Set_Itm_Info(GameObject itm_object, int index)
    {
        UnitInfo unitInfo = GameMain.instance.m_UnitDatas[index];

        itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());
        
        UIRootEx uiRootEx = itm_object.GetComponent<UIRootEx>();
        
        uiRootEx.UpdateGUIObjects();
        
        m_PartyCharacterList[index] = uiRootEx;

        UIPanel uiParent = itm_object.GetComponent<UIPanel>();

        if (uiParent != null)
        {
            // DestroyImmediate removes the row's own UIPanel at once rather than at the end of the
            // frame.
            DestroyImmediate(uiParent);
        }

        string itemPath = String.Format("party/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_party_ch_list${0}", (index + 1).ToString());
        string teamPath = itemPath + "/grp_ch_card/grp_team";

        if (unitInfo.status > 0)
        {
            uiRootEx.OnOffSet(teamPath, true, false, false);
        }

        GameMain.instance.CharSetting(unitInfo, uiRootEx, itemPath);

        // The row must be an ITEMitm_party_ch_list; the explicit cast throws otherwise.
        ITEMitm_party_ch_list itm = (ITEMitm_party_ch_list)uiRootEx;
        itm.charUid = unitInfo.characteruid;
        itm.Index = index;

        // Marks show which kinds of party hold this unit: partySlot 0 uses ing_party, 1 uses
        // ing_team_party, and any value of 2 or more uses ing_suppress_party.
        if (unitInfo.partySlot.Count <= 0)
        {
            itm.OnOffSet(teamPath, false, false, false);
        }
        else
        {
            itm.OnOffSet(teamPath, true, false, false);

            // Marks fill from dspr_party_{Count} downward. Example: partySlot {0, 3} gives Count
            // 2, and the loop hides dspr_party_2 and dspr_party_3. Slot 0 then shows ing_party on
            // dspr_party_2, no entry is 1, and slot 3 shows ing_suppress_party on dspr_party_1.
            int markIndex = unitInfo.partySlot.Count;

            for (int i = markIndex; i <= 3; i++)
            {
                itm.OnOffSet(String.Format("{0}/dspr_party_{1}", teamPath, i), false, false, false);
            }

            if (unitInfo.partySlot.Any(x => x == 0))
            {
                string markPath = String.Format("{0}/dspr_party_{1}", teamPath, markIndex);
                itm.SetSprite(markPath, "ing_party", true);
                itm.OnOffSet(markPath, true, false, false);
                --markIndex;
            }

            if (unitInfo.partySlot.Any(x => x == 1))
            {
                string markPath = String.Format("{0}/dspr_party_{1}", teamPath, markIndex);
                itm.SetSprite(markPath, "ing_team_party", true);
                itm.OnOffSet(markPath, true, false, false);
                --markIndex;
            }

            if (unitInfo.partySlot.Any(x => x >= 2))
            {
                string markPath = String.Format("{0}/dspr_party_{1}", teamPath, markIndex);
                itm.SetSprite(markPath, "ing_suppress_party", true);
                itm.OnOffSet(markPath, true, false, false);
                --markIndex;
            }

            uiRootEx.UpdateSprite();
        }
    }

    /// <summary>
    /// Refreshes the select arrows for each party position. After InitIconArrow clears them, it
    /// hides the empty-character group and its dspr_ch_select child, and shows the group when the
    /// position's character group is inactive. In crew-change mode, or in team mode with an
    /// inventory character chosen, it then shows arrows only where that character can go or already
    /// sits.
    /// </summary>
    public void DisplayIconArrow()
    {
        InitIconArrow();

        for (int i = 0; i < (int)PartyIndex.Max; i++)
        {
            Transform sprCharacterArrow = guiparty.grpEmptyCharacter[i].transform;

            if (null == sprCharacterArrow)
            {
                if (DebugMessage)
                {
                    DebugFileLogger.LogError("null == sprCharacterArrow");
                }

                return;
            }

            string prvPartyArrowPath = GameObjectEx.GetFullName(sprCharacterArrow.gameObject);

            // Paths given to OnOffSet leave out the first 8 characters of GetFullName; every path
            // in this method and in InitIconArrow is trimmed the same way.
            prvPartyArrowPath = prvPartyArrowPath.Substring(8, prvPartyArrowPath.Length - 8);


            Transform arrowbtn = sprCharacterArrow.FindChild("dspr_ch_select");

            if (null == arrowbtn)
            {
                DebugFileLogger.LogError("null == arrowTr");
                return;
            }

            string arrowPath = GameObjectEx.GetFullName(arrowbtn.gameObject);

            arrowPath = arrowPath.Substring(8, arrowPath.Length - 8);
         
            Transform sprTr = guiparty.grpPartyCharacter[i].transform.FindChild("dspr_ch_select");

            if (sprTr == null)
            {
                DebugFileLogger.LogError("sprTr == null");
                return;
            }

            string sprPath = GameObjectEx.GetFullName(sprTr.gameObject);

            sprPath = sprPath.Substring(8, sprPath.Length - 8);

            guiparty.OnOffSet(prvPartyArrowPath, false, false, false);
            guiparty.OnOffSet(arrowPath, false, false, false);

            if(!(guiparty.grpPartyCharacter[i].activeSelf))
            {
                guiparty.OnOffSet(prvPartyArrowPath, true, true, false);
            }

            // In crew-change mode an empty position shows its arrows unless CheckSelectParty
            // reports the leader position as selected; an occupied position shows its select
            // sprite and arrow.
            if(guiparty.crewChangestateFlag)
            {
                if(GameMain.instance.currentParty[i] == null)
                {
                    if(guiparty.CheckSelectParty((int)PartyIndex.Leader))
                    {
                        guiparty.OnOffSet(prvPartyArrowPath, false, false, false);
                        guiparty.OnOffSet(arrowPath, false, false, false);
                    }
                    else
                    {
                        guiparty.OnOffSet(prvPartyArrowPath, true, true, false);
                        guiparty.OnOffSet(arrowPath, true, true, false);
                    }
                }
                else if(GameMain.instance.currentParty[i] != null)
                {
                    guiparty.OnOffSet(sprPath, true, true, false);
                    guiparty.OnOffSet(arrowPath, true, true, false);
                }
            }
            else
            {
                // Outside crew-change mode an occupied position changes only in team mode with an
                // inventory character picked. If that character is already in this party, only its
                // own position lights up: its select sprite if its model exists, otherwise the
                // empty group and arrow. If the character is not in the party, every position
                // shows itself.
                if(GameMain.instance.partyInfos[guiparty.currentPartySlot].unitInfo[i] != null)
                {
                    if((GameMain.instance.currentInvenCharacter!=null) && (guiparty.teamInstateFlag))
                    {
                        if(GameMain.instance.partyInfos[guiparty.currentPartySlot].unitInfo != null)
                        {
                            bool isSame = false;
                            GameMain.instance.partyInfos[guiparty.currentPartySlot].unitInfo.Each(
                                x => 
                            {
                                if (x != null)
                                {
                                    if (x.unitInfoId == GameMain.instance.currentInvenCharacter.unitInfoId)
                                    {
                                        isSame = true;
                                    }
                                }
                            }
                            );
                            if (isSame)
                            {
                                if (GameMain.instance.currentInvenCharacter.unitInfoId ==
                                    GameMain.instance.partyInfos[guiparty.currentPartySlot].unitInfo[i].unitInfoId)
                                {
                                    if (GameMain.instance.currentParty[i] != null)
                                    {
                                        guiparty.OnOffSet(sprPath, true, true, false);
                                    }
                                    else
                                    {
                                        guiparty.OnOffSet(prvPartyArrowPath, true, true, false);
                                        guiparty.OnOffSet(arrowPath, true, true, false);
                                    }
                                }
                                else
                                {
                                    guiparty.OnOffSet(prvPartyArrowPath, false, false, false);
                                    guiparty.OnOffSet(sprPath, false, false, false);
                                    guiparty.OnOffSet(arrowPath, false, false, false);
                                }
                            }
                            else
                            {
                                if (GameMain.instance.currentParty[i] != null)
                                {
                                    guiparty.OnOffSet(sprPath, true, true, false);
                                }
                                else
                                {
                                    guiparty.OnOffSet(prvPartyArrowPath, true, true, false);
                                    guiparty.OnOffSet(arrowPath, true, true, false);
                                }
                            }
                        }
						else if(!GameMain.instance.partyInfos[guiparty.currentPartySlot].unitInfo.Where(x=>x!=null).Any(x => x.unitInfoId == GameMain.instance.currentInvenCharacter.unitInfoId))
						{
							guiparty.OnOffSet(prvPartyArrowPath, true, true, false);
							guiparty.OnOffSet(arrowPath, true, true, false);
						}
						else
						{
							guiparty.OnOffSet(prvPartyArrowPath, false, false, false);
							guiparty.OnOffSet(arrowPath, false, false, false);
							guiparty.OnOffSet(sprPath, false, false, false);
						}
                    }
                }
                else
                {
                    // An empty position in team mode shows its arrows only when the chosen
                    // character is not yet in this party; without team mode everything is hidden.
                    if ((guiparty.teamInstateFlag))
                    {
                        if(!GameMain.instance.partyInfos[guiparty.currentPartySlot].unitInfo.Where(x=>x!=null).Any(x => x.unitInfoId == GameMain.instance.currentInvenCharacter.unitInfoId))
                        {
                            guiparty.OnOffSet(prvPartyArrowPath, true, true, false);
                            guiparty.OnOffSet(arrowPath, true, true, false);
                        }
						else
						{
							guiparty.OnOffSet(prvPartyArrowPath, false, false, false);
							guiparty.OnOffSet(arrowPath, false, false, false);
							guiparty.OnOffSet(sprPath, false, false, false);
						}
                    }
                    else
                    {
                        guiparty.OnOffSet(prvPartyArrowPath, false, false, false);
                        guiparty.OnOffSet(arrowPath, false, false, false);
                        guiparty.OnOffSet(sprPath, false, false, false);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Hides the dspr_ch_select sprite under each party character group; it stops at the first
    /// group lacking that sprite, leaving later groups as they are.
    /// </summary>
    public void InitIconArrow()
    {
        for (int i = 0; i < (int)PartyIndex.Max; i++)
        {
            Transform sprCharacterArrow = guiparty.grpPartyCharacter[i].transform.FindChild("dspr_ch_select");
            
            if (null == sprCharacterArrow)
            {
                if (DebugMessage)
                {
                    DebugFileLogger.LogError("null == sprCharacterArrow");
                }
                
                return;
            }
            
            string arrowPath = GameObjectEx.GetFullName(sprCharacterArrow.gameObject);
            
            arrowPath = arrowPath.Substring(8, arrowPath.Length - 8);

            guiparty.OnOffSet(arrowPath, false, false, false);
        }
    }

    /// <summary>
    /// Sorts units ascending by their rarity sort value and reverses, so the highest comes first,
    /// then rebuilds the grid at CurrentPage. Before WaitForUIRoot has created m_ClippingList it
    /// only logs.
    /// </summary>
    public void RaritySort()
    {
        if (null == m_ClippingList)
        {
            DebugFileLogger.LogError("null == m_ClippingList");
            return;
        }
        
        GameMain.instance.m_UnitDatas.Sort
        (
		    delegate(UnitInfo lhs, UnitInfo rhs)
		    {
				return lhs.Get_Sort_Value(SortType.Rarity).CompareTo(rhs.Get_Sort_Value(SortType.Rarity));
		    }
		    );
        
        GameMain.instance.m_UnitDatas.Reverse();

        m_ClippingList.SetGridList(GameMain.instance.m_UnitDatas.Count, CurrentPage);
    }
    
    /// <summary>
    /// Same pattern as RaritySort with the level sort value; WaitForUIRoot uses it for the first
    /// fill, and OnLeave resets the level check box to match.
    /// </summary>
    public void LevelSort()
    {
        if (null == m_ClippingList)
        {
            DebugFileLogger.LogError("null == m_ClippingList");
            return;
        }

        GameMain.instance.m_UnitDatas.Sort
            (
            delegate(UnitInfo lhs, UnitInfo rhs)
            {
                return lhs.Get_Sort_Value(SortType.Level).CompareTo(rhs.Get_Sort_Value(SortType.Level));
            });

        GameMain.instance.m_UnitDatas.Reverse();

        m_ClippingList.SetGridList(GameMain.instance.m_UnitDatas.Count, CurrentPage);
    }
    
    /// <summary>
    /// Same pattern as RaritySort with the property sort value.
    /// </summary>
    public void PropertySort()
    {
        if (null == m_ClippingList)
        {
            DebugFileLogger.LogError("null == m_ClippingList");
            return;
        }
        
        GameMain.instance.m_UnitDatas.Sort
        (
            delegate(UnitInfo lhs, UnitInfo rhs)
            {
                return lhs.Get_Sort_Value(SortType.Property).CompareTo(rhs.Get_Sort_Value(SortType.Property));
            }
            );

        GameMain.instance.m_UnitDatas.Reverse();

        m_ClippingList.SetGridList(GameMain.instance.m_UnitDatas.Count, CurrentPage);
    }

    /// <summary>
    /// Clears the selected equipment, rebuilds receiveEquipmentDatas, then asks GUIMgr for the row
    /// template; OnLoadCompleteEquipmentItem continues once the template arrives.
    /// </summary>
    public IEnumerator LoadEquipmentItem()
    {
        GameMain.instance.currentInvenEquipment = null;
        // The rows: the player's equipment of the slot's type; with sortCanUseItem, only what the character can wear.
        GameMain.instance.receiveEquipmentDatas = GameMain.instance.m_EquipmentDatas.Where(x => x.equipmentType == (int)GameMain.instance.equipmentTypes
            && (!m_SortCanUseItem || ItemMgr.instance.CheckWearable(x, GameMain.instance.currentInvenCharacter))).ToList();

        GUIMgr.instance.LoadItem("itm_party_dlg_item_have_list", delegate (UIRootEx x)
        {
            OnLoadCompleteEquipmentItem(x);
        });

        yield return "break";
    }

    /// <summary>
    /// Receives the loaded template. If this state's object is inactive, the template is handed
    /// straight back; otherwise it is moved to x 1000 and WaitingEquipmentList builds the rows from
    /// it.
    /// </summary>
    public void OnLoadCompleteEquipmentItem(UIRootEx equipmentItem)
    {
        if (null == equipmentItem)
        {
            DebugFileLogger.LogError("Load Failed EquipmentItem");
            return;
        }

        if (!gameObject.activeSelf)
        {
            GUIMgr.instance.UnLoadItem(equipmentItem, "itm_party_dlg_item_have_list");
            return;
        }

        equipmentItem.gameObject.transform.position = new Vector3(1000f, 0f, 0f);

        CoroutineEx.StartCoroutineEx(this, "WaitingEquipmentList", equipmentItem);
    }

    /// <summary>
    /// Shows the upgrade button and hides the combine button when isReinforce is true, the default,
    /// and does the reverse when it is false.
    /// </summary>
    public void SwitchReinforceCombine(bool isReinforce = true)
    {
        if (null == guiparty)
        {
            DebugFileLogger.LogError("guiparty == null");
            return;
        }

        this.guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_btn/btn_upgrade", isReinforce, false, false);
        this.guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party/grp_item/grp_btn/btn_item_combine", !isReinforce, false, false);
    }

    /// <summary>
    /// Builds one row per receiveEquipmentDatas entry under userEquipmentList, reusing existing
    /// children before cloning the template. With 3 old children and 5 items, rows 1 to 3 reuse
    /// children and rows 4 and 5 are clones. With 5 old children and 3 items, the 2 unused children
    /// are deactivated. Each row gets its uid, data and index; the grid is then repositioned and
    /// the template unloaded.
    /// </summary>
    IEnumerator WaitingEquipmentList(UIRootEx equipmentItem)
    {
        // The template is held (its rows are kept in its item_list) and shown, so the rows cloned from it are shown too.
        m_GUIEquipmentItem = equipmentItem;
        m_GUIEquipmentItem.gameObject.SetActive(true);
        List<UIRootEx> equipmentItemList = new List<UIRootEx>();
        
        if (guiparty.userEquipmentList == null)
        {
            equipmentItem.gameObject.transform.position = new Vector3 (1000f, 0f, 0f);
            yield return "break";
        }
        
        // Old rows are collected before any renaming, in child order, so reuse follows the
        // existing layout order.
        if (guiparty.userEquipmentList.transform.childCount > 0)
        {
            int childCount = guiparty.userEquipmentList.transform.childCount;
            
            for (int i = 0; i < childCount; i++)
            {
                equipmentItemList.Add(guiparty.userEquipmentList.transform.GetChild(i).gameObject.GetComponent<UIRootEx>());
            }
        }
        
        new WaitForCondition(() => {
            return null == guiparty.userEquipmentList;
        });
        
        int equipment_Count = GameMain.instance.receiveEquipmentDatas.Count;
        
        // The array is sized before the empty check, so an empty list leaves a zero-length
        // m_EquipmentList.
        m_EquipmentList = new UIRootEx[equipment_Count];
        
        if (equipment_Count <= 0)
        {
            DebugFileLogger.LogError("GameMain.instance.receiveEquipmentDatas.Count <= 0");
            yield break;
        }
        
        equipmentItem.gameObject.transform.position = new Vector3(-1000, 0, 0);
        
        for (int i = 0; i < equipment_Count; ++i)
        {   
            GameObject itm_object = null;
            if (equipmentItemList.Count > 0)
            {
                equipmentItemList[0].ClearReserveSprite();
                itm_object = equipmentItemList[0].gameObject;
                itm_object.SetActive(true);
                equipmentItemList.RemoveAt(0);
                // A reused row keeps its name up to '$' and takes the new 1-based number, so a row
                // named with $7 reused as row 2 ends with $2.
                int index = itm_object.name.FindIndex(x => { return x == '$'; } );
                StringBuilder objName = new StringBuilder(itm_object.name.Substring(0, index));
                objName.Append("$" + (i + 1).ToString());
                itm_object.name = objName.ToString();
            }
            else
            {
                itm_object = (GameObject)GameObject.Instantiate(equipmentItem.gameObject);
                // Clones are recorded in the template's item_list.
                m_GUIEquipmentItem.item_list.Add(itm_object);
                itm_object.name = itm_object.name.Replace("(Clone)", "$" + (i + 1).ToString());
            }

			if (null == itm_object)
			{
				DebugFileLogger.LogError("null == newListItem");
				yield break;
			}
            
            if (null == guiparty.userEquipmentList)
            {
                DebugFileLogger.LogError("null == guiparty.userEquipmentList");
                yield break;
            }
            
            // Parenting to userEquipmentList puts the row into that grid; Reposition lays the rows
            // out after the loop.
            itm_object.transform.parent = guiparty.userEquipmentList.transform;
            
            UIPanel uiPanel = itm_object.GetComponent<UIPanel>();
            
            if (uiPanel != null)
                DestroyImmediate(uiPanel);
            
            UIRootEx uiRootEx = itm_object.GetComponent<UIRootEx>();
            
            if (null == uiRootEx)
            {
                DebugFileLogger.Log("null == uiRootEx");
            }

            uiRootEx.UpdateGUIObjects();

            m_EquipmentList[i] = uiRootEx;
            
            ITEMitm_party_dlg_item_have_list itm = (ITEMitm_party_dlg_item_have_list)uiRootEx;
            itm.EquipmentUid = GameMain.instance.receiveEquipmentDatas[i].equipmentUid;
            itm.equipmentData = GameMain.instance.receiveEquipmentDatas[i];
            itm.Index = i;
        }
        
        if (equipmentItemList.Count > 0)
        {
            equipmentItemList.Each(x => x.gameObject.SetActive(false));
            equipmentItemList.Clear();
        }
        
        if (null == m_GUIEquipmentItem)
        {
            DebugFileLogger.LogError("null == equipmentUIRoot");
            yield break;
        }
        
        m_GUIEquipmentItem.gameObject.SetActive(true);
        
        if (null == guiparty.userEquipmentList)
        {
            DebugFileLogger.LogError("null == guiparty.userEquipmentList");
            yield break;
        }
        guiparty.userEquipmentList.Reposition();
        
        guiparty.UIDraggablePanelResetPosition(guiparty.userEquipmentList);
        
        // The template is returned to GUIMgr only after every row has been built from it.
        GUIMgr.instance.UnLoadItem(equipmentItem, "itm_party_dlg_item_have_list");
        GameMain.instance.HideNetworkdLoadingScreen();
    }
    

	/// <summary>
	/// Switches to the Shop state; OnLeave keeps currentPartySlot for this transition.
	/// </summary>
	public void GotoShop()
	{
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

    /// <summary>
    /// Sends a sell request for the inventory character. It stops without sending when no character
    /// is chosen (uid 0), when the character has equipment on, which shows a popup, or when
    /// m_UnitDatas holds other than exactly one unit with that uid. It also stops when
    /// sell_character holds other than exactly one row matching the unit's rarity and reinforce.
    /// The price is that row's silver.
    /// </summary>
    public void RequstSellCharacter()
    {
        m_SellCharacterUid = GameMain.instance.currentInvenCharacterUid;

        if (0 == m_SellCharacterUid)
        {
            if (DebugMessage)
            {
                DebugFileLogger.Log("0 == m_SellCharacterUid");
            }
            
            return;
        }
		else if(GameMain.instance.CheckHaveEquip(GameMain.instance.currentInvenCharacter))
		{
			PopupMgr.instance.Push(new PopupInfo(){
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(8000052)
			});
			
			return;
		}

        lego.SELL_CHARACTER characterData = null;

        var unitInfoQuery = GameMain.instance.m_UnitDatas.Where(x => x.characteruid == GameMain.instance.currentInvenCharacterUid);

        if (unitInfoQuery.Count() == 0)
        {
            if (DebugMessage)
            {
                DebugFileLogger.LogError("unitInfoQuery.Count() == 0");
            }

            return;
        }

        if (unitInfoQuery.Count() > 1)
        {
            if (DebugMessage)
            {
                DebugFileLogger.LogError("unitInfoQuery.Count() > 1");
            }

            return;
        }

        UnitInfo currentUnitInfo = unitInfoQuery.Single();

        var Queried = GameMain.instance.gameData.sell_character.Where(x => x.rarity == currentUnitInfo.rarity && x.reinforce == currentUnitInfo.reinforce);

        if (Queried.Count() == 0)
        {
            if (DebugMessage)
            {
                DebugFileLogger.LogError("Queried.Count() == 0");
            }
            
            return;
        }
        
        if (Queried.Count() > 1)
        {
            if (DebugMessage)
            {
                DebugFileLogger.LogError("Queried.Count() > 1");
            }

            return;
        }

        characterData = Queried.Single();

        if (null == characterData)
        {
            if (DebugMessage)
            {
                DebugFileLogger.LogError("characterData == null");
            }
            
            return;
        }

        m_SellCharacterSilver = (ulong)characterData.silver;

        // currentSellCharacter and its silver are recorded before the zero-price check, so they
        // are set even when a price of 0 stops the request.
        GameMain.instance.currentSellCharacter.Clear();
        GameMain.instance.currentSellCharacter.Add(GameMain.instance.currentInvenCharacter);
        GameMain.instance.currentSellCharacterSilver = (int)m_SellCharacterSilver;

        if (0 == m_SellCharacterSilver)
        {
            if (DebugMessage)
            {
                DebugFileLogger.LogError("0 == m_SellCharacterSilver");
            }
            
            return;
        }

        if (DebugMessage)
        {
            DebugFileLogger.Log("sellcharacteruid : " + m_SellCharacterUid);
            DebugFileLogger.Log("m_SellCharacterSilver : " + m_SellCharacterSilver);
        }
        
        QsellCharacter packet = new QsellCharacter();

        packet.sellcharacteruid.Add(m_SellCharacterUid);
        packet.silver = m_SellCharacterSilver;
        
        // OnCompleteSellCharacter only logs; the RsellCharacter result is handled in
        // CompleteSellCharacter.
        Client.Send(packet, OnCompleteSellCharacter);
    }

    void OnCompleteSellCharacter()
    {
        if (DebugMessage)
        {
            DebugFileLogger.Log("Recieve SellCharacter packet");
        }
    }

    public void CompleteSellCharacter(RsellCharacter rSellCharacter)
    {
        if (rSellCharacter.res == sellResult.SELL_PACKET_RESULT_OK)
        {
            if (null != GameMain.instance.focusingUnit)
            {
                GameMain.instance.focusingUnit.SimpleRelease(false);
                GameObject.DestroyImmediate(GameMain.instance.focusingUnitObject);
                GameMain.instance.focusingUnitObject = null;
            }

            guiparty.OnOffSet("party/AnchorCenter/dlg_ch_party", false, false, false);
            guiparty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dspr_ch_select", false, false, false);
            guiparty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dspr_ch_select", false, false, false);
            guiparty.OnOffSet("party/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dspr_ch_select", false, false, false);
            guiparty.OnOffSet("party/AnchorCenter/dlg_sell_item", true, false, false);
            guiparty.SetLabel("party/AnchorCenter/dlg_sell_item/grp_cost/lbl_cost", GameMain.instance.currentSellCharacterSilver.ToString());


            m_ClippingList.SetGridList(GameMain.instance.m_UnitDatas.Count, CurrentPage);

            

            guiparty.InvenCharacterDisplay();
            
            GameMain.instance.UpdateTopMenu();

            guiparty.normalPartyCamSet();
        }

        if (rSellCharacter.res == sellResult.alreadyUse)
        {
            guiparty.OnOffSet("party/AnchorCenter/dlg_error_btn", true, false, false);
            guiparty.SetLabel("party/AnchorCenter/dlg_error_btn/lbl_notice", string.Format("@{0}", 7020209));
        }
    }

    /// <summary>
    /// Loads the inventory character as a 3D model for the character camera. Event input is off
    /// from the start until the model is ready and framed. It waits for UnitMgr to finish loading,
    /// loads the bundle named cha_ plus prefabName, replaces the previous unit, and sets scale,
    /// layer, pose and an outline shader.
    /// </summary>
    private IEnumerator LoadCharacter()
    {
        guiparty.canAcceptEvent = false;

        yield return new WaitForCondition(() => { return uiRoot != null; });

        guiparty = uiRoot.GetComponent<GUIparty>();

        if (null == guiparty)
        {
            DebugFileLogger.LogError("null == guiparty");
            yield return "break";
        }

        GameStateMgr.instance.OnStartNetworkLoading();

        while (UnitMgr.instance == null)
        {
            yield return null;
        }

        while (UnitMgr.instance.completeLoad == false)
        {
            yield return null;
        }

        string pcAssetName = "cha_" + GameMain.instance.currentInvenCharacter.prefabName;

        if (pcAssetName == null)
        {
            guiparty.CharacterInfo();
        }
        yield return new WaitForLoadAssetBundle(pcAssetName, pcAssetName, typeof(GameObject));

        GameObject obj = AssetBundleMgr.instance.GetAsset(pcAssetName, pcAssetName, typeof(GameObject)) as GameObject;

        // The previous model's Unit is released before the new object takes the focusingUnitObject
        // reference.
        if (GameMain.instance.focusingUnitObject != null)
        {
            this.UnloadCharacter();
        }

        GameMain.instance.focusingUnitObject = GameObject.Instantiate(obj) as GameObject;

        if (null == GameMain.instance.focusingUnitObject)
        {
            DebugFileLogger.Log("null == GameMain.instance.focusingUnitObject");
            yield return "break";
        }

        GameMain.instance.focusingUnitObject.transform.localScale = new Vector3(GameMain.instance.currentInvenCharacter.lobbyScaleX,
                                                                                GameMain.instance.currentInvenCharacter.lobbyScaleY,
                                                                                GameMain.instance.currentInvenCharacter.lobbyScaleZ);
        GameMain.instance.focusingUnitObject.name = pcAssetName;

        GameMain.instance.focusingUnitObject.layer = LayerMask.NameToLayer("Character");

        // The model is offset by (-3, 0, 5) from popupCharacterTr and turned 180 degrees about the
        // y axis.
        GameMain.instance.focusingUnitObject.transform.position = GameMain.instance.popupCharacterTr + new Vector3(-3f, 0f, 5f);
        GameMain.instance.focusingUnitObject.transform.localEulerAngles = new Vector3(0f, 180f, 0f);

        // Every renderer in the hierarchy gets the Custom/OutlineToonShader with _Outline 0.01;
        // reading renderer.material gives each renderer its own material instance.
        GameMain.instance.focusingUnitObject.transform.DoRecursively((Transform x) =>
        {
            if (x.gameObject.renderer != null)
            {
                x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
                x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
            }
        }
        );

        GameMain.instance.focusingUnit = GameMain.instance.focusingUnitObject.AddComponent<Unit>();

        if (null == GameMain.instance.focusingUnit)
        {
            DebugFileLogger.Log("unit");
            yield return "break";
        }

        m_UnitInfo = GameMain.instance.currentInvenCharacter;

        GameMain.instance.focusingUnit.SimpleInitialize(m_UnitInfo);
        GameMain.instance.focusingUnit.WeaponInitialize(GameMain.instance.currentInvenCharacter);

        guiparty.CharacterInfo();
        
        // A unit with a nonzero baseWeaponId waits until its weapon exists; every unit then waits
        // for ready before the camera targets it.
        if(GameMain.instance.focusingUnit.unitInfo.baseWeaponId != 0)
        {
            yield return new WaitForCondition(() => { return GameMain.instance.focusingUnit.weapon != null; });
        }
        yield return new WaitForCondition(() => { return GameMain.instance.focusingUnit.ready; });

        if (sceneBaseObject == null)
        {
            DebugFileLogger.LogError("sceneBaseObject == null");
            yield return "break";
        }

        GameObject charCamObj = partyCharacterCamereaTr.gameObject;

        if (null == charCamObj)
        {
            DebugFileLogger.LogError("null == charCamObj");
            yield return "break";
        }

        charCam = charCamObj.GetComponent<CharacterCamera>();

        if (null == charCam)
        {
            DebugFileLogger.LogError("null == charCam");
            yield return "break";
        }

        // The camera depth goes from the 0 set in OnEnter to 3 once the camera targets the model,
        // and input is accepted again last.
        GameMain.instance.PopupFocusingRectSet(charCamObj.camera);

        charCam.target = GameMain.instance.focusingUnitObject.transform;
		charCam.ResetPostion();
        charCamObj.camera.depth = 3f;
        guiparty.canAcceptEvent = true; 
    }

    /// <summary>
    /// CharacterCamera on partyCharacterCamereaTr, assigned by LoadCharacter; SetCameraViewPort
    /// needs it assigned.
    /// </summary>
    public CharacterCamera charCam;

    /// <summary>
    /// Grid page passed to SetGridList on every rebuild; WaitForUIRoot resets it to 0.
    /// </summary>
    public int CurrentPage;

    private int invenStartIndex;
    private int invenEndIndex;

    /// <summary>
    /// Loads a clip from a bundle, adds it to the Animation under its own name if it is not already
    /// there, and plays it; a clip that fails to load is ignored.
    /// </summary>
    IEnumerator LoadAnimations(Animation unitAnimation, string assetBundleName, string assetName)
    {
        yield return new WaitForLoadAssetBundle(assetBundleName, assetName, typeof(AnimationClip));

        AnimationClip animationClip = AssetBundleMgr.instance.GetAsset(assetBundleName, assetName, typeof(AnimationClip)) as AnimationClip;

        if (animationClip != null)
        {
            if (null == unitAnimation.GetClip(animationClip.name))
            {
                unitAnimation.AddClip(animationClip, animationClip.name);
            }

            unitAnimation.Play(animationClip.name);
        }
    }

    /// <summary>
    /// Send callback for RequestSetParty; it only logs.
    /// </summary>
    public void OnCompleteQsetparty()
    {
        DebugFileLogger.Log("Recieve setparty packet");
    }

    /// <summary>
    /// Replaces partyTempInfos with a new five-entry array, creating every PartyInfo since the
    /// array is new, and copies each position's UnitInfo reference from partyInfos. The snapshot
    /// therefore shares the UnitInfo objects but not the PartyInfo entries.
    /// </summary>
    public void TempPartyInfoInit()
    {
        GameMain.instance.partyTempInfos = new PartyInfo[5];
        
        for (int i = 0; i < 5; ++i)
        {
            if (GameMain.instance.partyTempInfos[i] == null)
                GameMain.instance.partyTempInfos[i] = new PartyInfo();
            
            for (int j = 0; j < (int)PartyIndex.Max; ++j)
            {
                GameMain.instance.partyTempInfos[i].unitInfo[j] = GameMain.instance.partyInfos[i].unitInfo[j];
            }
        }
    }
    
    /// <summary>
    /// Destroys the focused model immediately and clears the reference; unlike UnloadCharacter, it
    /// does not call SimpleRelease first.
    /// </summary>
    public void ReleaseCloneUnitObject()
    {
        if (null == GameMain.instance.focusingUnitObject)
        {
            return;
        }
        
        GameObject.DestroyImmediate(GameMain.instance.focusingUnitObject);
        
        GameMain.instance.focusingUnitObject = null;
    }

    /// <summary>
    /// Waits for the UI root, takes it as GUIparty and requests the connection row template;
    /// OnLoadCompleteConnectionItem takes over when the template loads.
    /// </summary>
    public IEnumerator LoadConnectionItem()
    {
        yield return new WaitForCondition(() => { return uiRoot != null; });
        
        guiparty = uiRoot as GUIparty;
        
        if (null == guiparty)
        {
            DebugFileLogger.LogError("guialbum == null");
            yield return "break";
        }
        
        GUIMgr.instance.LoadItem("itm_ch_connection_list", delegate (UIRootEx x)
                                 {
            OnLoadCompleteConnectionItem(x);
        });

        yield return "break";
    }
    
    /// <summary>
    /// Ignores the template when this state's object is inactive; otherwise it moves the template
    /// to x -800 and starts WaitingConnectionList.
    /// </summary>
    public void OnLoadCompleteConnectionItem(UIRootEx connectionItem)
    {
        if (!gameObject.activeSelf)
            return;

        if (null == connectionItem)
        {
            DebugFileLogger.LogError("null == connectionItem");
            return;
        }
        
        connectionItem.gameObject.transform.position = new Vector3(-800, 0, 0);

        CoroutineEx.StartCoroutineEx(this, "WaitingConnectionList", connectionItem);
    }
    
    /// <summary>
    /// Fills the connection list with one row per myPassive entry, after WaitForUIRoot has
    /// finished. Existing children are reused in order and the rest cloned from the template into
    /// item_list, as in WaitingEquipmentList. Each row gets the joined character names,
    /// lbl_club_name from passiveLocaleId, the icon from iconName, lbl_club_pass from passiveLocale
    /// and the template's scale.
    /// </summary>
    IEnumerator WaitingConnectionList(UIRootEx connectionItem)
    {
        if (null == connectionItem)
        {
            yield return "break";
        }

        m_GUIConnection = connectionItem;
        List<UIRootEx> ConnectionItemList = new List<UIRootEx>();
        
        yield return new WaitForCondition(() => { return !this.IsCoroutineEx("WaitForUIRoot"); });
        
        if (null == guiparty)
        {
            DebugFileLogger.LogError("null == guialbum");
            yield return "break";
        }
        
        if(guiparty.connectionList == null)
        {
            DebugFileLogger.LogError("guialbum.connectionList == null");
            yield return "break";
        }
        
        if(guiparty.connectionList.transform.childCount > 0)
        {
            int childCount = guiparty.connectionList.transform.childCount;

            for(int i = 0; i < childCount; i ++)
            {
                ConnectionItemList.Add(guiparty.connectionList.transform.GetChild(i).gameObject.GetComponent<UIRootEx>());
            }
        }
        
        // The template is active while it is cloned, so the clones start active; it is hidden
        // again after the loop.
        m_GUIConnection.gameObject.SetActive(true);
        
        if (GameMain.instance.gameData.album_info.Count <= 0)
        {
            DebugFileLogger.LogError("GameMain.instance.gameData.album_info.Count <= 0");
            yield return "break";
        }

        for (int i = 0; i < GameMain.instance.myPassive.Count; ++i)
        {
            GameObject newListItem = null;

            if(ConnectionItemList.Count > 0)
            {
                ConnectionItemList[0].ClearReserveSprite();
                newListItem = ConnectionItemList[0].gameObject;
                newListItem.SetActive(true);
                ConnectionItemList.RemoveAt(0);
                int index = newListItem.name.FindIndex(x => { return x == '$'; } );
                StringBuilder objName = new StringBuilder(newListItem.name.Substring(0, index));
                objName.Append("$" + (i + 1).ToString());
                newListItem.name = objName.ToString();
            }
            else
            {
                newListItem = (GameObject)GameObject.Instantiate(m_GUIConnection.gameObject);
                item_list.Add(newListItem);
                newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString());
            }

				if (null == newListItem)
				{
					DebugFileLogger.LogError("null == newListItem");
					yield return "break";
				}

                if (null == guiparty.connectionList)
                {
                    DebugFileLogger.LogError("null == guialbum.connectionList");
                    yield return "break";
                }
                
                newListItem.transform.parent = guiparty.connectionList.transform;

                UIPanel uiPanel = newListItem.GetComponent<UIPanel>();
                
                if (uiPanel != null)
                    DestroyImmediate(uiPanel);

                UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
                
                if (null == uiListItemRoot && DebugMessage)
                    DebugFileLogger.LogError("null == uiListItemRoot");
                
                uiListItemRoot.UpdateGUIObjects();

            string connectionName = string.Empty;
            int nameCount = 0;

            // Joins the names of the characters in connectionId with " + ". Each nonzero id is
            // looked up in character_master; its name locale is split on '@' into exactly two
            // parts, and the second part is parsed as a locale id. Two ids whose locales end in
            // @11 and @12 give the two locale strings as "A + B". An id with a malformed or zero
            // locale adds nothing.
            GameMain.instance.myPassive[i].connectionId.Each
            (x =>
                {
                    if(x == 0)
                        return;

                    string characterLocale = 
                        GameMain.instance.gameData.character_master
                            .Where(y => y.character_id == x)
                                .Select(y=>y.character_name_locale).FirstOrDefault();

                    string[] characterLocales = characterLocale.Split("@"[0]);

                    int characterLocaleId = 0;
                    
                    if(characterLocales.Length != 2)
                    {
                        DebugFileLogger.LogError("characterLocale.split is not 2");
                        return;
                    }

                    int.TryParse(characterLocales[1], out characterLocaleId);
                    
                    if(characterLocaleId == 0)
                    {
                        DebugFileLogger.LogError("0 == characterLocaleId");
                        return;
                    }

                    connectionName = String.Format("{0}{1}", connectionName, GameMain.instance.GetLocaleString(characterLocaleId));

                    ++nameCount;

                    // The separator is added until nameCount reaches the length of connectionId, a
                    // count that includes zero ids.
                    if(nameCount != GameMain.instance.myPassive[i].connectionId.Count)
                    {
                        connectionName = String.Format("{0}{1}", connectionName, " + ");
                    }
                }
            );

            // Paths use the row's 1-based '$' suffix, matching the rename above.
            m_TempPath = String.Format("party/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_ch_name",
				                           (i + 1).ToString());
            
            uiListItemRoot.SetLabel(m_TempPath, connectionName);
            
            m_TempPath = String.Format("party/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_name",
				                           (i+1).ToString());
            
            uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocaleId);
            
            m_TempPath = String.Format("party/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/grp_icon/icon_club",
				                           (i+1).ToString());

            m_TempName = String.Format("{0}", GameMain.instance.myPassive[i].iconName);

            uiListItemRoot.SetSprite(m_TempPath,
                                m_TempName,
                               true);
            
            m_TempPath = String.Format("party/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_pass",
				                           (i+1).ToString());
            
            uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocale);

            uiListItemRoot.transform.localScale = connectionItem.transform.localScale;
        }

        if (ConnectionItemList.Count > 0)
        {
            ConnectionItemList.Each(x => x.gameObject.SetActive(false));
            ConnectionItemList.Clear();
        }

        if (null == m_GUIConnection)
        {
            DebugFileLogger.LogError("null == m_GUIcoupleList");
            yield return "break";
        }
        
        m_GUIConnection.gameObject.SetActive(false);
        
        if (null == guiparty.connectionList)
        {
            DebugFileLogger.LogError("null == guialbum.connectionList");
            yield return "break";
        }
        guiparty.connectionList.Reposition();
        
        guiparty.UIDraggablePanelResetPosition(guiparty.connectionList);
        
        // The template goes back to GUIMgr only after all rows have been cloned from it.
        GUIMgr.instance.UnLoadItem(connectionItem, "itm_ch_connection_list");
        GameMain.instance.HideNetworkdLoadingScreen();
    }

    /// <summary>
    /// Sets the character camera's normalized viewport rect for the screen key that GUIMgr reports;
    /// unlisted keys use (0, 0.16, 0.55, 0.8). Values outside 0 to 1, such as x -0.4 and height
    /// 2.09 for 1280x720, place part of the viewport beyond the screen edge.
    /// </summary>
    public void SetCameraViewPort()
    {
        string screenKey = GUIMgr.instance.GetScreenKey();

        switch(screenKey)
        {
        case "1280x720":
            charCam.camera.rect = new Rect(-0.4f, 0.12f, 0.95f, 2.09f);
            break;
        case "1024x768":
            charCam.camera.rect = new Rect(0.07f, 0.22f, 0.41f, 0.65f);
            break;
        case "800x480":
            charCam.camera.rect = new Rect(-0.15f, 0.15f, 0.7f, 0.82f);
            break;
        case "1280x800":
            charCam.camera.rect = new Rect(-0.15f, 0.16f, 0.7f, 0.8f);
            break;
        case "1800x1080":
            charCam.camera.rect = new Rect(0.0f, 0.16f, 0.57f, 0.8f);
            break;
        case "960x540":
            charCam.camera.rect = new Rect(0, 0.13f, 0.55f, 1f);
            break;
        case "1280x768":
            charCam.camera.rect = new Rect(0, 0.16f, 0.55f, 0.82f);
            break;
        case "1196x720":
            charCam.camera.rect = new Rect(0, 0.16f, 0.55f, 0.8f);
            break;
        case "1200x720":
            charCam.camera.rect = new Rect(0, 0.16f, 0.55f, 0.8f);
            break;
        case "1236x720":
            charCam.camera.rect = new Rect(0, 0.16f, 0.55f, 0.8f);
            break;
        case "1803x1080":
            charCam.camera.rect = new Rect(0, 0.16f, 0.55f, 0.8f);
            break;
        case "1280x752":
            charCam.camera.rect = new Rect(0, 0.16f, 0.55f, 0.8f);
            break;
        case "960x640":
            charCam.camera.rect = new Rect(0, 0.18f, 0.55f, 0.75f);
            break;
        case "1136x640":
            charCam.camera.rect = new Rect(0, 0.13f, 0.55f, 0.9f);
            break;
        default:
            charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
            break;
        }
    }

	/// <summary>
	/// Every second, for party indexes 2 to 4, this hides the grp_ing group under grp_party1 to
	/// grp_party3 when suppressStatus is 0. Otherwise it shows the group with the remaining time as
	/// mm:ss: 125 seconds left gives 02:05, and 0 or less gives 00:00. It loops until ReSetting or
	/// OnLeave stops it.
	/// </summary>
	public IEnumerator SuppressTime()
	{
		if(null == guiparty)
		{
			yield return "break";			
		}
		
		while(true)
		{
			int nowTime = GameTime.GetCurrntUTCTime();
			
			for(int i = 2; i <= 4; ++i)
			{
				if(GameMain.instance.partyInfos[i].suppressStatus == 0)
				{
					guiparty.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ing", (i - 2 + 1).ToString()), false, false, false);
				}
				else
				{	
					guiparty.OnOffSet(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ing", (i - 2 + 1).ToString()), true, false, false);
					
					int time = GameMain.instance.partyInfos[i].suppressEndTime - nowTime; 
					
					if(time <= 0)
					{
						guiparty.SetLabel(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ing/lbl_subjugate_time", (i - 2 + 1).ToString()), "00:00");
					}
					else
					{
						// Minutes are not capped at two digits, so 6000 seconds shows 100:00.
						int minute = time / 60;
						int second = time % 60;
						
						string supressTime = string.Format("{0}:{1}", 
						                                   string.Format(minute > 9 ? "{0}" : "0{0}", minute),
						                                   string.Format(second > 9 ? "{0}" : "0{0}", second)
						                                   );
						
						guiparty.SetLabel(string.Format("party/AnchorCenter/pnl_Center/grp_subjugate/grp_party{0}/grp_ing/lbl_subjugate_time", (i - 2 + 1).ToString()),
						                  supressTime);
					}
				}
			}
			
			yield return new WaitForSeccond(1f);
		}
	}

    /// <summary>
    /// One-shot flag that lets StartAutoPutNow move on to the next slot; CanNextPut raises it and
    /// CanNextEquipmentPut lowers it when it is read.
    /// </summary>
    private bool m_CanNextPut;

    /// <summary>
    /// Restarts auto-equip for the inventory character, stopping any run already in progress;
    /// without a current inventory character it only logs.
    /// </summary>
    public void StartAutoPut()
    {
        if (CoroutineEx.IsCoroutineEx(this, "StartAutoPutNow"))
        {
            CoroutineEx.StopCoroutineEx(this, "StartAutoPutNow");
        }

        if (GameMain.instance.currentInvenCharacter == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentInvenCharacter in PartyState::StartAutoPut");
            return;
        }

        CoroutineEx.StartCoroutineEx(this, "StartAutoPutNow");
    }

    public bool IsAutoPut()
    {
        return CoroutineEx.IsCoroutineEx(this, "StartAutoPutNow");
    }

    /// <summary>
    /// Stops a running auto-equip and ends the network loading screen; does nothing when no run is
    /// active.
    /// </summary>
    public void StopAutoPut()
    {
        if (!IsAutoPut())
        {
            return;
        }

        m_CanNextPut = false;

        CoroutineEx.StopCoroutineEx(this, "StartAutoPutNow");

        GameStateMgr.instance.OnEndNetworkdLoading();
    }

    /// <summary>
    /// Shows loading and sorts equipment by point, highest first, so AutoPutItem picks the best
    /// match. It then equips each eligible slot in turn, waiting after each until CanNextPut
    /// signals that the previous put is done. With no eligible slot it stops through StopAutoPut.
    /// </summary>
    IEnumerator StartAutoPutNow()
    {
        GameStateMgr.instance.OnStartNetworkLoading();

        m_CanNextPut = false;

        EquipmentPointSort();

        List<EquipmentSlotTypes> canUseAutoPutSlots = GetCanUseAutoPutSlot(GameMain.instance.currentInvenCharacter);

        if (0 >= canUseAutoPutSlots.Count())
        {
            StopAutoPut();
            yield return "break";
        }

        for (int i = 0; i < canUseAutoPutSlots.Count(); ++i)
        {
            AutoPutItem(canUseAutoPutSlots[i]);
            yield return new WaitForCondition(() => { return (CanNextEquipmentPut()); });
        }

        GameStateMgr.instance.OnEndNetworkdLoading();
    }

    /// <summary>
    /// Consumes the flag, returning true once per CanNextPut call, so each slot needs its own
    /// signal.
    /// </summary>
    bool CanNextEquipmentPut()
    {
        if (!m_CanNextPut)
        {
            return false;
        }

        m_CanNextPut = false;

        return true;
    }

    /// <summary>
    /// Signals that the next slot may proceed; when no auto-equip is running it logs and leaves the
    /// flag unchanged.
    /// </summary>
    public void CanNextPut()
    {
        if (!IsAutoPut())
        {
            DebugFileLogger.LogError("false == IsAutoPut()");
            return;
        }

        m_CanNextPut = true;
    }

    /// <summary>
    /// Lists the slots worth filling. Weapon, armor, accessory 1 and accessory 2 are each included
    /// when empty (uid 0) or when CheckBetterEquip finds a higher-point item. Returns null for a
    /// null unit.
    /// </summary>
    List<EquipmentSlotTypes> GetCanUseAutoPutSlot(UnitInfo unitInfo)
    {
        if (unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return null;
        }

        List<EquipmentSlotTypes> slotTypes = new List<EquipmentSlotTypes>();

        if (unitInfo.weapon == 0 ||
            CheckBetterEquip(unitInfo.weapon, (int)unitInfo.jobSubType))
        {
            slotTypes.Add(EquipmentSlotTypes.Weapon);
        }

        if (unitInfo.armor == 0 ||
            CheckBetterEquip(unitInfo.armor, (int)unitInfo.jobSubType))
        {
            slotTypes.Add(EquipmentSlotTypes.Amor);
        }

        if (unitInfo.accessory1 == 0 ||
            CheckBetterEquip(unitInfo.accessory1, (int)unitInfo.jobSubType))
        {
            slotTypes.Add(EquipmentSlotTypes.Accessory1);
        }

        if (unitInfo.accessory2 == 0 ||
            CheckBetterEquip(unitInfo.accessory2, (int)unitInfo.jobSubType))
        {
            slotTypes.Add(EquipmentSlotTypes.Accessory2);
        }

        return slotTypes;
    }

    /// <summary>
    /// True when another item with status 0, the same equipment type and the given job among its
    /// probableJobs has strictly more point than the equipped one. Equipped point 40 against a free
    /// item at 55 gives true; an equal 40 gives false. An unknown uid logs and returns false.
    /// </summary>
    bool CheckBetterEquip(ulong equipUid, int jubType)
    {
        var equipDataQuery = GameMain.instance.m_EquipmentDatas.Where(x => x.equipmentUid == equipUid);

        var equipData = equipDataQuery.FirstOrDefault();

        if (equipData == null)
        {
            DebugFileLogger.LogError("null == equipData");
            return (false);
        }
        
        var otherEquipData = GameMain.instance.m_EquipmentDatas.Where(x =>
                                                               x.equipmentUid != equipData.equipmentUid &&
                                                               x.status == 0 &&
                                                               x.equipmentType == equipData.equipmentType &&
                                                               x.probableJobs.Any(y => (int)y == jubType) &&
                                                               x.point > equipData.point);

        if (otherEquipData.Count() > 0)
        {
            return true;
        }

        return (false);
    }

    /// <summary>
    /// Sets GameMain's equipment type and slot, picks the first item with status 0, that type and
    /// the character's job, and calls guiparty.ItemPut with it as currentInvenEquipment. Both
    /// accessory slots search the Accessory type. Because EquipmentPointSort ran first, the first
    /// match has the highest point.
    /// </summary>
    void AutoPutItem(EquipmentSlotTypes slotType)
    {
        if (GameMain.instance.currentInvenCharacter == null)
        {
            DebugFileLogger.LogError("null == GameMain.instance.currentInvenCharacter in PartyState::AutoPutItem");
            return;
        }

        if (null == guiparty)
        {
            DebugFileLogger.LogError("null == guiparty in PartyState::AutoPutItem");
            return;
        }

        EquipmentData equipData = null;

        switch (slotType)
        {
            case EquipmentSlotTypes.Weapon:
            {
                GameMain.instance.equipmentTypes = EquipmentTypes.Weapon;
                GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Weapon;
                equipData = GameMain.instance.m_EquipmentDatas.Where(x =>
                                                                     x.status == 0 &&
                                                                     x.equipmentType == (int)EquipmentTypes.Weapon &&
                                                                     x.probableJobs.Any(y => (int)y == (int)GameMain.instance.currentInvenCharacter.jobSubType)).FirstOrDefault();
            } break;

            case EquipmentSlotTypes.Amor:
            {
                GameMain.instance.equipmentTypes = EquipmentTypes.Amor;
                GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Amor;
                equipData = GameMain.instance.m_EquipmentDatas.Where(x =>
                                                               x.status == 0 &&
                                                               x.equipmentType == (int)EquipmentTypes.Amor &&
                                                               x.probableJobs.Any(y => (int)y == (int)GameMain.instance.currentInvenCharacter.jobSubType)).FirstOrDefault();
            } break;

            case EquipmentSlotTypes.Accessory1:
            {
                GameMain.instance.equipmentTypes = EquipmentTypes.Accessory;
                GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Accessory1;
                equipData = GameMain.instance.m_EquipmentDatas.Where(x =>
                                                               x.status == 0 &&
                                                               x.equipmentType == (int)EquipmentTypes.Accessory &&
                                                               x.probableJobs.Any(y => (int)y == (int)GameMain.instance.currentInvenCharacter.jobSubType)).FirstOrDefault();
            } break;

            case EquipmentSlotTypes.Accessory2:
            {
                GameMain.instance.equipmentTypes = EquipmentTypes.Accessory;
                GameMain.instance.equipmentSlotTypes = EquipmentSlotTypes.Accessory2;
                equipData = GameMain.instance.m_EquipmentDatas.Where(x =>
                                                               x.status == 0 &&
                                                               x.equipmentType == (int)EquipmentTypes.Accessory &&
                                                               x.probableJobs.Any(y => (int)y == (int)GameMain.instance.currentInvenCharacter.jobSubType)).FirstOrDefault();
            } break;
        }

        // When nothing fits, CanNextPut is called here so the StartAutoPutNow loop still moves to
        // the next slot.
        if (equipData == null)
        {
            CanNextPut();
            return;
        }

        GameMain.instance.currentInvenEquipment = equipData;

        guiparty.ItemPut();
    }

    /// <summary>
    /// Sorts all equipment by point, highest first, by negating the ascending comparison.
    /// </summary>
    void EquipmentPointSort()
    {
        GameMain.instance.m_EquipmentDatas.Sort
        (
            delegate(EquipmentData lhs, EquipmentData rhs)
            {
                return -lhs.point.CompareTo(rhs.point);
            }
        );
    }
}
