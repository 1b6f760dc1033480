/*
 * Search-result row. Both buttons call FriendState.ClickSearchFriend with the row's index, passing
 * 0 for invite and 1 for info.
 */
using UnityEngine;

public class ITEMitm_id_serch_list : UIRootEx
{
    public int index = 0;

    public void OnButton_btn_id_search_list_invite (GameObject btnobject)
    {
        FriendState curr_state = GameStateMgr.instance.currentGameState as FriendState;
        curr_state.ClickSearchFriend (index, 0);
    }

    public void OnButton_btn_info(GameObject btnobject)
    {
        FriendState curr_state = GameStateMgr.instance.currentGameState as FriendState;
        curr_state.ClickSearchFriend (index, 1);
    }

}
