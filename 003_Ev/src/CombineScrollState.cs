/*
 * Drives the screen where two qualifying material characters are combined with scrolls into a new
 * character, in the manner of the other GameState classes. OnEnter builds the scroll character,
 * waits for the GUI root and places the material slots; the GUI then calls LoadCombineItem to fill
 * the candidate grid and LoadCharacter to put a pick into the slot chosen with
 * SetSelectCharacterType. The two loaded units are mirrored in GameMain.currentInvenCharacter and
 * combineOfferCharacter, which the combine button, the scroll lookup and SendPacket all read.
 * ReceviePacket applies the server result and shows the result character after an effect, and
 * OnLeave releases every unit, item and effect and restores the camera.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
using Ev;

//
// combine_scroll 씬을 위한 GameState입니다.
//
public class CombineScrollState : GameState
{
	/// <summary>
	/// GUI root of this scene, taken from uiRoot once it exists; most GUI calls below assume it is
	/// set.
	/// </summary>
	private GUIcombine_scroll m_GUIcombineScroll;
	/// <summary>
	/// Only cleared on leave and counted by CurrentItemCount in the code shown.
	/// </summary>
	private List<UnitInfo> m_CurrentItemList = new List<UnitInfo>();
	/// <summary>
	/// Scroll recipe for the current material's speciality, chosen by SelectOneScroll; supplies the
	/// scroll count and silver price, and is reset to null when both slots become empty.
	/// </summary>
	private lego.SCROLL_COMBINE m_CurrentScroll;

	/// <summary>
	/// Character the scroll makes, built from GameMain.currentAlbumCharacter on enter; materials
	/// must be exactly one rarity below it.
	/// </summary>
	private UnitInfo m_CurrentScrollCharacter;
	/// <summary>
	/// Slot that the next LoadCharacter call fills; SwapNow forces it back to InvenCharacter.
	/// </summary>
	private ScrollCombineSelect m_SelectCharacter;	
	/// <summary>
	/// Hidden template list item; new grid cells are cloned from it when no pooled cell is left.
	/// </summary>
	private UIRootEx m_CombineItem;
	private UIGrid m_CombineGrid;
	private GameObject m_SelectObject;

	/// <summary>
	/// Unit shown in the first material slot at m_DefaultPosition[0]; SwapNow waits for it to
	/// become null.
	/// </summary>
	private Unit m_InvenUnit;
	/// <summary>
	/// Unit shown in the second material slot at m_DefaultPosition[1].
	/// </summary>
	private Unit m_OfferUnit;
	private Unit m_ResultUnit;
	/// <summary>
	/// Slot world positions: index 0 for the first material, 1 for the second; filled with
	/// defaults, then replaced by SetPosition.
	/// </summary>
	private Vector3[] m_DefaultPosition = new Vector3[3];

	public CharacterCamera charCam;
	public GameObject charCamObj;

	/// <summary>
	/// Start value only; SetPosition replaces it with the converted effect dummy position and sets
	/// its z to 0.
	/// </summary>
	private Vector3 m_DefaulEffectDummyPosition = new Vector3(-0.82f, 3000.0f, -0.05f);
	/// <summary>
	/// Combine effect kept so OnLeave can return it to EffectMgr.
	/// </summary>
	private Effect upgradeEffect;

	public override GameStateTypes gameStateType { get { return GameStateTypes.CombineScroll; } }

	/// <summary>
	/// 상태에 진입하였을 때 호출됩니다.
	/// </summary>
	/// <param name="prevState">이전 상태의 인스턴스</param>
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);

		// A fresh UnitInfo is built here, so the scroll character does not share the album entry.
		m_CurrentScrollCharacter = UnitInfo.Create(GameMain.instance.currentAlbumCharacter);

		// The GUI may not exist yet, so GUI setup waits in a coroutine while the rest of the entry
		// runs at once.
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
		SetEnvirmentPosition();
		TutorialMgr.instance.StartTutorial(TutorialNames.CombineScroll.ToString());
		EndLoading();
	}

	/// <summary>
	/// 상태를 떠날 때 호출됩니다.
	/// </summary>
	/// <param name="nextState">다음 상태</param>
	public override void OnLeave(GameState nextState)
	{
        // Clears the grid while m_CombineGrid is still held; the reference is dropped further
        // down.
        if (null != m_GUIcombineScroll) { m_GUIcombineScroll.ClearObjectInGrid(m_CombineGrid); }

		base.OnLeave(nextState);
		ReSetCameraPostion();

		if(null != m_GUIcombineScroll) { m_GUIcombineScroll = null; }
		if (null != m_CurrentScroll) { m_CurrentScroll = null; }

		if (null != m_CombineItem) { GUIMgr.instance.UnLoadItem(m_CombineItem, ItemNames.itm_combine_scroll_ch_list.ToString()); m_CombineItem = null; }
		if (null != m_CombineGrid) { m_CombineGrid = null; }

		// All three displayed units are released so no character model outlives the scene.
		if (null != m_InvenUnit) { m_InvenUnit.SimpleRelease(); m_InvenUnit = null; }
		if (null != m_OfferUnit) { m_OfferUnit.SimpleRelease(); m_OfferUnit = null; }
		if (null != m_ResultUnit) { m_ResultUnit.SimpleRelease(); m_ResultUnit = null; }

		// Global selections are reset so the next scene does not see stale materials.
		GameMain.instance.currentInvenCharacter = null;
		GameMain.instance.combineOfferCharacter = null;

        if (null != upgradeEffect) { EffectMgr.instance.Restore(upgradeEffect); upgradeEffect = null; }

		if (null != m_CurrentItemList) { m_CurrentItemList.Clear(); }
		if (null != m_CurrentScrollCharacter) { m_CurrentScrollCharacter = null; }
	}

	/// <summary>
	/// 현재 엔진에 로딩된 UI가 있는지 판단합니다.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		// Waits every frame until the scene's UI root is available.
		yield return new WaitForCondition(delegate { return uiRoot != null; });

		m_GUIcombineScroll = uiRoot as GUIcombine_scroll;
		GameMain.instance.currentInvenCharacter = null;		            
		// Both slots are shown empty and the combine button disabled before anything is picked.
		m_GUIcombineScroll.SetMainScroll(m_CurrentScrollCharacter);
		m_GUIcombineScroll.ThrowBackCharacterInfo(ScrollCombineSelect.InvenCharacter);
		m_GUIcombineScroll.ThrowBackCharacterInfo(ScrollCombineSelect.OfferCharacter);
		m_GUIcombineScroll.SettingCombineButton(false);
		m_GUIcombineScroll.SettingScrollCount();

		// Opening the picker before the GUI accepts events could lose it, so this waits for
		// canAcceptEvent.
		yield return new WaitForCondition(delegate { var value = true; return m_GUIcombineScroll.canAcceptEvent == value; });

		m_GUIcombineScroll.OnButton_btn_empty_material();
	}

	/// <summary>
	/// 스크롤 유닛 정보를 얻어옵니다.
	/// </summary>
	/// <returns>스크롤 정보</returns>
	public UnitInfo GetScrollUnitInfo()
	{
		// Returns null, with a logged error, only when called outside OnEnter/OnLeave.
		if(null == m_CurrentScrollCharacter) { DebugFileLogger.LogError("null == m_CurrentScrollCharacter"); return null; }
		return m_CurrentScrollCharacter;
	}

	/// <summary>
	/// 스크롤 정보를 얻어옵니다.
	/// </summary>
	/// <returns>스크롤 정보</returns>
	public lego.SCROLL_COMBINE GetSelectedScroll()
	{
		// Null before any material is loaded and again after both slots are emptied.
		if(null == m_CurrentScroll) { DebugFileLogger.LogError("null == m_CurrentScroll"); return null; }
		return m_CurrentScroll;
	}

	/// <summary>
	/// 하나의 스크롤 정보를 얻어옵니다.
	/// </summary>
	/// <param name="unitInfo">유닛 정보</param>
	public void SelectOneScroll(UnitInfo unitInfo)
	{
		// Finds the first recipe whose food_speciality equals the unit's speciality as an int;
		// when nothing matches, the previous m_CurrentScroll is kept.
		if(null == unitInfo) { DebugFileLogger.LogError("null == unitInfo"); return; }

		var scrolls = GameMain.instance.GetCurrentScrolls();
		if(null == scrolls) { DebugFileLogger.LogError("null == scrolls"); return; }
        
		var selected = scrolls.FirstOrDefault(x => (int)x.food_speciality == (int)unitInfo.speciality);
		if(null == selected) { DebugFileLogger.LogError("null == selected"); return; }

		m_CurrentScroll = selected;
	}

	/// <summary>
	/// 스크롤 소모 갯수를 반환합니다.
	/// </summary>
	/// <param name="unitInfo">소모 갯수에 필요한 유닛 정보</param>
	/// <returns>스크롤 소모 갯수</returns>
	public int GetScrollCount(UnitInfo unitInfo)
	{
		// Returns the recipe's need_scroll for the unit's speciality, or 0 when the recipe list is
		// null or no recipe matches; unitInfo itself is not checked for null.
		var scrolls = GameMain.instance.GetCurrentScrolls();
		if(null == scrolls) { DebugFileLogger.LogError("null == scrolls"); return 0; }
		var selected = scrolls.FirstOrDefault(x => (int)x.food_speciality == (int)unitInfo.speciality);
		if(null == selected) { return 0; }
		return selected.need_scroll;
	}

	/// <summary>
	/// 선택 캐릭터 타입을 갱신합니다.
	/// </summary>
	/// <param name="selectType">선택 캐릭터 타입정보</param>
	public void SetSelectCharacterType(ScrollCombineSelect selectType)
	{
		// None is refused so LoadCharacter always has a real slot to fill.
		if(selectType == ScrollCombineSelect.None) { DebugFileLogger.LogError("selectType == ScrollCombineSelect.None"); return; }
		m_SelectCharacter = selectType;
	}

	/// <summary>
	/// 현재 아이템 목록 카운트를 반환합니다.
	/// </summary>
	/// <returns>현재 아이템 목록 카운트</returns>
	public int CurrentItemCount()
	{
		// Returns 0 rather than failing if the list is null.
		if (null == m_CurrentItemList) { return 0; }
		return m_CurrentItemList.Count();
	}

	/// <summary>
	/// 선택 버튼 오브젝트를 설정합니다.
	/// </summary>
	public GameObject selectObject { set 
	{
		// Write-only: the previously selected button is always hidden; a null value hides it but
		// keeps the old reference.
		if(null != m_SelectObject)
		{
			m_SelectObject.SetActive(false);
		}

		if(null != value)
		{
			m_SelectObject = value;
		}
	}}

	/// <summary>
	/// 스크롤 캐릭터 목록을 불러옵니다.
	/// </summary>
	/// <param name="speciality">스크롤 캐릭터 목록을 구분하는 타입 정보</param>
	public void LoadCombineItem(List<Speciality> speciality, UnitInfo exceptUnit = null, bool isSorting = false)
	{
		// Restarting the coroutine means only the latest request fills the grid, even when calls
		// come quickly one after another.
		if(CoroutineEx.IsCoroutineEx(this, "LoadCombineItemNow"))
		{
			CoroutineEx.StopCoroutineEx(this, "LoadCombineItemNow");
		}
		CoroutineEx.StartCoroutineEx(this, "LoadCombineItemNow", speciality, exceptUnit, isSorting);
	}

	/// <summary>
	/// 스크롤 캐릭터 목록을 불러옵니다.
	/// </summary>
	/// <param name="speicality">스크롤 캐릭터를 구분하는 타입 정보</param>
	/// <param name="exceptUnit">제외할 유닛</param>
	/// <param name="isSorting">정렬 적용 여부</param>
	private IEnumerator LoadCombineItemNow(List<Speciality> speicality, UnitInfo exceptUnit, bool isSorting)
	{
		// The grid path lives under the GUI root, so nothing here can run before it exists.
		yield return new WaitForCondition(delegate { return m_GUIcombineScroll != null; });

		// The template is requested only once per visit; later calls reuse the loaded one.
		if(null == m_CombineItem)
		{
			GUIMgr.instance.LoadItem(ItemNames.itm_combine_scroll_ch_list.ToString(), delegate(UIRootEx x) { OnCompleteLoadingItme(x); });
		}

		if(null == m_CombineGrid)
		{
			m_CombineGrid = GetCombineGrid();
		}

		// Loading finishes through OnCompleteLoadingItme, which sets m_CombineItem and ends this
		// wait.
		yield return new WaitForCondition(delegate { return m_CombineItem != null; });

		// Existing grid cells are gathered first so they are reused before any new clone is made.
		var poolingItem = ItemPooling(m_CombineGrid);

		// Eligible materials: one rarity below the scroll character (a rarity 4 scroll takes
		// rarity 3 units), not exceptUnit, status 0, reinforce at least 5, level at least 30, and
		// a speciality in the given list. The query is lazy, so it runs once for Count and again
		// for Each.
		var loadEnableUnit = GameMain.instance.m_UnitDatas.Where((UnitInfo x) => 
		{ var iscanselecte = true;
		 return	x.rarity == (m_CurrentScrollCharacter.rarity - 1) && 
				x != exceptUnit && 
				x.status == 0 &&
				x.reinforce >= 5 &&
				x.level >= 30 &&
				speicality.Contains(x.speciality) == iscanselecte; });

		// With no match, old cells are hidden and the GUI's empty notice turned on instead of
		// filling the grid.
		if(loadEnableUnit.Count() <= 0)
		{
			HideItems();
			m_GUIcombineScroll.OnOffEmptyUnit(true);
		}
		else
		{
			m_GUIcombineScroll.OnOffEmptyUnit(false);

			// Each unit takes a pooled cell if one is left, otherwise a new clone. With 5 old
			// cells and 3 units, 3 cells are reused and 2 hidden below; with 2 old cells and 4
			// units, 2 are reused and 2 cloned.
			loadEnableUnit.Each((UnitInfo x) => 
			{
				ITEMitm_combine_scroll_ch_list itemRoot = null;
				itemRoot = (poolingItem.Count() > 0) ? poolingItem.Pop() as ITEMitm_combine_scroll_ch_list : CloneItem(m_CombineItem) as ITEMitm_combine_scroll_ch_list;
				if(null != itemRoot)
				{
					// Reparenting can change scale, so the template's local scale is copied onto
					// the cell afterwards.
					itemRoot.transform.parent = m_CombineGrid.transform;
					itemRoot.transform.localScale = new Vector3(m_CombineItem.transform.localScale.x, m_CombineItem.transform.localScale.y, m_CombineItem.transform.localScale.z);
					itemRoot.gameObject.SetActive(true);
					itemRoot.UpdateGUIObjects();
					// Check mark is cleared before the new unit's data goes in, so a reused cell
					// does not keep its old selection.
					itemRoot.OffCheck();
					itemRoot.SetUnitInfo(x);
					itemRoot.SetingCharInfo();
				}

				else
				{
					DebugFileLogger.LogError("null == itemRoot");
				}
			});

			// Cells not needed for this list are deactivated, not destroyed, so a later call can
			// pool them again.
			if(poolingItem.Count() > 0)
			{
				poolingItem.Each((UIRootEx x) => { x.gameObject.SetActive(false); });
				poolingItem.Clear();
			}

			// Layout runs in its own coroutine once all cells are active.
			CoroutineEx.StartCoroutineEx(this, "RePositioning");
		}
	}

	/// <summary>
	/// 전체 로딩이 되었을 때 호출됩니다.
	/// </summary>
	/// <param name="combineItem">로딩된 아이템 목록</param>
	private void OnCompleteLoadingItme(UIRootEx combineItem)
	{
		if(null == combineItem) { DebugFileLogger.LogError("null == combineItem"); return; }
		// Kept inactive because it is only a source for clones.
		combineItem.gameObject.SetActive(false);
		m_CombineItem = combineItem;
	}

	/// <summary>
	/// 그리드 UI를 불러옵니다.
	/// </summary>
	/// <returns>그리드 UI</returns>
	private UIGrid GetCombineGrid()
	{
		if(null == m_GUIcombineScroll) { DebugFileLogger.LogError("null == m_GUIcombineScroll"); return null; }

		// Fixed hierarchy path inside the scene's GUI; returns null with a logged error when it is
		// not found.
		var combineGrid = m_GUIcombineScroll.GetUIGrid("combine_scroll/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid");
		if(null == combineGrid) { DebugFileLogger.LogError("null == combineGrid"); return null; }

		return combineGrid;
	}

	/// <summary>
	/// 아이템을 풀링합니다.
	/// </summary>
	/// <param name="targetGrid">목표 그리드</param>
	private Stack<UIRootEx> ItemPooling(UIGrid targetGrid)
	{
		// Collects every grid child that has a UIRootEx and clears its reserved sprite; children
		// without one are left alone.
		if(null == targetGrid) { DebugFileLogger.LogError("null == targetGrid"); return null; }
		
		var poolingItems = new Stack<UIRootEx>();
		var childTransforms = targetGrid.transform.GetChildAll();

		if(childTransforms.Count() <= 0)
		{
			return poolingItems;
		}

		childTransforms.Each((Transform x) => 
		{
			var cellRoot = x.GetComponent<UIRootEx>();
			if(null != cellRoot)
            {
				cellRoot.ClearReserveSprite();
                poolingItems.Push(cellRoot);
            }
		});

		return poolingItems;
	}

	/// <summary>
	/// 클론 아이템 생성합니다.
	/// </summary>
	/// <param name="combineItem">복제 대상</param>
	/// <returns>생성된 UI 루트</returns>
	private UIRootEx CloneItem(UIRootEx combineItem)
	{
		// The clone copies the template; its UIPanel component, if any, is removed at once, and
		// the "(Clone)" suffix that Instantiate adds is taken off the name.
		var cloneObject = GameObject.Instantiate(combineItem.gameObject) as GameObject;
		if(null == cloneObject) { DebugFileLogger.LogError("null == cloneObject"); return null; }
		var panel = cloneObject.GetComponent<UIPanel>();
		if(panel != null)
		{
			GameObject.DestroyImmediate(panel);
		}
		cloneObject.name = cloneObject.name.Replace("(Clone)", string.Empty);
		var cloneRoot = cloneObject.GetComponent<UIRootEx>();
		if(null == cloneRoot) { DebugFileLogger.LogError("null == cloneRoot"); return null; }

		return cloneRoot;
	}

	/// <summary>
	/// 스크롤 캐릭터 리스트를 정렬합니다.
	/// </summary>
	/// <returns>코루틴 상태</returns>
	private IEnumerator RePositioning()
	{
		// Lays the grid out horizontally and resets the parent drag panel to its start.
		m_CombineGrid.arrangement = UIGrid.Arrangement.Horizontal;
		m_CombineGrid.Reposition();

		if(null == m_CombineGrid.transform.parent) { DebugFileLogger.LogError("null == m_CombineGrid.transform.parent"); yield break; }

		var dragPanel = m_CombineGrid.transform.parent.GetComponent<UIDraggablePanel>();
		if(null == dragPanel) { DebugFileLogger.LogError("null == dragPanel"); yield break; }

		dragPanel.ResetPosition();

		// The arrangement is set back to vertical only once the grid reports no pending
		// reposition.
		yield return new WaitForCondition(delegate { return m_CombineGrid.repositionNow == false; });

		m_CombineGrid.arrangement = UIGrid.Arrangement.Vertical;
	}

	/// <summary>
	/// 스크롤 리스트를 감춥니다.
	/// </summary>
	public void HideItems()
	{
		// Deactivates every child of the grid without destroying it, so ItemPooling can still
		// reuse them.
		if(null == m_CombineGrid) { DebugFileLogger.LogError("null == m_CombineGrid"); return; }
		var childAll = m_CombineGrid.transform.GetChildAll();
		childAll.Each((Transform x) => { x.gameObject.SetActive(false); });
	}

	/// <summary>
	/// 캐릭터를 불러옵니다.
	/// </summary>
	/// <param name="unitInfo">캐릭터 정보</param>
	public void LoadCharacter(UnitInfo unitInfo)
	{
		if(null == unitInfo) { DebugFileLogger.LogError("null == unitInfo"); return; }

		// Picking the same character id as the unit already in that slot only updates the global
		// selection; the model is not reloaded.
		if(m_SelectCharacter == ScrollCombineSelect.InvenCharacter)
		{
			if(m_InvenUnit != null && unitInfo.characterId == m_InvenUnit.unitInfo.characterId) { GameMain.instance.currentInvenCharacter = unitInfo; return; }
            
			// The old unit in the slot is unloaded before the new one is requested;
			// IsSameCharacterID is read while both globals are still set.
			UnLoadCharacter(GameMain.instance.currentInvenCharacter, m_InvenUnit, IsSameCharacterID());
			LoadCharacter(unitInfo, OnCompleteInvenCharacter);
		}

		else if(m_SelectCharacter == ScrollCombineSelect.OfferCharacter)
		{
			if(m_OfferUnit != null && unitInfo.characterId == m_OfferUnit.unitInfo.characterId) { GameMain.instance.combineOfferCharacter = unitInfo; return; }

			UnLoadCharacter(GameMain.instance.combineOfferCharacter, m_OfferUnit, IsSameCharacterID());
			LoadCharacter(unitInfo, OnCompleteOfferCharacter);
		}
	}

	/// <summary>
	/// 캐릭터를 불러옵니다.
	/// </summary>
	/// <param name="unitInfo">정보</param>
	/// <param name="complete">완료시 발동될 이벤트</param>
	private void LoadCharacter(UnitInfo unitInfo, Action<UnitInfo, Unit> complete)
	{
		if(null == unitInfo) { DebugFileLogger.LogError("null == unitInfo"); return; }

		// A request made while another LoadCharacterNow is running is dropped, not queued, so only
		// one model loads at a time.
		if(false == CoroutineEx.IsCoroutineEx(this, "LoadCharacterNow"))
		{
			CoroutineEx.StartCoroutineEx(this, "LoadCharacterNow", unitInfo, complete);
		}
	}

	/// <summary>
	/// 캐릭터를 불러옵니다.
	/// </summary>
	/// <param name="unitInfo">캐릭터 정보</param>
	/// <param name="compelte">완료시 발동될 이벤트</param>
	/// <returns>코루틴 상태</returns>
	private IEnumerator LoadCharacterNow(UnitInfo unitInfo, Action<UnitInfo, Unit> compelte)
	{
		// Loading indicator stays up until the model is made and shaded.
		GameStateMgr.instance.OnStartNetworkLoading();
		yield return new WaitForCondition(delegate { return uiRoot != null; });
		yield return new WaitForCondition(delegate { var value = true; return UnitMgr.instance.completeLoad == value; });

		// Asset bundle and asset both use the name "cha_" plus the unit's prefab name.
		var pcAssetName = "cha_" + unitInfo.prefabName;
		yield return new WaitForLoadAssetBundle(pcAssetName, pcAssetName, typeof(GameObject));
		var obj = AssetBundleMgr.instance.GetAsset(pcAssetName, pcAssetName, typeof(GameObject)) as GameObject;
		var unitObject = GameObject.Instantiate(obj) as GameObject;
		var unit = unitObject.AddComponent<Unit>();
		if(null == unit) { DebugFileLogger.LogError("null == unit"); yield break;}
        
		// Every renderer in the model hierarchy is switched to the outline toon shader with a
		// fixed outline width.
		unitObject.transform.DoRecursively((Transform x) => 
		{
			if(x.gameObject.renderer != null)
			{
				x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
				x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
			}
		});

		GameStateMgr.instance.OnEndNetworkdLoading();

		// The callback places the unit and stores it in the right slot field.
		if(null != compelte) { compelte(unitInfo, unit); }
	}

	/// <summary>
	/// 캐릭터를 언로드 합니다.
	/// </summary>
	/// <param name="selectType">선택 캐릭터 타입</param>
	public void UnLoadCharacter(ScrollCombineSelect selectType)
	{
		var unit = selectType == ScrollCombineSelect.InvenCharacter ? m_InvenUnit : m_OfferUnit;
		UnitInfo unitInfo = null;

		// Read before the global for this slot is cleared, because after clearing
		// IsSameCharacterID would always be false.
		bool isSame = IsSameCharacterID();

		if(selectType == ScrollCombineSelect.InvenCharacter)
		{
			unitInfo = GameMain.instance.currentInvenCharacter;
			GameMain.instance.currentInvenCharacter = null;
		}
		else
		{
			unitInfo = GameMain.instance.combineOfferCharacter;
			GameMain.instance.combineOfferCharacter = null;
		}

		// The callback empties the slot field, enables the combine button only when both slots
		// hold units, and drops the recipe and refreshes the scroll count when both are empty. If
		// the slot had no global selection, the helper returns early and the callback does not
		// run.
		UnLoadCharacter(unitInfo, unit, isSame,
			delegate
				{
					if(selectType == ScrollCombineSelect.InvenCharacter) { m_InvenUnit = null; } else { m_OfferUnit = null; }
					m_GUIcombineScroll.SettingCombineButton(m_OfferUnit != null && m_InvenUnit != null);
					if(null == m_OfferUnit && null == m_InvenUnit) 
					{
						m_CurrentScroll = null;
						m_GUIcombineScroll.SettingScrollCount();
					}
				});
	}

	/// <summary>
	/// 캐릭터를 언로드 합니다.
	/// </summary>
	/// <param name="unitInfo">유닛 정보</param>
	/// <param name="unit">유닛</param>
	/// <param name="isSame">유닛1, 2 동일 여부</param>
	/// <param name="finish">완료시 호출되는 이벤트 핸들러</param>
	private void UnLoadCharacter(UnitInfo unitInfo, Unit unit, bool isSame, Action finish = null)
	{
		// A null unitInfo means the slot is already empty, so this returns quietly without calling
		// finish.
		if(null == unitInfo) { return; }
		if(null == unit) { DebugFileLogger.LogError("null == unit"); return; }

		// When both slots hold the same character id the unit object is destroyed at once;
		// otherwise it goes through SimpleRelease.
		if(isSame)
		{
			GameObject.DestroyImmediate(unit.gameObject);
		}
		else
		{
			unit.SimpleRelease();
		}

		if(null != finish) { finish(); }
	}

	/// <summary>
	/// 캐릭터가 같은지 판단합니다.
	/// </summary>
	private bool IsSameCharacterID()
	{
		// True only when both slots are selected and their characterId values match.
		if(GameMain.instance.currentInvenCharacter == null) { return false; }
		if(GameMain.instance.combineOfferCharacter == null) { return false; }
		
		if(GameMain.instance.currentInvenCharacter.characterId != GameMain.instance.combineOfferCharacter.characterId) { return false; }

		return true;
	}

	/// <summary>
	/// 컴바인 캐릭터 스와프 작업입니다.
	/// </summary>
	public void SwapOffer()
	{
		// With no second material there is nothing to move; if the first slot is empty too, the
		// first material picker is opened.
		if(null == m_OfferUnit)
		{
			if(null == m_InvenUnit)
			{
				m_GUIcombineScroll.OnButton_btn_empty_material();
			}
			return;
		}

		if(CoroutineEx.IsCoroutineEx(this, "SwapNow"))
		{
			CoroutineEx.StopCoroutineEx(this, "SwapNow");
		}

		CoroutineEx.StartCoroutineEx(this, "SwapNow");
	}

	/// <summary>
	/// 컴바인 캐릭터 스와프 작업입니다.
	/// </summary>
	private IEnumerator SwapNow()
	{
		// Waits for the first slot to be emptied, then moves the second material into it.
		yield return new WaitForCondition(delegate { return m_InvenUnit == null; });

		m_SelectCharacter = ScrollCombineSelect.InvenCharacter;
		m_InvenUnit = m_OfferUnit;
		m_OfferUnit = null;

		GameMain.instance.currentInvenCharacter = GameMain.instance.combineOfferCharacter;
		GameMain.instance.combineOfferCharacter = null;

		// The moved unit takes slot 0's scale, position and facing, and the recipe is looked up
		// again for it.
		m_InvenUnit.transform.localScale = new Vector3(GameMain.instance.currentInvenCharacter.lobbyScaleX, GameMain.instance.currentInvenCharacter.lobbyScaleY, GameMain.instance.currentInvenCharacter.lobbyScaleZ);
		m_InvenUnit.transform.position = m_DefaultPosition[0];
		m_InvenUnit.transform.localEulerAngles = new Vector3(0, 180, 0);

		SelectOneScroll(GameMain.instance.currentInvenCharacter);
		m_GUIcombineScroll.SettingLoadCharacterInfo(m_SelectCharacter, GameMain.instance.currentInvenCharacter);
		m_GUIcombineScroll.ThrowBackCharacterInfo(ScrollCombineSelect.OfferCharacter);
		// After the move the second slot is empty, so the second material picker is opened.
		m_GUIcombineScroll.OnButton_btn_empty_material2();
	}

	/// <summary>
	/// 캐릭터 로딩이 끝났을 때 호출됩니다.
	/// </summary>
	/// <param name="unitInfo">캐릭터 정보</param>
	/// <param name="unit">캐릭터</param>
	private void OnCompleteInvenCharacter(UnitInfo unitInfo, Unit unit)
	{
		var value = true;
		if(null == unit) { DebugFileLogger.LogError("null == unit"); return; }
		if(null == unitInfo) { DebugFileLogger.LogError("null == unitInfo"); return; }

		// Model is set up from the unit data, scaled by its lobby scale, placed at slot 0 and
		// turned 180 degrees.
		unit.SimpleInitialize(unitInfo, false);
		unit.transform.localScale = new Vector3(unitInfo.lobbyScaleX, unitInfo.lobbyScaleY, unitInfo.lobbyScaleZ);
		unit.transform.position = m_DefaultPosition[0];
		unit.transform.localEulerAngles = new Vector3(0, 180, 0);

		m_InvenUnit = unit;
		GameMain.instance.currentInvenCharacter = unitInfo;
		// The first material decides the recipe, so the scroll lookup runs here and not for the
		// second material.
		SelectOneScroll(unitInfo);
		m_GUIcombineScroll.SettingLoadCharacterInfo(m_SelectCharacter, unitInfo);
		// Combine is allowed only with both materials loaded and enough scrolls for the current
		// recipe.
		m_GUIcombineScroll.SettingCombineButton(m_OfferUnit != null && m_InvenUnit != null && value == IsEnoughScroll());

		// If the second slot is still empty, the GUI moves straight on to picking it.
		if(null == m_OfferUnit)
		{
			m_GUIcombineScroll.OnButton_btn_empty_material2();
		}
		m_GUIcombineScroll.SettingScrollCount();
	}

	/// <summary>
	/// 캐릭터 로딩이 끝났을 때 호출됩니다.
	/// </summary>
	/// <param name="unitInfo">캐릭터 정보</param>
	/// <param name="unit">캐릭터</param>
	private void OnCompleteOfferCharacter(UnitInfo unitInfo, Unit unit)
	{
		var value = true;
		if(null == unit) { DebugFileLogger.LogError("null == unit"); return; }
		if(null == unitInfo) { DebugFileLogger.LogError("null == unitInfo"); return; }

		unit.SimpleInitialize(unitInfo, false);
		unit.transform.localScale = new Vector3(unitInfo.lobbyScaleX, unitInfo.lobbyScaleY, unitInfo.lobbyScaleZ);
		// Second material sits at slot 1 with the same scale and facing rules as the first.
		unit.transform.position = m_DefaultPosition[1];
		unit.transform.localEulerAngles = new Vector3(0, 180, 0);

		m_OfferUnit = unit;
		GameMain.instance.combineOfferCharacter = unitInfo;
		m_GUIcombineScroll.SettingLoadCharacterInfo(m_SelectCharacter, unitInfo);
		m_GUIcombineScroll.SettingCombineButton(m_OfferUnit != null && m_InvenUnit != null && value == IsEnoughScroll());
	}

	/// <summary>
	/// 캐릭터 로딩이 끝났을 때 호출됩니다.
	/// </summary>
	/// <param name="unitInfo">캐릭터 정보</param>
	/// <param name="unit">캐릭터</param>
	private void OnCompleteResultCharater(UnitInfo unitInfo, Unit unit)
	{
		if(null == unitInfo) { DebugFileLogger.LogError("null == unitInfo"); return; }
		if(null == unit) { DebugFileLogger.LogError("null ==unit"); return; }

		unit.SimpleInitialize(unitInfo, false);
		m_ResultUnit = unit;
		// Result view: popup GUI state, popup focus rect, camera aimed at the new unit and drawn
		// above other cameras at depth 3.
		m_GUIcombineScroll.SettingPopUpAfter();
		GameMain.instance.PopupFocusingRectSet(charCamObj.camera);
		charCam.target = unit.transform;
		charCam.ResetPostion();
		charCamObj.camera.depth = 3.0f;
		unit.transform.position = GameMain.instance.popupCharacterTr;
		unit.transform.localEulerAngles = new Vector3(0, 180, 0);
		unit.transform.localScale = new Vector3(unitInfo.lobbyScaleX, unitInfo.lobbyScaleY, unitInfo.lobbyScaleZ);
		
		// Viewport is set last so it overrides the rect PopupFocusingRectSet applied.
		SetCameraViewPort();
	}

	/// <summary>
	/// 환경에 사용할 포지션을 설정합니다.
	/// </summary>
	public void SetEnvirmentPosition()
	{
		// The camera must be found first because SetPosition converts positions through it.
		CharCamSet();

		// Fallback slot positions, used until SetPosition converts the GUI dummies.
		m_DefaultPosition[0] = new Vector3(-1.6f, 1f, 0.8f);
		m_DefaultPosition[1] = new Vector3(1.6f, 1f, 0.8f);

		CoroutineEx.StartCoroutineEx(this, "SetPosition");
	}

	/// <summary>
	/// 위치를 설정합니다.
	/// </summary>
	/// <returns>코루틴 상태</returns>
	public IEnumerator SetPosition()
	{
		// Converts three GUI dummy positions into world positions for the character camera and the
		// popup effect camera; any missing object stops the coroutine with a logged error and the
		// defaults stay.
		yield return new WaitForCondition(delegate { return uiRoot != null; });

		var dummyPos1 = uiRoot.GetObject("combine_scroll/AnchorCenter/pnl_bg/dummy_pos_1");
		if(null == dummyPos1) { DebugFileLogger.LogError("null == dummyPos1"); yield break; }

		var dummyPos2 = uiRoot.GetObject("combine_scroll/AnchorCenter/pnl_bg/dummy_pos_2");
		if(null == dummyPos2) { DebugFileLogger.LogError("null == dummyPos2"); yield break; }

		var effectDummyPos = uiRoot.GetObject("combine_scroll/AnchorCenter/dlg_ch_combine/grp_ch/dummy_eff");
		if(null == effectDummyPos) { DebugFileLogger.LogError("null == effectDummyPos"); yield break; }

		if(null == sceneBaseObject) { DebugFileLogger.LogError("null == sceneBaseObject"); yield break; }

		var trCharCamera = charCam.transform;
		if(null == trCharCamera) { DebugFileLogger.LogError("null == trCharCamera"); yield break; }

		var camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D) { DebugFileLogger.LogError("null == camera3D"); yield break; }

		var trPopupCameras = sceneBaseObject.transform.Find("PopUpCameras");
		if(null == trPopupCameras) { DebugFileLogger.LogError("null == trPopupCameras"); yield break; }

		var trEffectCamera = trPopupCameras.Find("PopUpPopupCamera");
		if(null == trEffectCamera) { DebugFileLogger.LogError("null == trEffectCamera"); yield break; }

		var effectCamera = trEffectCamera.GetComponent<Camera>();
		if(null == effectCamera) { DebugFileLogger.LogError("null == effectCamera"); yield break; }

		// Each conversion passes the current value as its last argument and stores the returned
		// position.
		var pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[0]);
		m_DefaultPosition[0] = pos;

		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[1]);
		m_DefaultPosition[1] = pos;

		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, effectDummyPos.transform.position, effectCamera, m_DefaulEffectDummyPosition);
		m_DefaulEffectDummyPosition = pos;
		// Effect position is flattened onto z = 0.
		m_DefaulEffectDummyPosition.z = 0;

		PositionSetting();
	}
	
	/// <summary>
	/// 포지션을 조정합니다.
	/// </summary>
	public void PositionSetting()
	{
		// Moves GameMain's focused unit object, if any, to the first slot position.
		if(GameMain.instance.focusingUnitObject != null)
		{
			GameMain.instance.focusingUnitObject.transform.position = m_DefaultPosition[0];
		}
	}
	
	/// <summary>
	/// 캐릭터 카메라를 셋팅합니다.
	/// </summary>
	private void CharCamSet()
	{
		// Finds the camera object by name and saves its start position and rect in GameMain so
		// ReSetCameraPostion can restore them on leave.
		charCamObj = GameObject.Find("CombineScrollCharactetCamera");
		if(null == charCamObj) { DebugFileLogger.LogError("null == charCamObj"); return; }
		charCam = charCamObj.GetComponent<CharacterCamera>();
		GameMain.instance.charCamOriginPosition = charCamObj.transform.position;
        GameMain.instance.charCamOriginRect = charCamObj.camera.rect;
        GameMain.instance.NormalFocusingPosSet(charCamObj);
        // Sets back the rect saved before NormalFocusingPosSet ran.
        charCamObj.camera.rect = GameMain.instance.charCamOriginRect;
	}

	/// <summary>
	/// 캐릭터 카메라 뷰 포트를 셋팅합니다.
	/// </summary>
	private void SetCameraViewPort()
	{
		// Chooses a hard-coded viewport rect by the screen key string; any key not listed falls
		// back to the default rect.
		string resolution = GUIMgr.instance.GetScreenKey();

		switch(resolution)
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
			charCam.camera.rect = new Rect(0, 0.16f, 0.57f, 0.8f);
			break;
		case "960x540":
			charCam.camera.rect = new Rect(0.0f, 0.13f, 0.55f, 1f);
			break;
		case "1280x768":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.82f);
			break;
		case "1196x720":
			charCam.camera.rect = new Rect(0, 0.16f, 0.55f, 0.8f);
			break;
		case "1200x720":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
		case "1236x720":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
		case "1803x1080":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
		case "1280x752":
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
		case "960x640":
			charCam.camera.rect = new Rect(0.0f, 0.18f, 0.55f, 0.75f);
			break;
		case "1136x640":
			charCam.camera.rect = new Rect(0.0f, 0.13f, 0.55f, 0.9f);
			break;
		default:
			charCam.camera.rect = new Rect(0.0f, 0.16f, 0.55f, 0.8f);
			break;
		}
	}

	/// <summary>
	/// 카메라 포지션을 재설정합니다.
	/// </summary>
	private void ReSetCameraPostion()
	{
		// Sets back the camera's saved rect and position and zeroes its rotation.
		GameMain.instance.PopupFocusingPosSet(charCam);
		charCamObj.camera.rect = GameMain.instance.charCamOriginRect;
		charCamObj.transform.localPosition = GameMain.instance.charCamOriginPosition;
		charCamObj.transform.localEulerAngles = Vector3.zero;
	}

	/// <summary>
	/// 패킷을 전송합니다.
	/// </summary>
	public void SendPacket()
	{
		// Both materials, the recipe and the scroll character must exist, otherwise nothing is
		// sent.
		if(null == GameMain.instance.currentInvenCharacter) { DebugFileLogger.LogError("null == GameMain.instance.currentInvenCharacter"); return; }
		if(null == GameMain.instance.combineOfferCharacter) { DebugFileLogger.LogError("null == GameMain.instance.combineOfferCharacter"); return; }

		var scrollInfo = m_CurrentScroll;
		if(null == scrollInfo) { DebugFileLogger.LogError("null == scrollInfo"); return; }
		if(null == m_CurrentScrollCharacter) { DebugFileLogger.LogError("null == m_CurrentScrollCharacter"); return; }

		// Request carries the scroll character id, both material uids and a wallet holding the
		// recipe's silver price; the completion callback does nothing.
		Client.Send( new lego.Qscrollcombine()
		{
			scroll_character_id = m_CurrentScrollCharacter.characterId,
			offercharacter1_uid = GameMain.instance.currentInvenCharacter.characteruid,
			offercharacter2_uid = GameMain.instance.combineOfferCharacter.characteruid,
			wallet = GetSendWallet(scrollInfo)
		}, OnCompleteSend );
	}

	/// <summary>
	/// 패킷을 수신합니다.
	/// </summary>
	/// <param name="packet">수신 패킷</param>
	public void ReceviePacket(lego.Rscrollcombine packet)
	{
		if(null == packet) { DebugFileLogger.LogError("null == packet"); return; }

		// The scroll list is replaced whole, not merged, when the packet carries one.
		if(null != packet.scroll)
		{
			GameMain.instance.m_ScrollInfo.Clear();
			GameMain.instance.m_ScrollInfo.AddRange(packet.scroll);
		}
		if(null != packet.wallet)
		{
			GameMain.instance.SetWallet(packet.wallet);
			GameMain.instance.UpdateTopMenu();
		}
		// New character is added to the owned units and kept as the result shown after the effect.
		if(null != packet.character)
		{
			var newUnit = UnitInfo.Create(packet.character);
			GameMain.instance.m_UnitDatas.Add(newUnit);
			GameMain.instance.combineResultCharacter = newUnit;
		}
		// Both consumed materials are removed from the owned units and their selections cleared.
		if(GameMain.instance.currentInvenCharacter != null)
		{
			GameMain.instance.m_UnitDatas.Remove(GameMain.instance.currentInvenCharacter);
			GameMain.instance.currentInvenCharacter = null;
		}
		if(GameMain.instance.combineOfferCharacter != null)
		{
			GameMain.instance.m_UnitDatas.Remove(GameMain.instance.combineOfferCharacter);
			GameMain.instance.combineOfferCharacter = null;
		}
		SetDialogPopUp();
	}

	/// <summary>
	/// 패킷이 끝났을 때 호출됩니다.
	/// </summary>
	private void OnCompleteSend()
	{
	}

	/// <summary>
	/// 전송 패킷에 포함시킬 돈 정보를 설정합니다.
	/// </summary>
	/// <param name="scrollInfo">스크롤 정보</param>
	/// <returns>돈 정보</returns>
	private lego.Wallet GetSendWallet(lego.SCROLL_COMBINE scrollInfo)
	{
		// Only silver is filled, converted from need_price to ulong.
		if(null == scrollInfo) { DebugFileLogger.LogError("null == scrollInfo"); return null; }
		return new lego.Wallet() { silver = (ulong)scrollInfo.need_price };
	}

	/// <summary>
	/// 서버에 패킷을 보낼 수 있는지 판단합니다.
	/// </summary>
	/// <returns>패킷을 보낼 수 있는지 여부</returns>
	public bool IsCanSnedPacket()
	{
		// Checks run in order: any equipped weapon, armor or accessory on either material blocks
		// sending first, then the silver check; each failure pushes a popup and returns false.
		// Both material globals must be set before calling.
		string localeString = GameMain.instance.GetLocaleString(8000339);
		if(	GameMain.instance.combineOfferCharacter.weapon != 0 || 
			GameMain.instance.combineOfferCharacter.armor != 0 ||
			GameMain.instance.combineOfferCharacter.accessory1 != 0 ||
			GameMain.instance.combineOfferCharacter.accessory2 != 0 ||
			
			GameMain.instance.currentInvenCharacter.weapon != 0 ||
			GameMain.instance.currentInvenCharacter.armor != 0 ||
			GameMain.instance.currentInvenCharacter.accessory1 != 0 ||
			GameMain.instance.currentInvenCharacter.accessory2 != 0)
		{
			PopupMgr.instance.Push( new PopupInfo()
			{
				taskName = localeString,
				message = GameMain.instance.GetLocaleString(7020323)
			});

			return false;
		}

		if(IsEnoughMoney() == false)
		{
			PopupMgr.instance.Push( new PopupInfo()
			{
				taskName = localeString,
				message = GameMain.instance.GetLocaleString(8000057)
			});

			return false;
		}

		return true;
	}

	/// <summary>
	/// 돈이 충분한지 판단합니다.
	/// </summary>
	private bool IsEnoughMoney()
	{
		// False when no recipe is chosen; otherwise compares the price with the wallet's silver
		// cast to int.
		var scrollInfo = m_CurrentScroll;
		if(scrollInfo == null) { DebugFileLogger.LogError("null == scrollInfo"); return false; }

		return scrollInfo.need_price <= (int)GameMain.instance.clientInfo.wallet.silver;
	}

	/// <summary>
	/// 스크롤이 충분한지 판단합니다.
	/// </summary>
	private bool IsEnoughScroll()
	{
		// Scroll stock is found by matching scroll_id to the scroll character's id; with
		// need_scroll 3 and amount 5 this returns true, with amount 2 false.
		var characterScroll = GameMain.instance.m_ScrollInfo.FirstOrDefault(x => x.scroll_id == m_CurrentScrollCharacter.characterId);
		if(characterScroll == null) { return false; }
		if(null == m_CurrentScroll) { DebugFileLogger.LogError("null == m_CurrentScroll"); return false; }

		return m_CurrentScroll.need_scroll <= characterScroll.amount;
	}
	#region ResultPopup
	/// <summary>
	/// 다이얼로그 팝업을 설정합니다.
	/// </summary>
	private void SetDialogPopUp()
	{
		// Restarts the result sequence with a 3 second delay so it runs only once.
		if(CoroutineEx.IsCoroutineEx(this, "SetResultPopup"))
		{
			CoroutineEx.StopCoroutineEx(this, "SetResultPopup");
		}

		CoroutineEx.StartCoroutineEx(this, "SetResultPopup", 3.0f);
	}

	/// <summary>
	/// 결과 팝업을 불러옵니다.
	/// </summary>
	/// <param name="deleyTime">딜레이 대기 시간</param>
	/// <returns>코루틴 상태</returns>
	private IEnumerator SetResultPopup(float deleyTime)
	{
		// Effect and before-popup GUI state start at once; the result character is loaded after
		// the delay.
		CombineEffectPlay();
		m_GUIcombineScroll.SettingPopUpBefore();
		yield return new WaitForSeccond(deleyTime);
		// Uses the private loader, so the result is skipped if another character load is still
		// running.
		LoadCharacter(GameMain.instance.combineResultCharacter, OnCompleteResultCharater);		
	}

	/// <summary>
	/// 컴바인 연출 이펙트를 실행합니다.
	/// </summary>
	public void CombineEffectPlay()
	{
		// Effect name is stored in GameMain, then the effect is played in world space and
		// positioned by OnUpgradeEffectLoad when loaded.
		GameMain.instance.upgradeEffectName = "eff_upgrade_4";
		RequestEffectInfo info = new RequestEffectInfo { attachType = EffectAttachTypes.World };
		info.source = GameMain.instance.upgradeEffectName;

		EffectMgr.instance.PlayEffect(info, null, x => OnUpgradeEffectLoad(x));

		GameMain.instance.PlayEffectSound(EffectName.combine.ToString(), false);     
	}


	/// <summary>
	/// 연출 이펙트 로딩이 끝났을 경우 실행됩니다.
	/// </summary>
	/// <param name="effect">로딩된 이펙트 정보</param>
	public void OnUpgradeEffectLoad(Effect effect)
	{
		if(effect == null)
		{
			DebugFileLogger.LogError("effect == null"); return;
		}
		// Placed at the converted effect dummy position and kept for OnLeave to restore.
		effect.transform.position = m_DefaulEffectDummyPosition;

		upgradeEffect = effect;
	}

	#endregion
}
