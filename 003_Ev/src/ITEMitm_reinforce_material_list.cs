/*
 * Handles a click on one reinforce material row. The one-based $N suffix of the GameObject name
 * selects entry N-1 of reinforceEquipmentDatas as the offered equipment. The handler then caches
 * the equipment-reinforce screen from the current state.
 */
using JetBrains.Annotations;
using System;
using UnityEngine;

public class ITEMitm_reinforce_material_list : UIRootEx
{
    public GUIitem_reinforce guiItemReinforce;

    /// <summary>
    /// Refreshes the row's texture after a drag ends.
    /// </summary>
    public override void DragFinished()
    {
        UpdateTexture();
    }

    [UsedImplicitly]
    public void OnButton_btn_item(GameObject btnobject)
    {
        if (!canAcceptEvent)
        {
            return;
        }
        var splitStr = new string[2];
        splitStr = gameObject.name.Split('$');
        if (GameStateMgr.instance.DebugMessage)
        {
            DebugFileLogger.Log("EquipmentsplitStr : " + splitStr);
        }
        // Example: a row named ...$1 sets index 0. Both values are written before the state checks
        // below.
        GameMain.instance.currentReinforceEquipmentId = int.Parse(splitStr[1]) - 1;
        GameMain.instance.reinforceOfferEquipment = GameMain.instance.reinforceEquipmentDatas[int.Parse(splitStr[1]) - 1];
        var equipmentReinforceState = GameStateMgr.instance.currentGameState as EquipmentReinforceState;
        if (null == equipmentReinforceState)
        {
            DebugFileLogger.Log("null == equipmentReinforceState");
            return;
        }
        if (equipmentReinforceState.uiRoot == null)
        {
            return;
        }
        // A direct cast, so a uiRoot of another type throws InvalidCastException instead of
        // reaching the null check.
        guiItemReinforce = (GUIitem_reinforce)equipmentReinforceState.uiRoot;

        if (guiItemReinforce == null)
        {
            DebugFileLogger.LogError("guiItemReinforce == null");
            return;
        }
    }
}
