using UnityEngine;

/// <summary>
/// Full crash report payload. Nested parts are created up front so callers can fill fields without
/// null checks; image stays null until set.
/// </summary>
[System.Serializable]
public class LogFileInfo
{
	public byte[] image;
	public string log = string.Empty;
	public LogSystemInfo systemInfo = new LogSystemInfo();
	public DisplayInfo displayInfo = new DisplayInfo();
	public LogStackTraceInfo lastStackTrace = new LogStackTraceInfo();
	public LogStateInfo stateInfo = new LogStateInfo();

	/// <summary>The report as the game server gets it (LogMgr.DetectError): the exception with its stack trace, then the last log lines.</summary>
	public override string ToString()
	{
		return lastStackTrace.stackTrace + "\n" + log;
	}
}
