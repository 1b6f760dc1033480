/*
 * Material row of the item combine screen. A press turns the row's "$N" name suffix into a 0-based
 * index, stores it and the matching combineEquipmentDatas entry in GameMain, and then has the
 * combine GUI load that offer.
 */
using UnityEngine;

public class ITEMitm_item_combine_material_list : UIRootEx
{
	public GUIitem_combine guiItemCombine = null;
	private int index = 0;

	public override void DragFinished()
	{
	}

	
	public void OnButton_btn_have_item(GameObject btnobject)
	{
        if (canAcceptEvent == false)
            return;

		string[] splitStr = new string[2];
		splitStr = this.gameObject.name.Split ('$');

        if(GameStateMgr.instance.DebugMessage)
        {DebugFileLogger.Log("EquipmentsplitStr : " + splitStr);}
        // The suffix is 1-based: "$2" gives index 1.
        index = int.Parse(splitStr[1]) - 1;

        GameMain.instance.currentCombineEquipmentId = index;
		GameMain.instance.combineOfferEquipment = GameMain.instance.combineEquipmentDatas[index];

		EquipmentCombineState equipCombineState = GameStateMgr.instance.currentGameState as EquipmentCombineState;
		if(null == equipCombineState)
		{
			DebugFileLogger.Log("null == equipCombineState");
			return;
		}

        if (equipCombineState.uiRoot == null)
            return;

        // A hard cast, so a UI root of another type throws InvalidCastException rather than
        // reaching the null check.
        guiItemCombine = (GUIitem_combine)equipCombineState.uiRoot;
		if(null == guiItemCombine)
		{
			DebugFileLogger.LogError("guiItemCombine == null");
			return;
		}
			
		// Runs after the GameMain fields above are set, since the offer is taken from them.
		guiItemCombine.LoadOfferEquipment();
	}

}
