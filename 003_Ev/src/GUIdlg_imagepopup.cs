/*
 * The OK button marks the popup as completed on GameMain, then clears the popup queue and releases
 * the custom popup.
 */
using UnityEngine;

public class GUIdlg_imagepopup : UIRootEx
{
    public override void Initialize()
    {
        base.Initialize();
    }

    #region Callback

    public void OnButton_btn_ok(GameObject btnobject)
    {
        GameMain.instance.isCompletePopup = true;

        PopupMgr.instance.Clear();
        PopupMgr.instance.ReleaseCustomPopup();
    }

    #endregion
}
