/*
 * Fills and operates one row of the support friend list on the adventure ready screen. Assigning
 * friendInfo draws the friend's level, nickname, face, character name and rarity, then shows
 * either the select button or a cooldown group with a countdown coroutine. Pressing select toggles
 * this row's check mark and stores or clears GameMain.instance.selectFriendInfo. WithButtonCheck
 * then swaps the alone and with buttons and passes the selection to GUIadv_adventureready. Every
 * UI path is built from a fixed grid path plus this row's object name, so rows must live under
 * that grid.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using lego;

public class ITEMitm_adv_ready_dlg_help_friend_list : UIRootEx
{
	private FriendInfo m_FriendInfo;

	/// <summary>
	/// True once the friend's support end time is earlier than the current UTC time, the same test
	/// that picks between the select button and the cooldown.
	/// </summary>
	public bool checkcooltime
	{
		get
		{
			return CanSuppport((ulong)m_FriendInfo.supportendtime);
		}
	}

	public FriendInfo friendInfo
	{
		// Setting a friend redraws the row at once; a null value is stored but SetFriendInfo only
		// logs it.
		set
		{
			m_FriendInfo = value;
			SetFriendInfo();
		}
	}

	public void OnButton_btn_select(GameObject btnobject)
	{
		if(false == this.canAcceptEvent)
		{
			return;
		}

		GameState currentState = GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}

		if(currentState.gameStateType != GameStateTypes.AdventureReady)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.AdventureReady");
			return;
		}

		GUIadv_adventureready adventureReady = currentState.uiRoot as GUIadv_adventureready;
		if (null == adventureReady) {
			DebugFileLogger.LogError("null == adventureReady");
			return;
		}

		string[] strArrayTest = new string[2];
		strArrayTest = this.gameObject.name.Split('$');

		// The check mark is found through this row's '$' number, so the row name must match the
		// name used in the grid path.
		GameObject checkmarkObject = GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid/itm_adv_ready_dlg_help_friend_list$" + strArrayTest[1] + "/btn_select/dspr_check");
		if(checkmarkObject == null){
			DebugFileLogger.Log("checkmarkObject == null");
			return;
		}

		// Unchecking clears the shared selection and shows the alone button.
		if(checkmarkObject.activeSelf){
			checkmarkObject.SetActive(false);

			GameMain.instance.selectFriendInfo = null;
			WithButtonCheck(false);
		}
		else{
			checkmarkObject.SetActive(true);

			// The mark is already shown when a null friend is found here, and the selection is
			// left unchanged.
			if(null == m_FriendInfo)
			{
				DebugFileLogger.LogError("null == m_FriendInfo");
				return;
			}
			GameMain.instance.selectFriendInfo = m_FriendInfo;
			WithButtonCheck(true);

			// With fewer than two support friends there are no other rows to clear.
			if(GameMain.instance.supportFriendList.Count < 2)
			{
				return;
			}

			var anotherObjects = this.gameObject.Sibling();
			// Each sibling is tested for a btn_select/dspr_check child, with the Transform turned
			// into a bool by Unity's implicit conversion. If any sibling has one, every sibling's
			// mark is hidden so at most one row stays checked.
			if(false == anotherObjects.Where(x =>  (bool)x.transform.FindChild("btn_select").gameObject.transform.FindChild("dspr_check")).Any())
			{
				DebugFileLogger.LogError("false == anotherObjects.Where(x => x.transform.FindChild(btn_select).gameObject.transform.FindChild(dspr_check)).Any()");
				return;
			}

			anotherObjects.Each(x => x.transform.FindChild("btn_select").gameObject.transform.FindChild("dspr_check").gameObject.SetActive(false));
		}
	}

	private void SetFriendInfo()
	{
		if(null == m_FriendInfo)
		{
			DebugFileLogger.LogError("null == m_FriendInfo");
			return;
		}

		var charInfo = GetChacterInfo((int)m_FriendInfo.lcharacterId);
		if(null == charInfo)
		{
			DebugFileLogger.LogError("null == charInfo");
			return;
		}

		var path = string.Format("adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid/{0}", gameObject.name);
		SetLabel(string.Format("{0}/lbl_lv", path), string.Format("LV.{0}", m_FriendInfo.level.ToString()));
		
		SetLabel(string.Format("{0}/grp_id/lbl_id", path), m_FriendInfo.nickName);
		ReserveSprite(string.Format("{0}/grp_face/icon_ch", path), string.Format("face_{0}", charInfo.prefabname));
		SetLabel(string.Format("{0}/lbl_id", path), charInfo.character_name_locale);
		
		GameMain.instance.SetRarityStar(charInfo.rarity, this, path);

		// Available friends show the select button; others show the cooldown group and start the
		// countdown from supportendtime.
		if(CanSuppport((ulong)m_FriendInfo.supportendtime))
		{
			SetRemainTime(true);
		}
		else
		{
			SetRemainTime(false, (ulong)m_FriendInfo.supportendtime);
		}
	}

	public override void DragFinished()
	{
		UpdateTexture();
	}

	private void SetRemainTime(bool canSupport, ulong time = 0)
	{
		var path = string.Format("adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid/{0}", this.gameObject.name);

		// The two groups are mutually exclusive: cooldown shown means select hidden, and the
		// reverse.
		if (canSupport) {
			OnOffSet (string.Format("{0}/grp_cooltime", path), false, false, false);
			OnOffSet (string.Format("{0}/btn_select", path), true, false, false);

			return;
		} else {
			OnOffSet (string.Format("{0}/grp_cooltime", path), true, false, false);
			OnOffSet (string.Format("{0}/btn_select", path), false, false, false);
		}

		// An end time of zero shows the cooldown group without starting a countdown.
		if(0 == time)
		{
			DebugFileLogger.LogError("0 == time");
			return;
		}

		// The coroutine is started by name through CoroutineEx, with the row path and end time as
		// its arguments.
		CoroutineEx.StartCoroutineEx(this, "CanSuppportTimer", new object[]{path, time});
	}



	public void SetFirstCheckBox(bool check)
	{
		var path = string.Format("adv_adventureready/AnchorCenter/dlg_adv_help_friend/grp_friend_list/grp_grid/{0}", this.gameObject.name);
		string[] strArray = new string[2];
		strArray = this.gameObject.name.Split('$');

		// Only the row whose '$' number is "1" can be preselected, and only when its support end
		// time is not after now; every other row is unchecked.
		if(strArray[1] == "1")
		{
			if(m_FriendInfo.supportendtime <= GameTime.GetCurrntUTCTime())
			{
				OnOffSet(path + "/btn_select/dspr_check" , check);
				GameMain.instance.selectFriendInfo = m_FriendInfo;
				WithButtonCheck(true);
			}
		}
		else
		{
			OnOffSet(path + "/btn_select/dspr_check", false);	
		}
	}

	public void WithButtonCheck(bool withFriend = true)
	{
		GameState currentState = GameStateMgr.instance.currentGameState;
		if(null == currentState)
		{
			DebugFileLogger.LogError("null == currentState");
			return;
		}
		
		if(currentState.gameStateType != GameStateTypes.AdventureReady)
		{
			DebugFileLogger.LogError("currentState.gameStateType != GameStateTypes.AdventureReady");
			return;
		}
		
		GUIadv_adventureready adventureReady = currentState.uiRoot as GUIadv_adventureready;
		if (null == adventureReady) {
			DebugFileLogger.LogError("null == adventureReady");
			return;
		}

		GameObject aloneBtnObject = adventureReady.GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/btn_help_friend_alone");
		if(aloneBtnObject == null){
			DebugFileLogger.Log("aloneBtnObject == null");
			return;
		}
		GameObject withBtnObject = adventureReady.GetObject("adv_adventureready/AnchorCenter/dlg_adv_help_friend/btn_help_friend_with");
		if(withBtnObject == null){
			DebugFileLogger.Log("withBtnObject == null");
			return;
		}

		// Exactly one of the two buttons is active: true shows the with button, false the alone
		// button.
		aloneBtnObject.SetActive(!withFriend);
		withBtnObject.SetActive(withFriend);

		//버튼 바꿀 때 알려 줘서 정보 세팅
		adventureReady.SetHelpFriendInfo(GameMain.instance.selectFriendInfo);
	}

	private void SetRank(string path, CHARACTER_MASTER character)
	{
		if(string.IsNullOrEmpty(path) == true)
		{
			DebugFileLogger.LogError("path is null or empty");
			return;
		}

		if(null == character)
		{
			DebugFileLogger.LogError("null == character");
			return;
		}

		var obj = GetObject(string.Format("{0}/grp_ch_rank", path));
		if(null == obj)
		{
			DebugFileLogger.LogError("null == obj");
			return;
		}
		Transform tr = obj.transform;

		// Rarities 4 to 6 use their own rank groups; rarities 1 to 3 use grp_ch_rank and light
		// that many of its children; other values change nothing.
		switch(character.rarity)
		{
		case 6:
			OnOffRank(6, path);
			break;
		case 5:
			OnOffRank(5, path);
			break;
		case 4:
			OnOffRank(4, path);
			break;
		case 3:
			OnOffRank(3, path);
			
			DetailSetRank( 3 , tr );
			break;
		case 2:
			OnOffRank(2, path);
			
			DetailSetRank( 2 , tr );
			break;
		case 1:
			OnOffRank(1, path);
			
			DetailSetRank( 1 , tr );
			break;
		}
	}
	
	private void OnOffRank(int rank, string path)
	{
		if(string.IsNullOrEmpty(path) == true)
		{
			DebugFileLogger.LogError("path is null or empty :: OnOffRank");
			return;
		}

		OnOffSet(string.Format("{0}/grp_ch_rank4", path), rank == 4);
		OnOffSet(string.Format("{0}/grp_ch_rank5", path), rank == 5);
		OnOffSet(string.Format("{0}/grp_ch_rank6", path), rank == 6);
		OnOffSet(string.Format("{0}/grp_ch_rank", path), rank < 4);
	}
	
	private void DetailSetRank( int rank , Transform tr )
	{
		if ( rank < 1 ) {
			DebugFileLogger.LogError("rank < 1");
			return;
		}

		if(null == tr)
		{
			DebugFileLogger.LogError("null == tr");
			return;
		}

		// Children are lit by position: rank 2 with three children activates children 0 and 1 and
		// hides child 2.
		int rankCount = tr.childCount;

		for( int i = 0 ; i < rankCount ; ++i )
		{
			Transform childTr = tr.GetChild( i );
			if(null == childTr)
			{
				DebugFileLogger.LogError("null == childTr");
				continue;
			}

			GameObject childObj = childTr.gameObject;
			if(null == childObj)
			{
				DebugFileLogger.LogError("null == childObj");
				return;
			}

			childObj.SetActive((i < rank));
		}
	}

	private bool CanSuppport(ulong remainTime)
	{
		// The end time is cast to int before being compared with GameTime's current UTC value.
		if((int)remainTime < GameTime.GetCurrntUTCTime())
		{
			return true;
		}
		else
			return false;
	}

	private CHARACTER_MASTER GetChacterInfo(int charaterid)
	{
		// Returns the first character_master record with this id, or null when there is none.
		var characterInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == charaterid).FirstOrDefault();
		if(null == characterInfo)
		{
			DebugFileLogger.LogError("null == characterInfo");
			return null;
		}

		return characterInfo;
	}

	private IEnumerator CanSuppportTimer(string path, ulong time = 0)
	{
		int currentTime = (int)time;
		int supportTime = 0;

		string hour = string.Empty;
		string minute = string.Empty;
		string second = string.Empty;
		string remainTime = string.Empty;


		while(true)
		{
			// Remaining seconds are taken modulo 43200 (12 hours). For example, an end time 100
			// seconds ahead gives 100, then supportTime 99 and the label "0:1:39", since only the
			// seconds are zero-padded.
			int elapsedTime = (currentTime - GameTime.GetCurrntUTCTime()) % (12*3600);
			if(elapsedTime <= 0)				// 쿨타임 종료
			{
				OnOffSet(string.Format("{0}/grp_cooltime", path), false, false, false);
				OnOffSet(string.Format("{0}/btn_select", path), true, false, false);

				yield break;
			}

			supportTime = Mathf.Abs(elapsedTime) - 1;	// 위의 if문이 0 초 이전에 실행되므로 -1 해주어야 함.
			hour = (supportTime / 60 / 60).ToString();
			minute = ((supportTime / 60) % 60).ToString();
			second = (supportTime % 60) < 10 ? string.Format("0{0}" , (supportTime % 60).ToString()) : (supportTime % 60).ToString();
			remainTime = string.Format("{0}:{1}:{2}" , hour , minute , second);
			SetLabel(string.Format("{0}/grp_cooltime/lbl_cooltime" , path) , remainTime);

			// Reaching zero after the label update restores the select button without waiting
			// another frame.
			if(supportTime == 0)
			{
				OnOffSet(string.Format("{0}/grp_cooltime", path), false, false, false);
				OnOffSet(string.Format("{0}/btn_select", path), true, false, false);

				yield break;
			}

			// Yields one frame, so the label is recomputed every frame until the cooldown ends.
			yield return null;
		}
	}
}
