/*
 * Drives the battle-preparation screen. It shows or hides lock overlays for four game modes based
 * on the player's last cleared stage and the control flags, and routes button presses to state
 * changes, dialogs or a server request. Initialize and ReInitialize both run SetGUIControlFlag
 * after the base call, so the overlays are rebuilt each time the screen is set up again. Every
 * handler ignores the press while canAcceptEvent is false. Most also log and stop when
 * GameStateMgr.instance is null. The three currency buttons store a GoShopState on GameMain and
 * then share Shop for the transition.
 */
using UnityEngine;

/// <summary>
/// 戦闘準備
/// </summary>
public class GUIbattle_ready : UIRootEx
{
    /// <summary>
    /// GUIbattle_readyコンストラクタ
    /// </summary>
    public GUIbattle_ready()
    {
    }

    /// <summary>
    /// メインコンポーネント初期化時の処理
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        //GUIコントロールフラグ設定
        SetGUIControlFlag();
    }

    /// <summary>
    /// メインコンポーネント再初期化時の処理
    /// </summary>
    public override void ReInitialize()
    {
        base.ReInitialize();

        // Re-entry also refreshes the top menu, which the first Initialize does not do.
        GameMain.instance.UpdateTopMenu();

        //GUIコントロールフラグ設定
        SetGUIControlFlag();
    }

    /// <summary>
    /// GUIコントロールフラグ設定
    /// </summary>
    private void SetGUIControlFlag()
    {
        // Each mode gets three toggles from one stage threshold and one control flag. The lock
        // group shows when the flag is set or the threshold is not reached, and its notice child
        // shows only while the flag is clear. The effect shows when the flag is clear or the
        // threshold is met. For example, for PvP with flag 12 clear, lastClearStageId 7 shows the
        // lock, notice and effect, while 12 hides the lock and keeps the effect.
        bool open_pvp = GameMain.instance.lastClearStageId >= 10;
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_pvp_lock", GameMain.instance.controlFlag.Is(12) || !open_pvp, false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_pvp_lock/grp_notice_lock", !GameMain.instance.controlFlag.Is(12), false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_pvp/eff_pvp", !GameMain.instance.controlFlag.Is(12) || open_pvp, false, false);

        // Raid needs stage 25 and uses flag 14, so at exactly 25 the raid lock shows only if flag
        // 14 is set.
        bool open_raid = GameMain.instance.lastClearStageId >= 25;
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_raid_lock", GameMain.instance.controlFlag.Is(14) || !open_raid, false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_raid_lock/grp_notice_lock", !GameMain.instance.controlFlag.Is(14), false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_raid/eff_raid", !GameMain.instance.controlFlag.Is(14) || open_raid, false, false);

        // Infinity has the lowest threshold, stage 5, and uses flag 15.
        bool open_infinity = GameMain.instance.lastClearStageId >= 5;
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_infinity_lock", GameMain.instance.controlFlag.Is(15) || !open_infinity, false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_infinity_lock/grp_notice_lock", !GameMain.instance.controlFlag.Is(15), false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_infinity/eff_infinity", !GameMain.instance.controlFlag.Is(15) || open_infinity, false, false);

        // With flag 16 set, the corps lock shows and its notice hides at any stage, while the
        // effect appears only from stage 20.
        bool open_corps = GameMain.instance.lastClearStageId >= 20;
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_corps_lock", GameMain.instance.controlFlag.Is(16) || !open_corps, false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_corps_lock/grp_notice_lock", !GameMain.instance.controlFlag.Is(16), false, false);
        OnOffSet("battle_ready/AnchorCenter/pnl_Center/grp_grid/grp_corps/eff_corps", !GameMain.instance.controlFlag.Is(16) || open_corps, false, false);
    }

    /// <summary>
    /// [戦隊戦]ボタン押下時の処理
    /// </summary>
    /// <param name="btnobject">ボタンオブジェクト</param>
    public void OnButton_btn_corps(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        // Without the state manager no transition can be made, so the error is logged and the
        // press ends here.
        if (GameStateMgr.instance == null)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // 戦隊ロビー状態へ
        GameStateMgr.instance.SetState(GameStateTypes.CorpsLobby, true);
    }

    /// <summary>
    /// [チャット]ボタン押下時の処理
    /// </summary>
    /// <param name="btnobject">ボタンオブジェクト</param>
    public void OnButton_btn_chat(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.ShowChattingDialog();
    }

    /// <summary>
    /// [インフィ]ボタン押下時の処理
    /// </summary>
    public void OnButton_btn_infinity()
    {
        if (canAcceptEvent == false)
            return;

        if (GameStateMgr.instance == null)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // インフィロビー状態へ
        GameStateMgr.instance.SetState(GameStateTypes.InfiniteLobby, true);
    }

    /// <summary>
    /// [PvP]ボタン押下時の処理
    /// </summary>
    public void OnButton_btn_pvp()
    {
        if (canAcceptEvent == false)
            return;

        if (GameStateMgr.instance == null)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // PvPロビー状態へ
        GameStateMgr.instance.SetState(GameStateTypes.PvPLobby, true);
    }

    /// <summary>
    /// [チームレイド]ボタン押下時の処理
    /// </summary>
    public void OnButton_btn_raid()
    {
        if (canAcceptEvent == false)
            return;

        // The state manager is still required here, although the raid button changes no state
        // directly. Instead it sends QgetRaidServer with req 1 and a null second argument.
        if (GameStateMgr.instance == null)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // レイドサーバ情報を要求する
        Client.Send(new lego.QgetRaidServer() { req = 1 }, null);
    }

    /// <summary>
    /// [戻る]ボタン押下時の処理
    /// </summary>
    public void OnButton_btn_back()
    {
        if (canAcceptEvent == false)
            return;

        // Back goes through PrevState(1) instead of naming a target state.
        if (GameStateMgr.instance == null)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // 前の状態に戻る
        GameStateMgr.instance.PrevState(1);
    }

    /// <summary>
    /// [設定]ボタン押下時の処理
    /// </summary>
    /// <param name="btnobject">ボタンオブジェクト</param>
    public void OnButton_btn_setting(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        GameMain.instance.ShowOptionDialog();
    }

    /// <summary>
    /// [戦艦ロビー]ボタン押下時の処理
    /// </summary>
    /// <param name="btnobject">ボタンオブジェクト</param>
    public void OnButton_btn_lobby(GameObject btnobject)
    {
        if (canAcceptEvent == false)
            return;

        // Switches to Lobby, passing true as the other transitions do.
        GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
    }

    /// <summary>
    /// [インク追加]ボタン押下時の処理
    /// </summary>
    /// <param name="btnObject">ボタンオブジェクト</param>
    public void OnButton_btn_ink_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
            return;
        // The shop kind is written to GameMain before Shop runs, so it stays set even if Shop then
        // stops early.
        GameMain.instance.shopState = GoShopState.INK;
        Shop();
    }

    /// <summary>
    /// [ルナ追加]ボタン押下時の処理
    /// </summary>
    /// <param name="btnObject">ボタンオブジェクト</param>
    public void OnButton_btn_luna_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
            return;
        GameMain.instance.shopState = GoShopState.LUNA;
        Shop();
    }

    /// <summary>
    /// [シルバー追加]ボタン押下時の処理
    /// </summary>
    /// <param name="btnObject">ボタンオブジェクト</param>
    public void OnButton_btn_silver_add(GameObject btnObject)
    {
        if (canAcceptEvent == false)
            return;
        GameMain.instance.shopState = GoShopState.SILVER;
        Shop();
    }

    /// <summary>
    /// ショップ状態へ遷移する
    /// </summary>
    public void Shop()
    {
        // Shop is public and repeats the canAcceptEvent check, so it is guarded even when it is
        // called directly rather than from a currency button.
        if (canAcceptEvent == false)
            return;
        if (GameStateMgr.instance == null)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        // ショップ状態へ
        GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
    }

}
