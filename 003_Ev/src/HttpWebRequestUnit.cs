/*
 * Sends a packet as an HTTP POST through a chain of asynchronous callbacks and hands the reply
 * back to the protocol handler. Post sets up the request and its seq header, then
 * AsyncGetRequestStream serializes the packet, optionally AES-encrypting it, and uploads it.
 * AsyncWriteCallBack closes the upload and asks for the response. AsyncRepCallback starts reading
 * the body, and AsyncReadCallBack collects it in 1024-byte chunks before passing the bytes and
 * headers to OnResponsePacket. A WebException at any step goes to ProcessWebException. A reply
 * whose seq no longer matches the last posted one is discarded.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;

public class HttpWebRequestUnit : HTTPUnit
{
    public HttpWebRequestUnit() : base()
    {
        
    }

    public override void Initialize(ProtoBufEx protoBufEx)
    {
        base.Initialize(protoBufEx);
    }

    public override void Post(TPacket tPacket, int sendSeq)
    {
        // This records sendSeq as the latest value first, because AsyncReadCallBack compares every
        // reply against it.
        base.Post(tPacket, sendSeq);

        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(tPacket.url);
        if (null == req)
        {
            return;
        }

        req.Method = "POST";
        req.UserAgent = "lego";
        // Every request uses the same container, so cookies set by one response go out with later
        // requests.
        req.CookieContainer = m_CookieContainer;
        req.KeepAlive = true;
        // timeOut is in seconds; HttpWebRequest counts milliseconds.
        req.Timeout = tPacket.timeOut * 1000;
        // AsyncReadCallBack reads this header back from the same request object to tell the
        // current reply from stale ones.
        req.Headers.Set("seq", sendSeq.ToString());

        // RequestState carries the request and packet through the upload callbacks.
        RequestState requestState = new RequestState(req, tPacket);
        if (null == requestState)
        {
            DebugFileLogger.LogError("null == requestState");
            return;
        }

        try
        {
            req.BeginGetRequestStream(new AsyncCallback(AsyncGetRequestStream), requestState);
        }
        catch (WebException webEx)
        {
            m_ProtoBufEx.ProcessWebException(webEx);
            return;
        }
    }

    void AsyncGetRequestStream(IAsyncResult asynchronousResult)
    {
        RequestState requestState = (RequestState)asynchronousResult.AsyncState;
        if (null == requestState)
        {
            DebugFileLogger.LogError("null == requestState");
            return;
        }

        HttpWebRequest req = requestState.req;
        if (null == req)
        {
            DebugFileLogger.LogError("null == req");
            return;
        }

        if (null == requestState.tPacket)
        {
            DebugFileLogger.LogError("null == requestState.tPacket");
            return;
        }

        // The request's encryption comes from the packet's own flag. The reply's encryption is
        // decided separately in AsyncReadCallBack.
        bool isEncryption = requestState.tPacket.isEncryption;

        try
        {
            requestState.reqStream = req.EndGetRequestStream(asynchronousResult);
            if(isEncryption)
            {
                // The packet is serialized first, and when flagged the whole buffer is
                // AES-encrypted before upload.
                requestState.bufferWrite = m_ProtoBufEx.crypto.EncryptAes(TPacketEx.ToBuffer(requestState.tPacket));
            }
            else
            {
                requestState.bufferWrite = TPacketEx.ToBuffer(requestState.tPacket);
            }
            if (null == requestState.bufferWrite)
            {
                DebugFileLogger.LogError("null == requestState.bufferWrite");
                return;
            }
            requestState.reqStream.BeginWrite(requestState.bufferWrite, 0, requestState.bufferWrite.Length, new AsyncCallback(AsyncWriteCallBack), requestState);
        }
        catch (WebException webEx)
        {
            m_ProtoBufEx.ProcessWebException(webEx);
            return;
        }
    }

    void AsyncWriteCallBack(IAsyncResult ar)
    {
        try
        {
            if (null == ar)
            {
                DebugFileLogger.LogError("null == ar");
                return;
            }

            RequestState rs = (RequestState)ar.AsyncState;
            if (null == rs)
            {
                DebugFileLogger.LogError("null == rs");
                return;
            }

            Stream os = rs.reqStream;
            if (null == os)
            {
                DebugFileLogger.LogError("null == reqStream");
                return;
            }
            os.EndWrite(ar);
            // Closing the request stream completes the upload body before the response is
            // requested.
            os.Close();

            if (null == rs.req)
            {
                DebugFileLogger.LogError("null == rs.req");
                return;
            }
            // The state passed here is the request itself, not the RequestState, and
            // AsyncRepCallback builds a fresh RequestState from it.
            rs.req.BeginGetResponse(new AsyncCallback(AsyncRepCallback), rs.req);
        }
        catch (WebException webEx)
        {
            m_ProtoBufEx.ProcessWebException(webEx);
            return;
        }
    }

    void AsyncRepCallback(IAsyncResult asynchronousResult)
    {
        try
        {
            if (null == asynchronousResult)
            {
                DebugFileLogger.LogError("null == asynchronousResult");
                return;
            }

            HttpWebRequest req = (HttpWebRequest)asynchronousResult.AsyncState;
            HttpWebResponse rep = (HttpWebResponse)req.EndGetResponse(asynchronousResult);
            RequestState rs = new RequestState();

            rs.req = req;
            rs.rep = rep;

            Stream repStream = rep.GetResponseStream();
            rs.repStream = repStream;

            // The body is read 1024 bytes at a time into bufferRead, and each completed read
            // continues in AsyncReadCallBack.
            repStream.BeginRead(rs.bufferRead, 0, 1024, new AsyncCallback(AsyncReadCallBack), rs);
        }
        catch (WebException webEx)
        {
            m_ProtoBufEx.ProcessWebException(webEx);
            return;
        }
    }

    void AsyncReadCallBack(IAsyncResult ar)
    {
        try
        {
            RequestState rs = (RequestState)ar.AsyncState;
            // The seq comes from this request's own header, the one set in Post.
            string sendSeq = rs.req.Headers.Get("seq");
            int receiveSeq = 0;
            // A missing, non-numeric or zero seq stops processing of this reply.
            if (!int.TryParse(sendSeq, out receiveSeq))
            {
                DebugFileLogger.LogError("false == int.TryParse(seq, out receiveSeq)");
                return;
            }

            if (0 == receiveSeq)
            {
                DebugFileLogger.LogError("receiveSeq == 0");
                return;
            }

            // A reply whose seq differs from the last posted one is stale. For example, if request
            // 5 is answered after 6 was posted, its read is ended, its stream closed and its data
            // dropped.
            if (receiveSeq != this.sendSeq)
            {
                rs.repStream.EndRead(ar);
                rs.repStream.Close();
                return;
            }

            Stream os = rs.repStream;
            // EndRead here is only reached for the current request; stale replies end the read and
            // close the stream above.
            int read = os.EndRead(ar);
            // A positive count means more data may follow, so the chunk is appended and another
            // read is started. A count of zero marks the end of the body.
            if (read > 0)
            {
                BinaryWriterEx.Append(rs.readStream, rs.bufferRead, read);
                os.BeginRead(rs.bufferRead, 0, 1024, new AsyncCallback(AsyncReadCallBack), rs);
            }
            else
            {
                rs.readStream.Flush();
                // An empty body is not delivered, and only the stream is closed.
                if (0 < rs.stream.Length)
                {
                    if (null == m_ProtoBufEx.lastPacket)
                    {
                        DebugFileLogger.LogError("AsyncReadCallBack null == m_ProtoBufEx.lastPacket");
                        return;
                    }

                    if (null == m_ProtoBufEx.lastPacket.packet)
                    {
                        DebugFileLogger.LogError("AsyncReadCallBack null == m_ProtoBufEx.lastPacket.packet");
                        return;
                    }

                    // Reply encryption is decided from the handler's last packet through
                    // Client.CheckEncryptionHTTP, not from this request's flag.
                    bool isEncryption = Client.CheckEncryptionHTTP(m_ProtoBufEx.lastPacket.packet);
                    string str;

                    if (!isEncryption)
                    {
                        str = GetString(rs.stream.ToArray());
                    }
                    else
                    {
                        str = GetString(m_ProtoBufEx.crypto.DecryptAes(rs.stream.ToArray()));                        
                    }
                    // OnResponsePacket receives the raw bytes as read, together with the response
                    // headers.
                    byte[] buffer = rs.stream.ToArray();
                    WebHeaderCollection headers = rs.rep.Headers;

                    m_ProtoBufEx.OnResponsePacket(buffer, headers);
                }
                os.Close();
            }
        }
        catch (WebException webEx)
        {
            m_ProtoBufEx.ProcessWebException(webEx);
            return;
        }
    }
}
