/*
 * Runs the waiting state that leads into the lobby. On entry it resets the touch flag and calls
 * LobbySceneMove. That method starts two coroutines side by side: one loads LobbyScene in the
 * background, and the other refreshes the slang word lists. The switch to Lobby happens only after
 * the scene is loaded, OnTouchScreen has set isAlreayTouchScreen, the ui asset bundle is loaded
 * and items are ready. A separate order path exists: CheckCash sends the checked order ids,
 * ReciveCheckCash drops ids the server does not return, and SendBuyCashOne and ReciveResultCash
 * handle the rest one at a time before WaitForOrder moves on.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using System.Linq;
using Ev;
using lego;
using System.Xml.Serialization;
using System.IO;
using BrivoRix.Unity3d;

public class WaitingState : GameState
{
	/// <summary>
	/// Local copy of the SDK's checked orders; entries are removed as the server answers, and
	/// WaitForOrder waits for its count to reach zero.
	/// </summary>
	List<BrivoRix.Unity3d.NtOrderInfo> orders = new List<BrivoRix.Unity3d.NtOrderInfo>();

	/// <summary>
	/// Set by OnTouchScreen and reset on entry and in LobbySceneMove; WaitingForPreLoadLobbyScene
	/// blocks on it after the scene load.
	/// </summary>
	public bool isAlreayTouchScreen;
	private AsyncOperation m_AsincOperation = null;
	private bool m_CompleteMyinfo = false;
	/// <summary>
	/// Set by CheckSlangDataVer when a download is needed; nothing in this class sets it back to
	/// false.
	/// </summary>
	private bool m_IsSlangDataUpdated = false;
	/// <summary>
	/// Set from the Qslang send callback; SlangDataProcess waits on it before writing the new bytes
	/// to disk.
	/// </summary>
	private bool m_IsSlangDataDownloaded = false;
	/// <summary>
	/// Server reply kept so SendBuyCashOne can look up each order's type by its id.
	/// </summary>
	private lego.Rgetorder rOrders;

	public WaitingState ()
	{
	}
	
	public override GameStateTypes gameStateType {
		get {
			return GameStateTypes.Waiting;
		}
	}
	
	public override void OnEnter (GameState prevState)
	{
		base.OnEnter (prevState);
		isAlreayTouchScreen = false;
		LobbySceneMove ();
	}

	void CheckCash ()
	{
		// Builds one request that lists the ids of every checked order.
		orders = SdkU3d.getCheckedOrders ().ToList ();
		DebugFileLogger .Log ("orders count : " + orders.Count);
		var reqCheckCash = new Qgetorder ();
		foreach (var order in orders) {
			reqCheckCash.order_id.Add (order.orderId);
		}

		// With no pending orders there is nothing to ask the server, so the lobby flow starts at
		// once.
		if (reqCheckCash.order_id.Count == 0) {
			LobbySceneMove ();
			return;
		}
		// Sent with a null callback, so the flow continues only when ReciveCheckCash is called
		// with the reply.
		Client.Send (reqCheckCash, null);
	}

	public void ReciveCheckCash (Rgetorder rGetorder)
	{
		// On a non-OK result the orders are left as they are and the lobby flow starts
		// immediately.
		if (rGetorder.res == lego.getorderResult.GETORDER_RESULT_OK) {
			// Orders missing from the reply are collected first and removed afterwards, because
			// removing from orders inside its own foreach would throw. Example: local A, B, C with
			// reply A, C removes B here and from the SDK.
			var removeList = new List<BrivoRix.Unity3d.NtOrderInfo> ();
			foreach (var order in orders) {
				if (!rGetorder.order_info.Any (x => x.order_id == order.orderId)) {
					removeList.Add (order);
				}
			}
			foreach (var nt in removeList) {
				orders.Remove (nt);
				SdkU3d.removeCheckedOrders (nt.orderId);
			}
			DebugFileLogger .Log ("R orders count : " + orders.Count);
			DebugFileLogger .Log ("R rGetorer count : " + rGetorder.order_info.Count);
			this.rOrders = rGetorder;
			// Starts only the first resend; each ReciveResultCash call triggers the next, so
			// orders are processed one at a time.
			if (orders.Count > 0) {
				SendBuyCashOne ();
			}

			// Started even when orders is already empty, in which case WaitForOrder's condition
			// already holds.
			this.StartCoroutineEx ("WaitForOrder");
		} else {
			LobbySceneMove ();
		}

	}

	void SendBuyCashOne ()
	{
		// Always handles the head of the list; ReciveResultCash removes it before the next call.
		BrivoRix.Unity3d.NtOrderInfo order = orders [0];
		var orderInfo = rOrders.order_info.FirstOrDefault (x => x.order_id == order.orderId);

		// Order types other than these two send no request.
		switch (orderInfo.order_type) {
		case BeginOrderType.BEGINORDER_BUYCASH:
			GameMain.instance.SendQbuyCash (order.orderId, order.transactionReceipt);
			break;
		case BeginOrderType.BEGINORDER_BUYBM:
			GameMain.instance.SendQbuyBMCash (order.orderId, order.transactionReceipt);
			break;
		}
	}

	public void ReciveResultCash (string orderid, bool removeInfo)
	{
		DebugFileLogger.Log ("ReciveResultCash order id : " + orderid);
		// Removes the matching order by id. removeInfo decides whether the SDK's stored copy is
		// also deleted, so a kept order appears again in a later CheckCash.
		var order = orders.FirstOrDefault (x => x.orderId == orderid);
		orders.Remove (order);
		if (removeInfo) {
			SdkU3d.removeCheckedOrders (orderid);
		}
		// Chains to the next order; once the list is empty, WaitForOrder calls LobbySceneMove.
		if (orders.Count > 0) {
			SendBuyCashOne ();
		}
	}

	IEnumerator WaitForOrder ()
	{
		DebugFileLogger.Log ("begin WaitForOrder");
		yield return new WaitForCondition (() => orders.Count == 0);
		DebugFileLogger.Log ("end WaitForOrder");
		LobbySceneMove ();
	}

	/// <summary>
	/// The preload and slang coroutines run concurrently, and neither waits for the other.
	/// </summary>
	public void LobbySceneMove ()
	{
		GameMain.instance.CrossPromotionStart ();
		m_CompleteMyinfo = false;

		CoroutineEx.StartCoroutineEx(this, "WaitingForPreLoadLobbyScene");
		isAlreayTouchScreen = false;

		TutorialMgr.instance.LoadFile();

		EndLoading();

		CoroutineEx.StartCoroutineEx(this, "SlangDataProcess");

	}

	/// <summary>
	/// Downloads slang data only when needed, saves it under persistentDataPath, then merges the
	/// file contents into GameMain's slang lists.
	/// </summary>
	IEnumerator SlangDataProcess()
	{
		CheckSlangDataVer();

		if(m_IsSlangDataUpdated)
		{
			DispatchForSlang();

			// Waits for the Qslang callback; the bytes saved next come from
			// GameMain.instance.updatedSlangDataBytes.
			yield return new WaitForCondition( () =>  { return m_IsSlangDataDownloaded == true ; } );
			SaveUpdatedSlangData();
		}

		MergeSlangDatum();

	}

	void CheckSlangDataVer()
	{
		// A stored version of 0 or one below PathMgr's version marks an update and records the new
		// version before the download. Example: stored 3 and current 4 sets the flag and stores 4.
		if(PlayerPrefs.GetInt("SlangData_Ver") == 0 || PlayerPrefs.GetInt("SlangData_Ver") < PathMgr.instance.slangData_Version)
		{
			m_IsSlangDataUpdated = true;
			PlayerPrefs.SetInt("SlangData_Ver", PathMgr.instance.slangData_Version);
		}
		else if(PlayerPrefs.GetInt("SlangData_Ver") != 0 && PlayerPrefs.GetInt("SlangData_Ver") == PathMgr.instance.slangData_Version)
		{
			// The versions match but the cached file is missing, so the data is fetched again.
			FileInfo updatedSlangFile = new FileInfo(Application.persistentDataPath + "/updatedSlangData.byte");

			if(updatedSlangFile.Exists == false)
				m_IsSlangDataUpdated = true;
		}		
	}
	
	public void DispatchForSlang()
	{
		var qSlang = new Qslang();
		if(qSlang == null)
		{
			DebugFileLogger.LogError("qSlang == null");
			return;
		}
		Client.Send(qSlang , this.OnCompleteDispatchForSlang);
	}

	void OnCompleteDispatchForSlang()
	{
		DebugFileLogger.Log("OnCompleteDispatchForSlang");
		m_IsSlangDataDownloaded = true;
	}

	void SaveUpdatedSlangData()
	{
		string dataPath = Application.persistentDataPath + "/updatedSlangData.byte";
		
		File.WriteAllBytes(dataPath, GameMain.instance.updatedSlangDataBytes);
	}

	void MergeSlangDatum()
	{
		string dataPath = Application.persistentDataPath + "/updatedSlangData.byte";

		if(File.ReadAllBytes(dataPath) != null)
		{
			GameMain.instance.updatedSlangDataBytes = File.ReadAllBytes(dataPath);
		}

		// Parses the bytes as an Rslang protobuf and appends each word to the list for its type; a
		// type outside the four is only logged.
		Rslang r = Client.instance.GetProtoBuf<Rslang>(GameMain.instance.updatedSlangDataBytes);
		r.slang.Each(x => 
		             {
			if(x.type == SlangType.COMMON) GameMain.instance.slangData.common.Add(x.word);
			if(x.type == SlangType.NICKNAME) GameMain.instance.slangData.nickname.Add(x.word);
			if(x.type == SlangType.CHAT) GameMain.instance.slangData.chat.Add(x.word);
			if(x.type == SlangType.BLOCK) GameMain.instance.slangData.block.Add(x.word);
			DebugFileLogger.Log("======================== Updated SlangWord ========================" + x.word);
		});
	}


	/// <summary>
	/// Waits for the UI root and clears the version label. Once no popup is open it shows the
	/// notice web view, then loads LobbyScene asynchronously, and finally waits for a touch, the ui
	/// bundle and item data.
	/// </summary>
	IEnumerator WaitingForPreLoadLobbyScene ()
	{
		yield return new WaitForCondition (() => uiRoot != null);

		{
			uiRoot.SetLabel ("waiting/AnchorCenter/pnl_Center/lbl_version", string.Empty);
		}

		yield return new WaitForCondition (() => PopupMgr.instance.currentPopupInfo == null);
		{
			DranoRix.Dalrivik.LaunchWebView (DranoRix.Dalrivik.WebViewType.NOTICE, DorlevioSDK.GetNoticeUrl ());
		}
		m_AsincOperation = Application.LoadLevelAsync ("LobbyScene");
		{
			m_AsincOperation.priority = 0;
		}

		if (null == m_AsincOperation) {
			GameMain.instance.SendLogReport("[WaitForCondition End (uiRoot != null) In WaitingState::WaitingForPreLoadLobbyScene]");
			DebugFileLogger.LogError ("null == m_AsincOperation");
			yield return "break" ;	
		}

		// Polls once per frame until the scene load reports done.
		while (true) {
			if (m_AsincOperation.isDone) {
				break ;
			}
			yield return null ;
		}

		GameMain.instance.PlayEffectSound (EffectName.BI.ToString (), false);

		yield return new WaitForCondition (() => isAlreayTouchScreen == true);
		yield return new WaitForLoadAssetBundle ("gui_atl_ui", "ui", typeof(GameObject));
		yield return new WaitForCondition (() => ItemMgr.instance.completeLoad == true);

		// A missing tutorial file starts the pre-ingame tutorial instead of going to Lobby;
		// otherwise party flags are reset and the state switches.
		if(TutorialMgr.instance.CheckNotExistTutorialFile())
			TutorialMgr.instance.StartTutorial(TutorialNames.PreIngameTutorial.ToString());
		else
		{
			SetMyinfo ();
			GameStateMgr.instance.SetState (GameStateTypes.Lobby , true);
		}
	}
	
	// Called when leaving State
	public override void OnLeave (GameState nextState)
	{
		base.OnLeave (nextState);
		// Unloads and destroys the waiting UI before the next state takes over.
		if (uiRoot != null) {
			GUIMgr.instance.UnLoad(uiRoot);		
			GameObject.DestroyImmediate(uiRoot);
			uiRoot = null;
		}

		//Elf Clear.
		if (GameMain.instance.currentParty != null && TutorialMgr.instance.currentTutorialName == string.Empty) {
			GameMain.instance.currentPartyChangeInfo[0] = PartyChangeStates.Change; 
			GameMain.instance.currentPartyChangeInfo[1] = PartyChangeStates.Change; 
			GameMain.instance.currentPartyChangeInfo[2] = PartyChangeStates.Change; 

			GameMain.instance.currentPartyInfo.Where(x => x != null).Each(x => x.enchantIds = new[] { -1, -1, -1 });
			GameMain.instance.UpdateLobbyCharacter(false);
		}
	}

	//섹션 ============================================
	//     developer methodsection.
	//===============================================
	public void OnTouchScreen ()
	{
		if (null == GameStateMgr.instance) {
			return ;
		}
		// Later touches are ignored once the flag is set.
		if (isAlreayTouchScreen == true) {
			return ;
		}
		
		isAlreayTouchScreen = true;
	}

	public void RequestMyInfo() {
		DebugFileLogger.Log("Reqyest MyInfo packet");
		var qmyinfo = new Qmyinfo() ;
		if(qmyinfo == null) {
			DebugFileLogger.LogError("null == qmyinfo") ;	
			return ;
		}
		// The callback only sets m_CompleteMyinfo.
		Client.Send(qmyinfo, this.OnCompleteMyInfo) ;
	}

	public void OnCompleteMyInfo()
	{
		m_CompleteMyinfo = true;
	}

	public void SetMyinfo()
	{
		// Marks all three party slots changed and clears the album data before the lobby state is
		// set.
		GameMain .instance.currentPartyChangeInfo [0] = PartyChangeStates.Change; 
		GameMain .instance.currentPartyChangeInfo [1] = PartyChangeStates.Change; 
		GameMain .instance.currentPartyChangeInfo [2] = PartyChangeStates.Change; 
		
		GameMain .instance.albumDatas .Clear ();
	}
}
