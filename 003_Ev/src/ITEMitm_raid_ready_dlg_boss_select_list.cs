/*
 * One row of the raid-ready boss selection list. RaidInfosSetting draws the row from a
 * RAIDMAP_INFO by looking up its boss_id as a character_id in character_master. It then sets the
 * map name label, the boss face sprite and the rarity stars through GameMain.SetRarityStar.
 * Pressing select closes the dialog if the map is already the current raid map, and otherwise
 * sends a QChangeRaidMap TCP request with the map id. The button reads the public raidInfo field,
 * which RaidInfosSetting does not assign, so the list's owner must set it.
 */
using UnityEngine;
using System.Linq;

public class ITEMitm_raid_ready_dlg_boss_select_list : UIRootEx {
    /// <summary>
    /// Read by OnButton_btn_select; assigned from outside and separate from the argument that
    /// RaidInfosSetting draws from.
    /// </summary>
    public lego.RAIDMAP_INFO raidInfo;

    public override void Initialize() {
        base.Initialize();
    }

    public override void ReInitialize() {
        base.ReInitialize();
    }

    /// <summary>
    /// A null argument, or a boss_id with no character_master row, logs and returns before any
    /// label is set, leaving the row unchanged.
    /// </summary>
    public void RaidInfosSetting(lego.RAIDMAP_INFO raidInfo) {
        if (null == raidInfo) {
            DebugFileLogger.LogError("null == raidInfo");
            return;
        }

        int bossId = raidInfo.boss_id;

        var bossInfo = GetRaidBossInfo(bossId);

        if (null == bossInfo) {
            DebugFileLogger.LogError("null == bossInfo");
            return;
        }

        SetLabel("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/lbl_id", raidInfo.raidmap_name_locale);
        // The face sprite name is "face_" followed by the boss's prefab name.
        SetSprite("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_face/icon_ch", string.Format("face_{0}", bossInfo.prefabname), true);

        // * Setting Number of Rating and This Color.
        GameMain.instance.SetRarityStar(bossInfo.rarity, this, "raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list");
    }

    private void SetDiffulty(string path, int diffulty) {
        if (string.IsNullOrEmpty(path)) {
            DebugFileLogger.LogError("invalid path");
            return;
        }

        GameObject obj = GetObject(path);

        if (null == obj) {
            DebugFileLogger.LogError("null == obj");
            return;
        }

        if (obj.transform.childCount == 0) {
            DebugFileLogger.LogError("Not have child");
            return;
        }

        int childCount = obj.transform.childCount;

        for (int i = 0; i < childCount; i++) {
            if (i < diffulty) {
                OnOffSet(string.Format("{0}/dspr_rank{1}", path, (i + 1)), true);
            }
            else {
                OnOffSet(string.Format("{0}/dspr_rank{1}", path, (i + 1)), false);
            }
        }

        if (diffulty == 4) {
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank", false);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank4", true);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank5", false);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank6", false);
        }
        else if (diffulty == 5)  {
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank", false);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank4", false);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank5", true);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank6", false);
        }
        else if (diffulty == 6) {
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank", false);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank4", false);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank5", false);
            OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn/grp_boss_select_list/grp_boss_select_list_grid/itm_raid_ready_dlg_boss_select_list/grp_ch_rank6", true);
        }
    }

    /// <summary>
    /// Returns the first character_master entry whose character_id equals bossID, or null after a
    /// log; RaidInfosSetting logs again when it gets null.
    /// </summary>
    private lego.CHARACTER_MASTER GetRaidBossInfo(int bossID) {
        var bossInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == bossID);

        if (null == bossInfo) {
            DebugFileLogger.LogError("null == bossInfo");
            return null;
        }

        return bossInfo;
    }

    /// <summary>
    /// Walks from GameStateMgr through RaidReadyState to the GUIraid_ready root, returning with a
    /// log at the first missing link or when raidInfo is null.
    /// </summary>
    public void OnButton_btn_select(GameObject btnObject) {
        if (null == GameStateMgr.instance) {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        RaidReadyState raidReadyState = GameStateMgr.instance.currentGameState as RaidReadyState;

        if (null == raidReadyState) {
            DebugFileLogger.LogError("null == raidReadyState");
            return;
        }

        GUIraid_ready guiRaidReady = raidReadyState.uiRoot as GUIraid_ready;

        if (null == guiRaidReady) {
            DebugFileLogger.LogError("null == guiRaidReady");
            return;
        }

        if (null == raidInfo) {
            DebugFileLogger.LogError("null == raidInfo");
            return;
        }

        // Reselecting the current map only hides dlg_boss_select_btn and sends nothing;
        // GameMain.currentRaidInfo must be non-null at this point.
        if (GameMain.instance.currentRaidInfo.raidmap_id == raidInfo.raidmap_id) {
            DebugFileLogger.Log("Current Raid Map is Selcected Raid Map");
            guiRaidReady.OnOffSet("raid_ready/AnchorCenter/dlg_boss_select_btn", false);
            return;
        }

        // For a different map the dialog is left open; this method only sends QChangeRaidMap with
        // map_id set to the row's raidmap_id and does not wait for or read a reply.
        Client.SendTCP<lego.QChangeRaidMap>(
            new lego.QChangeRaidMap() {
                map_id = raidInfo.raidmap_id
            }
        );
    }
}
