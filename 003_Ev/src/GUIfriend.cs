/*
 * Friend screen handlers. Three tab checkboxes forward to the FriendState cached in Initialize, a
 * search button sends a nickname query to the server, and the shared top-bar buttons navigate or
 * open dialogs. ReInitialize does not refresh the cached state.
 */
using System.Collections;
using lego;
using UnityEngine;

public class GUIfriend : UIRootEx
{
    FriendState m_State;

    public override void Initialize()
    {
        base.Initialize();
        // Read once here; the as-cast gives null when the current state is not a FriendState.
        m_State = GameStateMgr.instance.currentGameState as FriendState;
    }

    public override void ReInitialize()
    {
        base.ReInitialize();
    }

    #region Callback
    /// <summary>
    /// Only the ticked tab acts, so the false call for the tab being left does nothing.
    /// </summary>
    public void OnCheckBox_chb_game_friend(bool ischeck)
    {
        if (ischeck)
            m_State.ClickTapMenu(FriendTypes.MyFriend);
    }

    public void OnCheckBox_chb_game_friend_manage(bool ischeck)
    {
        if (ischeck)
            m_State.ClickTapMenu(FriendTypes.RequestFriend);
    }

    public void OnCheckBox_chb_id_serch(bool ischeck)
    {
        if (ischeck)
            m_State.ClickTapMenu(FriendTypes.SearchFriend);
    }

    /// <summary>
    /// The search text is read from the input's label. A search for the player's own nickname is
    /// dropped without a message.
    /// </summary>
    public void OnButton_btn_id_serch(GameObject btnobject)
    {
        if (m_State == null)
        {
            return;
        }

        GameObject obj = GetObject("friend/AnchorCenter/pnl_Center/grp_friend_board/grp_id_serch/input_id_serch/lbl_id_serch");
        if (obj == null)
        {
            DebugFileLogger.LogError("lblObject == null");
            return;
        }

        UILabel lblInput = obj.GetComponent<UILabel>();
        if (lblInput == null)
        {
            DebugFileLogger.LogError("lblInput == null");
            return;
        }

        if (lblInput.text == GameMain.instance.clientInfo.nickname)
        {
            return;
        }

        // Searches are throttled. Sending starts PreventTime for 3 seconds, and while that
        // coroutine is still running, further presses only log. For example, presses at 0 s and 1
        // s send one query, and a press at 3.5 s sends another.
        if (CoroutineEx.IsCoroutineEx(this, "PreventTime") == false)
        {
            Client.Send(new QnicknameSearch() { nickname = lblInput.text });
            CoroutineEx.StartCoroutineEx(this, "PreventTime", new object[] { 3.0f }, null, null);
        }
        else
        {
            DebugFileLogger.Log("Wait more...");
        }
    }

    /// <summary>
    /// Only its running time matters: it waits the given seconds and ends, which is what the
    /// IsCoroutineEx check above tests.
    /// </summary>
    private IEnumerator PreventTime(float second)
    {
        yield return new Ev.WaitForSeccond(second);
    }

    public void OnButton_btn_chat(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.ShowChattingDialog();
    }
    public void OnButton_btn_back(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameStateMgr.instance.PrevState(1);
    }
    public void OnButton_btn_setting(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.ShowOptionDialog();
    }
    public void OnButton_btn_lobby(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
            return;

        // shopState is set before Shop changes state, and Shop repeats the canAcceptEvent check.
        GameMain.instance.shopState = GoShopState.INK;
        Shop();
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.shopState = GoShopState.LUNA;
        Shop();
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.shopState = GoShopState.SILVER;
        Shop();
    }

    public void Shop()
    {
        if (canAcceptEvent == false)
            return;

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }
        GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
    }

    /// <summary>
    /// Hides the dlg_friend_fp_error group without checking canAcceptEvent.
    /// </summary>
    public void OnButton_btn_friend_fp_error(GameObject btnobject)
    {
        OnOffSet("friend/AnchorCenter/dlg_friend_fp_error", false, false, false);
    }

    #endregion
}
