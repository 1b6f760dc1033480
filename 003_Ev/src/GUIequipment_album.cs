/*
 * Top-bar and tab handlers for the equipment album screen. Initialize and ReInitialize both start
 * WaitForUIGameState, which waits until GameStateMgr has a current state and caches it as
 * EquipmentAlbumState. The detail and tab buttons forward to that cached state. Every handler
 * returns at once while canAcceptEvent is false.
 */
using System.Collections;
using UnityEngine;

public class GUIequipment_album : UIRootEx
{
    public EquipmentAlbumState m_State;
    public bool initComplete = false;
    private GameObject m_PrevObj;
    
    public override void Initialize()
    {
        base.Initialize();
        CoroutineEx.StartCoroutineEx(this, "WaitForUIGameState", null, null);
    }

    public override void ReInitialize()
    {
        base.ReInitialize();
        CoroutineEx.StartCoroutineEx(this, "WaitForUIGameState", null, null);
    }

    public IEnumerator WaitForUIGameState()
    {
        yield return new Ev.WaitForCondition(() => GameStateMgr.instance.currentGameState != null);
        // The as-cast leaves m_State null if the current state is some other type; the cast is
        // repeated on each ReInitialize.
        m_State = GameStateMgr.instance.currentGameState as EquipmentAlbumState;
    }

    #region Callback
    public void OnButton_btn_detail(GameObject btnobj)
    {
        if (canAcceptEvent == false)
            return;

        m_State.Item_Detail_Info();
    }

    public void OnButton_btn_chat(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.ShowChattingDialog();
    }

    /// <summary>
    /// Back pops one state, while lobby sets the Lobby state directly.
    /// </summary>
    public void OnButton_btn_back(GameObject btnobject)
    {

        if (canAcceptEvent == false)
            return;

        GameStateMgr.instance.PrevState(1);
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

        // The currency is stored on GameMain before Shop switches to the Shop state, so it is
        // already set when that state is entered.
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

    /// <summary>
    /// Checks canAcceptEvent again, so it does nothing when called directly while events are
    /// blocked.
    /// </summary>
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

    public void OnButton_btn_setting(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.ShowOptionDialog();
    }

    /// <summary>
    /// The tabs map by name as they stand: chracter to Weapon, club to Amor, special to Accessory.
    /// </summary>
    public void OnButton_btn_album_chracter(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        m_State.SelectEquipmentType(EquipmentTypes.Weapon);
    }

    public void OnButton_btn_album_club(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        m_State.SelectEquipmentType(EquipmentTypes.Amor);
    }

    public void OnButton_btn_album_special(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        m_State.SelectEquipmentType(EquipmentTypes.Accessory);
    }

    #endregion

}
