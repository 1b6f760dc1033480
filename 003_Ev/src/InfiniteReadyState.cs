/*
 * Runs the ready screen for infinite battle mode: it sets the battle mode flags, places the
 * current party's 3D characters beside the UI, shows the entry-ticket count, and builds the list
 * of the player's connection passives. OnEnter starts two coroutines, WaitForUIRoot and
 * SetCharacterPosition, which both wait for uiRoot before touching the UI. The connection list is
 * built in stages: LoadConnectionItem loads a row template, OnLoadCompleteConnectionItem parks it
 * off-screen, and WaitingConnectionList waits for WaitForUIRoot to end, then fills rows from
 * GameMain.instance.myPassive. SendEnterInfinityDungeon builds the entry request from the chosen
 * wallet type and enchant flags. OnLeave tears down the characters, atlases and cloned rows,
 * depending on the next state.
 */
using UnityEngine;
using System;
using System.Text;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Ev;

public class InfiniteReadyState : GameState
{
	/// <summary>
	/// Screen root cast from uiRoot; set by WaitForUIRoot or LoadConnectionItem, and null until
	/// then.
	/// </summary>
	public GUIinfinity_ready		guiInfinityReady = null;
	/// <summary>
	/// Row template from GUIMgr; it is cloned when the grid has too few existing rows, and is
	/// hidden again once the list is built.
	/// </summary>
	private	UIRootEx				m_GUIConnection = null;
	/// <summary>
	/// Scratch strings reused for each label and sprite path while rows are filled.
	/// </summary>
	private	string					m_TempPath = null;
	private	string					m_TempName = null;
	/// <summary>
	/// Indexed by party slot: 0 is the leader, 1 and 2 the other members. SetEnvirmentCharacter
	/// resets these values and SetCharacterPosition overwrites the positions.
	/// </summary>
	private Vector3[]				m_DefaultPosition = new Vector3[3];
	private Vector3[]				m_DefaultRotation = new Vector3[3];

	public Vector3[] defaultPosition
	{
		get { return m_DefaultPosition; }
	}
	public Vector3[] defaultRotation
	{
		get { return m_DefaultRotation; }
	}

	/// <summary>
	/// Rows cloned from the template, kept so ReleaseItems can destroy them; rows reused from the
	/// grid are not added.
	/// </summary>
	List<GameObject> item_list;

	public override GameStateTypes	gameStateType
	{
		get { return GameStateTypes.InfiniteReady; }
	}
	public override void OnEnter (GameState prevState)
	{
		base.OnEnter (prevState);
		// The mode flags are set before anything else in the state reads them.
		GameMain.instance.gamePlayType = GamePlayTypes.Battle;
		GameMain.instance.gameSubType = GameSubTypes.Infinite;

		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");

		GameMain.instance.PartySlotChange(0);

		// Copies the four checked flags into a new array, so later changes to enchantOnOff leave
		// isInfinityEnchantChecked as it was; SendEnterInfinityDungeon reads slots 0–2 as enchants
		// and slot 3 as bless.
		GameMain.instance.enchantOnOff = new bool[] {	GameMain.instance.isInfinityEnchantChecked[0],
														GameMain.instance.isInfinityEnchantChecked[1],
														GameMain.instance.isInfinityEnchantChecked[2],
														GameMain.instance.isInfinityEnchantChecked[3], };
		// Reset so no entry request is sent until a wallet type is chosen.
		GameMain.instance.infinityEnterType = EnterWalletType.None;
		SetEnvirmentCharacter();

		// Recreated on each entry because ReleaseItems sets it to null on leave.
		item_list = new List<GameObject>();
	}

	public void CurrentPartyElementLandChange()
	{
		for (int i = 0; i < 3; ++i)
		{
			// Maps slot 0 to "dspr_ch_leader" and slots 1 and 2 to "dspr_ch_2" and "dspr_ch_3".
			GameMain.instance.ElementLandChage(string.Format("infinity_ready/AnchorCenter/pnl_bg/dspr_ch_{0}", i == 0 ? "leader" : (i + 1).ToString()), GameMain.instance.currentPartyInfo[i]);
		}
	}

