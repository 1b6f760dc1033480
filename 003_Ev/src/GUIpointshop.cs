/*
 * Runs the fame point shop screen. It takes the current game state as PointShopState and shows the
 * player's point balance. The confirm button checks the wallet, then stock, before asking the
 * state to send the purchase, and the state later calls back into the dialog methods to show the
 * result. Each dialog is shown or hidden by toggling objects at paths under BasePath.
 */
using UnityEngine;
using System.Linq;
using lego;

/// <summary>
/// Fame point shop screen. PointShopState builds the goods list and sends the purchase; this
/// screen shows the point balance, the purchase confirmation and the result dialogs.
/// </summary>
public class GUIpointshop : UIRootEx
{
	/// <summary>
	/// Every object path on this screen is built from this prefix.
	/// </summary>
	private const string BasePath = "pointshop/AnchorCenter";

	private PointShopState m_State;

	public override void Initialize()
	{
		base.Initialize();
		// The as cast leaves m_State null when the current state is not a PointShopState, and the
		// confirm button checks for that.
		m_State = GameStateMgr.instance.currentGameState as PointShopState;
		SetGuiPointCount();
	}

	public override void ReInitialize()
	{
		base.ReInitialize();
		// Repeats the state lookup and balance refresh so a reopened screen does not keep a stale
		// state or balance.
		m_State = GameStateMgr.instance.currentGameState as PointShopState;
		SetGuiPointCount();
	}

	/// <summary>
	/// Shows the player's fame point balance.
	/// </summary>
	public void SetGuiPointCount()
	{
		// Reads the wallet at call time, so the label changes only when this is called again, for
		// example after a purchase.
		SetLabel(BasePath + "/pnl_Center/grp_point/lbl_point_count", GameMain.instance.clientInfo.wallet.famePoint.ToString());
	}

	/// <summary>
	/// Result dialog of a purchase: the goods' icon and name.
	/// </summary>
	public void ShowCompleteBuyGoods(FAME_POINT_SHOP goodsInfo)
	{
		if (null == goodsInfo)
		{
			DebugFileLogger.LogError("null == goodsInfo");
			return;
		}

		// The confirmation dialog is closed before the result dialog opens, so the two are never
		// shown together.
		OnOffSet(BasePath + "/dlg_point_item_really", false, false, false);

		SetSprite(BasePath + "/dlg_point_item_get/grp_cost/icon_item", goodsInfo.point_shop_icon, true);
		SetLabel(BasePath + "/dlg_point_item_get/grp_cost/lbl_cost", goodsInfo.point_shop_locale);

		OnOffSet(BasePath + "/dlg_point_item_get", true, false, false);
	}

	/// <summary>
	/// Fills the character dialog once the reveal effect is over.
	/// </summary>
	public void SetCharacterDlgGUI(Character character)
	{
		if (null == character)
		{
			DebugFileLogger.LogError("null == character");
			return;
		}

		// Takes the first master row with a matching id. When none matches, an error is logged and
		// the dialog keeps its previous contents.
		CHARACTER_MASTER master = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == character.character_id);

		if (null == master)
		{
			DebugFileLogger.LogError("null == master");
			return;
		}

		string cardPath = BasePath + "/dlg_ch_get/grp_result/grp_ch/grp_ch_card";

		// Swaps the in-progress label for the result group that is filled below.
		OnOffSet(BasePath + "/dlg_ch_get/lbl_ing", false, false, false);
		OnOffSet(BasePath + "/dlg_ch_get/grp_result", true, false, false);

		SetLabel(BasePath + "/dlg_ch_get/grp_result/grp_ch/lbl_ch_name", master.character_name_locale);
		SetLabel(BasePath + "/dlg_ch_get/grp_result/grp_ch/grp_explain/lbl_ch_explain", master.character_gacha_talk_locale);

		// Icon, property and rank all draw into the same card group path.
		GameMain.instance.SetCharIcon(master.prefabname, this, cardPath);
		GameMain.instance.SetCharProperty(master.character_property, this, cardPath);
		GameMain.instance.SetCharRank(master.rarity, this, cardPath);
	}

	/// <summary>
	/// Closes the equipment reveal and opens the equipment info popup for the new equipment.
	/// </summary>
	public void SetEquipmentDlgGUI(EquipmentData equipment)
	{
		if (null == equipment)
		{
			DebugFileLogger.LogError("null == equipment");
			return;
		}

		// lbl_ing is turned back on before the dialog closes, so the next reveal starts in its
		// in-progress look.
		OnOffSet(BasePath + "/dlg_item_get/lbl_ing", true, false, false);
		OnOffSet(BasePath + "/dlg_item_get", false, false, false);

		GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Gift, equipment.equipmentUid);
	}

	#region Buttons
	public void OnButton_btn_really_ok(GameObject btnobject)
	{
		// The confirmation always closes first, whatever the outcome of the checks below.
		OnOffSet(BasePath + "/dlg_point_item_really", false, false, false);

		if (null == m_State)
		{
			DebugFileLogger.LogError("null == m_State");
			return;
		}

		// The wallet is checked before stock, so when both fail only the balance message is shown;
		// the purchase is sent only when both checks pass.
		if (!m_State.CheckMyWallet())
		{
			SetLabel(BasePath + "/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString((int)LocalizingTextIndex.ITEM_COST_NOT_ENOUGH_ERROR));
			OnOffSet(BasePath + "/dlg_no_btn", true, false, false);
			return;
		}

		if (!m_State.CheckRemaindCount())
		{
			SetLabel(BasePath + "/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString((int)LocalizingTextIndex.BUYWALLET_SHOPITEM_OUTSTOCK_ERROR));
			OnOffSet(BasePath + "/dlg_no_btn", true, false, false);
			return;
		}

		m_State.SendBuyPackat();
	}

	public void OnButton_btn_really_cancel(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_point_item_really", false, false, false);
	}

	public void OnButton_btn_touchscreen(GameObject btnobject)
	{
		// Tapping the screen dismisses the button-less notice opened by the failed purchase
		// checks.
		OnOffSet(BasePath + "/dlg_no_btn", false, false, false);
	}

	public void OnButton_btn_item_get_ok(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_point_item_get", false, false, false);
	}

	public void OnButton_btn_ch_get_ok(GameObject btnobject)
	{
		// Restores the in-progress label and hides the result group, so the next character reveal
		// opens in its initial state.
		OnOffSet(BasePath + "/dlg_ch_get/lbl_ing", true, false, false);
		OnOffSet(BasePath + "/dlg_ch_get/grp_result", false, false, false);
		OnOffSet(BasePath + "/dlg_ch_get", false, false, false);
	}

	public void OnButton_btn_back(GameObject btnobject)
	{
		// Navigation and menu buttons do nothing while canAcceptEvent is false.
		if (!canAcceptEvent)
		{
			return;
		}

		GameStateMgr.instance.PrevState(1);
	}

	public void OnButton_btn_lobby(GameObject btnobject)
	{
		if (!canAcceptEvent)
		{
			return;
		}

		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}

	public void OnButton_btn_chat(GameObject btnobject)
	{
		if (!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.ShowChattingDialog();
	}

	public void OnButton_btn_setting(GameObject btnobject)
	{
		if (!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.ShowOptionDialog();
	}
	#endregion
}
