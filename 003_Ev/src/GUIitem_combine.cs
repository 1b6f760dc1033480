/*
 * Drives the equipment combine screen around two selections held on GameMain.instance:
 * currentInvenEquipment is the base and combineOfferEquipment is the material. Initialize caches
 * the grid, the left panel and the current EquipmentCombineState, and LoadOfferEquipment then
 * shows or hides the material slot and the combine button. The combine button sends the first
 * combine request, SendRetryCombine charges luna for each later attempt and advances the state's
 * retryCount, and each reply callback refreshes the count labels. RecieverPacket stores a result
 * and opens a dialog whose coroutine plays effects before the result popup. DialogSetting must run
 * before the confirm handler hides that dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;
using UnityEngine;

public class GUIitem_combine : UIRootEx
{
	/// <summary>
	/// Filled from the grid object in Initialize; PrintHaveItemCount writes nothing while it is
	/// null.
	/// </summary>
	public UIGrid userEquipmentList;

	/// <summary>
	/// Left panel found in Initialize; LoadOfferEquipment looks up its grp_material child, so this
	/// must be set before that call.
	/// </summary>
	public GameObject equipmentCardInfo;

	/// <summary>
	/// Null when the current game state is not an EquipmentCombineState; Initialize then stops
	/// early and the confirm handler ignores clicks.
	/// </summary>
	private EquipmentCombineState m_State;

	/// <summary>
	/// Set only by DialogSetting and exposed read-only through dlgItemReinforceObject.
	/// </summary>
	private GameObject m_DlgItemReinforceObject;

	public GameObject dlgItemReinforceObject
	{
		get
		{
			return this.m_DlgItemReinforceObject;
		}
	}

	/// <summary>
	/// Each lookup logs and returns on failure, so a missing state or grid leaves every later field
	/// unset; equipmentCardInfo is assigned last and depends on all earlier checks passing.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
		this.m_State = (GameStateMgr.instance.currentGameState as EquipmentCombineState);
		if (this.m_State == null)
		{
			DebugFileLogger.LogError("m_State == null");
			return;
		}
		if (!this.m_GUIObjects.ContainsKey("item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid"))
		{
			DebugFileLogger.LogError("false == m_GUIObjects.ContainsKey(item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid)");
			return;
		}
		GameObject gridObject = this.m_GUIObjects["item_combine/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid"];
		this.userEquipmentList = gridObject.GetComponent<UIGrid>();
		if (null == this.userEquipmentList)
		{
			DebugFileLogger.LogError("null == userEquipmentList");
			return;
		}
		if (!this.m_GUIObjects.ContainsKey("item_combine/AnchorCenter/pnl_Center/grp_left"))
		{
			DebugFileLogger.LogError("false == m_GUIObjects.ContainsKey(item_combine/AnchorCenter/pnl_Center/grp_left)");
			return;
		}
		this.equipmentCardInfo = this.m_GUIObjects["item_combine/AnchorCenter/pnl_Center/grp_left"];
	}

	public override void ReInitialize()
	{
		base.ReInitialize();
	}

	/// <summary>
	/// The three currency add buttons differ only in the shopState they record before Shop switches
	/// to the shop state.
	/// </summary>
	public void OnButton_btn_ink_add(GameObject btnObject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.INK;
		this.Shop();
	}

	public void OnButton_btn_luna_add(GameObject btnObject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.LUNA;
		this.Shop();
	}

	public void OnButton_btn_silver_add(GameObject btnObject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.shopState = GoShopState.SILVER;
		this.Shop();
	}

	public void Shop()
	{
		// Repeated here so that direct calls to Shop are gated the same way as the buttons.
		if (!this.canAcceptEvent)
		{
			return;
		}
		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	public void OnButton_btn_lobby(GameObject btnObject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}

	public void OnButton_btn_setting(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.ShowOptionDialog();
	}

	public void DialogSetting()
	{
		this.m_DlgItemReinforceObject = base.GetObject("item_combine/AnchorCenter/dlg_item_combine");
		if (this.m_DlgItemReinforceObject == null)
		{
			DebugFileLogger.LogError("m_DlgItemReinforceObject == null");
			return;
		}
	}

	/// <summary>
	/// Fills grp_main from the base equipment held on GameMain; with no base selected it only logs.
	/// </summary>
	public void LoadBaseEquipment()
	{
		if (GameMain.instance.currentInvenEquipment == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.currentInvenEquipment");
			return;
		}
		GameMain.instance.EquipSetting(GameMain.instance.currentInvenEquipment, this, "item_combine/AnchorCenter/pnl_Center/grp_left/grp_main");
	}

	public void LoadOfferEquipment()
	{
		Transform grpOfferEquipment = this.equipmentCardInfo.transform.FindChild("grp_material");
		if (null == grpOfferEquipment)
		{
			DebugFileLogger.LogError("null == GrpOfferEquipment");
			return;
		}
		// A null material, or one whose equipmentId is 0, counts as no material: the combine
		// button and the material group are hidden and nothing else runs.
		if (GameMain.instance.combineOfferEquipment == null || GameMain.instance.combineOfferEquipment.equipmentId == 0)
		{
			base.OnOffSet("item_combine/AnchorCenter/pnl_Center/grp_left/btn_combine", false, false, false);
			grpOfferEquipment.gameObject.SetActive(false);
			return;
		}
		grpOfferEquipment.gameObject.SetActive(true);
		// Both table lookups serve only as existence checks for the base and material ids; the
		// card is filled from the GameMain selections, not from these rows.
		EQUIPMENT baseEquipment = LinqEx.FirstOrDefault<EQUIPMENT>(GameMain.instance.gameData.m_safe_equipment.GetEquipmentData((EQUIPMENT x) => x.equipment_id == GameMain.instance.currentInvenEquipment.equipmentId));
		if (baseEquipment == null)
		{
			DebugFileLogger.LogError("baseEquipment == null");
			return;
		}
		EQUIPMENT materialEquipment = LinqEx.FirstOrDefault<EQUIPMENT>(GameMain.instance.gameData.m_safe_equipment.GetEquipmentData((EQUIPMENT x) => x.equipment_id == GameMain.instance.combineOfferEquipment.equipmentId));
		if (materialEquipment == null)
		{
			DebugFileLogger.LogError("materialEquipment == null");
			return;
		}
		GameMain.instance.EquipSetting(GameMain.instance.combineOfferEquipment, this, "item_combine/AnchorCenter/pnl_Center/grp_left/grp_material");
		base.OnOffSet("item_combine/AnchorCenter/pnl_Center/grp_left/grp_material/grp_item_card/grp_item_info", true, false, false);
		base.OnOffSet("item_combine/AnchorCenter/pnl_Center/grp_left/btn_combine", true, false, false);
	}

	public void OnButton_btn_chat(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
		{
			return;
		}
		GameMain.instance.ShowChattingDialog();
	}

	/// <summary>
	/// Refreshes the top menu, hides the dialog and the reinforce button, redraws the material slot
	/// (which may now be empty) and returns both state effects to EffectMgr.
	/// </summary>
	public void OnButton_btn_confirm()
	{
		if (null == this.m_State)
		{
			return;
		}
		GameMain.instance.UpdateTopMenu();
		// m_DlgItemReinforceObject is assigned only in DialogSetting, so that call has to come
		// first.
		this.m_DlgItemReinforceObject.SetActive(false);
		base.OnOffSet("item_combine/AnchorCenter/pnl_Center/grp_left/btn_reinforce", false, false, false);
		this.LoadOfferEquipment();
		EffectMgr.instance.Restore(this.m_State.successEffect);
		EffectMgr.instance.Restore(this.m_State.upgradeEffect);
	}

	public void OnButton_btn_combine(GameObject btnobj)
	{
		if (GameMain.instance.combineOfferEquipment == null)
		{
			DebugFileLogger.LogError("null == GameMain.instance.combineOfferEquipment");
			return;
		}
		// Rarity 6 shows the max-rarity popup and returns, so no request is sent.
		if (GameMain.instance.currentInvenEquipment.rarity == 6)
		{
			PopupInfo p = new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(LocalizingTextIndex.EquipmentCombineMaxRarity.ToString())
			};
			PopupMgr.instance.Push(p, null);
			return;
		}
		EQUIPMENT baseEquipment = LinqEx.FirstOrDefault<EQUIPMENT>(GameMain.instance.gameData.m_safe_equipment.GetEquipmentData((EQUIPMENT x) => x.equipment_id == GameMain.instance.currentInvenEquipment.equipmentId));
		if (baseEquipment == null)
		{
			DebugFileLogger.LogError("baseEquipment == null");
			return;
		}
		// Only the first attempt (retryCount 1) sends a combine request with the base and material
		// uids; for any other count the button sends nothing.
		if (this.m_State.retryCount == 1)
		{
			Qequipmentcombine st = new Qequipmentcombine
			{
				offer_equipment1_uid = GameMain.instance.currentInvenEquipment.equipmentUid,
				offer_equipment2_uid = GameMain.instance.combineOfferEquipment.equipmentUid
			};
			Client.Send(st, new Ev.PacketRecieveHandler(this.OnCompleteCombineEquipment));
		}
	}

	public void SendRetryCombine()
	{
		GUIMgr.instance.UnLoad("dlg_item_info");
		Qequipment_recombine recombinePacket = new Qequipment_recombine();
		recombinePacket.wallet = new Wallet();
		// The price comes from two lookups: the recombine row that matches the recombined item's
		// rarity and the current retryCount gives a consumeluna_id, and the consume_luna row with
		// that id gives the price. With no match FirstOrDefault yields 0, so an unmatched rarity
		// and try pair looks up id 0, and the price is 0 unless a row has that id.
		int consumeLunaId = LinqEx.FirstOrDefault<int>(GameMain.instance.gameData.recombine_equipment.Where((RECOMBINE_EQUIPMENT x) => x.rarity == GameMain.instance.reCombineEquipment.rarity).Where((RECOMBINE_EQUIPMENT x) => x.try_count == this.m_State.retryCount).Select((RECOMBINE_EQUIPMENT x) => x.consumeluna_id));
		recombinePacket.wallet.luna = (ulong)LinqEx.FirstOrDefault<int>(GameMain.instance.gameData.consume_luna.Where((CONSUME_LUNA x) => x.consumeluna_id == consumeLunaId).Select((CONSUME_LUNA x) => x.price));
		// When the wallet holds fewer luna than the price, an OK/Cancel popup offers the state's
		// GotoShop and no request is sent.
		if (GameMain.instance.clientInfo.wallet.luna < recombinePacket.wallet.luna)
		{
			PopupInfo p = new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(7020418),
				popupType = PopupTypes.OKCANCEL,
				okAction = new Action(this.m_State.GotoShop)
			};
			PopupMgr.instance.Push(p, null);
			return;
		}
		// The previous result item is taken out of m_EquipmentDatas before sending; FindIndex
		// returns -1 when it is absent, and then nothing is removed.
		if (GameMain.instance.combineREsultEquipment != null)
		{
			int index = GameMain.instance.m_EquipmentDatas.FindIndex((EquipmentData x) => x.equipmentUid == GameMain.instance.combineREsultEquipment.equipmentUid);
			if (index >= 0)
			{
				GameMain.instance.m_EquipmentDatas.Remove(GameMain.instance.m_EquipmentDatas[index]);
			}
		}
		Client.Send(recombinePacket, new Ev.PacketRecieveHandler(this.OnCompleteReCombineEquipment));
		// The count rises right after sending, not when the reply arrives, so the next price
		// lookup uses the next try_count.
		this.m_State.retryCount++;
	}

	public void OnCompleteCombineEquipment()
	{
		DebugFileLogger.Log("Send EquipmentCombine");
		this.PrintHaveItemCount();
	}

	public void OnCompleteReCombineEquipment()
	{
		DebugFileLogger.Log("Send EquipmentReCombine");
		this.PrintHaveItemCount();
	}

	/// <summary>
	/// Unlike the other two callbacks, this one also clears the chosen material.
	/// </summary>
	public void OnCompleteReinforceEquipment()
	{
		DebugFileLogger.Log("Send EquipmentReinforce");
		GameMain.instance.combineOfferEquipment = null;
		this.PrintHaveItemCount();
	}

	/// <summary>
	/// Keeps the result on the state when there is one and opens the result dialog; a null result
	/// is stored and passed on as it is.
	/// </summary>
	public void RecieverPacket(Equipment resultEquipment = null)
	{
		if (null != this.m_State)
		{
			this.m_State.reservedEquipmentInfo = resultEquipment;
		}
		this.SetDialogPopUp(resultEquipment);
	}

	public void SetDialogPopUp(Equipment resultEquipment = null)
	{
		this.ResultPopUpSetting(resultEquipment);
		GameMain.instance.UpdateTopMenu();
	}

	/// <summary>
	/// Plays the reinforce effect and waits delayTime (3 seconds from ResultPopUpSetting). It then
	/// plays the success effect, refreshes the items through the state, hides the dialog, records
	/// the result's equipment_id as curEquipId and opens the combine popup for it.
	/// </summary>
	private IEnumerator EffectPlayNow(Equipment resultEquip, float delayTime)
	{
		if (null == this.m_State)
		{
			yield return "break";
		}
		this.m_State.ReinforceEffectPlay();
		yield return new Ev.WaitForSeccond(delayTime);
		this.m_State.SuccessEffectPlay();
		this.m_State.ReNewReinforceAllItem();
		this.OnOffSet("item_combine/AnchorCenter/dlg_item_combine", false, false, false);
		GameMain.instance.curEquipId = resultEquip.equipment_id;
		GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Combine, resultEquip.equipment_id);
		yield break;
	}

	public void ResultPopUpSetting(Equipment resultEquip)
	{
		base.OnOffSet("item_combine/AnchorCenter/dlg_item_combine", true, false, false);
		base.OnOffSet("item_combine/AnchorCenter/dlg_item_combine/lbl_ing", true, false, false);
		// The coroutine is started by name, so the argument array must match EffectPlayNow's
		// parameters in order: the result, then a float delay.
		this.StartCoroutineEx("EffectPlayNow", new object[]
		{
			resultEquip,
			3f
		}, null, null);
	}

	/// <summary>
	/// Returns one state back without the canAcceptEvent check that the other buttons use.
	/// </summary>
	public void OnButton_btn_back()
	{
		GameStateMgr.instance.PrevState(1);
	}

	/// <summary>
	/// Shows how many entries combineEquipmentDatas holds next to the player's maxequipment
	/// capacity.
	/// </summary>
	public void PrintHaveItemCount()
	{
		if (null == this.userEquipmentList)
		{
			DebugFileLogger.LogError("null == userEquipmentList");
			return;
		}
		if (null == this.userEquipmentList.gameObject)
		{
			DebugFileLogger.LogError("null == userEquipmentList.gameObject");
			return;
		}
		base.SetLabel("item_combine/AnchorCenter/pnl_Center/grp_item/grp_count/lbl_my_have", GameMain.instance.combineEquipmentDatas.Count.ToString());
		base.SetLabel("item_combine/AnchorCenter/pnl_Center/grp_item/grp_count/lbl_my_box", GameMain.instance.clientInfo.maxequipment.ToString());
	}
}