	public override IEnumerator WaitForUIRoot()
	{
		yield return new WaitForCondition(() => null != uiRoot);

		// A direct cast, so the UI root must be a GUIinfinity_ready.
		guiInfinityReady = (GUIinfinity_ready)uiRoot;
		if (null == guiInfinityReady)
		{
			DebugFileLogger.LogError("guiInfinityReady == null");
			yield return "break";
		}

		GameMain.instance.SetChatGUIControlFlag();
		CurrentPartyElementLandChange();
		GameMain.instance.InitializeAdventureReady();
		GameMain.instance.UpdateLobbyCharacter(false);
		GameMain.instance.UpdateTopMenu();
		TicketSetting();

		// The selected character is the first unit of the active party slot.
		guiInfinityReady.selectedCharacter = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[0];
		guiInfinityReady.PartySetting(GameMain.instance.currentPartySlot);
		guiInfinityReady.SettingClubInfo(GameMain.instance.currentPartySlot);

		//캐릭터 로딩
		yield return new WaitForCondition(() => false == CoroutineEx.IsCoroutineEx(GameMain.instance, "LoadCharacter"));

		// EndLoading waits until GameMain's LoadCharacter coroutine is no longer running, so the
		// loading screen stays up until characters are loaded.
		EndLoading();
	}

