/*
 * Sends game packets over HTTP and turns transport failures into events. ProtoBufEx owns a Crypto
 * instance and a child GameObject carrying an HttpWebRequestUnit; Initialize must run first, and
 * Post then hands each packet, with a sequence number, to that unit. OnResponsePacket and
 * ProcessWebException are the public entry points for results, and they raise the responsePacket,
 * timeOut, requestFailed or packetError events. Sequence numbers advance once per new packet but
 * stay the same when a failed packet is resent. The last packet is kept until a response arrives,
 * so a receive failure can resend it up to three times before giving up.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using UnityEngine;

/// <summary>
/// Holds the state of one request: every constructor allocates a 1024-byte read buffer and a
/// MemoryStream with a BinaryWriter over it, and the overloads differ only in whether they set req
/// and tPacket.
/// </summary>
public class RequestState
{
    public HttpWebRequest req = null;
    public HttpWebResponse rep = null;
    public MemoryStream stream;
    public Stream reqStream;
    public Stream repStream;
    /// <summary>
    /// Writes into stream, the MemoryStream created alongside it, so data appended through it
    /// accumulates there.
    /// </summary>
    public BinaryWriter readStream;
    public byte[] bufferWrite;
    public byte[] bufferRead;
    public TPacket tPacket;

    public RequestState()
    {
        this.bufferRead = new byte[1024];
        this.stream = new MemoryStream();
        this.readStream = new BinaryWriter(this.stream);
    }

    public RequestState(HttpWebRequest wr)
    {
		this.req = wr;

		this.bufferRead = new byte[1024];
		this.stream = new MemoryStream();
		this.readStream = new BinaryWriter(this.stream);
    }

    public RequestState(HttpWebRequest wr, TPacket tPacket)
    {
        this.req = wr;
        this.tPacket = tPacket;
        this.bufferRead = new byte[1024];
        this.stream = new MemoryStream();
        this.readStream = new BinaryWriter(this.stream);
    }
}

public class ProtoBufEx : MonoBehaviour
{
    /// <summary>
    /// Created at construction, and created again by Initialize if Release has set it to null.
    /// </summary>
    private Crypto m_Crypto = new Crypto();
    /// <summary>
    /// Number of the current request: zero after construction or ClearSeqSetting, then kept between
    /// 1 and int.MaxValue - 1 once packets are sent.
    /// </summary>
    private int sendSeq = 0;
    /// <summary>
    /// Nonzero only between TroubleSeqSetting and the next Post; while it is set, Post reuses
    /// sendSeq instead of advancing it.
    /// </summary>
    private int troubleSeq = 0;
    public bool DebugMessage = false;
    public bool isSubThreadError = false;
    /// <summary>
    /// Packet most recently handed to Post; a delivered response clears it, so a resend always
    /// targets the request still waiting for an answer.
    /// </summary>
    private TPacket m_LastPacket = null;
    /// <summary>
    /// Number of resends after ReceiveFailure for the current packet, limited to three.
    /// </summary>
    private int m_ReceiveFailureRetry = 0;
	private GameObject m_HTTPUnitGameObject;
	private HTTPUnit m_HTTPUnit;

    public event Ev.ResponseEventHandler responsePacket;
    public event Ev.TimeOutEeventHandler timeOut;
    public event Ev.RequestFailedEeventHandler requestFailed;
    public event Ev.PacketErrorEeventHandler packetError;

    public TPacket lastPacket
    {
        get
        {
            return this.m_LastPacket;
        }
        set
        {
            this.m_LastPacket = value;
        }
    }

    /// <summary>
    /// Null after Release until Initialize runs again.
    /// </summary>
    public Crypto crypto
    {
        get
        {
            return this.m_Crypto;
        }
    }

    /// <summary>
    /// Must be called before Post: it keys Crypto, then creates a child GameObject with an
    /// HttpWebRequestUnit and hands it this instance. Each call creates another child object.
    /// </summary>
    public void Initialize(byte[] key, byte[] vi)
    {
        if (null == this.m_Crypto)
        {
            this.m_Crypto = new Crypto();
        }

        this.m_Crypto.Initialize(key, vi, true);

		{
			this.m_HTTPUnitGameObject = new GameObject("HTTPUnitForAndroid");
			if(null == this.m_HTTPUnitGameObject)
			{
	            DebugFileLogger.LogError("null == m_HTTPUnitGameObject");
				return;
			}

			this.m_HTTPUnitGameObject.transform.parent = this.transform;

			this.m_HTTPUnit = (HTTPUnit)this.m_HTTPUnitGameObject.AddComponent<HttpWebRequestUnit>();
			if(null == this.m_HTTPUnit)
			{
               DebugFileLogger.LogError("null == m_HTTPUnit");
				return;
			}

			this.m_HTTPUnit.Initialize(this);
		}
    }

    public void Post(TPacket tPacket)
    {
        if (tPacket == null)
        {
            DebugFileLogger.LogError("null == tPacket");
            return;
        }

        // Recorded before anything can fail, so ProcessWebException can resend this packet on
        // ReceiveFailure.
        this.m_LastPacket = tPacket;

		if(null == this.m_HTTPUnit)
		{
			DebugFileLogger.LogError("null == m_HTTPUnit");
			return;
		}

        // A new packet advances sendSeq unless a resend is pending or the packet is a
        // Qrollingnotice; a Qrollingnotice goes out under the current number and leaves the retry
        // count alone.
        if (this.troubleSeq == 0 && tPacket.packet as lego.Qrollingnotice == null)
        {
            // Wraps before overflow: at sendSeq = int.MaxValue - 1 the check is true, sendSeq
            // resets to 0, and the increment makes it 1.
            if (this.sendSeq + 1 >= int.MaxValue)
            {
                this.sendSeq = 0;
            }

            this.sendSeq++;

            // Only a new packet resets the receive-failure count, so each resend still counts
            // toward the limit of three.
            this.m_ReceiveFailureRetry = 0;
        }

        // The resend flag lasts for a single Post.
        this.troubleSeq = 0;

        try
        {
            DebugFileLogger.Log("packet : " + tPacket.packet.ToString());

            // A WebException thrown synchronously here gets the same handling as any other
            // transport failure through ProcessWebException.
            this.m_HTTPUnit.Post(tPacket, this.sendSeq);
        }
        catch (WebException e)
        {
            DebugFileLogger.LogError("packet : " + tPacket.packet.ToString());
            ProcessWebException(e);
        }
        catch (Exception e)
        {
            DebugFileLogger.LogError("packet : " + tPacket.packet.ToString());
            DebugFileLogger.LogError(e);
        }
    }

    /// <summary>
    /// Logs the status name for standard codes, then raises packetError with the code unless its
    /// case returns early. For example, 404 is logged and reported, while 409, 200 or 301 are only
    /// logged. Codes 600, 800, those in the 900s and any unlisted code are reported with no log
    /// line.
    /// </summary>
    public void ProcessWebStatusCode(int n_status_code)
    {
        switch (n_status_code)
        {
            case 502:
                DebugFileLogger.LogError("WebException Status is BadGateway");
                break;
            case 400:
                DebugFileLogger.LogError("WebException Status is BadRequest");
                break;
            case 409:
                DebugFileLogger.LogError("WebException Status is Conflict");
                return;
            case 417:
                DebugFileLogger.LogError("WebException Status is ExpectationFailed");
                break;
            case 403:
                DebugFileLogger.LogError("WebException Status is Forbidden");
                break;
            case 504:
                DebugFileLogger.LogError("WebException Status is GatewayTimeout");
                break;
            case 410:
                DebugFileLogger.LogError("WebException Status is Gone");
                break;
            case 505:
                DebugFileLogger.LogError("WebException Status is HttpVersionNotSupported");
                return;
            case 500:
                DebugFileLogger.LogError("WebException Status is InternalServerError");
                break;
            case 411:
                DebugFileLogger.LogError("WebException Status is LengthRequired");
                return;
            case 405:
                DebugFileLogger.LogError("WebException Status is MethodNotAllowed");
                break;
            case 301:
                DebugFileLogger.LogError("WebException Status is MovedPermanently or Moved");
                return;
            case 300:
                DebugFileLogger.LogError("WebException Status is MultipleChoices or Ambiguous");
                return;
            case 406:
                DebugFileLogger.LogError("WebException Status is NotAcceptable");
                break;
            case 404:
                DebugFileLogger.LogError("WebException Status is NotFound");
                break;
            case 501:
                DebugFileLogger.LogError("WebException Status is NotImplemented");
                break;
            case 304:
                DebugFileLogger.LogError("WebException Status is NotModified");
                return;
            case 200:
                DebugFileLogger.LogError("WebException Status is OK");
                return;
            case 402:
                DebugFileLogger.LogError("WebException Status is PaymentRequired");
                return;
            case 412:
                DebugFileLogger.LogError("WebException Status is PreconditionFailed");
                break;
            case 407:
                DebugFileLogger.LogError("WebException Status is ProxyAuthenticationRequired");
                return;
            case 302:
                DebugFileLogger.LogError("WebException Status is Redirect or Found");
                break;
            case 307:
                DebugFileLogger.LogError("WebException Status is RedirectKeepVerb or TemporaryRedirect");
                return;
            case 303:
                DebugFileLogger.LogError("WebException Status is RedirectMethod or SeeOther");
                return;
            case 416:
                DebugFileLogger.LogError("WebException Status is RequestedRangeNotSatisfiable");
                return;
            case 413:
                DebugFileLogger.LogError("WebException Status is RequestEntityTooLarge");
                break;
            case 408:
                DebugFileLogger.LogError("WebException Status is RequestTimeout");
                break;
            case 414:
                DebugFileLogger.LogError("WebException Status is RequestUriTooLong");
                break;
            case 503:
                DebugFileLogger.LogError("WebException Status is ServiceUnavailable");
                break;
            case 101:
                DebugFileLogger.LogError("WebException Status is SwitchingProtocols");
                return;
            case 401:
                DebugFileLogger.LogError("WebException Status is Unauthorized");
                break;
            case 415:
                DebugFileLogger.LogError("WebException Status is UnsupportedMediaType");
                return;
            case 306:
                DebugFileLogger.LogError("WebException Status is Unused");
                return;
            case 305:
                DebugFileLogger.LogError("WebException Status is UseProxy");
                return;
            case 994:
                break;
            case 999:
                break;
            case 995:
                break;
            case 997:
                break;
            case 998:
                break;
            case 996:
                break;
            case 990:
                break;
            case 992:
                break;
            case 993:
                break;
            case 600:
                break;
            case 800:
                break;
            case 801:
                break;
            case 991:
                break;
            case 909:
                break;
            default:
                break;
        }

        if (this.packetError != null)
        {
            this.packetError(n_status_code);
        }
    }

    public void ProcessWebException(WebException e)
    {
        // A timeout is handled here only when timeOut has a subscriber; otherwise it falls through
        // and is treated like any other failure. The branch also resets the receive-failure count.
        if (e.Status == WebExceptionStatus.Timeout && this.timeOut != null)
        {
            if (this.DebugMessage == true)
            {
                DebugFileLogger.LogError("WebException TimeOut");
            }

            this.m_ReceiveFailureRetry = 0;

            this.timeOut();
            return;
        }

        DebugFileLogger.LogError("WebException : " + e.Status.ToString());

        // ReceiveFailure resends the last packet under the same sequence number: failures one to
        // three each trigger a resend, and the fourth raises requestFailed and resets the counter.
        if (e.Status == WebExceptionStatus.ReceiveFailure)
        {
            if (this.m_ReceiveFailureRetry < 3)
            {
                this.m_ReceiveFailureRetry++;

                // Must come before Post so the resend keeps the current sendSeq instead of taking
                // a new one.
                this.TroubleSeqSetting();
                this.Post(this.m_LastPacket);
            }
            else
            {
                this.m_ReceiveFailureRetry = 0;

                if (this.requestFailed != null)
                {
                    this.requestFailed();
                }
            }

            return;
        }

        HttpWebResponse rep = (HttpWebResponse)e.Response;
        // A failure that carries no HTTP response only sets isSubThreadError and raises no event.
        if (rep == null)
        {
            this.isSubThreadError = true;
            DebugFileLogger.LogError("WebException e : " + e.Status.ToString() + " rep is null");
            return;
        }

        this.ProcessWebStatusCode((int)rep.StatusCode);
    }

    private string GetString(byte[] bytes)
    {
        // Decodes with Encoding.Default, the platform's default code page, not a fixed encoding
        // such as UTF-8.
        return Encoding.Default.GetString(bytes);
    }

    /// <summary>
    /// Marks the next Post as a resend under the current sequence number.
    /// </summary>
    public void TroubleSeqSetting()
    {
        this.troubleSeq = this.sendSeq;
    }

    /// <summary>
    /// Restarts numbering, so the next new packet is sent as 1.
    /// </summary>
    public void ClearSeqSetting()
    {
        this.sendSeq = 0;
        this.troubleSeq = 0;
    }

    /// <summary>
    /// Passes a received body and its headers to responsePacket subscribers; a null body is logged
    /// and dropped, and lastPacket is kept.
    /// </summary>
    public void OnResponsePacket(byte[] data, WebHeaderCollection headers)
    {
        if (data == null)
        {
            DebugFileLogger.LogError("null == data");
            return;
        }

        // Cleared before the handlers run, so a Post made inside a handler sets its own
        // lastPacket, which is not wiped afterward.
        this.m_LastPacket = null;

        if (this.responsePacket != null)
        {
            this.responsePacket(data, headers);
        }
    }

    /// <summary>
    /// Drops all event subscribers, releases the HTTP unit, destroys its GameObject immediately,
    /// then releases Crypto; Initialize can rebuild all of it afterward.
    /// </summary>
    public void Release()
    {
        this.responsePacket = null;
        this.timeOut = null;
        this.requestFailed = null;
        this.packetError = null;
        this.m_LastPacket = null;

        if(null != this.m_HTTPUnit)
        {
            this.m_HTTPUnit.Release();
            this.m_HTTPUnit = null;
        }

        if (null != this.m_HTTPUnitGameObject)
        {
            UnityEngine.Object.DestroyImmediate(this.m_HTTPUnitGameObject);
            this.m_HTTPUnitGameObject = null;
        }

        if (null != this.m_Crypto)
        {
            this.m_Crypto.Release();
            this.m_Crypto = null;
        }
    }
}
