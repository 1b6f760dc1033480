/*
 * BinaryWriter extensions that append raw bytes and quietly skip a null array.
 */
using UnityEngine;
using System.IO;

/// <summary>
/// Stream IO.
/// http://answers.unity3d.com/questions/217965/how-to-loaddo-binary-reading-and-writing-in-c.html
/// </summary>
public static class BinaryWriterEx
{
    public static void Append(this BinaryWriter writer, byte[] data)
    {
        if (data == null)
        {
            return;
        }

        writer.Write(data);
    }

    public static void Append(this BinaryWriter writer, byte[] data, int length)
    {
        if (data == null)
        {
            return;
        }

        // Writes min(data.Length, length) bytes one at a time; e.g. 10 bytes with length 4 writes
        // 4, and a length of 0 or below writes none.
        int max = Mathf.Min(data.Length, length);
        for (int index = 0; index < max; ++index)
        {
            writer.Write(data[index]);
        }
    }
}
