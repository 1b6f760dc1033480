/*
 * Nickname entry dialog that filters typed text and submits a valid name for login. Initialize
 * hides the complete and error groups and starts NickNameCheck, a per-frame coroutine that strips
 * characters the label's font cannot draw. The OK button runs CheckNickName, which either shows an
 * error through ShowErrorMessage or stores the trimmed name in GameMain and requests login. The
 * error group's OK button swaps back to the login group.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class NickNameDialog : UIRootEx
{
	private ISlangFilter IChinaSlangFilter = new ChinaSlangFilter();
	public bool canWaitingPacket;
	public LoginState loginState;
	private GameObject nickNameObj;
	/// <summary>
	/// Last text NickNameCheck wrote back to the label; while the label still matches it, no new
	/// filtering pass runs.
	/// </summary>
	private string TempNickName = string.Empty;

	public NickNameDialog()
	{
	}

	public override void Initialize()
	{
		base.Initialize();
		this.nickNameObj = base.GetObject("nickname/AnchorCenter/pnl_Center/grp_login/input_nick/lbl_nickname");
		// Without the label object the coroutine is never started, and CheckNickName repeats this
		// null check on its own.
		if (null == this.nickNameObj)
		{
			DebugFileLogger.LogError("null == nickNameObj");
			return;
		}
		base.OnOffSet("nickname/AnchorCenter/pnl_Center/grp_complete", false, false, false);
		base.OnOffSet("nickname/AnchorCenter/pnl_Center/grp_err", false, false, false);
		this.canWaitingPacket = false;
		CoroutineEx.StartCoroutineEx(this, "NickNameCheck", null, null);
	}

	private IEnumerator NickNameCheck()
	{
		UILabel nickNameLabel = this.nickNameObj.GetComponent<UILabel>();
		while (true)
		{
			// Skips frames where the text is empty or is what the previous pass produced, so each
			// edit is filtered once.
			if (string.IsNullOrEmpty(nickNameLabel.text) || this.TempNickName == nickNameLabel.text)
			{
				yield return new Ev.WaitForFrameCount(1);
				continue;
			}
			this.TempNickName = string.Empty;
			// Keeps only characters whose code has a glyph in the label's bitmap font; a
			// three-character input with one character missing from the font ends up two
			// characters long.
			for (int i = 0; i < nickNameLabel.text.Length; i++)
			{
				int currentCharCode = Convert.ToInt32(nickNameLabel.text[i]);
				if (nickNameLabel.font.bmFont.HasGlyph(currentCharCode))
				{
					this.TempNickName += nickNameLabel.text[i];
				}
			}
			nickNameLabel.text = this.TempNickName;
			yield return new Ev.WaitForFrameCount(1);
		}
	}

	public void OnButton_btn_ok(GameObject btnobject)
	{
		this.CheckNickName();
		// Set after CheckNickName returns, so it is true here even when the check showed an error
		// and cleared it.
		this.canWaitingPacket = true;
	}

	public void OnButton_btn_cancel(GameObject btnobject)
	{
		GameMain.instance.HideNickNameDialog();
		// Logged-in players clear the stored nickname and log out through jc; others go through
		// GameLogOutExceptSDKLogOut.
		if (DalrivikContainer.logged_in)
		{
			GameMain.instance.nickname = string.Empty;
			GameMain.instance.jc.Logout();
			return;
		}
		GameMain.instance.GameLogOutExceptSDKLogOut();
	}

	public void OnButton_btn_err_ok(GameObject btnobject)
	{
		base.OnOffSet("nickname/AnchorCenter/pnl_Center/grp_login", true, false, false);
		base.OnOffSet("nickname/AnchorCenter/pnl_Center/grp_err", false, false, false);
		base.SetLabel("nickname/AnchorCenter/pnl_Center/grp_err/lbl_notice", " ");
	}

	public void ShowErrorMessage(LocalizingTextIndex localizingTextIndex)
	{
		base.OnOffSet("nickname/AnchorCenter/pnl_Center/grp_login", false, false, false);
		base.OnOffSet("nickname/AnchorCenter/pnl_Center/grp_err", true, false, false);
		base.SetLabel("nickname/AnchorCenter/pnl_Center/grp_err/lbl_notice", GameMain.instance.GetLocaleString((int)localizingTextIndex));
		this.canWaitingPacket = false;
	}

	public void OnButton_btn_complete(GameObject btnobject)
	{
		base.OnOffSet("nickname/AnchorCenter/pnl_Center/grp_complete", false, false, false);
	}

	public void CheckNickName()
	{
		if (null == this.nickNameObj)
		{
			DebugFileLogger.LogError("CheckNickName nickNameObj == null");
			return;
		}
		UILabel component = this.nickNameObj.GetComponent<UILabel>();
		if (null == component)
		{
			DebugFileLogger.LogError("null == nickNameLabel");
			return;
		}
		// Length and filter checks use the trimmed text, and the trimmed text is what gets
		// stored as the nickname.
		string str = component.text.Trim();
		DebugFileLogger.Log(string.Concat("nickName = ", str));
		int length = str.Length;
		DebugFileLogger.Log(string.Concat("index.Lenght = ", length.ToString()));
		// Allowed trimmed lengths are 2 to 8 inclusive; "  abc  " becomes "abc", length 3, and
		// passes.
		if (length < 2 || length > 8)
		{
			DebugFileLogger.Log("index < (int)NickNameLimited.Min || index > (int)NickNameLimited.Max");
			this.ShowErrorMessage(LocalizingTextIndex.NORTATORLOGIN_INVALID_NICKNAME_ERROR);
			return;
		}
		// Split(null) splits on whitespace, so an inner space such as "ab cd" gives two parts and
		// is rejected the same way as a filtered name.
		if (!this.IChinaSlangFilter.NickNameFilter(str) || str.Split(null).Count<string>() > 1)
		{
			DebugFileLogger.Log("IChinaSlangFilter.NickNameFilter(nickName) == false");
			this.ShowErrorMessage(LocalizingTextIndex.CHNImproperNickName);
			return;
		}
		DebugFileLogger.Log(string.Concat("Nickname : ", str));
		GameMain.instance.nickname = str;
		// The current scene is compared with the ReentranceState enum name to choose the re-entry
		// login request.
		if (GameMain.instance.currentSceneName == GameStateTypes.ReentranceState.ToString())
		{
			GameMain.instance.ReentranceRequestLogin();
		}
		else
		{
			GameMain.instance.RequestLogin();
		}
	}

	public void NickNameErrorMessage(LocalizingTextIndex localizingTextIndex)
	{
		this.ShowErrorMessage(localizingTextIndex);
	}
}
