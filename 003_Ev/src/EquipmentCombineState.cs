using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Runs the equipment combine screen. On entry it waits for the UI root, filters the player's
/// equipment into combine candidates and builds one list row per candidate by cloning a loaded
/// template row. On request it plays the upgrade and success effects. A trip to the shop is
/// remembered through m_ReservedReCombine, so the equipment popup can be reopened when the player
/// comes back.
/// </summary>
public class EquipmentCombineState : GameState
{
	//instance
	public GUIitem_combine			guiItemCombine;
	/// <summary>
	/// Template row loaded from "itm_item_combine_material_list". It is cloned once per candidate,
	/// hidden after the list is built and unloaded in OnLeave.
	/// </summary>
	UIRootEx						m_GUIEquipmentCombine;
	/// <summary>
	/// Row roots indexed like GameMain.instance.combineEquipmentDatas. CombineList and
	/// WaitingReinforceList both size this array to that list's count.
	/// </summary>
	UIRootEx[]						m_CombineEquipmentList;
	string m_TempPath;
	string m_TempName;

	public Effect upgradeEffect;
	public Effect successEffect;
	public Effect succTextEffect;
	public Effect succNumEffect;

	//params
	bool				m_ReservedReCombine	= false;
	/// <summary>
	/// Equipment whose combine popup SetReservedInfo reopens after returning from the shop.
	/// </summary>
	lego.Equipment		m_ReservedEquipmentInfo;
	public int			retryCount			= 1;

	//property
	public bool isReservedCombine								{ get { return m_ReservedReCombine; } }
	/// <summary>
	/// A null value only clears the reserved flag and keeps the stored equipment. A non-null value
	/// replaces the stored equipment but does not raise the flag, which only GotoShop sets.
	/// </summary>
	public lego.Equipment reservedEquipmentInfo					{ set
																	{
																		if (null == value)
																			m_ReservedReCombine = false;
																		else
																			m_ReservedEquipmentInfo = value;
																	}
																}

	//base
	public override GameStateTypes gameStateType						{ get { return GameStateTypes.EquipmentCombine; } }

	public override void OnEnter( GameState prevState )
	{
		base.OnEnter( prevState );

		// A reservation survives only a return from the shop: GotoShop raises the flag, and
		// entering from any other state drops it.
		if (prevState.gameStateType != GameStateTypes.Shop)
			m_ReservedReCombine = false;

		// retryCount keeps its value across a shop round trip and restarts at 1 otherwise.
		if (!m_ReservedReCombine)
			retryCount = 1;

		// The UI setup needs uiRoot, which may not exist yet, so it runs as a coroutine.
		this.StartCoroutineEx("WaitForUIRoot");

		if (TutorialMgr.instance.NeedForceTutorial() == false)
			TutorialMgr.instance.StartTutorial(TutorialNames.ItemReinforce.ToString());
	}

