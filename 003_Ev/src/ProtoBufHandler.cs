/*
 * TCPPacket pairs a raw byte buffer with its lego.OPCODE; ProtoBufNet is a MonoBehaviour with no
 * members.
 */
using ProtoBuf.Meta;
using UnityEngine;
using System.Text;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using ProtoBuf;

public class TCPPacket
{
    public byte[] buffer;
    public  lego.OPCODE type;
	
	public TCPPacket()
	{
	}
	
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder(string.Empty);
        sb.AppendFormat("TCPPacket {0} {1}", buffer.Length, type.ToString());

        return sb.ToString();
    }
	
	public void Release()
	{
		// An empty array keeps ToString usable after Release, where it reports length 0.
		this.buffer = new byte[0];
	}
}

public class ProtoBufNet : MonoBehaviour
{
}
