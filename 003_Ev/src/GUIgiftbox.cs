/*
 * Drives the gift box screen: each button or tab handler shows or hides parts of the UI by
 * hierarchy path through OnOffSet, and most real work is handed to the GiftBoxState that
 * GameStateMgr reports as current. Receiving a gacha gift takes several calls in order.
 * CompleteTakeGift stores the box and sequence in fields, and WaitForEffectEnd opens an
 * in-progress dialog and starts the effect. A later SetDlgGUI call uses the stored box up to fill
 * the equipment or character result dialog. The awaken list grid is looked up and cached on every
 * (re)initialization and handed out by GetAwakeGrid.
 */
using UnityEngine;

public class GUIgiftbox : UIRootEx
{
    /// <summary>
    /// Filled by SetGrid; if the lookup fails it keeps its earlier value, which starts as null.
    /// </summary>
    private UIGrid m_AwakenGrid = null;        //!< 覚醒リストのグリッド
	/// <summary>
	/// Set by CompleteTakeGift and read and cleared by SetEquipDlgGUI or SetCharacterDlgGUI, so one
	/// stored box fills one result dialog.
	/// </summary>
	private lego.Box m_GiftBox = null;		   //!< 選択したボックスを覚える
    public bool isEquipment = false;
    /// <summary>
    /// Stored by CompleteTakeGift and read only in SetDlgGUI, where it chooses the result dialog
    /// for "MIX" gifts.
    /// </summary>
    private GachaSequence nowSequence = GachaSequence.None;
    private Vector3 m_GiftdragPanelPosition = Vector3.zero;
    private Vector3 m_ElementdragPanelPosition = Vector3.zero;
	//--------------------------------------------
	// Monobehaviour methods
	//--------------------------------------------
	/**
	 * @brief 初期化。
	 */
	public override void Initialize()
    {
        base.Initialize();
        // The grid is looked up again here and on ReInitialize, so GetAwakeGrid hands out the grid
        // found under the current hierarchy.
        SetGrid();
    }

	/**
	 * @brief 再初期化。
	 */
	public override void ReInitialize()
    {
        base.ReInitialize();
        SetGrid();
    }

	//--------------------------------------------
	// Button events
	//--------------------------------------------

	/**
	 * @brief 戻るボタン
	 * @param btnobject イベントが起こったゲームオブジェクト
	 */
	public void OnButton_btn_back( GameObject btnobject )
    {
		// ステート遷移
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box", true);   
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_awaken", false); 
        // Checks the box tab checkbox so the tab selection matches the box group that was just
        // turned back on.
        DefaultCheck();
		// The screen layout is reset before leaving, so on its next showing the screen opens on
		// the box tab, not the awaken tab.
		GameStateMgr.instance.PrevState( 1 );
	}

	/**
	 * @brief 覚醒画面の決定ボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_awaken_confirm( GameObject btnobject )
    {
        // Does the same reset as the back button: box group shown, awaken group hidden, box tab
        // checked, then one step back.
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box", true);   
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_awaken", false); 
        DefaultCheck();
        GameStateMgr.instance.PrevState(1);
	}

	/**
	 * @brief ダイアログが出ているときのみ入力を受け付ける
	 * @param btnobject イベントが起こったゲームオブジェクト
	 */
	public void OnButton_btn_touchscreen( GameObject btnobject )
    {
		// Closes the one-button notice that ShowFullWalletDlg, ShowFullExpPotionDlg and a failed
		// ShowTakeAllResult open.
		OnOffSet("giftbox/AnchorCenter/dlg_no_btn", false);
	}

	/**
	 * @brief 2択ダイアログのいいえボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_two_btn_cancel( GameObject btnobject )
	{
		// Closes the two-button dialog opened by ShowFullAndMoveDlg and also lifts the grp_block
		// layer that LockItems turns on.
		OnOffSet("giftbox/AnchorCenter/dlg_two_btn", false);
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box/grp_block", false);
	}

	/**
	 * @brief 2択ダイアログのはいボタン
	 * @param btnobject イベントが起こったゲームオブジェクト
	 */
	public void OnButton_btn_two_btn_confirm( GameObject btnobject )
    {
        OnOffSet("giftbox/AnchorCenter/dlg_two_btn", false);
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box/grp_block", false);
        // The dialog and block are cleared before this check, so they close even when the state
        // manager is missing.
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
        GameStateMgr.instance.SetState(GameStateTypes.Party);
    }