	public void TicketSetting()
	{
		if (null == guiInfinityReady)
		{
			DebugFileLogger.LogError("guiInfinityready == null");
			return;
		}

		// A value of -1 is treated as unlimited: both counts show "∞" and the timer shows 00:00.
		int inkMaxCount = GameMain.instance.vipMgr.GetAddInfinityInk();
		if (inkMaxCount == -1)
		{
			guiInfinityReady.SetLabel("infinity_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", "∞");
			guiInfinityReady.SetLabel("infinity_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_full_count", "∞");
			guiInfinityReady.SetLabel("infinity_ready/AnchorCenter/pnl_Center/grp_join_time/grp_charge/lbl_time", string.Format("00:00"));
		}
		else
		{
			guiInfinityReady.SetLabel("infinity_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue.ToString());
			guiInfinityReady.SetLabel("infinity_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_full_count", inkMaxCount.ToString());
			// Example: with a maximum of 5 and 3 tickets held, the labels read "3" and "5" and the
			// refill timer runs. Once the held count reaches or exceeds the maximum, the timer
			// stops and shows 00:00.
			if (GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue >= inkMaxCount)
			{
				GameMain.instance.StopTicketUpdate();
				guiInfinityReady.SetLabel("infinity_ready/AnchorCenter/pnl_Center/grp_join_time/grp_charge/lbl_time", string.Format("00:00"));
			}
			else
			{
				GameMain.instance.StartTicketUpdate();
			}
		}
	}

	/// <summary>
	/// Copies the three units of the given party slot into currentPartyInfo; indices past 2 in
	/// unitInfo are ignored.
	/// </summary>
	public void SetCurrentPartyInfo(int slot)
	{
		GameMain.instance.currentPartyInfo[0] = GameMain.instance.partyInfos[slot].unitInfo[0];
		GameMain.instance.currentPartyInfo[1] = GameMain.instance.partyInfos[slot].unitInfo[1];
		GameMain.instance.currentPartyInfo[2] = GameMain.instance.partyInfos[slot].unitInfo[2];
	}

	/// <summary>
	/// Work depends on the next state: GameRoom tears down the ready screen, Lobby resets to slot
	/// 0, and every exit re-syncs the party info and frees cloned rows.
	/// </summary>
	public override void OnLeave (GameState nextState)
	{
		if (nextState.gameStateType == GameStateTypes.GameRoom)
		{
			GameMain.instance.StopTicketUpdate();
			guiInfinityReady.SetLabel("infinity_ready/AnchorCenter/pnl_Center/grp_join_time/grp_high_score/lbl_able_now_count", GameMain.instance.clientInfo.wallet.infinityTicket.ToString());
		}
		base.OnLeave (nextState);
		if(nextState.gameStateType == GameStateTypes.GameRoom)
		{
			// Names are collected into a separate list first, so atlases can be unloaded without
			// changing m_Atlases while it is being enumerated.
			List<string> list = GUIMgr.instance.m_Atlases.Select(x => x.Value.name).ToList();

			list.Each(x =>
			{
				// Only the "tutorial" and "ui" atlases are kept loaded.
				if (x != "tutorial" && x != "ui")
					GUIMgr.instance.UnLoadAtlas(x);
			});

			for(int i=0;i<3;i++)
			{
				if(GameMain.instance.currentParty[i] != null)
				{
					// Each character is restored and detached before DestroyImmediate, and its
					// slot is cleared so later code finds null.
					GameMain.instance.currentParty[i].Restore();
					GameMain.instance.currentParty[i].transform.parent = null;
					DestroyImmediate(GameMain.instance.currentParty[i].gameObject);
					GameMain.instance.currentParty[i] = null;
				}
			}
		}
		if(nextState.gameStateType == GameStateTypes.Lobby)
		{
			GameMain.instance.PartySlotChange(0);
		}
		// Runs after the Lobby slot reset, so going to the lobby leaves currentPartyInfo holding
		// slot 0.
		SetCurrentPartyInfo(GameMain.instance.currentPartySlot);
		ReleaseItems();
	}
	/// <summary>
	/// Loads the row template asynchronously; the work continues in OnLoadCompleteConnectionItem
	/// once GUIMgr calls back.
	/// </summary>
	public IEnumerator LoadConnectionItem()
	{
		yield return new WaitForCondition(() => uiRoot != null);
		
		guiInfinityReady = uiRoot as GUIinfinity_ready;
		if (guiInfinityReady == null)
		{
			DebugFileLogger.LogError("guiAdventureReady == null");
			yield return "break";
		}
		GUIMgr.instance.LoadItem("itm_ch_connection_list", (x) =>
		                           {
			OnLoadCompleteConnectionItem(x);
		});
		yield return "break";
	}

	public void OnLoadCompleteConnectionItem(UIRootEx connectionItem)
	{
		// A load that finishes after the state was deactivated is ignored.
		if(this.gameObject.activeSelf == false)
			return;

		if(null == connectionItem)
		{
			DebugFileLogger.LogError("null == connectionItem");
			return;
		}

		
		// Moves the template off-screen so it is not seen while it serves as a clone source.
		connectionItem.gameObject.transform.position = new Vector3(-800f, 0f, 0f);
		CoroutineEx.StartCoroutineEx(this, "WaitingConnectionList", connectionItem);
	}
	
	private IEnumerator WaitingConnectionList(UIRootEx connectionItem)
	{
		if(null == connectionItem) 
		{
			yield return "break";
		}
		m_GUIConnection = connectionItem;

		// Waits for WaitForUIRoot to end, because that coroutine assigns guiInfinityReady and sets
		// up the party UI.
		yield return new WaitForCondition(() => false == CoroutineEx.IsCoroutineEx(this, "WaitForUIRoot"));

		if(null == guiInfinityReady) 
		{
			DebugFileLogger.LogError("null == guialbum" );
			yield return "break";
		}

		if(null == guiInfinityReady.connectionList) 
		{
			DebugFileLogger.LogError("guialbum.connectionList == null" );
			yield return "break";
		}

		// Existing children of the grid are collected so rows are reused before any new clone is
		// made.
		List<UIRootEx> list = new List<UIRootEx>();

		if(guiInfinityReady.connectionList.transform.childCount > 0)
		{
			int count = guiInfinityReady.connectionList.transform.childCount;
			for(int i=0;i<count;++i)
			{
				list.Add(guiInfinityReady.connectionList.transform.GetChild(i).gameObject.GetComponent<UIRootEx>());
			}
		}

		// The template is switched on so its clones start active.
		m_GUIConnection.gameObject.SetActive(true);

		if(GameMain.instance.gameData.album_info.Count <= 0)
		{
			DebugFileLogger.LogError("GameMain.instance.gameData.album_info.Count <= 0");
			yield return "break";
		}
		
		// Fills one row per passive. Example: with 2 existing rows and 3 passives, rows 1 and 2
		// are reused and row 3 is cloned.
		for (int i = 0; i < GameMain.instance.myPassive.Count(); ++i)
		{
			GameObject newListItem = null;
			
			if(list.Count > 0)
			{
				list[0].ClearReserveSprite();
				newListItem = list[0].gameObject;
				newListItem.SetActive(true);
				list.RemoveAt(0);
				// A reused row keeps the text before '$' and gets the new 1-based index, e.g.
				// "itm_ch_connection_list$2". The label paths below address the row by this name.
				var index = newListItem.name.FindIndex(x => x == '$');
				StringBuilder st = new StringBuilder(newListItem.name.Substring(0, index));
				st.Append("$" + (i + 1));	
				newListItem.name = st.ToString();
			}
			else
			{
				// A clone's name ends in "(Clone)", and that suffix is replaced with "$" plus the
				// index, which gives the same naming as reused rows.
				newListItem = Instantiate(m_GUIConnection.gameObject) as GameObject;
				item_list.Add(newListItem);
				newListItem.name = newListItem.name.Replace("(Clone)", "$"  + (i+1));
				
			}
			
			if(null == newListItem)
			{
				DebugFileLogger.LogError("null == newListItem");
				yield return "break";
			}
			
			if(null == guiInfinityReady.connectionList)
			{
				DebugFileLogger.LogError("null == guialbum.connectionList");
				yield return "break";
			}
			
			
			newListItem.transform.parent = guiInfinityReady.connectionList.transform;
			// Removes any UIPanel the row carries, leaving it without a panel of its own inside
			// the list.
			var panel =  newListItem.GetComponent<UIPanel>();
			
			if(panel != null)
			{
				DestroyImmediate(panel);
			}
			
			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if (uiListItemRoot == null && DebugMessage)
			{
				DebugFileLogger.LogError("null == uiListItemRoot");
			}
			
			uiListItemRoot.UpdateGUIObjects();

			string passiveIdlist = string.Empty;
			int count = 0;
			// Builds the row's character names. Each connection id is looked up in
			// character_master, and its locale key is split on '@'. The part after the '@' is
			// parsed as a locale id and resolved to text. Keys that do not split into exactly two
			// parts, or that parse to id 0, add no name.
			GameMain.instance.myPassive[i].connectionId.Each(x => {
				string characterLocale = GameMain.instance.gameData.character_master.Where(y => y.character_id == x).Select(y => y.character_name_locale).FirstOrDefault();
				var characterLocaleString = characterLocale.Split("@"[0].ToString().ToCharArray().FirstOrDefault());
				int characterLocaleId = 0;

				if (characterLocaleString.Length != 2)
				{
					DebugFileLogger.LogError("characterLocale.split is not 2");
					return;
				}			

				int.TryParse(characterLocaleString[1], out characterLocaleId);
				
				if(characterLocaleId == 0)
				{
					DebugFileLogger.LogError("0 == characterLocaleId");
					return;
				}
				passiveIdlist = string.Format("{0}{1}", passiveIdlist, GameMain.instance.GetLocaleString(characterLocaleId));
				count++;

				// " + " is added after each name until the number of added names equals the
				// connection count. Example: two valid ids give "A + B".
				if(count != GameMain.instance.myPassive[i].connectionId.Count)
				{
					passiveIdlist = string.Format("{0}{1}", passiveIdlist, " + ");
				}
			});

			m_TempPath = string.Format("infinity_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_ch_name", (i + 1).ToString());
			uiListItemRoot.SetLabel(m_TempPath, passiveIdlist);

			m_TempPath = string.Format("infinity_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_name", (i + 1).ToString());
			uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocaleId);

			m_TempPath = string.Format("infinity_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/grp_icon/icon_club", (i + 1).ToString());
			m_TempName = string.Format("{0}", GameMain.instance.myPassive[i].iconName);
			uiListItemRoot.SetSprite(m_TempPath, m_TempName);

			m_TempPath = string.Format("infinity_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid/itm_ch_connection_list${0}/lbl_club_pass", (i + 1).ToString());
			uiListItemRoot.SetLabel(m_TempPath, GameMain.instance.myPassive[i].passiveLocale);

			// Resets the scale, since reparenting under the grid can change it.
			uiListItemRoot.transform.localScale = new Vector3(1f, 1f, 1f);
		}

		if (list.Count > 0)
		{
			// Extra rows that were not needed are hidden, not destroyed.
			list.Each(x => x.gameObject.SetActive(false));
			list.Clear ();
		}
		
		if(null == m_GUIConnection)
		{
			DebugFileLogger.LogError("null == m_GUIcoupleList");
			yield return "break";
		}
		m_GUIConnection.gameObject.SetActive(false);

		if(null == guiInfinityReady.connectionList)
		{
			DebugFileLogger.LogError("null == guiInfinityReady.connectionList");
			yield return "break";
		}
		// The grid is repositioned, the template is returned to GUIMgr, and the network loading
		// screen is hidden.
		guiInfinityReady.connectionList.Reposition();
		guiInfinityReady.UIDraggablePanelResetPosition(guiInfinityReady.connectionList);
		GUIMgr.instance.UnLoadItem(connectionItem, "itm_ch_connection_list");
		GameMain.instance.HideNetworkdLoadingScreen();
	}

