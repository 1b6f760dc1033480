using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;

/// <summary>
/// Shop screen. ShopState sends the packets and loads the lists; this screen holds the tab grids,
/// the confirm, notice and result dialogs, and shows the gacha results that PacketReciever hands
/// over through RecieverPacket.
/// </summary>
public class GUIshop : UIRootEx
{
	private const string BasePath = "shop/AnchorCenter";

	private ShopState m_State;

	public UIGrid shopGrid;
	public UIGrid gameFirendsList;
	public UIGrid kakaoFirendsList;

	public List<ShopBM> listShopBMPopup = new List<ShopBM>();

	public bool isMixGacha = false;

	private int m_NowShopId = 0;
	private string m_BillingId = string.Empty;

	// Position in GameMain.gachaViewSequence and in the two result lists while results are shown.
	private int m_ViewIndex = 0;
	private int m_UnitIndex = 0;
	private int m_EquipIndex = 0;

	private bool m_ShowingBMPopup = false;

	public int GetNowShopId
	{
		get { return m_NowShopId; }
	}

	public override void Initialize()
	{
		base.Initialize();
		SetUp();
	}

	public override void ReInitialize()
	{
		base.ReInitialize();
		SetUp();
	}

	private void SetUp()
	{
		m_State = GameStateMgr.instance.currentGameState as ShopState;

		gameFirendsList = GetUIGrid(BasePath + "/dlg_gift/grp_gift_game_list/grp_gift_game_grid");
		kakaoFirendsList = GetUIGrid(BasePath + "/dlg_gift/grp_gift_kakao_list/grp_gift_kakao_grid");

		isMixGacha = false;

		// The tab follows the currency the caller asked for before changing to the shop.
		GoShopState tab = GameMain.instance.shopState;
		if (tab == GoShopState.NONE)
		{
			tab = GoShopState.GACHA;
		}

		shopGrid = null;
		SelectTab(tab);
	}

	/// <summary>
	/// Checks the tab's box; when the box was already checked (no check event), the tab is shown
	/// here.
	/// </summary>
	private void SelectTab(GoShopState tab)
	{
		SetCheckBox(string.Format("{0}/pnl_Center/grp_tab/chb_{1}", BasePath, tab.ToString().ToLower()), true);

		if (GameMain.instance.shopState != tab || null == shopGrid)
		{
			ShowTab(tab);
		}
	}

	#region Tabs
	/// <summary>
	/// Shows one tab's list and asks the state to fill its grid with the items of that category
	/// (the tab name is the SHOP_CATEGORY name without "SHOP_": GACHA, INK, SILVER, LUNA, ETC).
	/// </summary>
	public void ShowTab(GoShopState tab)
	{
		GameMain.instance.shopState = tab;

		foreach (GoShopState each in new GoShopState[] { GoShopState.GACHA, GoShopState.INK, GoShopState.SILVER, GoShopState.LUNA, GoShopState.ETC })
		{
			OnOffSet(string.Format("{0}/pnl_Center/grp_shop/grp_{1}_list", BasePath, each.ToString().ToLower()), each == tab, false, false);
		}

		shopGrid = GetUIGrid(string.Format("{0}/pnl_Center/grp_shop/grp_{1}_list/grp_grid", BasePath, tab.ToString().ToLower()));

		if (null != m_State)
		{
			m_State.StartSetting(tab.ToString());
		}
	}

	private void OnTab(bool isCheck, GoShopState tab)
	{
		// Radio check boxes report both the box turned off and the one turned on.
		if (!isCheck)
		{
			return;
		}

		if (GameMain.instance.shopState == tab && null != shopGrid)
		{
			return;
		}

		ShowTab(tab);
	}

	public void OnCheckBox_chb_gacha(bool isCheck)
	{
		OnTab(isCheck, GoShopState.GACHA);
	}

	public void OnCheckBox_chb_ink(bool isCheck)
	{
		OnTab(isCheck, GoShopState.INK);
	}

