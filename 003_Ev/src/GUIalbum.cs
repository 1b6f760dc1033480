using UnityEngine;
using lego;
using System.Linq;

/// <summary>
/// Album screen. It passes tab and filter input on to the active AlbumState and shows the team
/// skill dialog for the current album character.
/// </summary>
public class GUIalbum : UIRootEx {
	
	public AlbumState m_State;

	SKILL_CHARACTER m_TempSkill;

	public override void Initialize() {

		base.Initialize();

		// Resets the stat labels to "-" before the state is read, so stale numbers from the last
		// visit never stay on screen.
		DefaultGuiSetting();
		// m_State is null when the current state is not an AlbumState. Every handler that uses
		// m_State would then throw a NullReferenceException.
		m_State = GameStateMgr.instance.currentGameState as AlbumState;
	}

	public override void ReInitialize() {

		base.ReInitialize();
		DefaultGuiSetting();
		// Read again on each reopen, because the state object may be a new instance.
		m_State = GameStateMgr.instance.currentGameState as AlbumState;
	}

	/// <summary>
	/// 기본 Gui Text 설정값들에 대해서 정해줌 (만약 설정 안된 부분이 있으면 '-'로 설정함)
	/// </summary>
	void DefaultGuiSetting() {
		SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/grp_info/grp_ap/lbl_ap_count", "-");
		SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/grp_info/grp_dp/lbl_dp_count", "-");
		SetLabel("album/AnchorCenter/pnl_Center/grp_ch_info/grp_info/grp_hp/lbl_hp_count", "-");
	}


	#region AlbumCharacter

	/// <summary>
	/// Button event. 카드 정보 (봉인해제 화면) 설정
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_album_chracter( GameObject btnobject ) {

		// Unlike most handlers in this class, the tab and filter handlers do not check
		// canAcceptEvent.
		m_State.ClickTapMenu(AlbumTypes.Character);
	}

	/// <summary>
	/// CheckBox event. 카드 색깔별 봉인 해제
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_green( bool ischeck ) {

		// Only the checked event is passed on. The uncheck that fires when another box in the
		// group is selected is ignored, so each change sends a single ClickSubMenu.
		if (ischeck == true) {
			
			m_State.ClickSubMenu(TabState.GREEN);
		}

	}


	/// <summary>
	/// CheckBox event. 카드 색깔별 봉인 해제
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_blue( bool ischeck ) {

		if (ischeck == true) {

			m_State.ClickSubMenu(TabState.BLUE);
		}

	}

	/// <summary>
	/// CheckBox event. 카드 색깔별 봉인 해제
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_red( bool ischeck ) {

		if (ischeck == true) {

			m_State.ClickSubMenu(TabState.RED);
		}

	}

	/// <summary>
	/// CheckBox event. 카드 색깔별 봉인 해제
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_yellow( bool ischeck ) {

		if (ischeck == true) {

			m_State.ClickSubMenu(TabState.YELLOW);
		}

	}

	/// <summary>
	/// CheckBox event. 카드 색깔별 봉인 해제
	/// </summary>
	/// <param name="isCheck"></param>
	public void OnCheckBox_chb_mix( bool isCheck ) {
		if(isCheck == true) {
			m_State.ClickSubMenu(TabState.MIXTURE);
		}
	}


	#endregion

	#region AlbumBasic

	/// <summary>
	/// Button event. 기초 정보 (도감 - view 말고 encyclopedia 쓰고싶음) 화면 설정
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_album_basics( GameObject btnobject ) {

		m_State.ClickTapMenu(AlbumTypes.Basic);
	}



	/// <summary>
	/// CheckBox event. 보유하고 있는 피스의 희귀도 별로 내림차순 정렬
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_rarity( bool ischeck ) {

		if (ischeck == true) {

			m_State.ClickSubMenu(TabState.RARITY);
		}
	}

	/// <summary>
	/// CheckBox event. 보유하고 있는 피스의 특기 별로 내림차순 정렬
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_speciality( bool ischeck ) {

		if (ischeck == true) {

			m_State.ClickSubMenu(TabState.SPECIAL);
		}
	}


	/// <summary>
	/// CheckBox event. 보유하고 있는 피스의 속성 별로 내림차순 정렬
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_element( bool ischeck ) {

		if (ischeck == true) {

			m_State.ClickSubMenu(TabState.ELEMENT);
		}
	}


