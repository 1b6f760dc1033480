/*
 * Drives one row of the solo-raid helper friend list. SettingPartyInfo stores the friend's party
 * and the current raid-ready screen. CharacterOnOff then fills up to three character cards and
 * starts a per-second countdown to the support end time, and OnButton_btn_select toggles the row's
 * check mark. Every row shares GameMain.instance.soloRaidUserUid, which holds the selected user
 * uids; the select handler caps it at two. The raid-ready screen's start button is disabled when a
 * row is selected, and a deselection through the button enables it again once that list is empty.
 * SettingPartyInfo must run first, since the other methods read both stored fields.
 */
using System.Collections;
using System.Linq;

public class ITEMitm_raid_ready_dlg_raid_help_friend_list : UIRootEx
{
    /// <summary>
    /// Friend's party, set only by SettingPartyInfo and null until then.
    /// </summary>
    private SoloRaidPartyInfo m_PartyInfo;
    /// <summary>
    /// Whether this row's check mark is on; changes made through this class keep it in step with
    /// this row's uid being in the shared selection list.
    /// </summary>
    public bool isSelected = false;

    /// <summary>
    /// Raid-ready screen whose start button this row toggles, taken from the current root in
    /// SettingPartyInfo.
    /// </summary>
    private GUIraid_ready m_RaidReadyRoot;

    public SoloRaidPartyInfo partyInfo { get { return m_PartyInfo; } }

    public override void DragFinished()
    {
    }

    public override void Initialize()
    {
        base.Initialize();

        // Lets the row's button handlers run; the other list rows here return early from their
        // handlers while canAcceptEvent is false.
        canAcceptEvent = true;
    }

