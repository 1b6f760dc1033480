using UnityEngine;
using System;
using System.Text;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Ev;
#if UNITY_EDITOR
#endif
using Random = UnityEngine.Random;
using lego;


public partial class GameMain : MonoBehaviour
{
	public void SetOptionSetting()
	{
		int optionValue = 0;
		string optionKey = string.Empty;

		optionKey = SystemOptions.qualityLevel.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)QualityLevels.high);
		currentSettingOptions.qualityLevel = (QualityLevels)optionValue;

		optionKey = SystemOptions.bgmOnOff.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)BGMOnOff.on);
		currentSettingOptions.bgmOnOff = (BGMOnOff)optionValue;

		optionKey = SystemOptions.effectSoundOnOff.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)EffectSoundOnOff.on);
		currentSettingOptions.effectSoundOnOff = (EffectSoundOnOff)optionValue;

		optionKey = SystemOptions.displayOnOff.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)DisplayOffOff.on);
		currentSettingOptions.displayOffOff = (DisplayOffOff)optionValue;

		if (optionValue == (int)DisplayOffOff.on)
		{
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
		}
		else
		{
			Screen.sleepTimeout = SleepTimeout.SystemSetting;
		}
	}

	public bool CheckAlreadyMaxLevel(int characterId)
	{
		return albumMap.Values.Where(x => x.character_id == characterId).Any(x => x.max_level_reward == REWARD_FLAG.REWARD_NOT_GAIN);    //캐릭터의 reward_flag가 NONE인것을 체크한다
	}

	public void CreateMaxLevelPopup()
	{
		int curMaxCharacterId = maxLvCharacter.FirstOrDefault();
		maxLvCharacter.Remove(curMaxCharacterId);

		string characterName = instance.gameData.character_master.Where(x => x.character_id == curMaxCharacterId).Select(x => x.character_name_locale).FirstOrDefault();
		
		PopupInfo popupInfo = new PopupInfo();
		popupInfo.customPopupName = "dlg_lv30";
		popupInfo.popupType = PopupTypes.CUSTOM;
		popupInfo.message = "test";
		popupInfo.displyType = PopupDisplayTypes.Alert;

		PopupMgr.instance.Push(popupInfo);
		CoroutineEx.StartCoroutineEx(PopupMgr.instance, "SetLabelCustomPopup", new object[] { "dlg_lv30/AnchorCenter/pnl_Center/dlg_lv30/lbl_name", characterName });
	}

	public IEnumerator MaxLevelPopup()
	{
		if(maxLvCharacter.Count == 0)
		{
			yield return "break";
		}

		int callCount = maxLvCharacter.Count;

		for(int i = 0; i < callCount; i++)
		{
			CreateMaxLevelPopup();
		
			yield return new WaitForCondition(() =>
				{
					bool completeCondition = true;
					return isCompletePopup == completeCondition;
				});


			isCompletePopup = false;

			yield return new WaitForSeccond(m_MaxPopupDelay);
		}
	}

	public void BoastFriendSetting()
	{
		boastFriendList = new UIRootEx[kakaoFriendList.Count];
		
		CoroutineEx.StartCoroutineEx(this, "LoadBoastFriendItem");
	}

	public void BoastFreindOn()
	{
		//현재 Root를 가져온다.
		UIRootEx currentRoot = GetCurrentRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("currentRoot == null");
			return;
		}

		boastFriendCount = 0;

		currentRoot.OnOffSet(string.Format("{0}/AnchorCenter/dlg_boast_friend", currentRoot.name), true);
	}

	public void BoastFreindOff()
	{
		GameState gameState = GameStateMgr.instance.currentGameState;

		if (null == gameState)
		{
			DebugFileLogger.LogError(" null == currentState");
			return;
		}

		if (gameState.gameStateType == GameStateTypes.Shop)
		{
			ShopState shopState = GameStateMgr.instance.currentGameState as ShopState;
			if(shopState.uiRoot == null)
			{
				return;
			}

			GUIshop guiShop = (GUIshop)shopState.uiRoot;
			if (null == guiShop)
			{
				DebugFileLogger.LogError("null == guishop");
				return;
			}

			guiShop.OnButton_btn_boast_friend_close();
		}
		else if (gameState.gameStateType == GameStateTypes.Combine)
		{
			CombineState combineState = GameStateMgr.instance.currentGameState as CombineState;
			if(combineState.uiRoot == null)
			{
				return;
			}

			GUIcombine guiCombine = (GUIcombine)combineState.uiRoot;
			if (null == guiCombine)
			{
				DebugFileLogger.LogError("null == guicombine");
				return;
			}

			guiCombine.OnButton_btn_boast_friend_close();
		}
		else
		{
			DebugFileLogger.LogError("Not Found State BoastFreindOff");
			return;
		}

	}

	public IEnumerator LoadBoastFriendItem()
	{
		GUIMgr.instance.LoadItem("itm_dlg_boast_friend_list",
			(boastItem) =>
			{
				OnLoadCompleteBoastFriendItem(boastItem);
			}
		);

		yield return "break";
	}

	public void OnLoadCompleteBoastFriendItem(UIRootEx boastItem)
	{
		if (null == boastItem)
		{
			DebugFileLogger.LogError("null == boastItem");
			return;
		}

		if(!gameObject.activeSelf)
		{
			GUIMgr.instance.UnLoadItem(boastItem, "itm_dlg_boast_friend_list");
			return;
		}

		CoroutineEx.StartCoroutineEx(this, "WaitingBoastFriendList", new object[] { boastItem });
	}

	IEnumerator WaitingBoastFriendList(UIRootEx boastItem)
	{
		if (null == boastItem)
		{
			yield return "break";
		}

		if (false == gameObject.activeSelf)
		{
			yield return "break";
		}

		//현재 Root를 가져온다.
		UIRootEx currentRoot = GetCurrentRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("currentRoot == null");
			yield return "break";
		}

		Transform gridTr = currentRoot.GetObject(string.Format("{0}/AnchorCenter/dlg_boast_friend/grp_boast_friend_list/grp_gift_kakao_grid", currentRoot.name)).transform;
		if(null == gridTr)
		{
			DebugFileLogger.LogError("gridTr == null");
			yield return "break";
		}

		//모바일에서 UI ITEM 로드할 경우 짤림 현상때문에 바로 이동 시킴
		Transform clone = boastItem.gameObject.transform;
		clone.position = new Vector3(1000.0f, 0.0f, gridTr.position.z);

		UIGrid boastFriendGrid = gridTr.GetComponent<UIGrid>();
		if(null == boastFriendGrid)
		{
			DebugFileLogger.LogError("boastFriendGrid == null");
			yield return "break";
		}

		boastFriendItem = boastItem;

		yield return new WaitForCondition(() =>
			{
				return kakaoFriendList != null;
			});
		
		if(null == boastFriendItem)
		{
			yield return "break";
		}

		if(false == gameObject.activeSelf)
		{
			yield return "break";
		}

		boastFriendItem.gameObject.SetActive(true);

		for(int i = 0; i < kakaoFriendList.Count; ++i)
		{
			GameObject newListItem = GameObject.Instantiate(boastFriendItem.gameObject) as GameObject;
			newListItem.transform.parent = gridTr;

			//clone에 달려있는 UIPanel이 찌꺼기 데이터로써 달려 있어서 없애준다.
			//Elevator Target을 옮기고 맞추고 하지 않는 이상 사실 필요 없는 코드지만 방지를 위해 달아 놓았음.
			UIPanel clonePanel = newListItem.GetComponent<UIPanel>();
			if(clonePanel != null)
			{
				DestroyImmediate(clonePanel);
			}

			//Clone도 컴포넌트 상으로는 RealGUI로 보인다(타입도 RealGUI와 같아짐).
			//Clone 객체네임이 정상적으로 교체해주지 않는 상황이었고 결국 Transform -> 게임 오브젝트로 다 처리해줌.
			newListItem.name = newListItem.name.Replace("(Clone)", "$" + (i+1));

			UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
			if(null == uiListItemRoot)
			{
				if(DebugMessage)
				{
					DebugFileLogger.LogError("null == uiListItemRoot");
				}
			}

			boastFriendList[i] = uiListItemRoot;

			uiListItemRoot.UpdateGUIObjects();

			ITEMitm_dlg_boast_friend_list itmSource = (ITEMitm_dlg_boast_friend_list)uiListItemRoot;
			if(null == itmSource)
			{
				DebugFileLogger.LogError("itmSource == null");
				yield return "break";
			}

			itmSource.userUid = kakaoFriendList[i].kkuid;
			itmSource.kakaoNick = kakaoFriendList[i].kknick;
			itmSource.pushFlag = kakaoFriendList[i].pushFlag;
			itmSource.iskakaoMsgBlocked = kakaoFriendList[i].iskakaoMsgBlocked;

			//캐릭터 닉네임
			uiListItemRoot.SetLabel(string.Format("{0}/AnchorCenter/dlg_boast_friend/grp_boast_friend_list/grp_gift_kakao_grid/itm_dlg_boast_friend_list${1}/lbl_kakao_id"
				, currentRoot.name, (i+1).ToString())
				, string.Format("{0}({1})", kakaoFriendList[i].nickname, kakaoFriendList[i].kknick));

			string m_TempName = kakaoFriendList[i].kkURL;

			if (string.IsNullOrEmpty(m_TempName) || (int)kakaoFriendList[i].profileFlag == 0)
			{
				uiListItemRoot.ReserveSprite(string.Format("{0}/AnchorCenter/dlg_boast_friend/grp_boast_friend_list/grp_gift_kakao_grid/itm_dlg_boast_friend_list${1}/grp_face/icon_kakao"
					, currentRoot.name, (i+1).ToString()), DefaultImageIcon.icon_face.ToString());
			}
			else
			{
				uiListItemRoot.ReserveSprite(string.Format("{0}/AnchorCenter/dlg_boast_friend/grp_boast_friend_list/grp_gift_kakao_grid/itm_dlg_boast_friend_list${1}/grp_face/icon_kakao"
					, currentRoot.name, (i+1).ToString()), kakaoFriendList[i].kkURL);
			}

			//이 부분이 cloneobject를 복제해서 사라지지 않았던 주된 원인이었음.
			uiListItemRoot.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}

		boastFriendItem.gameObject.SetActive(false);

		boastFriendGrid.Reposition();
		
		currentRoot.UIDraggablePanelResetPosition(boastFriendGrid);
		
		Transform trUIPanel = gridTr.parent;
		if(null == trUIPanel)
		{
			yield return "braak";
		}
		
		UIPanel uiPanel = trUIPanel.gameObject.GetComponent<UIPanel>();
		if(null == uiPanel)
		{
			yield return "braak";
		}

		foreach (Transform trChild in gridTr)
		{
			UIRootEx item = trChild.GetComponent<UIRootEx>();

			if (null == item)
			{
				continue;
			}
			
			if (uiPanel.IsVisible(item.transform.position, boastFriendGrid.cellHeight) == false)
			{
				continue;
			}
			
			item.UpdateSprite();
		}

		GUIMgr.instance.UnLoadItem(boastItem, "itm_dlg_boast_friend_list");
		
		yield break;
	}

	public void SendKakaoBoastFriend(int index)
	{
		if(null == resultChar)
		{
			DebugFileLogger.LogError("resultChar == null");
			return;
		}
		
		boastUserIndex = index;

		DebugFileLogger.LogError(index.ToString());
	}

	public void OnCompleteBoastFriend()
	{
		//현재 Root를 가져온다.
		UIRootEx currentRoot = GetCurrentRoot();
		if (null == currentRoot)
		{
			DebugFileLogger.LogError("currentRoot == null");
			return;
		}

		if(boastUserIndex != -1)
		{
			UIRootEx uiroot = boastFriendList[boastUserIndex].gameObject.GetComponent<UIRootEx>();
			if(null == uiroot)
			{
				DebugFileLogger.LogError("uiroot == null");
				return;
			}

			uiroot.OnOffSet(string.Format("{0}/AnchorCenter/dlg_boast_friend/grp_boast_friend_list/grp_gift_kakao_grid/itm_dlg_boast_friend_list${1}/btn_send", 
				currentRoot.name, (boastUserIndex+1).ToString()), false);
			uiroot.OnOffSet(string.Format("{0}/AnchorCenter/dlg_boast_friend/grp_boast_friend_list/grp_gift_kakao_grid/itm_dlg_boast_friend_list${1}/grp_fin", 
				currentRoot.name, (boastUserIndex+1).ToString()), true);
		}

		boastUserIndex = -1;
	}

	public void FailedKakaoLink(LocalizingTextIndex localIndex)
	{
		PopupInfo pi = new PopupInfo();
		pi.taskName = GetLocaleString((int)localIndex);
		pi.displyType = PopupDisplayTypes.Error;
		PopupMgr.instance.Push(pi);
	}
	public void ShowUserEventDialog(User_Event tapType )
	{
		Taptype = tapType;
		if(null == loadusereventdialog)
		{
			instance.LoadUserEventDialog();
		}
		else
		{
			loadusereventdialog.SetActive(true);
			loadusereventdialog.GetComponent<GUIdlg_user_event>().StartSetting(Taptype, false);
		}
	}
	public void SendPacketRecive(PackageRewardResult res)
	{
		loadusereventdialog.GetComponent<GUIdlg_user_event>().PacketReciive(res);
	}

	public void HideUserEventDialog()
	{
		loadusereventdialog.SetActive(false);
	}

	public void LoadUserEventDialog()
	{
		GUIMgr.instance.Load("dlg_user_event", null, OnCompleteLoadUserEventDialog);
	}
	void OnCompleteLoadUserEventDialog(UIRootEx rootex)
	{
		loadusereventdialog = rootex.gameObject;
		loadusereventdialog.GetComponent<GUIdlg_user_event>().StartSetting(Taptype, true);
		loadusereventdialog.SetActive(true);
	}

	//다이얼로그나 요소들을 비활성화 하는것이아니라 ui메모리 자체를 날리는것으로 변경
	public void UnLoadUserEventDialog()
	{
		if(null == loadusereventdialog)
		{
			return;
		}
		GUIMgr.instance.UnLoad(loadusereventdialog.GetComponent<GUIdlg_user_event>());

		GameMain.instance.Current_PopupState = PopState.NO_USE_POPUP;

		loadusereventdialog = null;
	}
	public bool CanUserEventDialog()
	{
		return loadusereventdialog != null;
	}
	void OnCompleteLoadOptionDialog(UIRootEx rootex)
	{
		loadOptionDialog = rootex.gameObject;

		if(null == loadOptionDialog)
		{
			return;
		}

		OptionDialog optionDialog = rootex as OptionDialog;
		if(optionDialog == null)
		{
			DebugFileLogger.LogError("null == optionDialog");
			return;
		}

		SetOptionSetting();
	}

	public void LoadOptionDialog()
	{
		//로드 되어 있으면 처리 하지 않는다.
		if(CanUseOptionDialog() == true)
		{
			return;
		}

		string optionDialogName = "dlg_option";

		GUIMgr.instance.Load(optionDialogName, null, OnCompleteLoadOptionDialog);
	}
	
	public void UnLoadOptionDialog()
	{
		if(CanUseOptionDialog() == false)
		{
			return;
		}

		GUIMgr.instance.UnLoad("dlg_option");
		GameMain.instance.Current_PopupState = PopState.NO_USE_POPUP;
	}

	public bool CanUseOptionDialog()
	{
		return loadOptionDialog != null;
	}

	public void ShowOptionDialog()
	{
		instance.LoadOptionDialog();
	}

	public void HideOptionDialog()
	{
		if (null == loadOptionDialog)
		{
			DebugFileLogger.LogError("null == loadOptionDialog");
			return;
		}

		RequestSystemOption();

		GUIMgr.instance.UnLoad("dlg_option");
		GameMain.instance.Current_PopupState = PopState.NO_USE_POPUP;
	}

	void LoadRaidInviteDialog(UIRootEx rootex)
	{
		loadRaidInviteDialog = rootex.gameObject;

		RaidInviteDialog raidInviteDialog = rootex as RaidInviteDialog;
		if (null == raidInviteDialog)
		{
			DebugFileLogger.LogError("null == raidInviteDialog");
			return;
		}

		loadRaidInviteDialog.transform.parent = transform;
		loadRaidInviteDialog.SetActive(false);
	}

	public void LoadRaidInviteDialog()
	{
		//로드 되어 있으면 처리 하지 않는다.
		if (CanUseRaidInviteDialog() == true)
		{
			return;
		}

		GUIMgr.instance.Load(DlgPrefabName.dlg_raid_yesno.ToString(), null, LoadRaidInviteDialog);
	}

	public void UnLoadRaidInviteDialog()
	{
		if (CanUseRaidInviteDialog() == false)
		{
			return;
		}

		GUIMgr.instance.UnLoad(DlgPrefabName.dlg_raid_yesno.ToString());
		loadRaidInviteDialog = null;
	}

	public bool CanUseRaidInviteDialog()
	{
		return loadRaidInviteDialog != null;
	}

	public void ShowRaidInviteDialog(string ext, string message)
	{
		DebugFileLogger.Log("ShowRaidInviteDialog");

		if (null == loadRaidInviteDialog)
		{
			DebugFileLogger.LogError("null == loadRaidInviteDialog");
			return;
		}

		if (true == string.IsNullOrEmpty(message))
		{
			DebugFileLogger.Log("true == string.Format(message)");
			return;
		}

		instance.raidInviteCondition = false;

		string[] raidIngo = ext.Split(',');
		if(raidIngo == null || raidIngo.Count() == 0)
		{
			DebugFileLogger.LogError("raidIngo == null || raidIngo.Count() == 0");
			return;
		}

		instance.raidInviteInfo = new RaidInviteInfo();
		instance.raidInviteInfo.friendUid = ulong.Parse(raidIngo[0]);
		instance.raidInviteInfo.ip = raidIngo[1];
		instance.raidInviteInfo.port = int.Parse(raidIngo[2]);

		DebugFileLogger.Log(string.Format("friendUid = {0} ip = {1} port = {2}", instance.raidInviteInfo.friendUid.ToString(), instance.raidInviteInfo.ip, instance.raidInviteInfo.port.ToString()));

		if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
		{
			return;
		}

		if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidLobby || 
			GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidReady)
		{
			return;
		}

		TweenPosition tweenPosition = loadRaidInviteDialog.GetComponent<TweenPosition>();
		if (null == tweenPosition)
		{
			DebugFileLogger.LogError("null == tweenPosition");
			return;
		}

		tweenPosition.Reset();
		tweenPosition.enabled = true;

		RaidInviteDialog raidInviteDialog = loadRaidInviteDialog.GetComponent<RaidInviteDialog>();
		if(null == raidInviteDialog)
		{
			DebugFileLogger.LogError("null == raidInviteDialog");
			return;
		}

		loadRaidInviteDialog.SetActive(true);

		CoroutineEx.StartCoroutineEx(this, "AutoHideRaidInviteDialog");

		raidInviteDialog.SetMeaaage(message);
	}

	IEnumerator AutoHideRaidInviteDialog()
	{
		if(null == loadRaidInviteDialog)
		{
			DebugFileLogger.LogError("null == loadRaidInviteDialog");
			yield return "break";
		}

		yield return new WaitForSeccond(4.0f);

		loadRaidInviteDialog.SetActive(false);
	}
	
	public void HideRaidInviteDialog()
	{
		if (null == loadRaidInviteDialog)
		{
			DebugFileLogger.LogError("null == loadRaidInviteDialog");
			return;
		}

		loadRaidInviteDialog.SetActive(false);
	}
	
	public void CheckRaidInvite()
	{
		RaidInviteDialog raidInviteDialog = loadRaidInviteDialog.GetComponent<RaidInviteDialog>();
		if (null == raidInviteDialog)
		{
			DebugFileLogger.LogError("null == raidInviteDialog");
			return;
		}


		if(false == raidInviteDialog.LoadFile())
		{
			return;
		}

		if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
		{
			return;
		}

		if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidLobby || 
			GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.RaidReady)
		{
			return;
		}

		if(string.IsNullOrEmpty(raidInviteDialog.raidInviteMessage) == true)
		{
			DebugFileLogger.Log("raidInviteDialog.raidInviteMessage is null or empty");
			return;
		}

		TweenPosition tweenPosition = loadRaidInviteDialog.GetComponent<TweenPosition>();
		if (null == tweenPosition)
		{
			DebugFileLogger.LogError("null == tweenPosition");
			return;
		}

		tweenPosition.Reset();

		loadRaidInviteDialog.SetActive(true);

		CoroutineEx.StartCoroutineEx(this, "AutoHideRaidInviteDialog");

		raidInviteDialog.SetMeaaage(raidInviteDialog.raidInviteMessage);

		raidInviteDialog.DeleteFile();
	}

	void LoadNickNameDialog(UIRootEx rootex)
	{
		loadNickNameDialog = rootex.gameObject;

		loadNickNameDialog.transform.parent = transform;

		m_LoadNickNameDialogPrefab = null;
	}

	IEnumerator NickNameDlgLoading()
	{
		yield return new WaitForCondition(()=>{return loadNickNameDialog != null;});
	}

	public void LoadNickNameDialog(System.Action finish = null)
	{
		if(null == loadNickNameDialog)
		{
			if(false == CoroutineEx.IsCoroutineEx(this, "NickNameDlgLoading"))
			{
				GUIMgr.instance.Load("nickname", finish, LoadNickNameDialog);
				CoroutineEx.StartCoroutineEx(this, "NickNameDlgLoading");
			}
		}
		else
		{
			if(finish != null)
			{
				finish();
			}
		}
	}

	public void ShowNickNameDialog()
	{
		if (null == loadNickNameDialog)
		{
			LoadNickNameDialog();
			return;
		}

		loadNickNameDialog.SetActive(true);
	}

	public void HideNickNameDialog()
	{
		if (null != loadNickNameDialog)
		{
			loadNickNameDialog.SetActive(false);
		}
	}

	public void NickNameDialogErrorMessage(LocalizingTextIndex localizingTextIndex)
	{
		NickNameDialog nickNameDialog = loadNickNameDialog.GetComponent<NickNameDialog>();
		if(null == nickNameDialog)
		{
			DebugFileLogger.LogError("null == nickNameDialog");
			return;
		}

		nickNameDialog.NickNameErrorMessage(localizingTextIndex);
	}

	private void InitializeShowNotice()
	{
		int optionValue = 0;
		string optionKey = string.Empty;

		optionKey = NoticeOptions.noticeshow1.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)NoticeOnOff.on);
		noticeShow1 = (NoticeOnOff)optionValue;
		optionKey += NoticeOptions.datetime.ToString();
		instance.finalNoticeShow1 = NeedOnNoticeDialog(noticeShow1, optionKey);

		optionKey = NoticeOptions.noticeshow2.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)NoticeOnOff.on);
		noticeShow2 = (NoticeOnOff)optionValue;
		optionKey += NoticeOptions.datetime.ToString();
		instance.finalNoticeShow2 = NeedOnNoticeDialog(noticeShow2, optionKey);

		optionKey = NoticeOptions.noticeshow3.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)NoticeOnOff.on);
		noticeShow3 = (NoticeOnOff)optionValue;
		optionKey += NoticeOptions.datetime.ToString();
		instance.finalNoticeShow3 = NeedOnNoticeDialog(noticeShow3, optionKey);

		optionKey = NoticeOptions.noticeshow4.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)NoticeOnOff.on);
		noticeShow4 = (NoticeOnOff)optionValue;
		optionKey += NoticeOptions.datetime.ToString();
		instance.finalNoticeShow4 = NeedOnNoticeDialog(noticeShow4, optionKey);

		optionKey = NoticeOptions.noticeshow5.ToString();
		optionValue = PlayerPrefs.GetInt(optionKey, (int)NoticeOnOff.on);
		noticeShow5 = (NoticeOnOff)optionValue;
		optionKey += NoticeOptions.datetime.ToString();
		instance.finalNoticeShow5 = NeedOnNoticeDialog(noticeShow5, optionKey);
	}

	private bool NeedOnNoticeDialog(NoticeOnOff noticeOnOff, string datetime)
	{
		if (noticeOnOff == NoticeOnOff.on)
		{
			return true;
		}
		else
		{
			var preTime = Convert.ToInt64(PlayerPrefs.GetString(datetime, System.DateTime.Now.ToBinary().ToString()));
		
			//이전 정보를 바이너리 데이터에서 날짜형식으로 변환 후 비교
			System.DateTime curTime = System.DateTime.Now;
			System.DateTime protime = System.DateTime.FromBinary(preTime);
			System.TimeSpan diffDateTime = curTime.Subtract(protime);
		
			if (diffDateTime.Days < 1)
			{
				return false;
			}
			else
			{
				return true;
			}
		}
	}

	IEnumerator OnOffLobbyCharacter(bool OnOff)
	{
		yield return new WaitForCondition( ()=>
			{
				return !CoroutineEx.IsCoroutineEx(this, "LoadCharacter");
			});

		for(int i =0; i < 3; ++i)
		{
			if(null != currentParty[i])
			{
				currentParty[i].gameObject.SetActive(OnOff);
				iTween.Stop(currentParty[i].gameObject);
			}
		}
	}

	public void EquipPopupOn(EquipmentPopupTypes equipPopupType = EquipmentPopupTypes.Info, ulong equipmentUid = 0)
	{
		PopupInfo popupInfo = new PopupInfo();
		
		popupInfo.popupType = PopupTypes.CUSTOM;
		popupInfo.customPopupName = "dlg_item_info";
		popupInfo.message = "test";
		popupInfo.layer = UILayerTypes.PopupPopup;

		PopupMgr.instance.Push(popupInfo, () => { SetEquipmentInfo(equipPopupType, equipmentUid); });
	}

	public void EquipPopupOn(EquipmentPopupTypes equipPopupType = EquipmentPopupTypes.Info, int equipmentId = 0)
	{
		if (GameStateMgr.instance == null)
		{
			DebugFileLogger.LogError("GameStateMgr.instance == null");
			return;
		}

		if (GameStateMgr.instance.currentGameState == null)
		{
			DebugFileLogger.LogError("GameStateMgr.instance.currentGameState == null");
			return;
		}

		if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.EquipmentCombine)
		{
			PopupInfo popupInfo = new PopupInfo();

			popupInfo.popupType = PopupTypes.CUSTOM;
			popupInfo.customPopupName = "dlg_item_info";
			popupInfo.message = "test";
			popupInfo.layer = UILayerTypes.Popup;

			PopupMgr.instance.Push(popupInfo, () => { SetEquipmentInfo(equipPopupType, equipmentId); });
		}
		else
		{
			PopupInfo popupInfo = new PopupInfo();

			popupInfo.popupType = PopupTypes.CUSTOM;
			popupInfo.customPopupName = "dlg_item_info";
			popupInfo.message = "test";

			PopupMgr.instance.Push(popupInfo, () => { SetEquipmentInfo(equipPopupType, equipmentId); });
		}
	}

	public void SetEquipmentInfo(EquipmentPopupTypes equipPopupType = EquipmentPopupTypes.Info, ulong equipmentUid = 0)
	{
		UIRootEx customDlg = PopupMgr.instance.customDialog;
		if (customDlg == null)
		{
			DebugFileLogger.LogError("customDlg == null");
			return;
		}
			
		if (equipPopupType == EquipmentPopupTypes.Info)
		{
			//info
		}
		else if (equipPopupType == EquipmentPopupTypes.Gacha)
		{
			customDlg.OnOffSet("dlg_item_info/grp_gacha_btn", true);
			customDlg.OnOffSet("dlg_item_info/btn_ok", false);
		}
		else if (equipPopupType == EquipmentPopupTypes.Combine)
		{
			customDlg.OnOffSet("dlg_item_info/btn_ok", false);
			customDlg.OnOffSet("dlg_item_info/grp_combine_btn", true);
			CombinePopupButtonSetting(customDlg);
		}
		else if (equipPopupType == EquipmentPopupTypes.Gift)
		{
			customDlg.OnOffSet("dlg_item_info/grp_gacha_btn", false);
			customDlg.OnOffSet("dlg_item_info/grp_gacha_btn/btn_item_again", false);
			customDlg.OnOffSet("dlg_item_info/btn_ok", true);
		}
		

		EquipmentSetting(customDlg, equipmentUid);
	}

	private void CombinePopupButtonSetting(UIRootEx uiroot)
	{
		
	}
}
