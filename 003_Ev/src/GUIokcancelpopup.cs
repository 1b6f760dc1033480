/*
 * Popup with OK and cancel buttons. Each click logs canAcceptEvent and is forwarded to PopupMgr;
 * if no manager exists, an error is logged instead.
 */
using UnityEngine;

public class GUIokcancelpopup : UIRootEx
{
    public GUIokcancelpopup()
    {
    }

    public void OnButton_btn_cancel(GameObject btnObject)
    {
        DebugFileLogger.Log("OnButton_btn_cancel :: canAcceptEvent = " + this.canAcceptEvent);

        if (null == PopupMgr.instance)
        {
            DebugFileLogger.LogError("PopupMgr.instance == null");
            return;
        }

        PopupMgr.instance.OnClickCancel();
    }

    public void OnButton_btn_ok(GameObject btnObject)
    {
        DebugFileLogger.Log("OnButton_btn_ok :: canAcceptEvent = " + this.canAcceptEvent);

        if (null == PopupMgr.instance)
        {
            DebugFileLogger.LogError("PopupMgr.instance == null");
            return;
        }

        PopupMgr.instance.OnClickOK();
    }
}
