/*
 * Runs the shop screen as one game state. On entry it starts loading the shop row template. Once
 * the shop UI root exists it requests the shop list and BM data, fills in VIP progress and ends
 * loading. On leave it releases units, effects, loaded templates, the shop UI and its GUI asset
 * bundles. Tab selection goes through StartSetting into WaitingItemList, which clones the row
 * template into the shop grid from the game data table. Purchase methods check balances, build
 * lego request packets and hand them to Client.Send, and the OnComplete callbacks receive the
 * replies.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using Ev;

/// <summary>
/// guiShop and the template fields are filled asynchronously after OnEnter, so code that reads them
/// must handle null until WaitForUIRoot and the load callbacks have run.
/// </summary>
public class ShopState : GameState
{
	#region Inspector Variables
	/// <summary>
	/// Cached cast of uiRoot, set in WaitForUIRoot, ShopButtonClick and InitGachaVariable; it is
	/// null when the root is not a GUIshop.
	/// </summary>
	private GUIshop guiShop;
	public GameObject unitObject;
	public FSM fsm;
	public Effect upgradeEffect;
	public Effect successEffect;
	/// <summary>
	/// Row templates for the two gift friend lists. They stay hidden, are cloned once per friend,
	/// and OnLeave unloads them.
	/// </summary>
	private UIRootEx m_GameFriendsItem;
	private UIRootEx m_GameKakaoFriendItem;
	private UIRootEx m_GUIItem;
	/// <summary>
	/// Created in OnEnter; Release_items destroys its entries and sets it to null on leave.
	/// </summary>
	private List<GameObject> item_list;
	/// <summary>
	/// Shop row template delivered to OnLoadCompleteItem; WaitingItemList clones it once per shop
	/// item.
	/// </summary>
	private UIRootEx itemUiRootEx;
	private string m_TempName;

	/// <summary>
	/// Camera component from the ShopCharactetCamera object; LoadCharacter points it at the spawned
	/// unit.
	/// </summary>
	private CharacterCamera charCam;

	// list of shop item currently on sale
	public List<lego.SHOPITEM> shopItemList = new List<lego.SHOPITEM>();

	#endregion Inspector Variables

	#region Member Variables
	/// <summary>
	/// Start values for SetCharacterPosition, which resets both through SetEnvirmentCharacter
	/// before use, so the 22.87 yaw here becomes zero whenever that method runs.
	/// </summary>
	private Vector3 m_DefaultPosition = Vector3.zero;
	private Vector3 m_DefaultRotation = new Vector3(0, 22.87f, 0);
	#endregion Member Variables

	#region Override Member Functions
	public override GameStateTypes gameStateType
	{
		get { return GameStateTypes.Shop; }
	}

	/// <summary>
	/// Kicks off asynchronous setup: it hides the lobby character, waits for the UI root in a
	/// coroutine and starts the row template load, while the camera lookup runs at once and a
	/// failed lookup only logs.
	/// </summary>
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
		CoroutineEx.StartCoroutineEx(GameMain.instance, "OnOffLobbyCharacter", new object[] { false }, null, null);

		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");

		// The kick countdown runs only while the raid TCP connection is up.
		if (Client.instance.isRaidTCP == true)
		{
			CoroutineEx.StartCoroutineEx(this, "CheckRemainTime");
		}

		// Recreated on each visit because Release_items sets it to null on leave.
		item_list = new List<GameObject>();
		LoadItem();

		GameObject charCamObj = GameObject.Find("ShopCharactetCamera");
		if(null == charCamObj)
		{
			DebugFileLogger.LogError("null == charCamObj");
			return;
		}
		charCam = charCamObj.GetComponent<CharacterCamera>();
		if(null == charCam)
		{
			DebugFileLogger.LogError("null == charCam");
			return;
		}
	}
	
	/// <summary>
	/// Fills the VIP bar, point label and help text from the current grade and vip_exp; grade 10 is
	/// treated as the cap.
	/// </summary>
	void Set_VipInfo()
	{
		GameMain.instance.Set_Vip_Icon(guiShop, "shop/AnchorCenter/pnl_Center/grp_vip_info/grp_vip", true);
		int vipGrade = GameMain.instance.vipMgr.GetVIPGrade();
		int nextvip = vipGrade + 1;
		int myExp = GameMain.instance.myInfo.user.vip_exp;
		
		// At grade 10 there is no next grade to look up, so the bar is shown full and the label
		// reads Max.
		if(vipGrade == 10)
		{
			guiShop.GetObject("shop/AnchorCenter/pnl_Center/grp_vip_info/prb_vip_bar/Foreground").GetComponent<UISprite>().fillAmount 
				= 1f;
			guiShop.SetLabel("shop/AnchorCenter/pnl_Center/grp_vip_info/prb_vip_bar/lbl_vip_point", "Max");

			guiShop.SetLabel("shop/AnchorCenter/pnl_Center/grp_vip_info/lbl_vip_info", GameMain.instance.GetLocaleString((int)LocalizingTextIndex.VIPCOLLECTION_HELPTEXT));
		}
		else
		{
			// Relies on vip_reward holding a row whose grade is nextvip. Example: grade 3, vip_exp
			// 300 and a grade 4 luna_terms of 500 give a fill of 0.6 and the label 300/500, and
			// 200 and 4 go into the help text.
			int nextVipExp = GameMain.instance.gameData.vip_reward.FirstOrDefault(x => x.grade == nextvip).luna_terms;
			guiShop.GetObject("shop/AnchorCenter/pnl_Center/grp_vip_info/prb_vip_bar/Foreground").GetComponent<UISprite>().fillAmount 
				= (float)myExp / (float)nextVipExp;
			guiShop.SetLabel("shop/AnchorCenter/pnl_Center/grp_vip_info/prb_vip_bar/lbl_vip_point", string.Format("{0}/{1}", myExp, nextVipExp));
			guiShop.SetLabel("shop/AnchorCenter/pnl_Center/grp_vip_info/lbl_vip_info", string.Format(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.VIPNEXT_HELPTEXT), nextVipExp - myExp, nextvip));
		}
	}

	/// <summary>
	/// Tears down in order: units and effects first, then loaded list templates and clones, then
	/// the shop UI and its GUI bundles, and finally Resources.UnloadUnusedAssets once nothing
	/// refers to them.
	/// </summary>
	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
		// The focused unit is kept when the next state is Combine, Reinforce or Awaken; any other
		// target releases and clears it.
		if(nextState.gameStateType != GameStateTypes.Combine && 
			nextState.gameStateType != GameStateTypes.Reinforce && 
			nextState.gameStateType != GameStateTypes.Awaken && 
			null != GameMain.instance.focusingUnit)
		{
			GameMain.instance.focusingUnit.SimpleRelease();
			GameMain.instance.focusingUnit = null;
		}
		
		// The equip popup flag survives only a move to EquipmentCombine.
		if(nextState.gameStateType != GameStateTypes.EquipmentCombine)
		{
			GameMain.instance.isEquipPopup = false;
		}


		if(null != upgradeEffect)
		{
			upgradeEffect.Restore();
		}

		if(null != successEffect)
		{
			successEffect.Restore();
		}
		
		// Unity's overloaded == treats a destroyed object as null, so a unit already removed by
		// DestroyCharacter is not restored twice.
		if(null != unitObject)
		{
			RestoreUnit(unitObject);
		}
		
		// EffectMgr is released only after both effects above have been restored.
		EffectMgr.instance.Release();
		GUIMgr.instance.UnLoadItem(m_GameFriendsItem, "itm_shop_dlg_gift_game_list");
		GUIMgr.instance.UnLoadItem(m_GameKakaoFriendItem, "itm_shop_dlg_gift_kakao_list");

		Release_items();
		if(null != itemUiRootEx)
		{
			GUIMgr.instance.UnLoadItem(itemUiRootEx, "itm_shop_list");
		}
		// Runs while uiRoot still exists, because it clears gacha data through the GUIshop before
		// the shop UI is unloaded below.
		InitGachaVariable();
		GUIMgr.instance.UnLoad("shop");
		
		if(null != uiRoot)
		{
			GameObject.DestroyImmediate(uiRoot.gameObject);
		}
		
		// Shop UI UnLoad.
		foreach(var y in gameStateInfo.guiInfo.itemInfos)
		{
			// Unloads a bundle named gui_ plus the prefab name of each item in this state's GUI
			// info.
			AssetBundleMgr.instance.UnLoad("gui_" + y.Value.prefabName);
		}
		
		Resources.UnloadUnusedAssets();
	}
	#endregion Override Member Functions

	#region Extends Var
	/// <summary>
	/// Continues OnEnter's setup once uiRoot exists. It sends the friend and shop list requests and
	/// waits until GameMain has no LoadCharacter coroutine running. Then it finishes loading,
	/// requests BM data and fills in VIP info.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		yield return new WaitForCondition(() => null != uiRoot);

		guiShop = uiRoot as GUIshop;

		if(null == guiShop)
		{
			DebugFileLogger.LogError("guiShop == null");
			yield return "break";
		}

		SendKakaoFriends();

		SendQShopList();
		
		yield return new WaitForCondition(() => !CoroutineEx.IsCoroutineEx(GameMain.instance, "LoadCharacter")); // also wait for camera move after load character.
		
		GameMain.instance.SetChatGUIControlFlag();

		InitGachaVariable();

		EndLoading();

		RequestBM();
		
		Set_VipInfo();
	}

	/// <summary>
	/// Sends an empty QBMList request; its completion callback only logs.
	/// </summary>
	void RequestBM()
	{
		lego.QBMList qBmData = new lego.QBMList();
		Client.Send(qBmData, OnCompleteQBMList);
	}

	
	public void OnCompleteQBMList()
	{
		DebugFileLogger.Log("OnCompleteQBMList");
	}

	/// <summary>
	/// Rebuilds the queue of BM popups and starts GUIshop's ShowBMPopupList. Main is queued once
	/// per new day. VIPPack is queued when a nonzero bmModelID is flagged to show, which happens on
	/// a new day or when the stored vipBmID differs from the current one.
	/// </summary>
	public void SetBMPopupList()
	{
		guiShop.listShopBMPopup.Clear();

		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first visit beforeday is 0 and
		// differs from the computed day.
		int beforeday = PlayerPrefs.GetInt("flowDate");
		// Today's day number comes from the current UTC time shifted by 32400 seconds before
		// GameTime.Seconds2Days converts it.
		int today = (int)GameTime.Seconds2Days(GameTime.GetCurrntUTCTime() + 32400);
		bool isInterval = false;
		if(beforeday != today)
		{
			isInterval = true;
			PlayerPrefs.SetInt("flowDate", today);
			GameMain.instance.bmShow = true;
		}
		else
		{
			// On the same day the VIP pack shows only when the model id differs from the stored
			// one. Example: stored 0 and current 5 stores 5 and shows it; a later visit that day
			// finds 5 and hides it.
			int beforevipbm = PlayerPrefs.GetInt("vipBmID");
			if(beforevipbm != GameMain.instance.bmModelID)
			{
				PlayerPrefs.SetInt("vipBmID", GameMain.instance.bmModelID);
				if(GameMain.instance.bmModelID != 0)
				{
					GameMain.instance.bmShow = true;
				}
				else
				{
					GameMain.instance.bmShow = false;
				}
			}
			else
			{
				GameMain.instance.bmShow = false;
			}
		}
		
		if(isInterval)
		{
			guiShop.listShopBMPopup.Add(ShopBM.Main);
		}

		if(GameMain.instance.bmModelID != 0 && GameMain.instance.bmShow)
		{
			guiShop.listShopBMPopup.Add(ShopBM.VIPPack);
		}

		CoroutineEx.StartCoroutineEx(guiShop, "ShowBMPopupList");
	}
	#endregion
	#region Extends GUI 
	/// <summary>
	/// Requests the game friend row template; work continues in OnLoadCompleteFriendsItem when
	/// GUIMgr delivers it.
	/// </summary>
	public IEnumerator LoadGameFriendsItem()
	{
		GUIMgr.instance.LoadItem("itm_shop_dlg_gift_game_list", x => OnLoadCompleteFriendsItem(x));
		yield return "break";
	}
	#region Kakao.
	public IEnumerator LoadKakaoFriendsItem()
	{
		GUIMgr.instance.LoadItem("itm_shop_dlg_gift_kakao_list", x => OnLoadCompleteKakaoFriendsItem(x));
		yield return "break";
	}
	#endregion
	
	public void OnLoadCompleteFriendsItem(UIRootEx friendsItem)
	{
		if (friendsItem == null)
		{
			DebugFileLogger.LogError("null == friendsItem");
			return;
		}
		
		// If the state was deactivated before the load finished, the template is unloaded at once
		// instead of being kept.
		if (!gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(friendsItem, "itm_shop_dlg_gift_game_list");
			return;
		}
		// Parks the template at x = 1000 while it serves as the clone source for
		// WaitingFriendList.
		friendsItem.gameObject.transform.position = new Vector3(1000, 0, 0);
		m_GameFriendsItem = friendsItem;

		CoroutineEx.StartCoroutineEx(this, "WaitingFriendList", new object[] { friendsItem }, null, null);
	}
	#region kakao.
	/// <summary>
	/// Same flow as OnLoadCompleteFriendsItem, for the Kakao friend row template and
	/// WaitingKakaoFriendList.
	/// </summary>
	public void OnLoadCompleteKakaoFriendsItem(UIRootEx KakaofriendsItem)
	{
		if (KakaofriendsItem == null)
		{
			DebugFileLogger.LogError("null == KakaofriendsItem");
			return;
		}
		
		if (!gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(KakaofriendsItem, "itm_shop_dlg_gift_kakao_list");
			return;
		}
		KakaofriendsItem.gameObject.transform.position = new Vector3(1000, 0, 0);
		m_GameKakaoFriendItem = KakaofriendsItem;
		
		CoroutineEx.StartCoroutineEx(this, "WaitingKakaoFriendList", new object[] { KakaofriendsItem }, null, null);
	}
	#endregion
	
	/// <summary>
	/// Rebuilds the game friend grid. It waits for guiShop and its gameFirendsList and clears old
	/// rows. It clones the template once per entry of GameMain.friendsList and fills in the face,
	/// nickname and an unchecked select mark. Then it lays the grid out. The active check is
	/// repeated after each wait because the state may be left meanwhile.
	/// </summary>
	private IEnumerator WaitingFriendList(UIRootEx friendsItem)
	{
		if (friendsItem == null)
			yield return "break";
		
		if (gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(friendsItem, "itm_shop_dlg_gift_game_list");
			yield return "break";
		}

		yield return new WaitForCondition(() => guiShop != null);
		if (gameObject.activeSelf == false)
			yield return "break";
			
		if (guiShop == null)
		{
			if (DebugMessage == true)
				DebugFileLogger.LogError("null == guiShop");
			yield return "break";
		}

		if (gameObject.activeSelf == false)
			yield return "break";
		
		yield return new WaitForCondition(() => guiShop.gameFirendsList != null);
		if (gameObject.activeSelf == false)
			yield return "break";
		
		
		if (GameMain.instance.friendsList.Count >= 0)
		{
			if (guiShop.gameFirendsList.transform.childCount > 0)
			{
				int childCount = guiShop.gameFirendsList.transform.childCount;
				for (int i = 0; i < childCount; ++i)
				{
					// DestroyImmediate detaches the child at once, so taking index 0 on each pass
					// removes all of the children; 3 children take 3 passes.
					GameObject.DestroyImmediate(guiShop.gameFirendsList.transform.GetChild(0).gameObject);
				}
			}
		}


		// Instantiate copies the active flag, so the template is switched on while cloning and off
		// again afterwards, leaving the clones visible and the template hidden.
		m_GameFriendsItem.gameObject.SetActive(true);
		for(int i=0;i<GameMain.instance.friendsList.Count;++i)
		{
			var newListItem = (GameObject) Instantiate(m_GameFriendsItem.gameObject);
			if(newListItem == null && DebugMessage == true)
				DebugFileLogger.LogError("null == newListItem");
			
			newListItem.transform.parent = guiShop.gameFirendsList.transform;
			
			UIPanel uipanel = newListItem.GetComponent<UIPanel>();
			if(uipanel != null)
			{                
				// Strips a UIPanel copied from the template so the row carries no panel of its own
				// under the grid.
				GameObject.DestroyImmediate(uipanel);
			}
			
			// Unity names a copy with a (Clone) suffix. Replacing it gives
			// itm_shop_dlg_gift_game_list$1 for i = 0, the segment that the SetSprite, SetLabel
			// and OnOffSet paths below address.
			newListItem.name = newListItem.name.Replace("(Clone)","$"+(i+1).ToString());
			
			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if(uiListItemRoot == null && DebugMessage == true)
				DebugFileLogger.LogError("null == uiListItemRoot");
			
			// Runs after the rename and before the calls below whose paths include the new name.
			uiListItemRoot.UpdateGUIObjects();

			
			#region Set UIProperty.
			
			// The sprite is face_ plus the prefabname of the character_master row that matches the
			// friend's lcharacterId; with no match FirstOrDefault yields null and the name is just
			// face_.
			uiListItemRoot.SetSprite(string.Format("shop/AnchorCenter/dlg_gift/grp_gift_game_list/grp_gift_game_grid/itm_shop_dlg_gift_game_list${0}/grp_face/icon_ch", (i+1).ToString()),
				string.Format("face_{0}", GameMain.instance.gameData.character_master.Where(x => x.character_id == (int)GameMain.instance.friendsList[i].lcharacterId).Select(x => x.prefabname).FirstOrDefault()),
				false);
			uiListItemRoot.SetLabel(string.Format("shop/AnchorCenter/dlg_gift/grp_gift_game_list/grp_gift_game_grid/itm_shop_dlg_gift_game_list${0}/lbl_kakao_id", (i+1).ToString()),
				GameMain.instance.friendsList[i].nickName);


			uiListItemRoot.OnOffSet(string.Format("shop/AnchorCenter/dlg_gift/grp_gift_game_list/grp_gift_game_grid/itm_shop_dlg_gift_game_list${0}/btn_game_gift_select/dspr_check", (i+1).ToString()),
				false);
			#endregion
			
			uiListItemRoot.transform.localScale = new Vector3(1, 1, 1);
		}
		m_GameFriendsItem.gameObject.SetActive(false);
		
		// Once all rows exist, the grid is repositioned, its draggable panel reset and each row's
		// textures updated.
		guiShop.gameFirendsList.Reposition();
		guiShop.UIDraggablePanelResetPosition(guiShop.gameFirendsList);
		foreach (Transform trChild in guiShop.gameFirendsList.transform)
		{
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
			{
				item.UpdateTexture();
			}
		}
		
	}
	#region kakao
	/// <summary>
	/// Kakao counterpart of WaitingFriendList, filled from GameMain.kakaoFriendList with profile
	/// image, Kakao nickname and game nickname.
	/// </summary>
	private IEnumerator WaitingKakaoFriendList(UIRootEx friendsItem)
	{
		if (friendsItem == null)
			yield return "break";
		
		if (gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(friendsItem, "itm_shop_dlg_gift_kakao_list");
			yield return "break";
		}
		
		yield return new WaitForCondition(() => guiShop != null);
		if (gameObject.activeSelf == false)
			yield return "break";
		
		if (guiShop == null)
		{
			if (DebugMessage == true)
				DebugFileLogger.LogError("null == guiShop");
			yield return "break";
		}
		
		if (gameObject.activeSelf == false)
			yield return "break";
		
		yield return new WaitForCondition(() => guiShop.kakaoFirendsList != null);
		if (gameObject.activeSelf == false)
			yield return "break";
		
		
		if (guiShop.kakaoFirendsList.transform.childCount > 0)
		{
			int childCount = guiShop.kakaoFirendsList.transform.childCount;
			for (int i = 0; i < childCount; ++i)
			{
				GameObject.DestroyImmediate(guiShop.kakaoFirendsList.transform.GetChild(0).gameObject);
			}
		}
		

		m_GameKakaoFriendItem.gameObject.SetActive(true);
		for(int i=0;i<GameMain.instance.kakaoFriendList.Count;++i)
		{
			var newListItem = (GameObject) Instantiate(m_GameKakaoFriendItem.gameObject);
			if(newListItem == null && DebugMessage == true)
				DebugFileLogger.LogError("null == newListItem");
			
			newListItem.transform.parent = guiShop.kakaoFirendsList.transform;
			
			UIPanel uipanel = newListItem.GetComponent<UIPanel>();
			if(uipanel != null)
			{                
				GameObject.DestroyImmediate(uipanel);
			}
			
			newListItem.name = newListItem.name.Replace("(Clone)","$"+(i+1).ToString());
			
			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if(uiListItemRoot == null && DebugMessage == true)
				DebugFileLogger.LogError("null == uiListItemRoot");
			
			uiListItemRoot.UpdateGUIObjects();

			m_TempName = GameMain.instance.kakaoFriendList[i].kkURL;
			// An empty profile URL or a profile flag of off falls back to the default icon_face
			// sprite; otherwise the URL itself is reserved as the sprite source.
			if (string.IsNullOrEmpty(m_TempName) || GameMain.instance.kakaoFriendList[i].profileFlag == KakaoOnOff.off)
			{
				uiListItemRoot.ReserveSprite(string.Format("shop/AnchorCenter/dlg_gift/grp_gift_kakao_list/grp_gift_kakao_grid/itm_shop_dlg_gift_kakao_list${0}/grp_face/icon_kakao", (i+1).ToString()),
				             DefaultImageIcon.icon_face.ToString());
			}
			else
			{
				uiListItemRoot.ReserveSprite(string.Format("shop/AnchorCenter/dlg_gift/grp_gift_kakao_list/grp_gift_kakao_grid/itm_shop_dlg_gift_kakao_list${0}/grp_face/icon_kakao", (i+1).ToString()),
				                             GameMain.instance.kakaoFriendList[i].kkURL);
			}
			
			
			m_TempName = string.Format ("{0}({1})", GameMain.instance.kakaoFriendList[i].kknick, GameMain.instance.kakaoFriendList[i].nickname);

			// The Kakao nickname and the game nickname go to separate labels, lbl_kakao_id and
			// lbl_game_id.
			uiListItemRoot.SetLabel (string.Format ("shop/AnchorCenter/dlg_gift/grp_gift_kakao_list/grp_gift_kakao_grid/itm_shop_dlg_gift_kakao_list${0}/lbl_kakao_id", (i + 1).ToString ()),
			             GameMain.instance.kakaoFriendList[i].kknick);

			uiListItemRoot.SetLabel(string.Format("shop/AnchorCenter/dlg_gift/grp_gift_kakao_list/grp_gift_kakao_grid/itm_shop_dlg_gift_kakao_list${0}/lbl_game_id", (i + 1).ToString()),
			             GameMain.instance.kakaoFriendList[i].nickname);

			uiListItemRoot.OnOffSet(string.Format("shop/AnchorCenter/dlg_gift/grp_gift_kakao_list/grp_gift_kakao_grid/itm_shop_dlg_gift_kakao_list${0}/btn_kakao_gift_select/dspr_check", (i + 1).ToString()),
				false);

			uiListItemRoot.transform.localScale = new Vector3(1, 1, 1);

		}
		m_GameKakaoFriendItem.gameObject.SetActive(false);
		
		guiShop.kakaoFirendsList.Reposition();
		guiShop.UIDraggablePanelResetPosition(guiShop.kakaoFirendsList);
		foreach (Transform trChild in guiShop.kakaoFirendsList.transform)
		{
			UIRootEx item = trChild.GetComponent<UIRootEx>();
			if (item != null)
			{
				item.UpdateTexture();
			}
		}
		
	}
	#endregion
	#endregion
	#region Extends

	/// <summary>
	/// Refreshes VIP progress before showing the success popup, and does nothing once guiShop is
	/// gone.
	/// </summary>
	public void ReciveWallet(bool result)
	{
		if(guiShop == null)
			return;
		
		Set_VipInfo();
		guiShop.SuccessPopUp();
	}

	public void RecivePotion(bool result)
	{
		if(guiShop == null)
			return;
		
		guiShop.SuccessPotionPopUp();
	}
	
	#region Buy Items

	public void RecieverPacket(bool success, string packmsg="", int charid=0)
	{
	}

	/// <summary>
	/// Chooses the gacha request by substrings of the item type's enum name: EQ or ACC first, then
	/// MIX, then CHA. A name matching several goes to the first branch, and one matching none sends
	/// nothing. Each branch checks the balance for the sell type and shows FailPopup without
	/// sending when it is short; otherwise the wallet carries only the price in that currency.
	/// </summary>
	public void SendGachaPacket(lego.SHOPITEM shopitem)
	{
		if(null == guiShop)
		{
			DebugFileLogger.LogError("null == guiShop");
			return;
		}
		
		if(null == shopitem)
		{
			DebugFileLogger.LogError("null == shopitem");
			return;
		}
		
		string item_type = shopitem.item_type.ToString();
		
		if(item_type.Contains("EQ") | item_type.Contains("ACC"))
		{
			lego.Qequipment_gacha shopPacket = new lego.Qequipment_gacha();
			lego.Wallet myWallet = new lego.Wallet();
			
			// Enum.Parse throws if sell_type is not a ShopSellTypes member name; a parsed type
			// other than fp, luna or silver sends the request with an empty wallet.
			ShopSellTypes sellType = (ShopSellTypes)ShopSellTypes.Parse(typeof(ShopSellTypes), shopitem.sell_type);
			
			switch(sellType)
			{
			case ShopSellTypes.fp:
				// Example: fp 80 against a price of 100 fails with the Fp popup, while fp 100
				// passes because the test is strictly less than.
				if(GameMain.instance.clientInfo.wallet.fp < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Fp);
					return;
				}
				
				myWallet.fp = (ulong)shopitem.price;
				break;
			case ShopSellTypes.luna:
				if(GameMain.instance.clientInfo.wallet.luna < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Luna); 
					return;
				}
				
				myWallet.luna = (ulong)shopitem.price;
				break;
			case ShopSellTypes.silver:
				if(GameMain.instance.clientInfo.wallet.silver < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Silver); 
					return;
				}
				
				myWallet.silver = (ulong)shopitem.price; 
				break;
			}
			
			shopPacket.shop_id = shopitem.shop_id;
			shopPacket.wallet = myWallet;
			Client.Send(shopPacket, OnCompleteQGacha);

		}
		else if(item_type.Contains("MIX"))
		{
			lego.Qgacha shopPacket = new lego.Qgacha();
			lego.Wallet myWallet = new lego.Wallet();

			ShopSellTypes sellType = (ShopSellTypes)ShopSellTypes.Parse(typeof(ShopSellTypes), shopitem.sell_type);
			
			switch(sellType)
			{
			case ShopSellTypes.fp:
				if(GameMain.instance.clientInfo.wallet.fp < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Fp);
					return;
				}
				
				myWallet.fp = (ulong)shopitem.price;
				break;
			case ShopSellTypes.luna:
				if(GameMain.instance.clientInfo.wallet.luna < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Luna);
					return;
				}
				
				myWallet.luna = (ulong)shopitem.price;
				break;
			case ShopSellTypes.silver:
				if(GameMain.instance.clientInfo.wallet.silver < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Silver);
					return;
				}
				
				myWallet.silver = (ulong)shopitem.price;
				break;
			}

			shopPacket.shop_id = shopitem.shop_id;			
			shopPacket.wallet = myWallet;
			Client.Send(shopPacket, OnCompleteQGacha);
		}
		else if(item_type.Contains("CHA"))
		{
			lego.Qcharacter_gacha shopPacket = new lego.Qcharacter_gacha();
			lego.Wallet myWallet = new lego.Wallet();
			
			ShopSellTypes sellType = (ShopSellTypes)ShopSellTypes.Parse(typeof(ShopSellTypes), shopitem.sell_type);
			
			switch(sellType)
			{
			case ShopSellTypes.fp:
				if(GameMain.instance.clientInfo.wallet.fp < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Fp);
					return;
				}
				
				myWallet.fp = (ulong)shopitem.price;
				break;
			case ShopSellTypes.luna:
				if(GameMain.instance.clientInfo.wallet.luna < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Luna);
					return;
				}
				
				myWallet.luna = (ulong)shopitem.price;
				break;
			case ShopSellTypes.silver:
				if(GameMain.instance.clientInfo.wallet.silver < (ulong)shopitem.price )
				{
					guiShop.FailPopup(ShopItemFaliMessage.Silver);
					return;
				}
				
				myWallet.silver = (ulong)shopitem.price;
				break;
			}
			
			shopPacket.shop_id = shopitem.shop_id;			
			shopPacket.wallet = myWallet;
			Client.Send(shopPacket, OnCompleteQGacha);
		}
	}

	/// <summary>
	/// Potions go out as QbuyPotion and every other type as QbuyWallet. The amounts are read from
	/// the gameData shopitem row with the same shop_id rather than from shopItem itself.
	/// </summary>
	public void SendBuyPacket(lego.SHOPITEM shopItem)
	{
		// ToString on the enum gives its member name, which the Contains checks below match
		// against.
		string item_type = shopItem.item_type.ToString();

		if(string.IsNullOrEmpty(item_type))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(item_type)");
			return;
		}

		if(item_type.Contains("POTION"))
		{
			lego.QbuyPotion shopPacket = new lego.QbuyPotion();
			shopPacket.shop_id = shopItem.shop_id;
			shopPacket.wallet = new lego.Wallet();
			// With no matching row FirstOrDefault yields the default value, so the amount sent is
			// 0.
			shopPacket.wallet.silver = (ulong)GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.price).FirstOrDefault();
			shopPacket.shop_id = shopItem.shop_id;
			Client.Send(shopPacket, OnCompleteQBuy);
			return;
		}

		lego.QbuyWallet buyPacket = new lego.QbuyWallet();
		buyPacket.shop_id = shopItem.shop_id;
		buyPacket.wallet = new lego.Wallet();
		// For ink, the wallet carries the price in the chosen currency and ink.last_value takes
		// the row's item_cnt.
		if(item_type.Contains("INK") && shopItem.sell_type == "fp")
		{
			buyPacket.wallet.ink = new lego.Ink();
			buyPacket.wallet.fp = (ulong)GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.price).FirstOrDefault();
			buyPacket.wallet.ink.last_value = GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.item_cnt).FirstOrDefault();
		}
		
		if(item_type.Contains("INK") && shopItem.sell_type == "luna")
		{
			buyPacket.wallet.ink = new lego.Ink();
			buyPacket.wallet.ink.last_value = GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.item_cnt).FirstOrDefault();
			buyPacket.wallet.luna = (ulong)GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.price).FirstOrDefault();
		}
		
		// The LUNA and SILVER blocks are independent ifs that set the same two fields, so for a
		// name containing both, the SILVER block runs last and wins. Example: a SILVER item priced
		// 10 with item_cnt 1000 sends silver 1000 and luna 10.
		if(item_type.Contains("LUNA"))
		{
			buyPacket.wallet.silver = (ulong)GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.price).FirstOrDefault();
			buyPacket.wallet.luna = (ulong)GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.item_cnt).FirstOrDefault();
		}
		
		if(item_type.Contains("SILVER"))
		{
			buyPacket.wallet.silver = (ulong)GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.item_cnt).FirstOrDefault();
			buyPacket.wallet.luna = (ulong)GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopItem.shop_id).Select(x => x.price).FirstOrDefault();
		}
		Client.Send(buyPacket, OnCompleteQBuy);
	}
	
	/// <summary>
	/// Sends QbuyCash with an order id built from the current local time in ticks and an empty
	/// receipt.
	/// </summary>
	public void SendBuyCashPacket(lego.SHOPITEM shopItem)
	{
		if(null == guiShop)
		{
			DebugFileLogger.LogError("null == guiShop");
			return;
		}
		
		lego.QbuyCash shopPacket = new lego.QbuyCash();
		
		string orderIdTest = System.DateTime.Now.Ticks.ToString();
		string receiptTest = string.Empty;
		shopPacket.shop_id = shopItem.shop_id;
		shopPacket.order_id = orderIdTest;
		shopPacket.receipt = receiptTest;
		
		Client.Send(shopPacket, OnCompleteQBuyCash);
	}

	#region BannerMission
	public void SendBuyCashPacket(int bmModelId)
	{
		lego.QbuyBMCash shopPacket = new lego.QbuyBMCash();
		
		string orderIdTest = "ece6be6ec8de1d8cd945718342dded57";
		shopPacket.bm_model_id = bmModelId;
		shopPacket.order_id = orderIdTest;
		shopPacket.receipt = string.Empty;
	}

	#endregion
	/// <summary>
	/// Forwards a billing result to the GameMain request that matches buyCashTarget, which
	/// ShopButtonClick sets to QbuyCash for cash items; an unknown target is only logged.
	/// </summary>
	public void SendBuyCashPacket(string orderId, string receipt)
	{
		if (guiShop == null)
		{
			DebugFileLogger.LogError("null == guiShop");
			return;
		}
		
		DebugFileLogger.Log("buyCashTarget Type : " + GameMain.instance.buyCashTarget.ToString());
		
		switch (GameMain.instance.buyCashTarget)
		{
		case BuyCashTarget.QbuyCash:
			GameMain.instance.SendQbuyCash(orderId, receipt);
			break;
		case BuyCashTarget.QbuyGiftCash:
			GameMain.instance.SendQbuyGiftCash(orderId, receipt);
			break;
		case BuyCashTarget.QbuyBMCash:
			GameMain.instance.SendQbuyBMCash(orderId, receipt);
			break;
		default :
			DebugFileLogger.LogError("Undefined Type : " + GameMain.instance.buyCashTarget.ToString());
			break;
		}
	}
	#endregion //Buy items
	public void OnCompleteQBuyBMCash()
	{
		DebugFileLogger.Log("Recieve OnCompleteQBuyBMCash");
	}

	public void OnCompleteQBuy()
	{
		DebugFileLogger.Log("Recieve QBuy");
	}
	
	/// <summary>
	/// Refreshes the top menu after a gacha response while the shop UI still exists.
	/// </summary>
	public void OnCompleteQGacha()
	{
		if(null != guiShop)
			GameMain.instance.UpdateTopMenu();
		DebugFileLogger.Log("Recieve QGacha");
	}
	
	public void OnCompleteQBuyCash()
	{
		DebugFileLogger.Log("Recieve QBuyCash");
	}
	
	public void OnCompleteQBuyGiftCash()
	{
		DebugFileLogger.Log("Recieve QbuyGiftCash");
	}

	/// <summary>
	/// Removes the shown unit and hands both effects back to EffectMgr, nulling the fields so
	/// OnLeave does not restore them a second time.
	/// </summary>
	public void DestroyCharacter()
	{
		if(unitObject != null)
		{
			RestoreUnit(unitObject);
		}

		if(null != EffectMgr.instance)
		{
			if(null != successEffect)
			{
				EffectMgr.instance.Restore(successEffect);
				successEffect = null;
			}
			
			if(null != upgradeEffect)
			{
				EffectMgr.instance.Restore(upgradeEffect);
				upgradeEffect = null;
			}
		}
	}

	/// <summary>
	/// Spawns the preview unit. It hides the gacha buttons, waits for the UI root and for UnitMgr
	/// to finish loading, and loads the cha_ bundle for the prefab. Then it sets rotation, outline
	/// shader, Unit component, lobby scale and camera target before showing the buttons again.
	/// </summary>
	private IEnumerator LoadCharacter(UnitInfo unitInfo)
	{
		OnOffButton(false);
		
		yield return new WaitForCondition(() =>
		                                  {
			return uiRoot != null;
		});
		
		
		if(null == guiShop)
		{
			DebugFileLogger.LogError("null == guiShop");
			yield return "break";
		}
		
		if(null == unitInfo)
		{
			DebugFileLogger.LogError("unitInfo == null");
			yield return "break";
		}
		
		// Two waits: first for UnitMgr to exist, then for its completeLoad flag.
		while(UnitMgr.instance == null)
			yield return null;
		
		while(!UnitMgr.instance.completeLoad)
			yield return null;
		
		
		string pcAssetName = ("cha_" + unitInfo.prefabName);
		if(pcAssetName == null)
		{
			CoroutineEx.StartCoroutineEx(this, "CharacterInfo");
		}
		
		// Bundle and asset share one name, cha_ plus the prefab name.
		yield return new WaitForLoadAssetBundle(pcAssetName, pcAssetName, typeof(GameObject));
		GameObject obj = AssetBundleMgr.instance.GetAsset(pcAssetName, pcAssetName, typeof(GameObject)) as GameObject;
		unitObject = Instantiate(obj) as GameObject;
		if(null == unitObject)
		{
			DebugFileLogger.Log("null == unitObject");
			yield return "break";
		}
		
		unitObject.transform.position = Vector3.zero;

		// Turns the unit 180 degrees about the y axis.
		unitObject.transform.localEulerAngles = new Vector3(0, 180, 0);

		// Reading renderer.material gives each renderer its own material instance, so setting the
		// outline shader and an _Outline of 0.01 leaves the shared asset alone.
		unitObject.transform.DoRecursively(x =>
		                                   {
			if(null != x.gameObject.renderer)
			{
				x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
				x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
			}
		});
		
		Unit unit = unitObject.AddComponent<Unit>();
		if(null == unit)
		{
			DebugFileLogger.Log("unit");
		}
		
		unit.SimpleInitialize(unitInfo);
		if(unit.unitInfo == null)
		{
			DebugFileLogger.LogError("null == unit.unitInfo");
		}
		
		// Scale and camera target are applied only after SimpleInitialize reports the unit ready.
		yield return new WaitForCondition(() => unit.ready);

		GameMain.instance.UpdateTopMenu();
		
		unitObject.transform.localScale = new Vector3(unitInfo.lobbyScaleX, unitInfo.lobbyScaleY, unitInfo.lobbyScaleZ);

		charCam.target = unitObject.transform;
		charCam.ResetPostion();

		OnOffButton(true);
	}

	/// <summary>
	/// Shows or hides the gacha button group; guiShop must already be set.
	/// </summary>
	private void OnOffButton(bool onoff)
	{
		guiShop.OnOffSet("shop/AnchorCenter/dlg_select_gacha/grp_gacha_btn", onoff);
	}

	/// <summary>
	/// Loads a clip from a bundle and adds it under its own name only when that name is absent, so
	/// repeated calls add no duplicates, then plays it; a missing clip does nothing.
	/// </summary>
	private IEnumerator LoadAnimations(Animation unitAnimation, string assetBundleName, string assetName)
	{
		yield return new WaitForLoadAssetBundle(assetBundleName, assetName, typeof(AnimationClip));
		AnimationClip animationClip = AssetBundleMgr.instance.GetAsset(assetBundleName, assetName, typeof(AnimationClip)) as AnimationClip;
		
		if(animationClip != null)
		{
			if(null == unitAnimation.GetClip(animationClip.name))
			{
				unitAnimation.AddClip(animationClip, animationClip.name);
			}
			
			unitAnimation.Play(animationClip.name);
		}
	}
	#region Set Effect
	
	/// <summary>
	/// Stores the effect name on GameMain, defaulting to eff_upgrade_1, and asks EffectMgr for a
	/// world-attached effect. The callback places it by the equipment flag and keeps it in
	/// upgradeEffect.
	/// </summary>
	public void ShopEffectPlay(bool equipment = false, string effectName = "")
	{
		GameMain.instance.upgradeEffectName = string.IsNullOrEmpty(effectName) ? "eff_upgrade_1" : effectName;
		RequestEffectInfo requestEffectInfo = new RequestEffectInfo() {
			source = GameMain.instance.upgradeEffectName, attachType = EffectAttachTypes.World };
		
		EffectMgr.instance.PlayEffect(requestEffectInfo, null, x => OnUpgradeEffectLoad(x, equipment));
	}
	
	/// <summary>
	/// Like ShopEffectPlay but looping, defaulting to GameMain.successEffectName and finishing in
	/// OnSuccessEffectLoad.
	/// </summary>
	public void SuccessEffectPlay(bool equipment = false, string effectName = "")
	{
		string _effectName = string.IsNullOrEmpty(effectName) ?
			GameMain.instance.successEffectName : effectName;
		RequestEffectInfo requestEffectInfo = new RequestEffectInfo() { playType = EffectPlayTypes.Loop,
			source = _effectName, attachType = EffectAttachTypes.World };
		
		EffectMgr.instance.PlayEffect(requestEffectInfo, null, x => OnSuccessEffectLoad(x, equipment));
		
	}
	
	public void OnUpgradeEffectLoad(Effect effect, bool equipment = false)
	{
		if(effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}
		
		if(equipment == true)
		{
			SetEquipUpgradeEffectPosition(effect);
		}
		else
		{
			SetCharUpgradeEffectPosition(effect);
		}

		upgradeEffect = effect;
	}

	/// <summary>
	/// Places an effect at the gacha character dummy. It needs the dummy, sceneBaseObject and the
	/// PopUpCameras/PopUpCamera camera, and logs and returns when any of them is missing.
	/// </summary>
	private void SetContiUpgradeEffectPosition(Effect effect)
	{
		Vector3 defaultEffectPosition = new Vector3(-0.827f, 3000f, -2.1f);
		GameObject dummyPos1 = uiRoot.GetObject("shop/AnchorCenter/dlg_select_gacha/grp_ch/dummy_pos_eff");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}

		Transform trCharCamera = sceneBaseObject.transform.Find("PopUpCameras/PopUpCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}
		
		Vector3 targetPosition = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, defaultEffectPosition);
		
		defaultEffectPosition = targetPosition;
		// The effect ends up at the dummy's world position.
		effect.transform.position = dummyPos1.transform.position;
	}
	
	public void OnSuccessEffectLoad(Effect effect, bool equipment = false)
	{
		if(effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}
		
		if(equipment == true)
		{
			SetEquipSuccessEffectPosition(effect);
		}
		else
		{
			SetCharSuccessEffectPosition(effect);
		}
		
		this.successEffect = effect;
		
		// Stops any CoroutineEx coroutines running on the effect once it is stored.
		CoroutineEx.StopAllCoroutineEx(this.successEffect);
	}
	
	/// <summary>
	/// Defaults to unitObject, then releases the Unit and destroys the object immediately; an
	/// object without a Unit is left in place after logging.
	/// </summary>
	public void RestoreUnit(GameObject unitObj = null)
	{
		if(unitObj == null)
			unitObj = unitObject;
		
		if(unitObj == null)
			return;
		
		
		Unit prevUnit = unitObj.GetComponent<Unit>();
		if(null == prevUnit)
		{
			DebugFileLogger.LogError("null == prevUnit");
			return;
		}
		prevUnit.SimpleRelease(false, false);
		GameObject.DestroyImmediate(unitObj);
	}

	/// <summary>
	/// On failure this shows a fixed error text. On success the notice label gets @ plus the text
	/// index as an integer, the same @ form ShopButtonClick uses for its popup texts.
	/// </summary>
	public void SetBillingPopUp(LocalizingTextIndex localizingTextIndex, bool result = true)
	{
		if(guiShop == null)
			return;

		if(result == false)
		{
			DebugFileLogger.LogError("SetBillingPopUp Error");
			guiShop.SetLabel ("shop/AnchorCenter/dlg_no_btn/lbl_notice", string.Format("SetKakaoPopUp Error"));
			guiShop.OnOffSet("shop/AnchorCenter/dlg_no_btn", true, false);
		}
		else
		{

			guiShop.SetLabel("shop/AnchorCenter/dlg_no_btn/lbl_notice", string.Format("@{0}", (int)localizingTextIndex));
			
			guiShop.OnOffSet("shop/AnchorCenter/dlg_no_btn", true, false);
		}
	}

	/// <summary>
	/// Shows msg in the no-button dialog; a null or empty msg shows nothing.
	/// </summary>
	public void SetBillingPopUp(string msg)
	{
		if(guiShop == null)
			return;
		
		if(string.IsNullOrEmpty(msg) == false)
		{
			DebugFileLogger.LogError("SetBillingPopUp Error");
			guiShop.SetLabel("shop/AnchorCenter/dlg_no_btn/lbl_notice", msg);
			guiShop.OnOffSet("shop/AnchorCenter/dlg_no_btn", true, false);
		}
	}

	public void ReciveGiftCash()
	{
		if(guiShop == null)
			return;
		
		guiShop.SuccessCashPopUp();
	}

	#region KAKAO.
	private void SendKakaoFriends()
	{
	}
	#endregion
	
	#region Shop
	/// <summary>
	/// Requests the shop list with no completion callback.
	/// </summary>
	private void SendQShopList()
	{
		lego.QShopList qShopList = new lego.QShopList();
		Client.Send(qShopList, null);
	}

	/// <summary>
	/// Sends one QkakaoFriendInfo carrying every friend's MemberNo as a string; with an empty list
	/// nothing is sent.
	/// </summary>
	public void OnCompleteKakaoFriends()
	{
		DebugFileLogger.Log("OnCompleteKakaoFriends()");

		if(GameMain.instance.kakaoFriendList.Count > 0)
		{
			lego.QkakaoFriendInfo kakaoFriendInfoPacket = new lego.QkakaoFriendInfo();

			for(int i=0; i< GameMain.instance.kakaoFriendList.Count; ++i)
			{
				var uid = GameMain.instance.kakaoFriendList[i].MemberNo.ToString();
				kakaoFriendInfoPacket.memberNo.Add(uid);
			}
			
			Client.Send(kakaoFriendInfoPacket, CompleteKakaoFriendInfo);
		}
		else
		{
			DebugFileLogger.Log("GameMain.instance.kakaoFriendList.Count == 0");
			return;
		}
	}

	public void CompleteKakaoFriendInfo()
	{
		DebugFileLogger.Log("Recieve KakaoFriendInfo packet");
	}
	#endregion //kakao
	public void KakaoFriendList()
	{}
	/// <summary>
	/// Counts down GameMain.remainTimeForKick across frames while the shop is open.
	/// </summary>
	private IEnumerator CheckRemainTime()
	{
		float oneSec = 0;
		while(true)
		{
			oneSec += Time.deltaTime;
			// Takes off whole seconds once more than one second has built up, then resets.
			// Example: frames of 0.3 s reach 1.2 after four frames, (int)1.2 takes 1 off and the
			// counter restarts at 0.
			if (oneSec - 1 >= float.Epsilon)
			{
				GameMain.instance.remainTimeForKick -= (int)oneSec;
				oneSec = 0; 
			}
			DebugFileLogger.Log("in Shop Remain Time : " + GameMain.instance.remainTimeForKick);
			
			// At zero the player is flagged as kicked and the counter is set back to 30; if the
			// raid TCP link is still up, it is ended.
			if (0 >= GameMain.instance.remainTimeForKick)
			{
				GameMain.instance.isKick = true;
				GameMain.instance.remainTimeForKick = 30;
				if (Client.instance.isRaidTCP == true)
				{
					Client.EndTCP();
					DebugFileLogger.Log("You are Kick in Raid, Because So Late");
				}
				yield return "break";
			}
			yield return null;
		}
	}
	/// <summary>
	/// Resets the position and rotation that SetCharacterPosition starts from.
	/// </summary>
	public void SetEnvirmentCharacter()
	{
		m_DefaultPosition = Vector3.zero;
		m_DefaultRotation = new Vector3(0, 0, 0);
	}

	
	/// <summary>
	/// Only the 1024x768 screen key gets the offset rectangle; every other key uses the full
	/// viewport.
	/// </summary>
	private void SetCameraViewPort(Camera charCam)
	{
		string uiScreenKey = GUIMgr.instance.GetScreenKey();
		switch(uiScreenKey)
		{
		case "1024x768":
			charCam.rect = new Rect(-0.39f , 0.19f, 1, 1);
			break;
		default:
			charCam.rect = new Rect(0, 0, 1, 1);
			break;
		}
	}
	
	private void SetEffectPosition(Effect effect)
	{
	}
	/// <summary>
	/// Maps the UI dummy's position to the CharacterCamera through GUIMgr.ConvertPosition, passing
	/// m_DefaultPosition as the last argument. It then places the unit there with the zero rotation
	/// that SetEnvirmentCharacter set.
	/// </summary>
	public void SetCharacterPosition(Unit unit)
	{
		SetEnvirmentCharacter();
		
		GameObject dummyPos1 = uiRoot.GetObject("adv_dungeon/AnchorCenter/pnl_bg/Childdummy_pos_1");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("CharacterCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}
		
		SetCameraViewPort(camera3D);
		camera3D.gameObject.SetActive(true);

		Vector3 targetPosition = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition);
		m_DefaultPosition = targetPosition;
		
		unit.transform.position = m_DefaultPosition;
		unit.transform.localEulerAngles = m_DefaultRotation;
	}
	
	/// <summary>
	/// Same checks and placement as SetContiUpgradeEffectPosition; the equipment variants below use
	/// the dlg_item_gacha dummy and their own default vectors.
	/// </summary>
	private void SetCharUpgradeEffectPosition(Effect effect)
	{
		Vector3 defaultEffectPosition = new Vector3(-0.827f, 3000f, -2.1f);
		GameObject dummyPos1 = uiRoot.GetObject("shop/AnchorCenter/dlg_select_gacha/grp_ch/dummy_pos_eff");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("PopUpCameras/PopUpCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}
		
		Vector3 targetPosition = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, defaultEffectPosition);
		
		defaultEffectPosition = targetPosition;
		effect.transform.position = dummyPos1.transform.position;
	}
	
	/// <summary>
	/// Equipment upgrade effect goes to the dlg_item_gacha dummy after the same dummy, scene and
	/// camera checks.
	/// </summary>
	private void SetEquipUpgradeEffectPosition(Effect effect)
	{
		Vector3 defaultEffectPosition = new Vector3(-0.0008f, 3000.056f, -2.1f);
		GameObject dummyPos1 = uiRoot.GetObject("shop/AnchorCenter/dlg_item_gacha/dummy_pos_eff");
		
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("PopUpCameras/PopUpCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}
		
		Vector3 targetPosition = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, defaultEffectPosition);
		
		defaultEffectPosition = targetPosition;
		
		effect.transform.position = dummyPos1.transform.position;
	}
	
	/// <summary>
	/// Character success effect shares the dlg_select_gacha dummy with the upgrade effect.
	/// </summary>
	private void SetCharSuccessEffectPosition(Effect effect)
	{
		Vector3 defaultEffectPosition = new Vector3(-0.77f, 3000, -2.1f);
		GameObject dummyPos1 = uiRoot.GetObject("shop/AnchorCenter/dlg_select_gacha/grp_ch/dummy_pos_eff");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("PopUpCameras/PopUpCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}
		
		Vector3 targetPosition = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, defaultEffectPosition);
		
		defaultEffectPosition = targetPosition;
		
		effect.transform.position = dummyPos1.transform.position;
	}
	
	private void SetEquipSuccessEffectPosition(Effect effect)
	{
		Vector3 defaultEffectPosition = new Vector3(-0.03f, 3000.1f, -2.1f);
		GameObject dummyPos1 = uiRoot.GetObject("shop/AnchorCenter/dlg_item_gacha/dummy_pos_eff");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("PopUpCameras/PopUpCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}
		
		Vector3 targetPosition = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, defaultEffectPosition);
		
		defaultEffectPosition = targetPosition;
		
		effect.transform.position = dummyPos1.transform.position;
	}
	#endregion
	/// <summary>
	/// Starts loading the shop row template; OnLoadCompleteItem keeps it in itemUiRootEx.
	/// </summary>
	public void LoadItem()
	{
		GUIMgr.instance.LoadItem("itm_shop_list", x => OnLoadCompleteItem(x));
	}
	
	public void OnLoadCompleteItem(UIRootEx shopItem)
	{
		if(null == shopItem)
		{
			DebugFileLogger.LogError("null == shopItem");
			return;
		}
		
		if(gameObject.activeSelf == false)
		{
			GUIMgr.instance.UnLoadItem(shopItem, "itm_shop_list");
			return;
		}
		
		// Parks the template at x = -800 while it serves as the clone source.
		shopItem.gameObject.transform.position = new Vector3(-800, 0, 0);
		itemUiRootEx = shopItem;
	}

	/// <summary>
	/// Stops a running WaitingItemList before starting a new one, so two fills cannot interleave on
	/// the same grid. itemUiRootEx may still be null here, in which case WaitingItemList waits for
	/// the template.
	/// </summary>
	public void StartSetting(string type)
	{
		if (CoroutineEx.IsCoroutineEx(this, "WaitingItemList") == true)
		{
			CoroutineEx.StopCoroutineEx(this, "WaitingItemList");
		}
		CoroutineEx.StartCoroutineEx(this, "WaitingItemList", new object[] { itemUiRootEx, type }, null, null);
	}
	
	/// <summary>
	/// Fills the shown tab's grid with one row per shop item of that category (SHOP_ plus type),
	/// copied from the shop list template and named itm_shop_list$1, $2 ... in table order.
	/// </summary>
	private IEnumerator WaitingItemList(UIRootEx item, string type)
	{
		// The condition reads itemUiRootEx on each check, so a template that arrives after
		// StartSetting still ends the wait.
		yield return new WaitForCondition(() => null != guiShop && null != guiShop.shopGrid && (null != item || null != itemUiRootEx));
		if (gameObject.activeSelf == false)
			yield break;

		UIRootEx template = (null != item) ? item : itemUiRootEx;

		lego.SHOP_CATEGORY category;
		// The tab type must name a SHOP_CATEGORY member once SHOP_ is prefixed; anything else logs
		// and leaves the grid unchanged.
		if (false == System.Enum.TryParse<lego.SHOP_CATEGORY>("SHOP_" + type, out category))
		{
			DebugFileLogger.LogError("unknown shop tab : " + type);
			yield break;
		}

		// Removes every old row first; DestroyImmediate detaches each child right away, so the
		// loop ends when the grid is empty.
		while (guiShop.shopGrid.transform.childCount > 0)
		{
			GameObject.DestroyImmediate(guiShop.shopGrid.transform.GetChild(0).gameObject);
		}

		shopItemList.Clear();
		// The table order of gameData.shopitem decides the row order and each row's $ index.
		shopItemList.AddRange(GameMain.instance.gameData.shopitem.Where(x => x.shop_category == category));

		// Active while cloning so the copies start active.
		template.gameObject.SetActive(true);
		for (int i = 0; i < shopItemList.Count; ++i)
		{
			var newListItem = (GameObject) Instantiate(template.gameObject);
			newListItem.transform.parent = guiShop.shopGrid.transform;

			UIPanel uipanel = newListItem.GetComponent<UIPanel>();
			if (uipanel != null)
			{
				GameObject.DestroyImmediate(uipanel);
			}

			newListItem.name = string.Format("itm_shop_list${0}", (i + 1).ToString());

			// A clone whose root is not an ITEMitm_shop_list stays in the grid unfilled.
			ITEMitm_shop_list listItem = newListItem.GetComponent<UIRootEx>() as ITEMitm_shop_list;
			if (null == listItem)
			{
				DebugFileLogger.LogError("null == listItem");
				continue;
			}

			listItem.myType = shopItemList[i];
			listItem.UpdateGUIObjects();
			listItem.transform.localScale = Vector3.one;
		}
		template.gameObject.SetActive(false);

		guiShop.shopGrid.Reposition();
		UpdateGridLuna();
	}

	/// <summary>
	/// Works only on the Luna tab. For each CASH row it shows the bonus icon and info label while
	/// the shop_id is absent from formerlyBuyShopIDList, and hides them once the id is there.
	/// </summary>
	public void UpdateGridLuna()
	{
		DebugFileLogger.Log("UpdateGridLuna");

		if(GameMain.instance.shopState != GoShopState.LUNA)
			return;

		if(null == guiShop)
		{
			DebugFileLogger.LogError("null == guiShop");
			return;
		}
		
		if(guiShop.shopGrid == null)
		{
			DebugFileLogger.LogError("guialbum.userCharacterList == null");
			return;
		}

		DebugFileLogger.Log("guiShop.shopGrid.transform.childCount : " + guiShop.shopGrid.transform.childCount);
		for(int i = 0; i < guiShop.shopGrid.transform.childCount; ++i)
		{
			// Index i + 1 matches the $ suffix WaitingItemList gave the row, since children keep
			// that order; the first child that is not a shop list row ends the whole pass.
			ITEMitm_shop_list listItem = guiShop.shopGrid.transform.GetChild(i).gameObject.GetComponent<UIRootEx>() as ITEMitm_shop_list;
			if(listItem == null)
			{
				DebugFileLogger.LogError("listItem is not ITEMitm_shop_list");
				return;
			}
			if(listItem.myType.item_type == lego.ITEM_TYPE.CASH)
			{
				string path = string.Format("shop/AnchorCenter/pnl_Center/grp_shop/grp_luna_list/grp_grid/itm_shop_list${0}/spr_bonus_icon", (i+1).ToString());
				listItem.OnOffSet(path, !GameMain.instance.formerlyBuyShopIDList.Contains(listItem.myType.shop_id), false);
				path = string.Format("shop/AnchorCenter/pnl_Center/grp_shop/grp_luna_list/grp_grid/itm_shop_list${0}/grp_info/lbl_info", (i+1).ToString());
				listItem.OnOffSet(path, !GameMain.instance.formerlyBuyShopIDList.Contains(listItem.myType.shop_id), false);
			}
		}
	}
	
	private void Release_items()
	{
		if(null == item_list)
		{
			DebugFileLogger.LogError("null == item_list");
			return;
		}
		
		// Each stored object is destroyed before the list is cleared and dropped; OnEnter creates
		// a fresh one for the next visit.
		item_list.Each(x =>
		               {
			Destroy(x);
		});
		
		item_list.Clear();
		item_list = null;
	}
	/// <summary>
	/// Routes a row click by item type to the weekly gift popups, the character purchase id, or the
	/// confirm popup for cash and other items.
	/// </summary>
	public void ShopButtonClick(lego.SHOPITEM shopitem)
	{
		guiShop = uiRoot as GUIshop;
		
		if(null == guiShop)
		{
			DebugFileLogger.LogError("null == guiShop");
			return;
		}
		
		string billing_id = string.Empty;
		switch(shopitem.item_type)
		{
		// With no weekly data, the first gift opens the confirm popup for this shop id. Otherwise
		// each weeklyShopList entry with a matching shop_id shows a notice when days_left is above
		// 0, or the weekly event popup at 0 or below. No match shows nothing.
		case lego.ITEM_TYPE.WEEKLY_LIMIT_GIFT_1:
			if(GameMain.instance.weeklyShopList.Count == 0)
			{
				string contents2 = string.Format("@{0}", 7080050);
				string title2 = string.Format("@{0}", 7530059);
				guiShop.SetNowShopId (shopitem.shop_id);
				guiShop.SetOneBtnPopUp(title2, contents2, "OnButton_btn_weekly_confirm");
			}
			else
			{
				foreach(var weeklyshopten in GameMain.instance.weeklyShopList)
				{
					if(shopitem.shop_id == weeklyshopten.shop_id)
					{
						if(weeklyshopten.days_left > 0)
						{
							string title = string.Format("@{0}", 7530060);
							guiShop.SetOneBtnPopUp(title, string.Empty, "OnButton_btn_one_btn_confirm");
						}
						else
						{
							guiShop.SetWeeklyEventPopUP();
						}
					}
				}
			}
			break;
		// Differs from the first gift only in going straight to the weekly event popup when the
		// list is empty.
		case lego.ITEM_TYPE.WEEKLY_LIMIT_GIFT_2:
			if(GameMain.instance.weeklyShopList.Count == 0)
			{
				guiShop.SetNowShopId (shopitem.shop_id);
				guiShop.SetWeeklyEventPopUP();
			}
			else
			{
				foreach(var weeklyshopten in GameMain.instance.weeklyShopList)
				{
					if(shopitem.shop_id == weeklyshopten.shop_id)
					{
						if(weeklyshopten.days_left > 0)
						{
							string title = string.Format("@{0}", 7530060);
							guiShop.SetOneBtnPopUp(title, string.Empty, "OnButton_btn_one_btn_confirm");
						}
						else
						{
							guiShop.SetWeeklyEventPopUP();
						}
					}
				}
			}
			break;
		case lego.ITEM_TYPE.BUY_CHARACTER:
			// Only records the id on GameMain; no popup opens here.
			GameMain.instance.shopItemId = shopitem.shop_id;
			break;
		case lego.ITEM_TYPE.CASH:
			// Marks the next billing result for QbuyCash and passes the row's live_billing_id into
			// the confirm popup; other types pass an empty billing id.
			GameMain.instance.buyCashTarget = BuyCashTarget.QbuyCash;
			billing_id = GameMain.instance.gameData.shopitem.Where(x => x.shop_id == shopitem.shop_id).Select(x => x.live_billing_id).FirstOrDefault();
			guiShop.ReallyPopUp(shopitem.shop_id, false, billing_id);
			break;
		default:
			guiShop.ReallyPopUp(shopitem.shop_id, false, billing_id);
			break;
		}
	}
	
	/// <summary>
	/// Springs the shop grid's parent panel back inside its bounds, along the grid's arrangement
	/// axis only.
	/// </summary>
	public void RestrictWithinBounds ()
	{
		if(null == guiShop)
		{
			DebugFileLogger.LogError("null == guiShop");
			return;
		}
		UIGrid target = guiShop.shopGrid;
		if(null == target)
		{
			DebugFileLogger.LogError("null == guiShop.shopGrid");
			return;
		}
		Transform T = target.transform.parent;
		if(null == T)
		{
			DebugFileLogger.LogError("null == guiShop.shopGrid.transform.parent");
			return;
		}		
		UIPanel panel = T.GetComponent<UIPanel>();
		if(null == panel)
		{
			DebugFileLogger.LogError("null == panel");
			return;
		}
		
		UIDraggablePanel dragPanel = T.GetComponent<UIDraggablePanel>();
		if(null != dragPanel)
		{
			dragPanel.LateUpdateSpringEnable = false;
		}
		
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(T, T);
		// Nothing moves when GameMain.CheckLessMinNum returns false for this panel and grid.
		if(!GameMain.instance.CheckLessMinNum(panel, target, target.arrangement))
			return;
		Vector3 constraint = GameMain.instance.CalculateConstrainOffset(b.min, b.max, panel, true);
		// Keeps only the component along the arrangement: horizontal grids drop y and others drop
		// x. Example: an offset of (5, -3, 0) on a horizontal grid becomes (5, 0, 0) and springs
		// with strength 13.
		if (target.arrangement == UIGrid.Arrangement.Horizontal)
		{
			constraint.y = 0;
		}
		else
		{
			constraint.x = 0;
		}
		
		// Offsets of 0.001 or less count as already inside the bounds.
		if (constraint.magnitude > 0.001f)
		{
			SpringPanel.Begin(panel.gameObject, T.localPosition + constraint, 13.0f);
		}
	}
	
	#region Gacha
	/// <summary>
	/// Re-reads guiShop from uiRoot and clears its character and equipment gacha data; both
	/// WaitForUIRoot and OnLeave call it.
	/// </summary>
	public void InitGachaVariable()
	{
		guiShop = uiRoot as GUIshop;
		if(null == guiShop)
		{
			DebugFileLogger.LogError("null == guiShop");
			return;
		}
		guiShop.ClearCharAndEquip();
	}
	
	#endregion //Gacha
	#endregion //Market
}
