/*
 * A grid cell of the equipment album. ClickCheck shows or hides the cell's selection sprite at the
 * path built from index, and the info button passes this cell to the current EquipmentAlbumState.
 */
using UnityEngine;

public class ITEMitm_equipment_album : UIRootEx
{
	/// <summary>
	/// Zero-based; the paths use index + 1.
	/// </summary>
	public int index;
	EquipmentAlbumState m_State;
	
	public override void DragFinished() 
	{
	}
	
	public void ClickCheck(bool check)
	{
		OnOffSet(string.Format("equipment_album/AnchorCenter/pnl_Center/grp_right/grp_grid/grp_equipment_list/grp_equipment_list_grid/itm_equipment_album${0}/grp_item_card/dspr_item_select", index + 1), check, false, false);		
	}
	
	public void OnButton_btn_have_item_info(GameObject btnobject)
	{
		if(!this.canAcceptEvent)
			return;

		m_State = GameStateMgr.instance.currentGameState as EquipmentAlbumState;
		// There is no null check here, so the cell relies on the current state being an
		// EquipmentAlbumState.
		m_State.ClickItemObject(this);
	}
}