	public void OnCheckBox_chb_silver(bool isCheck)
	{
		OnTab(isCheck, GoShopState.SILVER);
	}

	public void OnCheckBox_chb_luna(bool isCheck)
	{
		OnTab(isCheck, GoShopState.LUNA);
	}

	public void OnCheckBox_chb_etc(bool isCheck)
	{
		OnTab(isCheck, GoShopState.ETC);
	}
	#endregion

	#region Buy
	public void SetNowShopId(int shopId)
	{
		m_NowShopId = shopId;
	}

	private SHOPITEM GetShopItem(int shopId)
	{
		return GameMain.instance.gameData.shopitem.FirstOrDefault(x => x.shop_id == shopId);
	}

	private static bool IsGacha(SHOPITEM shopItem)
	{
		return shopItem.item_type.ToString().Contains("GACHA");
	}

	/// <summary>
	/// True when the item being bought is a premium draw.
	/// </summary>
	public bool IsPremium()
	{
		SHOPITEM shopItem = GetShopItem(m_NowShopId);

		if (null == shopItem)
		{
			return false;
		}

		return shopItem.item_type.ToString().Contains("PREMIUM");
	}

	/// <summary>
	/// Opens the purchase confirmation for a shop item. "again" comes from the result dialogs
	/// and first clears the result that is on screen. A cash item carries its billing id.
	/// </summary>
	public void ReallyPopUp(int shopId, bool again, string billingId)
	{
		SHOPITEM shopItem = GetShopItem(shopId);

		if (null == shopItem)
		{
			DebugFileLogger.LogError("null == shopItem " + shopId);
			return;
		}

		if (again)
		{
			ClearCharAndEquip();
		}

		m_NowShopId = shopId;
		// A store row (one with a billing id) is bought with cash whatever tab it is on.
		m_BillingId = string.IsNullOrEmpty(billingId) ? shopItem.live_billing_id ?? string.Empty : billingId;

		if (IsGacha(shopItem) && CheckFullEquipment())
		{
			return;
		}

		SetLabel(BasePath + "/dlg_really/lbl_title", shopItem.shopitem_locale);
		SetLabel(BasePath + "/dlg_really/grp_cost/lbl_cost", shopItem.price.ToString());
		OnOffSet(BasePath + "/dlg_really", true, false, false);
	}

	public void OnButton_btn_really_confirm(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_really", false, false, false);

		if (null == m_State)
		{
			DebugFileLogger.LogError("null == m_State");
			return;
		}

		SHOPITEM shopItem = GetShopItem(m_NowShopId);

		if (null == shopItem)
		{
			DebugFileLogger.LogError("null == shopItem " + m_NowShopId);
			return;
		}

		GameMain.instance.shopItemId = shopItem.shop_id;

		if (!string.IsNullOrEmpty(m_BillingId))
		{
			// Cash goes through the store: the server opens an order, Rbeginorder hands it to the
			// SDK, and the SDK's order check sends QbuyCash.
			GameMain.instance.buyCashTarget = BuyCashTarget.QbuyCash;

			Qbeginorder packet = new Qbeginorder();
			packet.order_type = BeginOrderType.BEGINORDER_BUYCASH;
			packet.data_id = shopItem.shop_id;

			Client.Send(packet, null);
			return;
		}

		// Input stays off until the reply turns it back on (PacketReciever), or FailPopup does.
		canAcceptEvent = false;

		if (IsGacha(shopItem))
		{
			m_State.SendGachaPacket(shopItem);
		}
		else
		{
			m_State.SendBuyPacket(shopItem);
		}
	}

	public void OnButton_btn_really_cancel(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_really", false, false, false);
	}

