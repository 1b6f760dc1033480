/*
 * A friend waiting-list row with accept, info and delete handlers. Info returns early when events
 * are blocked, and none of the three does anything beyond that.
 */
using UnityEngine;

public class ITEMitm_friend_waiting_list : UIRootEx {
	
	public ITEMitm_friend_waiting_list() {
	}
	

	public void OnButton_btn_accept(GameObject btnobject)
	{
		
	}
	
	public void OnButton_btn_info(GameObject btnobject)
	{
		if (!this.canAcceptEvent)
			return;
		
	}
	
	public void OnButton_btn_delete_friend(GameObject btnobject)
	{
		
	}

}
