/*
 * Runs the album screen. Entering the state waits for the UI root, binds six recycling grids to
 * fill callbacks, and opens the character tab. Tab and sub-menu clicks filter master data into one
 * of three backing lists: m_ViewUnitList, m_BasicGroup or m_CoupleInfo. CharacterAlbumSort then
 * sorts where needed and gives the matching grid its row count, and the grid calls the Set*Info
 * callbacks for each item. Clicking an item either selects a character, which updates
 * GameMain.instance.currentAlbumCharacter and starts LoadCharacter to build the 3D model, or opens
 * a group list into its album grid. m_Select_Character indexes m_ViewUnitList and is shared by the
 * grid callbacks, the load coroutine and the story and connection panels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Album related control
/// </summary>
public class AlbumState : GameState
{
	#region private variable
	/// <summary>
	/// Set from the uiRoot cast in WaitForUIRoot and fetched again in LoadCharacter; every panel
	/// toggle, label and sprite call below goes through it, so the UI methods must not run before
	/// WaitForUIRoot has assigned it.
	/// </summary>
	private GUIalbum guialbum;
	/// <summary>
	/// Grids are kept at fixed slots, and CharacterAlbumSort and Set_Connection address them by
	/// these numbers: 0 character album, 3 club/couple list, 4 couple album, 5 basics list, 6 basic
	/// album, 7 connection list.
	/// </summary>
	private GridClipping[] m_ClippingList = new GridClipping[8];
	/// <summary>
	/// Rows for the three grids whose items are AlbumUnitInfo: 0, 4 and 6. It is replaced by
	/// FilterCharacterAlbum and rebuilt in place by the group open-up methods, so the same index
	/// means different characters depending on m_CurrentAlbum.
	/// </summary>
	private List<AlbumUnitInfo> m_ViewUnitList = new List<AlbumUnitInfo>(); //Grid 에 보여질 Character Album 정보s
	/// <summary>
	/// Per-property cache filled by FilterCharacterAlbum, keyed by the enum name string such as
	/// "FOREST". It is built once for each property and reused for the life of this state object.
	/// </summary>
	private Dictionary<string, List<AlbumUnitInfo>> m_CharacterAlbumList = new Dictionary<string, List<AlbumUnitInfo>>(); //Grid List 에 보여질 Tap 별 Character Album 정보s.
	/// <summary>
	/// Chooses which grid CharacterAlbumSort fills and how ClickItemCharacter treats a click.
	/// ClickTapMenu sets it, ClickItemCharacter moves Basic to Basic_album and Club to CoupleAlbum,
	/// and ClickSubMenu moves Basic_album back to Basic.
	/// </summary>
	private AlbumTypes m_CurrentAlbum;
	/// <summary>
	/// Groups shown by grid 5, rebuilt by FilterBasicAlbum and read by SetBasicInfo at the grid
	/// index.
	/// </summary>
	private List<lego.GROUP_INFO> m_BasicGroup = new List<lego.GROUP_INFO>();
	/// <summary>
	/// Couple entries shown by grid 3, rebuilt by FilterClubAlbum and read by SetCoupleInfo at the
	/// grid index.
	/// </summary>
	private List<lego.COUPLE_INFO> m_CoupleInfo = new List<lego.COUPLE_INFO>();
	/// <summary>
	/// Becomes true only after every grid has been created in WaitForUIRoot; until then
	/// ClickSubMenu returns at once, because the grids it would fill do not exist yet.
	/// </summary>
	private bool isLoadCheck = false;
	/// <summary>
	/// Index into m_ViewUnitList of the highlighted item. It is reset to 0 on every tab, sub-menu
	/// and group open-up, and read by LoadCharacter, Set_Stroy and Set_Connection, so it must stay
	/// below m_ViewUnitList.Count.
	/// </summary>
	private int m_Select_Character = 0;
	/// <summary>
	/// Grid item that is currently highlighted. The fill callbacks record it when their index
	/// equals m_Select_Character, and ClickItemCharacter un-highlights it before moving the
	/// highlight to the clicked item.
	/// </summary>
	private GameObject m_Select_Object = null;
	/// <summary>
	/// Instantiated model now on show. LoadCharacter compares its name with the loaded asset to
	/// skip reloading the same model, and OnLeave releases its Unit through RestoreUnit.
	/// </summary>
	private GameObject m_CurrentCharacter = null;
	#endregion

	#region public variable
	public override GameStateTypes gameStateType
	{
		get { return GameStateTypes.Album; }
	}

	#endregion

	#region public method

	/// <summary>
	/// <para>1. AlbumUnitInfo 리스트를 생성하여 Character Grid 세팅</para>
	/// <para>2. 0번째 Character 로딩</para>
	/// </summary>
	public override void OnEnter( GameState prevState )
	{
		base.OnEnter( prevState );
		// Shows the network loading screen only if it is not already up; GridSettingComplate hides
		// it once the first grid has been laid out.
		if(!GameMain.instance.IsNetworkLoadingScreen())
		{
			GameMain.instance.ShowNetWorkLoadingScreen();
		}	
		// The coroutine is started by its method name as a string, so renaming WaitForUIRoot would
		// silently stop the album from being set up.
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot", null,null);
	}
	
	public override void OnLeave( GameState nextState )
	{
		base.OnLeave( nextState );
		// Releases the Unit on the current model before the grids are torn down; RestoreUnit also
		// returns early on its own when no model exists.
		if ( null != m_CurrentCharacter )
		{
			RestoreUnit();
		}
		// Walks all eight slots and frees pooled items only for slots that hold a grid, so unused
		// slots 1 and 2 are skipped.
		for (int i = 0; i < 8; i++)
		{
			if (m_ClippingList[i] != null)
				m_ClippingList[i].DeletePoolMemory();
		}
	}

	/// <summary>
	/// <para>1. uiRoot가 생성되기를 기다림</para>
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		// Suspends until the inherited uiRoot exists; everything after this line needs the
		// GUIalbum to look up objects by path.
		yield return new Ev.WaitForCondition( delegate() { return uiRoot != null; } );

		guialbum = uiRoot as GUIalbum;
		guialbum.SetSprite("album/AnchorCenter/pnl_bg/icon_bg", "bg_ch",true);
		// Each grid gets its fill callback and item prefab name here, and the slot number chosen
		// decides which grid CharacterAlbumSort and Set_Connection later address.
		m_ClippingList[0] = GameMain.instance.AddClippingScript(guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid"));
		m_ClippingList[0].Initialize(SetCharacterInfo, "itm_character_album", false, 0);
		m_ClippingList[5] = GameMain.instance.AddClippingScript(guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list/grp_basics_list_grid"));
		m_ClippingList[5].Initialize(SetBasicInfo, "itm_basics_list", false, 0);
		m_ClippingList[6] = GameMain.instance.AddClippingScript(guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid"));
		m_ClippingList[6].Initialize(SetBasicAlbumInfo, "itm_club_album", false, 0);
		m_ClippingList[3] = GameMain.instance.AddClippingScript(guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list/grp_club_list_grid"));
		m_ClippingList[3].Initialize(SetCoupleInfo, "itm_couple_list", false, 0);
		// Slots 4 and 6 wrap the same grp_club_album_grid object with the same prefab but
		// different callbacks; which callback fills it depends on whether CharacterAlbumSort calls
		// SetGridList on slot 4 (CoupleAlbum) or slot 6 (Basic_album).
		m_ClippingList[4] = GameMain.instance.AddClippingScript(guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid"));
		m_ClippingList[4].Initialize(SetCoupleAlbumInfo, "itm_club_album", false, 0);
		m_ClippingList[7] = GameMain.instance.AddClippingScript(guialbum.GetObject("album/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid"));
		m_ClippingList[7].Initialize(SetConnectionInfo, "itm_ch_connection_list", false, 0);
		// Slot 2 is cleared and slot 1 is never set, which leaves those two empty for OnLeave's
		// null check.
		m_ClippingList[2] = null;

		// Must be set before ClickTapMenu below, because that call can reach ClickSubMenu, which
		// does nothing while isLoadCheck is false.
		isLoadCheck = true;

		// Opens the character tab; with the default checkbox already checked, this builds the
		// first list and grid.
		ClickTapMenu(AlbumTypes.Character);

		yield break;
	}

	public override void GridSettingComplate()
	{
		// Only the three tabs whose rows are AlbumUnitInfo load a model; the Basic and Club group
		// lists have no character to show, so they only drop the loading screen.
		if(m_CurrentAlbum == AlbumTypes.Basic_album || m_CurrentAlbum == AlbumTypes.Character || m_CurrentAlbum == AlbumTypes.CoupleAlbum )
		{
			// Takes row 0 rather than m_Select_Character, which matches because every filter
			// resets the selection to 0. The list must hold at least one row here, since index 0
			// is read without a check.
			GameMain.instance.currentAlbumCharacter = m_ViewUnitList[0];
			CoroutineEx.StartCoroutineEx(this, "LoadCharacter",null,null);
		}
		GameMain.instance.HideNetworkdLoadingScreen();
		// Ends the state's loading phase after the loading screen is hidden, whether or not a
		// character load was started.
		EndLoading();
	}
	/// <summary>
	/// Basic album Info
	/// </summary>
	public void SetBasicAlbumInfo(GameObject itm_object, int index)
	{
		bool scroll = true;
        
        {
            // Renames a pooled clone from "itm_club_album(Clone)" to "itm_club_album$3" for index
            // 2. The object paths built below with itm_club_album${0} depend on this exact name to
            // find the card's children.
            itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());
            UIPanel panel = itm_object.GetComponent<UIPanel>();
            if (panel != null)
            {
                // DestroyImmediate removes the panel at once rather than at the end of the frame,
                // so UpdateGUIObjects on the next lines already sees the item without it.
                Object.DestroyImmediate(panel);
            }

            ITEMitm_club_album cit = itm_object.GetComponent<ITEMitm_club_album>();
            if (null == cit)
            {
                if (DebugMessage)
                {
                    DebugFileLogger.LogError("null == uiListItemRoot");
                }
            }
            cit.UpdateGUIObjects();
            cit.index = index;
            // Highlights the card only when its index equals the current selection and records
            // that object, so a later click can un-highlight it.
            if (m_Select_Character == index)
            {
                cit.ClickCheck(true);
                m_Select_Object = itm_object;
            }
            else
            {
                cit.ClickCheck(false);
            }
            string op = string.Empty;
            AlbumUnitInfo albuminfo = m_ViewUnitList[index];
            
            op = string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_dark", (index + 1).ToString());
            // The dark overlay is off only when albumMap holds an entry for this unit with
            // new_check NONE or NEW. For example, an entry marked NEW clears the overlay and, two
            // lines below, turns on the new badge, while no entry at all leaves the card dark.
            cit.OnOffSet(op, !(GameMain.instance.albumMap.Any(x => x.Key == albuminfo.unitInfoId && (x.Value.new_check == lego.NewCheck.NEW_CHECK_NONE || x.Value.new_check == lego.NewCheck.NEW_CHECK_NEW))), false);
            
            op = string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_character_new", (index + 1).ToString());
            cit.OnOffSet(op, GameMain.instance.albumMap.Any(x => x.Key == albuminfo.unitInfoId && x.Value.new_check == lego.NewCheck.NEW_CHECK_NEW), false);

            GameMain.instance.CharSetting(albuminfo, cit, 
                string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}",(index + 1).ToString()));
            bool maxLevel = false;
            // Scans the whole of albumMap, and the max-level badge turns on if any entry for this
            // unit has its max-level reward marked REWARD_GAIN.
            GameMain.instance.albumMap.Each(x =>
            {
                if (x.Key == albuminfo.unitInfoId && x.Value.max_level_reward == lego.REWARD_FLAG.REWARD_GAIN)
                {
                    maxLevel = true;
                }
            });
            if (maxLevel)
            {
                cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_character_level_max", (index + 1).ToString()), true, false, false);
            }
            else
            {
                cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_character_level_max", (index + 1).ToString()), false, false, false);
            }
	        
            // The scroll-ready badge shows when the integer overload of IsCanScrollCombine returns
            // true, because the local scroll is true.
            cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/spr_scroll_ready", (index + 1).ToString()), IsCanScrollCombine(albuminfo.characterId) == scroll, false, false);
        }
	}

	/// <summary>
	/// Fill callback for grid 3: binds m_CoupleInfo at the grid index to the couple list item, so
	/// the grid's row count must match m_CoupleInfo.Count as set by CharacterAlbumSort.
	/// </summary>
	public void SetCoupleInfo(GameObject itm_object, int index)
	{
		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());
		UIRootEx uiListItemRoot = itm_object.GetComponent<UIRootEx>();
		var panel = uiListItemRoot.gameObject.GetComponent<UIPanel>();
		if (panel != null)
		{
			Object.DestroyImmediate(panel);
		}
		// The GUI objects are refreshed after the panel has been removed and before the item data
		// is bound.
		uiListItemRoot.UpdateGUIObjects();

		ITEMitm_couple_list cit = uiListItemRoot as ITEMitm_couple_list;
		cit.index = index;
		if (cit != null)
		{
			cit.SetItemsCoupleInfo(m_CoupleInfo[index]);
			cit.SettingItem();
		}
	}

	/// <summary>
	/// Couple album
	/// </summary>
	public void SetCoupleAlbumInfo(GameObject itm_object, int index)
	{
		bool scroll = true;

		{
			itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());
			UIPanel panel = itm_object.GetComponent<UIPanel>();
			if (panel != null)
			{
				Object.DestroyImmediate(panel);
			}

			ITEMitm_club_album cit = itm_object.GetComponent<ITEMitm_club_album>();
			if (null == cit)
			{
				if (DebugMessage)
				{
					DebugFileLogger.LogError("null == uiListItemRoot");
				}
			}
			cit.UpdateGUIObjects();
			cit.index = index;
			if (m_Select_Character == index)
			{
				cit.ClickCheck(true);
				m_Select_Object = itm_object;
			}
			else
			{
				cit.ClickCheck(false);
			}
			string op = string.Empty;
			AlbumUnitInfo albuminfo = m_ViewUnitList[index];

			op = string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_dark", (index + 1).ToString());
			// Same dark-overlay rule as the other album cards: dark unless albumMap marks this
			// unit NONE or NEW.
			cit.OnOffSet(op, !(GameMain.instance.albumMap.Any(x => x.Key == albuminfo.unitInfoId && (x.Value.new_check == lego.NewCheck.NEW_CHECK_NONE || x.Value.new_check == lego.NewCheck.NEW_CHECK_NEW))), false);

			op = string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_character_new", (index + 1).ToString());
			cit.OnOffSet(op, GameMain.instance.albumMap.Any(x => x.Key == albuminfo.unitInfoId && x.Value.new_check == lego.NewCheck.NEW_CHECK_NEW), false);

			GameMain.instance.CharSetting(albuminfo, cit,
				string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}", (index + 1).ToString()));
			bool maxLevel = false;
            GameMain.instance.albumMap.Each(x =>
			{
				if (x.Key == albuminfo.unitInfoId && x.Value.max_level_reward == lego.REWARD_FLAG.REWARD_GAIN)
				{
					maxLevel = true;
				}
			});
			if (maxLevel)
			{
				cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_character_level_max", (index + 1).ToString()), true, false, false);
			}
			else
			{
				cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/dspr_character_level_max", (index + 1).ToString()), false, false, false);
			}

			// The scroll-ready badge follows the integer overload of IsCanScrollCombine, as in the
			// basic album.
			cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album/grp_club_album_grid/itm_club_album${0}/grp_ch_card/spr_scroll_ready", (index + 1).ToString()), IsCanScrollCombine(albuminfo.characterId) == scroll, false, false);
		}
	}

	/// <summary>
	/// BasicListInfo
	/// </summary>
	public void SetBasicInfo(GameObject itm_object, int index)
	{
		itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());
		UIRootEx uiListItemRoot = itm_object.GetComponent<UIRootEx>();
		var panel = uiListItemRoot.gameObject.GetComponent<UIPanel>();
		if (panel != null)
		{
			Object.DestroyImmediate(panel);
		}
		uiListItemRoot.UpdateGUIObjects();

		ITEMitm_basics_list cit = uiListItemRoot as ITEMitm_basics_list;
		cit.index = index;
		if (null != cit)
		{
			cit.SetGroupInfo(m_BasicGroup[index]);
			cit.SettingItem();
		}
	}

	/// <summary>
	/// CharacterNameInfo
	/// </summary>
	public void SetCharacterInfo(GameObject itm_object, int index)
	{
		bool scroll = true;
		{
			// The card paths below use itm_character_album$N, so this rename must produce that
			// exact name; for example, index 0 becomes "itm_character_album$1".
			itm_object.name = itm_object.name.Replace("(Clone)", "$" + (index + 1).ToString());
			UIPanel panel = itm_object.GetComponent<UIPanel>();
			if (panel != null)
			{
				Object.DestroyImmediate(panel);
			}

			ITEMitm_character_album cit = itm_object.GetComponent<ITEMitm_character_album>();
			cit.UpdateGUIObjects();
			cit.index = index;
			if (m_Select_Character == index)
			{
				cit.ClickCheck(true);
				m_Select_Object = itm_object;
			}
			else
			{
				cit.ClickCheck(false);
			}
			AlbumUnitInfo albuminfo = m_ViewUnitList[index];
			string op = null;
			op = string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/dspr_dark", (index + 1).ToString());
			cit.OnOffSet(op, !(GameMain.instance.albumMap.Any(x => x.Key == albuminfo.unitInfoId && (x.Value.new_check == lego.NewCheck.NEW_CHECK_NONE || x.Value.new_check == lego.NewCheck.NEW_CHECK_NEW))), false);

			op = string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/dspr_character_new", (index + 1).ToString());
			cit.OnOffSet(op, GameMain.instance.albumMap.Any(x => x.Key == albuminfo.unitInfoId && x.Value.new_check == lego.NewCheck.NEW_CHECK_NEW), false);

			GameMain.instance.CharSetting(albuminfo, cit,
				string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}", (index + 1).ToString()));
			bool maxLevel = false;
            GameMain.instance.albumMap.Each(x =>
			{
				if (x.Key == albuminfo.unitInfoId && x.Value.max_level_reward == lego.REWARD_FLAG.REWARD_GAIN)
				{
					maxLevel = true;
				}
			});
			if (maxLevel)
			{
				cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/dspr_character_level_max", (index + 1).ToString()), true, false, false);
			}
			else
			{
				cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/dspr_character_level_max", (index + 1).ToString()), false, false, false);
			}

			// When no current album character is set yet, the card stops here and its scroll
			// badge, count and icon keep whatever state the pooled item last had.
			if (GameMain.instance.currentAlbumCharacter == null)
			{
				DebugFileLogger.LogError("null == GameMain.instance.currentAlbumCharacter");
				return;
			}

			if (albuminfo == null)
			{
				DebugFileLogger.LogError("null == GameMain.instance.albumDatas[i]");
				return;
			}
			// Looks up the master row by unitInfoId; the scroll-ready check below uses the
			// CHARACTER_MASTER overload, which compares owned scrolls with the combine
			// requirement.
			var charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == albuminfo.unitInfoId)
				.FirstOrDefault();
			cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/spr_scroll_ready", (index + 1).ToString()), IsCanScrollCombine(charInfo) == scroll, false, false);

			// The count label and scroll icon appear only for scroll-eligible characters; the
			// label text is written only then, such as "x12" for 12 owned scrolls.
			bool onoff = IsScroll(charInfo.character_id);
			if (onoff)
			{
				cit.SetLabel(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/lbl_scroll_count", (index + 1).ToString()), "x" + GetScrollCount(charInfo));
			}
			cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/lbl_scroll_count", (index + 1).ToString()), onoff, false, false);
			cit.OnOffSet(string.Format("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album/grp_character_album_grid/itm_character_album${0}/grp_ch_card/spr_scroll_icon", (index + 1).ToString()), onoff, false, false);
		}
	}

	public void SetConnectionInfo(GameObject itm_object, int index)
	{
	}

	/// <summary>
	/// <para>1. ClippingScript.ClickReCalculate() 호출마다 GameObject가 온다. 단, GameObject.name 각각 다름</para>
	/// </summary>
	public void ClickItemCharacter(GameObject itm_obj, int index, object[] obj = null)
	{		
		switch (m_CurrentAlbum)
		{
			case AlbumTypes.Character:
				{
					// m_Select_Object must already point at a card of this grid, which the fill
					// callback sets when it draws the selected index.
					m_Select_Object.GetComponent<ITEMitm_character_album>().ClickCheck(false);
					itm_obj.GetComponent<ITEMitm_character_album>().ClickCheck(true);
					m_Select_Object = itm_obj;
					m_Select_Character = index;
                    // The selection index is applied to m_ViewUnitList, and the scroll panel is
                    // refreshed before the model starts loading.
                    GameMain.instance.currentAlbumCharacter = m_ViewUnitList[m_Select_Character];
                    SetScrollInfo(GameMain.instance.currentAlbumCharacter.characterId);
					CoroutineEx.StartCoroutineEx(this, "LoadCharacter",null,null);
					break;
				}
			case AlbumTypes.Basic:
				{
					// Opening a group resets the selection, switches the mode so that later clicks
					// are read as album clicks, and swaps the list panel for the album panel and
					// club info.
					m_Select_Character = 0;
					m_CurrentAlbum = AlbumTypes.Basic_album;

					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list", false, false, false);
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", true, false, false);
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn", false, false, false);
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info", true, false, false);

					// Rebuilds m_ViewUnitList from obj; because the mode is now Basic_album, the
					// CharacterAlbumSort call inside fills grid 6.
					Set_Basic_info(obj);
					break;
				}
			case AlbumTypes.Basic_album:
				{
					m_Select_Object.GetComponent<ITEMitm_club_album>().ClickCheck(false);
					itm_obj.GetComponent<ITEMitm_club_album>().ClickCheck(true);
					m_Select_Object = itm_obj;
					m_Select_Character = index;
					
					GameMain.instance.currentAlbumCharacter = m_ViewUnitList[m_Select_Character];
					SetScrollInfo(GameMain.instance.currentAlbumCharacter.characterId);
					CoroutineEx.StartCoroutineEx(this, "LoadCharacter",null,null);
					break;
				}
			case AlbumTypes.Club:
				{
					m_Select_Character = 0;
					m_CurrentAlbum = AlbumTypes.CoupleAlbum;

					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list", false, false, false);
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", true, false, false);
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn", false, false, false);
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info", true, false, false);

					// Rebuilds m_ViewUnitList for the couple; because the mode is now CoupleAlbum,
					// the CharacterAlbumSort call inside fills grid 4.
					SetCoupleInfo(obj);										
					break;
				}
			case AlbumTypes.CoupleAlbum:
				{
					m_Select_Object.GetComponent<ITEMitm_club_album>().ClickCheck(false);
					itm_obj.GetComponent<ITEMitm_club_album>().ClickCheck(true);
					m_Select_Object = itm_obj;
					m_Select_Character = index;

					GameMain.instance.currentAlbumCharacter = m_ViewUnitList[m_Select_Character];
					SetScrollInfo(GameMain.instance.currentAlbumCharacter.characterId);
					CoroutineEx.StartCoroutineEx(this, "LoadCharacter", null, null);
					break;
				}
		}
	}

	/// <summary>
	/// Builds the couple album rows from the character ids in obj[1], then fills the club info
	/// header from the COUPLE_INFO in obj[0] and the counts in obj[2] and obj[3]. Wrongly typed
	/// elements make the casts throw.
	/// </summary>
	private void SetCoupleInfo(object[] obj)
	{
		List<int> charId = (List<int>)obj[1];
		m_ViewUnitList.Clear();
		charId.Each(x =>
		{
			DebugFileLogger.Log("setcoupleinfo id is " + x.ToString());
			lego.CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x);
			// Ids with no master row, or with an album_collect other than COLLECTABLE, are
			// skipped, so the grid can show fewer cards than the header's total count.
			if (character != null && character.album_collect == lego.ALBUM_COLLECT.COLLECTABLE)
			{
				// Stats come from the grow row whose pattern and level match the character's max
				// level. For example, growth_pattern 7 with max_level 50 takes ap, dp and hp from
				// the row with grow_id 7 and level 50; a character without such a row is skipped.
				lego.CHARACTER_GROW grow = GameMain.instance.gameData.m_safe_grow.GetGrowData(y =>
															y.grow_id == character.growth_pattern &&
															y.level == character.max_level).FirstOrDefault();
				if (grow != null)
				{
					m_ViewUnitList.Add(AlbumUnitInfo.Create(new AlbumUnitData()
					{
						characterId = character.character_id,
						ap = grow.ap,
						dp = grow.dp,
						hp = grow.hp,
						level = character.max_level,
						rarity = character.rarity,		
					}));
				}
			}
		});

		// Sorts and lays out grid 4 before the null check below, so the cards appear even when the
		// header cannot be filled.
		CharacterAlbumSort();
		var coupleAlbum = (lego.COUPLE_INFO)obj[0];
		var allcount = (int)obj[2];
		var havecount = (int)obj[3];
		if (coupleAlbum == null)
		{
			DebugFileLogger.LogError("null == coupleAlbum");
			return;
		}
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_club_name", coupleAlbum.couple_locale);
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_club_stats", coupleAlbum.couple_passive_locale);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/btn_team_skill", false, false);
		// Every couple gets the same icon; unlike basic groups, no per-couple icon name is read.
		guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/grp_club/icon_club", CoupleBaseImage.icon_couple_1.ToString(), true);
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_total", allcount.ToString());
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_have", havecount.ToString());
	}

	/// <summary>
	/// Builds the basic album rows the same way as SetCoupleInfo, then fills the header from the
	/// GROUP_INFO in obj[0]: name, passive text, icon, counts, team skill button and reward state.
	/// </summary>
	private void Set_Basic_info(object[] obj)
	{
		List<int> charId = (List<int>)obj[1];
		m_ViewUnitList.Clear();
		charId.Each(x =>
		{
			lego.CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault(y => y.character_id == x);
			if (character != null && character.album_collect == lego.ALBUM_COLLECT.COLLECTABLE)
			{
				lego.CHARACTER_GROW grow = GameMain.instance.gameData.m_safe_grow.GetGrowData(y =>
															y.grow_id == character.growth_pattern &&
															y.level == character.max_level).FirstOrDefault();
				if (grow != null)
				{
					m_ViewUnitList.Add(AlbumUnitInfo.Create(new AlbumUnitData()
					{
						characterId = character.character_id,
						ap = grow.ap,
						dp = grow.dp,
						hp = grow.hp,
						level = character.max_level,
						rarity = character.rarity,
					}));
				}
			}
			
		});
		CharacterAlbumSort();

		var album = (lego.GROUP_INFO)obj[0];
		var allcount = (int)obj[2];
		var havecount = (int)obj[3];

		if (album == null)
		{
			DebugFileLogger.LogError("null == album");
			return;
		}

		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_club_name", album.album_locale);
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_club_stats", album.passive_locale);
		// The icon sprite name is "icon_" plus the group's icon name; for example, a
		// group_icon_name of "fire" gives "icon_fire".
		guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/grp_club/icon_club", string.Format("icon_{0}", album.group_icon_name), true);
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_total", allcount.ToString());
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/lbl_have", havecount.ToString());
		// Without a current album in GameMain, the method stops before the team skill, reward and
		// completion widgets are touched, so they keep their earlier state.
		if (GameMain.instance.currentAlbum == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentAlbum");
			return;
		}
		// The team skill button is hidden for groups in the BASE category and shown for every
		// other category.
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/btn_team_skill", !(album.album_category == lego.ALBUM_CATEGORY.BASE), false);
		// The reward button and completion badge are both hidden first, and then every special
		// album entry whose id equals the group id turns on one of them: the reward button when
		// rewardFlag is 0, otherwise the completion badge.
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/btn_club_reward", false, false);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/grp_club_complete", false, false);

        GameMain.instance.specialAlbumDatas.Each(x =>
		{
			if (x.specialAlbumId == album.group_id)
			{
				if (x.rewardFlag == 0) // 센터 다 찿은 상태
				{
					//보상을 받아 갈 수 있습니다.
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/btn_club_reward", true, false);
				}
				else
				{
					guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/grp_club_complete", true, false);
				}
			}
		});
		
		// The team skill icon comes from the skill table by teamskill_id; if no skill matches, the
		// icon keeps its previous sprite and an error is logged.
		var skill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == album.teamskill_id).FirstOrDefault();
        
		if (skill == null)
		{
			DebugFileLogger.LogError("null == skill");
			return;
		}
        guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_right/grp_club_info/btn_team_skill/icon_skill", skill.skill_icon, false);
	}

	/// <summary>
	/// Switches to a top tab: hides the story panel, sets the mode, shows the tab's panels, and
	/// resets the selection. If the tab's default filter checkbox is already checked, it builds the
	/// list through ClickSubMenu(0); otherwise it only checks the box and calls nothing itself.
	/// </summary>
	public void ClickTapMenu(AlbumTypes albumtype)
	{
		// Guards calls that arrive before WaitForUIRoot has assigned guialbum.
		if (guialbum == null)
		{
			DebugFileLogger.LogError("guialbum == null");
			return;
		}
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", false, false, false);
		// The mode must be set before ActiveGrid, since that method reads m_CurrentAlbum to choose
		// which panels to show.
		m_CurrentAlbum = albumtype;
		ActiveGrid();
		switch (albumtype)
		{
			case AlbumTypes.Character:
				m_Select_Character = 0;
				if (guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn/chb_green").GetComponent<UICheckbox>().isChecked == true)
				{
					ClickSubMenu(0); //forest
				}
				else
					guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn/chb_green").GetComponent<UICheckbox>().isChecked = true;
				break;
			case AlbumTypes.Basic:
				m_Select_Character = 0;
				if (guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn/chb_rarity").GetComponent<UICheckbox>().isChecked == true)
				{
					ClickSubMenu(0); //Rarity
				}
				else
					guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn/chb_rarity").GetComponent<UICheckbox>().isChecked = true;
				break;
			case AlbumTypes.Club:
				m_Select_Character = 0;
				if (guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn/chb_green").GetComponent<UICheckbox>().isChecked == true)
				{
					ClickSubMenu(0); //forest
				}
				else
					guialbum.GetObject("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn/chb_green").GetComponent<UICheckbox>().isChecked = true;
				break;
		}
	}
	#endregion

	/// <summary>
	/// Applies the panel visibility for the current mode: tab checkmarks, the filter radio group,
	/// the club info header and the grids. Other modes change nothing. The Club tab is the only one
	/// that shows chb_mix, and Basic_album and CoupleAlbum both show the shared club album grid.
	/// </summary>
	private void ActiveGrid()
	{
		switch (m_CurrentAlbum)
		{
			case AlbumTypes.Character:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_basics/spr_album_basics_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark", false, false);

				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn/chb_mix", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info", false, false);

				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list", false, false);
				break;
			case AlbumTypes.Basic:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_basics/spr_album_basics_checkmark", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info", false, false);

				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list", false, false);
				break;
			case AlbumTypes.Club:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_basics/spr_album_basics_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn/chb_mix", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list", true, false);
				break;
			case AlbumTypes.Basic_album:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_basics/spr_album_basics_checkmark", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark", false, false);

				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info", true, false);

				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", false, false);
				break;
			case AlbumTypes.CoupleAlbum:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_chracter/spr_album_character_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_basics/spr_album_basics_checkmark", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_album_btn/btn_album_club/spr_album_club_checkmark", true, false);

				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_element_btn", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_radio_basics_btn", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_club_info", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list", false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", false, false);
				break;
		}
	}

	/// <summary>
	/// Applies a filter in the current tab. Indexes 0 to 3 map to filters in Character and Basic,
	/// and 0 to 4 in Club. Any other index shows the panels but leaves the lists and grid
	/// unchanged.
	/// </summary>
	public void ClickSubMenu(int index)
	{
		if (!isLoadCheck)
			return;

		// Coming back from an opened basic group drops to the basics list so the filter applies
		// there. CoupleAlbum is not reverted, so in that mode this method only calls ActiveGrid.
		if(m_CurrentAlbum == AlbumTypes.Basic_album)
		{
			m_CurrentAlbum = AlbumTypes.Basic;
		}

		ActiveGrid();
		switch (m_CurrentAlbum)
		{
			case AlbumTypes.Character:
				{
					m_Select_Character = 0;
					switch (index)
					{
						case 0:
							FilterCharacterAlbum(CharacterPropertyTypes.FOREST);
							break;
						case 1:
							FilterCharacterAlbum(CharacterPropertyTypes.WATER);
							break;
						case 2:
							FilterCharacterAlbum(CharacterPropertyTypes.FIRE);
							break;
						case 3:
							FilterCharacterAlbum(CharacterPropertyTypes.LIGHT);
							break;
					}
					break;
				}
			case AlbumTypes.Basic:
				{
					m_Select_Character = 0;
					switch (index)
					{
						case 0:
							FilterBasicAlbum(lego.ALBUM_SUB_CATEGORY.SUB_RARITY);
							break;
						case 1:
							FilterBasicAlbum(lego.ALBUM_SUB_CATEGORY.EVOLUTION);
							break;
						case 2:
							FilterBasicAlbum(lego.ALBUM_SUB_CATEGORY.BATTLETYPE);
							break;
						case 3:
							FilterBasicAlbum(lego.ALBUM_SUB_CATEGORY.RACE);
							break;
					}
					break;
				}
			case AlbumTypes.Club:
				{
					m_Select_Character = 0;
					switch (index)
					{
						case 0:
							FilterClubAlbum(lego.CHARACTER_PROPERTY.FOREST);
							break;
						case 1:
							FilterClubAlbum(lego.CHARACTER_PROPERTY.WATER);
							break;
						case 2:
							FilterClubAlbum(lego.CHARACTER_PROPERTY.FIRE);
							break;
						case 3:
							FilterClubAlbum(lego.CHARACTER_PROPERTY.LIGHT);
							break;
						case 4:
							FilterClubAlbum(lego.CHARACTER_PROPERTY.SHADOW);
							break;
					}
					break;
				}
		}
	}

	/// <summary>
	/// Replaces m_CoupleInfo with the couple entries whose sub-category equals the chosen property,
	/// keeping master-data order; CharacterAlbumSort then sets grid 3's count because the mode is
	/// Club.
	/// </summary>
	private void FilterClubAlbum(lego.CHARACTER_PROPERTY chaProperty)
	{
		var coubleInfo = GameMain.instance.gameData.couple_info;

		m_CoupleInfo.Clear();
		coubleInfo.Where(x => x.couple_sub_category == chaProperty).Each(y => m_CoupleInfo.Add(y));

		CharacterAlbumSort();
	}

	/// <summary>
	/// Keeps only groups of the BASE category with the chosen sub-category, in master-data order,
	/// and hands the count to grid 5 through CharacterAlbumSort.
	/// </summary>
	private void FilterBasicAlbum(lego.ALBUM_SUB_CATEGORY subtype)
	{
		var basicInfo = GameMain.instance.gameData.group_info;

		m_BasicGroup.Clear();
		basicInfo.Where(x => x.album_sub_category == subtype && x.album_category == lego.ALBUM_CATEGORY.BASE).Each(y => m_BasicGroup.Add(y));

		CharacterAlbumSort();
	}

	/// <summary>
	/// 속성 기준 필터
	/// </summary>
	private void FilterCharacterAlbum(CharacterPropertyTypes propertytype)
	{
		if (!m_CharacterAlbumList.ContainsKey(propertytype.ToString()))
		{
			List<lego.CHARACTER_GROW_MAX_LEVEL> grow = GameMain.instance.gameData.character_grow_max_level;
			List<AlbumUnitInfo> list = new List<AlbumUnitInfo>();

			for (int i = 0; i < GameMain.instance.gameData.character_master.Count; ++i)
            {		
				var character_info = GameMain.instance.gameData.character_master[i];
				var property = 0;
				// ORs together all of the character's property values and requires the result to
				// equal the requested one, so a character with two properties matches only the
				// value equal to their combined OR, not each single property.
				character_info.character_property.Each(y => property |= ((int)y));
				if (property == (int)propertytype)
				{
					var albumflag = character_info.album_collect;
					if (albumflag == lego.ALBUM_COLLECT.COLLECTABLE)
					{
						// Stats and level come from the first max-level grow row of the
						// character's growth pattern. This differs from the group albums, which
						// look up the grow row at the master max_level.
						var g = grow.FirstOrDefault(x => x.grow_id == character_info.growth_pattern);
                        if (g == null)
                        {
                            // Characters without a matching grow row are left out of the list
                            // instead of being shown with empty stats.
                            continue;
                        }
                        
						list.Add(AlbumUnitInfo.Create(new AlbumUnitData()
						{
							characterId = character_info.character_id,
							ap = g.ap,
							dp = g.dp,
							hp = g.hp,
							level = g.level,
							rarity = character_info.rarity,
						}));
					}
				}
			}
			// The cache is never cleared while this state object lives, so master data that
			// changes later is not reflected for a property that has already been viewed.
			m_CharacterAlbumList.Add(propertytype.ToString(), list);
		}
		m_ViewUnitList = m_CharacterAlbumList[propertytype.ToString()].ToList();
		CharacterAlbumSort();
	}

	/// <summary>
	/// 등급/속성/이름 순으로 소팅 (비고 : 스크롤 영입을 시도하지 않은 캐릭터가 위로 올라오는 로직은 DB에서 처리완료)
	/// </summary>
	private void CharacterAlbumSort()
	{
		// For the three AlbumUnitInfo modes, sorts m_ViewUnitList by rarity, then speciality, then
		// prefabName, each in descending order, because each comparison's sign is flipped. For
		// example, rarity 5 comes before rarity 3, and equal rarities fall through to speciality.
		if (m_CurrentAlbum == AlbumTypes.Character)
		{
			m_ViewUnitList.Sort(delegate(AlbumUnitInfo lhs, AlbumUnitInfo rhs)
			{
				int result = lhs.rarity.CompareTo(rhs.rarity);
				if (result != 0)
				{
					return -result;
				}
				result = lhs.speciality.CompareTo(rhs.speciality);
				if (result != 0)
				{
					return -result;
				}
				result = lhs.prefabName.CompareTo(rhs.prefabName);
				if (result != 0)
				{
					return -result;
				}
				return result;
			});


			// Handing the row count to the grid makes it lay out items and call the bound fill
			// callback for each index, so the list must be final before this call.
			m_ClippingList[0].SetGridList(m_ViewUnitList.Count, 0);
		}
		else if (m_CurrentAlbum == AlbumTypes.Basic)
		{
			// Group and couple lists are not sorted; they keep the order their filter produced.
			m_ClippingList[5].SetGridList(m_BasicGroup.Count, 0);
		}
		else if (m_CurrentAlbum == AlbumTypes.Club)
		{
			m_ClippingList[3].SetGridList(m_CoupleInfo.Count, 0);
		}
		else if (m_CurrentAlbum == AlbumTypes.CoupleAlbum)//couple info
		{
			m_ViewUnitList.Sort(delegate(AlbumUnitInfo lhs, AlbumUnitInfo rhs)
			{
				int result = lhs.rarity.CompareTo(rhs.rarity);
				if (result != 0)
				{
					return -result;
				}
				result = lhs.speciality.CompareTo(rhs.speciality);
				if (result != 0)
				{
					return -result;
				}
				result = lhs.prefabName.CompareTo(rhs.prefabName);
				if (result != 0)
				{
					return -result;
				}
				return result;
			});
			m_ClippingList[4].SetGridList(m_ViewUnitList.Count, 0);
		}
		else if (m_CurrentAlbum == AlbumTypes.Basic_album)//basic info
		{
			m_ViewUnitList.Sort(delegate(AlbumUnitInfo lhs, AlbumUnitInfo rhs)
			{
				int result = lhs.rarity.CompareTo(rhs.rarity);
				if (result != 0)
				{
					return -result;
				}
				result = lhs.speciality.CompareTo(rhs.speciality);
				if (result != 0)
				{
					return -result;
				}
				result = lhs.prefabName.CompareTo(rhs.prefabName);
				if (result != 0)
				{
					return -result;
				}
				return result;
			});
			m_ClippingList[6].SetGridList(m_ViewUnitList.Count, 0);
		}
	}

	/// <summary>
	/// Loads the selected character's model and fills the detail panel. It waits for the UI root,
	/// for UnitMgr to exist and finish loading, and for the asset bundle. It then instantiates and
	/// sets up the model, waits for its Unit to be ready, scales it, and aims the album camera at
	/// it.
	/// </summary>
	public IEnumerator LoadCharacter()
	{
		yield return new Ev.WaitForCondition(delegate() { return uiRoot != null; });
		
		if (null == gameObject)
		{
			DebugFileLogger.LogError("gameObject == null");
			yield break;
		}

		guialbum = uiRoot.GetComponent<GUIalbum>();
		if (null == guialbum)
		{
			DebugFileLogger.LogError("null == guialbum");
			yield break;
		}
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info", true, false);

		//UnitMgr for character creating
		while (true)
		{
			if (UnitMgr.instance == null)
			{
				yield return null;
			}
			else
				break;
		}
		while (true)
		{
			if (!UnitMgr.instance.completeLoad)
			{
				yield return null;
			}
			else
				break;
		}
		// The selection is read only after the waits above, so a click made while this coroutine
		// was waiting changes which character it loads; several loads can be running at once.
		AlbumUnitInfo albuminfo = m_ViewUnitList[m_Select_Character];

		// Bundle and asset share one name; for example, a prefabName of "knight" gives
		// "cha_knight" for both.
		string pcAssetName = "cha_" + albuminfo.prefabName;
		if (pcAssetName == null)
		{
			CharacterInfo(albuminfo);
		}

		yield return new Ev.WaitForLoadAssetBundle(pcAssetName, pcAssetName, typeof(GameObject));

		GameObject obj = AssetBundleMgr.instance.GetAsset(pcAssetName, pcAssetName, typeof(GameObject)) as GameObject;
		if (m_CurrentCharacter != null)
		{
			// The instance's name was stripped of "(Clone)" when it was created, so it equals the
			// asset name, and re-selecting the same character keeps the model that is already
			// shown.
			if (m_CurrentCharacter.name == obj.name)
			{
				yield break;
			}
			// The previous model's Unit is released before m_CurrentCharacter is pointed at the
			// new instance.
			RestoreUnit();
		}

		m_CurrentCharacter = Instantiate(obj) as GameObject;
		if (null == m_CurrentCharacter)
		{
			DebugFileLogger.LogError("null == unitObject");
			yield break;
		}

		m_CurrentCharacter.layer = LayerMask.NameToLayer("Character");

		m_CurrentCharacter.name = m_CurrentCharacter.name.Replace("(Clone)", string.Empty);

		m_CurrentCharacter.transform.position = Vector3.zero;
		// Places the model at the world origin, turned 180 degrees about the vertical axis.
		m_CurrentCharacter.transform.localEulerAngles = new Vector3(0f, 180f, 0f);

		// 캐릭터의 모든 Transform 에 대해 Outline Shader 적용
		m_CurrentCharacter.transform.DoRecursively(x =>
		{
			if (x.gameObject.renderer != null)
			{
				// Shader.Find works only for shaders included in the build. Reading
				// renderer.material gives each renderer its own material instance, so the outline
				// width is set per model.
				x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
				x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
			}
		});

		//Unit Add
        Unit unit = m_CurrentCharacter.AddComponent<Unit>();
		if (null == unit)
		{
			DebugFileLogger.Log("unit");
			yield break;
		}

		unit.SimpleInitialize(albuminfo, false);

		if (unit.unitInfo == null)
		{
			DebugFileLogger.LogError("null == unit.unitInfo");
		}
		// Characters with a base weapon wait for the weapon to be attached, and all of them then
		// wait for the Unit to report ready before scaling and showing info.
		if (unit.unitInfo.baseWeaponId != 0)
		{
			yield return new Ev.WaitForCondition(delegate() { return unit.weapon != null; });
		}

		yield return new Ev.WaitForCondition(delegate() { return unit.ready; });

		// Applies the lobby scale from the album info only after the Unit is ready.
		m_CurrentCharacter.transform.localScale = new Vector3(albuminfo.lobbyScaleX, albuminfo.lobbyScaleY, albuminfo.lobbyScaleZ);
		CharacterInfo(albuminfo);
		//캐릭터 정보 보여주기

		GameObject charCamObj = GameObject.Find("AlbumCharactetCamera");
		if (null == charCamObj)
		{
			DebugFileLogger.LogError("null == charCamObj");
			yield break;
		}

		CharacterCamera charCam = charCamObj.GetComponent<CharacterCamera>();

		if (null == charCam)
		{
			DebugFileLogger.LogError("null == charCam");
			yield break;
		}

		SetCameraViewPort(charCam);

		charCam.target = m_CurrentCharacter.transform;
		charCam.ResetPostion();
		// The camera is enabled under the same albumMap rule that removes the dark overlay: an
		// entry for this unit with new_check NONE or NEW.
		charCam.canCameraApply = GameMain.instance.albumMap.Any(x => x.Key == albuminfo.unitInfoId && (x.Value.new_check == lego.NewCheck.NEW_CHECK_NONE || x.Value.new_check == lego.NewCheck.NEW_CHECK_NEW));
	}

	/// <summary>
	/// Shows the one star group that matches the rarity; for example, rarity 4 shows grp_rank4 and
	/// hides the others. Rarities outside 1 to 6 leave every group unchanged.
	/// </summary>
	private void SetRank(AlbumUnitInfo albuminfo)
	{
		int rarity = albuminfo.rarity;

		switch (rarity)
		{
			case 6:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank1", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank2", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank3", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank4", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank5", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank6", true, false);
				break;
			case 5:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank1", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank2", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank3", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank4", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank5", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank6", false, false, false);
				break;
			case 4:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank1", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank2", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank3", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank4", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank5", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank6", false, false, false);
				break;
			case 3:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank1", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank2", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank3", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank4", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank5", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank6", false, false, false);
				break;
			case 2:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank1", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank2", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank3", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank4", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank5", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank6", false, false, false);
				break;
			case 1:
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank1", true, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank2", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank3", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank4", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank5", false, false, false);
				guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_rank_star/grp_rank6", false, false, false);
				break;
		}
	}

	/// <summary>
	/// Fills the detail panel for one character: scroll widgets, name, level, rank stars, job and
	/// speciality icons, stats, max-level icon and up to four skill buttons. It is called from
	/// LoadCharacter after the model is ready.
	/// </summary>
	public void CharacterInfo(AlbumUnitInfo albuminfo)
	{
		bool scroll = IsScroll(albuminfo.characterId);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_scroll_num", scroll);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/btn_scroll_combine", scroll);
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/lbl_ch_name", albuminfo.unitName);
		var templer = UnitMgr.instance.GetTempler(albuminfo);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_club", (templer != null && templer.album_category == lego.ALBUM_CATEGORY.TEMPLAR));
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/btn_ch_connection", false);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_club", false);
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/lbl_ch_level", "Lv. " + albuminfo.level.ToString());
		SetRank(albuminfo);

		string jobstr = string.Empty;
		jobstr = albuminfo.jobSubType.ToString();
		// The job sprite name is "icon_" plus the lowercased job subtype; for example, a subtype
		// named "Warrior" gives "icon_warrior".
		jobstr = string.Format("icon_{0}", jobstr.ToLower());
		guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/dspr_job", jobstr);
		guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/dspr_speciality", albuminfo.specialityIcon.ToString());

		var charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == albuminfo.unitInfoId).FirstOrDefault();

		// An early return here leaves the stat labels, max-level icon and skill buttons showing
		// the previously loaded character.
		if (charInfo == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return;
		}
		List<lego.CHARACTER_PROPERTY> charProperty = charInfo.character_property;
		if (charProperty.Count() == 0)
		{
			DebugFileLogger.Log("charProperty.Count() == 0");
			return;
		}
		// The job icon is tinted from the character's full property list; a character with an
		// empty list returns just above and keeps the previous tint.
		guialbum.ChangeColor("album/AnchorCenter/pnl_Center/grp_ch_info/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/grp_info/grp_ap/lbl_ap_count", albuminfo.attackPower.ToString());
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/grp_info/grp_dp/lbl_dp_count", albuminfo.defencePoint.ToString());
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/grp_info/grp_hp/lbl_hp_count", albuminfo.hp.ToString());

		bool maxLevel = false;
        GameMain.instance.albumMap.Each(x =>
		{
			if (x.Key == albuminfo.unitInfoId && x.Value.max_level_reward == lego.REWARD_FLAG.REWARD_GAIN)
			{
				maxLevel = true;
			}
		});
		if (maxLevel)
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/dspr_icon_max", true);
		}
		else
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/dspr_icon_max", false);
		}

		// Each skill slot is shown only when its id matches a row in the skill table, and then
		// takes that skill's icon; an unmatched id hides the button.
		var skill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == albuminfo.skillNormal1).FirstOrDefault();
        
		if (skill == null)
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill1", false);
		}
		else
		{
            guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill1", true);
            guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill1/icon_skill", skill.skill_icon, false);
		}

		skill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == albuminfo.skillNormal2).FirstOrDefault();
        
		if (skill == null)
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill2", false);
		}
		else
		{
            guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill2", true);
            guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill2/icon_skill", skill.skill_icon, false);
		}

		skill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == albuminfo.skillNormal3).FirstOrDefault();
        
		if (skill == null)
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill3", false);
		}
		else
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill3", true);
			guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_skill3/icon_skill", skill.skill_icon, false);
		}

		skill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == albuminfo.skillStriker).FirstOrDefault();
        
		if (skill == null)
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_s_skill", false);
		}
		else
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_s_skill", true);
			guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/grp_skill/btn_s_skill/icon_skill", skill.skill_icon, false);
		}
	}

	/// <summary>
	/// Refreshes the scroll panel for the clicked character and hides it for characters that cannot
	/// use scrolls. The count shows as "x" plus the owned amount, or "x0" with no entry, and the
	/// combine effect shows when IsCanScrollCombine returns true. GameMain is then told which
	/// character's scrolls are current.
	/// </summary>
	private void SetScrollInfo(int character_id)
	{
		bool scroll = true;
		lego.CHARACTER_MASTER charInfo = GameMain.instance.GetCharacterInfo(character_id);
		if (charInfo == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return;
		}

		bool onoff = IsScroll(charInfo.character_id);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/grp_scroll_num", onoff);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/btn_scroll_combine", onoff);
		if (!onoff)
			return;

		var scrollInfo = GameMain.instance.m_ScrollInfo.FirstOrDefault(x => x.scroll_id == charInfo.character_id);

		guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/grp_scroll_num/grp_scroll_ch/icon_ch", string.Format("face_{0}", charInfo.prefabname));
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/grp_scroll_num/lbl_scroll_num", string.Format("x{0}", scrollInfo == null ? 0 : scrollInfo.amount));
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_ch_info/btn_scroll_combine/eff_scroll_combine", scroll == IsCanScrollCombine(charInfo));
		// Rarity 3 and above adds a suffix to the sprite name: rarity 4 gives "icon_scroll_ch_4",
		// while rarity 2 gives plain "icon_scroll_ch".
		string eff = string.Format("icon_scroll_ch{0}", (charInfo.rarity >= 3 ? string.Format("_{0}", charInfo.rarity) : string.Empty));
		guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_ch_info/grp_scroll_num/grp_scroll_ch/spr_bg_scroll", eff);
		GameMain.instance.SetCurrentScrolls(charInfo);
	}

	/// <summary>
	/// Sets the album camera's normalized viewport by screen key: "1024x768" uses y 0.2 and height
	/// 0.5, and every other key uses y 0.1 and height 0.7. Both start at the left edge and cover
	/// 70% of the width.
	/// </summary>
	private void SetCameraViewPort(CharacterCamera charCam)
	{
		string uiRootName = GUIMgr.instance.GetScreenKey();
		switch (uiRootName)
		{
			case "1024x768":
				charCam.camera.rect = new Rect(0, 0.2f, 0.7f, 0.5f);
				break;
			default:
				charCam.camera.rect = new Rect(0, 0.1f, 0.7f, 0.7f);
				break;
		}
	}

	/// <summary>
	/// Releases the Unit component of the shown model through SimpleRelease; it is called before a
	/// different model replaces it and when the state is left.
	/// </summary>
	public void RestoreUnit()
	{
		if (null == m_CurrentCharacter)
			return;

        Unit PrevUnit = m_CurrentCharacter.GetComponent<Unit>();
        if (null == PrevUnit)
		{
			DebugFileLogger.LogError("null == PrevUnit");
			return;
		}

		PrevUnit.SimpleRelease(false, false);
	}

	/// <summary>
	/// Picks a combine rule for the character's scroll type. The comparator puts the row with the
	/// smaller need_scroll first, so the lowest requirement is returned; for example, rows needing
	/// 10, 30 and 50 give the row needing 10. Null is returned when no row matches.
	/// </summary>
	private lego.SCROLL_COMBINE GetScroll(lego.CHARACTER_MASTER charInfo)
	{
		if (charInfo == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return null;
		}

		var grow = GameMain.instance.gameData.scroll_combine.Where(x => x.scroll_type == charInfo.scroll_type).ToList();
		grow.Sort(delegate(lego.SCROLL_COMBINE rhs, lego.SCROLL_COMBINE lhs)
		{
			return rhs.need_scroll < lhs.need_scroll ? -1 : 1;
		});

		return grow.FirstOrDefault();

	}

	/// <summary>
	/// Resolves the master row from the album unit's characterId and then applies the
	/// CHARACTER_MASTER overload; it returns null if either is missing.
	/// </summary>
	private lego.SCROLL_COMBINE GetScroll(AlbumUnitInfo unitInfo)
	{
		if (unitInfo == null)
		{
			DebugFileLogger.LogError("null == unitInfo");
			return null;
		}

		var charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == unitInfo.characterId).FirstOrDefault();
		if (charInfo == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return null;
		}

		return GetScroll(charInfo);

	}

	/// <summary>
	/// A character can use scrolls only when it has a master row, its scroll_type is not "NONE" and
	/// its rarity is not 1; every other case returns true.
	/// </summary>
	public bool IsScroll(int characterId)
	{
		var charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == characterId).FirstOrDefault();
		if (charInfo == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return false;
		}

		if (charInfo.scroll_type.Equals("NONE"))
		{
			return false;
		}

		if (charInfo.rarity == 1)
		{
			return false;
		}


		return true;
	}

	private bool IsCanScrollCombine(int characterId)
	{
		if (!IsScroll(characterId))
		{
			return false;
		}

		return false;
	}

	/// <summary>
	/// Returns the owned scroll amount from the m_ScrollInfo entry whose scroll_id equals the
	/// character id. It returns 0 when the character cannot use scrolls, has no combine rule, or
	/// has no entry.
	/// </summary>
	public int GetScrollCount(lego.CHARACTER_MASTER charInfo)
	{
		if (charInfo == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return 0;
		}

		if (!IsScroll(charInfo.character_id))
		{
			return 0;
		}

		var scroll = GetScroll(charInfo);
		if (scroll == null)
		{
			DebugFileLogger.LogError("null == scrollInfo");
			return 0;
		}

		var m_Info = GameMain.instance.m_ScrollInfo.Where(x => x.scroll_id == charInfo.character_id).FirstOrDefault();
		if (m_Info == null)
		{
			return 0;
		}

		return m_Info.amount;
	}

	/// <summary>
	/// True only when the owned amount reaches the smallest need_scroll of the character's combine
	/// rules; for example, 12 owned against a need of 10 gives true, while 9 gives false. A missing
	/// rule or ownership entry gives false.
	/// </summary>
	public bool IsCanScrollCombine(lego.CHARACTER_MASTER charInfo)
	{
		if (charInfo == null)
		{
			DebugFileLogger.LogError("null == charInfo");
			return false;
		}

		if (!IsScroll(charInfo.character_id))
		{
			return false;
		}

		var scroll = GetScroll(charInfo);
		if (scroll == null)
		{
			DebugFileLogger.LogError("null == scrollInfo");
			return false;
		}

		var m_Info = GameMain.instance.m_ScrollInfo.Where(x => x.scroll_id == charInfo.character_id).FirstOrDefault();
		if (m_Info == null)
		{
			return false;
		}

		if (m_Info.amount < scroll.need_scroll)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// 캐릭터 스토리
	/// </summary>
	/// <param name="onoff"></param>
	public void Set_Stroy(bool onoff)
	{
		// Shows or hides the story of the selected character. The selection index is read before
		// any check, so m_ViewUnitList must hold that index even when closing.
		AlbumUnitInfo albuminfo = m_ViewUnitList[m_Select_Character];

		// All grids are hidden first; the off branch restores them through ActiveGrid, but an
		// early return in the on branch leaves them hidden.
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_album", false, false);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_basics_list", false, false);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_album", false, false);
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_club_list", false, false);

		if (albuminfo == null)
			return;

		// Closing hides the story panel and calls ActiveGrid to bring back the current mode's
		// grids.
		if (!onoff)
		{
			guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", onoff, false);
			ActiveGrid();
			return;
		}

		lego.CHARACTER_MASTER characterinfo = GameMain.instance.gameData.character_master
			.Where(x => x.character_id == albuminfo.unitInfoId).FirstOrDefault();
        
		if (characterinfo == null)
		{
			DebugFileLogger.LogError("null == characterInfo in ViewCharacterStory");
			return;
		}

		// An empty story ends the method before the label, face and chat are set, and the story
		// panel is not shown.
		string story = characterinfo.character_story_locale;
		if (string.IsNullOrEmpty(story))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(charStory)");
			return;
		}
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story/lbl_story", story);
		string regname = albuminfo.prefabName;

		if (string.IsNullOrEmpty(regname))
		{
			DebugFileLogger.LogError("GameMain.instance.currentAlbumCharacter.prefabName is null or empty");
			return;
		}
		// The face sprite is "face_" plus the prefab name, the same naming SetScrollInfo uses for
		// the scroll icon.
		guialbum.SetSprite("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story/icon_ch", string.Format("face_{0}", regname));
		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story/grp_chat", true);
		guialbum.SetLabel("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story/grp_chat/lbl_ch_chat", characterinfo.character_gacha_talk_locale);

		guialbum.OnOffSet("album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_character_story", true, false);
	}

	/// <summary>
	/// Opens or closes the connection dialog. Opening first has GameMain gather the selected
	/// character's passives into myPassive, so grid 7's row count reflects that character.
	/// </summary>
	public void Set_Connection(bool onoff)
	{
		if (!onoff)
		{
			guialbum.OnOffSet("album/AnchorCenter/dlg_ch_connection", false, false);
			return;
		}

		AlbumUnitInfo albuminfo = m_ViewUnitList[m_Select_Character];

		GameMain.instance.GetCharPassives(albuminfo.characterId);

		// Must follow GetCharPassives, because the row count is read from myPassive as that call
		// leaves it.
		m_ClippingList[7].SetGridList(GameMain.instance.myPassive.Count, 0);

		guialbum.OnOffSet("album/AnchorCenter/dlg_ch_connection", true, false);
	}
}
