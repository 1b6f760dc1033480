/*
 * Fills one row of the event reward list from a Package_Reward. Character fragment rewards show
 * the scroll icon group, with a background chosen by the character's rarity. Every other reward
 * shows the plain icon, and character or equipment rewards also show a rarity rank group. Both
 * paths set the same two labels, at paths built from index + 1.
 */
using UnityEngine;
using System.Linq;

public class ITEMitm_event_reward_list : UIRootEx {
	
	public ITEMitm_event_reward_list(){
	}

	public override void Initialize()
	{
		base.Initialize();
	}

	public void SetRewardInfo(int index, Package_Reward rewardinfo)
	{
		// Both fragment types use the character scroll icon: grp_rank and icon_club are hidden and
		// grp_scroll_ch is shown.
		if(rewardinfo.Type == lego.GIFT_TYPE.characterfragment30 || rewardinfo.Type == lego.GIFT_TYPE.characterfragment50)
		{ 
			OnOffSet(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_rank", index + 1), false, false, false);
			OnOffSet(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_icon/icon_club", index + 1), false, false, false);			
			OnOffSet(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_icon/grp_scroll_ch", index + 1), true, false, false);
			// Looks up the fragment's character by Obj_ID for its rarity. FirstOrDefault yields
			// null when no master row matches, so .rarity needs that row to exist.
			int iconRank = (from x in GameMain.instance.gameData.character_master where x.character_id == rewardinfo.Obj_ID select x).FirstOrDefault().rarity;
			
			// A rarity of 3 or more adds a suffix: rarity 4 gives "icon_scroll_ch_4", while rarity
			// 2 gives plain "icon_scroll_ch".
			string rarityStr = string.Format("icon_scroll_ch{0}",(iconRank >= 3 ? string.Format("_{0}", iconRank):string.Empty));
			
			SetSprite(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_icon/grp_scroll_ch/spr_bg_scroll", index + 1), rarityStr, true);
			SetSprite(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_icon/grp_scroll_ch/icon_ch", index + 1), GameMain.instance.GetIconName(rewardinfo), true);
			// An Obj_Count of 30 shows "x30".
			SetLabel(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/lbl_reward_title", index + 1), "x" + rewardinfo.Obj_Count);
			SetLabel(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/lbl_reward_count" ,index + 1), GameMain.instance.GetLabelName(rewardinfo));
		}
		else
		{
			// Other rewards start with the rank group hidden, and show icon_club instead of the
			// scroll group.
			OnOffSet(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_rank", index + 1), false, false, false);
			OnOffSet(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_icon/icon_club", index + 1), true, false, false);
			OnOffSet(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_icon/grp_scroll_ch", index + 1), false, false, false);			
			SetSprite(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_icon/icon_club", index + 1), GameMain.instance.GetIconName(rewardinfo), true);
			SetLabel(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/lbl_reward_title", index + 1), "x" + rewardinfo.Obj_Count);
			SetLabel(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/lbl_reward_count",index + 1), GameMain.instance.GetLabelName(rewardinfo));
			// Only characters and equipment reopen the rank group, because only they are looked up
			// for a rarity.
			if( rewardinfo.Type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER || rewardinfo.Type == lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT)
			{
				OnOffSet(string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_rank", index + 1), true, false, false);
				// The rarity comes from character_master for characters and from the equipment
				// table otherwise; both are matched on Obj_ID and need a matching row.
				int iconRank = 0;
				if( rewardinfo.Type == lego.GIFT_TYPE.GIFT_TYPE_CHARACTER )
				{
					iconRank = (from x in GameMain.instance.gameData.character_master where x.character_id == rewardinfo.Obj_ID select x).FirstOrDefault().rarity;
				}
				else
				{
					iconRank = (from x in GameMain.instance.gameData.equipment where x.equipment_id == rewardinfo.Obj_ID select x).FirstOrDefault().rarity;
				}
				// GameMain renders the rank into this row's grp_rank.
				GameMain.instance.SetIconRarityRank(iconRank, this, string.Format("dlg_user_event/grp_event/grp_right/grp_info_reward/grp_reward_list/grp_grid/itm_event_reward_list${0}/grp_rank", index + 1));
			}
		}
	}
}