	/// <summary>
	/// CheckBox event. 보유하고 있는 피스의 직업 별로 내림차순 정렬
	/// </summary>
	/// <param name="ischeck"></param>
	public void OnCheckBox_chb_job( bool ischeck ) {

		if (ischeck == true) {

			m_State.ClickSubMenu(TabState.OCCUPATION);
		}
	}


	#endregion

	#region  AlbumClub


	/// <summary>
	/// Button event. 클럽 목록 (리그 말고 club part 사용하고 싶음) 화면 설정
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_album_club( GameObject btnobject ) {

		m_State.ClickTapMenu(AlbumTypes.Club);
	}


	#endregion

	#region ETC

	/// <summary>
	/// Button event. 카드 정보 - 게임 공략 (인게임 가이드 window 화면) 활성화
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_ch_connection( GameObject btnobject ) {

		m_State.Set_Connection(true);

	}


	/// <summary>
	/// Button event. 카드 정보 - 게임 공략 (인게임 가이드 window 화면) 비활성화
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_connection_close( GameObject btnobject ) {

		m_State.Set_Connection(false);
	}


	/// <summary>
	/// Button event. 카드 정보 - 스크롤 합성 (진화 화면) 으로 전환
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_scroll_combine( GameObject btnobject ) {

		// Checks canAcceptEvent, so presses are ignored while the screen is not accepting input.
		if (false == canAcceptEvent)
			return;

		GameStateMgr.instance.SetState(GameStateTypes.CombineScroll);
	}


	/// <summary>
	/// Button event. 카드 정보 - 스토리 (스토리 window 화면) 활성화
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_story( GameObject btnobject ) {

		if (false == canAcceptEvent)
			return;

		m_State.Set_Stroy(true);
	}


	/// <summary>
	/// Button event. 카드 정보 - 스토리 (스토리 window 화면) 비활성화
	/// </summary>
	/// <param name="btnobject"></param>
	public void OnButton_btn_story_close( GameObject btnobject ) {

		if (false == canAcceptEvent)
			return;

		m_State.Set_Stroy(false);

	}

	public void OnButton_btn_chat( GameObject btnobject ) {

		if (false == canAcceptEvent)
			return;

		GameMain.instance.ShowChattingDialog();
	}

	public void OnButton_btn_back( GameObject btnobject ) {

		if (false == canAcceptEvent)
			return;

		GameStateMgr.instance.PrevState(1);
	}

	public void OnButton_btn_lobby( GameObject btnobject ) {

		if (false == canAcceptEvent)
			return;

		GameStateMgr.instance.SetState(GameStateTypes.Lobby);
	}

	public void OnButton_btn_ink_add( GameObject btnObject ) {
		if (false == canAcceptEvent)
			return;

		// The shop tab is stored before the state change, so the Shop state opens on the ink tab.
		GameMain.instance.shopState = GoShopState.INK;
		Shop();
	}

	public void OnButton_btn_luna_add( GameObject btnObject ) {
		if (false == canAcceptEvent)
			return;

		GameMain.instance.shopState = GoShopState.LUNA;
		Shop();
	}

	public void OnButton_btn_silver_add( GameObject btnObject ) {
		if (false == canAcceptEvent)
			return;

		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();
	}

	/// <summary>
	/// Checks canAcceptEvent again, so any direct call is guarded too, not just calls from the
	/// currency buttons.
	/// </summary>
	public void Shop() {
		if (false == canAcceptEvent)
			return;

		if (null == GameStateMgr.instance) {
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}

		GameStateMgr.instance.SetState(GameStateTypes.Shop);
	}

	public void OnButton_btn_setting( GameObject btnobject ) {
		if (false == canAcceptEvent)
			return;

		GameMain.instance.ShowOptionDialog();
	}


	#endregion


	#region TEAM Skill

