using UnityEngine;
using System;
using System.IO;

// ProtoBuf DLL 전용 확장함수 모음
public static class TPacketEx
{
	/// <summary>
	/// One serializer instance is shared by every call.
	/// </summary>
	public static ProtoBufDLL prtbDll = new ProtoBufDLL();

	// TPacket -> Raw Byte Array
	// 서버 패킷 처리
	public static byte[] ToBuffer(this TPacket p)
	{
		using (MemoryStream outputStream = new MemoryStream())
    	{
			prtbDll.Serialize(outputStream, p.packet);
			return outputStream.ToArray();
    	}
	}
}
