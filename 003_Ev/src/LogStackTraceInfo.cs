/*
 * Serializable log entry: a message, a stack trace, and a LogType that defaults to Assert.
 */
using UnityEngine;

[System.Serializable]
public class LogStackTraceInfo
{
	public string message = string.Empty;
	public string stackTrace = string.Empty;
	public LogType type = LogType.Assert;
}