	/**
	 * @brief ダイアログが出ているときのみ入力を受け付ける
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_item_touchscreen( GameObject btnobject )
	{
		OnOffSet("giftbox/AnchorCenter/dlg_item_btn", false);
	}

	/**
	 * @brief レアアイテム取得ダイアログのOKボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_item_get_ok( GameObject btnobject )
	{
		// Turns lbl_ing back on before the dialog hides, so the next equipment gacha dialog opens
		// in its in-progress look.
		OnOffSet("giftbox/AnchorCenter/dlg_item_get/lbl_ing", true);
		OnOffSet("giftbox/AnchorCenter/dlg_item_get", false);
	}

	/**
	 * @brief キャラ取得ダイアログのOKボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_ch_get_ok( GameObject btnobject )
	{
		// Puts the character dialog back to its in-progress look (label on, result group off)
		// before hiding it, matching the state WaitForEffectEnd expects.
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ing", true);
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get/grp_result", false);
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get", false);
	}

	/**
	 * @brief ロビーに戻るボタン
	 * @param btnobject イベントが起こったゲームオブジェクト
	 */
	public void OnButton_btn_lobby( GameObject btnobject )
	{
        // canAcceptEvent gates the lobby, chat, setting, shop and currency buttons; the back,
        // confirm and dialog buttons here run without it.
        if (!canAcceptEvent)
           return;
        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
	}

	/**
	 * @brief チャットダイアログを出現させるボタン
	 * @param btnobject イベントが起こったゲームオブジェクト
	 */
	public void OnButton_btn_chat( GameObject btnobject )
	{
		if(!canAcceptEvent)
		{
			return ;
		}
		GameMain.instance.ShowChattingDialog();
	}

	/**
	 * @brief 設定ダイアログを出現させるボタン
	 * @param btnobject イベントが起こったゲームオブジェクト
	 */
	public void OnButton_btn_setting( GameObject btnobject )
	{
		if(!canAcceptEvent)
		{	
			return ;
		}

		GameMain.instance.ShowOptionDialog();		
	}

	/**
	 * @brief アイテム受取ボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_box_all( GameObject btnobject )
	{
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
        // The cast gives null when the current state is not a GiftBoxState; the error is logged
        // and the click has no effect.
        GiftBoxState giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (null == giftBoxState)
        {
            DebugFileLogger.LogError("null == giftBoxState");
            return;
        }
        // Receiving every gift is handled by the state; the outcome comes back through
        // ShowTakeAllResult.
        giftBoxState.SetAllGift();
	}   

	/**
	 * @brief 素材売却ボタン
	 * @param btnobject イベントが起こったゲームオブジェクト
	 */
	public void OnButton_btn_sell( GameObject btnobject )
	{
		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		GiftBoxState giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
		if (null == giftBoxState)
		{
			DebugFileLogger.LogError("null == giftBoxState");
			return;
		}
		// Selling materials is handed to the state; LockItems and UnLockItems block and free the
		// box group for it.
		giftBoxState.SellElemnets();
	}

	/**
	 * @brief 戻るボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_touch_screen_no_btn( GameObject btnobject )
	{
		OnOffSet("giftbox/AnchorCenter/dlg_no_btn", false);
        // Also frees the box group in case a sell or transfer had it blocked.
        UnLockItems();
	}

	/**
	 * 銀吹き出しボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_ink_add( GameObject btnObject )
	{
		if (!canAcceptEvent)
		{
			return;
		}

		// Stores in GameMain which currency bubble was pressed before switching to the shop state;
		// the luna and silver handlers do the same with their own values.
		GameMain.instance.shopState = GoShopState.INK;
		Shop();
	}

	/**
	 * @brief ルミウム吹き出しボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_luna_add( GameObject btnObject )
	{
		if (!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.shopState = GoShopState.LUNA;
		Shop();
	}

	/**
	 * @brief 銅吹き出しボタン
	 * @param btnobject イベントのあったボタン
	 */
	public void OnButton_btn_silver_add( GameObject btnObject )
	{
		if (!canAcceptEvent)
		{
			return;
		}

		GameMain.instance.shopState = GoShopState.SILVER;
		Shop();
	}

