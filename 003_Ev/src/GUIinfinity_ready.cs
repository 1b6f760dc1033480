/*
 * Runs the preparation screen for the infinity dungeon. It shows the three members of the chosen
 * party slot with their summed stats, fills the club and team-skill panel, and keeps four enchant
 * checkboxes in step with flags stored on GameMain. Button presses become state changes, shop
 * visits and entry requests. Initialize and ReInitialize fill the club panel, restore the enchant
 * boxes and start GridSetting, which waits for the InfiniteReadyState and its uiRoot before
 * caching the connection grid. A team checkbox writes GameMain.instance.currentPartySlot first,
 * because the club, passive-count and party-building code read that value. Pressing start builds
 * m_CandidateParty from the slot and sends it either as a ticket entry or, after the luna dialog
 * is confirmed, as a luna entry.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using lego;
using Ev;

public class GUIinfinity_ready : UIRootEx
{

	/// <summary>
	/// set current unit
	/// </summary>
	public UnitInfo selectedCharacter;

	/// <summary>
	/// Checkmark is located at Window
	/// </summary>
	private GameObject m_TempCheckMark;

	/// <summary>
	///  Checkmark Icon is located at Window
	/// </summary>
	private GameObject m_TempCheckIcon;

	/// <summary>
	/// grid that is displayed in the connection list
	/// </summary>
	public UIGrid connectionList;

	/// <summary>
	/// Holds the party the entry requests send. A blank Party is created here and again in
	/// ReInitialize. PartyUnitSetting replaces it only when all of its checks pass.
	/// </summary>
	private lego.Party m_CandidateParty = new lego.Party();

	/// <summary>
	/// set the path of the club symbol
	/// </summary>
	private string m_ClubEmblemPath = "infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_club";

	/// <summary>
	/// set the path of the club skill
	/// </summary>
	private string m_ClubSkillPath = "infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/grp_team_skill";

	/// <summary>
	/// set the path of the club name
	/// </summary>
	private string m_ClubTitlePath = "infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_team_title";

	/// <summary>
	/// granting initial in function of GUIinfinity_ready
	/// </summary>
	public override void 	Initialize()
	{
		base.Initialize ();

		// Cleared so no leader from an earlier visit remains; the team checkbox handlers set it
		// again.
		selectedCharacter = null;

		// Fills the club title, the team-skill panel and the passive-count label for the slot
		// GameMain holds as current.
		SettingClubInfo(GameMain.instance.currentPartySlot);

		// Restores the four enchant checkboxes from GameMain's stored flags, so earlier selections
		// show again on this screen.
		EnchantCheckBoxSetting ();

		// Started as a coroutine because the grid lookup has to wait for the game state. The
		// method is named by string, so the text must keep matching GridSetting.
		CoroutineEx.StartCoroutineEx(this, "GridSetting");
	}

	/// <summary>
	/// granting re-initial in function of GUIinfinity_ready
	/// </summary>
	public override void ReInitialize()
	{
		base.ReInitialize ();
		m_CandidateParty = null;

		selectedCharacter = null;

		// A fresh Party replaces the old one, so an entry request never reuses a party built on an
		// earlier visit.
		m_CandidateParty = new lego.Party ();

		SettingClubInfo(GameMain.instance.currentPartySlot);
		
		EnchantCheckBoxSetting ();

		CoroutineEx.StartCoroutineEx(this, "GridSetting");
	}

	/// <summary>
	/// Grid Setting Coroutine
	/// </summary>
	IEnumerator GridSetting()
	{
		// Suspends until the lambda reports that GameStateMgr has a current state.
		yield return new WaitForCondition(()=>
		{
			return null != GameStateMgr.instance.currentGameState;
		});
		
		if(null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			yield return "break";
		}

		// The screen works only under InfiniteReadyState; any other state type gives null from
		// this cast.
		InfiniteReadyState infiniteReady = GameStateMgr.instance.currentGameState as InfiniteReadyState;

		if(infiniteReady == null)
		{
			DebugFileLogger.LogError("infiniteReady == null");
			yield return "break";
		}

		// Waits a second time, until the state has its uiRoot, so the grid object below is looked
		// up only after that UI exists.
		yield return new WaitForCondition(()=>{ 
			return infiniteReady.uiRoot != null;
		});


		GameObject grpList = null;
		grpList = GetObject("infinity_ready/AnchorCenter/dlg_ch_connection/grp_ch_connection_list/grp_grid");

		if (null == grpList) {
			DebugFileLogger.LogError("null == grpList");
			yield return "break";
		}
		
		// Stores the UIGrid in the public connectionList field; nothing else in this class assigns
		// it.
		connectionList = grpList.GetComponent<UIGrid>();
		
		if (null == connectionList) {
			DebugFileLogger.LogError("null == connectionList");
			yield return "break";
		}
	}

	/// <summary>
	/// goes to party screen
	/// </summary>
	public void OnButton_btn_party()
	{
		// Presses are ignored while canAcceptEvent is false; most handlers below begin with the
		// same guard.
		if (!canAcceptEvent)
		{
			return;
		}

		// Moves to the party editing state. Every SetState call in this class passes true as the
		// second argument.
		GameStateMgr.instance.SetState( GameStateTypes.Party , true);
	}

	/// <summary>
	/// activate enchant checkboxes
	/// </summary>
	public void EnchantCheckBoxSetting()
	{
		// i runs from 1 to 4 because the scene objects are numbered from 1 while the stored flags
		// are indexed from 0. For example, i = 1 writes isInfinityEnchantChecked[0] into
		// grp_enchant_1/chb_select_1.
		for (int i = 1; i < 5; i++) {
			
			GameObject checkbox = GetObject (string.Format ("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/chb_select_{0}", i));

			// A missing checkbox stops the whole loop, so any later boxes keep whatever state they
			// already had.
			if (checkbox == null) {
				DebugFileLogger.LogError ("checkbox == null");
				return;
			}

			UICheckbox uiCheckbox = checkbox.GetComponent <UICheckbox>();

			if (uiCheckbox == null) {
				DebugFileLogger.LogError( "uiCheckbox == null" );
				return;
			}

			uiCheckbox.isChecked = GameMain.instance.isInfinityEnchantChecked[i-1];
		}
	}

	/// <summary>
	/// goes to chatting screen
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_chat(GameObject btnobject)
	{
		if(!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.ShowChattingDialog();
	}

	/// <summary>
	/// goes to enter infinity dungeon
	/// </summary>
	public void OnButton_btn_start()
	{
		if(!canAcceptEvent)
		{
			return;
		}

		if(null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		
		if(null == GameStateMgr.instance.currentGameState)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			return;
		}
		
		// Entry requests go through the InfiniteReadyState; under any other state the press is
		// logged and dropped.
		InfiniteReadyState infiniteReadyState = GameStateMgr.instance.currentGameState as InfiniteReadyState;
		
		if(infiniteReadyState == null)
		{
			DebugFileLogger.LogError("infiniteReadyState == null");
			return;
		}
		
		// Rebuilds m_CandidateParty from the current slot. If PartyUnitSetting returns early, the
		// previous value stays in place, such as the blank Party made at initialization.
		PartyUnitSetting();
		
		if(m_CandidateParty == null)
		{
			DebugFileLogger.LogError("null == m_CandidateParty");
			return;
		}

		// The ticket record must exist before its count is read below.
		if (GameMain.instance.clientInfo.wallet.infinityTicket == null) {
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet.infinityTicket");
			return;
		}

		//유년의 챌린지 티켓이 0개
		if(GameMain.instance.clientInfo.wallet.infinityTicket.inklastvalue < 1 && GameMain.instance.vipMgr.GetAddCorpsInk() != -1) {
			ShowEntryLunaPopUp (  );
			return;
		}
		// Marks this as a ticket entry; the luna confirm button sets EnterLuna instead.
		GameMain.instance.infinityEnterType = EnterWalletType.EnterTicket;
		

		infiniteReadyState.SendEnterInfinityDungeon( m_CandidateParty );
	}

	/// <summary>
	/// check when the wallet going to enter Infinity dungeon
	/// </summary>
	public void CheckRunaForInfinityEnter()
	{

		// Sends the entry request whenever the wallet holds any luna at all. It has no
		// canAcceptEvent guard, does not compare against the configured price and leaves
		// infinityEnterType as it was.
		if(null == GameStateMgr.instance) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			
			return;
		}
		
		if(null == GameStateMgr.instance.currentGameState) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			
			return;
		}


		// check luna
		if(GameMain.instance.clientInfo.wallet == null) {
			
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
			
			return;
		}

		//LUNA가 없을 때
		if(GameMain.instance.clientInfo.wallet.luna <= 0) {

			// With zero luna, a popup built from locale strings is shown and nothing is sent.
			PopupMgr.instance.Push(new PopupInfo(){ taskName =GameMain.instance.GetLocaleString(8000339), message =  GameMain.instance.GetLocaleString(8000241)},null);
			return;
		}

		InfiniteReadyState infiniteReadyState = GameStateMgr.instance.currentGameState as InfiniteReadyState;
		
		if(null == infiniteReadyState) {
			
			DebugFileLogger.LogError("null == infiniteReadyState");

			return;
		}
		
		// Sends m_CandidateParty as it stands. This method does not rebuild it, so
		// PartyUnitSetting must already have run for the current slot.
		infiniteReadyState.SendEnterInfinityDungeon ( m_CandidateParty );
	}

	/// <summary>
	/// goes to previous screen
	/// </summary>
	public void OnButton_btn_back()
	{
		if(!canAcceptEvent)
		{
			return;
		}

		if(null == GameStateMgr.instance) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			
			return;
		}

		GameStateMgr.instance.PrevState(1);
	}

	/// <summary>
	/// goes to setting screen
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_setting(GameObject btnobject)
	{
		if(!canAcceptEvent)
		{
			return;
		}
		
		GameMain.instance.ShowOptionDialog();
	}

	/// <summary>
	/// let the GUI disappear after showing the club description
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_touch_screen_club_info( GameObject btnobject )
	{
		if(!canAcceptEvent)
		{
			return;
		}

		// Only hides the club info dialog; no other state changes.
		OnOffSet("infinity_ready/AnchorCenter/dlg_club_info", false );
	}

	/// <summary>
	/// let the GUI disappear after showing the team skill description
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_touch_screen_team_skill_info( GameObject btnobject )
	{
		if(!canAcceptEvent)
		{
			return;
		}

		OnOffSet("infinity_ready/AnchorCenter/dlg_teamskill_info", false );
	}

	/// <summary>
	/// check up party slot
	/// </summary>
	public void PartySlotCheck()
	{
		// Shows or hides one radio button per party slot, depending on whether that slot's leader
		// has a prefab name.
		GameObject chbPartySlotObject = GetObject ("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_radio_team_btn");

		if (null == chbPartySlotObject) {
			DebugFileLogger.LogError ("chbPartySlotObject == null");
			return;
		}
		
		// Child i of the radio group stands for slot i. The group needs at least PartyNumber.Max
		// children, and partyInfos needs that many entries, before the loop indexes them.
		if (chbPartySlotObject.transform.childCount < (int)PartyNumber.Max) 
		{
			DebugFileLogger.LogError("chbPartySlotObject.transform.childCount < (int)PartyNumber.Max");
			return;
		}
		
		if (null == GameMain.instance.partyInfos)
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
			return;
		}

		if (GameMain.instance.partyInfos.Length < (int)PartyNumber.Max)
		{
			DebugFileLogger.LogError("GameMain.instance.partyInfos.Length < (int)PartyNumber.Max");
			return;
		}
		
		Transform trChild = null;
		

		for (int i = 0; i < (int)PartyNumber.Max; ++i) 
		{
			trChild = chbPartySlotObject.transform.GetChild( i );
			
			if(null == trChild) {
				
				DebugFileLogger.LogError("null == trChild");

				continue;
			}
			
			GameObject PartySlotObject = trChild.gameObject;
			
			if(PartySlotObject == null) {
				
				DebugFileLogger.LogError("PartySlotObject == null");
				
				continue;
			}

			if (null == GameMain.instance.partyInfos[i].unitInfo) {
				DebugFileLogger.LogError("null == GameMain.instance.partyInfos[i].unitInfo");
				continue;
			}

			// A null leader leaves that slot's button untouched. Only a leader with an empty
			// prefabName hides it; a non-empty one shows it.
			if (null == GameMain.instance.partyInfos [i].unitInfo [(int)PartyIndex.Leader])
				continue;

			if (string.IsNullOrEmpty (GameMain.instance.partyInfos [i].unitInfo [(int)PartyIndex.Leader].prefabName)) {
				PartySlotObject.SetActive (false);
			} else {
				PartySlotObject.SetActive (true);
			}
		}
	}

	/// <summary>
	/// set up current party info
	/// </summary>
	/// <param name="slot">Slot.</param>
	private void SetCurrentPartyInfo(int slot)
	{
		if(null == GameMain.instance) {
			
			DebugFileLogger.LogError("null == GameMain.instance");
			
			return;
		}

		if (null == GameMain.instance.currentPartyInfo) {
			
			DebugFileLogger.LogError("null == GameMain.instance.currentPartyInfo");
			
			return;
		}

		if (GameMain.instance.currentPartyInfo.Length < (int)PartyIndex.Max) {
			
			DebugFileLogger.LogError("GameMain.instance.currentPartyInfo.Length < (int)PartyIndex.Max");
			
			return;
		}

		if (null == GameMain.instance.partyInfos) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
			
			return;
		}
		
		if (GameMain.instance.partyInfos.Length < (int)PartyNumber.Max) {
			
			DebugFileLogger.LogError("GameMain.instance.partyInfos.Length < (int)PartyNumber.Max");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos[slot].unitInfo) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[slot].unitInfo");
			
			return;
		}

		// Copies the leader and both bench entries of the chosen slot into currentPartyInfo, which
		// the check above guarantees has at least PartyIndex.Max places.
		GameMain.instance.currentPartyInfo[(int)PartyIndex.Leader] = GameMain.instance.partyInfos[slot].unitInfo[(int)PartyIndex.Leader];
		GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench1] = GameMain.instance.partyInfos[slot].unitInfo[(int)PartyIndex.Bench1];
		GameMain.instance.currentPartyInfo[(int)PartyIndex.Bench2] = GameMain.instance.partyInfos[slot].unitInfo[(int)PartyIndex.Bench2];
	}

	// modify the team_1 checkbox
	/// <summary>
	/// checkbox setting for Team_1
	/// </summary>
	/// <param name="isCheck">If set to <c>true</c> is check.</param>
	public void OnCheckBox_chb_team_1(bool isCheck)
	{
		// Only a checked state switches teams; an unchecked notification returns at once.
		if(false == isCheck)
		{
			return;
		}
		
		if(null == GameMain.instance) {
			
			DebugFileLogger.LogError("null == GameMain.instance");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
			
			return;
		}
		
		if(GameMain.instance.partyInfos.Length < (int)PartyNumber.Max) {
			
			DebugFileLogger.LogError("GameMain.instance.partyInfos.Length < (int)PartyNumber.Max");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1])
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1]");
			
			return;
		}
		
		
		if(null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo");
			
			return;
		}

		// A missing leader is logged but does not stop the switch, so selectedCharacter can end up
		// null.
		if (GameMain.instance.partyInfos [(int)PartyNumber.Slot1].unitInfo [(int)PartyIndex.Leader] == null) {
			DebugFileLogger.Log ("Current Party Leader Character is null");
		}
		


		// Stored on GameMain before anything else. PartySetting leads to SettingClubGUI and
		// SettingApplyPassiveCount, and these read currentPartySlot instead of taking a slot
		// argument.
		GameMain.instance.currentPartySlot = (int)PartyNumber.Slot1;
		
		SetCurrentPartyInfo((int)PartyNumber.Slot1);
		
		// PartySetting redraws the three member panels and refreshes the club info for this slot.
		// The SettingClubInfo call at the end of this handler refreshes it once more.
		PartySetting((int)PartyNumber.Slot1);

		// ChangeTeam passes the new slot to GameMain and then to the InfiniteReadyState.
		ChangeTeam ((int)PartyNumber.Slot1);

		//resetting Character's leader info
		selectedCharacter = GameMain.instance.partyInfos[(int)PartyNumber.Slot1].unitInfo[(int)PartyIndex.Leader];

		//change clubInfo by select party slot
		SettingClubInfo ((int)PartyNumber.Slot1);
	}

	/// <summary>
	/// /checkbox setting for Team_2
	/// </summary>
	/// <param name="isCheck">If set to <c>true</c> is check.</param>
	public void OnCheckBox_chb_team_2(bool isCheck)
	{
		// Same sequence as OnCheckBox_chb_team_1, applied to PartyNumber.Slot2.
		if(false == isCheck)
		{
			return;
		}
		
		if(null == GameMain.instance) {
			
			DebugFileLogger.LogError("null == GameMain.instance");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
			
			return;
		}
		
		if(GameMain.instance.partyInfos.Length < (int)PartyNumber.Max) {
			
			DebugFileLogger.LogError("GameMain.instance.partyInfos.Length < (int)PartyNumber.Max");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos[(int)PartyNumber.Slot2])
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot2]");
			
			return;
		}
		
		
		if(null == GameMain.instance.partyInfos[(int)PartyNumber.Slot2].unitInfo) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot2].unitInfo");
			
			return;
		}
		
		if (GameMain.instance.partyInfos [(int)PartyNumber.Slot2].unitInfo [(int)PartyIndex.Leader] == null) {
			DebugFileLogger.Log ("Second Party Leader Character is null");
		}
		
		GameMain.instance.currentPartySlot = (int)PartyNumber.Slot2;
		
		SetCurrentPartyInfo((int)PartyNumber.Slot2);
		
		PartySetting((int)PartyNumber.Slot2);

		ChangeTeam ((int)PartyNumber.Slot2);

		//resetting Character's leader info
		selectedCharacter = GameMain.instance.partyInfos[(int)PartyNumber.Slot2].unitInfo[(int)PartyIndex.Leader];

		//change clubInfo by select party slot
		SettingClubInfo ((int)PartyNumber.Slot2);
	}
	
	/// <summary>
	/// /checkbox setting for Team_3
	/// </summary>
	/// <param name="isCheck">If set to <c>true</c> is check.</param>
	public void OnCheckBox_chb_team_3(bool isCheck)
	{
		// Same sequence as OnCheckBox_chb_team_1, applied to PartyNumber.Slot3.
		if(false == isCheck)
		{
			return;
		}
		
		if(null == GameMain.instance) {
			
			DebugFileLogger.LogError("null == GameMain.instance");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
			
			return;
		}
		
		if(GameMain.instance.partyInfos.Length < (int)PartyNumber.Max) {
			
			DebugFileLogger.LogError("GameMain.instance.partyInfos.Length < (int)PartyNumber.Max");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos[(int)PartyNumber.Slot3])
		{
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot3]");
			
			return;
		}
		
		
		if(null == GameMain.instance.partyInfos[(int)PartyNumber.Slot3].unitInfo) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot3].unitInfo");
			
			return;
		}
		
		if (GameMain.instance.partyInfos [(int)PartyNumber.Slot3].unitInfo [(int)PartyIndex.Leader] == null) {
			DebugFileLogger.Log ("Third Party Leader Character is null");
		}

		GameMain.instance.currentPartySlot = (int)PartyNumber.Slot3;
		
		SetCurrentPartyInfo((int)PartyNumber.Slot3);
		
		PartySetting((int)PartyNumber.Slot3);

		ChangeTeam ((int)PartyNumber.Slot3);

		//resetting Character's leader info
		selectedCharacter = GameMain.instance.partyInfos[(int)PartyNumber.Slot3].unitInfo[(int)PartyIndex.Leader];

		//change clubInfo by select party slot
		SettingClubInfo ((int)PartyNumber.Slot3);
	}

	/// <summary>
	/// goes to shop screen in ink
	/// </summary>
	/// <param name="btnObject">Button object.</param>
	public void OnButton_btn_ink_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{
			return;
		}

		// The chosen currency is stored on GameMain, then Shop switches to the shop state. The
		// luna and silver buttons below follow the same pattern.
		GameMain.instance.shopState = GoShopState.INK;
		Shop ();
	}

	/// <summary>
	/// goes to shop screem in luna
	/// </summary>
	/// <param name="btnObject">Button object.</param>
	public void OnButton_btn_luna_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.shopState = GoShopState.LUNA;
		Shop ();
	}

	/// <summary>
	/// goes to shop screen in silver
	/// </summary>
	/// <param name="btnObject">Button object.</param>
	public void OnButton_btn_silver_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.shopState = GoShopState.SILVER;
		Shop ();
	}

	/// <summary>
	/// calls Shop in GameStateMgr
	/// </summary>
	public void Shop()
	{
		// Shop repeats the canAcceptEvent guard, so OnButton_btn_shop is guarded even though it
		// has no check of its own.
		if(!canAcceptEvent)
		{
			return;
		}
		
		if(null == GameStateMgr.instance) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			
			return;
		}

		GameStateMgr.instance.SetState (GameStateTypes.Shop, true);
	}

	/// <summary>
	/// Goes to shop screen.
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_shop(GameObject btnobject)
	{
		Shop ();
	}

	/// <summary>
	/// goes to lobby screen
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_lobby(GameObject btnobject) 
	{
		// Unlike most buttons here, this one does not check canAcceptEvent before going to the
		// lobby.
		if(null == GameStateMgr.instance) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			
			return;
		}

		GameStateMgr.instance.SetState (GameStateTypes.Lobby, true);
	}

	/// <summary>
	/// Unit setting for party
	/// </summary>
	public void PartyUnitSetting()
	{
		if(null == GameMain.instance) {
			
			DebugFileLogger.LogError("null == GameMain.instance");
			
			return;
		}

		if(null == m_CandidateParty) {
			
			DebugFileLogger.LogError("null == m_CandidateParty");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos");
			
			return;
		}
		
		if(GameMain.instance.partyInfos.Length < (int)PartyNumber.Max) {
			
			DebugFileLogger.LogError("GameMain.instance.partyInfos.Length < (int)PartyNumber.Max");
			
			return;
		}
		
		if(null == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot]) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[(int)PartyNumber.Slot3]");
			
			return;
		}

		if(null == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo) {
			
			DebugFileLogger.LogError("null == GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo");
			
			return;
		}

		// The slot's unit array needs at least PartyIndex.Max entries so the leader and bench
		// indexes below are in range.
		if( (int)PartyIndex.Max > GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo.Length)
		{
			DebugFileLogger.LogError("(int)PartyIndex.Max > GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo.Length");
			
			return;
		}

		// A new Party is made on every call, so bench ids from a previously chosen slot cannot
		// carry over into a slot whose bench places are empty.
		m_CandidateParty = new lego.Party ();

		// The slot is sent one-based: currentPartySlot 0 becomes 1, and 2 becomes 3.
		m_CandidateParty.slot = GameMain.instance.currentPartySlot+1;
		m_CandidateParty.lcharacteruid = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Leader].characteruid;

		// Bench character ids are set only for filled places; an empty place leaves that field at
		// the new Party's default.
		if (GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench1] != null) {
			m_CandidateParty.p1characteruid = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench1].characteruid;
		}

		if (GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench2] != null) {
			m_CandidateParty.p2characteruid = GameMain.instance.partyInfos[GameMain.instance.currentPartySlot].unitInfo[(int)PartyIndex.Bench2].characteruid;
		}

	}

	/// <summary>
	/// rank star setting
	/// </summary>
	/// <param name="target">Target.</param>
	/// <param name="starCnt">Star count.</param>
	public void RankStarSetting(GameObject target, int starCnt)
	{
		if(null == target ) {
			
			DebugFileLogger.LogError("null == target");
			
			return;
		}
		
		// A starCnt larger than the child count is rejected before anything changes. A starCnt of
		// 0 passes the check and only hides the stars.
		if(target.transform.childCount < starCnt) {
			
			DebugFileLogger.LogError("target.transform.childCount < starCnt");
			
			return;
		}
		
		target.SetActive(true);
		
		// Hides every child except those named spr_ch_bg, which keep their current state.
		target.transform.GetChildAll().Select(x => x.gameObject).Each (x => 
		{
			if (x.transform.gameObject.name != "spr_ch_bg")
				x.SetActive (false);
		} );
		
		Transform trChild = null;
		
		// Then turns on children 0 to starCnt - 1 in hierarchy order. For starCnt 3 on a target
		// with six children, children 0, 1 and 2 are shown.
		for(int i=0 ; starCnt > i ; ++i) 
		{
			trChild = target.transform.GetChild( i );
			
			if(null == trChild) {
				
				DebugFileLogger.LogError("null == trChild");

				continue;
			}
			
			GameObject starObject = trChild.gameObject;
			
			if(starObject == null) {

				DebugFileLogger.LogError("starObject == null");

				continue;
			}

			starObject.SetActive(true);
		}
	}

	/// <summary>
	/// clear information of all characters in Grid
	/// </summary>
	/// <param name="partySlot">Party slot.</param>
	public void PartySetting( int partySlot )
	{
		if (GameMain.instance.currentParty == null) {
			DebugFileLogger.LogError("null == GameMain.instance.currentParty");

			return;
		}

		// Walks each of the PartyIndex.Max positions. An entry that is null or has unitInfoId 0
		// counts as empty and its panel is hidden; any other entry has its panel shown and filled.
		for (int i = 0; i < (int)PartyIndex.Max; ++i) {
			UnitInfo unitInfo = GameMain.instance.partyInfos[partySlot].unitInfo[i];
			if (unitInfo == null || unitInfo.unitInfoId == 0) {	
				OnOffCharacterInfo ((PartyIndex)i, false);
				continue;
			}

			OnOffCharacterInfo ((PartyIndex)i, true);
			SetCharacterInfo (unitInfo, (PartyIndex)i); 
		}

		// Ends by refreshing the club panel for the same slot.
		SettingClubInfo (partySlot);
	}
	
	/// <summary>
	/// button setting of on/off for character
	/// </summary>
	/// <param name="partyIndex">Party index.</param>
	/// <param name="OnOff">If set to <c>true</c> on off.</param>
	private void OnOffCharacterInfo (PartyIndex partyIndex, bool OnOff)
	{
		// Maps Leader, Bench1 and Bench2 to their panel names. Any other PartyIndex value gives an
		// empty name, which is logged and ignored.
		string objName = partyIndex == PartyIndex.Leader ? "grp_ch_leader" : partyIndex == PartyIndex.Bench1 ? "grp_ch_2" : partyIndex == PartyIndex.Bench2 ? "grp_ch_3" : string.Empty;

		if (string.IsNullOrEmpty (objName)) {
			DebugFileLogger.LogError ("objName is null or empty");
			return;
		}

		string gPath = string.Format ("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/{0}", objName);  
		
		OnOffSet(gPath , OnOff);

		// Only the leader has the extra spr_leader marker, which is toggled together with its
		// panel.
		if (partyIndex == PartyIndex.Leader)
		{
			OnOffSet ("infinity_ready/AnchorCenter/pnl_Center/grp_left/spr_leader", OnOff); 
		}
	}

	/// <summary>
	/// Tells GameMain to switch party slot, then calls CurrentPartyElementLandChange on the
	/// InfiniteReadyState. GameMain is updated even when that state is missing.
	/// </summary>
	private void ChangeTeam ( int slot )
	{
		GameMain.instance.PartySlotChange( slot );

		InfiniteReadyState infiniteReadyState = GameStateMgr.instance.currentGameState as InfiniteReadyState;
		
		if(infiniteReadyState == null)
		{
			DebugFileLogger.LogError("infiniteReadyState == null");
			
			return;
		}
		
		infiniteReadyState.CurrentPartyElementLandChange ();
	}

	/// <summary>
	/// Sets the character info.
	/// </summary>
	/// <param name="unitInfo">Unit info.</param>
	/// <param name="partyIndex">Party index.</param>
	private void SetCharacterInfo(UnitInfo unitInfo, PartyIndex partyIndex) 
	{
		if (unitInfo == null)
		{
			DebugFileLogger.LogError("null == unitInfo");
			return;
		}
	
		// Uses the same position-to-panel mapping as OnOffCharacterInfo.
		string objName = partyIndex == PartyIndex.Leader ? "grp_ch_leader" : partyIndex == PartyIndex.Bench1 ? "grp_ch_2" : partyIndex == PartyIndex.Bench2 ? "grp_ch_3" : string.Empty;

		if (string.IsNullOrEmpty (objName)) {
			DebugFileLogger.LogError ("objName is null or empty");
			return;
		}

		string gPath = string.Format ("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/{0}", objName); 

		// Each stat shown is the sum of five parts: base, item, special, set item and additional.
		// For example, attack 100 + 20 + 5 + 10 + 3 shows 138.
		int ap = unitInfo.attackPower + unitInfo.itemAttackPower + unitInfo.specialAttackPower + unitInfo.setItemAttackPower + unitInfo.additionalAttackPower;
		SetLabel(string.Format("{0}/grp_ch_info/grp_ap/lbl_ap_count", gPath), ap.ToString());
		
		// additionalDefencePoint is cast to int before it is added, unlike the other four parts.
		int dp = unitInfo.defencePoint + unitInfo.itemDefencePoint + unitInfo.specialDefencePoint + unitInfo.setItemDefencePoint + (int)unitInfo.additionalDefencePoint;
		SetLabel(string.Format("{0}/grp_ch_info/grp_dp/lbl_dp_count", gPath), dp.ToString());
		
		int hp = unitInfo.maxHP + unitInfo.itemMaxHealthPoint + unitInfo.specialMaxHealthPoint + unitInfo.setItemMaxHealthPoint + unitInfo.additionalHP;
		SetLabel(string.Format("{0}/grp_ch_info/grp_hp/lbl_hp_count", gPath), hp.ToString());
		
		// GameMain draws the rarity stars under this member's panel path.
		GameMain.instance.SetRarityStar(unitInfo.rarity, this, string.Format("{0}", gPath));
		
		SetPropertyNClass(string.Format("{0}/grp_element/dspr_job", gPath), unitInfo);
		
		SetSprite(string.Format("{0}/grp_element/dspr_speciality", gPath), unitInfo.specialityIcon.ToString());
		
		// The level label gets a Lv prefix, so level 12 shows as Lv12.
		SetLabel(string.Format("{0}/lbl_ch_level", gPath), string.Format("Lv{0}", unitInfo.level.ToString()));
		
		string localeName = GetUnitLocale (unitInfo); 

		// When no name is found the name label keeps its previous text, because this return comes
		// before SetLabel.
		if (true == string.IsNullOrEmpty (localeName)) {
			
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(localeName)");
			
			return;
		}

		SetLabel(string.Format("{0}/lbl_ch_name", gPath), localeName);
	}

	/// <summary>
	/// get Unit name for Locale
	/// </summary>
	/// <returns>The unit locale.</returns>
	/// <param name="unitInfo">Unit info.</param>
	private string GetUnitLocale(UnitInfo unitInfo)
	{
		if(null == unitInfo) {
			
			DebugFileLogger.LogError("null == unitInfo");
			
			return string.Empty;
		}
		
		// Takes the first character_master record whose character_id matches the unit. Every
		// failure returns string.Empty, which SetCharacterInfo treats as having no name.
		lego.CHARACTER_MASTER character = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == unitInfo.characterId);
		
		if(character == null) {
			
			DebugFileLogger.LogError("null == character");
			
			return string.Empty;
		}
		
		string nameLocale = character.character_name_locale;
		
		if(true == string.IsNullOrEmpty(nameLocale)) {
			
			DebugFileLogger.LogError("namelocale is null or empty");
			
			return string.Empty;
		}

		return nameLocale;
	}

	/// <summary>
	/// Sets the type of the property n class.
	/// </summary>
	/// <param name="path">Path.</param>
	/// <param name="character">Character.</param>
	private void SetPropertyNClass(string path, UnitInfo character) 
	{
		if(true == string.IsNullOrEmpty(path)) {
			
			DebugFileLogger.LogError("path is null or empty");
			
			return;
		}
		
		if(null == character) {
			
			DebugFileLogger.LogError("null == character");
			
			return;
		}
		
		// Builds the sprite name from the text of jobSubType and lowercases it, so a value whose
		// text is Knight selects icon_knight.
		string jobSprName = string.Format("icon_{0}", character.jobSubType.ToString());
		
		SetSprite(path, jobSprName.ToLower());
		
		// The same sprite is then tinted with the color GameMain returns for
		// characterPropertyType.
		Color propertyColor = GameMain.instance.GetCharacterPropertyColor(character.characterPropertyType);
		
		ChangeColor(path, propertyColor);
	}

	/// <summary>
	/// clear Club Info.
	/// </summary>
	/// <param name="partySlot">Party slot.</param>
	public void SettingClubInfo( int partySlot )
	{

		UnitInfo[] unitInfo = GameMain.instance.partyInfos [partySlot].unitInfo;

		if (null == unitInfo) {
			DebugFileLogger.LogError("null == unitInfo");
			return;
		}

		// GetTempler gives a GROUP_INFO for the party's units, or null. Null takes the
		// default-club branch; otherwise the club GUI is filled. Both paths finish by rewriting
		// the passive-count label.
		GROUP_INFO groupInfo = UnitMgr.instance.GetTempler (unitInfo);

		if (groupInfo == null) {

			SettingDefalutClubGUI (partySlot);

			SettingApplyPassiveCount ();

			return;
		}

		SettingClubGUI (groupInfo);
		
		SettingApplyPassiveCount ();
	}

	/// <summary>
	/// gets the unit within the party
	/// </summary>
	/// <returns>The unit number in party.</returns>
	/// <param name="slot">Slot.</param>
	private int GetUnitNumberInParty (int slot)
	{
		if (GameMain.instance.partyInfos[slot] == null) {
			DebugFileLogger.LogError ("null == GameMain.instance.partyInfos[slot]");
			// Returns -1 for a missing slot or unit array. SettingClubGUI compares the result with
			// 3, so -1 is handled like an incomplete party.
			return -1;
		}

		UnitInfo[] unitInfos = GameMain.instance.partyInfos[slot].unitInfo;

		if (unitInfos == null) {
			DebugFileLogger.LogError ("null == unitInfos");
			return -1;
		}

		// Counts the entries that are non-null and have a nonzero unitInfoId. For [id 7, null, id
		// 0] the result is 1.
		int unitNumberInParty = unitInfos.Where (x => x != null).Where (x => x.unitInfoId != 0).Count ();

		if(0 >= unitNumberInParty && 4 <= unitNumberInParty)
		{
			DebugFileLogger.LogError("Unit Number is Invalid");
			return -1;
		}

		return unitNumberInParty;
	}

	/// <summary>
	/// clear Club info in GUI
	/// </summary>
	/// <param name="groupInfo">Group info.</param>
	private void SettingClubGUI (GROUP_INFO groupInfo)
	{
		if (null == groupInfo) 
		{
			DebugFileLogger.LogError ("null == albumInfo");
			
			return;
		}

		// Writes the passive-count text for the current slot into the club title label.
		SetLabel (m_ClubTitlePath, GameMain.instance.NowPassiveCountString (GameMain.instance.currentPartySlot));
		
		// The team skill is shown only when exactly three units are counted. Any other count,
		// including -1, hides the skill panel and returns.
		if (GetUnitNumberInParty (GameMain.instance.currentPartySlot) != 3) {
			OnOffSet (m_ClubSkillPath, false);
			return;
		}

		// The skill record is the first skill_character entry whose skill_id equals the group's
		// teamskill_id. When none matches, the panel keeps its previous visibility.
		SKILL_CHARACTER teamSkillInfo = GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);

		if (teamSkillInfo == null) {
			
			DebugFileLogger.LogError("null == teamSkillInfo");
			
			return;
		}

		// Shows the panel and fills its icon, title and explanation from the skill record.
		OnOffSet (m_ClubSkillPath, true);

		SetSprite (string.Format ("{0}/icon_skill", m_ClubSkillPath), teamSkillInfo.skill_icon);
		SetLabel (string.Format ("{0}/lbl_title", m_ClubSkillPath), teamSkillInfo.skill_name_locale);
		SetLabel (string.Format ("{0}/lbl_explain", m_ClubSkillPath), teamSkillInfo.skill_text_locale);	
	}

	/// <summary>
	/// /clear GUI when club doesn't exist
	/// </summary>
	/// <param name="partySlot">Party slot.</param>
	private void SettingDefalutClubGUI (int partySlot)
	{
		// Hides the emblem and the club explanation objects, since this path runs when no club
		// group was found for the party.
		OnOffSet (m_ClubEmblemPath, false);
		OnOffSet ("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_team_title/lbl_club_explain", false);
		
		OnOffSet (string.Format ("{0}/grp_club", m_ClubTitlePath), false);
		OnOffSet (string.Format ("{0}/lbl_team_title", m_ClubTitlePath), false);
		OnOffSet (string.Format ("{0}/lbl_club_explain", m_ClubTitlePath), false);
			
		// All three places must be filled and have prefab names before a group is looked up again
		// from the same unit array. If any member is missing, the skill panel is hidden.
		if (GameMain.instance.partyInfos[partySlot].unitInfo[(int)PartyIndex.Leader] != null
			&& GameMain.instance.partyInfos[partySlot].unitInfo[(int)PartyIndex.Bench1] != null
			&& GameMain.instance.partyInfos[partySlot].unitInfo[(int)PartyIndex.Bench2] != null
			&& !string.IsNullOrEmpty(GameMain.instance.partyInfos[partySlot].unitInfo[(int)PartyIndex.Leader].prefabName) 
			&& !string.IsNullOrEmpty(GameMain.instance.partyInfos[partySlot].unitInfo[(int)PartyIndex.Bench1].prefabName) 
			&& !string.IsNullOrEmpty(GameMain.instance.partyInfos[partySlot].unitInfo[(int)PartyIndex.Bench2].prefabName))
		{

			// A null group or a missing skill record hides the skill panel. Otherwise the panel is
			// filled with the skill's icon, title and text, as in SettingClubGUI.
			GROUP_INFO groupInfo = UnitMgr.instance.GetTempler (GameMain.instance.partyInfos[partySlot].unitInfo);
			
			if (null == groupInfo) 
			{
				OnOffSet (m_ClubSkillPath, false);
				return;
			}

			SKILL_CHARACTER teamSkillInfo = GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == groupInfo.teamskill_id);

			if (teamSkillInfo == null) {

				OnOffSet (m_ClubSkillPath, false);

				return;
			}

			OnOffSet (m_ClubSkillPath, true);
						
			SetSprite (string.Format ("{0}/icon_skill", m_ClubSkillPath), teamSkillInfo.skill_icon);
			SetLabel (string.Format ("{0}/lbl_title", m_ClubSkillPath), teamSkillInfo.skill_name_locale);
			SetLabel (string.Format ("{0}/lbl_explain", m_ClubSkillPath), teamSkillInfo.skill_text_locale);
		}
		else
		{
			OnOffSet (m_ClubSkillPath, false);			
		}
	}

	/// <summary>
	/// Clear Rank
	/// </summary>
	public void DisableRank()
	{
		// Hides the four rank groups (grp_ch_rank and grp_ch_rank4 to grp_ch_rank6) under each of
		// the three member panels.
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank4", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank5", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_leader/grp_ch_rank6", false);
		
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank4", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank5", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_2/grp_ch_rank6", false);
		
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank4", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank5", false);
		OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_3/grp_ch_rank6", false);

	}

	/// <summary>
	/// checkbox setting for enchant 1
	/// </summary>
	/// <param name="isCheck">If set to <c>true</c> is check.</param>
	public void OnCheckBox_chb_select_1(bool isCheck)
	{
		// The checked flag is stored first, so it records the box's new state even when the wallet
		// check below fails.
		GameMain.instance.isInfinityEnchantChecked[0] = isCheck;
		
		// Unchecking turns this enchant off and hides its checkmark and icon. It also hides the
		// shared description label, even if another enchant is still checked.
		if (false == isCheck)
		{
			GameMain.instance.enchantOnOff [0] = false;

			// m_TempCheckMark and m_TempCheckIcon are scratch holders that every enchant handler
			// overwrites.
			m_TempCheckMark = GetCheckmark(EnchantIndex.One);

			if (m_TempCheckMark == null) {
				DebugFileLogger.LogError("m_TempCheckMark == null");
				return;
			}

			m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);

			if (m_TempCheckIcon == null) {
				DebugFileLogger.LogError("m_TempCheckIcon == null");
				return;
			}

			m_TempCheckMark.SetActive(false);
			m_TempCheckIcon.SetActive(false);

			OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", false);

			return;
		}
		
		// enchantOnOff is switched on before CheckMyWalletForEnChant runs with the zero-based
		// enchant index.
		GameMain.instance.enchantOnOff [0] = true;
		
		// When the wallet check fails, SetCheckBox unchecks the box and a locale-string popup is
		// shown; the checkmark objects are left as they were.
		if(false == GameMain.instance.CheckMyWalletForEnChant(0)) 
		{		
			SetCheckBox("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_1/chb_select_1", false);
			
			PopupMgr.instance.Push(new PopupInfo(){ taskName =GameMain.instance.GetLocaleString(7120005), message =  GameMain.instance.GetLocaleString(8000147)},null);
			
			return;
		}

		m_TempCheckMark = GetCheckmark(EnchantIndex.One);

		if (m_TempCheckMark == null) {
			DebugFileLogger.LogError("m_TempCheckMark == null");
			return;
		}

		m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.One);

		if (m_TempCheckIcon == null) {
			DebugFileLogger.LogError("m_TempCheckIcon == null");
			return;
		}

		// On success the checkmark and icon appear, and the description label shows this enchant's
		// text.
		m_TempCheckMark.SetActive(true);
		m_TempCheckIcon.SetActive(true);

		ShowEnchantInfo (EnchantIndex.One);
	}

	/// <summary>
	/// checkbox setting for enchant 2
	/// </summary>
	/// <param name="isCheck">If set to <c>true</c> is check.</param>
	public void OnCheckBox_chb_select_2(bool isCheck)
	{
		// Same flow as OnCheckBox_chb_select_1, using index 1 and EnchantIndex.Two.
		GameMain.instance.isInfinityEnchantChecked[1] = isCheck;
		
		if (false == isCheck)
		{
			GameMain.instance.enchantOnOff [1] = false;

			m_TempCheckMark = GetCheckmark(EnchantIndex.Two);

			if (m_TempCheckMark == null) {
				DebugFileLogger.LogError("m_TempCheckMark == null");
				return;
			}
			
			m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);

			if (m_TempCheckIcon == null) {
				DebugFileLogger.LogError("m_TempCheckIcon == null");
				return;
			}

			m_TempCheckMark.SetActive(false);
			m_TempCheckIcon.SetActive(false);

			OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", false);

			return;
		}
		
		GameMain.instance.enchantOnOff [1] = true;
		
		if(false == GameMain.instance.CheckMyWalletForEnChant(1)) 
		{		
			SetCheckBox("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_2/chb_select_2", false);
			
			PopupMgr.instance.Push(new PopupInfo(){ taskName =GameMain.instance.GetLocaleString(7120005), message =  GameMain.instance.GetLocaleString(8000147)},null);
			
			return;
		}

		m_TempCheckMark = GetCheckmark(EnchantIndex.Two);

		if (m_TempCheckMark == null) {
			DebugFileLogger.LogError("m_TempCheckMark == null");
			return;
		}

		m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Two);

		if (m_TempCheckIcon == null) {
			DebugFileLogger.LogError("m_TempCheckIcon == null");
			return;
		}

		m_TempCheckMark.SetActive(true);
		m_TempCheckIcon.SetActive(true);

		ShowEnchantInfo (EnchantIndex.Two);
	}

	/// <summary>
	/// checkbox setting for enchant 3
	/// </summary>
	/// <param name="isCheck">If set to <c>true</c> is check.</param>
	public void OnCheckBox_chb_select_3(bool isCheck)
	{
		// Same flow, using index 2 and EnchantIndex.Three. This enchant also drives
		// GameMain.instance.autoSkill.
		GameMain.instance.isInfinityEnchantChecked[2] = isCheck;
		
		if (false == isCheck)
		{
			GameMain.instance.enchantOnOff [2] = false;

			m_TempCheckMark = GetCheckmark(EnchantIndex.Three);

			if (m_TempCheckMark == null) {
				DebugFileLogger.LogError("m_TempCheckMark == null");
				return;
			}

			m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Three);

			if (m_TempCheckIcon == null) {
				DebugFileLogger.LogError("m_TempCheckIcon == null");
				return;
			}

			m_TempCheckMark.SetActive(false);
			m_TempCheckIcon.SetActive(false);

			OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", false);

			// autoSkill follows this box: it becomes false when unchecked here and true after a
			// successful check below. A failed wallet check leaves it unchanged.
			GameMain.instance.autoSkill = isCheck;

			return;
		}
		
		GameMain.instance.enchantOnOff [2] = true;
		
		if(false == GameMain.instance.CheckMyWalletForEnChant(2)) 
		{		
			SetCheckBox("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_3/chb_select_3", false);
			
			PopupMgr.instance.Push(new PopupInfo(){ taskName =GameMain.instance.GetLocaleString(7120005), message =  GameMain.instance.GetLocaleString(8000147)},null);
			
			return;
		}

		m_TempCheckMark = GetCheckmark(EnchantIndex.Three);

		if (m_TempCheckMark == null) {
			DebugFileLogger.LogError("m_TempCheckMark == null");
			return;
		}

		m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Three);

		if (m_TempCheckIcon == null) {
			DebugFileLogger.LogError("m_TempCheckIcon == null");
			return;
		}

		m_TempCheckMark.SetActive(true);
		m_TempCheckIcon.SetActive(true);

		ShowEnchantInfo (EnchantIndex.Three);

		GameMain.instance.autoSkill = isCheck;
	}

	/// <summary>
	/// checkbox setting for enchant_rand
	/// </summary>
	/// <param name="isCheck">If set to <c>true</c> is check.</param>
	public void OnCheckBox_chb_select_4(bool isCheck)
	{
		// Same flow as the other enchant handlers, using index 3 and EnchantIndex.Rand.
		GameMain.instance.isInfinityEnchantChecked[3] = isCheck;
		
		if (false == isCheck)
		{
			GameMain.instance.enchantOnOff [3] = false;

			m_TempCheckMark = GetCheckmark(EnchantIndex.Rand);

			if (m_TempCheckMark == null) {
				DebugFileLogger.LogError("m_TempCheckMark == null");
				return;
			}

			m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Rand);

			if (m_TempCheckIcon == null) {
				DebugFileLogger.LogError("m_TempCheckIcon == null");
				return;
			}

			m_TempCheckMark.SetActive(false);
			m_TempCheckIcon.SetActive(false);

			OnOffSet("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", false);

			return;
		}
		
		GameMain.instance.enchantOnOff [3] = true;
		
		if(false == GameMain.instance.CheckMyWalletForEnChant(3)) 
		{		
			SetCheckBox("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_4/chb_select_4", false);
			
			PopupMgr.instance.Push(new PopupInfo(){ taskName =GameMain.instance.GetLocaleString(7120005), message =  GameMain.instance.GetLocaleString(8000147)},null);
			
			return;
		}

		m_TempCheckMark = GetCheckmark(EnchantIndex.Rand);

		if (m_TempCheckMark == null) {
			DebugFileLogger.LogError("m_TempCheckMark == null");
			return;
		}

		m_TempCheckIcon = GetCheckmarkIcon(EnchantIndex.Rand);

		if (m_TempCheckIcon == null) {
			DebugFileLogger.LogError("m_TempCheckIcon == null");
			return;
		}

		m_TempCheckMark.SetActive(true);
		m_TempCheckIcon.SetActive(true);

		ShowEnchantInfo (EnchantIndex.Rand);
	}

	/// <summary>
	/// gets the checkmark.
	/// </summary>
	/// <returns>The checkmark.</returns>
	/// <param name="enchantIndex">Enchant index.</param>
	public GameObject GetCheckmark(EnchantIndex enchantIndex)
	{
		// The enum's integer value fills both placeholders, so a value of 2 gives
		// grp_enchant_2/chb_select_2/Checkmark.
		return GetObject (string.Format ("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/chb_select_{0}/Checkmark", (int)enchantIndex));
	}

	/// <summary>
	/// gets the checkmark icon.
	/// </summary>
	/// <returns>The checkmark icon.</returns>
	/// <param name="enchantIndex">Enchant index.</param>
	public GameObject GetCheckmarkIcon(EnchantIndex enchantIndex)
	{
		// Uses the same numbering as GetCheckmark, but points at the dspr_check icon beside the
		// checkbox.
		return GetObject (string.Format ("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_select/grp_enchant_{0}/dspr_check", (int)enchantIndex));
	}

	/// <summary>
	/// Shows the enchant info.
	/// </summary>
	/// <param name="enchantIndex">Enchant index.</param>
	public void ShowEnchantInfo(EnchantIndex enchantIndex)
	{
		// Takes the text of the first enchant_info record whose enchant_id equals the enum value.
		// A missing or empty text leaves the label untouched.
		string enchantInfo = GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == (int)enchantIndex).Select(x => x.enchant_text_locale).FirstOrDefault();

		if (string.IsNullOrEmpty (enchantInfo)) {
			DebugFileLogger.LogError("string.IsNullOrEmpty(enchantInfo)");
			return;
		}
		
		OnOffSet ("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info",true);
		SetLabel ("infinity_ready/AnchorCenter/pnl_Center/grp_enchant/grp_enchant_info/lbl_enchant_info", enchantInfo);
	}

	/// <summary>
	/// Shows the entry luna pop-up.
	/// </summary>
	private void ShowEntryLunaPopUp () {

		// If no consume_luna record matches, FirstOrDefault gives 0 and the dialog shows a cost of
		// 0.
		int price = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 3000).Select(x => x.price).FirstOrDefault(); //3000 = Infinity
		SetLabel ("infinity_ready/AnchorCenter/dlg_use_luna/lbl_cost", price.ToString());

		OnOffSet ("infinity_ready/AnchorCenter/dlg_use_luna", true); 
	}

	/// <summary>
	/// Raises the button_btn_use_luna_cancel event.
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_use_luna_cancel(GameObject btnobject)
	{
		if(!canAcceptEvent) {
			
			return;
		}

		OnOffSet ("infinity_ready/AnchorCenter/dlg_use_luna", false);
	}

	/// <summary>
	/// Confirms paying luna to enter. It re-reads the configured price, opens the not-enough-luna
	/// prompt when the wallet is short, and otherwise marks a luna entry and sends m_CandidateParty
	/// as built by the earlier start press.
	/// </summary>
	public void OnButton_btn_use_luna_confirm(GameObject btnobject)
	{
		if(!canAcceptEvent) {
			
			return;
		}

		if(null == GameStateMgr.instance) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			
			return;
		}
		
		if(null == GameStateMgr.instance.currentGameState) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			
			return;
		}
		
		InfiniteReadyState infiniteReadyState = GameStateMgr.instance.currentGameState as InfiniteReadyState;
		
		if(null == infiniteReadyState) {

			DebugFileLogger.LogError("infiniteReadyState == null");

			return;
		}

		if(GameMain.instance.clientInfo.wallet == null) {
			
			DebugFileLogger.LogError("null == GameMain.instance.clientInfo.wallet");
			
			return;
		}

		int enterInfinityLuna = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 3000).Select(x => x.price).FirstOrDefault(); //3000 = Infinity
		// A price below 1 aborts the entry; this includes the 0 that FirstOrDefault returns when
		// no record matches.
		if (1 > enterInfinityLuna){
			DebugFileLogger.LogError("enterInfinityLuna < 1");
			return;
		}


		// The price is cast to ulong for the comparison with the wallet's luna. For example, 50
		// luna against a price of 100 opens the shop prompt.
		if( GameMain.instance.clientInfo.wallet.luna < (ulong)enterInfinityLuna ) {

			ShowGoToShopPopUp();

			return;
		}
		GameMain.instance.infinityEnterType = EnterWalletType.EnterLuna;

		infiniteReadyState.SendEnterInfinityDungeon( m_CandidateParty );
	}

	/// <summary>
	/// Swaps the luna confirmation dialog for the not-enough-luna dialog.
	/// </summary>
	private void ShowGoToShopPopUp() {

		OnOffSet ("infinity_ready/AnchorCenter/dlg_use_luna", false);
		OnOffSet ("infinity_ready/AnchorCenter/dlg_fail_no_luna",true);

	}
	/// <summary>
	/// luna is not enough when entering Infinity
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_no_luna_cancel(GameObject btnobject)
	{
		if(!canAcceptEvent) {
			
			return;
		}

		OnOffSet ("infinity_ready/AnchorCenter/dlg_fail_no_luna", false);
	}

	/// <summary>
	/// goes to shop screen in Luna
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_no_luna_ok(GameObject btnobject)
	{
		if(!canAcceptEvent) {
			
			return;
		}

		// The dialog is hidden before the state check, so it closes even if the shop cannot be
		// opened.
		OnOffSet ("infinity_ready/AnchorCenter/dlg_fail_no_luna", false);

		if(null == GameStateMgr.instance) {
			
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			
			return;
		}
		
		// Stores GoShopState.LUNA, as OnButton_btn_luna_add does, then switches to the shop state.
		GameMain.instance.shopState = GoShopState.LUNA;
		
		GameStateMgr.instance.SetState(GameStateTypes.Shop , true);
	}
	
	/// <summary>
	/// goes to connection screen
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_ch_pass( GameObject btnobject )
	{
		// This handler has no canAcceptEvent guard; it only requires the InfiniteReadyState.
		InfiniteReadyState partyState = GameStateMgr.instance.currentGameState as InfiniteReadyState;
		
		if(null == partyState)
		{
			DebugFileLogger.LogError("null == partyState");
			
			return;
		}

		OnOffSet("infinity_ready/AnchorCenter/dlg_ch_connection", true );

		// GameMain.NowPassives is called with -1 before loading begins.
		GameMain.instance.NowPassives (-1);

		// The loading coroutine is started by name on the InfiniteReadyState, not on this object,
		// so it runs under the state.
		CoroutineEx.StartCoroutineEx(partyState, "LoadConnectionItem");
	}
	
	/// <summary>
	/// close the Connection screen
	/// </summary>
	/// <param name="btnobject">Btnobject.</param>
	public void OnButton_btn_connection_close( GameObject btnobject )
	{
		OnOffSet("infinity_ready/AnchorCenter/dlg_ch_connection", false );
	}

	/// <summary>
	/// Writes the passive-count text for GameMain's current slot into the club title label.
	/// SettingClubGUI writes the same text when it starts.
	/// </summary>
	private void SettingApplyPassiveCount ()
	{
		SetLabel (m_ClubTitlePath, GameMain.instance.NowPassiveCountString (GameMain.instance.currentPartySlot));
	}

}
