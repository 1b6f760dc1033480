/*
 * A row of the friends' corps ranking. It works like the all-ranker row but reads from
 * corpsFriendsRanker: the one-based number after '$' in the object name picks the ranker whose uid
 * and nickname are stored before the user-info request.
 */
using UnityEngine;

public class ITEMitm_corps_lobby_friend_rank_list : UIRootEx {
	public ITEMitm_corps_lobby_friend_rank_list() {
	}

	public override void DragFinished() {
		this.UpdateTexture();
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
		
		// A name ending in "$1" selects corpsFriendsRanker[0].
		GameMain.instance.currentUserInfoUid = GameMain.instance.corpsFriendsRanker[int.Parse(strArry[1]) - 1].useruid;
		GameMain.instance.currentFriendNickname = GameMain.instance.corpsFriendsRanker[int.Parse(strArry[1]) - 1].nickname;
		
		// A uid below 1 stops the request.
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
}