	private void ReleaseItems()
	{
		if (null == item_list)
		{
			DebugFileLogger.LogError("null == item_list");
			return;
		}
		// Destroys only the clones made in WaitingConnectionList. The list is then set to null and
		// OnEnter creates a new one.
		item_list.Each(x => Destroy(x));
		item_list.Clear();
		item_list = null;
	}

	public void SendEnterInfinityDungeon(lego.Party party)
	{
		lego.QentInfinityFight		qEntInfinityFight = new lego.QentInfinityFight();

		// With unlimited tickets (-1), the request is marked as a VIP pass.
		if (GameMain.instance.vipMgr.GetAddInfinityInk() == -1)
			qEntInfinityFight.vip_pass = lego.VIP_PASS.INFINITELY;
		qEntInfinityFight.inf_fight_id = GameMain.instance.infinityDungeonInfo.id;
		qEntInfinityFight.party = party;
		// The bless wallet starts empty with NONE_BLESS, and is only replaced when slot 3 of
		// enchantOnOff is on.
		qEntInfinityFight.bless_wallet = new lego.Wallet();
		qEntInfinityFight.bless_type = lego.Bless_type.NONE_BLESS;
		qEntInfinityFight.wallet = new lego.Wallet();
		qEntInfinityFight.enchant_wallet = new lego.Wallet();

		// Without a chosen wallet type, the error is logged and nothing is sent.
		if (GameMain.instance.infinityEnterType == EnterWalletType.None) {
			DebugFileLogger.LogError(EnterWalletType.None == GameMain.instance.infinityEnterType);
			return;
		}
		else if (GameMain.instance.infinityEnterType == EnterWalletType.EnterTicket) {
			// A ticket entry costs one ticket.
			qEntInfinityFight.wallet.infinity_ticket = new lego.Ink () { last_value = 1 };
			qEntInfinityFight.enter_infinity_type = lego.ENTER_WALLET_TYPE.ENTER_TICKET;
		}
		else if (GameMain.instance.infinityEnterType == EnterWalletType.EnterLuna) {
			// The Luna price comes from the consume_luna row with id 3000. A missing row gives 0,
			// which is below 1, so nothing is sent.
			int enterInfinityLuna = GameMain.instance.gameData.consume_luna.Where (x => x.consumeluna_id == 3000).Select (x => x.price).FirstOrDefault ();

			if (enterInfinityLuna < 1) {
				DebugFileLogger.LogError ("enterInfinityLuna < 1");
				return;
			} else {
				qEntInfinityFight.wallet.luna = (ulong)enterInfinityLuna;
				qEntInfinityFight.enter_infinity_type = lego.ENTER_WALLET_TYPE.ENTER_LUNA;
			}
		}

		int currentEnchantIndex = 0;

		// currentEnchantIndex follows each element's position. Slots 0–2 map to enchant ids 1–3
		// and slot 3 to the bless. Example: {true,false,true,false} sends enchant ids 1 and 3, and
		// adds their prices to the silver or fp wallet by sell_type.
		GameMain.instance.enchantOnOff.Each (y => {
			if (y == true && GameMain.instance.enchantOnOff[currentEnchantIndex] == true) {

				if (currentEnchantIndex < 3) {
					GameMain.instance.currentPartyInfo.Each (z => {
						if (z == null)
							return;
						// Writes the enchant's skill into each party member's enchantIds at the
						// same slot index, skipping empty party slots.
						z.enchantIds[currentEnchantIndex] = GameMain.instance.gameData.enchant_info.Where (e => e.enchant_id == currentEnchantIndex + 1).Select (e => e.skill).FirstOrDefault ();
					});
					
					qEntInfinityFight.enchant_id.Add (currentEnchantIndex + 1);
					
					if (GameMain.instance.gameData.enchant_info.Where (x => x.enchant_id == currentEnchantIndex + 1).Select (x => x.sell_type).FirstOrDefault () == "silver")
						qEntInfinityFight.enchant_wallet.silver += (ulong)GameMain.instance.gameData.enchant_info.Where (x => x.enchant_id == currentEnchantIndex + 1).Select (x => x.price).FirstOrDefault ();

					if (GameMain.instance.gameData.enchant_info.Where (x => x.enchant_id == currentEnchantIndex + 1).Select (x => x.sell_type).FirstOrDefault () == "fp")
						qEntInfinityFight.enchant_wallet.fp += (ulong)GameMain.instance.gameData.enchant_info.Where (x => x.enchant_id == currentEnchantIndex + 1).Select (x => x.price).FirstOrDefault ();
				}

				if (currentEnchantIndex == 3) {
					qEntInfinityFight.bless_wallet = new lego.Wallet ();
					qEntInfinityFight.bless_type = lego.Bless_type.NORMAL_BLESS;

					// The bless cost comes from the first bless_info row only.
					if (GameMain.instance.gameData.bless_info.Select (x => x.sell_type).FirstOrDefault () == "silver")
						qEntInfinityFight.bless_wallet.silver += (ulong)GameMain.instance.gameData.bless_info.Select (x => x.price).FirstOrDefault ();
					
					if (GameMain.instance.gameData.bless_info.Select (x => x.sell_type).FirstOrDefault () == "fp")
						qEntInfinityFight.bless_wallet.fp += (ulong)GameMain.instance.gameData.bless_info.Select (x => x.price).FirstOrDefault ();
				}
			}
			currentEnchantIndex++;
		});

		Client.Send(qEntInfinityFight, OnEntInfinityFightRecieve);
	}

