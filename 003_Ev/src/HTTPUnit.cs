/*
 * Abstract Unity component holding the protocol handler, a cookie container shared by all
 * requests, and the last posted sequence number, which subclass Post overrides record through the
 * base call.
 */
using UnityEngine;
using System.Net;
using System.Text;

public abstract class HTTPUnit : MonoBehaviour
{
    protected ProtoBufEx m_ProtoBufEx = null;
    protected int m_LastSendSeq = 0;
    protected CookieContainer m_CookieContainer = new CookieContainer();

    public int sendSeq
    {
        get { return m_LastSendSeq; }
    }

    public virtual void Initialize(ProtoBufEx protoBufEx)
    {
        // A null handler is logged and ignored, so any handler set earlier stays in place.
        if (null == protoBufEx)
        {
            DebugFileLogger.LogError("null == protoBufEx");
            return;
        }
        m_ProtoBufEx = protoBufEx;
    }

    public virtual void Post(TPacket tPacket, int sendSeq)
    {
        m_LastSendSeq = sendSeq;
    }

    protected string GetString(byte[] bytes)
    {
        return Encoding.Default.GetString(bytes);
    }

    public virtual void Release()
    {
        m_CookieContainer = null;
        m_ProtoBufEx = null;
    }
}
