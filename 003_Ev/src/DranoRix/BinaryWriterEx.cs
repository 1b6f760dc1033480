/*
 * Adds an Append extension that writes the first min(data.Length, length) bytes one at a time,
 * e.g. 3 of a 5-byte array; null data writes nothing.
 */
using UnityEngine;
using System.IO;


namespace DranoRix
{    

    public static class BinaryWriterEx
    {
        public static void Append(this BinaryWriter writer, byte[] data, int length)
        {
            if (data == null)
                return;

            int len = Mathf.Min(data.Length, length);
            for (int i = 0; i < len; ++i)
            {
                writer.Write(data[i]);
            }
        }
    }

}
