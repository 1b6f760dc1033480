/*
 * Static pass-through wrappers over UnityEngine.Debug: each logging and line-drawing call forwards
 * to the matching Debug method only while the shared flag is_use_origin_logger is true. One
 * assignment to that flag therefore silences every call routed through here.
 */
using UnityEngine;
using System;

public class DebugFileLogger
{

	public DebugFileLogger ()
	{
	}

	/// <summary>
	/// Public, static and shared by every caller; it starts true, so output reaches the Unity
	/// console until something sets it false.
	/// </summary>
	public static bool is_use_origin_logger = true;
	public static void Log (System.Object message)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.Log (message);
	}

	public static void LogWarning (System.Object message)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.LogWarning (message);
	}

	public static void LogWarning (System.Object message, UnityEngine.Object context)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.LogWarning (message, context);
	}

	public static void LogError (System.Object message)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.LogError (message);
	}

	public static void LogError (System.Object message, UnityEngine.Object context)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.LogError (message, context);
	}

	public static void LogException (System.Exception ex)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.LogException (ex);
	}

	public static void DrawLine (Vector3 v1, Vector3 v2, Color c)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.DrawLine (v1, v2, c);
	}
	public static void DrawLine (Vector3 v1, Vector3 v2)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.DrawLine (v1, v2);
	}
	public static void DrawLine (Vector3 v1, Vector3 v2, Color c, float f)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.DrawLine (v1, v2, c, f);
	}
	public static void DrawRay(Vector3 v1,Vector3 v2,Color c)
	{
		if (is_use_origin_logger)
			UnityEngine.Debug.DrawRay (v1, v2, c);
	}
	/// <summary>
	/// Not gated by is_use_origin_logger, unlike every other method here, so it pauses the editor
	/// whatever the flag says.
	/// </summary>
	public static void Break ()
	{
		UnityEngine.Debug.Break ();
	}
}
