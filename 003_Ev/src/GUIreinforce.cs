/*
 * Screen controller for the character reinforce view, driven by the current game state. Initialize
 * and ReInitialize fetch the active ReinforceState and hide the reinforce buttons. Each UI handler
 * after that forwards to that state, to GameMain dialogs, or to GameStateMgr transitions. Page
 * tabs and sort checkboxes change fields on the state and then rebuild its list.
 */
using UnityEngine;
using System.Linq;
using lego;

public class GUIreinforce : UIRootEx
{
	/// <summary>
	/// Null whenever the current game state is not a ReinforceState, because the assignments use an
	/// "as" cast.
	/// </summary>
	private ReinforceState m_State;

	/// <summary>
	/// Fetches the state before hiding the buttons, so later handlers act on the state that is
	/// active when the screen opens.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();

		m_State = GameStateMgr.instance.currentGameState as ReinforceState;
		ReinforceBtnOff();
	}

	/// <summary>
	/// Re-fetches the state on reuse, so a screen shown again never keeps a state from an earlier
	/// session.
	/// </summary>
	public override void ReInitialize()
	{
		base.ReInitialize();

		m_State = GameStateMgr.instance.currentGameState as ReinforceState;
		ReinforceBtnOff();
	}

	/// <summary>
	/// Passes false for all three flags on each of the three reinforce button paths.
	/// </summary>
	public void ReinforceBtnOff()
	{
		OnOffSet(
			"reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_ch_material/btn_reinforce",
			false, false, false
		);//Normal Reinforce
		OnOffSet(
			"reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_super_reinforce",
			false, false, false
		);//Super Reinforce
		OnOffSet(
			"reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_plus_reinforce",
			false, false, false
		);//Plus Reinforce
	}

	/// <summary>
	/// Each of the three reinforce buttons runs the same CheckReinforce call on the state and does
	/// nothing while events are blocked or no state is set.
	/// </summary>
	void OnButton_btn_reinforce(GameObject btnobject)
	{
		if (!canAcceptEvent) return;
		if (null == m_State) return;
		m_State.CheckReinforce();
	}

	void OnButton_btn_plus_reinforce(GameObject btnobject)
	{
		if (!canAcceptEvent) return;
		if (null == m_State) return;
		m_State.CheckReinforce();
	}

	void OnButton_btn_super_reinforce(GameObject btnobject)
	{
		if (!canAcceptEvent) return;
		if (null == m_State) return;
		m_State.CheckReinforce();
	}

	/// <summary>
	/// Runs only for the checkbox that becomes checked, so the one being unchecked in the same
	/// switch does not trigger a second rebuild; tabs map to page indexes 0, 1 and 2.
	/// </summary>
	void OnCheckBox_chb_inven_plus_1(bool isCheck)
	{
		if (!isCheck) return;
		m_State.Currentpage = 0;
		m_State.SetReinforceList();
	}

	void OnCheckBox_chb_inven_plus_2(bool isCheck)
	{
		if (!isCheck) return;
		m_State.Currentpage = 1;
		m_State.SetReinforceList();
	}

	public void OnCheckBox_chb_inven_plus_3(bool isCheck)
	{
		if (!isCheck) return;
		m_State.Currentpage = 2;
		m_State.SetReinforceList();
	}

	/// <summary>
	/// Each sort checkbox sets one SortType (Property, Level or Rarity) before rebuilding the list,
	/// so the rebuild uses the new order.
	/// </summary>
	void OnCheckBox_chb_element(bool isCheck)
	{
		if (!isCheck) return;
		m_State.m_CurrentSort = SortType.Property;
		m_State.SetReinforceList();
	}

	void OnCheckBox_chb_level(bool isCheck)
	{
		if (!isCheck) return;
		m_State.m_CurrentSort = SortType.Level;
		m_State.SetReinforceList();
	}

	void OnCheckBox_chb_rank(bool isCheck)
	{
		if (!isCheck) return;
		m_State.m_CurrentSort = SortType.Rarity;
		m_State.SetReinforceList();
	}

	void OnButton_btn_back(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		GameState state = GameStateMgr.instance.currentGameState;

		// Steps back one entry in the state manager's history.
		GameStateMgr.instance.PrevState(1);
	}

	void OnButton_btn_giftbox(GameObject btnobject)
	{
	}

	void OnButton_btn_chat(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		GameMain.instance.ShowChattingDialog();

	}

	void OnButton_btn_lobby(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		GameState state = GameStateMgr.instance.currentGameState;

		// Leaving for the lobby is refused while the reinforce state's "LoadCharacter" coroutine
		// is still running.
		if (null != state && state.gameStateType == GameStateTypes.Reinforce)
		{
			var reinforceState = (ReinforceState)state;

			if (reinforceState.IsCoroutineEx("LoadCharacter"))
			{
				return;
			}
		}

		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}

	void OnButton_btn_setting(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		GameMain.instance.ShowOptionDialog();
	}

	void OnButton_btn_ink_add(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		// Sets the shop tab first, so the Shop state opens on ink.
		GameMain.instance.shopState = GoShopState.INK;
		GameMain.instance.reinforceOfferCharacter = null;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	void OnButton_btn_silver_add(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		GameMain.instance.shopState = GoShopState.SILVER;
		GameMain.instance.reinforceOfferCharacter = null;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	void OnButton_btn_luna_add(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		GameMain.instance.shopState = GoShopState.LUNA;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	public void OnButton_btn_cancel_go_shop(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		// Hides the go-to-shop dialog without changing state.
		OnOffSet("reinforce/AnchorCenter/dlg_go_shop_btn", false, false, false);
	}

	public void OnButton_btn_ok_go_shop(GameObject btnobject)
	{
		if (!canAcceptEvent) return;

		OnOffSet("reinforce/AnchorCenter/dlg_go_shop_btn", false, false, false);

		// Hides both the dialog and the character group before switching to the Shop state.
		OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_ch", false, false, false);

		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	/// <summary>
	/// Looks up the skill record whose id matches the current inventory character's striker skill;
	/// FirstOrDefault yields null when there is no match.
	/// </summary>
	public void OnButton_btn_s_skill(GameObject btnobject)
	{
		m_State.SkillLocaleSetting(GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillStriker), true);
	}
	public void OnButton_btn_skill1(GameObject btnobject)
	{
		m_State.SkillLocaleSetting(GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal1), true);
	}
	public void OnButton_btn_skill2(GameObject btnobject)
	{
		m_State.SkillLocaleSetting(GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal2), true);
	}
	public void OnButton_btn_skill3(GameObject btnobject)
	{
		m_State.SkillLocaleSetting(GameMain.instance.gameData.skill_character.FirstOrDefault(x => x.skill_id == GameMain.instance.currentInvenCharacter.skillNormal3), true);
	}

	public void OnButton_btn_ok_combine(GameObject btnobject)
	{
		m_State.CloseResultWindow();
	}
}
