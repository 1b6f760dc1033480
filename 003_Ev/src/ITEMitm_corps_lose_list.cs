/*
 * A row of the corps lose list. Visiting a listed player's lobby works like the rank rows but
 * reads from pvpAllRanker. The revenge button reaches the lobby GUI through the current
 * CorpsLobbyState and starts a corps match with this row's historyId.
 */
using UnityEngine;

public class ITEMitm_corps_lose_list : UIRootEx {
	/// <summary>
	/// Set from outside this class; the revenge button passes it to StartCorps.
	/// </summary>
	public long historyId;

	public ITEMitm_corps_lose_list() {
	}
	
	public override void DragFinished() {
		this.UpdateTexture();
	}
	
	public void OnButton_btn_boss_attack_start(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
			return;
	}
	
	public void OnButton_btn_go_friend_lobby(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
			return;
		
		string[] strArry = gameObject.name.Split('$');
		if (GameStateMgr.instance.DebugMessage) 
		{
			DebugFileLogger.Log("friendId : " + strArry);	
		}
		
		// The one-based number after '$' in the object name, for example "$5", selects
		// pvpAllRanker[4].
		GameMain.instance.currentUserInfoUid = GameMain.instance.pvpAllRanker[int.Parse(strArry[1]) - 1].useruid;
		GameMain.instance.currentFriendNickname = GameMain.instance.pvpAllRanker[int.Parse(strArry[1]) - 1].nickname;
		
		// A uid below 1 means there is no user to request.
		if (1 > GameMain.instance.currentUserInfoUid)
		{
			if (GameStateMgr.instance.DebugMessage) 
			{
				DebugFileLogger.LogError("GameMain.instance.currentRecommandFriendUid < 1");
			}
			
			return;
		}
		
		GameMain.instance.RequestUserInfo();
	}

	public void OnButton_btn_revenge()
	{
		CorpsLobbyState corpsState = GameStateMgr.instance.currentGameState as CorpsLobbyState;
		if(null == corpsState)
		{
			DebugFileLogger.LogError("null == corpsState");
			return;
		}

		// The GUI is reached through the state's uiRoot. If either cast fails, the method logs an
		// error and stops before StartCorps.
		GUIcorps_lobby guicorps = corpsState.uiRoot as GUIcorps_lobby;
		if(null == guicorps)
		{
			DebugFileLogger.LogError("null == guicorps");
			return;
		}
		guicorps.StartCorps(true, historyId);
	}
}
