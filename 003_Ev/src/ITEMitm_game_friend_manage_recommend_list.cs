/*
 * A row of the friend-manage recommend list. Its invite and info buttons pass the row index with
 * action 0 or 1 to FriendState.ClickRequestFriend.
 */
using UnityEngine;

public class ITEMitm_game_friend_manage_recommend_list : UIRootEx {
	/// <summary>
	/// Passed unchanged as the first argument of ClickRequestFriend.
	/// </summary>
	public int index;
	
	public ITEMitm_game_friend_manage_recommend_list()
	{
	}
	
	public override void DragFinished() {
	}
	
	public void OnButton_btn_game_friend_manage_recommend_invite(GameObject btnobject)
	{
		// There is no null check here, so the row relies on the current state being a FriendState.
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickRequestFriend(index, 0);
	}
	
	public void OnButton_btn_game_friend_manage_recommend_list_info(GameObject btnobject)
	{
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickRequestFriend(index, 1);
	}
}
