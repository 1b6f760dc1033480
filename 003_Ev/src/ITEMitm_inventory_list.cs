/*
 * Inventory row whose get button only checks canAcceptEvent, then returns.
 */
using UnityEngine;

public class ITEMitm_inventory_list : UIRootEx
{
    public void OnButton_btn_get(GameObject btnobject)
    {


        if (canAcceptEvent == false)
            return;

    }
}
