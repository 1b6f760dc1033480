/*
 * A character row in the friend lobby. On Start it caches the current game state as a
 * FriendLobbyState, and logs an error when the current state is of another type.
 */
using UnityEngine;

public class ITEMitm_friend_lobby_ch_list : UIRootEx {

	FriendLobbyState friendLobbyState;
	public ITEMitm_friend_lobby_ch_list() {
	}
	
	void Start()
	{
		friendLobbyState = GameStateMgr.instance.currentGameState as FriendLobbyState;
		if(null == friendLobbyState)
		{
			DebugFileLogger.LogError("ITEMITEMitm_friend_lobby_ch_list null == friendLobbyState");
			return;
		}	
	}
	
	void Update()
	{
	
	}

}
