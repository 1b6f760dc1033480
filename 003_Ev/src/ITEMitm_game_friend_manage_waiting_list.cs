/*
 * A row of the friend-manage waiting list. Its ok, info and delete buttons pass the row index with
 * action 0, 1 or 2 to FriendState.ClickInviteFriend. Each handler casts the current game state to
 * FriendState without a null check, so the row expects to run only while that state is current.
 */
using UnityEngine;

public class ITEMitm_game_friend_manage_waiting_list : UIRootEx {
	/// <summary>
	/// Passed unchanged as the first argument of ClickInviteFriend.
	/// </summary>
	public int index;
	
	public ITEMitm_game_friend_manage_waiting_list()
	{
	}
	
	public override void DragFinished() {
	}
	
	public void OnButton_btn_game_friend_manage_waiting_list_ok(GameObject btnobject)
	{
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickInviteFriend(index, 0);
	}
	
	public void OnButton_btn_game_friend_manage_waiting_list_info(GameObject btnobject)
	{
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickInviteFriend(index, 1);
	}
	
	public void OnButton_btn_game_friend_manage_waiting_list_delete(GameObject btnobject)
	{
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickInviteFriend(index, 2);
	}
}
