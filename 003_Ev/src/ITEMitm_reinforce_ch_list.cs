/*
 * One reinforce character-list entry whose zero-based index maps to the one-based $N suffix in its
 * object paths; clicks go to ReinforceState.ClickUnitList with that index.
 */
using JetBrains.Annotations;
using UnityEngine;

public class ITEMitm_reinforce_ch_list : UIRootEx
{
    public int index = 0;

    public override void DragFinished()
    {
    }

    /// <summary>
    /// Shows or hides both selection overlays together; index 0 targets itm_reinforce_ch_list$1.
    /// </summary>
    public void Check_Click(bool check)
    {
        OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_reinforce_ch_list$" + (index + 1) + "/grp_ch_card/dspr_character_select", check);
        OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_reinforce_ch_list$" + (index + 1) + "/grp_ch_card/grp_select", check);
    }

    [UsedImplicitly]
    public void OnButton_btn_leader(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
            return;
        }
        var reinforceState = GameStateMgr.instance.currentGameState as ReinforceState;
        reinforceState.ClickUnitList(index, this);
    }
}
