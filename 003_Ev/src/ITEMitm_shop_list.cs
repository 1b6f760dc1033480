/*
 * One shop item row. Releasing a press asks the current ShopState to keep the list within bounds,
 * and the sell icon button passes the row's myType to ShopState.ShopButtonClick.
 */
using UnityEngine;

public class ITEMitm_shop_list : UIRootEx
{
    /// <summary>
    /// Item type this row reports when its sell icon is clicked.
    /// </summary>
    public lego.SHOPITEM myType;

    public override void OnPress(bool pressed, GameObject obj)
    {
        if (!pressed)
        {
            var currentState = GameStateMgr.instance.currentGameState as ShopState;
            currentState.RestrictWithinBounds();
        }
    }

    public void OnButton_btn_sell_icon(GameObject btnobject)
    {
        var shopState = GameStateMgr.instance.currentGameState as ShopState;
        if (null == shopState)
        {
            DebugFileLogger.LogError("null == shopState");
            return;
        }
        shopState.ShopButtonClick(myType);
    }
}
