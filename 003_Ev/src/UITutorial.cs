/*
 * Binds the tutorial's speech and notice UILabels by looking up child paths prefixed with this
 * object's name. Initialize runs the binding and then checks that TutorialMgr has a current
 * tutorial. ChangeSpeakTextTarget points speakText at any other label, and
 * ThrowBackSpeakTextTarget rebinds it to the default label. GetCurrentUIRoot finds the UI root of
 * the active game state.
 */
using UnityEngine;

public class UITutorial : UIRootEx
{
	public UILabel speakText;
	public UILabel noticeText;

	public override void Initialize()
	{
		base.Initialize();

		// A false result means a found object had no UILabel; Initialize logs it and skips the
		// tutorial check.
		bool result = BuildTutorial();
		if (false == result)
		{
			DebugFileLogger.LogError("result == false");
			return;
		}

		if (null == TutorialMgr.instance.currentTutorial)
		{
			DebugFileLogger.LogError("null == TutorialMgr.instance.currentTutorial");
			return;
		}
	}

	bool BuildTutorial()
	{
		string objectPath = string.Format("{0}/AnchorCenter/pnl_Center/grp_notice/lbl_tu", gameObject.name);
		GameObject speakDialogObject = GetObject(objectPath);
		if (null == speakDialogObject)
		{
			DebugFileLogger.Log("null == speakDialogObject");
			// A missing object counts as success: it is only logged, leaves speakText unchanged
			// and skips the notice lookup. Only an object without a UILabel makes this return
			// false.
			return true;
		}

		UILabel tempSpeakDialogLabel = speakDialogObject.GetComponent<UILabel>();
		if (null == tempSpeakDialogLabel)
		{
			DebugFileLogger.LogError("null == tempSpeakDialogLabel");
			return false;
		}

		speakText = tempSpeakDialogLabel;

		string noticeObjectPath = string.Format("{0}/AnchorCenter/pnl_Center/lbl_tip", gameObject.name);
		GameObject noticeDialogObject = GetObject(noticeObjectPath);
		if (null == noticeDialogObject)
		{
			DebugFileLogger.Log("null == noticeDialogObject");
			return true;
		}

		UILabel tempnoticeDialogObjectLabel = noticeDialogObject.GetComponent<UILabel>();
		if (null == tempnoticeDialogObjectLabel)
		{
			DebugFileLogger.LogError("null == tempnoticeDialogObjectLabel");
			return false;
		}
		noticeText = tempnoticeDialogObjectLabel;

		return true;
	}

	public bool ChangeSpeakTextTarget(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			DebugFileLogger.LogError("path is null or Empty in ChangeSpeakTextTarget");
			return false;
		}

		string newPath = string.Format(path);
		GameObject speakDialogObject = GetObject(newPath);
		if (null == speakDialogObject)
		{
			DebugFileLogger.LogError("null == speakDialogObject");
			return false;
		}

		UILabel tempSpeakDialogLabel = speakDialogObject.GetComponent<UILabel>();
		if (null == tempSpeakDialogLabel)
		{
			DebugFileLogger.LogError("null == tempSpeakDialogLabel");
			return false;
		}

		// speakText stays on this label until ThrowBackSpeakTextTarget rebinds the default one.
		speakText = tempSpeakDialogLabel;

		return true;
	}

	public bool ThrowBackSpeakTextTarget()
	{
		// This is the same default path as in BuildTutorial, but here a missing object is an error
		// and returns false.
		string objectPath = string.Format("{0}/AnchorCenter/pnl_Center/grp_notice/lbl_tu", gameObject.name);
		GameObject speakDialogObject = GetObject(objectPath);
		if (null == speakDialogObject)
		{
			DebugFileLogger.LogError("null == speakDialogObject");
			return false;
		}

		UILabel tempSpeakDialogLabel = speakDialogObject.GetComponent<UILabel>();
		if (null == tempSpeakDialogLabel)
		{
			DebugFileLogger.LogError("null == tempSpeakDialogLabel");
			return false;
		}

		speakText = tempSpeakDialogLabel;
		return true;
	}

    /// <summary>
    /// Follows GameStateMgr.instance, then its current state, then that state's uiRoot. It logs and
    /// returns null at the first link that is missing.
    /// </summary>
    protected UIRootEx GetCurrentUIRoot()
    {
        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return null;
        }

        GameState currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("null == currentState");
            return null;
        }

        UIRootEx currentRoot = currentState.uiRoot;
        if (null == currentRoot)
        {
            DebugFileLogger.LogError("null == currentRoot");
            return null;
        }

        return currentRoot;
    }
}
