/*
 * A row of the game friend list. Each of its three buttons forwards the row's index and an action
 * code to the current FriendState: 0 for the fp button, 1 for info, 2 for delete.
 * FriendPointTimeCheck shows or hides the fp button's cooldown group, and while a cooldown remains
 * it shows the time left in hours or in minutes.
 */
using UnityEngine;

public class ITEMitm_game_friend_list : UIRootEx {
	/// <summary>
	/// Zero-based row position, passed as it is to ClickGameFriend.
	/// </summary>
	public int index;
	
	
	public ITEMitm_game_friend_list()
	{
	}
	
	public override void DragFinished() {
	}
	
	public void OnButton_btn_game_friend_list_fp(GameObject btnobject)
	{
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickGameFriend(gameObject, index, 0);
	}
	
	
	public void OnButton_btn_game_friend_list_info(GameObject btnobject)
	{
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickGameFriend(gameObject, index, 1);
	}
	
	public void OnButton_btn_game_friend_list_delete(GameObject btnobject)
	{
		FriendState state = GameStateMgr.instance.currentGameState as FriendState;
		state.ClickGameFriend(gameObject, index, 2);
	}
	
	public void FriendPointTimeCheck(int frinedIndex, ulong endTime)
	{
		// endTime is cast to int before the comparison. Once it is at or before the current UTC
		// time, the cooldown group is hidden and nothing else is set.
		if((int)( endTime) <= GameTime.GetCurrntUTCTime())
		{
			OnOffSet(string.Format("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list${0}/btn_game_friend_list_fp/grp_cooltime", (frinedIndex + 1).ToString()), false, false, false);
			return;
		}
		
		OnOffSet(string.Format("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list${0}/btn_game_friend_list_fp/grp_cooltime", (frinedIndex + 1).ToString()), true, false, false);
		OnOffSet(string.Format("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list${0}/btn_game_friend_list_fp/grp_cooltime/lbl_count", (frinedIndex + 1).ToString()), true, false, false);
		
		// The remaining seconds come from UTC2Sec. The modulo keeps them within 0..86400; for
		// example, 90000 becomes 3599.
		int remainSec = (int)GameTime.UTC2Sec(endTime) % 86401; // 하루에 86400초가 있음으로 86401을 나누고
		
		// 만약 0일때는 23시간 59분 보다 작은 시간이 남았다는 뜻
		if(remainSec <= 0)
		{
			// Zero or less is shown as 86399 seconds, which the hour branch then turns into 23.
			remainSec = 86399;
		}
		if(remainSec > 3600)
		{
			// More than an hour shows whole hours rounded down with the hour text; for example,
			// 7300 s shows 2.
			remainSec /= 3600;
			SetLabel(string.Format("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list${0}/btn_game_friend_list_fp/grp_cooltime/lbl_time", (frinedIndex + 1).ToString()), GameMain.instance.GetLocaleString(7070007));
		}
		else
		{
			// An hour or less shows whole minutes rounded down plus one with the minute text; for
			// example, 150 s shows 3 and 3599 s shows 60.
			remainSec /= 60;
			remainSec ++;
			SetLabel(string.Format("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list${0}/btn_game_friend_list_fp/grp_cooltime/lbl_time", (frinedIndex + 1).ToString()), GameMain.instance.GetLocaleString(7070008));
		}
		SetLabel(string.Format("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_game_friend/grp_game_friend_list/grp_game_friend_grid/itm_game_friend_list${0}/btn_game_friend_list_fp/grp_cooltime/lbl_count", (frinedIndex + 1).ToString()), remainSec.ToString());
	}
}
