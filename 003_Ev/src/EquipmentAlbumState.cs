/*
 * Runs the equipment album screen: it lists the collected equipment of one type in a clipped grid,
 * sorted, and shows the stats, set bonus and set members of the selected row. OnEnter shows the
 * network loading screen and starts WaitForUIRoot, which attaches the clipping grid with
 * Set_Itm_Info as its per-row callback and opens the weapon tab. SelectEquipmentType rebuilds
 * m_ItemList from GameMain's album map and passes its count to the grid, which fills rows through
 * Set_Itm_Info. GridSettingComplate then clicks the remembered row and hides the loading screen.
 * m_ItemList positions, each row's index and m_select_index all refer to the same entries, so the
 * list is only rebuilt together with a new SetGridList call.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Linq;
using lego;

// 装備アルバム画面
public class EquipmentAlbumState : GameState
{
	// アルバムGUI
	private GUIequipment_album guiEquipmentAlbum;

	// 装備リスト
	public System.Collections.Generic.List<EQUIPMENT> m_ItemList = new System.Collections.Generic.List<EQUIPMENT>();

	// クリッピングリスト
	public GridClipping m_ClippingList;

	// ロードチェック用bool値
	private bool isLoadCheck = false;

	//選択装備
	ITEMitm_equipment_album m_select_item;
	/// <summary>
	/// Kept alongside m_select_item because rows are built by index: Set_Itm_Info compares each
	/// row's index with this value to decide which row gets the check mark and becomes
	/// m_select_item.
	/// </summary>
	int	m_select_index;

	//-----------------------------------------------------------
	// ゲーム状態タイプ.
	public override GameStateTypes gameStateType	{ get { return GameStateTypes.EquipmentAlbum; } }

	/// <summary>
	/// Shows the network loading screen only if it is not already up, so a screen that is still
	/// showing is reused. The rest of the setup waits in WaitForUIRoot until uiRoot is available.
	/// </summary>
	public override void OnEnter( GameState prevState )
	{
		base.OnEnter( prevState );
		
		if (!GameMain.instance.IsNetworkLoadingScreen())
		{
			GameMain.instance.ShowNetWorkLoadingScreen();
		}
		
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot", null, null);
	}
	
    /// <summary>
    /// Clears GameMain's shared equipAlbumDatas collection, which lives beyond this state, and
    /// releases the grid's pooled row memory held by the m_ClippingList assigned in WaitForUIRoot.
    /// </summary>
    public override void OnLeave( GameState nextState )
    {
		base.OnLeave(nextState);

		//キャラ専用装備取得リスト初期化
		if(GameMain.instance.equipAlbumDatas != null) GameMain.instance.equipAlbumDatas.Clear();
		m_ClippingList.DeletePoolMemory();
    }

	/// <summary>
	/// Waits until uiRoot is set, then wires the screen in a fixed order: the grid must exist and
	/// be initialized before SelectEquipmentType runs, because that call ends in
	/// m_ClippingList.SetGridList.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		// @ this.uiRootをセットするまで待つ
		yield return new Ev.WaitForCondition(() =>
		{
			return (this.uiRoot != null);
		});

		// Waitはこちら.
		this.guiEquipmentAlbum = this.uiRoot as GUIequipment_album;
		// If the root is not the album GUI, the error is logged and "break" is yielded to
		// CoroutineEx.
		if(this.guiEquipmentAlbum == null)
		{
			DebugFileLogger.LogError("guiEquipmentAlbum == null");
			yield return "break";
		}

		// クリッピングする
		this.m_ClippingList = GameMain.instance.AddClippingScript(guiEquipmentAlbum.GetObject("equipment_album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_equipment_list/grp_equipment_list_grid"));
		// Set_Itm_Info becomes the per-row fill callback and itm_equipment_album the row prefab
		// name; Set_Itm_Info later renames the "(Clone)" suffix of these rows.
		this.m_ClippingList.Initialize(Set_Itm_Info, "itm_equipment_album", false, 0);
		// Weapon is the initial tab; this builds the list and starts the grid, and the grid's
		// completion later hides the loading screen.
		this.SelectEquipmentType(EquipmentTypes.Weapon);

		// チャットパネルの状態を制御するフラグ
		GameMain.instance.SetChatGUIControlFlag();

		yield break;
	}

	// リストのソート
	private void ListSortNow()
	{
		//レアリティ、属性、装備IDでソート
		m_ItemList.Sort((lhs, rhs) =>
		{
			// Each key's CompareTo result is negated, so the order is descending on rarity, then
			// speciality, then setitem_id, then equipment_locale. For example, rarity 5 against
			// rarity 3 gives CompareTo 1, which is returned as -1, so the rarity 5 item comes
			// first. When all four keys tie, 0 is returned, and List.Sort, which is not stable,
			// may place the two items in either order.
			int ret;
			
			if((ret = lhs.rarity.CompareTo(rhs.rarity)) != 0) return -ret;
			if((ret = lhs.speciality.CompareTo(rhs.speciality)) != 0) return -ret;
			if((ret = lhs.setitem_id.CompareTo(rhs.setitem_id)) != 0) return -ret;
			if((ret = lhs.equipment_locale.CompareTo(rhs.equipment_locale)) != 0) return -ret;
			
			return ret;
		});
	}

	// 武器ボタンを押した、衣装ボタンを押した、小物ボタンを押した
	public void SelectEquipmentType(EquipmentTypes type)
	{
		// Exactly one of the three radio checkmarks is turned on: Weapon lights the chracter one,
		// Amor the club one and Accessory the special one. Any other value leaves the checkmarks
		// as they were but still rebuilds the list below.
		switch(type)
		{
		case EquipmentTypes.Weapon:
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark"	, true, false, false );
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark"			, false, false, false );
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_special/spr_album_special_checkmark"	, false, false, false );
			break;
		case EquipmentTypes.Amor:
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark"	, false, false, false );
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark"			, true, false, false );
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_special/spr_album_special_checkmark"	, false, false, false );
			break;
		case EquipmentTypes.Accessory:
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark"	, false, false, false );
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark"			, false, false, false );
			guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_special/spr_album_special_checkmark"	, true, false, false );
			break;
		}

		// The selection resets to the first row. m_select_item is nulled so that only Set_Itm_Info
		// for index 0 sets it again, and it stays null when the new list is empty.
		this.m_select_item = null;
		this.m_select_index = 0;

		// list作り直し
		this.m_ItemList.Clear();
		// Each album entry's itemId is looked up in the equipment master. Entries with no master
		// record, or whose equipment_type differs from the chosen tab, are skipped. Both enums are
		// compared as int, so they must share numbering. Two album entries with the same itemId
		// would add the same record twice.
		GameMain.instance.equipAlbumMap.Values.Each( x =>
		{
			EQUIPMENT iteminfo = GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(y => y.equipment_id == x.itemId).FirstOrDefault();
			if (iteminfo != null && (int)iteminfo.equipment_type == (int)type)
			{
				this.m_ItemList.Add(iteminfo);
			}
		});
		
		// Sorting has to come before SetGridList, since the grid asks for rows by index and
		// Set_Itm_Info reads m_ItemList[index] directly.
		this.ListSortNow();
		// クリッピングの設定をする
		this.m_ClippingList.SetGridList(this.m_ItemList.Count, 0);
	}

	// グリッドの設定が出来たから呼ばれる
	public override void GridSettingComplate()
	{
		// At this point m_select_item is the row at m_select_index, which Set_Itm_Info set while
		// building the grid. If the list is empty no row is built, m_select_item stays null, and
		// no row is selected.
		if (m_select_item != null) ClickItemObject(m_select_item);
		
		// EndLoading runs only after ClickItemObject has filled the detail panel for the selected
		// row.
		EndLoading();
		
		// マニシングゲージを非表示に
		GameMain.instance.HideNetworkdLoadingScreen();
	}

	// アイテムの設定をする
	public override void Set_Itm_Info(GameObject itm_object, int index)
	{
		// index comes from the grid and must lie inside m_ItemList, whose count is what
		// SetGridList received.
		EQUIPMENT iteminfo = this.m_ItemList[index];

		// Renames the instantiated row from itm_equipment_album(Clone) to a one-based name; for
		// example, index 0 gives itm_equipment_album$1. Every path built below contains that name,
		// so the rename must happen first.
		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());

		// UIPanelが付いているゲームオブジェクトを色々なpanelに分割した場合、正しく描画できないことがありましたので
		// UIPanelを削除しています。
		var panel = itm_object.GetComponent<UIPanel>();
		if (panel != null) {
			UnityEngine.Object.DestroyImmediate(panel);
		}
		
		// Each row is first unchecked, then checked again only when it sits at m_select_index, so
		// a reused row object never keeps a stale check mark. The matching row also replaces
		// m_select_item.
		ITEMitm_equipment_album itm = itm_object.GetComponent<ITEMitm_equipment_album>();
		itm.UpdateGUIObjects();
		itm.index = index;
		itm.ClickCheck(false);
		if(this.m_select_index == index)
		{
			m_select_item = itm;
			itm.ClickCheck(true);
		}

		// Finds the album entry for this equipment, whose status decides the two overlays below.
		EquipAlbumInfo info = GameMain.instance.equipAlbumMap.Values.Where(x => x.itemId == iteminfo.equipment_id).FirstOrDefault();
		
		// Both the new badge and the dark overlay start on and are then switched off by status.
		// With no album entry, both stay on. Status New hides only the dark overlay. Status None
		// hides only the new badge. Any other status hides both.
		itm.OnOffSet(string.Format("equipment_album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_equipment_list/grp_equipment_list_grid/itm_equipment_album${0}/grp_item_card/dspr_item_new", (index + 1).ToString()), true, false, false );
		itm.OnOffSet(string.Format("equipment_album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_equipment_list/grp_equipment_list_grid/itm_equipment_album${0}/grp_item_card/dspr_dark", (index + 1).ToString()), true, false, false );
		if (info != null)
		{
			if (info.status != AlbumIndex.New)
			{
				itm.OnOffSet(string.Format("equipment_album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_equipment_list/grp_equipment_list_grid/itm_equipment_album${0}/grp_item_card/dspr_item_new", (index + 1).ToString()), false, false, false );
			}
			
			if (info.status != AlbumIndex.None)
			{
				itm.OnOffSet(string.Format("equipment_album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_equipment_list/grp_equipment_list_grid/itm_equipment_album${0}/grp_item_card/dspr_dark", (index + 1).ToString()), false, false, false );
			}
		}

		// 物(衣装/武器/アクセサリー)
		GameMain.instance.EquipSetting(iteminfo, itm, string.Format("equipment_album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_equipment_list/grp_equipment_list_grid/itm_equipment_album${0}", (index + 1).ToString()));
	}

	// アイテムのボタンタップ
	public void ClickItemObject(ITEMitm_equipment_album itmobject)
	{
		// Unchecks the previous row before checking the new one, so this path leaves one checked
		// row. The stored index keeps the selection when rows are rebuilt, and EquipInfo then
		// fills the detail panel for it.
		if (this.m_select_item != null)
		{
			this.m_select_item.ClickCheck(false);
		}
		
		this.m_select_item = itmobject;
		this.m_select_item.ClickCheck(true);
		this.m_select_index = itmobject.index;

		this.EquipInfo(itmobject.index);
	}

	/// <summary>
	/// Fills the detail panel under grp_item_info for m_ItemList[index]; the index must be valid
	/// for the current list.
	/// </summary>
	public void EquipInfo(int index)
	{
		// preparation
		EQUIPMENT eitminfo = this.m_ItemList[index];

		// All six rank groups are hidden, then the one named grp_rank plus the rarity is shown;
		// for example, rarity 4 shows grp_rank4. A rarity outside 1 to 6 names none of the six, so
		// none is turned back on.
		this.guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_rank_star/grp_rank1", false, false, false );
		this.guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_rank_star/grp_rank2", false, false, false );
		this.guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_rank_star/grp_rank3", false, false, false );
		this.guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_rank_star/grp_rank4", false, false, false );
		this.guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_rank_star/grp_rank5", false, false, false );
		this.guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_rank_star/grp_rank6", false, false, false );

		guiEquipmentAlbum.OnOffSet( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_rank_star/grp_rank" + eitminfo.rarity.ToString(), true, false, false );

		// A zero stat is shown as "-". Move and attack speed are shown as the stored value times
		// 100 followed by a percent sign, while critical_rate is shown unscaled with a percent
		// sign.
		guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_atk_count", (eitminfo.ap == 0 ? "-" : eitminfo.ap.ToString() )		);
		guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_def_count", (eitminfo.dp == 0 ? "-" : eitminfo.dp.ToString() )		);
		guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_hp_count", (eitminfo.hp == 0 ? "-" : eitminfo.hp.ToString() )		);
		guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_spd_count", (eitminfo.move_speed == 0 ? "-" : (eitminfo.move_speed * 100).ToString() + '%')	);
		guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_atkspd_count", (eitminfo.attack_speed == 0 ? "-" : (eitminfo.attack_speed * 100).ToString() + '%'));
		guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_critical_count", (eitminfo.critical_rate == 0 ? "-" : eitminfo.critical_rate.ToString() + '%'));

		// The card's speciality art, frame, background, icon and edge colour are drawn by GameMain
		// helpers from speciality, rarity and prefabname.
		GameMain.instance.SetEquipSpeciality		( eitminfo.speciality,																									guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_item_card/grp_item_info" );
		GameMain.instance.SetEquipFrameSpeciality	( eitminfo.speciality,																									guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_item_card/grp_item_info" );
		GameMain.instance.SetEquipBackColorSetting	( eitminfo.rarity,																										guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_item_card" );
		GameMain.instance.SetEquipIcon				( eitminfo.prefabname,																									guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_item_card" );
		GameMain.instance.SetEquipEdgeColorSetting	( eitminfo.rarity,																										guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_item_card" );

		guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_name", eitminfo.equipment_locale );

		// The set bonus and set member cards are refreshed on every selection, including the case
		// with no set.
		SetEffectSet(eitminfo);
	}

	// 装備の専用特殊効果の設定
	private void SpecialEffectSet(EQUIPMENT equip)
	{
		// Starts with the character title hidden and the none label shown. If any entry in
		// special_char is 0, the six stat labels under grp_state are set to " - " and the method
		// stops there.
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/grp_title_ch", false, false, false);
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_ch_none", true, false, false);

		// 装備専用で編成されないキャラクター
		if (equip.special_char.Any(x => x == 0))
		{
			this.guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_atk_count", " - ");
			this.guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_atkspd_count", " - ");
			this.guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_critical_count", " - ");
			this.guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_def_count", " - ");
			this.guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_hp_count", " - ");
			this.guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_spd_count", " - ");
			return;
		}

		// Otherwise the title is shown, the none label hidden, and lbl_ch1 and lbl_ch2 under
		// grp_state/grp_title_ch are hidden before the loop.
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/grp_title_ch", true, false, false);
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/lbl_ch_none", false, false, false);
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/grp_title_ch/lbl_ch1", false, false, false);
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_state/grp_title_ch/lbl_ch2", false, false, false);

		string char_name = string.Empty;

		// Each character id turns on the label numbered i+1 under grp_ch_state; for example, the
		// second id uses lbl_ch2. When character_master has no name for an id, the label is turned
		// on but its text is left as it was.
		int cnt = equip.special_char.Count();
		for (int i = 0; i < cnt; i++)
		{
			string name_cnt = (i + 1).ToString();
			uiRoot.OnOffSet( string.Format("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/grp_title_ch/lbl_ch{0}", name_cnt), true, false, false );
			
			char_name = GameMain.instance.gameData.character_master.Where(x => x.character_id == equip.special_char[i]).Select(x => x.character_name_locale).FirstOrDefault();
			if (string.IsNullOrEmpty(char_name)) continue;
			uiRoot.SetLabel(string.Format("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/grp_title_ch/lbl_ch{0}", name_cnt), char_name);
		}
		
		// The zero tests read the raw special values, while percentage text comes from the copy
		// returned by AdjustRateToPercentage. Flat values (ap, dp, hp) are printed unconverted.
		EQUIPMENT equip_rate = GameMain.instance.AdjustRateToPercentage(equip);
		guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/lbl_atk_count", (equip.special_ap == 0 ? " - " : equip.special_ap.ToString()));
		guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/lbl_atkspd_count", (equip.special_attack_speed == 0 ? " - " : equip_rate.special_attack_speed.ToString() + '%'));
		guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/lbl_critical_count", (equip.special_critical_rate == 0 ? " - " : equip_rate.special_critical_rate.ToString() + '%'));
		guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/lbl_def_count", (equip.special_dp == 0 ? " - " : equip.special_dp.ToString()));
		guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/lbl_hp_count", (equip.special_hp == 0 ? " - " : equip.special_hp.ToString()));
		guiEquipmentAlbum.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_ch_state/lbl_spd_count", (equip.special_move_speed == 0 ? " - " : equip_rate.special_move_speed.ToString() + '%'));
	}

	// カラーの初期化
	private void ColorInit()
	{
		// Resets the item name to white and the four set card backgrounds to black before
		// SetEffectSet recolours them, so colours from the previous item do not carry over.
		guiEquipmentAlbum.ChangeColor( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_name", Color.white);
		
		guiEquipmentAlbum.ChangeColor( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon/grp_item_card/spr_item_bg", Color.black);
		guiEquipmentAlbum.ChangeColor( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor/grp_item_card/spr_item_bg", Color.black);
		guiEquipmentAlbum.ChangeColor( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1/grp_item_card/spr_item_bg", Color.black);
		guiEquipmentAlbum.ChangeColor( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2/grp_item_card/spr_item_bg", Color.black);
		
	}

	// エフェクト設定用
	private void SetEffectSet(EQUIPMENT equip)
	{
		// Colours and the four set icons are reset first, so each selection starts from a blank
		// set panel.
		ColorInit();

		SetItemState setitemData = ItemMgr.instance.GetSetItemState(equip.equipment_id);

		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon/grp_item_card/icon_item", false, false, false);
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor/grp_item_card/icon_item", false, false, false);
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1/grp_item_card/icon_item", false, false, false);
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2/grp_item_card/icon_item", false, false, false);

		// With no set data for this equipment, the set name is hidden and every set stat label
		// shows "-". All four member cards lose their info group and get edge colour -1.
		if (setitemData == null)
		{
			this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_set", false, false, false);

			this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_atk_count", "-");
			this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_atkspd_count", "-");
			this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_critical_count", "-");
			this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_def_count", "-");
			this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_hp_count", "-");
			this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_spd_count", "-");

			this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon/grp_item_card/grp_item_info", false, false, false);
			this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor/grp_item_card/grp_item_info", false, false, false);
			this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1/grp_item_card/grp_item_info", false, false, false);
			this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2/grp_item_card/grp_item_info", false, false, false);

			GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon/grp_item_card" );
			GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor/grp_item_card" );
			GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1/grp_item_card" );
			GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2/grp_item_card" );

			return;
		}

		// The set name label and the item name both take the set's colour from ItemMgr.
		this.guiEquipmentAlbum.SetLabel( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_set", setitemData.setItemLocale );
		this.guiEquipmentAlbum.ChangeColor( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_set", ItemMgr.instance.GetSetItemColor( setitemData ) );
		this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_set", true, false, false);
		this.guiEquipmentAlbum.ChangeColor("equipment_album/AnchorCenter/pnl_Center/grp_item_info/lbl_item_name", ItemMgr.instance.GetSetItemColor( setitemData ));

		// 装備
		for (int i = 0; i < 4; i++)
		{
			// null check
			if (setitemData.equips[i].equipData == null)
			{
				// The loop reads equips[0] to equips[3], so the set data must hold at least four
				// slots. An empty slot hides that card's info group and sets its edge colour to
				// -1.
				switch (i)
				{
				case 0:
					this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon/grp_item_card/grp_item_info", false, false, false);
					GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon/grp_item_card" );
					break;
				case 1:
					this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor/grp_item_card/grp_item_info", false, false, false);
					GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor/grp_item_card" );
					break;
				case 2:
					this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1/grp_item_card/grp_item_info", false, false, false);
					GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1/grp_item_card" );
					break;
				case 3:
					this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2/grp_item_card/grp_item_info", false, false, false);
					GameMain.instance.SetEquipEdgeColorSetting( -1,	guiEquipmentAlbum, "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2/grp_item_card" );
					break;
				}
				continue;
			}

			// 武器
			if (i == (int)EquipmentTypes.Weapon)
			{
				// Filled slots are routed by comparing i with the EquipmentTypes integer values,
				// and any i matching none of Weapon, Amor or Accessory fills the acc2 card. The
				// weapon, armor, acc1 mapping therefore depends on those values being 0, 1 and 2.
				Set_SetItemInfo( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon", setitemData.equips[i].equipData );
				this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_weapon/grp_item_card/grp_item_info", true, false, false);
			}
			// 防具
			else if (i == (int)EquipmentTypes.Amor)
			{
				Set_SetItemInfo( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor", setitemData.equips[i].equipData );
				this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_armor/grp_item_card/grp_item_info", true, false, false);
			}
			// アクセサリー
			else if (i == (int)EquipmentTypes.Accessory)
			{
				Set_SetItemInfo( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1", setitemData.equips[i].equipData );
				this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc1/grp_item_card/grp_item_info", true, false, false);
			}
			//アクセサリー×2
			else
			{
				Set_SetItemInfo( "equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2", setitemData.equips[i].equipData );
				this.guiEquipmentAlbum.OnOffSet("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_item/grp_acc2/grp_item_card/grp_item_info", true, false, false);
				continue;
			}
		}

		// Set bonus stats come from the set info master, matched on equip.setitem_id rather than
		// through setitemData. With no match, the method returns and leaves the set stat labels
		// untouched.
		SETITEM_INFO setitemInfoData = GameMain.instance.gameData.m_safe_setiteminfo.GetSetItemInfoData(x => x.setitem_id == equip.setitem_id).FirstOrDefault();

		if (setitemInfoData == null)
		{
			return;
		}

		// 倍率計算
		SETITEM_INFO setitemInfoData_rate = GameMain.instance.AdjustRateToPercentage(setitemInfoData);

		// As with special stats, zero tests use raw values and percent text uses the adjusted
		// copy. Attack, defence and HP print raw; effection_as, effection_cr and effection_ms
		// print converted with a percent sign.
		this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_atk_count", (setitemInfoData.effection_ap == 0 ? " - " : setitemInfoData.effection_ap.ToString()));
		this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_atkspd_count", (setitemInfoData.effection_as == 0 ? " - " : setitemInfoData_rate.effection_as.ToString() + '%'));
		this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_critical_count", (setitemInfoData.effection_cr == 0 ? " - " : setitemInfoData_rate.effection_cr.ToString() + '%'));
		this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_def_count", (setitemInfoData.effection_dp == 0 ? " - " : setitemInfoData.effection_dp.ToString()));
		this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_hp_count", (setitemInfoData.effection_hp == 0 ? " - " : setitemInfoData.effection_hp.ToString()));
		this.uiRoot.SetLabel("equipment_album/AnchorCenter/pnl_Center/grp_item_info/grp_set_state/lbl_spd_count", (setitemInfoData.effection_ms == 0 ? " - " : setitemInfoData_rate.effection_ms.ToString() + '%' ));
	}

	private void Set_SetItemInfo(string path, EQUIPMENT data)
	{
		// Draws one set member card at path using the same GameMain routine that draws grid rows.
		GameMain.instance.EquipSetting( data, guiEquipmentAlbum, path );
	}

	// 装備詳細
	public void Item_Detail_Info()
	{
		// Expects a selected row, since it reads m_select_item.index without a check, and opens
		// the info popup for that list entry's equipment_id.
		GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Info, m_ItemList[m_select_item.index].equipment_id);
	}

	// -----------------------------いらないもの(ほとんど) ---------------------------------------
	// 完了を受け取・・・
	public void OnCompleteSendReward()
	{
		// Only writes a log line; nothing else happens on completion.
		DebugFileLogger.Log("OnCompleteSendReward");
	}
} // end class EquipmentAlbumState
