/*
 * Material row of the item reinforce screen. It toggles its own select group and reports presses
 * to EquipmentReinforceState with its index.
 */
using UnityEngine;

public class ITEMitm_item_reinforce_material_list : UIRootEx
{
	public int index = 0;

	public override void DragFinished()
	{
	}
		

	public void Check_Click(bool check)
	{
        // The path uses index + 1, so index 0 targets the row named "$1".
        OnOffSet("item_reinforce/AnchorCenter/pnl_Center/grp_item/grp_have_list/grp_grid/itm_item_reinforce_material_list$" + (index + 1) + "/grp_select", check);
	}

	public void OnButton_btn_have_item(GameObject btnobject)
	{
        if (canAcceptEvent == false)
            return;

        EquipmentReinforceState equipState = GameStateMgr.instance.currentGameState as EquipmentReinforceState;
        equipState.ClickItemList(index, this);
	}
}
