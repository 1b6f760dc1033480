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
}
