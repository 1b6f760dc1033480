/*
 * Runs the character fusion screen as a game state: on entry it sets up the character camera,
 * waits for the screen's UI root, collects the partner candidates for the current inventory
 * character and builds their rows from a loaded row template, one row a frame, before ending the
 * loading. The sort methods reorder GameMain.instance.m_CombineUnitDatas and rebuild the rows,
 * except during entry, when the first build is still pending (entrypartyFlag). Coroutines load the
 * 3D model of the shown unit or of a popup unit, convert UI marker positions into 3D positions,
 * and place the fusion effects. A trip to the shop through GotoShop keeps a reservation across the
 * leave and the re-entry, so the lobby unit and the reserved character survive and the fusion
 * dialog reopens. OnLeave releases units, effects, UI and asset bundles.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using lego;
using static GameStateData;
using Ev;
using UnityEngine;

public class CombineState : GameState
{
	/// <summary>
	/// Cached cast of uiRoot; set by WaitForUIRoot, by WaitingCombineList or lazily by
	/// RecieverPacket.
	/// </summary>
	private GUIcombine guicombine;
	/// <summary>
	/// Loaded row template that WaitingCombineList clones for each row. The sort methods pass it
	/// back in to rebuild the list. It stays inactive except while cloning.
	/// </summary>
	private UIRootEx m_GUIcombine;
	/// <summary>
	/// CombineList sizes this to the candidate count, then WaitingCombineList replaces it with only
	/// the rows it built. For example, 140 candidates on page 1 leave 40 rows.
	/// </summary>
	private UIRootEx[] m_CombineCharacterList;
	private List<GameObject> item_list;

	/// <summary>
	/// Fallback spot for the shown unit, copied into m_DefaultPosition[1] before SetPosition
	/// converts the UI marker.
	/// </summary>
	private Vector3 combineCharPos = new Vector3(1.6f,1f,0.8f);
	/// <summary>
	/// Index 0 is the lobby focusing unit's spot and index 1 the shown unit's spot.
	/// SetEnvirmentPosition fills both, and SetPosition overwrites them with converted marker
	/// positions.
	/// </summary>
	private Vector3[] m_DefaultPosition = new Vector3[3];
	/// <summary>
	/// Where fusion effects are placed until SetPosition replaces it with the converted dummy_eff
	/// marker position, with z forced to 0.
	/// </summary>
	private Vector3 m_DefaulEffectDummyPosition = new Vector3(-0.82f , 3000f , -0.05f);
	/// <summary>
	/// True from OnEnter until the first row build ends; while it is true, RaritySort sorts without
	/// rebuilding.
	/// </summary>
	public bool entrypartyFlag = false;
	/// <summary>
	/// Reset to 1 on every entry, except a return from the shop with the reservation kept.
	/// </summary>
	public int againCount = 1;

	/// <summary>
	/// Model of the shown unit, created by LoadCharacter when isPopup is false and placed at
	/// m_DefaultPosition[1].
	/// </summary>
	public GameObject unitObject;
	public Unit unit;

	/// <summary>
	/// Model created by LoadCharacter when isPopup is true; the character camera is pointed at it.
	/// </summary>
	public GameObject popupUnitObject;
	public Unit popupUnit;

	public FSM fsm;
	public GameObject charCamObj;
	public CharacterCamera charCam;

	public Effect upgradeEffect;
	public Effect successEffect;

	/// <summary>
	/// Set only by GotoShop; it survives only a leave to the shop and the re-entry from it.
	/// </summary>
	private bool m_ReservedReCombine = false;
	public bool isReservedCombine {
		get { return m_ReservedReCombine; }
	}

	private Character m_ReservedCharacterInfo;
	/// <summary>
	/// A null value only clears the reservation flag and leaves the stored character in place. A
	/// non-null value stores the character without setting the flag.
	/// </summary>
	public lego.Character reservedChatacterInfo {
		set {
			if (value == null) {
				m_ReservedReCombine = false;
				return;
			}
			m_ReservedCharacterInfo = value;
		}
	}

	/// <summary>
	/// Which unit a re-fusion reply updates: 0 the re-fused unit itself, 1 another unit of the
	/// same character id.
	/// </summary>
	public int reCombineCharacterid = 0;

	/// <summary>
	/// Hands out the array itself, so writes by callers change the spots that LoadCharacter and
	/// PositionSetting use.
	/// </summary>
	public Vector3[] defaultPosition
	{
		get{return m_DefaultPosition;}
	}

	/// <summary>
	/// A fusion reply, handed to the combine screen.
	/// </summary>
	public void RecieverPacket(bool success, string packmsg = "", lego.Character characterInfo = null)
	{
		// A reply can arrive before WaitForUIRoot has cached the screen, so the cast is retried
		// here. If the root is still missing, the reply is logged and dropped.
		if (null == guicombine)
		{
			guicombine = uiRoot as GUIcombine;
		}

		if (null == guicombine)
		{
			DebugFileLogger.LogError("null == guicombine");
			return;
		}

		guicombine.RecieverPacket(success, packmsg, characterInfo);
	}

	public override GameStateTypes gameStateType
	{
		get{return GameStateTypes.Combine;}
	}

	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);

		item_list = new List<GameObject>();

		// Only a return from the shop keeps a reservation made by GotoShop; any other previous
		// state cancels it.
		if (prevState.gameStateType != GameStateTypes.Shop)
		{
			m_ReservedReCombine = false;
		}

		if (m_ReservedReCombine == false)
		{
			againCount = 1;
		}
		// Clears any partner chosen on an earlier visit.
		GameMain.instance.combineOfferCharacter = null;
		entrypartyFlag = true;

		// Selects the first page. WaitingCombineList tests isInven1 first, so page 0 holds even if
		// isInven2 or isInven3 is still true.
		isInven1 = true;

		// SetPosition and LoadCharacter read charCam and charCamObj, which are set here.
		CharCamSet();

		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");

		// The combine tutorial starts only when no forced tutorial is pending.
		if (!TutorialMgr.instance.NeedForceTutorial())
		{
			TutorialMgr.instance.StartTutorial(TutorialNames.Combine.ToString());
		}

		SetEnvirmentPosition();
	}

	/// <summary>
	/// Finds the camera by object name and records its position and rect in GameMain, so OnLeave
	/// can restore them. It then puts the rect back after NormalFocusingPosSet. If the camera is
	/// missing, it logs and changes nothing.
	/// </summary>
	private void CharCamSet()
	{
		charCamObj = GameObject.Find("CombineCharactetCamera");
		if (charCamObj == null)
		{
			DebugFileLogger.LogError("null == charCamObj");
			return;
		}

		charCam = charCamObj.GetComponent<CharacterCamera>();
		GameMain.instance.charCamOriginPosition = charCamObj.transform.position;
		GameMain.instance.charCamOriginRect = charCamObj.camera.rect;
		GameMain.instance.NormalFocusingPosSet(charCamObj);

		charCamObj.camera.rect = GameMain.instance.charCamOriginRect;
	}

	/// <summary>
	/// Points the character camera at the popup unit, using the popup rect. Each missing piece logs
	/// and stops before any camera change.
	/// </summary>
	public void FocusCharacterChange()
	{
		if (charCamObj == null)
		{
			DebugFileLogger.LogError("charCamObj == null");
			return;
		}

		if (charCamObj.camera == null)
		{
			DebugFileLogger.LogError("charCamObj.camera == null");
			return;
		}

		if (charCam == null)
		{
			DebugFileLogger.LogError("charCam == null");
			return;
		}

		if (popupUnitObject == null)
		{
			DebugFileLogger.LogError("popupUnitObject == null");
			return;
		}

		GameMain.instance.PopupFocusingRectSet(charCamObj.camera);
		charCam.target = popupUnitObject.transform;
		charCam.ResetPostion();
	}

	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);

		// Unloads the row template loaded by LoadCombineItem.
		GUIMgr.instance.UnLoadItem(m_GUIcombine,"itm_combine_ch_list");

		if (popupUnit != null)
		{
			popupUnit.SimpleRelease(true, false);
		}

		if (popupUnitObject != null)
		{
			GameObject.DestroyImmediate(popupUnitObject);
			popupUnitObject = null;
		}

		if (unitObject != null)
		{
			// The shown unit is released only when a lobby unit exists with a different character
			// id. When the ids match or there is no lobby unit, the field is just cleared. The
			// object is destroyed either way.
			if (GameMain.instance.focusingUnitObject != null &&
			    unit.unitInfo.characterId != GameMain.instance.focusingUnit.unitInfo.characterId)
			{
				unit.SimpleRelease(true, false);
			}
			else
			{
				unit = null;
			}
			GameObject.DestroyImmediate(unitObject);
		}

		// With a reservation, the lobby unit and the camera stay as they are for the return from
		// the shop.
		if (m_ReservedReCombine == false)
		{
			// Leaving to any state but the shop releases the lobby unit and restores the camera
			// values recorded by CharCamSet.
			if (nextState.gameStateType != GameStateTypes.Shop)
			{
				if (GameMain.instance.focusingUnitObject != null)
				{
					Unit lobbyUnit = GameMain.instance.focusingUnitObject.GetComponent<Unit>();
					if(null != lobbyUnit)
					{
						lobbyUnit.SimpleRelease(true, false);
					}
					GameMain.instance.focusingUnitObject = null;
				}
				GameMain.instance.PopupFocusingPosSet(charCam);
				charCamObj.camera.rect = GameMain.instance.charCamOriginRect;
				charCamObj.transform.localPosition = GameMain.instance.charCamOriginPosition;
				charCamObj.transform.localEulerAngles = Vector3.zero;
			}

			// A lobby unit is still set here only when the next state is the shop; it is parked at
			// x -3000.
			if (GameMain.instance.focusingUnitObject != null)
			{
				GameMain.instance.focusingUnitObject.transform.position = new Vector3(-3000f, 0f, 0f);
			}
		}

		EffectMgr.instance.Release();
		GameMain.instance.combineOfferCharacter = null;
		m_CombineCharacterList.Each(x => { GameObject.Destroy(x.gameObject); });
		GUIMgr.instance.UnLoad("combine");
		GUIMgr.instance.UnLoadAtlas("combine_ui");

		if (null != uiRoot)
			GameObject.DestroyImmediate(uiRoot.gameObject);


		// Unloads the bundle of each GUI item of this state, named "gui_" plus its prefab name;
		// for example, prefab "abc" gives bundle "gui_abc".
		gameStateInfo.guiInfo.itemInfos.Each(
			y => AssetBundleMgr.instance.UnLoad("gui_" + y.Value.prefabName)
		);


		m_CombineCharacterList = null;
		charCam = null;

		Release_items();
		// The reserved character is kept so SetReservedInfo can reopen the dialog after the shop.
		if (m_ReservedReCombine == false)
		{
			m_ReservedCharacterInfo = null;
		}
	}

	/// <summary>
	/// Sets up the screen once the UI root exists. The candidate list is filled and sorted first,
	/// and the rows are built afterwards by LoadCombineItem.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		yield return new WaitForCondition( () => { return uiRoot != null; } );

		guicombine = uiRoot as GUIcombine;
		if (guicombine == null)
		{
			DebugFileLogger.LogError("guicombine == null");
			yield break;
		}

		GameMain.instance.UpdateTopMenu();

		guicombine.LoadBaseCharacter();
		guicombine.SetMaterialCharater();

		// Emptied before CombineList refills it from m_UnitDatas.
		GameMain.instance.m_CombineUnitDatas.Clear();
		// entrypartyFlag is still true here, so the sort inside CombineList does not rebuild rows;
		// LoadCombineItem builds them below.
		CombineList();
		GameMain.instance.SetChatGUIControlFlag();

		CoroutineEx.StartCoroutineEx(this, "LoadCombineItem");

		// Reopens the fusion dialog with the character kept across the shop visit.
		if (m_ReservedReCombine == true)
		{
			SetReservedInfo();
		}
	}

	/// <summary>
	/// Destroys what item_list holds and drops the list; OnEnter creates a fresh one on each entry.
	/// </summary>
	private void Release_items()
	{
		item_list.Each(x => { GameObject.Destroy(x); });
		item_list.Clear();
		item_list = null;
	}

	/// <summary>
	/// Requests the row template; the build continues in OnLoadCompleteCombineItem when it arrives.
	/// </summary>
	public IEnumerator LoadCombineItem()
	{
		GUIMgr.instance.LoadItem("itm_combine_ch_list", (x) => { OnLoadCompleteCombineItem(x); });
		yield break;
	}

	/// <summary>
	/// Start of every row build, both the first one and each one after a sort. A null template,
	/// such as a sort before the template has loaded, only logs.
	/// </summary>
	public void OnLoadCompleteCombineItem(UIRootEx combineItem)
	{
		if(null == combineItem)
		{
			DebugFileLogger.LogError("null == combineItem");
			return;
		}

		// A template that arrives after the state has gone inactive is unloaded instead of used.
		if(gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(combineItem, "itm_combine_ch_list");
			return;
		}

		// Moves the template off-screen, since it is kept as a source for clones.
		combineItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);

		CoroutineEx.StartCoroutineEx(this, "WaitingCombineList", combineItem);
	}

	/// <summary>
	/// Builds the partner list of the shown inventory page (100 units a page): one row per unit of
	/// m_CombineUnitDatas, copied from the list template and named itm_combine_ch_list$N, N being
	/// the unit's place in m_CombineUnitDatas plus one (ITEMitm_combine_ch_list reads it back). Then
	/// the entry is over and the loading ends.
	/// </summary>
	private IEnumerator WaitingCombineList(UIRootEx combineItem)
	{
		if (null == combineItem)
		{
			yield break;
		}
		m_GUIcombine = combineItem;

		yield return new Ev.WaitForCondition(() => uiRoot != null);
		if (gameObject.activeSelf == false)
		{
			yield break;
		}

		guicombine = uiRoot as GUIcombine;
		if (null == guicombine)
		{
			DebugFileLogger.LogError("null == guicombine");
			yield break;
		}
		yield return new Ev.WaitForCondition(() => guicombine.userCharacterList != null);

		// DestroyImmediate removes each child at once, so childCount drops. A deferred Destroy
		// would leave the count unchanged inside this loop.
		while (guicombine.userCharacterList.transform.childCount > 0)
		{
			GameObject.DestroyImmediate(guicombine.userCharacterList.transform.GetChild(0).gameObject);
		}

		List<UnitInfo> units = GameMain.instance.m_CombineUnitDatas;
		// Page times 100 gives the first candidate, clamped to the count. With 250 candidates on
		// page 2, start is min(250, 200) = 200 and end is min(250, 300) = 250, giving 50 rows.
		// With 60 candidates on page 1, start and end are both 60, so no rows are built.
		int page = isInven1 ? 0 : (isInven2 ? 1 : 2);
		invenStartIndex = Mathf.Min(units.Count, page * InvenPageSize);
		invenEndIndex = Mathf.Min(units.Count, invenStartIndex + InvenPageSize);

		List<UIRootEx> rows = new List<UIRootEx>();
		// The template is active while cloning so that the clones come out active, and it is
		// switched off again after the loop.
		m_GUIcombine.gameObject.SetActive(true);
		for (int i = invenStartIndex; i < invenEndIndex; ++i)
		{
			GameObject newListItem = (GameObject)Instantiate(m_GUIcombine.gameObject);
			newListItem.transform.parent = guicombine.userCharacterList.transform;

			UIPanel panel = newListItem.GetComponent<UIPanel>();
			if (panel != null)
			{
				GameObject.DestroyImmediate(panel);
			}

			newListItem.name = string.Format("itm_combine_ch_list${0}", i + 1);

			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if (null == uiListItemRoot)
			{
				DebugFileLogger.LogError("null == uiListItemRoot");
				GameObject.DestroyImmediate(newListItem);
				continue;
			}

			uiListItemRoot.UpdateGUIObjects();

			// Screen path to this row, ending in the same $N suffix as its name; CharSetting and
			// OnOffSet find the row through it.
			string path = string.Format("combine/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_combine_ch_list${0}", i + 1);
			GameMain.instance.CharSetting(units[i], uiListItemRoot, path);
			// Hides the row's selection marker.
			uiListItemRoot.OnOffSet(path + "/grp_ch_card/dspr_character_select", false, false, false);

			// Scale is reset after reparenting under the grid.
			uiListItemRoot.transform.localScale = Vector3.one;
			rows.Add(uiListItemRoot);

			// One row per frame.
			yield return null;
		}
		m_GUIcombine.gameObject.SetActive(false);
		m_CombineCharacterList = rows.ToArray();

		guicombine.userCharacterList.Reposition();

		// From here on a sort rebuilds the list.
		entrypartyFlag = false;
		EndLoading();
	}

	/// <summary>
	/// Rows per inventory page.
	/// </summary>
	private const int InvenPageSize = 100;

	/// <summary>
	/// A candidate must have status 0, must not be the current inventory character, must have
	/// reinforce 5 and be at MaxLevel, and must share the current character's rarity and
	/// speciality. For example, against a rarity 4, speciality 2 character, a max-level rarity 4,
	/// speciality 2 unit qualifies at reinforce 5 but not at reinforce 4.
	/// </summary>
	public void CombineList()
	{
		GameMain.instance.m_CombineUnitDatas = GameMain.instance.m_UnitDatas.Where(x => x.status == 0 && 
		                                         x.characteruid != GameMain.instance.currentInvenCharacter.characteruid && 
		                                         x.reinforce == 5 && 
		                                         x.level == x.MaxLevel &&
		                                         x.rarity == GameMain.instance.currentInvenCharacter.rarity &&
		                                         x.speciality == GameMain.instance.currentInvenCharacter.speciality
		                                        ).ToList();

		if (GameMain.instance.m_CombineUnitDatas == null)
		{
			m_CombineCharacterList = null;
		}
		else
		{
			m_CombineCharacterList = new UIRootEx[GameMain.instance.m_CombineUnitDatas.Count];
			RaritySort();
		}
	}

	/// <summary>
	/// Orders by rarity, then level, then unitName, each high to low, then by characteruid low to
	/// high. Negating CompareTo makes a key descend: rarity 5 against 4 compares as 1, which
	/// becomes -1, so the 5 comes first.
	/// </summary>
	public void RaritySort()
	{
		GameMain.instance.m_CombineUnitDatas.Sort 
			(
				(lhs, rhs) => 
			   (
						 lhs.rarity.CompareTo(rhs.rarity) is var a && a != 0 ? -a :
						 lhs.level.CompareTo(rhs.level) is var b && b != 0 ? -b :
						 lhs.unitName.CompareTo(rhs.unitName) is var c && c != 0 ? -c :
						 lhs.characteruid.CompareTo(rhs.characteruid)
				)
			);

		// During entry, the first build runs later from WaitForUIRoot, so only the order is set
		// here.
		if (entrypartyFlag == true)
		{
			return;
		}

		OnLoadCompleteCombineItem(m_GUIcombine);
	}

	/// <summary>
	/// The same chain with level ahead of rarity; it always rebuilds the rows.
	/// </summary>
	public void LevelSort()
	{
		GameMain.instance.m_CombineUnitDatas.Sort 
			(
				(lhs, rhs) => 
			   (
						 lhs.level.CompareTo(rhs.level) is var a && a != 0 ? -a :
						 lhs.rarity.CompareTo(rhs.rarity) is var b && b != 0 ? -b :
						 lhs.unitName.CompareTo(rhs.unitName) is var c && c != 0 ? -c :
						 lhs.characteruid.CompareTo(rhs.characteruid)
				)
			);

		OnLoadCompleteCombineItem(m_GUIcombine);
	}
	
	/// <summary>
	/// Orders by characterPropertyType, then rarity, then unitName, each descending, then by
	/// characteruid ascending; there is no level key. It always rebuilds the rows.
	/// </summary>
	public void PropertySort()
	{
		GameMain.instance.m_CombineUnitDatas.Sort 
			(
				(lhs, rhs) => 
			   (
						 lhs.characterPropertyType.CompareTo(rhs.characterPropertyType) is var a && a != 0 ? -a :
						 lhs.rarity.CompareTo(rhs.rarity) is var b && b != 0 ? -b :
						 lhs.unitName.CompareTo(rhs.unitName) is var c && c != 0 ? -c :
						 lhs.characteruid.CompareTo(rhs.characteruid)
				)
			);
		
		OnLoadCompleteCombineItem(m_GUIcombine);
	}

	/// <summary>
	/// Rebuilds the rows in the current order and reloads the base character.
	/// </summary>
	public void ReNewCombineAllItem()
	{
		OnLoadCompleteCombineItem(m_GUIcombine);
		guicombine.LoadBaseCharacter();
	}

	/// <summary>
	/// Asks to fuse the current inventory character with the chosen partner, by their uids. It
	/// needs combineOfferCharacter to be set, and both OnEnter and OnLeave clear it.
	/// </summary>
	public void SendCombine()
	{
		var pack = new Qcharactercombine();
		pack.offercharacter1_uid = GameMain.instance.currentInvenCharacter.characteruid;
		pack.offercharacter2_uid = GameMain.instance.combineOfferCharacter.characteruid;

		// The tutorial step number is attached only during ChnForceTutoSeven.
		if (TutorialMgr.instance.currentTutorial != null &&
		    TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoSeven.ToString())
		{
			pack.complete_tutorial_id = TutorialMgr.instance.GetCurrentTutorialNum(); 
		}

		Client.Send(pack, OnCompleteCombineCharacter);
	}

	/// <summary>
	/// The send callback only logs, and only when DebugMessage is on.
	/// </summary>
	private void OnCompleteCombineCharacter()
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("Recieve CombineCharacter packet");
		}
	}

	/// <summary>
	/// Waits for the UI root, a UnitMgr instance and its completeLoad, then loads bundle "cha_"
	/// plus the prefab name. With isPopup false it replaces the shown unit; with isPopup true it
	/// creates the popup unit and points the camera at it.
	/// </summary>
	public IEnumerator LoadCharacter(UnitInfo unitInfo, bool isPopup = false)
	{
		yield return new WaitForCondition( () => { return uiRoot != null; } );

		while(true)
		{
			if(UnitMgr.instance == null)
			{
				yield return null;
				continue;
			}
			else
			{
				break;
			}
		}

		while(true)
		{
			if(UnitMgr.instance.completeLoad == false)
			{
				yield return null;
				continue;
			}
			else
			{
				break;
			}
		}
		string pcAssetName = "cha_" + unitInfo.prefabName;

		if(String.IsNullOrEmpty(pcAssetName) == true)
		{
			guicombine.LoadBaseCharacter();
		}

		yield return new WaitForLoadAssetBundle(pcAssetName, pcAssetName, typeof(GameObject));

		var obj = AssetBundleMgr.instance.GetAsset(pcAssetName, pcAssetName, typeof(GameObject)) as GameObject;
		if (isPopup == false)
		{
			// Releases the previous shown unit before the fields are replaced.
			if (unitObject != null)
			{
				unit.SimpleRelease(true, false);
			}

			unitObject = Instantiate(obj) as GameObject;
			if (unitObject == null)
			{
				DebugFileLogger.Log("null == unitObject");
				yield break;
			}
			// Spawned at y -5000 while it initializes, then moved to m_DefaultPosition[1] once
			// ready.
			unitObject.transform.position = new Vector3(0f, -5000f, 0f);
			unit = unitObject.AddComponent<Unit>();
			unit.SimpleInitialize(unitInfo, true);
			yield return new WaitForCondition(() => ( unit.ready == true ));

			// Turned 180 degrees about y.
			unitObject.transform.localEulerAngles = new Vector3(0f, 180f , 0f);
			
			// Gives every renderer under the model the outline toon shader with an outline of
			// 0.01.
			unitObject.transform.DoRecursively(x => {
				if (x.gameObject.renderer != null)
				{
					x.gameObject.renderer.material.shader = Shader.Find ("Custom/OutlineToonShader");
					x.gameObject.renderer.material.SetFloat("_Outline" , 0.01f);
				}
			});
			// The scale comes from the current inventory character's lobby scale, not from
			// unitInfo.
			unitObject.transform.localScale = new Vector3( GameMain.instance.currentInvenCharacter.lobbyScaleX , GameMain.instance.currentInvenCharacter.lobbyScaleY , GameMain.instance.currentInvenCharacter.lobbyScaleZ);
			unitObject.transform.position = m_DefaultPosition[1];
			// Loading ends only after the shown unit is ready and placed.
			GameStateMgr.instance.OnEndNetworkdLoading();
			yield break;
		}

		popupUnitObject = Instantiate(obj) as GameObject;
		if (popupUnitObject == null)
		{
			DebugFileLogger.Log("null == unitObject");
			yield break;
		}

		popupUnit = popupUnitObject.AddComponent<Unit>();
		popupUnit.SimpleInitialize(unitInfo, true);
		yield return new WaitForCondition(() => ( popupUnit.ready == true ) );

		GameMain.instance.PopupFocusingRectSet(charCamObj.camera);
		charCam.target = popupUnitObject.transform;		
		charCam.ResetPostion();
		// Depth 3 orders this camera against the other cameras.
		charCamObj.camera.depth = 3f;

		popupUnitObject.transform.position = GameMain.instance.popupCharacterTr;
		popupUnitObject.transform.localEulerAngles = new Vector3(0f , 180f , 0f);
		popupUnitObject.transform.DoRecursively(x => {
			if (x.gameObject.renderer != null)
			{
				x.gameObject.renderer.material.shader = Shader.Find ("Custom/OutlineToonShader");
				x.gameObject.renderer.material.SetFloat("_Outline" , 0.01f);
			}
		});
		// Repeats the camera targeting above, with its null checks.
		FocusCharacterChange();
		popupUnitObject.transform.localScale = new Vector3( GameMain.instance.currentInvenCharacter.lobbyScaleX , GameMain.instance.currentInvenCharacter.lobbyScaleY , GameMain.instance.currentInvenCharacter.lobbyScaleZ);
		// Applies the viewport that matches the screen size.
		SetCameraViewPort();
	}

	/// <summary>
	/// Loads a clip, adds it under its own name if the Animation lacks it, and plays it. A clip
	/// that fails to load does nothing.
	/// </summary>
	private IEnumerator LoadAnimations(Animation unitAnimation, string assetBundleName, string assetName)
	{
		yield return new WaitForLoadAssetBundle(assetBundleName, assetName, typeof(AnimationClip));

		var animationClip = AssetBundleMgr.instance.GetAsset(assetBundleName, assetName, typeof(AnimationClip)) as AnimationClip;
		if(animationClip != null)
		{
			if(null == unitAnimation.GetClip(animationClip.name))
			{
				unitAnimation.AddClip(animationClip, animationClip.name);
			}
			
			unitAnimation.Play(animationClip.name);
		}
	}

	public void CombineEffectPlay()
	{
		// Kept in GameMain along with the sound played below.
		GameMain.instance.upgradeEffectName = "eff_upgrade_4";

		// Played once where OnUpgradeEffectLoad places it: the result shows when it ends.
		var info = new RequestEffectInfo()
		{
			source = GameMain.instance.upgradeEffectName,
			attachType = EffectAttachTypes.World,
			playType = EffectPlayTypes.Once,
		};
	
		EffectMgr.instance.PlayEffect(info, null, x => OnUpgradeEffectLoad(x));

		GameMain.instance.PlayEffectSound(EffectName.combine.ToString(), false);
	}

	public void SuccessEffectPlay()
	{
		// No playType is set, so the RequestEffectInfo default applies.
		var info = new RequestEffectInfo()
		{
			source = GameMain.instance.successEffectName,
			attachType = EffectAttachTypes.World,
		};
		
		EffectMgr.instance.PlayEffect(info, null, x => OnSuccessEffectLoad(x));
	}

	public void OnUpgradeEffectLoad(Effect effect)
	{
		if (effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}

		effect.transform.position = m_DefaulEffectDummyPosition;

		// Stored so that other code can reach the placed effect.
		upgradeEffect = effect;
	}

	public void OnSuccessEffectLoad(Effect effect)
	{
		if (effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}
		
		effect.transform.position = m_DefaulEffectDummyPosition;
		
		successEffect = effect;

		// Stops the CoroutineEx coroutines running on the success effect once it is placed.
		CoroutineEx.StopAllCoroutineEx(successEffect);
	}
	
	/// <summary>
	/// Lays the grid out horizontally, then switches it back to vertical once the reposition is
	/// done. Only one WaitForSettingGrid runs at a time.
	/// </summary>
	public void CombineReposition()
	{
		if(null == guicombine.userCharacterList)
		{
			DebugFileLogger.LogError("null == guireinforce.userCharacterList");
			return;
		}

		guicombine.userCharacterList.arrangement = UIGrid.Arrangement.Horizontal;
		guicombine.userCharacterList.repositionNow = true;
		
		if(CoroutineEx.IsCoroutineEx(this , "WaitForSettingGrid") == true)
		{
			return;
		}
		
		CoroutineEx.StartCoroutineEx(this , "WaitForSettingGrid");
	}
	
	public IEnumerator WaitForSettingGrid()
	{
		yield return new WaitForCondition( () => {return guicombine.userCharacterList.repositionNow == false;} );

		guicombine.userCharacterList.arrangement = UIGrid.Arrangement.Vertical;
	}
	
	/// <summary>
	/// Sets the fallback spots, then SetPosition replaces them once the UI exists.
	/// </summary>
	public void SetEnvirmentPosition()
	{
		m_DefaultPosition[0] = new Vector3(-1.6f, 1f, 0.8f);
		m_DefaultPosition[1] = combineCharPos;
		
		CoroutineEx.StartCoroutineEx(this, "SetPosition");
	}
	
	/// <summary>
	/// Converts UI marker positions into 3D positions: dummy_pos_1 and dummy_pos_2 through the
	/// character camera, and dummy_eff through the popup camera. Any missing lookup logs and stops,
	/// leaving all the fallbacks in place.
	/// </summary>
	public IEnumerator SetPosition()
	{
		yield return new WaitForCondition( () => {return uiRoot != null;} );

		var dummyPos1 = uiRoot.GetObject("combine/AnchorCenter/pnl_bg/dummy_pos_1");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			yield break;
		}
		
		var dummyPos2 = uiRoot.GetObject("combine/AnchorCenter/pnl_bg/dummy_pos_2");
		if(null == dummyPos2)
		{
			DebugFileLogger.LogError("null == dummyPos2");
			yield break;
		}
		
		var effectDummyPos = uiRoot.GetObject("combine/AnchorCenter/dlg_ch_combine/grp_ch/dummy_eff");
		if(null == effectDummyPos)
		{
			DebugFileLogger.LogError("null == effectDummyPos");
			yield break;
		}
		
		var sceneBase = this.sceneBaseObject;
		if(null == sceneBase)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			yield break;
		}
		
		var trCharCamera = charCam.transform;
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			yield break;
		}
		
		var camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			yield break;
		}
		
		var trPopupCameras = sceneBase.transform.Find("PopUpCameras");
		if(null == trPopupCameras)
		{
			DebugFileLogger.LogError("null == trPopupCameras");
			yield break;
		}
		
		var trEffectCamera = trPopupCameras.Find("PopUpPopupCamera");	
		
		if(null == trEffectCamera)
		{
			DebugFileLogger.LogError("null == trEffectCamera");
			yield break;
		}
		
		var effectCamera = trEffectCamera.GetComponent<Camera>();
		if(null == effectCamera)
		{
			DebugFileLogger.LogError("null == effectCamera");
			yield break;
		}
		
		var pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[0]);
		m_DefaultPosition[0] = pos;
		
		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[1]);
		m_DefaultPosition[1] = pos;
		
		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, effectDummyPos.transform.position, effectCamera, m_DefaulEffectDummyPosition);
		m_DefaulEffectDummyPosition = pos;
		m_DefaulEffectDummyPosition.z = 0f;
		
		PositionSetting();
	}
	
	/// <summary>
	/// Moves the lobby focusing unit, if there is one, to spot 0.
	/// </summary>
	public void PositionSetting()
	{
		if(GameMain.instance.focusingUnitObject != null)
			GameMain.instance.focusingUnitObject.transform.position = m_DefaultPosition[0];
	}

	/// <summary>
	/// Page flags; WaitingCombineList reads them in this order.
	/// </summary>
	public bool isInven1 = true;
	public bool isInven2 = false;
	public bool isInven3 = false;

	/// <summary>
	/// Candidate range shown on the current page, with the end excluded.
	/// </summary>
	private int invenStartIndex = 0;
	private int invenEndIndex = 0;

	/// <summary>
	/// Picks a viewport rect in normalized units by screen key. Unlisted keys get (0, 0.16, 0.55,
	/// 0.8), as do several listed ones.
	/// </summary>
	private void SetCameraViewPort()
	{
		var screenGoundResolutionWxH = GUIMgr.instance.GetScreenKey();
		
		switch (screenGoundResolutionWxH)
		{
			//1280x720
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
			
			//1800x1080
		case "1800x1080":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.57f, 0.8f);
			break;
			
			//960x540
		case "960x540":
			charCam.camera.rect = new Rect(0.0f, 0.13f, 0.55f, 1.0f);
			break;
			
			//1280x768
		case "1280x768":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.82f);
			break;
			
			//1196x720
		case "1196x720":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
			
			//1200x720
		case "1200x720":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
			
			//1236x720
		case "1236x720":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
			
			//1803x1080
		case "1803x1080":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
			
			//1280x752
		case "1280x752":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
			
			//960x640
		case "960x640":
			charCam.camera.rect = new Rect(0.0f, 0.18f, 0.55f, 0.75f);
			break;
			
			//1136x640
		case "1136x640":
			charCam.camera.rect = new Rect(0.0f, 0.13f, 0.55f, 0.9f);
			break;
			
		default:
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
		}
	}
	
	public void GotoShop()
	{
		// Marks the reservation, so OnLeave keeps the lobby unit and the reserved character and
		// OnEnter keeps them on the way back from the shop.
		m_ReservedReCombine = true;

		GameMain.instance.shopState = GoShopState.LUNA;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}
	/// <summary>
	/// Opens the fusion dialog for the reserved character; without one, it only logs.
	/// </summary>
	private void SetReservedInfo()
	{
		if (m_ReservedCharacterInfo == null)
		{
			DebugFileLogger.LogError("null == m_ReservedCharacterInfo");
			return;
		}

		guicombine.SetDialogPopUp(true, string.Empty, m_ReservedCharacterInfo);
	}

	/// <summary>
	/// Clears the reservation, so later leaves and entries take the normal path.
	/// </summary>
	public void OnCompleteReservedSetting()
	{
		m_ReservedReCombine = false;
	}
}
