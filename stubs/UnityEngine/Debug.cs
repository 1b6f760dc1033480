// Stand-in for UnityEngine.Debug (Unity 4.x): log lines go to standard output (and to Application's log callback);
// the drawing helpers draw nothing.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>
		/// Always true here, while Unity gives false in a player built without the development
		/// option.
		/// </summary>
		public static bool isDebugBuild { get { return true; } }

		public static void Log(object message) { Application.Write(LogType.Log, message, null); }
		/// <summary>
		/// The context is ignored; Unity links the message to that object.
		/// </summary>
		public static void Log(object message, Object context) { Application.Write(LogType.Log, message, null); }
		public static void LogWarning(object message) { Application.Write(LogType.Warning, message, null); }
		public static void LogWarning(object message, Object context) { Application.Write(LogType.Warning, message, null); }
		public static void LogError(object message) { Application.Write(LogType.Error, message, null); }
		public static void LogError(object message, Object context) { Application.Write(LogType.Error, message, null); }

		public static void LogException(Exception exception)
		{
			Application.Write(LogType.Exception, exception == null ? "null" : exception.GetType().Name + ": " + exception.Message, exception == null ? "" : UnityStackTrace(exception.StackTrace));
		}

		// A .NET stack trace in Unity's form, one frame a line: "Type.Method (args) (at path:line)" (LogMgr keys reports by "(at").
		static string UnityStackTrace(string trace)
		{
			if (trace == null) return "";
			trace = System.Text.RegularExpressions.Regex.Replace(trace, @"^\s*at (.+?) in (.+):line (\d+)\r?$", "$1 (at $2:$3)", System.Text.RegularExpressions.RegexOptions.Multiline);
			return System.Text.RegularExpressions.Regex.Replace(trace, @"^\s*at ", "", System.Text.RegularExpressions.RegexOptions.Multiline);
		}

		public static void LogException(Exception exception, Object context) { LogException(exception); }

		public static void Break() { }

		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
	}

	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
}
