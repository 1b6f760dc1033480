// Stand-in for NGUI 2.x NGUIDebug: debug lines. They are written to standard output. useNGUIDebug is this
// game's own switch for NGUI's on-screen copy of the lines, which there is no screen for.
using System;

public class NGUIDebug
{
	public static bool useNGUIDebug = false;

	public static void Log(string text)
	{
		Console.WriteLine(text);
	}
}
