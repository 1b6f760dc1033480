/*
 * OK marks the popup complete. With max-level characters listed it unloads the dialog and calls
 * PopupMgr.OnClickOK; otherwise it only releases the custom popup.
 */
using UnityEngine;

public class GUIdlg_lv30 : UIRootEx
{
    public override void Initialize()
    {
        base.Initialize();
    }

    #region Callback

    public void OnButton_btn_lv30_ok(GameObject btnobject)
    {
        GameMain.instance.isCompletePopup = true;

        if (GameMain.instance.maxLvCharacter.Count != 0)
        {
            GUIMgr.instance.UnLoad("dlg_lv30");
            PopupMgr.instance.OnClickOK();
        }
        else
        {
            PopupMgr.instance.ReleaseCustomPopup();
        }
    }

    #endregion
}
