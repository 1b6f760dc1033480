/*
 * A recommended-friend row whose ask and info button handlers take the clicked object and do
 * nothing.
 */
using UnityEngine;

public class ITEMitm_friend_recommend_friend_list : UIRootEx {
	
	public ITEMitm_friend_recommend_friend_list()
	{
	}
	
	public void OnButton_btn_ask(GameObject btnobject)
	{
		
	}
	
	public void OnButton_btn_game_friend_llist_info(GameObject btnobject)
	{
		
	}
}
