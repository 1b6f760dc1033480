/// <summary>
/// Single-button popup whose OK click goes to PopupMgr.OnClickOK, with an error log when no manager
/// exists.
/// </summary>
public class GUIokpopup : UIRootEx
{
    public GUIokpopup()
    {
    }

    public void OnButton_btn_ok(UnityEngine.GameObject btnObject)
    {
        if (null == PopupMgr.instance)
        {
            DebugFileLogger.LogError("PopupMgr.instance == null");
            return;
        }

        PopupMgr.instance.OnClickOK();
    }
}