	// Shopボタン
	public void Shop()
	{
		// Checked again here because Shop is public and can be called without going through a
		// bubble handler.
		if (!canAcceptEvent)
		{
			return;
		}

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
		GameStateMgr.instance.SetState(GameStateTypes.Shop);
	}

    /// <summary>
    /// 「覚醒」のチェックボックスが変更された
    /// </summary>             
	/// <param name="isCheck">チェックされたか？</param>
    public void OnCheckBox_chb_awaken(bool isCheck)
    {
        // Only a call with true changes anything; a call with false is ignored.
        if (true == isCheck)
        {
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box", false);   
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_awaken", true); 
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_scroll", false);
            // Reloads the awaken list each time this tab is selected, so the list shows the
            // current material data.
            var giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
            if (null == giftBoxState)
            {
                DebugFileLogger.LogError("null == giftBoxState");
                return;
            }
            giftBoxState.AwakeItemReLoad();
        }
    }

    /// <summary>
    /// 「ボックス」のチェックボックスが変更された
    /// </summary>	      
	/// <param name="isCheck">チェックされたか？</param>
    public void OnCheckBox_chb_giftbox(bool isCheck)
    {
        if (true == isCheck)
        {
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box", true);   
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_awaken", false); 
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_scroll", false);
            // Reloads the gift list each time the box tab is selected.
            var giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
            if (null == giftBoxState)
            {
                DebugFileLogger.LogError("null == giftBoxState");
                return;
            }
            giftBoxState.GiftItemReLoad();
        }
    }

    /// <summary>
    /// 「巻き取り」のチェックボックスが変更された
    /// </summary>	    
	/// <param name="isCheck">チェックされたか？</param>
    public void OnCheckBox_chb_scroll(bool isCheck)
    {
        if (true == isCheck)
        {
            // The scroll tab only switches which group is shown; nothing is reloaded for it.
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box", false);   
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_awaken", false); 
            OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_scroll", true); 
        }
    }

	//--------------------------------------------
	// Other methods
	//--------------------------------------------
    /// <summary>
    /// グリッドを設定
    /// </summary>                
    void SetGrid()
    {
        // The grid is found by a fixed path under the awaken list; if the hierarchy changes, this
        // lookup fails and only an error is logged.
        var awakeGridObject = GetObject("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_awaken_list/grp_awaken_list_grid");
        if (null == awakeGridObject)
        {
            DebugFileLogger.LogError("null == awakeGridObject");
            return;
        }
        var uiAwakegrid = awakeGridObject.GetComponent<UIGrid>();
        if (null == uiAwakegrid)
        {
            DebugFileLogger.LogError("null == uiAwakegrid");
            return;
        }
        m_AwakenGrid = uiAwakegrid;
    }

    /// <summary>
    /// 覚醒グリッドを回す
    /// </summary>
    /// <returns>覚醒グリッド</returns>
    public UIGrid GetAwakeGrid()
    {
        // Callers get null, plus a log line, when SetGrid could not find the grid.
        if (null == m_AwakenGrid)
        {
            DebugFileLogger.LogError("null == m_AwakenGrid");
            return null;
        }
        return m_AwakenGrid;
    }

    /// <summary>
    /// ダイアログ表示
    /// </summary>
    /// <param name="box">取得したボックス</param>
    /// <param name="sequence">ガチャのシーケンス</param>
    public void CompleteTakeGift(lego.Box box, GachaSequence sequence = GachaSequence.None)
    {
        if (null == box)
        {
            DebugFileLogger.LogError("null == box");
            return;
        }

        // The box is stored before the type checks, so it stays stored even for the currency types
        // and for non-gacha types, which return without showing a dialog.
        m_GiftBox = box;
        if (null == m_GiftBox)
        {
            DebugFileLogger.LogError("null == m_GiftBox");
            return;
        }

        nowSequence = sequence;

        // Gift types are told apart by substrings of the enum name, not by comparing enum values.
        var nowType = box.gift_type.ToString();
        if (string.IsNullOrEmpty(nowType))
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty(nowType)");
            return;
        }

