/*
 * Drives the game's client networking end to end against servers that the test runs itself on the
 * loopback address. For HTTP, StartListener picks a free port and StartGame builds the boot
 * objects and points PathMgr at it. Client.Send then queues a protobuf request, and Receive pumps
 * frames until the listener has it. Read decodes the request body, Write answers with a status and
 * a protobuf body, and RunUntil pumps frames until the request's callback has run. The chat test
 * plays a TCP server using the length-and-opcode framing that Frame builds and ReadFrame reads,
 * and the crypto test checks Crypto against the platform's AES. Each game test begins with
 * PlayerLoop.Reset, and the cache test clears the shared ResponseCache.instance both before and
 * after it runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using UnityEngine;
using Xunit;

// The network goes through the game's own objects as the program joins them: Client.instance builds
// the Client under GameMain with its PacketReciever (whose Start fills the handler table) and its
// ProtoBufEx/HttpWebRequestUnit; ChatMgr.Connect2ChatServer opens a TcpEx through Client.StartChat.
// The test drives the player loop and plays the server on 127.0.0.1.
[Collection("game")]
public class NetworkTests
{
    /// <summary>
    /// One ProtoBufDLL, shared by every test, does the server side's protobuf work: Serialize
    /// builds reply and frame bodies, and Read and ReadFrame decode what the client sent.
    /// </summary>
    private static readonly ProtoBufDLL model = new ProtoBufDLL();

    [Fact]
    public void RequestReachesServerAsProtobufAndReplyReachesHandlerThenCallback()
    {
        PlayerLoop.Reset();
        using (HttpListener listener = StartListener(out string url))
        {
            StartGame(url);

            // Starts at -1 so that RunUntil can tell a callback that saw an empty stage list (0)
            // from a callback that has not run yet.
            int stagesSeenByCallback = -1;
            Client.Send(new lego.QstageList { dungeon_id = 7 }, () => { stagesSeenByCallback = GameMain.instance.stageList.Count; });

            HttpListenerContext context = Receive(listener);
            Assert.Equal("POST", context.Request.HttpMethod);
            Assert.Equal("/QstageList", context.Request.Url.AbsolutePath);
            Assert.Equal("lego", context.Request.UserAgent);
            // The first request after StartGame carries seq 1; in the refusal test, the request
            // after the refused one carries 2.
            Assert.Equal("1", context.Request.Headers["seq"]);
            Assert.Equal(7, Read<lego.QstageList>(context.Request).dungeon_id);

            lego.RstageList reply = new lego.RstageList();
            reply.stage.Add(new lego.Stage { stage_id = 101, clear_sum = 3 });
            Write(context, 200, reply);

            // The reply is handled only as frames run, so frames are pumped until the callback has
            // set the count, for at most RunUntil's 1000 frames.
            Assert.True(RunUntil(() => stagesSeenByCallback >= 0), "the request's callback never ran");
            // The handler had already put the reply's stages in place when the callback ran.
            Assert.Equal(1, stagesSeenByCallback);
            Assert.Equal(101, GameMain.instance.stageList[0].stage_id);
            Assert.Equal(3, GameMain.instance.stageList[0].clear_sum);
        }
    }

    [Fact]
    public void RefusedRequestShowsTheGamesErrorAndTheQueueGoesOn()
    {
        PlayerLoop.Reset();
        using (HttpListener listener = StartListener(out string url))
        {
            StartGame(url);
            lego.LocaleData locale = new lego.LocaleData();
            locale.localedata_keyvalue.Add(new lego.LocaleDataKeyValue { locale_id = "HTTPERROR_PACKET_SEQ_ERROR", locale_text = "out of sequence" });
            GameMain.instance.localeData = locale;
            GameMain.instance.SetLocaleText();

            bool refusedCallback = false;
            bool nextCallback = false;
            Client.Send(new lego.QstageList { dungeon_id = 1 }, () => { refusedCallback = true; });
            Client.Send(new lego.QstageList { dungeon_id = 2 }, () => { nextCallback = true; });

            // Both requests are queued before any reply is sent, and the server expects the first
            // one, with dungeon 1, to arrive first.
            HttpListenerContext refused = Receive(listener);
            Assert.Equal(1, Read<lego.QstageList>(refused.Request).dungeon_id);
            // The refusal uses the HTTP_ERROR value as the status code, with an empty RstageList
            // as the body; the popup text then comes from the HTTPERROR_PACKET_SEQ_ERROR locale
            // entry set above.
            Write(refused, (int)HTTP_ERROR.HTTPERROR_PACKET_SEQ_ERROR, new lego.RstageList());

            // The refused request is dropped and the next one goes out with the next number.
            HttpListenerContext next = Receive(listener);
            Assert.Equal(2, Read<lego.QstageList>(next.Request).dungeon_id);
            Assert.Equal("2", next.Request.Headers["seq"]);
            // These are checked only after the next request has arrived, so the frames that
            // Receive ran have already handled the refusal.
            Assert.True(GameMain.instance.isHTTPSequenceError);
            Assert.NotNull(PopupMgr.instance.currentPopupInfo);
            Assert.Equal("out of sequence", PopupMgr.instance.currentPopupInfo.message);

            lego.RstageList reply = new lego.RstageList();
            reply.stage.Add(new lego.Stage { stage_id = 102 });
            Write(next, 200, reply);
            Assert.True(RunUntil(() => nextCallback), "the next request's callback never ran");
            Assert.False(refusedCallback);
        }
    }

    [Fact]
    public void ReplyKeptByCacheHeaderAnswersTheSameRequestWithoutPosting()
    {
        PlayerLoop.Reset();
        // The cache is emptied here and again in finally, so no entry from another test answers
        // this test's QstageList and no entry from this test is left behind.
        ResponseCache.instance.Clear();
        using (HttpListener listener = StartListener(out string url))
        {
            try
            {
                StartGame(url);

                bool firstCallback = false;
                Client.Send(new lego.QstageList { dungeon_id = 3 }, () => { firstCallback = true; });
                HttpListenerContext first = Receive(listener);
                lego.RstageList reply = new lego.RstageList();
                reply.stage.Add(new lego.Stage { stage_id = 103 });
                // The "cache" response header is what makes the client keep this reply, as the
                // next step shows.
                first.Response.Headers.Add("cache", "60");
                Write(first, 200, reply);
                Assert.True(RunUntil(() => firstCallback), "the first request's callback never ran");

                // Answered from the cache: the handler and the callback run, nothing is posted.
                GameMain.instance.stageList.Clear();
                bool cachedCallback = false;
                // The next accept starts before the send, so a post of the cached request would
                // complete this task; RunFor then gives it 100 ms of frames to appear.
                var pending = listener.GetContextAsync();
                Client.Send(new lego.QstageList { dungeon_id = 3 }, () => { cachedCallback = true; });
                Assert.True(RunUntil(() => cachedCallback), "the cached request's callback never ran");
                // stageList was cleared just before this send, so stage 103 here shows that the
                // handler ran again on the cached reply.
                Assert.Equal(103, GameMain.instance.stageList[0].stage_id);
                RunFor(100);
                Assert.False(pending.IsCompleted, "a cached request was posted");

                // Once the game drops the entry the request goes to the server again.
                ResponseCache.instance.Remove("lego.QstageList");
                bool postedCallback = false;
                Client.Send(new lego.QstageList { dungeon_id = 3 }, () => { postedCallback = true; });
                // The accept task started earlier is still waiting and catches this post; the
                // cache entry was removed under the request type's full name.
                Assert.True(RunUntil(() => pending.IsCompleted), "the request never reached the server after the cache was dropped");
                Assert.Equal("/QstageList", pending.Result.Request.Url.AbsolutePath);
                Write(pending.Result, 200, reply);
                Assert.True(RunUntil(() => postedCallback));
            }
            finally
            {
                ResponseCache.instance.Clear();
            }
        }
    }

    [Fact]
    public void EncryptedPacketRoundTripsThroughCrypto()
    {
        byte[] key = new byte[32];
        byte[] iv = new byte[16];
        // Fixed key and IV bytes that do not repeat: key[i] = i*7+1 gives 1, 8, 15 and so on up to
        // 218 at i = 31, and iv[i] = 200-i runs from 200 down to 185.
        for (int i = 0; i < key.Length; i++) key[i] = (byte)(i * 7 + 1);
        for (int i = 0; i < iv.Length; i++) iv[i] = (byte)(200 - i);

        lego.RstageList sent = new lego.RstageList();
        sent.stage.Add(new lego.Stage { stage_id = 5, clear_date = 1700000000, clear_sum = 2 });
        byte[] plain = TPacketEx.ToBuffer(new TPacket { packet = sent });

        Crypto crypto = new Crypto();
        crypto.Initialize(key, iv, true);
        byte[] encrypted = crypto.EncryptAes(plain);

        // Plain AES-CBC with PKCS7, so the server side or the bundle tool can use any AES library.
        using (Aes aes = Aes.Create())
        {
            aes.Key = key;
            aes.IV = iv;
            Assert.Equal(plain, aes.DecryptCbc(encrypted, iv, PaddingMode.PKCS7));
        }

        // Crypto decrypts its own output back to the bytes from TPacketEx.ToBuffer, which are read
        // below as an RstageList.
        byte[] decrypted = crypto.DecryptAes(encrypted);
        lego.RstageList got;
        using (MemoryStream stream = new MemoryStream(decrypted))
        {
            got = TPacketEx.prtbDll.Deserialize(stream, null, typeof(lego.RstageList)) as lego.RstageList;
        }
        Assert.Equal(5, got.stage[0].stage_id);
        Assert.Equal(1700000000, got.stage[0].clear_date);
        Assert.Equal(2, got.stage[0].clear_sum);
    }

    [Fact]
    public void ChatFrameSplitOverTwoReadsIsJoinedAndHandled()
    {
        PlayerLoop.Reset();
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        TcpClient peer = null;
        try
        {
            new GameObject("ChatMgr").AddComponent<ChatMgr>();
            PlayerLoop.RunFrame();

            // The accept starts before Connect2ChatServer is called so that the client's
            // connection is caught; Wait gives it 5 seconds.
            var accepting = server.AcceptTcpClientAsync();
            ChatMgr.instance.Connect2ChatServer("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port, "chat-token");
            Assert.True(accepting.Wait(5000), "the client never connected");
            peer = accepting.Result;
            NetworkStream stream = peer.GetStream();
            // A 5-second read timeout makes ReadExactly throw instead of hanging if the client
            // never sends a frame.
            stream.ReadTimeout = 5000;

            // The first frame the client sends after connecting must be a QChatLogin that carries
            // the token passed above.
            lego.QChatLogin login = ReadFrame<lego.QChatLogin>(stream, lego.OPCODE.E_QChatLogin);
            Assert.Equal("chat-token", login.token);

            byte[] frame = Frame(lego.OPCODE.E_QChatPing, new lego.QChatPing { res = lego.ChatLogoutResult.CHAT_LOGOUT_UNKNOWN_ERROR });
            // Eleven bytes are the whole 8-byte header plus the first 3 body bytes, so the client
            // holds a length that it cannot yet fill.
            stream.Write(frame, 0, 11);
            // During 150 ms of frames on the half frame, the client must not answer, so nothing
            // should be waiting to be read on the server side.
            RunFor(150);
            // Half a frame is kept, not handled.
            Assert.Equal(0, peer.Available);
            stream.Write(frame, 11, frame.Length - 11);

            // The client's QChatPing handler answers with RChatPing.
            Assert.True(RunUntil(() => peer.Available > 0), "the client never answered the ping");
            // ReadFrame asserts that the opcode is E_RChatPing before it reads the body;
            // ping_recv_time is only checked to be above zero.
            Assert.True(ReadFrame<lego.RChatPing>(stream, lego.OPCODE.E_RChatPing).ping_recv_time > 0);
        }
        finally
        {
            // The chat connection is ended even when an assertion failed, and this happens before
            // the server side is closed.
            Client.EndChat();
            if (null != peer) peer.Close();
            server.Stop();
        }
    }

    ////////////////////////////////////////////////////////////////
    // helpers

    // The boot scene holds GameMain and PopupMgr; PathMgr takes the game server's address from the
    // platform config's "serverUrl".
    internal static void StartGame(string url)
    {
        new GameObject("GameMain").AddComponent<GameMain>();
        new GameObject("GUIMgr").AddComponent<GUIMgr>();
        new GameObject("PopupMgr").AddComponent<PopupMgr>();
        // The current configInfo is saved and replaced by a dictionary holding only serverUrl
        // while PathMgr starts, then restored in finally whether or not PathMgr took the URL.
        Dictionary<string, string> configInfo = DalrivikContainer.configInfo;
        DalrivikContainer.configInfo = new Dictionary<string, string> { { "serverUrl", url } };
        try
        {
            new GameObject("PathMgr").AddComponent<PathMgr>();
            // PathMgr takes the URL while frames run, so frames are pumped until clientServerURL
            // equals the listener's URL.
            Assert.True(RunUntil(() => PathMgr.instance.clientServerURL == url), "PathMgr never took serverUrl");
        }
        finally
        {
            DalrivikContainer.configInfo = configInfo;
        }
    }

    /// <summary>
    /// The condition is checked before each frame, so a condition that is already true runs no
    /// frame. Between frames the method sleeps 5 ms so that background I/O can progress; with the
    /// default of 1000 frames it waits at least about 5 seconds before one last check decides.
    /// </summary>
    internal static bool RunUntil(Func<bool> done, int maxFrames = 1000)
    {
        for (int frame = 0; frame < maxFrames; frame++)
        {
            if (done())
            {
                return true;
            }
            PlayerLoop.RunFrame();
            Thread.Sleep(5);
        }
        return done();
    }

    /// <summary>
    /// Runs frames for a fixed wall-clock time whatever happens, for checks that something did not
    /// happen.
    /// </summary>
    private static void RunFor(int milliseconds)
    {
        DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
        while (DateTime.UtcNow < end)
        {
            PlayerLoop.RunFrame();
            Thread.Sleep(5);
        }
    }

    // 4-byte big-endian body length, 4-byte big-endian opcode, protobuf body.
    private static byte[] Frame(lego.OPCODE opcode, object message)
    {
        byte[] body = Serialize(message);
        byte[] frame = new byte[8 + body.Length];
        // Example: a 3-byte body with opcode 5 gives 00 00 00 03, then 00 00 00 05, then the 3
        // body bytes, 11 bytes in all.
        PutBigEndian(frame, 0, body.Length);
        PutBigEndian(frame, 4, (int)opcode);
        Buffer.BlockCopy(body, 0, frame, 8, body.Length);
        return frame;
    }

    private static void PutBigEndian(byte[] buffer, int offset, int value)
    {
        // Most significant byte first: 0x01020304 is stored as 01 02 03 04.
        buffer[offset] = (byte)(value >> 24);
        buffer[offset + 1] = (byte)(value >> 16);
        buffer[offset + 2] = (byte)(value >> 8);
        buffer[offset + 3] = (byte)value;
    }

    private static int BigEndian(byte[] buffer, int offset)
    {
        // The inverse of PutBigEndian; a first byte of 0x80 or more gives a negative int.
        return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
    }

    private static T ReadFrame<T>(NetworkStream stream, lego.OPCODE opcode) where T : class
    {
        byte[] header = new byte[8];
        // ReadExactly blocks until all 8 bytes arrive and throws if the stream ends first; the
        // opcode in bytes 4 to 7 is asserted before the body is read.
        stream.ReadExactly(header, 0, 8);
        Assert.Equal((int)opcode, BigEndian(header, 4));
        // The length in bytes 0 to 3 sizes the body buffer; a length of 0 reads nothing and
        // deserializes an empty body.
        byte[] body = new byte[BigEndian(header, 0)];
        stream.ReadExactly(body, 0, body.Length);
        using (MemoryStream memoryStream = new MemoryStream(body))
        {
            return model.Deserialize(memoryStream, null, typeof(T)) as T;
        }
    }

    internal static HttpListener StartListener(out string url)
    {
        // Binding port 0 lets the system pick a free loopback port, and the probe is then stopped
        // so that the HttpListener can take that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        // An HttpListener prefix must end with a slash; this same string is what the tests pass to
        // StartGame as the server URL.
        url = "http://127.0.0.1:" + port + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        return listener;
    }

    // Runs frames while the client posts; returns the request the server got.
    internal static HttpListenerContext Receive(HttpListener listener)
    {
        // The accept starts before any frame runs, so the request the client posts during those
        // frames is caught; if RunUntil reaches its limit, the test fails.
        var pending = listener.GetContextAsync();
        Assert.True(RunUntil(() => pending.IsCompleted), "no request reached the server");
        return pending.Result;
    }

    private static T Read<T>(HttpListenerRequest request) where T : class
    {
        using (MemoryStream body = new MemoryStream())
        {
            request.InputStream.CopyTo(body);
            // The copy leaves the position at the end, so it is rewound before the body is
            // deserialized.
            body.Position = 0;
            return model.Deserialize(body, null, typeof(T)) as T;
        }
    }

    internal static void Write(HttpListenerContext context, int status, object message)
    {
        byte[] body = Serialize(message);
        context.Response.StatusCode = status;
        // The status and content length are set before any body byte is written, since
        // HttpListenerResponse sends its headers with the first write; Close then ends the
        // response.
        context.Response.ContentLength64 = body.Length;
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }

    private static byte[] Serialize(object message)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            model.Serialize(stream, message);
            return stream.ToArray();
        }
    }
}
