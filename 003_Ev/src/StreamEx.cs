/*
 * Stream extension helpers that append byte arrays one byte at a time and read a stream's contents
 * into a new array.
 */
using UnityEngine;
using System.IO;

public static class StreamEx
{
    public static void Append(this Stream stream, byte[] data)
    {
        data.Each(x => {
            stream.WriteByte(x);
        });
    }


    public static void Append(this Stream stream, byte[] data, int length)
    {
        if (data == null)
            return;

        // A length past the array end is cut to the array size; zero or a negative length writes
        // nothing.
        int writelength = Mathf.Min(data.Length, length);
        for (int loop = 0; loop < writelength; ++loop)
        {
            stream.WriteByte(data[loop]);
        }
    }

    public static byte[] ReadBytes(this Stream input)
    {
        if (input is MemoryStream)
        {
            // MemoryStream.ToArray returns the whole content whatever the current position,
            // whereas the read loop below starts at the current position.
            return ((MemoryStream)input).ToArray();
        }

        byte[] buffer = new byte[16 * 1024];
        using (MemoryStream ms = new MemoryStream())
        {
            int read;

            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                ms.Write(buffer, 0, read);
            }
            return ms.ToArray();
        }
    }
}
