/*
 * Fills one entry of the auto-play reward list UI from a list of SequenceRewardInfo. A caller
 * stores the list with SetRewardInfos, then calls SettingGuiAboutRewardInfo, which reads only the
 * first entry's rewardType to choose one of three sub-groups (element materials, scrolls, or the
 * ranked reward list) and its title labels. It then hands off to one of three detail methods that
 * fill numbered slots grp_1, grp_2, … in list order. SettingDetail sorts the stored list in place,
 * so the list held here is reordered by that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ITEMitm_autopaly_reward_list : UIRootEx
{
    /// <summary>
    /// Holds the caller's list reference rather than a copy, so the in-place sort in SettingDetail
    /// also reorders the caller's list.
    /// </summary>
    private List<SequenceRewardInfo> m_RewardInfos;

    public override void DragFinished()
    {
        UpdateTexture();
    }

    /// <summary>
    /// Must be called before SettingGuiAboutRewardInfo, which reads the list without a null check.
    /// </summary>
    public void SetRewardInfos(List<SequenceRewardInfo> rewardInfos)
    {
        this.m_RewardInfos = rewardInfos;
    }

    /// <summary>
    /// Logs and returns null when no list has been set.
    /// </summary>
    public List<SequenceRewardInfo> GetRewardInfos()
    {
        if (this.m_RewardInfos == null)
        {
            DebugFileLogger.LogError("null == m_RewardInfos");
            return null;
        }
        return this.m_RewardInfos;
    }

    public void SettingGuiAboutRewardInfo()
    {
        // An empty list logs and returns before any group is toggled, so the entry keeps whatever
        // state it already had.
        if (0 >= this.m_RewardInfos.Count())
        {
            DebugFileLogger.LogError("0 >= m_RewardInfos.Count()");
            return;
        }

        this.OnOffSet("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/grp_material_awaken_list", this.m_RewardInfos.FirstOrDefault().rewardType == SequenceAdventureRewardType.Element);

        this.OnOffSet("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/grp_reward_list", ! (this.m_RewardInfos.FirstOrDefault().rewardType == SequenceAdventureRewardType.Element || this.m_RewardInfos.FirstOrDefault().rewardType == SequenceAdventureRewardType.Scroll));

        this.OnOffSet("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/grp_scroll_list", this.m_RewardInfos.FirstOrDefault().rewardType == SequenceAdventureRewardType.Scroll);

        // Equipment, Accessory and Character share the rank and count titles and differ only in
        // the main title. Element and Scroll set no count title. A type not listed here sets no
        // labels and fills no slots.
        switch (this.m_RewardInfos.FirstOrDefault().rewardType)
        {
        case SequenceAdventureRewardType.Equipment:
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_title", GameMain.instance.GetLocaleString(7160014));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_rank_title", GameMain.instance.GetLocaleString(7160015));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_count_title", GameMain.instance.GetLocaleString(7160016));
            this.SettingDetail();
            break;

        case SequenceAdventureRewardType.Accessory:
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_title", GameMain.instance.GetLocaleString(7160017));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_rank_title", GameMain.instance.GetLocaleString(7160015));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_count_title", GameMain.instance.GetLocaleString(7160016));
            this.SettingDetail();
            break;

        case SequenceAdventureRewardType.Character:
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_title", GameMain.instance.GetLocaleString(7160013));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_rank_title", GameMain.instance.GetLocaleString(7160015));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_count_title", GameMain.instance.GetLocaleString(7160016));
            this.SettingDetail();
            break;

        case SequenceAdventureRewardType.Element:
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_title", GameMain.instance.GetLocaleString(7160018));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_rank_title", GameMain.instance.GetLocaleString(7160022));
            this.SettingDetailElement();
            break;

        case SequenceAdventureRewardType.Scroll:
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_title", GameMain.instance.GetLocaleString(7160023));
            this.SetLabel("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/lbl_rank_title", GameMain.instance.GetLocaleString(7160024));
            this.SettingDetailScroll();
            break;
        }
    }

    private void SettingDetail()
    {
        // Sorts ascending by rank. For example, ranks 3, 1, 2 fill grp_1 with rank 1, grp_2 with
        // rank 2 and grp_3 with rank 3.
        m_RewardInfos.Sort((lhs, rhs) => lhs.rank.CompareTo(rhs.rank));

        var index = 0;

        m_RewardInfos.Each(x =>
        {
            // Incremented before the path is built, so slot names start at grp_1. Slots past the
            // list length are not switched off here and keep their previous state.
            index++;

            var path = string.Format("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/grp_reward_list/grp_{0}", index);
            OnOffSet(path, true);

            SetLabel(string.Format("{0}/lbl_count", path), x.count.ToString());

            // Only the group matching the entry's rank is shown. A rank outside 1 to 5 hides all
            // five groups.
            OnOffSet(string.Format("{0}/grp_rank1", path), x.rank == 1);
            OnOffSet(string.Format("{0}/grp_rank2", path), x.rank == 2);
            OnOffSet(string.Format("{0}/grp_rank3", path), x.rank == 3);
            OnOffSet(string.Format("{0}/grp_rank4", path), x.rank == 4);
            OnOffSet(string.Format("{0}/grp_rank5", path), x.rank == 5);
        });
    }

    /// <summary>
    /// Unlike SettingDetail, this does not sort, so slots follow the list's existing order.
    /// </summary>
    private void SettingDetailElement()
    {
        var index = 0;

        m_RewardInfos.Each(x =>
        {
            index++;

            var path = string.Format("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/grp_material_awaken_list/grp_{0}", index);
            OnOffSet(path, true);

            SetLabel(string.Format("{0}/lbl_count", path), x.count.ToString());

            // Crystal, horn and key map to their own locale strings. Any other element type gets
            // an empty label.
            string name = x.elementType == ElementDetailTypes.crystal ? GameMain.instance.GetLocaleString(7160019) :
                x.elementType == ElementDetailTypes.horn ? GameMain.instance.GetLocaleString(7160020) :
                x.elementType == ElementDetailTypes.key ? GameMain.instance.GetLocaleString(7160021) : string.Empty;
                
            SetLabel(string.Format("{0}/lbl_list_title", path), name);
        });
    }

    /// <summary>
    /// Fills scroll slots in the list's existing order, with no sorting.
    /// </summary>
    private void SettingDetailScroll()
    {
        var index = 0;

        m_RewardInfos.Each(x =>
        {
            index++;

            var path = string.Format("adv_adventureready/AnchorCenter/dlg_autopaly_reward/grp_auto_reward_list/grp_grid/itm_autopaly_reward_list/grp_scroll_list/grp_{0}", index);
            OnOffSet(path, true);

            SetLabel(string.Format("{0}/lbl_count", path), x.count.ToString());

            // Picks the sprite by the enum member's name: rank 3 gives rare_gold, 2 gives
            // rare_silver, and 1 gives rare_bronze. Any other rank passes an empty sprite name.
            string name = x.rank == 3 ? SpecialityIcon.rare_gold.ToString() :
                x.rank == 2 ? SpecialityIcon.rare_silver.ToString() :
                x.rank == 1 ? SpecialityIcon.rare_bronze.ToString() : string.Empty;
            
            SetSprite(string.Format("{0}/dspr_speciality", path), name);
        });
    }
}