    public void OnButton_btn_select(UnityEngine.GameObject btnobj)
    {
        // Caps the shared selection at two. With two uids already chosen, a click on an unselected
        // row is ignored, but a click on a selected row still goes through so it can be
        // deselected.
        if (GameMain.instance.soloRaidUserUid.Count >= 2 && !isSelected)
        {
            return;
        }

        isSelected = !isSelected;

        if (isSelected)
        {
            GameMain.instance.soloRaidUserUid.Add(m_PartyInfo.userUid);
        }

        // Selecting shows the check mark and disables the start button. Deselecting removes the
        // uid, hides the mark and enables the start button only once no uid is left, so going from
        // two selections to one keeps it disabled.
        switch (isSelected)
        {
            case true:
                OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/btn_select/dspr_check", true);
                m_RaidReadyRoot.SoloRaidStartButtonSetting(isActive: false);
                break;
            case false:
                if (GameMain.instance.soloRaidUserUid.Contains(m_PartyInfo.userUid))
                {
                    GameMain.instance.soloRaidUserUid.Remove(m_PartyInfo.userUid);
                    OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/btn_select/dspr_check", false);

                    if (GameMain.instance.soloRaidUserUid.Count == 0)
                    {
                        m_RaidReadyRoot.SoloRaidStartButtonSetting(isActive: true);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Sets the row's selection directly, without the two-uid cap. True adds the uid only if it is
    /// absent, shows the check and disables the start button. False removes the uid and hides the
    /// check if the uid is present, but leaves the start button as it is.
    /// </summary>
    public void DefaultSet(bool isChecked = true)
    {
        isSelected = isChecked;
        if (!isChecked)
        {
            if (GameMain.instance.soloRaidUserUid.Contains(m_PartyInfo.userUid))
            {
                GameMain.instance.soloRaidUserUid.Remove(m_PartyInfo.userUid);
                OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/btn_select/dspr_check", false);
            }
        }
        else
        {
            if (!GameMain.instance.soloRaidUserUid.Contains(m_PartyInfo.userUid))
            {
                GameMain.instance.soloRaidUserUid.Add(m_PartyInfo.userUid);
            }
            OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/btn_select/dspr_check", true);
            m_RaidReadyRoot.SoloRaidStartButtonSetting(isActive: false);
        }
    }

    public void OnButton_btn_item(UnityEngine.GameObject btnobj)
    {
    }

    public void SettingPartyInfo(SoloRaidPartyInfo partyInfo)
    {
        if (partyInfo == null)
        {
            DebugFileLogger.LogError("partyInfo == null");
            return;
        }

        // Returns before storing partyInfo when the current root is not the raid-ready screen, so
        // m_PartyInfo keeps its earlier value.
        m_RaidReadyRoot = GameMain.instance.GetCurrentRoot() as GUIraid_ready;
        if (m_RaidReadyRoot == null)
        {
            DebugFileLogger.LogError("m_RaidReadyRoot == null");
            return;
        }

        m_PartyInfo = partyInfo;
    }

    public void CharacterOnOff()
    {
        // Hides all three card slots first, so a slot whose party member is null stays hidden;
        // CharacterInfoSetting shows only the slots it fills.
        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_ch_1/grp_ch", false, false);
        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_ch_2/grp_ch", false, false);
        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_ch_3/grp_ch", false, false);

        SetLabel("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_id/lbl_id", m_PartyInfo.nickName);

        lego.CHARACTER_MASTER Character = null;

        // The leader goes to slot index 0 (grp_ch_1), p1character to 1 (grp_ch_2) and p2character
        // to 2 (grp_ch_3). FirstOrDefault yields null when no master row has the character id.
        if (m_PartyInfo.lcharacter != null)
        {
            Character = GameMain.instance.gameData.character_master.Where(x => x.character_id == m_PartyInfo.lcharacter.character_id).FirstOrDefault();

            CharacterInfoSetting(0, Character, m_PartyInfo.lcharacter.reinforce, m_PartyInfo.lcharacter.level);
        }

        if (m_PartyInfo.p1character != null)
        {
            Character = GameMain.instance.gameData.character_master.Where(x => x.character_id == m_PartyInfo.p1character.character_id).FirstOrDefault();

            CharacterInfoSetting(1, Character, m_PartyInfo.p1character.reinforce, m_PartyInfo.p1character.level);
        }

        if (m_PartyInfo.p2character != null)
        {
            Character = GameMain.instance.gameData.character_master.Where(x => x.character_id == m_PartyInfo.p2character.character_id).FirstOrDefault();

            CharacterInfoSetting(2, Character, m_PartyInfo.p2character.reinforce, m_PartyInfo.p2character.level);
        }

        // Stops a running countdown before starting another, so two loops never write the same
        // label. The coroutine is found by the method name string, so renaming RemainTimeDisplay
        // breaks this call.
        if (CoroutineEx.IsCoroutineEx(this, "RemainTimeDisplay"))
            CoroutineEx.StopAllCoroutineEx(this);

        CoroutineEx.StartCoroutineEx(this, "RemainTimeDisplay", new object[] { m_PartyInfo.supportEndTime }, null, null);
    }

    /// <summary>
    /// Counts down to the support end time and writes HH:MM:SS every second, with each field
    /// zero-padded to two digits. The remainder drops by one per tick and is not read again from
    /// the clock. Example: remainTime 3725 gives 3725/3600 = 1, (3725 % 3600)/60 = 2 and 3725 % 60
    /// = 5, shown as 01:02:05. If the end time has already passed, the loop is skipped and the
    /// label shows 00:00:00 at once.
    /// </summary>
    private IEnumerator RemainTimeDisplay(int endTime)
    {
        var curTime = GameTime.GetCurrntUTCTime();

        var time = "00:00:00";

        var remainTime = endTime - curTime;

        while (remainTime >= 0)
        {
            time = string.Format("{0}:{1}:{2}",
                remainTime / 3600 >= 10 ? (remainTime / 3600).ToString() : "0" + (remainTime / 3600).ToString(),
                (remainTime % 3600) / 60 >= 10 ? ((remainTime % 3600) / 60).ToString() : "0" + ((remainTime % 3600) / 60).ToString(),
                (remainTime % 60) >= 10 ? (remainTime % 60).ToString() : "0" + (remainTime % 60).ToString());

            SetLabel("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_cooltime/lbl_cooltime", time);
            OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_cooltime/spr_x", true);

            yield return new Ev.WaitForSeccond(1f);

            remainTime--;
        }

        // After expiry the timer shows zero and its spr_x mark is hidden. The select button is
        // shown, and its check mark is hidden unless the row is selected.
        SetLabel("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_cooltime/lbl_cooltime", "00:00:00");
        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_cooltime/spr_x", false);

        OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/btn_select", true);
        if (!isSelected)
        {
            OnOffSet("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/btn_select/dspr_check", false);
        }
    }

    /// <summary>
    /// partyIndex is zero-based while the object paths are one-based, so index 2 targets grp_ch_3;
    /// the card shows Lv.{level} and +{upgradeNumber}. When UnitInfo.Create returns null, the slot
    /// stays hidden as CharacterOnOff left it.
    /// </summary>
    void CharacterInfoSetting(int partyIndex, lego.CHARACTER_MASTER charInfo, int upgradeNumber = 0, int level = 0)
    {
        var unitInfo = UnitInfo.Create(charInfo);
        if (unitInfo == null)
        {
            DebugFileLogger.LogError("null == unitInfo");
            return;
        }

        GameMain.instance.CharSetting(unitInfo, this, string.Format("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_ch_{0}/grp_ch", (partyIndex + 1).ToString()));

        OnOffSet(string.Format("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_ch_{0}/grp_ch", (partyIndex + 1).ToString()), true);

        SetLabel(string.Format("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_ch_{0}/grp_ch/grp_ch_card/lbl_ch_level", (partyIndex + 1).ToString()), string.Format("Lv.{0}", level));

        SetLabel(string.Format("raid_ready/AnchorCenter/dlg_raid_help_friend/grp_friend_list/grp_grid/itm_raid_ready_dlg_raid_help_friend_list/grp_ch_{0}/grp_ch/grp_ch_card/lbl_ch_upgrade", (partyIndex + 1).ToString()), string.Format("+{0}", upgradeNumber.ToString()));
    }
}
