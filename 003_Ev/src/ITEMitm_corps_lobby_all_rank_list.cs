/*
 * A row of the all-corps ranking. Its button reads the row's one-based position from the text
 * after '$' in the object name, copies that ranker's uid and nickname into GameMain, and requests
 * that user's info.
 */
using UnityEngine;

public class ITEMitm_corps_lobby_all_rank_list : UIRootEx {
	public ITEMitm_corps_lobby_all_rank_list() {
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

		// A name such as "itm$3" gives index 2 into corpsAllRanker. A name with no '$' or with no
		// number after it throws here.
		GameMain.instance.currentUserInfoUid = GameMain.instance.corpsAllRanker[int.Parse(strArry[1]) - 1].useruid;
		GameMain.instance.currentFriendNickname = GameMain.instance.corpsAllRanker[int.Parse(strArry[1]) - 1].nickname;
				
		// A uid below 1 counts as no user, so no request is sent.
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
