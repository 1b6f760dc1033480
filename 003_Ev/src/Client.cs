using UnityEngine;
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// The one object every request goes through. It holds the PacketReciever that decodes replies,
/// the ProtoBufEx that posts requests to the game server over HTTP, and the raid and chat sockets.
/// HTTP requests wait in a queue and go one at a time: the next is posted only when the reply to
/// the current one has been handled, so each reply belongs to the request in flight. A reply to
/// Qxxx is handed to PacketReciever as "Rxxx", then the request's callback runs.
/// Replies and errors arrive on worker threads and are handled in Update on the main thread.
/// </summary>
public class Client : MonoBehaviour
{
	private static Client m_Client = null;
	public static Client instance
	{
		get
		{
			if (null == m_Client)
			{
				Create();
			}
			return m_Client;
		}
	}

	/// <summary>
	/// The raid socket; null while no raid connection is held.
	/// </summary>
	private static TcpEx m_TcpEx = null;
	public static TcpEx tcpEx
	{
		get { return m_TcpEx; }
	}

	private static TcpEx m_ChatTcpEx = null;

	private PacketReciever m_PacketReciever = null;
	private ProtoBufEx m_ProtoBufEx = null;

	private Queue<TPacket> m_SendQueue = new Queue<TPacket>();
	private TPacket m_CurrentPacket = null;
	/// <summary>
	/// Advances each time a new request becomes current; work queued from a worker thread for an
	/// older request is dropped.
	/// </summary>
	private int m_Generation = 0;
	private List<Action> m_MainThreadActions = new List<Action>();

	public bool DebugMessage = false;

	/// <summary>
	/// Response header by which the server lets the client keep a reply (seconds) in ResponseCache.
	/// </summary>
	private const string CacheHeader = "cache";

	public bool isRaidTCP
	{
		get { return null != m_TcpEx; }
	}

	public bool isChatTCP
	{
		get { return null != m_ChatTcpEx; }
	}

	////////////////////////////////////////////////////////////////
	// Unity API

	private static void Create()
	{
		GameObject clientObject = new GameObject("Client");
		// Under GameMain it lives as long as GameMain, which is never destroyed on a scene load.
		if (null != GameMain.instance)
		{
			clientObject.transform.parent = GameMain.instance.transform;
		}
		else
		{
			DontDestroyOnLoad(clientObject);
		}

		Client client = clientObject.AddComponent<Client>();
		if (null == m_Client)
		{
			m_Client = client;
			client.Setup();
		}
	}

	void Awake()
	{
		if (null != m_Client && this != m_Client)
		{
			return;
		}

		m_Client = this;
		Setup();
	}

	private void Setup()
	{
		if (null != m_ProtoBufEx)
		{
			return;
		}

		m_PacketReciever = gameObject.AddComponent<PacketReciever>();

		m_ProtoBufEx = gameObject.AddComponent<ProtoBufEx>();
		// The code holds no key for the game server's messages, so none are encrypted (see
		// CheckEncryptionHTTP).
		m_ProtoBufEx.Initialize(null, null);
		m_ProtoBufEx.responsePacket += OnResponsePacket;
		m_ProtoBufEx.timeOut += OnTimeOut;
		m_ProtoBufEx.requestFailed += OnRequestFailed;
		m_ProtoBufEx.packetError += OnPacketError;
	}

