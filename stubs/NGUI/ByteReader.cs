// Stand-in for NGUI 2.x ByteReader: reads UTF-8 text lines from the bytes of a text asset.
using System.Text;
using UnityEngine;

public class ByteReader
{
	byte[] mBuffer;
	int mOffset = 0;

	public ByteReader(TextAsset asset)
	{
		mBuffer = (asset != null) ? asset.bytes : null;
	}

	/// <summary>
	/// The next line, without its line break (\n, \r\n or \r), or null at the end.
	/// A UTF-8 byte order mark at the start is skipped.
	/// </summary>
	public string ReadLine()
	{
		if (mBuffer == null || mOffset >= mBuffer.Length) return null;

		if (mOffset == 0 && mBuffer.Length >= 3 && mBuffer[0] == 0xEF && mBuffer[1] == 0xBB && mBuffer[2] == 0xBF)
		{
			mOffset = 3;
			if (mOffset >= mBuffer.Length) return null;
		}

		int start = mOffset;
		int end = start;
		while (end < mBuffer.Length && mBuffer[end] != '\n' && mBuffer[end] != '\r') ++end;

		mOffset = end;
		if (mOffset < mBuffer.Length && mBuffer[mOffset] == '\r') ++mOffset;
		if (mOffset < mBuffer.Length && mBuffer[mOffset] == '\n') ++mOffset;

		return Encoding.UTF8.GetString(mBuffer, start, end - start);
	}
}
