/*
 * Keeps one persistent popup manager and a list of PopupInfo entries whose last element is the
 * popup on screen. Awake on the first instance preloads the OK/Cancel, OK and loading dialogs as
 * hidden children. Push appends an entry and shows it at once. OnClickOK, OnClickCancel and
 * NextPopup hide the top entry, drop it in UpdatePopup and show the entry beneath it again. Custom
 * popups are loaded through GUIMgr.Load, held in m_CustomDialog and unloaded by name in
 * ReleaseCustomPopup. Input locking is lifted for entries with ignoreLockGUI and restored when
 * they are hidden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class PopupMgr : MonoBehaviour
{ 
	public bool DebugMessage = false;
    /// <summary>
    /// Stack of queued popups: the last element is the one displayed, and UpdatePopup removes
    /// entries from the end.
    /// </summary>
    private List<PopupInfo> m_PopupInfos = new List<PopupInfo>();
    public bool completeLoad = false;

    /// <summary>
    /// Set only by the first Awake; any later PopupMgr instance leaves it unchanged and loads no
    /// dialogs.
    /// </summary>
    private static PopupMgr m_PopupMgr = null;
    public static PopupMgr instance
    {
        get
        {
            return m_PopupMgr;
        }
    }

    private PopupInfo m_CurrentPopupInfo = null;
	public PopupInfo currentPopupInfo
	{
		get
		{
			return m_CurrentPopupInfo;
		}
	}

    private UIRootEx m_OkCancelDialog = null;
    private UIRootEx m_OkDialog = null;
	private UIRootEx m_LoaidngDialog = null;

    private UIRootEx m_CustomDialog = null;
	public UIRootEx customDialog
	{
		get
		{
			return m_CustomDialog;
		}
	}

    /// <summary>
    /// Set only when ShowPopup forced UICamera input on, so HidePopup turns input off again only in
    /// that case.
    /// </summary>
    private bool m_ChangeLockInput = false;

    private string[] m_TaskColor = new string[4];
    private string[] m_MessageColor = new string[4];

    /// <summary>
    /// True from ShowPopup until UpdatePopup empties the list.
    /// </summary>
    public bool isExist
    {
        get
        {
            return m_CurrentPopupInfo != null;
        }
    }

    private void Awake()
    {
        if (null == m_PopupMgr)
        {
            // The manager survives scene loads, and so do the dialogs, since LoadPopupDialog
            // parents them to it.
            DontDestroyOnLoad(gameObject);
            m_PopupMgr = this;
			completeLoad = false;

            m_TaskColor[0] = "[ffffff]";
            m_TaskColor[1] = "[ddae8c]";
            m_TaskColor[2] = "[ff0000]";

            m_MessageColor[0] = "[FFFFFF]";
            m_MessageColor[1] = "[ddae8c]";
            m_MessageColor[2] = "[FF0000]";


            LoadPopupDialog();
        }
    }

    private void OnApplicationQuit()
    {
        // Drops the queue and the dialog references on quit.
        if (null != m_PopupInfos)
            m_PopupInfos.Clear();

        if (null != m_OkCancelDialog)
            m_OkCancelDialog = null;

        if (null != m_OkDialog)
            m_OkDialog = null;
    }

    private void LoadPopupDialog()
    {
        // Builds the three dialogs in order. Any failed step logs and returns, leaving the rest of
        // the dialogs null and completeLoad false.
        GameObject okcancelpopupPrefab = Resources.Load("Popup/okcancelpopup") as GameObject;
        if (null == okcancelpopupPrefab)
        {
            DebugFileLogger.LogError("null == okcancelpopupPrefab");
            return;
        }

        GameObject okpopupObject = GameObject.Instantiate(okcancelpopupPrefab) as GameObject;
        if (null == okpopupObject)
        {
            DebugFileLogger.LogError("null == okpopupObject");
            return;
        }
        okpopupObject.layer = LayerMask.NameToLayer("AlwaysOnTop");
        // The two message dialogs get camera depth 6 and the loading dialog gets 5, so OK-type
        // popups draw over the loading screen.
        if (okpopupObject.camera != null)
            okpopupObject.camera.depth = 6;
        // These names match the first segment of the label paths in SetOkDialog and
        // SetOkCancelDialog, and ClosePopup's FindChild can find them.
        okpopupObject.name = "okcancelpopup";

        m_OkCancelDialog = okpopupObject.AddComponent<GUIokcancelpopup>();
        if (null == m_OkCancelDialog)
        {
            DebugFileLogger.LogError("null == m_OkCancelDialog");
            return;
        }
        m_OkCancelDialog.Initialize();

        GUIMgr.instance.SetFontInfo(m_OkCancelDialog.gameObject);

        okpopupObject.transform.parent = this.transform;
        okpopupObject.SetActive(false);


        GameObject okpopupPrefab = Resources.Load("Popup/okpopup") as GameObject;
        if (null == okpopupPrefab)
        {
            DebugFileLogger.LogError("null == okpopupPrefab");
            return;
        }

        GameObject okpopupObject2 = GameObject.Instantiate(okpopupPrefab) as GameObject;
        if (null == okpopupObject2)
        {
            DebugFileLogger.LogError("null == okpopupObject");
            return;
        }
        okpopupObject2.layer = LayerMask.NameToLayer("AlwaysOnTop");
        if (okpopupObject2.camera != null)
            okpopupObject2.camera.depth = 6;
        okpopupObject2.name = "okpopup";

        m_OkDialog = okpopupObject2.AddComponent<GUIokpopup>();
        if (null == m_OkDialog)
        {
            DebugFileLogger.LogError("null == m_OkDialog");
            return;
        }
        m_OkDialog.Initialize();
        
        GUIMgr.instance.SetFontInfo(m_OkDialog.gameObject);

        okpopupObject2.transform.parent = this.transform;
        okpopupObject2.SetActive(false);

		
		
		GameObject LoadingPrefab = Resources.Load("Popup/dlg_loading") as GameObject;
        if (null == LoadingPrefab)
        {
            DebugFileLogger.LogError("null == LoadingPrefab");
            return;
        }
		
        GameObject LoadingObject = GameObject.Instantiate(LoadingPrefab) as GameObject;
        if (null == LoadingObject)
        {
            DebugFileLogger.LogError("null == LoadingObject");
            return;
        }
        LoadingObject.layer = LayerMask.NameToLayer("AlwaysOnTop");
        if (LoadingObject.camera != null)
            LoadingObject.camera.depth = 5;
        LoadingObject.name = "loading";

        m_LoaidngDialog = LoadingObject.AddComponent<GUIloadingpopup>();
        if (null == m_LoaidngDialog)
        {
            DebugFileLogger.LogError("null == m_LoaidngDialog");
            return;
        }
        m_LoaidngDialog.Initialize();

        GUIMgr.instance.SetFontInfo(m_LoaidngDialog.gameObject);

        LoadingObject.transform.parent = this.transform;
        LoadingObject.SetActive(false);
        // Reached only when all three dialogs were built.
        completeLoad = true;

		
    }

    public void Push(PopupInfo popupInfo, Action finish = null)
    {
        if (null == popupInfo)
        {
            DebugFileLogger.LogError("null == popupInfo");
            return;
        }

        // Every popup type, custom ones included, needs a non-empty message, or it is not queued.
        if (string.IsNullOrEmpty(popupInfo.message))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(popupInfo.message)");
            return;

        }

        DebugFileLogger.LogWarning("popuppush : " + popupInfo.popupType.ToString());
        // The entry is added before it is shown, so ShowPopup's early returns still leave it on
        // the list as the current entry.
        m_PopupInfos.Add(popupInfo);
        ShowPopup(popupInfo, finish);
    }

    private void ShowPopup(PopupInfo popupInfo, Action finish = null)
    {
        if (null == popupInfo)
        {
            DebugFileLogger.LogError("null == popupInfo");
            return;
        }

        // The dialog of the entry underneath is not hidden here; when both entries share a type,
        // the shared dialog is simply relabeled.
        m_CurrentPopupInfo = popupInfo;

        // check for force open popup
        if (m_CurrentPopupInfo.ignoreLockGUI && !UICamera.enableInput)
        {
            // The change is recorded only when input was actually off, so closing the popup never
            // disables input that was already on.
            m_ChangeLockInput = true;
            UICamera.enableInput = true; // force change
            DebugFileLogger.Log("ShowPopup :: UICamera.enableInput = true");
        }

        // OK and CUSTOM have their own dialogs; every other type uses the OK/Cancel dialog.
        if (m_CurrentPopupInfo.popupType == PopupTypes.OK)
        {
            SetOkDialog(m_CurrentPopupInfo);
        }
        else if (m_CurrentPopupInfo.popupType == PopupTypes.CUSTOM)
        {
            if (m_CustomDialog != null)
            {
                // A second custom popup is refused while one is held, though its entry remains the
                // current one.
                DebugFileLogger.LogError("m_CustomDialog != null");
                return;
            }
            m_CustomDialog = null;

            SetCustomPopup(m_CurrentPopupInfo, finish);
        }
        else
        {
            SetOkCancelDialog(m_CurrentPopupInfo);
        }
    }

    public void LocaleSetting(GameObject dialog)
    {
        // Requires m_CustomDialog to be set; SetCustomPopup assigns it just before calling this.
        if (m_CustomDialog == null)
        {
            DebugFileLogger.LogError("m_CustomDialog == null");
            return;
        }

        System.Collections.Generic.IEnumerable<UILabel> labelssss = dialog.gameObject.transform.GetComponentsInChildren<UILabel>().AsEnumerable();

        labelssss.Each((x) =>
        {
            if (x.text.StartsWith("@"))
            {
                // The label text "@1234" splits into "" and "1234" and is replaced by locale
                // string 1234. Texts such as "@abc", or "@1@2" with three parts, are left
                // unchanged.
                string[] words = x.text.Split("@"[0]);
                int index = 0;
                if (words.Length == 2 && int.TryParse(words[1], out index))
                    x.text = GameMain.instance.GetLocaleString(index);
            }
        });
    }

	private void SetCustomPopup(PopupInfo popupInfo, UIRootEx rootex)
	{
		// Callback from GUIMgr.Load with the loaded root. When a custom dialog is already held,
		// the object passed in is not used.
		if(null == m_CustomDialog)
		{
            GameMain.instance.HideNetworkdLoadingScreen();

            GameObject dialog = rootex.gameObject;
            
            dialog.transform.DoRecursively((x) =>
            {
                // Every descendant gets the layer named by popupInfo.layer.
                x.gameObject.layer = LayerMask.NameToLayer(popupInfo.layer.ToString());
            });
            
            // ReleaseCustomPopup passes the name set here to GUIMgr.UnLoad.
            dialog.name = popupInfo.customPopupName;
			m_CustomDialog	= dialog.GetComponent<UIRootEx>();

            LocaleSetting(m_CustomDialog.gameObject);
		}

        if (null == m_CustomDialog)
        {
            DebugFileLogger.LogError("null == m_CustomDialog");
            return;
        }

		// Initialize runs only once per dialog instance.
		if(false == m_CustomDialog.isInitialize)
			m_CustomDialog.Initialize();
		
		m_CustomDialog.gameObject.transform.parent = this.transform;     

        // The optional image sprite is set before the dialog is activated.
        if (popupInfo.popupType == PopupTypes.CUSTOM && String.IsNullOrEmpty(popupInfo.image) == false)
            m_CustomDialog.SetSprite("imagepopup/AnchorCenter/pnl_Center/icon_image", popupInfo.image, true);

		m_CustomDialog.gameObject.SetActive(true);
	}

    public void SetCustomPopup(PopupInfo popupInfo, Action finish)
    {
        // The network loading screen shown here is hidden by the callback overload when a new
        // dialog arrives.
        GameMain.instance.ShowNetWorkLoadingScreen();

        GUIMgr.instance.Load(popupInfo.customPopupName, finish, (x) =>
            {
                SetCustomPopup(popupInfo, x);
            });
    }

    public IEnumerator SetLabelCustomPopup(string path, string text)
    {
        // Lets a caller set a label on a custom popup that may still be loading: it yields an
        // Ev.WaitForCondition on m_CustomDialog being non-null, then sets the label.
        yield return new Ev.WaitForCondition(() =>
        {
            return m_CustomDialog != null;
        });

        m_CustomDialog.SetLabel(path, text);
    }

    public void ReleaseCustomPopup()
    {


        if (m_CustomDialog != null)
        {
            // UpdatePopup pops the top entry and shows the one beneath again, and only then is the
            // custom object unloaded by its name.
            UpdatePopup();
            GUIMgr.instance.UnLoad(m_CustomDialog.gameObject.name);

        }
    }

    private void HidePopup(PopupInfo popupInfo)
    {
        if (null == popupInfo)
        {
            DebugFileLogger.LogError("null == popupInfo");
            return;
        }

        // Restores the input lock only when ShowPopup lifted it.
        if (m_ChangeLockInput)
        {
            DebugFileLogger.Log("HidePopup :: UICamera.enableInput = false");
            m_ChangeLockInput = false;
            UICamera.enableInput = false;
        }

        // The dialog is chosen by m_CurrentPopupInfo's type, not by the argument's.
        if (m_CurrentPopupInfo.popupType == PopupTypes.OK && null != m_OkDialog)
        {
            m_OkDialog.gameObject.SetActive(false);

		}
        else if (m_CurrentPopupInfo.popupType == PopupTypes.CUSTOM && m_CustomDialog != null)
        {
            m_CustomDialog.gameObject.SetActive(false);
        }
        else if (null != m_OkCancelDialog)
        {
            m_OkCancelDialog.gameObject.SetActive(false);

        }
    }

    private void SetOkDialog(PopupInfo popupInfo)
    {
        if (null == popupInfo)
        {
            DebugFileLogger.LogError("null == popupInfo");
            return;
        }

        if (null == m_OkDialog)
        {
            DebugFileLogger.LogError("null == m_OkDialog");
            return;
        }

        m_OkDialog.SetLabel("okpopup/AnchorCenter/pnl_Center/lbl_notice", popupInfo.message);

        m_OkDialog.SetLabel("okpopup/AnchorCenter/pnl_Center/lbl_title", popupInfo.taskName);

        m_OkDialog.gameObject.SetActive(true);
    }

    private void SetOkCancelDialog(PopupInfo popupInfo)
    {
        if (null == popupInfo)
        {
            DebugFileLogger.LogError("null == popupInfo");
            return;
        }

        if (null == m_OkCancelDialog)
        {
            DebugFileLogger.LogError("null == m_OkDialog");
            return;
        }


        m_OkCancelDialog.SetLabel("okcancelpopup/AnchorCenter/pnl_Center/lbl_notice", popupInfo.message);

        m_OkCancelDialog.SetLabel("okcancelpopup/AnchorCenter/pnl_Center/lbl_title", popupInfo.taskName);


        m_OkCancelDialog.gameObject.SetActive(true);
    }


    public void Clear()
    {
        if (null == m_PopupInfos)
        {
            return;
        }

        m_PopupInfos.Clear();
    }

	public void OnClickOK()
	{
		if(m_CurrentPopupInfo == null)
		{
			DebugFileLogger.LogError("null == m_CurrentPopupInfo");
			return;
		}

        DebugFileLogger.LogWarning("popupinfo : " + m_CurrentPopupInfo.popupType.ToString());
		
		// The action is captured first because UpdatePopup replaces m_CurrentPopupInfo. Running it
		// last means any popup it pushes lands on top of the restored list.
		Action okAction = m_CurrentPopupInfo.okAction;
		
		HidePopup(m_CurrentPopupInfo);
		UpdatePopup();
		
		if(okAction != null)
			okAction();
	}

    public void OnClickCancel()
    {
        if (m_CurrentPopupInfo == null)
        {
            DebugFileLogger.LogError("null == m_CurrentPopupInfo");
            return;

		}
        // Same order as OnClickOK: capture, hide, pop, then run the action.
        Action cancelAction = m_CurrentPopupInfo.cancelAction;
		
		HidePopup(m_CurrentPopupInfo);
		UpdatePopup();

		if(cancelAction != null)
			cancelAction();
	}

    /// <summary>
    /// Removes only the first queued entry whose taskName matches and returns; when that entry is
    /// the one shown on top, it is closed (a custom one released). Only when none matches is a
    /// child with that name destroyed.
    /// </summary>
    public void ClosePopup(string popupname)
    {
        if (null == m_PopupInfos)
        {
            DebugFileLogger.Log("null == m_PopupInfos");
            return;
        }

        for (int i = 0; i < m_PopupInfos.Count; i++)
        {
            if (popupname == m_PopupInfos[i].taskName)
            {
                // With the list [A, B] and B shown, closing "A" removes A while B stays shown;
                // closing "B" takes this branch.
                if (i == m_PopupInfos.Count - 1 && m_PopupInfos[i] == m_CurrentPopupInfo)
                {
                    if (m_CurrentPopupInfo.popupType == PopupTypes.CUSTOM)
                        ReleaseCustomPopup();
                    else
                        NextPopup();
                    return;
                }
                m_PopupInfos.RemoveAt(i);
                return;
            }
        }

        // The fallback matches objects parented here, such as the preloaded "okcancelpopup",
        // "okpopup" and "loading" children, or a custom popup by its name.
        Transform dialog = this.transform.FindChild(popupname);

        if (null == dialog)
        {
            DebugFileLogger.Log(string.Format("Not find child : {0}",popupname));
            return;
        }

        DestroyImmediate(dialog.gameObject);

    }

    private void UpdatePopup()
    {
        // With one or zero entries, everything is cleared. With [A, B, C] and C shown, C is
        // removed and B is shown again; m_CurrentPopupInfo is nulled first, and ShowPopup sets it
        // to B without adding B again.
        if (m_PopupInfos.Count <= 1)
        {
            m_PopupInfos.Clear();
			m_CurrentPopupInfo = null;
			return;
		}

        m_PopupInfos.RemoveAt(m_PopupInfos.Count - 1);

        PopupInfo popupInfo = m_PopupInfos[m_PopupInfos.Count - 1];

        m_CurrentPopupInfo = null;
		
        if (popupInfo != null)
		{
			ShowPopup(popupInfo);
		}

    }

    public void NextPopup()
    {
        // Hides the current dialog, then pops its entry.
        if (m_CurrentPopupInfo != null)
            HidePopup(m_CurrentPopupInfo);

        UpdatePopup();
    }

    public void LoadingPopupOnOff(bool onoff)
    {
        // Needs the loading dialog built by LoadPopupDialog.
        m_LoaidngDialog.gameObject.SetActive(onoff);
    }
	
	public void HideAllPopup()
	{
        // Clear runs first, so ReleaseCustomPopup's UpdatePopup finds an empty list and only
        // resets the current entry before the custom popup is unloaded.
        Clear();
        ReleaseCustomPopup();
        if(m_OkCancelDialog != null)
           m_OkCancelDialog.gameObject.SetActive(false);

        
        if(m_OkDialog != null)
            m_OkDialog.gameObject.SetActive(false);


        if(m_LoaidngDialog != null)
            m_LoaidngDialog.gameObject.SetActive(false);

	}
	
}