	/// <summary>
	/// All four skill buttons follow the same pattern. They look up a skill id from
	/// currentAlbumCharacter, fill the shared dlg_teamskill_info, and then show it.
	/// </summary>
	public void OnButton_btn_skill1( GameObject btnobject )  {
		if (false == canAcceptEvent)
			return;

		// With no character selected, the dialog stays hidden and keeps whatever it showed last.
		if(null == GameMain.instance.currentAlbumCharacter){
			DebugFileLogger.Log("GameMain.instance.currentAlbumCharacter == null");
			return;
		}

		// Uses the first skill_character row whose skill_id matches. Any later rows with the same
		// id are ignored.
		m_TempSkill = GameMain.instance.gameData.skill_character.Where( x => x.skill_id == 
									GameMain.instance.currentAlbumCharacter.skillNormal1).FirstOrDefault();

		// An id with no matching row logs and returns before the dialog opens, so no dialog is
		// shown with half-filled labels.
		if (null == m_TempSkill) {
			DebugFileLogger.Log("m_TempSkill == null");
			return;
		}

		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_name",m_TempSkill.skill_name_locale);
		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
		SetSprite("album/AnchorCenter/dlg_teamskill_info/grp_icon/icon_skill", m_TempSkill.skill_icon);

		// The dialog is shown only after all three fields are set, so it never appears with
		// another skill's text.
		OnOffSet("album/AnchorCenter/dlg_teamskill_info", true);
	}

	public void OnButton_btn_skill2(GameObject btnobject) {
		if(false == canAcceptEvent)
			return;

		if(null == GameMain.instance.currentAlbumCharacter){
			DebugFileLogger.Log("GameMain.instance.currentAlbumCharacter == null");
			return;
		}

		// Same as skill1, but uses skillNormal2.
		m_TempSkill = GameMain.instance.gameData.skill_character.Where( x => x.skill_id ==
									GameMain.instance.currentAlbumCharacter.skillNormal2).FirstOrDefault();

		if(null == m_TempSkill) {
			DebugFileLogger.Log("m_TempSkill == null");
			return;
		}

		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
		SetSprite("album/AnchorCenter/dlg_teamskill_info/grp_icon/icon_skill", m_TempSkill.skill_icon);

		OnOffSet("album/AnchorCenter/dlg_teamskill_info", true);
	}

	public void OnButton_btn_skill3(GameObject btnobject) {
		if(false == canAcceptEvent)
			return;

		if(null == GameMain.instance.currentAlbumCharacter) {
			DebugFileLogger.Log("GameMain.instance.currentAlbumCharacter == null");
			return;
		}

		// Same as skill1, but uses skillNormal3.
		m_TempSkill = GameMain.instance.gameData.skill_character.Where( x => x.skill_id ==
								   GameMain.instance.currentAlbumCharacter.skillNormal3).FirstOrDefault();

		if(null == m_TempSkill) {
			DebugFileLogger.Log("m_TempSkill == null");
			return;
		}

		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
		SetSprite("album/AnchorCenter/dlg_teamskill_info/grp_icon/icon_skill", m_TempSkill.skill_icon);

		OnOffSet("album/AnchorCenter/dlg_teamskill_info", true);
	}

	public void OnButton_btn_s_skill(GameObject btnobject) {
		if(false == canAcceptEvent)
			return;

		if(null == GameMain.instance.currentAlbumCharacter) {
			DebugFileLogger.Log("GameMain.instance.currentAlbumCharacter == null");
			return;
		}

		// Uses skillStriker instead of a normal skill slot, and fills the same dialog.
		m_TempSkill = GameMain.instance.gameData.skill_character.Where( x => x.skill_id ==
									GameMain.instance.currentAlbumCharacter.skillStriker).FirstOrDefault();

		if(null == m_TempSkill) {
			DebugFileLogger.Log("m_TempSkill == null");
			return;
		}

		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_name", m_TempSkill.skill_name_locale);
		SetLabel("album/AnchorCenter/dlg_teamskill_info/lbl_skill_info", m_TempSkill.skill_text_locale);
		SetSprite("album/AnchorCenter/dlg_teamskill_info/grp_icon/icon_skill", m_TempSkill.skill_icon);

		OnOffSet("album/AnchorCenter/dlg_teamskill_info", true);
	}

	public void OnButton_btn_touch_screen_team_skill_info(GameObject btnobject) {
		if(false == canAcceptEvent)
			return;

		// Only hides the dialog. m_TempSkill keeps the last skill shown until another skill button
		// replaces it.
		OnOffSet("album/AnchorCenter/dlg_teamskill_info", false);
	}
	#endregion

}
