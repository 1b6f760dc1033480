/*
 * Fills one VIP reward row's icon, rarity rank and two labels inside the user event dialog,
 * addressing every widget by a full hierarchy path. Scout and scout point rewards show a character
 * scroll whose background follows the character's rarity. Every other reward type shows a club
 * icon instead. Material and equipment rewards also show a rarity rank read from master data.
 */
using UnityEngine;
using System.Linq;

public class ITEMitm_vip_reward_list : UIRootEx {
	public override void Initialize () {
		base.Initialize ();
	}

    /// <summary>
    /// The index is zero-based while row names are one-based, so index 0 targets
    /// itm_vip_reward_list$1.
    /// </summary>
    public void SetRewardInfo(int index, Package_Reward rewardinfo)
    {
        //GIFT_TYPE
        if (rewardinfo.Type == lego.GIFT_TYPE.SCOUT || rewardinfo.Type == lego.GIFT_TYPE.SCOUT_POINT) {
          //アイコン
            OnOffSet(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_icon/icon_club", index + 1), false, false, false);
            // The scroll group replaces the club icon, and the rank group stays hidden for scouts.
            OnOffSet(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_icon/grp_scroll_ch", index + 1), true, false, false);
            OnOffSet(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_rank", index + 1), false, false, false);

            // Finds the rarity of the character whose id matches the reward's object id.
            int type = LinqEx.FirstOrDefault(GameMain.instance.gameData.character_master, x => x.character_id == rewardinfo.Obj_ID).rarity;
            // A rarity below 3 uses the plain sprite; for example, rarity 2 gives icon_scroll_ch
            // and rarity 4 gives icon_scroll_ch_4.
            string target = string.Format("icon_scroll_ch{0}", type >= 3 ? string.Format("_{0}", type) : string.Empty);
            SetSprite(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_icon/grp_scroll_ch/spr_bg_scroll", index + 1), target, true);

            SetSprite(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_icon/grp_scroll_ch/icon_ch", index + 1),GameMain.instance.GetIconName(rewardinfo), true);

            // The title label receives the count text, such as x5 for Obj_Count 5, and the count
            // label receives the reward name.
            SetLabel(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/lbl_reward_title", index + 1), string.Format("x{0}",rewardinfo.Obj_Count));
            SetLabel(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/lbl_reward_count", index + 1), GameMain.instance.GetLabelName(rewardinfo));
        }
        else {
            //Rank情報
            OnOffSet(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_rank", index + 1), false, false, false);

            //アイコン
            OnOffSet(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_icon/icon_club", index + 1), true, false, false);
            // This hides the scroll group, so a row reused after showing a scout reward shows only
            // the club icon.
            OnOffSet(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_icon/grp_scroll_ch", index + 1), false, false, false);

            SetSprite(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_icon/icon_club", index + 1), GameMain.instance.GetIconName(rewardinfo), true);

            SetLabel(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/lbl_reward_title", index + 1), string.Format("x{0}",rewardinfo.Obj_Count));
            SetLabel(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/lbl_reward_count", index + 1), GameMain.instance.GetLabelName(rewardinfo));


            // The rank group was hidden just above, so only these two types show it.
            if (rewardinfo.Type == lego.GIFT_TYPE.MATERIAL || rewardinfo.Type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT) {
                //Rank情報
                OnOffSet(string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_rank", index + 1), true, false, false);

                int rarity = 0;
                if (rewardinfo.Type == lego.GIFT_TYPE.MATERIAL) {
                    // Material rarity is read from character_master, matched by character id.
                    rarity = LinqEx.FirstOrDefault(GameMain.instance.gameData.character_master, x => x.character_id == rewardinfo.Obj_ID).rarity;
                }
                else {
                    // Equipment rarity comes from the equipment table, matched by equipment id.
                    rarity = LinqEx.FirstOrDefault(GameMain.instance.gameData.equipment, x => x.equipment_id == rewardinfo.Obj_ID).rarity;
                }
                // This row is passed as the UI root so the rank sprites are set under its grp_rank
                // path.
                GameMain.instance.SetIconRarityRank(rarity, this, string.Format("dlg_user_event/dlg_vip_reward/grp_reward_list/grp_grid/itm_vip_reward_list${0}/grp_rank", index + 1));
            }
        }
    }


}