	void Update()
	{
		List<Action> actions = null;
		lock (m_MainThreadActions)
		{
			if (0 < m_MainThreadActions.Count)
			{
				actions = new List<Action>(m_MainThreadActions);
				m_MainThreadActions.Clear();
			}
		}

		if (null != actions)
		{
			// One failing handler must not lose the work queued behind it; like an exception in
			// Update, it is logged and the frame goes on.
			foreach (Action action in actions)
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					UnityEngine.Debug.LogException(e);
				}
			}
		}

		// A failure with no response (connection refused, host not found) raises no event; it
		// leaves this flag.
		if (null != m_ProtoBufEx && m_ProtoBufEx.isSubThreadError)
		{
			m_ProtoBufEx.isSubThreadError = false;
			if (null != m_CurrentPacket)
			{
				RequestFailed();
			}
		}
	}

	void OnApplicationQuit()
	{
		EndTCP();
		EndChat();

		if (null != m_ProtoBufEx)
		{
			m_ProtoBufEx.Release();
		}
	}

	void OnDestroy()
	{
		if (this == m_Client)
		{
			m_Client = null;
		}
	}

	////////////////////////////////////////////////////////////////
	// HTTP

	public static void Send(IExtensible packet)
	{
		Send(packet, null);
	}

	public static void Send(IExtensible packet, Ev.PacketRecieveHandler packetRecieveHandler)
	{
		if (null == packet)
		{
			DebugFileLogger.LogError("null == packet");
			return;
		}

		Client client = instance;

		TPacket tPacket = new TPacket();
		tPacket.url = client.GetURL(packet);
		tPacket.isEncryption = CheckEncryptionHTTP(packet);
		tPacket.packet = packet;
		tPacket.timeOut = (int)GetPacketWaitTime(packet);
		tPacket.packetRecieveHandler = packetRecieveHandler;

		client.m_SendQueue.Enqueue(tPacket);
		client.PostNext();
	}

	private string GetURL(IExtensible packet)
	{
		string serverURL = (null != PathMgr.instance) ? PathMgr.instance.clientServerURL : string.Empty;
		if (string.IsNullOrEmpty(serverURL))
		{
			DebugFileLogger.LogError("clientServerURL is null or empty");
			serverURL = string.Empty;
		}
		else if (false == serverURL.EndsWith("/"))
		{
			serverURL += "/";
		}

		return serverURL + packet.GetType().Name;
	}

	private static PacketWaitTime GetPacketWaitTime(IExtensible packet)
	{
		if (packet is lego.Qzenvalorlogin)
		{
			return PacketWaitTime.ZENVALOR_LOGIN;
		}

		if (packet is lego.QbuyCash || packet is lego.QbuyGiftCash || packet is lego.QbuyBMCash)
		{
			return PacketWaitTime.BUYCASH;
		}

		return PacketWaitTime.TIMEOUT;
	}

	/// <summary>
	/// Posts the next queued request when none is in flight. A reply kept in ResponseCache is
	/// replayed instead of posting.
	/// </summary>
	private void PostNext()
	{
		if (null != m_CurrentPacket || 0 == m_SendQueue.Count)
		{
			return;
		}

		m_CurrentPacket = m_SendQueue.Dequeue();
		m_Generation++;

		if (null != m_PacketReciever)
		{
			m_PacketReciever.currentResponseRetryCount = 0;

			lego.QsellCharacter sellCharacter = m_CurrentPacket.packet as lego.QsellCharacter;
			if (null != sellCharacter)
			{
				m_PacketReciever.sellCharacterCount = sellCharacter.sellcharacteruid.Count;
			}
		}

		// The rolling notice is polled in the background and shows no loading screen.
		if (!(m_CurrentPacket.packet is lego.Qrollingnotice) && null != GameStateMgr.instance)
		{
			GameStateMgr.instance.OnStartNetworkLoading();
		}

		if (DebugMessage)
		{
			DebugFileLogger.Log("Client.Send " + m_CurrentPacket.url);
		}

		if (ResponseCache.instance.Handle(m_CurrentPacket.packet.GetType().ToString()))
		{
			return;
		}

		m_CurrentPacket.time = Time.time;
		m_ProtoBufEx.Post(m_CurrentPacket);
	}

	private void Resend()
	{
		if (null == m_CurrentPacket)
		{
			return;
		}

		// The resend keeps the sequence number of the request it repeats.
		m_ProtoBufEx.TroubleSeqSetting();
		m_CurrentPacket.time = Time.time;
		m_ProtoBufEx.Post(m_CurrentPacket);
	}

	private void RunOnMainThread(Action action)
	{
		int generation = m_Generation;
		lock (m_MainThreadActions)
		{
			m_MainThreadActions.Add(() =>
			{
				if (generation != m_Generation || null == m_CurrentPacket)
				{
					DebugFileLogger.Log("Client : drop a result for a request no longer in flight");
					return;
				}
				action();
			});
		}
	}

	// worker thread
	private void OnResponsePacket(byte[] response, WebHeaderCollection headers)
	{
		RunOnMainThread(() => { OnResponse(response, headers); });
	}

	// worker thread
	private void OnTimeOut()
	{
		RunOnMainThread(TimeOut);
	}

	// worker thread
	private void OnRequestFailed()
	{
		RunOnMainThread(RequestFailed);
	}

	// worker thread
	private void OnPacketError(int statusCode)
	{
		RunOnMainThread(() => { PacketError(statusCode); });
	}

	/// <summary>
	/// Hands a reply kept in ResponseCache to the request in flight, as if the server had sent it.
	/// </summary>
	public void ReplaceResponce(byte[] response)
	{
		RunOnMainThread(() => { OnResponse(response, null); });
	}

	private void OnResponse(byte[] response, WebHeaderCollection headers)
	{
		TPacket tPacket = m_CurrentPacket;
		m_CurrentPacket = null;

		byte[] data = response;
		if (CheckEncryptionHTTP(tPacket.packet))
		{
			data = m_ProtoBufEx.crypto.DecryptAes(response);
		}

		string requestName = tPacket.packet.GetType().ToString();
		if (null != headers)
		{
			int holdTime = 0;
			if (int.TryParse(headers.Get(CacheHeader), out holdTime) && 0 < holdTime)
			{
				ResponseCache.instance.Add(requestName, response, holdTime);
			}
		}

		if (null != GameStateMgr.instance)
		{
			GameStateMgr.instance.OnEndNetworkdLoading();
		}

		string replyName = GetReplyName(tPacket.packet);
		if (DebugMessage)
		{
			DebugFileLogger.Log("Client.OnResponse " + replyName);
		}

		try
		{
			m_PacketReciever.OnRecieve(data, replyName);

			if (null != tPacket.packetRecieveHandler)
			{
				tPacket.packetRecieveHandler();
			}
		}
		finally
		{
			PostNext();
		}
	}

	/// <summary>
	/// lego.Qxxx is answered by lego.Rxxx.
	/// </summary>
	private static string GetReplyName(IExtensible packet)
	{
		string name = packet.GetType().Name;
		if (name.StartsWith("Q"))
		{
			return "R" + name.Substring(1);
		}
		return name;
	}

	private void TimeOut()
	{
		// A few silent resends first; then the player is asked.
		if (m_PacketReciever.currentResponseRetryCount < (int)HTTPReceiveFailureRetryCount.Max)
		{
			m_PacketReciever.currentResponseRetryCount++;
			DebugFileLogger.LogError("Client : time out, resend " + m_PacketReciever.currentResponseRetryCount);
			Resend();
			return;
		}

		m_PacketReciever.currentResponseRetryCount = 0;
		ShowRetryPopup(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.TIMEOUT_TITLE), GameMain.instance.GetLocaleString((int)LocalizingTextIndex.TIMEOUT_MESSAGE));
	}

	private void RequestFailed()
	{
		DebugFileLogger.LogError("Client : request failed");
		ShowRetryPopup(GameMain.instance.GetLocaleString((int)LocalizingTextIndex.ERROR_TASK_NAME), GameMain.instance.GetLocaleString(LocalizingTextIndex.HTTPERROR_PACKET_MAYBE_RUNNING.ToString()));
	}

	private void ShowRetryPopup(string title, string message)
	{
		if (null != GameStateMgr.instance)
		{
			GameStateMgr.instance.OnEndNetworkdLoading();
		}

		int generation = m_Generation;
		PopupMgr.instance.Push(new PopupInfo
		{
			taskName = title,
			message = message,
			okAction = () =>
			{
				if (generation != m_Generation || null == m_CurrentPacket)
				{
					return;
				}
				if (null != GameStateMgr.instance)
				{
					GameStateMgr.instance.OnStartNetworkLoading();
				}
				Resend();
			}
		}, null);
	}

	/// <summary>
	/// The server refused the request with an HTTP status (HTTP_ERROR for its own codes). The
	/// request is dropped; a session or sequence error ends the session.
	/// </summary>
	private void PacketError(int statusCode)
	{
		DebugFileLogger.LogError("Client : packet error " + statusCode);

		m_CurrentPacket = null;

		if (null != GameStateMgr.instance)
		{
			GameStateMgr.instance.OnEndNetworkdLoading();
		}

		bool logOut = false;
		switch (statusCode)
		{
		case (int)HTTP_ERROR.HTTPERROR_PACKET_SEQ_ERROR:
			GameMain.instance.isHTTPSequenceError = true;
			logOut = true;
			break;
		case (int)HTTP_ERROR.HTTPERROR_SESSION_IS_NOT_MATCH:
		case (int)HTTP_ERROR.HTTPERROR_SESSION_EXPIRED:
		case (int)HTTP_ERROR.HTTPERROR_NO_SESSIONID_IN_COOKIE:
		case (int)HTTP_ERROR.HTTPERROR_LOGINTIME_OVER:
			logOut = true;
			break;
		}

		PopupMgr.instance.Push(new PopupInfo
		{
			taskName = GameMain.instance.GetLocaleString((int)LocalizingTextIndex.ERROR_TASK_NAME),
			message = GameMain.instance.GetHttpErrorString(statusCode),
			okAction = () =>
			{
				if (logOut)
				{
					GameMain.instance.GameLogOut(false);
				}
			}
		}, null);

		PostNext();
	}

	public void ClearSeqSetting()
	{
		m_SendQueue.Clear();
		m_CurrentPacket = null;
		m_Generation++;

		if (null != m_ProtoBufEx)
		{
			m_ProtoBufEx.ClearSeqSetting();
		}
	}

	/// <summary>
	/// The code holds no key for the game server, so no HTTP message is encrypted.
	/// </summary>
	public static bool CheckEncryptionHTTP(IExtensible packet)
	{
		return false;
	}

	/// <summary>
	/// The code holds no key for the raid and chat servers, so no socket message is encrypted.
	/// </summary>
	public static bool CheckEncryptionTCP(lego.OPCODE type)
	{
		return false;
	}

	public T GetProtoBuf<T>(byte[] arg) where T : class
	{
		if (null == arg)
		{
			DebugFileLogger.LogError("null == arg");
			return null;
		}

		using (MemoryStream memoryStream = new MemoryStream(arg))
		{
			return TPacketEx.prtbDll.Deserialize(memoryStream, null, typeof(T)) as T;
		}
	}

	////////////////////////////////////////////////////////////////
	// TCP (raid and chat)

	private TcpEx CreateTcpEx(string name, string ip, int port, SocketDisconnectadapter socketDisconnectadapter)
	{
		GameObject tcpObject = new GameObject(name);
		tcpObject.transform.parent = transform;

		TcpEx newTcpEx = tcpObject.AddComponent<TcpEx>();
		newTcpEx.Initialize(this, ip, port, socketDisconnectadapter);

		if (TCPError.SUCCESS != newTcpEx.Connect())
		{
			DebugFileLogger.LogError(string.Format("Client : can't connect {0} {1}:{2}", name, ip, port));
			newTcpEx.Release();
			Destroy(tcpObject);
			return null;
		}

		return newTcpEx;
	}

	public bool StartTCP(string ip, int port, SocketDisconnectadapter socketDisconnectadapter)
	{
		EndTCP();

		m_TcpEx = CreateTcpEx("RaidTCP", ip, port, socketDisconnectadapter);
		return null != m_TcpEx;
	}

	public bool StartChat(string ip, int port, SocketDisconnectadapter socketDisconnectadapter)
	{
		EndChat();

		m_ChatTcpEx = CreateTcpEx("ChatTCP", ip, port, socketDisconnectadapter);
		return null != m_ChatTcpEx;
	}

	public static void EndTCP()
	{
		if (null == m_TcpEx)
		{
			return;
		}

		m_TcpEx.Release();
		Destroy(m_TcpEx.gameObject);
		m_TcpEx = null;
	}

	public static void EndChat()
	{
		if (null == m_ChatTcpEx)
		{
			return;
		}

		m_ChatTcpEx.Release();
		Destroy(m_ChatTcpEx.gameObject);
		m_ChatTcpEx = null;
	}

	public bool IsChatConnected()
	{
		return null != m_ChatTcpEx && m_ChatTcpEx.IsConnected();
	}

	/// <summary>
	/// Sends a message on the raid socket.
	/// </summary>
	public static void SendTCP<T>(T packet) where T : IExtensible
	{
		if (null == m_TcpEx)
		{
			DebugFileLogger.LogError("Client.SendTCP : no raid socket " + packet);
			return;
		}

		m_TcpEx.Send(new TPacket { packet = packet });
	}

	/// <summary>
	/// Sends a message on the chat socket.
	/// </summary>
	public static void SendChat<T>(T packet) where T : IExtensible
	{
		if (null == m_ChatTcpEx)
		{
			DebugFileLogger.LogError("Client.SendChat : no chat socket " + packet);
			return;
		}

		m_ChatTcpEx.Send(new TPacket { packet = packet });
	}

	public static void StartPing()
	{
		if (null != m_TcpEx)
		{
			m_TcpEx.SendPing();
		}
	}

	public static void StopPing()
	{
		if (null != m_TcpEx)
		{
			m_TcpEx.StopPing();
		}
	}

	/// <summary>
	/// A socket message is dispatched by its opcode name without the "E_" prefix (E_NRaidIn is
	/// NRaidIn).
	/// </summary>
	public void OnRecieveTCP(byte[] packet, lego.OPCODE type)
	{
		string typeName = type.ToString();
		if (typeName.StartsWith("E_"))
		{
			typeName = typeName.Substring(2);
		}

		m_PacketReciever.OnRecieve(packet, typeName);
	}

	////////////////////////////////////////////////////////////////
	// the client's copies of server data, replaced by what a reply carries

	public void SyncWallet(lego.Wallet wallet)
	{
		if (null == wallet)
		{
			DebugFileLogger.LogError("null == wallet");
			return;
		}

		Wallet clientWallet = GameMain.instance.clientInfo.wallet;
		clientWallet.luna = wallet.luna;
		clientWallet.silver = wallet.silver;
		clientWallet.fp = wallet.fp;
		clientWallet.famePoint = wallet.fame_point;
		SyncInk(clientWallet.ink, wallet.ink);
		SyncInk(clientWallet.forceTicket, wallet.force_ticket);
		SyncInk(clientWallet.infinityTicket, wallet.infinity_ticket);
		SyncInk(clientWallet.raidTicket, wallet.raid_ticket);
	}

	private void SyncInk(Ink clientInk, lego.Ink ink)
	{
		if (null == clientInk || null == ink)
		{
			return;
		}

		clientInk.inklastvalue = ink.last_value;
		clientInk.inklastupdate = ink.last_update;
	}

	/// <summary>
	/// partyInfos holds the main party at 0, the PvP party at 1 and a suppression party at its
	/// server slot plus one.
	/// </summary>
	public void SyncParty(lego.Party party, PartyType partyType)
	{
		if (null == party)
		{
			DebugFileLogger.LogError("null == party");
			return;
		}

		int index = 0;
		switch (partyType)
		{
		case PartyType.Normal:
			index = 0;
			break;
		case PartyType.Pvp:
			index = 1;
			break;
		case PartyType.Suppression:
			index = party.slot + 1;
			break;
		}

		PartyInfo[] partyInfos = GameMain.instance.partyInfos;
		if (null == partyInfos || index < 0 || partyInfos.Length <= index)
		{
			DebugFileLogger.LogError("SyncParty : no party at " + index);
			return;
		}

		if (null == partyInfos[index])
		{
			partyInfos[index] = new PartyInfo();
		}

		ulong[] ids = new ulong[] { party.lcharacteruid, party.p1characteruid, party.p2characteruid };
		for (int j = 0; j < 3; j++)
		{
			UnitInfo unitInfo = null;
			if (0 != ids[j])
			{
				unitInfo = GameMain.instance.m_UnitDatas.Find(x => x.characteruid == ids[j]);
				if (null == unitInfo)
				{
					DebugFileLogger.LogError("SyncParty : Not Found Character UID " + ids[j]);
					continue;
				}
				if (false == unitInfo.partySlot.Contains(index))
				{
					unitInfo.partySlot.Add(index);
				}
				unitInfo.partyIndex = j;
			}

			partyInfos[index].unitInfo[j] = unitInfo ?? new UnitInfo();

			if (null != GameMain.instance.partyTempInfos && index < GameMain.instance.partyTempInfos.Length && null != GameMain.instance.partyTempInfos[index])
			{
				GameMain.instance.partyTempInfos[index].unitInfo[j] = partyInfos[index].unitInfo[j];
			}

			if (index == GameMain.instance.currentPartySlot && null != GameMain.instance.currentPartyInfo)
			{
				GameMain.instance.currentPartyInfo[j] = partyInfos[index].unitInfo[j];
			}
		}
	}

	public void SyncSuppressionParty(List<lego.SuppressionParty> parties)
	{
		if (null == parties)
		{
			DebugFileLogger.LogError("null == parties");
			return;
		}

		foreach (lego.SuppressionParty x in parties)
		{
			if (null == x || null == x.party)
			{
				continue;
			}

			int slot = x.party.slot + 1;
			SyncParty(x.party, PartyType.Suppression);

			if (null != GameMain.instance.partyInfos && slot < GameMain.instance.partyInfos.Length && null != GameMain.instance.partyInfos[slot])
			{
				GameMain.instance.partyInfos[slot].suppressEndTime = x.start_time + x.suppression_duration;
				GameMain.instance.partyInfos[slot].suppressStatus = 1;
			}

			GameMain.instance.suppressionDatas.RemoveAll(y => y.suppressionSlot == slot);
			GameMain.instance.suppressionDatas.Add(new SuppressionData
			{
				suppressionSlot = slot,
				startTime = x.start_time,
				duration = x.suppression_duration,
				mapId = x.map_id
			});
		}
	}

	public void SyncEquipments(List<lego.Equipment> equipments)
	{
		if (null == equipments)
		{
			DebugFileLogger.LogError("null == equipments");
			return;
		}

		GameMain.instance.m_EquipmentDatas.Clear();
		foreach (lego.Equipment x in equipments)
		{
			EquipmentData equipmentData = CreateEquipmentData(x);
			if (null != equipmentData)
			{
				GameMain.instance.m_EquipmentDatas.Add(equipmentData);
			}
		}
	}

	public void SyncEquipment(lego.Equipment equipment)
	{
		EquipmentData equipmentData = CreateEquipmentData(equipment);
		if (null == equipmentData)
		{
			return;
		}

		int index = GameMain.instance.m_EquipmentDatas.FindIndex(x => x.equipmentUid == equipment.equipmentuid);
		if (0 <= index)
		{
			GameMain.instance.m_EquipmentDatas[index] = equipmentData;
		}
		else
		{
			GameMain.instance.m_EquipmentDatas.Add(equipmentData);
		}
	}

	private EquipmentData CreateEquipmentData(lego.Equipment equipment)
	{
		if (null == equipment)
		{
			DebugFileLogger.LogError("null == equipment");
			return null;
		}

		// Equipment whose id is not in the game data is dropped, as in the profile load.
		lego.EQUIPMENT equipmentById = EquipmentEx.GetEquipment(equipment.equipment_id);
		if (null == equipmentById)
		{
			return null;
		}

		return EquipmentEx.CreateEquipmentData(equipment.equipmentuid, equipmentById, equipment.reinforce, equipment.rpoint, equipment.status, equipment.gettime, equipment.characteruid);
	}

	/// <summary>
	/// Called when an awaken reply has been handled. A success replaced the awakened character's roster entry with the
	/// server's copy, so the current character becomes the roster's entry of its uid again.
	/// </summary>
	public void characterawaken()
	{
		if (DebugMessage)
		{
			DebugFileLogger.Log("Client.characterawaken");
		}

		UnitInfo current = GameMain.instance.currentInvenCharacter;
		if (null == current)
		{
			return;
		}

		UnitInfo entry = GameMain.instance.m_UnitDatas.Find(x => x.characteruid == current.characteruid);
		if (null != entry)
		{
			GameMain.instance.currentInvenCharacter = entry;
		}
	}
}
