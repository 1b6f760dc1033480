/*
 * Raid invite dialog fed by a text file named raidinvite.txt in the asset bundle folder. LoadFile
 * accepts the file only if it was written under five minutes ago and contains "$$". It splits the
 * text into a message and a comma list of friend uid, ip and port, stores the message in
 * raidInviteMessage and the rest in GameMain.raidInviteInfo, and returns true. A file without "$$"
 * is deleted through DeleteFile. The yes button starts the raid tutorial flow only when
 * lastClearStageId is at least 25, and SetMeaaage puts text on the notice label.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public class RaidInviteDialog : UIRootEx
{
	public string raidInviteMessage = string.Empty;

	public RaidInviteDialog()
	{
	}

	public void DeleteFile()
	{
		if (null == PathMgr.instance)
		{
			DebugFileLogger.LogError("null == PathMgr.instance");
			return;
		}
		string assetBundlePath = PathMgr.instance.GetAssetBundlePath(false);
		if (string.IsNullOrEmpty(assetBundlePath))
		{
			DebugFileLogger.LogError("assetBundlePath is null or empty");
			return;
		}
		// The name is appended with no separator, so the asset bundle path is expected to end with
		// one.
		string raidInviteFilePath = string.Format("{0}raidinvite.txt", assetBundlePath);
		if (string.IsNullOrEmpty(raidInviteFilePath))
		{
			DebugFileLogger.LogError("raidInviteFilePath is null or empty");
			return;
		}
		FileInfo fileInfo = new FileInfo(raidInviteFilePath);
		if (!fileInfo.Exists)
		{
			DebugFileLogger.Log("false == assetBundlePathFileInfo.Exists");
			return;
		}
		File.Delete(raidInviteFilePath);
	}

	public override void Initialize()
	{
		this.raidInviteMessage = string.Empty;
		base.Initialize();
	}

	public bool LoadFile()
	{
		if (null == PathMgr.instance)
		{
			DebugFileLogger.LogError("null == PathMgr.instance");
			return false;
		}
		string assetBundlePath = PathMgr.instance.GetAssetBundlePath(false);
		if (string.IsNullOrEmpty(assetBundlePath))
		{
			DebugFileLogger.LogError("assetBundlePath is null or empty");
			return false;
		}
		string raidInviteFilePath = string.Format("{0}raidinvite.txt", assetBundlePath);
		if (string.IsNullOrEmpty(raidInviteFilePath))
		{
			DebugFileLogger.Log("raidinviteFilePath is null or empty");
			return false;
		}
		FileInfo fileInfo = new FileInfo(raidInviteFilePath);
		if (!fileInfo.Exists)
		{
			return false;
		}
		// Stale files are left on disk; LoadFile deletes only a file without "$$".
		if (!this.CheckLastWriteTime(fileInfo.LastWriteTimeUtc))
		{
			return false;
		}
		FileStream fileStream = new FileStream(raidInviteFilePath, FileMode.Open, FileAccess.Read);
		byte[] bytes = new byte[fileStream.Length];
		fileStream.Read(bytes, 0, (int)fileStream.Length);
		fileStream.Close();
		string raidInviteString = System.Text.Encoding.UTF8.GetString(bytes);
		if (string.IsNullOrEmpty(raidInviteString))
		{
			DebugFileLogger.Log("raidInviteString is null or empty");
			return false;
		}
		if (!raidInviteString.Contains("$$"))
		{
			DebugFileLogger.Log("!message.Contains($$)");
			this.DeleteFile();
			return false;
		}
		this.raidInviteMessage = string.Empty;
		// For "Hi$$42,host,9000" this gives "Hi" and "42,host,9000"; parts after a second "$$" are
		// ignored.
		string[] splitStr = raidInviteString.Split(new string[] { "$$" }, StringSplitOptions.None);
		DebugFileLogger.Log(string.Format("splitStr0 = {0}", splitStr[0]));
		DebugFileLogger.Log(string.Format("splitStr1 = {0}", splitStr[1]));
		if (splitStr == null || splitStr.Count<string>() == 0)
		{
			DebugFileLogger.LogError("splitStr == null || splitStr.Count() == 0");
			return false;
		}
		// The invite condition is cleared as soon as the text has the marker, before the invite
		// fields are filled.
		GameMain.instance.raidInviteCondition = false;
		string[] raidInfo = splitStr[1].Split(new char[] { ',' });
		if (raidInfo == null || raidInfo.Count<string>() == 0)
		{
			DebugFileLogger.LogError("raidIngo == null || raidIngo.Count() == 0");
			return false;
		}
		this.raidInviteMessage = splitStr[0];
		// Fields are reset before parsing; from the example, friendUid becomes 42, ip "host" and
		// port 9000.
		GameMain.instance.raidInviteInfo.friendUid = 0UL;
		GameMain.instance.raidInviteInfo.ip = string.Empty;
		GameMain.instance.raidInviteInfo.port = 0;
		GameMain.instance.raidInviteInfo.friendUid = ulong.Parse(raidInfo[0]);
		GameMain.instance.raidInviteInfo.ip = raidInfo[1];
		GameMain.instance.raidInviteInfo.port = int.Parse(raidInfo[2]);
		DebugFileLogger.Log(string.Format("friendUid = {0} ip = {1} port = {2}", GameMain.instance.raidInviteInfo.friendUid.ToString(), GameMain.instance.raidInviteInfo.ip, GameMain.instance.raidInviteInfo.port.ToString()));
		return true;
	}

	public void OnButton_btn_dlg_raid_no(GameObject btnobject)
	{
		GameMain.instance.HideRaidInviteDialog();
	}

	public void OnButton_btn_dlg_raid_yes(GameObject btnobject)
	{
		// Players whose lastClearStageId is below 25 get a notice popup and the dialog stays open.
		if (GameMain.instance.lastClearStageId < 25)
		{
			string localeString = GameMain.instance.GetLocaleString(7550019);
			PopupInfo popupInfo = new PopupInfo()
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = localeString
			};
			PopupMgr.instance.Push(popupInfo, null);
			return;
		}
		TutorialMgr.instance.StartTutorial(TutorialNames.FlowGotoRaid.ToString());
		GameMain.instance.HideRaidInviteDialog();
	}

	public void SetMeaaage(string message)
	{
		DebugFileLogger.Log(string.Concat("SetMeaaage", message));
		// Empty messages leave the label unchanged.
		if (string.IsNullOrEmpty(message))
		{
			DebugFileLogger.Log("true == string.Format(message)");
			return;
		}
		base.SetLabel("dlg_raid_yesno/lbl_notice", message.ToString());
	}

	private bool CheckLastWriteTime(DateTime dt_last_modified)
	{
		TimeSpan age = DateTime.UtcNow - dt_last_modified;
		DebugFileLogger.Log(string.Concat("endTime.Minutes : ", age.Minutes));
		// Total minutes, not the Minutes field, decide the result: a file written 4.5 minutes ago
		// passes, and one written 5 or more minutes ago does not.
		if (age.TotalMinutes >= 5)
		{
			return false;
		}
		return true;
	}
}