	/// <summary>
	/// True (and a notice shown) when the inventory that the current draw fills has no room.
	/// </summary>
	public bool CheckFullEquipment()
	{
		SHOPITEM shopItem = GetShopItem(m_NowShopId);

		if (null == shopItem)
		{
			return false;
		}

		string itemType = shopItem.item_type.ToString();
		bool equipment = itemType.Contains("EQ") || itemType.Contains("ACC") || itemType.Contains("MIX");
		bool character = !(itemType.Contains("EQ") || itemType.Contains("ACC")) || itemType.Contains("MIX");

		if (equipment && GameMain.instance.m_EquipmentDatas.Count() >= GameMain.instance.clientInfo.maxequipment)
		{
			ShowNotice(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.FullEquipmentMessage));
			return true;
		}

		if (character && GameMain.instance.m_UnitDatas.Count() >= GameMain.instance.clientInfo.maxcharacter)
		{
			ShowNotice(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.FullCharacterMessage));
			return true;
		}

		return false;
	}

	public void FailPopup(ShopItemFaliMessage failMessage)
	{
		canAcceptEvent = true;

		LocalizingTextIndex index = LocalizingTextIndex.NotEnoughLunaDlgMsg;

		switch (failMessage)
		{
		case ShopItemFaliMessage.Silver:
			index = LocalizingTextIndex.NotEnoughSilverDlgMsg;
			break;
		case ShopItemFaliMessage.Fp:
			index = LocalizingTextIndex.ITEM_COST_NOT_ENOUGH_ERROR;
			break;
		case ShopItemFaliMessage.Character:
			index = LocalizingTextIndex.FullCharacterMessage;
			break;
		}

		ShowNotice(GameMain.instance.GetLocaleString((int)index));
	}

	private void FailPopup(string message)
	{
		canAcceptEvent = true;
		ShowNotice(message);
	}

	private void ShowNotice(string message)
	{
		SetLabel(BasePath + "/dlg_no_btn/lbl_notice", message);
		OnOffSet(BasePath + "/dlg_no_btn", true, false, false);
	}

	private void ShowBoughtNotice()
	{
		canAcceptEvent = true;

		SHOPITEM shopItem = GetShopItem(GameMain.instance.shopItemId);

		ShowNotice(null != shopItem ? shopItem.shopitem_locale : string.Empty);

		GameMain.instance.UpdateTopMenu();
	}

	public void SuccessPopUp()
	{
		ShowBoughtNotice();
	}

	public void SuccessPotionPopUp()
	{
		ShowBoughtNotice();
	}

	public void SuccessCashPopUp()
	{
		canAcceptEvent = true;
		ShowNotice(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.BILLING_SUCCESS));
		GameMain.instance.UpdateTopMenu();
	}

	public void OnButton_btn_touchscreen(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_no_btn", false, false, false);
	}

	public void ShowBuyExtensionResultPopup(EXT_INVEN_TYPE resultType, int resultMaxInvenCount)
	{
		LocalizingTextIndex index = (resultType == EXT_INVEN_TYPE.CHARACTER) ?
			LocalizingTextIndex.ExtendCharacterInventorySuccessDlgMsg : LocalizingTextIndex.ExtendItemInventorySuccessDlgMsg;

		int before = (resultType == EXT_INVEN_TYPE.CHARACTER) ?
			GameMain.instance.clientInfo.maxcharacter : GameMain.instance.clientInfo.maxequipment;

		ShowNotice(string.Format(GameMain.instance.GetLocaleString((int)index), before, resultMaxInvenCount));

		GameMain.instance.UpdateTopMenu();
	}
	#endregion

	#region One button popup / weekly gift
	/// <summary>
	/// A one-button dialog whose button sends functionName to this screen.
	/// </summary>
	public void SetOneBtnPopUp(string title, string contents, string functionName)
	{
		SetLabel(BasePath + "/dlg_one_btn/lbl_title", title);
		SetLabel(BasePath + "/dlg_one_btn/lbl_notice", contents);

		GameObject button = GetObject(BasePath + "/dlg_one_btn/btn_one_btn_confirm");

		if (null != button)
		{
			UIButtonMessage message = button.GetComponent<UIButtonMessage>();

			if (null != message)
			{
				message.target = gameObject;
				message.functionName = functionName;
			}
		}

		OnOffSet(BasePath + "/dlg_one_btn", true, false, false);
	}

	public void OnButton_btn_one_btn_confirm(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_one_btn", false, false, false);
	}

	public void OnButton_btn_weekly_confirm(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_one_btn", false, false, false);
		SetWeeklyEventPopUP();
	}

	public void SetWeeklyEventPopUP()
	{
		SHOPITEM shopItem = GetShopItem(m_NowShopId);

		if (null != shopItem)
		{
			SetLabel(BasePath + "/dlg_weekly_event/lbl_title", shopItem.shopitem_locale);
			SetLabel(BasePath + "/dlg_weekly_event/lbl_notice", shopItem.shopitem_text_locale);
		}

		OnOffSet(BasePath + "/dlg_weekly_event", true, false, false);
	}

	public void OnButton_btn_weekly_buy(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_weekly_event", false, false, false);

		SHOPITEM shopItem = GetShopItem(m_NowShopId);

		if (null == shopItem)
		{
			DebugFileLogger.LogError("null == shopItem " + m_NowShopId);
			return;
		}

		// The weekly gift is a cash item.
		ReallyPopUp(shopItem.shop_id, false, shopItem.live_billing_id);
	}

	public void OnButton_btn_weekly_cancel(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_weekly_event", false, false, false);
	}
	#endregion

	#region Banner popups
	/// <summary>
	/// Shows the queued banner popups one after the other; each waits until the previous one is
	/// closed.
	/// </summary>
	public IEnumerator ShowBMPopupList()
	{
		List<ShopBM> popups = new List<ShopBM>(listShopBMPopup);

		foreach (ShopBM popup in popups)
		{
			m_ShowingBMPopup = true;

			OnOffSet(string.Format("{0}/dlg_bm_{1}", BasePath, popup.ToString().ToLower()), true, false, false);

			while (m_ShowingBMPopup)
			{
				yield return null;
			}

			OnOffSet(string.Format("{0}/dlg_bm_{1}", BasePath, popup.ToString().ToLower()), false, false, false);
		}

		listShopBMPopup.Clear();
	}

	public void OnButton_btn_bm_close(GameObject btnobject)
	{
		m_ShowingBMPopup = false;
	}
	#endregion

	#region Gacha result
	/// <summary>
	/// The reply of a purchase or draw. On success the drawn cards are shown in the order of
	/// GameMain.gachaViewSequence (1 = character, 2 = equipment).
	/// </summary>
	public void RecieverPacket(bool success, bool equipment, string message = "", int characterId = 0)
	{
		canAcceptEvent = true;

		if (!success)
		{
			FailPopup(message);
			return;
		}

		GameMain.instance.UpdateTopMenu();

		m_ViewIndex = 0;
		m_UnitIndex = 0;
		m_EquipIndex = 0;

		if (0 == GameMain.instance.gachaViewSequence.Count)
		{
			// A single draw reply fills only its own list.
			int count = equipment ? GameMain.instance.equipmentGachaDatas.Count : GameMain.instance.unitGachaDatas.Count;

			for (int i = 0; i < count; ++i)
			{
				GameMain.instance.gachaViewSequence.Add(equipment ? 2 : 1);
			}
		}

		OnOffSet(BasePath + "/pnl_Center/grp_shop", false, false, false);

		ShowNextResult();
	}

	private void ShowNextResult()
	{
		OnOffSet(BasePath + "/dlg_select_gacha", false, false, false);
		OnOffSet(BasePath + "/dlg_item_gacha", false, false, false);

		if (null != m_State)
		{
			m_State.DestroyCharacter();
		}

		if (m_ViewIndex >= GameMain.instance.gachaViewSequence.Count)
		{
			ClearCharAndEquip();
			return;
		}

		int kind = GameMain.instance.gachaViewSequence[m_ViewIndex++];

		if (1 == kind && m_UnitIndex < GameMain.instance.unitGachaDatas.Count)
		{
			ShowCharacterResult(GameMain.instance.unitGachaDatas[m_UnitIndex++]);
		}
		else if (2 == kind && m_EquipIndex < GameMain.instance.equipmentGachaDatas.Count)
		{
			ShowEquipmentResult(GameMain.instance.equipmentGachaDatas[m_EquipIndex++]);
		}
		else
		{
			ShowNextResult();
		}
	}

	private void ShowCharacterResult(UnitInfo unitInfo)
	{
		string path = BasePath + "/dlg_select_gacha/grp_ch";

		OnOffSet(BasePath + "/dlg_select_gacha", true, false, false);

		SetLabel(path + "/lbl_ch_name", unitInfo.unitName);
		GameMain.instance.SetCharRank(unitInfo.rarity, this, path);

		// Only a single premium draw offers to draw again.
		OnOffSet(BasePath + "/dlg_select_gacha/grp_gacha_btn/btn_ch_again", IsPremium() && 1 == GameMain.instance.gachaViewSequence.Count, false, false);

		if (null != m_State)
		{
			CoroutineEx.StartCoroutineEx(m_State, "LoadCharacter", unitInfo);
			m_State.ShopEffectPlay(false);
		}
	}

	private void ShowEquipmentResult(EquipmentData equipmentData)
	{
		OnOffSet(BasePath + "/dlg_item_gacha", true, false, false);

		if (null != m_State)
		{
			m_State.ShopEffectPlay(true);
		}

		GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Gacha, equipmentData.equipmentUid);

		CoroutineEx.StartCoroutineEx(this, "WaitForGachaPopup");
	}

	private IEnumerator WaitForGachaPopup()
	{
		yield return new Ev.WaitForCondition(() => null != PopupMgr.instance.customDialog);

		GameMain.instance.EquipmentGachaBtnSetting(PopupMgr.instance.customDialog);
	}

	public void OnButton_btn_ch_gacha_ok(GameObject btnobject)
	{
		ShowNextResult();
	}

	public void OnButton_btn_ch_again(GameObject btnobject)
	{
		if (CheckFullEquipment())
		{
			return;
		}

		ReallyPopUp(m_NowShopId, true, string.Empty);
	}

	/// <summary>
	/// Drops the result on screen (the unit, its effects and the dialogs) and shows the shop list
	/// again.
	/// </summary>
	public void ClearCharAndEquip()
	{
		if (null != m_State)
		{
			m_State.DestroyCharacter();
		}

		OnOffSet(BasePath + "/dlg_select_gacha", false, false, false);
		OnOffSet(BasePath + "/dlg_item_gacha", false, false, false);
		OnOffSet(BasePath + "/pnl_Center/grp_shop", true, false, false);

		m_ViewIndex = 0;
		m_UnitIndex = 0;
		m_EquipIndex = 0;
		isMixGacha = false;
	}
	#endregion

	#region Boast / gift friends
	public void OnButton_btn_boast_friend_close()
	{
		if (null != GameMain.instance.boastFriendList)
		{
			GameMain.instance.boastFriendList.Each(x =>
			{
				if (null != x)
				{
					DestroyImmediate(x.gameObject);
				}
			});
		}

		OnOffSet(BasePath + "/dlg_boast_friend", false, false, false);
	}

	public void OnButton_btn_gift(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_gift", true, false, false);

		if (null != m_State)
		{
			CoroutineEx.StartCoroutineEx(m_State, "LoadGameFriendsItem");
		}
	}

	public void OnButton_btn_gift_close(GameObject btnobject)
	{
		OnOffSet(BasePath + "/dlg_gift", false, false, false);
	}
	#endregion

	#region Common buttons
	public void OnButton_btn_back(GameObject btnobject)
	{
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

	public void OnButton_btn_ink_add(GameObject btnobject)
	{
		SelectTab(GoShopState.INK);
	}

	public void OnButton_btn_silver_add(GameObject btnobject)
	{
		SelectTab(GoShopState.SILVER);
	}

	public void OnButton_btn_luna_add(GameObject btnobject)
	{
		SelectTab(GoShopState.LUNA);
	}
	#endregion
}