	public void OnEntInfinityFightRecieve()
	{

	}

	public void SetEnvirmentCharacter()
	{
		Vector3		cameraRefPosition = new Vector3 (-2.835344f, -2998.8f, 0.3600000f);

		// Starting positions are fixed offsets from a reference point. SetCharacterPosition later
		// replaces them with positions converted from the UI anchors.
		m_DefaultPosition[0] = cameraRefPosition + new Vector3(-0.7607222f, -0.1748649f, 1.096128f);
		m_DefaultPosition[1] = cameraRefPosition + new Vector3(-3.041549f, 0.2313006f, 1.796824f);
		m_DefaultPosition[2] = cameraRefPosition + new Vector3(1.197566f, 0.2849087f, 1.057635f);

		m_DefaultRotation[0] = new Vector3(9.9f, 147.6f, 1.86336e-05f);
		m_DefaultRotation[1] = new Vector3(7.3f, 147.989f, 0.2000001f);
		m_DefaultRotation[2] = new Vector3(0.3122414f,184.1977f,359.4818f);

		// Runs on each entry, so the defaults are reset before SetCharacterPosition overwrites
		// them.
		CoroutineEx.StartCoroutineEx(this,"SetCharacterPosition");
	}

	public IEnumerator SetCharacterPosition()
	{
		yield return new WaitForCondition(() => uiRoot != null);
		// Each occupied slot must finish any party change before its character is placed.
		yield return new WaitForCondition(() => GameMain.instance.currentPartyInfo != null);
		
		if(GameMain.instance.currentPartyInfo[0] != null)
		{
			yield return new WaitForCondition(() => GameMain.instance.currentPartyChangeInfo[0] != PartyChangeStates.Change);
		}
		
		if( GameMain.instance.currentPartyInfo[1] != null)
		{
			yield return new WaitForCondition(() => GameMain.instance.currentPartyChangeInfo[1] != PartyChangeStates.Change);
		}
		
		if( GameMain.instance.currentPartyInfo[2] != null)
		{
			yield return new WaitForCondition(() => GameMain.instance.currentPartyChangeInfo[2] != PartyChangeStates.Change);
		}
		
		GameObject dummyPos1 = uiRoot.GetObject("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/dummy_pos_1");
		if (null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			yield return "break";
		}
		
		GameObject dummyPos2 = uiRoot.GetObject("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/dummy_pos_2");
		if (null == dummyPos2)
		{
			DebugFileLogger.LogError("null == dummyPos2");
			yield return "break";
		}
		
		GameObject dummyPos3 = uiRoot.GetObject("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/dummy_pos_3");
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
		
		Transform trCharCamera = sceneBaseObject.transform.Find("CharacterCamera");
		if (null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			yield return "break";
		}
		
		Camera camera3D =  trCharCamera.GetComponent<Camera>();
		if (null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			yield return "break";
		}

		// Converts each UI anchor's position, as seen by the UI camera, into a point for the
		// character camera, and passes the default position in as the reference.
		Vector3 pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[0]);
		m_DefaultPosition[0] = pos;

		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[1]);
		m_DefaultPosition[1] = pos;
		
		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos3.transform.position, camera3D, m_DefaultPosition[2]);
		m_DefaultPosition[2] = pos;
		
		// Positions and rotations are applied only to slots that have a spawned character.
		if(GameMain.instance.currentParty[0] != null)
		{
			GameMain.instance.currentParty[0].transform.position = m_DefaultPosition[0];
			GameMain.instance.currentParty[0].gameObject.transform.localEulerAngles =  m_DefaultRotation[0];
		}
		
		if(GameMain.instance.currentParty[1] != null)
		{
			GameMain.instance.currentParty[1].transform.position = m_DefaultPosition[1];
			GameMain.instance.currentParty[1].gameObject.transform.localEulerAngles =  m_DefaultRotation[1];
		}
		
		if(GameMain.instance.currentParty[2] != null)
		{
			GameMain.instance.currentParty[2].transform.position = m_DefaultPosition[2];		
			GameMain.instance.currentParty[2].gameObject.transform.localEulerAngles =  m_DefaultRotation[2];
		}
	}
}