	//instance method
	public override IEnumerator WaitForUIRoot()
	{
		yield return new Ev.WaitForCondition( () => uiRoot != null );

		GameMain.instance.SetChatGUIControlFlag();

		guiItemCombine = (GUIitem_combine)uiRoot;

		GameMain.instance.UpdateTopMenu();

		// The combine button, the offer equipment and the candidate data are all cleared, so
		// nothing from an earlier visit remains.
		guiItemCombine.OnOffSet("item_combine/AnchorCenter/pnl_Center/grp_left/btn_combine", false, false, false);
		GameMain.instance.combineOfferEquipment = null;
		GameMain.instance.combineEquipmentDatas.Clear();

		// CombineList must run before LoadCombineItem, because the rows are built from the
		// combineEquipmentDatas list it fills.
		CombineList();		
		SetMaterialEquipment();

		if (m_ReservedReCombine)
			SetReservedInfo();

		this.StartCoroutineEx("LoadCombineItem");
		guiItemCombine.LoadBaseEquipment();

		// isEquipPopup is set by GotoShop. A negative curEquipId skips reopening the popup, and
		// the flag is consumed either way once it is shown.
		if (GameMain.instance.isEquipPopup && GameMain.instance.curEquipId >=0)
		{
			GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Combine,GameMain.instance.curEquipId);
			GameMain.instance.isEquipPopup = false;
		}
	}

	public void GotoShop()
	{
		// The flag is raised before the state change, so OnEnter on return keeps retryCount and
		// calls SetReservedInfo.
		m_ReservedReCombine = true;

		PopupMgr.instance.Clear();
		PopupMgr.instance.ReleaseCustomPopup();

		GameMain.instance.shopState = GoShopState.LUNA;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
		GameMain.instance.isEquipPopup = true;
	}

	/// <summary>
	/// Reopens the combine popup for the stored equipment and consumes the reservation. If nothing
	/// is stored, it logs and leaves the flag raised.
	/// </summary>
	void SetReservedInfo()
	{
		if (null == m_ReservedEquipmentInfo)
		{
			DebugFileLogger.LogError("null == m_ReservedCharacterInfo");
			return;
		}
		
		
		GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Combine, m_ReservedEquipmentInfo.equipment_id);
		
		m_ReservedReCombine = false;		
	}
	/// <summary>
	/// Resets the material slot to its empty look: the group is shown, the item info is hidden, and
	/// the background and frame get fixed colors.
	/// </summary>
	public void SetMaterialEquipment()
	{
		uiRoot.OnOffSet("item_combine/AnchorCenter/pnl_Center/grp_left/grp_material", true ,false, false);
		uiRoot.OnOffSet("item_combine/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_card/grp_item_info", false, false, false);

		uiRoot.ChangeColor("item_combine/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_card/spr_item_bg" , Color.black);
		uiRoot.ChangeColor("item_combine/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_card/spr_item_frame" , Color.white);



	}



	public IEnumerator LoadCombineItem()
	{

		// The template loads asynchronously, and rows are built later in WaitingReinforceList from
		// the callback.
		GUIMgr.instance.LoadItem("itm_item_combine_material_list",
						 x => OnLoadCompleteCombineItem(x));
		yield return "break";
	}


	public void OnLoadCompleteCombineItem( UIRootEx combineItem )
	{
		if (null == combineItem)
		{
			DebugFileLogger.LogError("null == combineItem");
			return;
		}

		// If the state was deactivated while loading, the template is released at once instead of
		// being used.
		if( gameObject.activeSelf == false )
		{
			GUIMgr.instance.UnLoadItem( combineItem , "itm_item_combine_material_list");
			return;
		}
		// The template is parked at x = -800, away from the visible list.
		combineItem.gameObject.transform.position = new Vector3(-800,0,0);
		this.StartCoroutineEx("WaitingReinforceList", combineItem);
	}




	IEnumerator WaitingReinforceList(UIRootEx combineItem)
	{
		#region Clear grid
		if (null == combineItem)
			yield return "break";
		m_GUIEquipmentCombine = combineItem;

		// Deletes the existing rows. The count is captured first and child 0 is destroyed each
		// pass, because DestroyImmediate removes the child at once and shifts the indices. For
		// example, with 3 children the loop makes three passes, each removing the current first
		// child.
		if (0 < guiItemCombine.userEquipmentList.transform.childCount)
		{
			int childCount = guiItemCombine.userEquipmentList.transform.childCount;
			for (int i = 0; i < childCount; ++i)
			{
				GameObject.DestroyImmediate(guiItemCombine.userEquipmentList.transform.GetChild(0).gameObject);
			}
		}
		if (gameObject.activeSelf == false)
			yield return "break";

		#endregion

		yield return new Ev.WaitForCondition( () => uiRoot != null );

		if (gameObject.activeSelf == false)
			yield return "break";

		guiItemCombine = uiRoot.GetComponent<GUIitem_combine>();
		if (null == guiItemCombine)
		{
			DebugFileLogger.LogError("null == guiItemCombine");
			yield return "break";
		}
		yield return new Ev.WaitForCondition(() => guiItemCombine.userEquipmentList != null);

		#region Set name and pos item
		m_GUIEquipmentCombine.gameObject.SetActive(true);
		// The array is rebuilt to match the current candidate count.
		m_CombineEquipmentList = new UIRootEx[GameMain.instance.combineEquipmentDatas.Count];
		SetItemState setItem = null;
		for (int i = 0; i < GameMain.instance.combineEquipmentDatas.Count; ++i)
		{
			GameObject newListItem = (GameObject)Instantiate(m_GUIEquipmentCombine.gameObject);
			newListItem.transform.parent = guiItemCombine.userEquipmentList.transform;
			UIPanel panel = newListItem.GetComponent<UIPanel>();
			if (panel != null)
				GameObject.DestroyImmediate(panel);

			// Replaces "(Clone)" with a 1-based "$n", so the row for i = 0 is named
			// "itm_item_combine_material_list$1". The label and sprite paths below address rows by
			// this name.
			newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i + 1).ToString());
			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();


			if (null == uiListItemRoot)
			{
				if (DebugMessage)
					DebugFileLogger.LogError("null == uiListItemRoot");
			}
			
			m_CombineEquipmentList[i] = uiListItemRoot;
			uiListItemRoot.UpdateGUIObjects();
			//data
			m_TempPath = string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/lbl_item_name", (i + 1).ToString());
			// Takes equipment_locale from the first game-data entry whose equipment_id matches
			// this candidate. If no entry matches, the name is null.
			m_TempName = GameMain.instance.gameData.m_safe_equipment
													.GetEquipmentData ((x) => { return x.equipment_id == GameMain.instance.combineEquipmentDatas[i].equipmentId;})
													.Select( (x) => x.equipment_locale ).FirstOrDefault();
			uiListItemRoot.SetLabel(m_TempPath,m_TempName);

			GameMain.instance.EquipSetting(GameMain.instance.combineEquipmentDatas[i], uiListItemRoot, string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}", (i + 1).ToString()));// Item Data Set up
			uiListItemRoot.SetLabel(string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/lbl_ap", (i + 1).ToString()), GameMain.instance.GetEquipmentDisplayText(GameMain.instance.combineEquipmentDatas[i]));

			setItem = ItemMgr.instance.GetSetItemState(GameMain.instance.combineEquipmentDatas[i].equipmentId);
			// Both colors are reset to white first, so a reused path never keeps a set color from
			// an earlier build.
			uiListItemRoot.ChangeColor(string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/grp_icon/btn_have_item_info", (i + 1)), Color.white);
			uiListItemRoot.ChangeColor(string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/lbl_item_set", (i + 1)), Color.white);

			// Equipment that belongs to a set shows its set name in the set's color. Otherwise the
			// set label is hidden.
			if (setItem != null)
			{
				uiListItemRoot.ChangeColor(string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/lbl_item_set", (i + 1)), ItemMgr.instance.GetSetItemColor(setItem));
				uiListItemRoot.OnOffSet(string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/lbl_item_set", (i + 1)), true, false, false);
				uiListItemRoot.SetLabel(string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/lbl_item_set", (i + 1)), setItem.setItemLocale);
			}
			else
				uiListItemRoot.OnOffSet(string.Format("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_combine_material_list${0}/lbl_item_set", (i + 1)), false, false, false);

			uiListItemRoot.transform.localScale = new Vector3(1, 1, 1);
			// One row is built per frame, spreading the work over frames.
			yield return null;
		}
		// The template is hidden again after cloning, so only the clones show in the grid.
		m_GUIEquipmentCombine.gameObject.SetActive(false);
		#endregion

		// The grid is repositioned once every row exists. Then sprites refresh one row per frame
		// before the item count is printed and loading ends.
		guiItemCombine.userEquipmentList.Reposition();
		foreach (Transform trChild in guiItemCombine.userEquipmentList.transform)
		{
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
				item.UpdateSprite();
			yield return null;
		}
		guiItemCombine.PrintHaveItemCount();
		EndLoading();
	}

	public  void CombineList()
	{
		// A candidate must be a different item by uid, have status 0 and reinforce of at least 5,
		// and match the current item's type, rarity and speciality. For example, an identical item
		// at reinforce 4 is excluded.
		GameMain.instance.combineEquipmentDatas =
			GameMain.instance.m_EquipmentDatas
			.Where(x => x.equipmentUid != GameMain.instance.currentInvenEquipment.equipmentUid)
			.Where(x => x.status == 0 &&
			x.reinforce >= 5 &&
			x.equipmentType == GameMain.instance.currentInvenEquipment.equipmentType &&
			x.rarity == GameMain.instance.currentInvenEquipment.rarity &&
			x.speciality == GameMain.instance.currentInvenEquipment.speciality)
			.ToList();

		// The row array is sized to the new count, one slot per candidate.
		m_CombineEquipmentList = new UIRootEx[GameMain.instance.combineEquipmentDatas.Count];
	}


	/// <summary>
	/// Rebuilds the list from the already loaded template, then reloads the base and offer
	/// equipment views.
	/// </summary>
	public void ReNewReinforceAllItem()
	{
		OnLoadCompleteCombineItem(m_GUIEquipmentCombine);	
		guiItemCombine.LoadBaseEquipment();
		guiItemCombine.LoadOfferEquipment();
	}

	public void ReinforceEffectPlay()
	{

		// The effect name is stored on GameMain before playing, so later code reading
		// upgradeEffectName sees this effect.
		GameMain.instance.upgradeEffectName = "eff_upgrade_1";
		RequestEffectInfo effInfo = new RequestEffectInfo { attachType = EffectAttachTypes.World };
		effInfo.source = GameMain.instance.upgradeEffectName;
		EffectMgr.instance.PlayEffect( effInfo, null, x => OnUpgradeEffectLoad(x));
	}

	public void SuccessEffectPlay()
	{
		RequestEffectInfo effInfo = new RequestEffectInfo { attachType = EffectAttachTypes.World };
		// The success effect loops with a duration of 3000.
		effInfo.playType = EffectPlayTypes.Loop;
		effInfo.source = GameMain.instance.successEffectName;
		effInfo.duration= 3000f;
		EffectMgr.instance.PlayEffect(effInfo, null, x => OnSuccessEffectLoad(x));
	}

	public void OnUpgradeEffectLoad(Effect effect)
	{
		if (effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}

		// The effect is placed high above the scene at y = 3000, and every child is moved to the
		// AlwaysOnTop layer so it draws over other content.
		effect.transform.position = new Vector3(0, 3000f, -0.05f);

		effect.transform.DoRecursively( x => x.gameObject.layer = LayerMask.NameToLayer("AlwaysOnTop") );

		upgradeEffect = effect;
	}

	public void OnSuccTextEffectLoad(Effect effect)
	{
		if (effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}

		effect.transform.position = new Vector3(0f, 3010f, 0f);

		succTextEffect = effect;
		// The reference is stored and then any coroutines running on the effect are stopped.
		CoroutineEx.StopAllCoroutineEx(succTextEffect);
	}
	public void OnSuccNumEffectLoad(Effect effect)
	{
		if (effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}

		effect.transform.position = new Vector3(150f, 2916f, 0f);

		succNumEffect = effect;
		CoroutineEx.StopAllCoroutineEx(succNumEffect);
	}

	public void OnSuccessEffectLoad(Effect effect)
	{
		if (effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}

		// This effect sits at y = 2999.95, slightly below the upgrade effect's height.
		effect.transform.position = new Vector3(0f, 2999.95f);

		
		effect.transform.DoRecursively(x => x.gameObject.layer = LayerMask.NameToLayer("AlwaysOnTop"));

		successEffect = effect;
		CoroutineEx.StopAllCoroutineEx(successEffect);
	}

	


	public override void OnLeave( GameState nextState )
	{
		base.OnLeave( nextState );

		// The combine result and the reserved equipment are kept when the next state is the shop
		// or a reservation is pending. Otherwise both are cleared.
		if (!m_ReservedReCombine && nextState.gameStateType != GameStateTypes.Shop)
		{
			GameMain.instance.combineREsultEquipment = null;
			m_ReservedEquipmentInfo = null;
		}

		// The template is unloaded on every leave, and all effect references are dropped so the
		// next entry starts without them.
		GUIMgr.instance.UnLoadItem(m_GUIEquipmentCombine , "itm_item_combine_material_list");

		upgradeEffect = null;
		successEffect = null;
		succNumEffect = null;
		succTextEffect = null;
	}
}
