/*
 * Holds a hash string and a length parsed from text; empty or non-numeric input is logged and
 * leaves the defaults of null and 0.
 */
using UnityEngine;


/// <summary>
/// single word, md5, length
/// </summary>
public struct MD5Info
{
    public string md5;
    public int length;

    public MD5Info(string md5, string leng)
    {
        this.md5 = null;
        this.length = 0;

        if (string.IsNullOrEmpty(md5))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(md5)");
            return;
        }

        this.md5 = md5;

        if (string.IsNullOrEmpty(leng))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(leng)");
            return;
        }

        // Text such as "12a" leaves length at 0, because TryParse writes 0 when it fails.
        if (!int.TryParse(leng, out length))
        {
            DebugFileLogger.LogError("false == int.TryParse( length, out length )");
            return;
        }
    }
}
