/*
 * Runs a TCP connection that frames each packet with an 8-byte header: the payload length, then
 * the opcode, both big-endian. Connect resolves the host, opens a blocking socket and starts a
 * background thread that reads bytes, cuts out complete packets and puts them on a synchronized
 * queue. A coroutine on the main thread takes them off, decrypts them when the client asks for it
 * and hands them to the client. Send writes the same header format. Pings go out every three
 * seconds, and a bad-ping warning is shown unless latancy is set within three seconds. Initialize
 * must come before Connect, and Release stops the thread and coroutines.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Net;
using lego;
using Ev;

public class TcpEx : MonoBehaviour
{
    /// <summary>
    /// Set by the first send that gets through its checks; the dropped-connection check in Send
    /// applies only after that.
    /// </summary>
    bool m_SendBefore;

    Client m_Client;

    Crypto m_Crypto = new Crypto();

    int m_Port;

    string m_Host = string.Empty;

    Socket m_Socket;

    IPEndPoint m_IPEndPoint;

    /// <summary>
    /// Holds bytes received but not yet cut into packets; after Connect, only the receive thread
    /// reads or writes it.
    /// </summary>
    List<byte> m_ByteBuffer = new List<byte>();

    byte[] m_Receivedbytes = new byte[8192];

    public float lastPingTime;

    int m_Latency;

    /// <summary>
    /// Starts as true, so a failed send before any connection runs no disconnect adapter. Send sets
    /// it to true when it runs the adapter, so a second failed send does not run the adapter again.
    /// </summary>
    bool m_IsDisconnect = true;
    public int latancy
    {
        get
        { return m_Latency; }
        // Setting a value stops a pending CheckMyBadPing, so setting it within three seconds of a
        // ping suppresses the bad-ping warning.
        set
        {
            if (CoroutineEx.IsCoroutineEx(this, "CheckMyBadPing"))
                CoroutineEx.StopCoroutineEx(this, "CheckMyBadPing");
            m_Latency = value;
        }
    }

    /// <summary>
    /// Filled by the receive thread and emptied by the CheckRecieveList coroutine on the main
    /// thread, hence the synchronized wrapper.
    /// </summary>
    Queue m_TCPPackets = Queue.Synchronized(new Queue());

    /// <summary>
    /// The receive thread reads this on each pass; a Receive already waiting ends within the
    /// 15-second timeout before the flag is seen.
    /// </summary>
    bool m_Stop;

    Thread m_ReceiveThread;

    /// <summary>
    /// SocketDisconnectadapter is null, use IgnoreSocketDisconnectadapter
    /// </summary>
    SocketDisconnectadapter m_SocketDisconnectadapter;

    void OnApplicationQuit()
    {
        Release();
    }

    /// <summary>
    /// init host and port about network
    /// </summary>
    /// <param name="host">network host</param>
    /// <param name="port">network port</param>
    /// <param name="client">client object</param>
    /// <param name="socketDisconnectadapter">socket disconnect adapter</param>
    public void Initialize(Client client, string host, int port, SocketDisconnectadapter socketDisconnectadapter = null, byte[] key = null, byte[] vi = null)
    {
        if (null == client)
        {
            DebugFileLogger.LogError("null == client");
            return;
        }

        this.m_Client = client;

        if (string.IsNullOrEmpty(host))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(host)");
            return;
        }

        this.m_Host = host;
        this.m_Port = port;
        m_SocketDisconnectadapter = socketDisconnectadapter ?? new IgnoreSocketDisconnectadapter();

        DebugFileLogger.Log("Host " + m_Host + " Port " + m_Port.ToString());

        if (null != key && null != vi)
            m_Crypto.Initialize(key, vi);
    }

    /// <summary>
    /// get random EndPoint 
    /// if can't get EndPoint return null
    /// </summary>
    IPEndPoint GetEndPoint(string host, int port)
    {
        var ipAddresses = Dns.GetHostAddresses(host);

        if (null == ipAddresses || 0 == ipAddresses.Length)
        {
            if (null == ipAddresses)
            {
                DebugFileLogger.LogError(string.Format("Unable to get ip address by {0}", host));
            }
            else if (0 == ipAddresses.Length)
            {
                DebugFileLogger.LogError(string.Format("Unable to get ip address by {0} ( Length == 0 )", host));
            }
            return null;
        }

        // Range with int bounds excludes the maximum, so three addresses give an index of 0, 1 or
        // 2.
        var ipIndex = UnityEngine.Random.Range(0, ipAddresses.Length);

        return new IPEndPoint(ipAddresses[ipIndex], port);
    }

    /// <summary>
    /// connect to host and port, this function connection to server
    /// </summary>
    public TCPError Connect()
    {
        if (string.IsNullOrEmpty(m_Host))
        {
            return TCPError.EMPTY_HOST;
        }

        try
        {
            // A DNS failure throws and lands in the catch, so Connect returns EXCEPTION rather
            // than FAILED_CREATE_IP_ENDPOINT.
            m_IPEndPoint = GetEndPoint(m_Host, m_Port);
            if (null == m_IPEndPoint)
            {
                return TCPError.FAILED_CREATE_IP_ENDPOINT;
            }

            m_Socket = new Socket(m_IPEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            DebugFileLogger.Log("Connecting to " + m_IPEndPoint.ToString());
            m_Socket.Connect(m_IPEndPoint);
            DebugFileLogger.Log("Connecting to Done " + m_IPEndPoint.ToString());

            m_IsDisconnect = false;

            // The receive thread parses incoming bytes; the coroutine started after it delivers
            // the parsed packets on the main thread.
            m_ReceiveThread = new Thread(new ThreadStart(TCPMain));
            m_ReceiveThread.Start();
            m_ReceiveThread.IsBackground = true;

            CoroutineEx.StartCoroutineEx(this, "CheckRecieveList");
        }
        catch (System.Exception ex)
        {
            DebugFileLogger.Log("Can't Setup Socket : " + ex.ToString());
            return TCPError.EXCEPTION;
        }

        return TCPError.SUCCESS;
    }

    public void SendPing()
    {
        CoroutineEx.StartCoroutineEx(this, "Pinging");
    }

    public void StopPing()
    {
        CoroutineEx.StopCoroutineEx(this, "Pinging");
    }

    /// <summary>
    /// Resets latancy once, which also stops any pending bad-ping check. Then, every three seconds,
    /// it sends the current value with a ping and starts a new CheckMyBadPing.
    /// </summary>
    IEnumerator Pinging()
    {
        lastPingTime = Time.time;
        latancy = 0;
        while (true)
        {
            Client.SendTCP(new QRaidPing() { latency = latancy });
            lastPingTime = Time.time;
            CoroutineEx.StartCoroutineEx(this, "CheckMyBadPing");
            yield return new WaitForSeccond(3);
        }
    }

    /// <summary>
    /// send packet to server
    /// </summary>
    /// <param name="tPacket">packet</param>
    public void Send(TPacket tPacket)
    {
        if (null == tPacket)
        {
            DebugFileLogger.LogError("null == tPacket");
            return;
        }

        if (null == tPacket.packet)
        {
            DebugFileLogger.LogError("null == tPacket.packet");
            return;
        }

        if (null == m_Socket)
        {
            DebugFileLogger.LogError("null == m_Socket");

            if (m_IsDisconnect == false && null != m_SocketDisconnectadapter)
                m_SocketDisconnectadapter.Run();

            m_IsDisconnect = true;

            return;
        }

        if (m_SendBefore && m_IsDisconnect == false && m_Socket.Connected == false)
        {
            DebugFileLogger.LogError("m_SendBefore && m_IsDisconnect == false && m_Socket.Connected == false");

            if (m_IsDisconnect == false && null != m_SocketDisconnectadapter)
                m_SocketDisconnectadapter.Run();

            m_IsDisconnect = true;
            return;
        }

        m_SendBefore = true;

        // The packet's type name picks the opcode: a type lego.QRaidPing becomes E_QRaidPing and
        // is parsed as an OPCODE member. Enum.Parse throws ArgumentException when no member
        // matches, and nothing here catches it.
        var opcode = tPacket.packet.GetType().ToString();

        if (string.IsNullOrEmpty(opcode))
            return;

        opcode = opcode.Replace("lego.", "E_");

        var opcodeInt = (int)System.Enum.Parse(typeof(OPCODE), opcode);

        // Only the payload is encrypted; the header stays plain so that the receiver can frame the
        // packet.
        byte[] packet = tPacket.isEncryption ? m_Crypto.EncryptAes(TPacketEx.ToBuffer(tPacket)) : TPacketEx.ToBuffer(tPacket);
        byte[] packetLength = BitConverter.GetBytes(packet.Length);
        byte[] packetOpcode = BitConverter.GetBytes(opcodeInt);

        byte[] headeredPacket = new byte[packet.Length + packetLength.Length + packetOpcode.Length];

        // Both header fields go out big-endian: a 20-byte payload gives a 28-byte packet whose
        // first four bytes are 00 00 00 14, followed by the opcode and then the payload.
        if (BitConverter.IsLittleEndian)
        {
            Array.Reverse(packetLength);
            Array.Reverse(packetOpcode);
        }

        // Combine the Length and the serialized msg itself into one packet!
        Buffer.BlockCopy(packetLength, 0, headeredPacket, 0, 4);
        Buffer.BlockCopy(packetOpcode, 0, headeredPacket, 4, 4);
        Buffer.BlockCopy(packet, 0, headeredPacket, 8, packet.Length);

        m_Socket.Send(headeredPacket);
    }

    public void Release()
    {
        // Stop only signals the receive thread, which closes the socket itself; the queue-draining
        // coroutine is stopped here.
        m_Client = null;
        Stop();
        CoroutineEx.StopAllCoroutineEx(this);
    }

    void Stop()
    {
        m_Stop = true;
        // With the adapter cleared, a receive error after Release runs no adapter.
        m_SocketDisconnectadapter = null;
    }

    int RecieveAll()
    {
        int recv = 0;

        // Receive waits up to 15 seconds; a timeout throws a SocketException, and TCPMain treats
        // it as a reason to read again.
        m_Socket.ReceiveTimeout = 15000;

        // Reads at most 8192 bytes per call and appends them to the pending buffer; a return of 0
        // means the peer closed the connection.
        recv = m_Socket.Receive(m_Receivedbytes);

        for (int i = 0; i < recv; i++)
            m_ByteBuffer.Add(m_Receivedbytes[i]);

        return recv;
    }

    int NToH(List<byte> buffer, int index)
    {
        // Reads the four bytes at index as a big-endian int: 00 00 01 00 gives 256.
        byte[] bytes = new byte[4];
        int ii = 0;
        for (int i = index; i < index + 4; i++)
        {
            bytes[ii] = buffer[i];
            ii++;
        }

        if (BitConverter.IsLittleEndian)
        {
            System.Array.Reverse(bytes);
        }

        return BitConverter.ToInt32(bytes, 0);
    }

    int GetPacketLength()
    {
        // Returns -1 when more bytes are needed, -2 when the declared length is negative, and
        // otherwise the header plus payload size. A header declaring 20 gives 28; with only 15
        // bytes buffered the result is -1.
        if (m_ByteBuffer.Count < 8)
        {
            return -1; //We haven't recieved enough data for the packet Header
        }

        int packetLength = NToH(m_ByteBuffer, 0);

        // The upper bound keeps the addition of the 8 header bytes from overflowing int.
        if (packetLength < 0 || packetLength > int.MaxValue - 8)
        {
            DebugFileLogger.LogError("Invalid packet length " + packetLength);
            return -2; //The packet Header is malformed
        }

        int fullPacketLength = packetLength + 8;

        if (m_ByteBuffer.Count < fullPacketLength)
        {
            DebugFileLogger.LogError("m_ByteBuffer.Count < packetLength");
            return -1; //We haven't recieved enough data for the full Header
        }
        return fullPacketLength;
    }

    public void TCPMain()
    {
        if (null == m_Socket)
        {
            DebugFileLogger.LogError("null == m_Socket");
            return;
        }

        // Exits when Stop is called, the peer closes, the stream is malformed, or a socket error
        // other than a timeout occurs; the last three run the adapter if one is set.
        while (m_Stop == false)
        {
            try
            {
                int recv = RecieveAll();

                if (recv == 0)
                {
                    DebugFileLogger.LogError("Server disconnected");
                    if (null != m_SocketDisconnectadapter)
                    {
                        DebugFileLogger.LogError("Run disconnect adapter");
                        m_SocketDisconnectadapter.Run();
                    }
                    break;
                }

                bool invalidStream = false;

                // Drains every complete packet already buffered before reading again, since one
                // receive can hold several packets or only part of one.
                while (m_Stop == false)
                {
                    int packetLength = GetPacketLength();

                    if (packetLength == -2)
                    {
                        invalidStream = true;
                        break;
                    }

                    if (packetLength == -1)
                        break;

                    // Get our data for proto msg
                    List<byte> data = m_ByteBuffer.GetRange(8, packetLength - 8);

                    int opcode = NToH(m_ByteBuffer, 4);

                    m_ByteBuffer.RemoveRange(0, packetLength);

                    m_TCPPackets.Enqueue(
                        new TCPPacket()
                        {
                            buffer = data.ToArray(),
                            type = (OPCODE)opcode
                        }
                    );
                }

                if (invalidStream)
                {
                    DebugFileLogger.LogError("Malformed data from server");
                    if (null != m_SocketDisconnectadapter)
                    {
                        DebugFileLogger.LogError("Run disconnect adapter");
                        m_SocketDisconnectadapter.Run();
                    }
                    break;
                }
            }
            catch (SocketException err)
            {
                // WSAETIMEDOUT for async client. thread issue? it works fine on single read
                if (err.ErrorCode == 10060)
                {
                    continue;
                }
                DebugFileLogger.Log("Socket Error: " + err.ErrorCode);
                if (null != m_SocketDisconnectadapter)
                {
                    DebugFileLogger.LogError("Run disconnect adapter");
                    m_SocketDisconnectadapter.Run();
                }
                break;
            }
        }

        m_Socket.Close();

        if (null != m_ByteBuffer && m_ByteBuffer.Count > 0)
        {
            m_ByteBuffer.Clear();
            m_ByteBuffer = new List<byte>();
        }

        // Once the socket is null, IsConnected returns false, and the next Send logs it and, with
        // m_IsDisconnect false, runs the adapter.
        m_Socket = null;
        m_IsDisconnect = false;
    }

    IEnumerator CheckRecieveList()
    {
        TCPPacket tcpPacket = null;
        while (true)
        {
            // Handles one packet each time it wakes; Client.CheckEncryptionTCP decides by packet
            // type whether the payload is decrypted before the client sees it.
            yield return new WaitForCondition(() => { return m_TCPPackets.Count > 0; });

            tcpPacket = (TCPPacket)m_TCPPackets.Dequeue();

            byte[] packetByte = Client.CheckEncryptionTCP(tcpPacket.type) ? m_Crypto.DecryptAes(tcpPacket.buffer) : tcpPacket.buffer;
            m_Client.OnRecieveTCP(packetByte, tcpPacket.type);
            tcpPacket.Release();
            tcpPacket = null;
        }
    }

    public bool IsConnected()
    {
        if (null == m_Socket)
        {
            DebugFileLogger.LogError("null == m_Socket");
            return false;
        }
        return m_Socket.Connected;
    }

    void GotoLobby()
    {
        // Stops a running tutorial, releases round data when called from a game room, and switches
        // to the lobby unless already there.
        if (GameMain.instance.isTutorial
            && null != TutorialMgr.instance.currentTutorial)
        {
            TutorialMgr.instance.StopTutorial();
        }

        if (null == GameStateMgr.instance)
        {
            DebugFileLogger.LogError("null == GameStateMgr.instance");
            return;
        }

        if (GameStateMgr.instance.currentGameState is GameRoomState)
        {
            RoundMgr.instance.ReleaseCommon();
        }

        if (GameStateMgr.instance.currentGameState is LobbyState)
            return;

        GameStateMgr.instance.SetState(GameStateTypes.Lobby);
    }

    IEnumerator CheckMyBadPing()
    {
        // Runs three seconds after a ping unless the latancy setter stops it first. It shows the
        // warning only when the current state's UI is a GUIingame, passing the user id and the
        // fixed value 71.
        yield return new WaitForSeccond(3);
        var currentState = GameStateMgr.instance.currentGameState;
        if (null == currentState)
        {
            DebugFileLogger.LogError("null == currentState");
            yield break;
        }
        var guiingame = currentState.uiRoot as GUIingame;
        if (null == guiingame)
        {
            DebugFileLogger.LogError("null == guiingame");
            yield break;
        }
        DebugFileLogger.Log("Ooops! Bad Ping!!");
        guiingame.ShowPingStateForRaid(GameMain.instance.clientInfo.useruId, 71);
    }

    public void SetSocketDisconnect(SocketDisconnectadapter socketDisconnectadapter)
    {
        // A null adapter is logged, and the current adapter is kept.
        if (null == socketDisconnectadapter)
        {
            DebugFileLogger.LogError("null == socketDisconnectadapter");
            return;
        }

        m_SocketDisconnectadapter = socketDisconnectadapter;
    }
}