        // These five currency-like types refresh only the top menu and show no dialog.
        if (lego.GiftType.PICK_UP_MEDAL.Equals(box.gift_type)
         || lego.GiftType.CAPTAIN_COST.Equals(box.gift_type)
        || lego.GiftType.RARE_MEDAL.Equals(box.gift_type)
        || lego.GiftType.MEDAL.Equals(box.gift_type)
        || lego.GiftType.GAME_COIN.Equals(box.gift_type))
        {
            GameMain.instance.UpdateTopMenu();
            return;
        }

        // Only types whose name contains "GACHA" play the effect; any other type ends here with
        // the box stored.
        if (nowType.Contains("GACHA"))
            WaitForEffectEnd(box);
    }

    /// <summary>
    /// ガチャの演出を終えを待つ
    /// </summary>
    /// <param name="box">取得したボックス</param>
    void WaitForEffectEnd(lego.Box box)
    {
        if (null == box)
        {
            DebugFileLogger.LogError("null == box");
            return;
        }

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        GiftBoxState giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (null == giftBoxState)
        {
            DebugFileLogger.LogError("null == giftBoxState");
            return;
        }

        // Branch order matters: "MIX" is tested first, then the four equipment substrings, and
        // every other name falls into the character branch. For example, a name containing both
        // "MIX" and "WEAPON" opens the premium dialog.
        var type = box.gift_type.ToString();
        if (string.IsNullOrEmpty(type))
        {
            DebugFileLogger.LogError("true == string.IsNullOrEmpty(nowType)");
            return;
        }

        // プレミアムガチャ設定
        if (type.Contains("MIX"))
        {
            // The premium dialog opens with its result hidden and the in-progress label shown
            // until SetDlgGUI fills it.
            OnOffSet("giftbox/AnchorCenter/dlg_premium_get",true);   
            OnOffSet("giftbox/AnchorCenter/dlg_premium_get/grp_result", false);
            OnOffSet("giftbox/AnchorCenter/dlg_premium_get/lbl_ing",true); 
            var effectAttchObject = GetObject("giftbox/AnchorCenter/dlg_premium_get");
            if (null == effectAttchObject)
            {
                DebugFileLogger.LogError("null == effectAttchObject");
                return;
            }
            // effectAttach is assigned before GachaEffectPlay is called, so the state holds this
            // dialog's transform when the effect starts.
            giftBoxState.effectAttach = effectAttchObject.transform;
            giftBoxState.GachaEffectPlay();

            // The hidden result and visible in-progress label are set again after GachaEffectPlay
            // returns, together with the premium text sprite.
            OnOffSet("giftbox/AnchorCenter/dlg_premium_get/grp_result", false);
            OnOffSet("giftbox/AnchorCenter/dlg_premium_get/lbl_ing",true); 
            OnOffSet("giftbox/AnchorCenter/dlg_premium_get/spr_text_item_pri", true); 

        }
        // 装備ガチャ設定
        else if (type.Contains("EQ") | type.Contains("ACCESSORY") | type.Contains("WEAPON")| type.Contains("ARMOR") )
        {
            OnOffSet("giftbox/AnchorCenter/dlg_item_get", true);   
            OnOffSet("giftbox/AnchorCenter/dlg_item_get/lbl_ing", true); 
            var effectAttchObject = GetObject("giftbox/AnchorCenter/dlg_item_get");
            if (null == effectAttchObject)
            {
                DebugFileLogger.LogError("null == effectAttchObject");
                return;
            }
            giftBoxState.effectAttach = effectAttchObject.transform;
            giftBoxState.GachaEffectPlay();
            OnOffSet("giftbox/AnchorCenter/dlg_item_get/lbl_ing", true); 
        }
        // キャラガチャ設定
        else 
        {
            // The character branch also catches any gacha name that has neither "MIX" nor an
            // equipment substring.
            OnOffSet("giftbox/AnchorCenter/dlg_ch_get", true);   
            OnOffSet("giftbox/AnchorCenter/dlg_ch_get/grp_result", false); 
            OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ing", true); 
            var effectAttchObject = GetObject("giftbox/AnchorCenter/dlg_ch_get");
            if (null == effectAttchObject)
            {
                DebugFileLogger.LogError("null == effectAttchObject");
                return;
            }
            giftBoxState.effectAttach = effectAttchObject.transform;
            giftBoxState.GachaEffectPlay();
            OnOffSet("giftbox/AnchorCenter/dlg_ch_get/grp_result", false);
            OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ing", true); 
            OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ch_get",true); 
            OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ch_info",false); 
        }
    }

	// ダイアログのGUI設定
	public void SetDlgGUI()
	{
		// Requires a box stored by CompleteTakeGift; once one of the two dialog setters has used
		// it, m_GiftBox is null and a further call only logs.
		if (null == m_GiftBox)
		{
			DebugFileLogger.LogError("null == m_GiftBox");
			return;
		}
		
		var type = m_GiftBox.gift_type.ToString();
		if (string.IsNullOrEmpty (type))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(type)");
			return;
		}

        // プレミアムガチャ設定
        if (type.Contains("MIX"))
        {
            // The premium in-progress dialog is closed, then nowSequence picks the result dialog:
            // Equipment gives the equipment dialog, and any other value, including the default
            // None, gives the character dialog.
            OnOffSet("giftbox/AnchorCenter/dlg_premium_get",false);

            if (nowSequence == GachaSequence.Equipment)
                SetEquipDlgGUI();   // 装備ガチャ設定
            else
                SetCharacterDlgGUI();  // キャラガチャ設定
        }
        // 装備ガチャ設定
        else if (type.Contains("EQ") | type.Contains("WEAPON") | type.Contains("ARMOR") | type.Contains("ACCESSORY"))
		    SetEquipDlgGUI();   // 装備ガチャ設定
       // キャラガチャ設定
        else if (type.Contains("CHA"))
            SetCharacterDlgGUI();  
	}

	/// <summary>
	/// 装備ガチャダイアログのGUI設定
	/// </summary>
	/// <param name="giftbox">動的引数を動かせないのでメンバ変数のダミーをたてておきます</param>
	private void SetEquipDlgGUI(lego.Box giftbox = null)
	{
		// 一度引き渡したら見に行けない仕様なのでそこは注意
		if (null == m_GiftBox)
		{
			// m_GiftBox must be set even if an argument is passed, because this check comes before
			// the argument is looked at.
			DebugFileLogger.LogError("null == m_GiftBox");
			return;
		}
		if (null == giftbox)
		{
			// The shown callers pass no argument, so the box always comes from the field, which is
			// cleared here so it cannot be shown twice.
			giftbox = m_GiftBox;
			m_GiftBox = null;
		}

		if (null == giftbox)
		{
			DebugFileLogger.LogError("null == giftbox");
			return;
		}
		
		OnOffSet("giftbox/AnchorCenter/dlg_item_get", false);

		// 装備取得ダイアログ
		GameMain.instance.EquipPopupOn(EquipmentPopupTypes.Gift, giftbox.equipment.equipmentuid);
		CoroutineEx.StartCoroutineEx(GameMain.instance,
			"ItemRaritySetting",
			giftbox.equipment.reinforce);	         
	}
	    
    /// <summary>
    /// キャラダイアログのGUI設定
    /// </summary>
	/// <param name="giftbox">動的引数を動かせないのでメンバ変数のダミーをたてておきます</param>
    private void SetCharacterDlgGUI(lego.Box giftbox = null)
    {
		// 一度引き渡したら見に行けない仕様なのでそこは注意
		if (null == m_GiftBox)
		{
			DebugFileLogger.LogError("null == m_GiftBox");
			return;
		}
		if (null == giftbox)
		{
			// The field is cleared here, as in SetEquipDlgGUI, before the master lookup; if that
			// lookup fails, the box is already gone.
			giftbox = m_GiftBox;
			m_GiftBox = null;
		}

		if (null == giftbox)
		{
			DebugFileLogger.LogError("null == giftbox");
			return;
		}

		// The character master entry is found by character_id; the first match is used and no
		// match ends the method after a log line.
		var character = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == giftbox.character.character_id);
		if (null == character)
		{
			DebugFileLogger.LogError("null == character");
			return;
		}

		// Switches the dialog from its in-progress look to the result: info label and result group
		// on, get label and in-progress label off.
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ch_get", false);
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ch_info", true);
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get", true);   
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get/grp_result/grp_ch", true); 
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get/grp_result", true);
		OnOffSet("giftbox/AnchorCenter/dlg_ch_get/lbl_ing", false);

		SetLabel("giftbox/AnchorCenter/dlg_ch_get/grp_result/grp_ch/lbl_ch_name", character.character_name_locale);
		SetLabel("giftbox/AnchorCenter/dlg_ch_get/grp_result/grp_ch/grp_explain/lbl_ch_explain", character.character_gacha_talk_locale);

		// Every card setter below works on widgets under this one path root.
		string nowScreen = "giftbox/AnchorCenter/dlg_ch_get/grp_result/grp_ch/grp_ch_card";

		// カードの設定
		GameMain.instance.SetCharIcon(character.prefabname, this, nowScreen);

        SpecialityIcon specialityIcon = SpecialityIcon.None;
        Speciality speciality = Speciality.None;

        // The mapping is S to gold icon and Speciality.S, A to silver and SS, B to bronze and SSS;
        // any other value leaves both at None.
        switch (character.speciality)
        {
            case lego.SPECIALITY.S:
                specialityIcon = SpecialityIcon.rare_gold;
                speciality = Speciality.S;
                break;
            case lego.SPECIALITY.A:
                specialityIcon = SpecialityIcon.rare_silver;
                speciality = Speciality.SS;
                break;
            case lego.SPECIALITY.B:
                specialityIcon = SpecialityIcon.rare_bronze;
                speciality = Speciality.SSS;
                break;
        }

        // 特殊フレームの設定
		GameMain.instance.SetCharSpeciality(specialityIcon,this, nowScreen);
		GameMain.instance.SetCharFrameSpeciality(speciality, this, nowScreen);

        // 職業アイコンの設定
		GameMain.instance.SetCharJobType(character.job_subtype.ToString().ToLower(), this, nowScreen);

        // 属性の設定
        GameMain.instance.SetCharProperty(character.character_property, this, nowScreen);

        // レアリティの設定
		GameMain.instance.SetCharRank(character.rarity, this, nowScreen);
    }

    /// <summary>
    /// 素材売却後の素材再配置
    /// </summary>			
    void ReLoadElement()
    {
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
        GiftBoxState giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
        if (null == giftBoxState)
        {
            DebugFileLogger.LogError("null == giftBoxState");
            return;
        }
        // Rebuilds the awaken material list through the state, just as selecting the awaken tab
        // does.
        giftBoxState.AwakeItemReLoad();
    }

    /// <summary>
    /// レアリティ設定
    /// </summary>
    /// <param name="rank">レアリティ</param>
    /// <param name="rankTransform">親Transform</param>
    void SetRankIcon(int rank, Transform rankTransform)
    {
        if (null == rankTransform)
        {
            DebugFileLogger.LogError("null == rankTransform");
            return;
        }

        int i = 0;

        // Children are switched in order: with rank 3 and five children, i goes 0, 1, 2 (on) and
        // then 3, 4 (off). A rank of 0 or less turns all of them off, and a rank above the child
        // count turns all of them on.
        foreach (Transform child in rankTransform)
        {
            if (i++ < rank)
                child.gameObject.SetActive(true); // オン
            else
                child.gameObject.SetActive(false); // オフ
        }
    }

    /// <summary>
    /// 満蔵ダイアログを出す
    /// </summary>
    /// <param name="localeNumber">ローカル文字番号</param>       
    public void ShowFullWalletDlg(int localeNumber)
    {
        // Shows the one-button notice with the localized text for localeNumber; the touchscreen
        // buttons close it.
        OnOffSet("giftbox/AnchorCenter/dlg_no_btn", true);
        SetLabel("giftbox/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(localeNumber));
    }

    /// <summary>
    /// 満蔵ダイアログを出す
    /// </summary>
    /// <param name="localeNumber">ローカル文字番号</param>       
    public void ShowFullExpPotionDlg(int localeNumber)
    {
        // Uses the same notice dialog and label as ShowFullWalletDlg; only the caller and locale
        // number differ.
        OnOffSet("giftbox/AnchorCenter/dlg_no_btn", true);
        SetLabel("giftbox/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(localeNumber));
    }

    /// <summary>
    /// 満蔵ダイアログを出す
    /// </summary>
    /// <param name="localeNumber">ローカル文字番号</param>     
    public void ShowFullAndMoveDlg(int localeNumber)
    {
        // Opens the two-button dialog; yes moves to the Party state and no only closes it.
        OnOffSet("giftbox/AnchorCenter/dlg_two_btn", true);
        SetLabel("giftbox/AnchorCenter/dlg_two_btn/lbl_notice", GameMain.instance.GetLocaleString(localeNumber));
    }

    /// <summary>
    /// ベントされたボックスを取得した後の表示
    /// </summary>		
	/// <param name="result">成功した失敗したか</param>      	
    public void ShowTakeAllResult(bool result)
    {
		// 失敗した場合
		if(result == false)
		{
			// A failed take shows a fixed localized notice, but the method goes on to refresh in
			// both cases.
			OnOffSet("giftbox/AnchorCenter/dlg_no_btn", true);
			SetLabel("giftbox/AnchorCenter/dlg_no_btn/lbl_notice", GameMain.instance.GetLocaleString(7090013));
		}

		// 中身の再配置
		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		GiftBoxState giftBoxState = GameStateMgr.instance.currentGameState as GiftBoxState;
		if (null == giftBoxState)
		{
			DebugFileLogger.LogError("null == giftBoxState");
			return;
		}

        // The top menu and both lists are refreshed after every take-all, whether or not it
        // succeeded.
        GameMain.instance.UpdateTopMenu();

        giftBoxState.AwakeItemReLoad();
        giftBoxState.GiftItemReLoad();
    }

    /// <summary>
    /// デフォルトで覚醒画面から出ないようにチェック
    /// </summary>
    void DefaultCheck()
    {
        var boxObject = GetObject("giftbox/AnchorCenter/pnl_Center/grp_radio_tap_btn/chb_giftbox");
        if (null == boxObject)
        {
            DebugFileLogger.LogError("null == boxObject");
            return;
        }
        var uiCheckbox = boxObject.GetComponent<UICheckbox>();
        if (null == uiCheckbox)
        {
            DebugFileLogger.LogError("null == uiCheckbox");
            return;
        }
        // Setting isChecked in code selects the box tab, so the tabs do not stay on the awaken
        // tab.
        uiCheckbox.isChecked = true;
    }
    
    /// <summary>
    /// 持ち物の数を表示する
    /// </summary>		
    public void DisplayGiftBoxCount()
    {
		int totalCount = 0;

		// 素材は総数を数える
		GameMain.instance.m_ElementDatas.Each(x =>
		{
			// Material count is the sum of each entry's count: entries of 3 and 5 show 8 against
			// clientInfo.maxelement.
			totalCount += x.count;
		});

		SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_count/lbl_all", GameMain.instance.clientInfo.maxelement.ToString());
		SetLabel("giftbox/AnchorCenter/pnl_Center/grp_awaken/grp_count/lbl_have", totalCount.ToString());
        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_box/grp_count/lbl_all", 200.ToString());      // ボックスの上限は200
        // The box count is the number of gift entries, not a sum of quantities.
        SetLabel("giftbox/AnchorCenter/pnl_Center/grp_box/grp_count/lbl_have", GameMain.instance.giftInfoList.Count.ToString());      // 現在の数
    }

    /// <summary>
    /// ボックスが空の表示
    /// </summary>
    /// <param name="item">空かどうか</param>   
    public void EmptyGiftList(bool item)
    {
        // The "no items" label is visible exactly when item is true.
        if(item)
             OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box/lbl_no_item", true);
        else
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box/lbl_no_item", false);
    }

    /// <summary>
    /// 素材売却用ブロック
    /// </summary>			
    public void LockItems()
    { 
        // Turns on grp_block over the box group; UnLockItems, either two-button dialog button and
        // the no-button touch handler turn it off again.
        OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box/grp_block", true);
    }
    public void UnLockItems()
    {
         OnOffSet("giftbox/AnchorCenter/pnl_Center/grp_box/grp_block", false);
    }
}
