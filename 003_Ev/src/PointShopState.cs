/*
 * Runs the fame-point shop screen. On entry it asks the server for the goods list. Once both the
 * screen's UI root and that reply are in, it builds one list row per shop table entry from a
 * loaded row template and lays the grid out. The selected goods entry in m_CurrentGoodsInfo is the
 * state shared by every buying step: the wallet and remaining-count checks, the buy packet and the
 * completion display all read it, and CompleteBuyGoods clears it. Purchase results come in through
 * the BuyGoodsResult overloads, which either show an element reward dialog directly or run a gacha
 * coroutine that plays an effect, waits for it to end, then fills the result dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using lego;
using Ev;

public class PointShopState : GameState {
	private UIRootEx		m_BuyItemUIroot;
	private UIGrid			m_ItemGird;
	
	private GUIpointshop	m_GuiPointShop;
	/// <summary>
	/// Goods entry chosen for purchase, set by SetCurrentGoodsInfo and reset to null by
	/// CompleteBuyGoods; after that reset every purchase step logs an error and stops until a new
	/// entry is set.
	/// </summary>
	private FAME_POINT_SHOP	m_CurrentGoodsInfo;
	
	/// <summary>
	/// Per-goods server data (shop_id and remain_count), read by CheckRemaindCount and updated by
	/// ReFreshReceiveGoodsInfos; it is null until SetReceiveGoodsInfos first runs, and null again
	/// after OnLeave.
	/// </summary>
	private List<FamePointShop> m_ReceiveGoodsInfos;
	
	/// <summary>
	/// Set to false on every enter and to true by the list request's callback; WaitForUIroot blocks
	/// on it so the rows are not built before the reply.
	/// </summary>
	private bool			m_CompleteReceiveGoodsInfos;
	
	/// <summary>
	/// Position the next loaded gacha effect is moved to; OnGachaEffectLoad clears it after use.
	/// </summary>
	private Transform		m_EffectAttach;
	/// <summary>
	/// The playing gacha effect; the gacha coroutines wait first for it to become non-null, then
	/// for it to stop being alive.
	/// </summary>
	private Effect			m_CurrentEffect;
	
	#region override
	public override GameStateTypes gameStateType {
		get {
			return GameStateTypes.PointShop;
		}
	}
	
	public override void OnEnter (GameState prevState) {
		base.OnEnter(prevState);
		
		// Reset before the request is sent, so a flag left true from an earlier visit cannot end
		// the wait in WaitForUIroot early.
		m_CompleteReceiveGoodsInfos	= false;
		
		RequestGoodsList();
		
		this.StartCoroutineEx( "WaitForUIroot" );
	}
	
	public override void OnLeave (GameState nextState) {
		base.OnLeave(nextState);
		
		m_BuyItemUIroot				= null;
		
		// Destroys the rows built on this visit; m_ItemGird itself is kept, and it is cleared
		// again on the next enter before being fetched anew.
		if( null != m_ItemGird ) {
			UIGridClear(m_ItemGird);
		}
		
		m_GuiPointShop				= null;
		m_CurrentGoodsInfo			= null;
		
		if( null != m_ReceiveGoodsInfos ) {
			m_ReceiveGoodsInfos.Clear();
			m_ReceiveGoodsInfos		= null;
		}
		
		m_EffectAttach				= null;
		m_CurrentEffect				= null;
	}
	#endregion
	
	#region Init
	/// <summary>
	/// Two waits run in order: first the state's UI root must exist, then the goods-list reply must
	/// have arrived. Only after both does it take the shop UI, fetch the grid and start
	/// LoadItemList, passing a callback that builds the rows and calls EndLoading.
	/// </summary>
	IEnumerator WaitForUIroot () {
		yield return new WaitForCondition(() => uiRoot != null);
		
		yield return new WaitForCondition( () => m_CompleteReceiveGoodsInfos == true );
		
		// m_GuiPointShop has to be assigned here, because GetGrid on the next lines calls through
		// it.
		if( uiRoot is GUIpointshop ) {
			m_GuiPointShop	= uiRoot as GUIpointshop;
		}
		
		UIGridClear(m_ItemGird);
		
		m_ItemGird						= GetGrid("pointshop/AnchorCenter/pnl_Center/grp_box/grp_sub_shop_list/grp_sub_shop_box_grid");
		
		this.StartCoroutineEx( "LoadItemList", () => {
			
			SetItemListForBuyList();
			
			EndLoading();
		} );
	}
	
	#region Get Object
	// Item
	private UIGrid GetGrid( string path ) {
		// An empty path returns null, which SetItemListForBuyList later treats as a missing grid
		// and stops.
		if( string.IsNullOrEmpty(path) ) {
			DebugFileLogger.LogError( "path is null or empty" );
			
			return null;
		}
		
		return m_GuiPointShop.GetUIGrid( path );
	}
	#endregion
	
	#region Item List
	/// <summary>
	/// Waits for the shop UI, requests the row template by name, then waits until
	/// OnLoadCompleteItem has stored it in m_BuyItemUIroot. A null template is never stored, so in
	/// that case this wait does not end.
	/// </summary>
	private IEnumerator LoadItemList () {
		
		yield return new WaitForCondition( () => m_GuiPointShop != null );
		
		GUIMgr.instance.LoadItem( "itm_pointshop_list", ( x ) => {
			OnLoadCompleteItem(x);
		});
		
		yield return new WaitForCondition( () => m_BuyItemUIroot != null );
	}
	
	/// <summary>
	/// Clones the template once for each fame_point_shop table entry and fills the clone with that
	/// entry. The template is unloaded only after the loop, because every clone is instantiated
	/// from it.
	/// </summary>
	private void SetItemListForBuyList () {

		if( null == m_BuyItemUIroot ) {
			DebugFileLogger.LogError("null == m_BuyItemUIroot");
			return;
		}
		
		if( null == m_ItemGird ) {
			DebugFileLogger.LogError("null == m_ItemGird");
			return;
		}
		
		if( null == m_BuyItemUIroot.gameObject ) {
			DebugFileLogger.LogError("null == m_BuyItemUIroot.gameObject");
			return;
		}
		
		GameMain.instance.gameData.fame_point_shop.Each( x => {
			// A limit of 0 gets no row. Entries with -1 still get one, and CheckRemaindCount lets
			// them be bought without a count check.
			if( x.point_shop_limit == 0 ) return;
			
			GameObject newListItem = Instantiate(m_BuyItemUIroot.gameObject) as GameObject;
			
			if( null == newListItem ) {
				DebugFileLogger.LogError("null == newListItem");
				return;
			}
			
			newListItem.transform.parent 			= m_ItemGird.transform;
			
			// Removes the clone's own UIPanel, so the row is not a separate NGUI panel under the
			// grid.
			DeletePanel(newListItem);
			
			// Instantiate appends "(Clone)" to the name; stripping it gives the row the same name
			// as the template.
			newListItem.name 		= newListItem.name.Replace("(Clone)", string.Empty);
			
			UIRootEx uiRoot 		= newListItem.GetComponent<UIRootEx>();
			
			if( null != uiRoot ) {
				ITEMitm_pointshop_list itemUIroot	= uiRoot as ITEMitm_pointshop_list;
				if( null != itemUIroot  ) {
					itemUIroot.SettingItemInfo( x, -1 );
				}
				
				uiRoot.UpdateTexture();
			}
			// Setting transform.parent keeps the world scale, so the local scale is reset to one
			// here.
			uiRoot.transform.localScale				= Vector3.one;
			
			uiRoot.gameObject.SetActive(true);
		});
		
		// Layout runs in a coroutine because it has to wait for the grid to finish repositioning.
		this.StartCoroutineEx( "RePositioning", m_ItemGird );
		
		GUIMgr.instance.UnLoadItem( m_BuyItemUIroot, "itm_pointshop_list" );
	}
	
	/// <summary>
	/// Requests a reposition, waits until the grid clears repositionNow, then sets the arrangement
	/// to Vertical.
	/// </summary>
	private IEnumerator RePositioning( UIGrid grid ) {
		if( null == grid ) {
			DebugFileLogger.LogError("null == grid");
			yield break;
		}
		
		grid.repositionNow	= true;
		
		yield return new WaitForCondition( () => grid.repositionNow == false );
		
		grid.arrangement	= UIGrid.Arrangement.Vertical;
	}
	
	private void OnLoadCompleteItem( UIRootEx itemUIroot ) {
		if( null == itemUIroot ) {
			DebugFileLogger.LogError("null == itemUIroot");
			return;
		}
		
		m_BuyItemUIroot		= itemUIroot;
	}
	
	/// <summary>
	/// Destroys children from the last index down. With 3 children it removes indices 2, 1 and 0,
	/// so each GetChild index stays valid while DestroyImmediate shrinks the child list.
	/// </summary>
	private void UIGridClear( UIGrid uiGrid ) {
		if( null == uiGrid ) {
			return;
		}
		
		int tempCount	= uiGrid.transform.childCount;
		
		for( int i = 1; i <= tempCount; ++ i ) {
			DestroyImmediate( uiGrid.transform.GetChild( tempCount - i ).gameObject );
		}
		
		uiGrid	= null;
	}
	
	private void DeletePanel ( GameObject obj ) {
		if( null == obj ) {
			DebugFileLogger.LogError("null == obj");
			return;
		}
		
		UIPanel uiPanel	= obj.GetComponent<UIPanel>();
		
		if( null != uiPanel ) {
			DestroyImmediate( uiPanel );
		}
	}
	
	public void SetCurrentGoodsInfo ( FAME_POINT_SHOP goodsInfo ) {
		if( null == goodsInfo ) {
			DebugFileLogger.LogError("null == goodsInfo");
			return;
		}
		
		m_CurrentGoodsInfo = goodsInfo;
	}
	
	public FAME_POINT_SHOP GetCurrentGoodsInfo () {
		if( null == m_CurrentGoodsInfo ) {
			DebugFileLogger.LogError( " null == m_CurrentGoodsInfo" );
			return null;
		}
		
		return m_CurrentGoodsInfo;
	}
	#endregion
	
	#region 구매 메서드	
	/// <summary>
	/// Sends the selected goods' id along with a wallet that carries its price as fame points; no
	/// reply callback is passed here.
	/// </summary>
	public void SendBuyPackat () {
		
		if( null == m_CurrentGoodsInfo ) {
			DebugFileLogger.LogError("null == m_CurrentGoodsInfo");
			return;
		}
		
		QbuyFamePointShop packet	= new QbuyFamePointShop();
		
		packet.shop_id				= m_CurrentGoodsInfo.point_shop_id;
		
		packet.wallet				= new Wallet();
		
		packet.wallet.fame_point	= (ulong)m_CurrentGoodsInfo.point_shop_price;
		
		Client.Send ( packet, null );
	}
	
	private void RequestGoodsList () {
		QFamePointShopList packet	= new QFamePointShopList();
		
		// The callback only raises the completion flag that WaitForUIroot waits on.
		Client.Send( packet, OnCompleteRequestGoodsList );
	}
	
	private void OnCompleteRequestGoodsList () {
		m_CompleteReceiveGoodsInfos	= true;
	}
	
	/// <summary>
	/// Replaces the cached contents with the given entries and creates the list on first use; no
	/// entries from an earlier reply remain.
	/// </summary>
	public void SetReceiveGoodsInfos ( List<FamePointShop> goodsInfos ) {
		if( null == m_ReceiveGoodsInfos ) {
			m_ReceiveGoodsInfos		= new List<FamePointShop>();
		}

		m_ReceiveGoodsInfos.Clear();
		
		m_ReceiveGoodsInfos.AddRange( goodsInfos );
	}
	
	public List<FamePointShop> GetReceiveGoodsInfos () {
		if( null == m_ReceiveGoodsInfos ) {
			DebugFileLogger.LogError( "null == m_ReceiveGoodsInfos" );
			return null;
		}
		
		return m_ReceiveGoodsInfos;
	}
	
	/// <summary>
	/// Looks up the element's table row by element_id to get its icon, then fills the element
	/// reward dialog with that icon and the received count and opens it. Any missing piece logs an
	/// error and shows nothing.
	/// </summary>
	public void BuyGoodsResult( Element element ) {
		if( null == element ) {
			DebugFileLogger.LogError("null == element");
			return;
		}
		
		ELEMENT elementInfo		= GameMain.instance.gameData.element.FirstOrDefault( x => x.element_id == element.element_id );
		
		if( null == elementInfo	) {
			DebugFileLogger.LogError("null == elementInfo");
			return;
		}
		
		if( null == m_GuiPointShop ) {
			DebugFileLogger.LogError("null == m_GuiPointShop");
			return;
		}
		
		m_GuiPointShop.SetSprite	( "pointshop/AnchorCenter/dlg_point_item_get/grp_cost/icon_item", elementInfo.element_icon_name, true );
		
		m_GuiPointShop.SetLabel		( "pointshop/AnchorCenter/dlg_point_item_get/grp_cost/lbl_cost", element.count.ToString() );
		
		m_GuiPointShop.OnOffSet		( "pointshop/AnchorCenter/dlg_point_item_get", true, false, false );
	}
	
	public void BuyGoodsResult( Character character ) {
		if( null == character ) {
			DebugFileLogger.LogError("null == character");
			return;
		}

		this.StartCoroutineEx( "StartCharacterGacha", character );
	}
	
	public void BuyGoodsResult( EquipmentData equipment ) {
		if( null == equipment ) {
			DebugFileLogger.LogError("null == equipment");
			return;
		}
		
		this.StartCoroutineEx( "StartEquipmentGacha", equipment );
	}
	#endregion
	#endregion
	#region Common
	#region Gacha
	/// <summary>
	/// Opens the character dialog in its in-progress look: result group hidden, in-progress label
	/// shown, and the normal or premium label according to the goods type. It then plays the effect
	/// at the dialog's position. Only after the effect has loaded and stopped being alive does it
	/// fill the dialog with the character.
	/// </summary>
	private IEnumerator StartCharacterGacha ( Character character ) {
		if( null == character ) {
			DebugFileLogger.LogError("null == character");
			yield break;
		}
		
		if( null == m_GuiPointShop ) {
			DebugFileLogger.LogError("null == m_GuiPointShop");
			yield break;
		}
		
		if( null == m_CurrentGoodsInfo ) {
			DebugFileLogger.LogError("null == m_CurrentGoodsInfo");
			yield break;
		}
		
		m_GuiPointShop.OnOffSet		( "pointshop/AnchorCenter/dlg_ch_get", 				true , false, false);
		
		m_GuiPointShop.OnOffSet		( "pointshop/AnchorCenter/dlg_ch_get/grp_result", 	false, false, false);
		
		m_GuiPointShop.OnOffSet		( "pointshop/AnchorCenter/dlg_ch_get/lbl_ing", 		true , false, false);
		
		m_GuiPointShop.OnOffSet		( "pointshop/AnchorCenter/dlg_ch_get/lbl_ch_normal",	m_CurrentGoodsInfo.point_shop_type == GIFT_TYPE.POINT_SHOP_CH_NORMAL , false, false);
	
        m_GuiPointShop.OnOffSet		( "pointshop/AnchorCenter/dlg_ch_get/lbl_ch_pri",		m_CurrentGoodsInfo.point_shop_type == GIFT_TYPE.POINT_SHOP_CH_PREMIUM, false, false);

		
		#region effect
		GameObject effectAttchObject			= m_GuiPointShop.GetObject( "pointshop/AnchorCenter/dlg_ch_get" );
		
		if( null == effectAttchObject ) {
			DebugFileLogger.LogError("null == effectAttchObject");
			yield break;
		}
		
		m_EffectAttach							= effectAttchObject.transform;
		
		RequestEffectInfo gachaEffectInfo		= new RequestEffectInfo();
		
		gachaEffectInfo.source					= GameMain.instance.upgradeEffectName;
		
		EffectMgr.instance.PlayEffect( gachaEffectInfo, null, (x) => {
			OnGachaEffectLoad(x);
		});
		
		// OnGachaEffectLoad is the only place in this class that sets m_CurrentEffect, so this
		// wait ends once the effect has loaded and been placed.
		yield return new WaitForCondition( () => m_CurrentEffect != null );
		#endregion
				
		yield return new WaitForCondition( () => m_CurrentEffect.isAlive == false );
		
		m_GuiPointShop.SetCharacterDlgGUI(character);
		
		// Cleared after the dialog is filled, so the next gacha waits for its own effect.
		m_CurrentEffect	= null;
	}
	
	/// <summary>
	/// Runs the same sequence as StartCharacterGacha, but on the equipment dialog and its normal
	/// and premium labels.
	/// </summary>
	private IEnumerator StartEquipmentGacha ( EquipmentData equipment ) {
		if( null == equipment ) {
			DebugFileLogger.LogError("null == equipment");
			yield break;
		}
		
		if( null == m_GuiPointShop ) {
			DebugFileLogger.LogError("null == m_GuiPointShop");
			yield break;
		}
		
		if( null == m_CurrentGoodsInfo ) {
			DebugFileLogger.LogError("null == m_CurrentGoodsInfo");
			yield break;
		}
		
		m_GuiPointShop.OnOffSet ( "pointshop/AnchorCenter/dlg_item_get" , 				true , false, false);
		
		m_GuiPointShop.OnOffSet	( "pointshop/AnchorCenter/dlg_item_get/grp_result", 	false, false, false);
		
		m_GuiPointShop.OnOffSet	( "pointshop/AnchorCenter/dlg_item_get/lbl_ing", 		true , false, false);
		
		m_GuiPointShop.OnOffSet	( "pointshop/AnchorCenter/dlg_item_get/lbl_item_normal",	m_CurrentGoodsInfo.point_shop_type == GIFT_TYPE.POINT_SHOP_EQUIP_NORMAL, false, false);
		
		m_GuiPointShop.OnOffSet	( "pointshop/AnchorCenter/dlg_item_get/lbl_item_pri",		m_CurrentGoodsInfo.point_shop_type == GIFT_TYPE.POINT_SHOP_EQUIP_PREMIUM, false, false);
		
		#region effect
		GameObject effectAttchObject			= m_GuiPointShop.GetObject( "pointshop/AnchorCenter/dlg_item_get" );
		
		if( null == effectAttchObject ) {
			DebugFileLogger.LogError("null == effectAttchObject");
			yield break;
		}
		
		m_EffectAttach							= effectAttchObject.transform;
		
		RequestEffectInfo gachaEffectInfo		= new RequestEffectInfo();
		
		gachaEffectInfo.source					= GameMain.instance.upgradeEffectName;
		
		EffectMgr.instance.PlayEffect( gachaEffectInfo, null, (x) => {
			OnGachaEffectLoad(x);
		});
		
		yield return new WaitForCondition( () => m_CurrentEffect != null );
		#endregion

		yield return new WaitForCondition( () => m_CurrentEffect.isAlive == false );
		
		
		m_GuiPointShop.SetEquipmentDlgGUI(equipment);
		
		m_CurrentEffect	= null;
	}
	
	
	/// <summary>
	/// Moves the effect to the stored attach point, puts it and every descendant on the PopupPopup
	/// layer, and publishes it in m_CurrentEffect. The attach point is then cleared, so a later
	/// load without a new attach point is rejected.
	/// </summary>
	private void OnGachaEffectLoad ( Effect effect ) {
		if( null == effect ) {
			DebugFileLogger.LogError("null == effect");
			return;
		}
		
		if( null == m_EffectAttach ) {
			DebugFileLogger.LogError("null == m_EffectAttach");
			return;
		}
		
		effect.transform.position	= m_EffectAttach.position;
        
		effect.gameObject.transform.DoRecursively( x => {
			x.gameObject.layer	= LayerMask.NameToLayer("PopupPopup");
		});
		
		m_CurrentEffect				= effect;
		
		m_EffectAttach				= null;
	}
	
	#endregion
	
	/// <summary>
	/// True when the client's fame points cover the selected goods' price; false when nothing is
	/// selected.
	/// </summary>
	public bool CheckMyWallet ()
	{
		if( null == m_CurrentGoodsInfo ) {
			DebugFileLogger.LogError( "null == m_CurrentGoodsInfo" );
			return false;
		}
		
		return GameMain.instance.clientInfo.wallet.famePoint >= (ulong)m_CurrentGoodsInfo.point_shop_price;
	}
	
	/// <summary>
	/// A limit of -1 always passes. Otherwise the server entry with the same shop id decides:
	/// remain_count 1 passes and 0 fails. A goods id the server did not list also passes.
	/// </summary>
	public bool CheckRemaindCount ()
	{
		if( null == m_CurrentGoodsInfo ) {
			DebugFileLogger.LogError( "null == m_CurrentGoodsInfo" );
			return false;
		}
		
		if( m_CurrentGoodsInfo.point_shop_limit == -1 ) {
			return true;
		}
		
		FamePointShop selectedGoods	= m_ReceiveGoodsInfos.FirstOrDefault( x => x.shop_id == m_CurrentGoodsInfo.point_shop_id );
		
		if( null == selectedGoods ) return true;
		
		return selectedGoods.remain_count > 0;
	}
	
	/// <summary>
	/// Shows the completion for the selected goods, refreshes the displayed point count, then
	/// clears the selection, so SetCurrentGoodsInfo must run again before the next buy.
	/// </summary>
	public void CompleteBuyGoods () {
		if( null == m_CurrentGoodsInfo ) {
			DebugFileLogger.LogError("null == m_CurrentGoodsInfo");
			return;
		}
		
		if( null == m_GuiPointShop ) {
			DebugFileLogger.LogError("null == m_GuiPointShop");
			return;
		}
		
		m_GuiPointShop.ShowCompleteBuyGoods ( m_CurrentGoodsInfo );
		
		m_GuiPointShop.SetGuiPointCount();
		
		m_CurrentGoodsInfo 	= null;
	}
	
	/// <summary>
	/// Copies only remain_count from the given entry onto the cached entry with the same shop_id;
	/// an unknown shop_id logs an error and changes nothing.
	/// </summary>
	public void ReFreshReceiveGoodsInfos ( FamePointShop goodsInfo ) {
		if( null == goodsInfo ) {
			DebugFileLogger.LogError("null == goodsInfo");
			return;
		}
		
		FamePointShop selectedGoods	= m_ReceiveGoodsInfos.FirstOrDefault( x => x.shop_id == goodsInfo.shop_id );
		
		if( null == selectedGoods ) {
			DebugFileLogger.LogError("null == selectedGoods");
			return;
		}
		
		selectedGoods.remain_count	= goodsInfo.remain_count;
	}
	#endregion
}
