/*
 * Button handlers for the equipment reinforce screen, most of which hand work to the current
 * EquipmentReinforceState or switch game states. Initialize and ReInitialize both re-read that
 * state and hide the reinforce button, so the button starts hidden each time the screen is set up.
 * Confirm and reinforce delegate to the state, while the currency buttons record a shop tab and
 * switch to the shop.
 */
using lego;
using UnityEngine;

public class GUIitem_reinforce : UIRootEx
{
	/// <summary>
	/// Null when the current game state is of another type; the confirm handler returns early in
	/// that case.
	/// </summary>
	private EquipmentReinforceState m_State;

	public override void Initialize()
	{
		base.Initialize();
		this.m_State = (GameStateMgr.instance.currentGameState as EquipmentReinforceState);
		this.ReinforceBtnOff();
	}

	public override void ReInitialize()
	{
		base.ReInitialize();
		this.m_State = (GameStateMgr.instance.currentGameState as EquipmentReinforceState);
		this.ReinforceBtnOff();
	}

	private void ReinforceBtnOff()
	{
		base.OnOffSet("item_reinforce/AnchorCenter/pnl_Center/grp_left/btn_reinforce", false, false, false);
	}

	public void OnButton_btn_confirm()
	{
		if (null == this.m_State)
		{
			return;
		}
		this.m_State.CloseResultWindow();
	}

	public void OnButton_btn_reinforce(GameObject btnobject)
	{
		this.m_State.CheckReinforce();
	}

	public void OnButton_btn_error_ok(GameObject btnobject)
	{
		base.OnOffSet("item_reinforce/AnchorCenter/dlg_error_btn", false, false, false);
	}

	private void OnButton_btn_back(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		// The state read here is not used before PrevState.
		global::GameState currentGameState = GameStateMgr.instance.currentGameState;
		GameStateMgr.instance.PrevState(1);
	}

	private void OnButton_btn_giftbox(GameObject btnobject)
	{
	}

	private void OnButton_btn_chat(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.ShowChattingDialog();
	}

	private void OnButton_btn_lobby(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		global::GameState currentGameState = GameStateMgr.instance.currentGameState;
		// While a Reinforce state is still running its LoadCharacter coroutine, the click is
		// ignored; the cast relies on gameStateType being Reinforce.
		if (null != currentGameState && currentGameState.gameStateType == GameStateTypes.Reinforce)
		{
			ReinforceState reinforceState = (ReinforceState)currentGameState;
			if (reinforceState.IsCoroutineEx("LoadCharacter"))
			{
				return;
			}
		}
		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}

	private void OnButton_btn_setting(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.ShowOptionDialog();
	}

	private void OnButton_btn_ink_add(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.INK;
		// Ink and silver also clear reinforceOfferCharacter before the shop switch; luna does not.
		GameMain.instance.reinforceOfferCharacter = null;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	private void OnButton_btn_silver_add(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.SILVER;
		GameMain.instance.reinforceOfferCharacter = null;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	private void OnButton_btn_luna_add(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.LUNA;
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	public void OnButton_btn_ok_go_shop(GameObject btnobject)
	{
		// Hides the go-shop dialog before switching, while the cancel handler only hides it.
		base.OnOffSet("item_reinforce/AnchorCenter/dlg_go_shop_btn", false, false, false);
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	public void OnButton_btn_cancel_go_shop(GameObject btnobject)
	{
		base.OnOffSet("item_reinforce/AnchorCenter/dlg_go_shop_btn", false, false, false);
	}
}
