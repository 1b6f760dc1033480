/*
 * Holds the last time and scene name, plus nested records created up front so they never start
 * null.
 */
using UnityEngine;

[System.Serializable]
public class LogStateInfo
{
	public string lastTime = string.Empty;
	public string lastSceneName = string.Empty;
	public LogDataInfo dataInfo = new LogDataInfo();
	public LogConnectionInfo connectionInfo = new LogConnectionInfo();
}
