/*
 * Manages the chat connection, the chat line buffer, the notice queues and a flood block for one
 * long-lived singleton. Connecting takes three steps: StartChat asks the game server for a chat
 * server, Connect2ChatServer opens the chat socket and sends a login token, and Release tears the
 * connection down. AddChat turns each ChatInfo into a color-tagged line and routes it to the chat
 * list, the in-game notice queue or the rolling notice queue. ShowNotice and CheckRetryNotice
 * consume notices one at a time. CheckStartForBlock drives two coroutines that switch to Block
 * mode after five chats within ten seconds.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using lego;

public class ChatMgr : MonoBehaviour
{
	//서버 연결에 대한 메세지 박스 Popup 활성화 플래그
	public bool showDisconnectPopup = false;
	public bool DebugMessage = false;
	public bool completeLoad = false;

	/// <summary>
	/// Formatted chat lines, oldest first; AddChat keeps at most 20 before adding.
	/// </summary>
	private List<string> m_Chats = new List<string>();

	/// <summary>
	/// Chats counted in the current ten-second window; CheckStartForBlock increments it and
	/// ChekcChatState resets it.
	/// </summary>
	[SerializeField]
	private int m_ChatCountForBlock = 0;
	[SerializeField]
	private float m_CheckTimeForBlock = 0;

    /// <summary>
    /// Counts StartChat attempts; the third attempt shows an error instead of sending a request and
    /// resets the count to 0.
    /// </summary>
    public int m_CurrentConnectCount = 0;

	/// <summary>
	/// Both tag arrays are indexed by (int)chatType, and Awake fills only slots 1000 to 1003; any
	/// other slot is null, which string.Format writes as empty text.
	/// </summary>
	private string[] m_SpeakerColor = new string[1004];
	private string[] m_MessageColor = new string[1004];

	private string m_ChatServerIP = string.Empty;
	private int m_ChatServerPot = -1;
	public string chattingChannel = string.Empty;

	private ChatMode m_ChatMode = ChatMode.Normal;

	[SerializeField]
	private float m_RemaindBlockTime = 10f;

	/// <summary>
	/// Singleton backing field; only the first Awake sets it, and a later instance leaves it
	/// unchanged.
	/// </summary>
	private static ChatMgr m_ChatMgr = null;
	public static ChatMgr instance { get { return m_ChatMgr; } }

	/// <summary>
	/// In-game notices queued for ShowNotice, which always shows index 0; CheckRetryNotice removes
	/// it.
	/// </summary>
	List<string> m_Notices = new List<string>();

	public string moveChannel = string.Empty;

	void Awake()
	{
		if (null == m_ChatMgr)
		{
			// Keeps the manager and its connection state alive across scene loads.
			DontDestroyOnLoad(gameObject);
			m_ChatMgr = this;
			completeLoad = false;
		}

		m_SpeakerColor[1000] = "[ffffff]";
		m_SpeakerColor[1001] = "[ddae8c]";
		m_SpeakerColor[1003] = "[ff0000]";
		m_SpeakerColor[1002] = "[ddae8c]";
        
		m_MessageColor[1000] = "[FFFFFF]";
		m_MessageColor[1001] = "[ddae8c]";
		m_MessageColor[1003] = "[FF0000]";
		m_MessageColor[1002] = "[ddae8c]";

		// The disconnect watcher runs for the whole lifetime and restarts itself after each popup.
		this.StartCoroutineEx("MonitoringDisconnect");
	}

	/// <summary>
	/// Lines waiting to be shown as rolling notices, read head-first through GetRollingNoticeMsg
	/// and RemoveRollingNotice.
	/// </summary>
	List<string> m_RollingNotice = new List<string>();

	/// <summary>
	/// Seconds between rolling notice requests sent by RollingNotice.
	/// </summary>
	public float SendRollingNotice = 300;

    public void Release()
	{
		if (null != m_Chats)
		{
			m_Chats.Clear();
		}

		// Logout is sent only while the socket is connected, and before Client.EndChat closes it.
		if( Client.instance.IsChatConnected() )
		{
			QChatLogout chatLogoutMessage = new QChatLogout();
			Client.SendChat(chatLogoutMessage);
		}

		m_ChatServerIP = string.Empty;
		chattingChannel = string.Empty;
		Client.EndChat();
	}

	IEnumerator MonitoringDisconnect()
	{
		// Waits until some other code sets showDisconnectPopup; the flag is then cleared so the
		// next wait starts from false.
		yield return new Ev.WaitForCondition(()=>
			{
				bool b = true;
				return showDisconnectPopup == b;
			});

		showDisconnectPopup = false;

		// With the chatting dialog active, the monitor is restarted from the popup's OK action.
		// Otherwise it is restarted at once so the flag stays watched.
		if (GameMain.instance.IsActiveChattingDialog)
		{
			PopupMgr.instance.Push(new PopupInfo {
				message = GameMain.instance.GetLocaleString(8000303),
				okAction = () =>
				{
					GameMain.instance.HideChattingDialog();
					Release();
					this.StartCoroutineEx("MonitoringDisconnect");
				}});
		}
		else
		{
			this.StartCoroutineEx("MonitoringDisconnect");
		}
	}

    public void StartChat(bool isMoveChannel = false)
	{
        if (GameStateMgr.instance.currentGameState == null)
        {
            DebugFileLogger.LogError("StartChat currentGameState == null");
            return;
        }
        if (GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.Waiting ||
            GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.SDKLogin ||
            GameStateMgr.instance.currentGameState.gameStateType == GameStateTypes.GameRoom)
        {
            DebugFileLogger.LogError("StartChat Cancel");
            return;
        }

        if (Client.instance.IsChatConnected())
        {
            DebugFileLogger.Log("Already Chatting Server Connected");
            GameMain.instance.AllHideNetworkLoadingScreen();
            return;
        }
        // Connect2ChatServer calls StartChat again when the socket fails to open, so this counter
        // bounds that loop: calls 1 and 2 send a request, and call 3 stops and reports.
        m_CurrentConnectCount++;
        DebugFileLogger.LogError("m_CurrentConnectCount : " + m_CurrentConnectCount);
        if (m_CurrentConnectCount >= 3)
        {
            DebugFileLogger.LogError("Retry over ChatServerCount");
            instance.Clear();
            GameMain.instance.AddChatInTextList();
            instance.AddChat(new ChatInfo { chatType = ChatTypes.Message, speaker = "Error", msg = GameMain.instance.GetLocaleString(8000415) });
            GameMain.instance.AddChatInTextList();
            m_CurrentConnectCount = 0;
            return;
        }

		// Without isMoveChannel the request keeps its default channel fields.
		QgetChatServer getChatServer = new QgetChatServer();

		if(isMoveChannel)
		{
			int tempNum = -1;

			if(string.IsNullOrEmpty(moveChannel))
			{
				DebugFileLogger.LogError("moveChannel is null or empty");
				return;
			}

			// moveChannel must be a whole number; for example, "1" becomes channel_uid 1 with
			// NOTRANDOM_JOIN.
			if(true != int.TryParse(moveChannel, out tempNum))
			{
				DebugFileLogger.LogError("Faild int Parse  moveChannel");
				return;
			}

			getChatServer.random_channel = RANDOM_CHANNEL.NOTRANDOM_JOIN;
			getChatServer.channel_uid = tempNum;
		}

		// Sent with Client.Send rather than SendChat, because the check above has shown the chat
		// connection is down.
		Client.Send(getChatServer);
	}

	/// <summary>
	/// 채널 이동 (trigger 에 의해서만 발생되어야 한다)
	/// </summary>
	/// <param name="channelNum">옮겨갈 채널번호 (지금은 1번 밖에 없다)</param>
	public void MoveChannel(string channelNum)
	{
		// 퀘스트 채널을 빠져나가는 메세지를 보내서 처리해야 한다 (기존 채널을 나가는 메세지)
		if (false == string.IsNullOrEmpty(chattingChannel))
		{
			// The quit goes out before Release, since Release ends the chat connection and a later
			// send would find it closed.
			QQuitChannel quitMessage = new QQuitChannel();
			quitMessage.channel_uid = instance.chattingChannel;
			chattingChannel = string.Empty;
			DebugFileLogger.Log("Quit Channel : "+instance.chattingChannel);
			Client.SendChat(quitMessage);
		}

		Release();
		// Set before StartChat(true), which reads and parses moveChannel.
		moveChannel = channelNum;
		StartChat(true);
		GameMain.instance.HideNetworkdLoadingScreen();
	}

	public void ReTryStartChat()
	{
		// 접속 시도라서 Release 시켜야 한다 (Connection Pool이 남아있으면 접속이 안된다)
		Release();

		// 채팅서버랑 연결이 끊긴것 이므로.. 연결 시도 부터 다시 시도 해야 한다
		StartChat();
	}

	/// <summary>
	/// 채팅 서버에 연결 한 후에 Token 을 사용해서 Login 처리해야한다
	/// </summary>
	/// <param name="ip">채팅 서버 TCP IP</param>
	/// <param name="port">채팅 서버 Tcp Port</param>
	/// <param name="token">채팅 서버에 Login 하기 위한 Ticket</param>
    public void Connect2ChatServer(string ip, int port, string token)
	{
		if (string.IsNullOrEmpty(ip))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(ip)");
			return;
		}
		if( port <= 0 )
		{
			DebugFileLogger.LogError("port <= 0");
			return;
		}
		if (string.IsNullOrEmpty(token))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(token)");
			return;
		}

		m_ChatServerIP = ip;
		m_ChatServerPot = port;

		// When the socket fails, a new chat server is requested instead of a retry on the same
		// address.
		bool isConnected = Client.instance.StartChat(ip, port, new ChatSocketDisconnectadapter());
		if (false == isConnected)
		{
			DebugFileLogger.LogError("false == isConnected");
			// 다른 방법으로 시도해 보기...
			StartChat();
			return;
		}

		QChatLogin loginMessage = new QChatLogin();
		loginMessage.token = token;
        
		// 연결이 되고 나면 즉시 서버로 보내기
		Client.SendChat(loginMessage);
	}

	public void StartRollingNotice()
	{
		if (this.IsCoroutineEx("RollingNotice"))
		{
			return;
		}
		// The guard above keeps a single RollingNotice loop running.
		this.StartCoroutineEx("RollingNotice");
	}

	public void StopRollingNotice()
	{
		if (false == this.IsCoroutineEx("RollingNotice"))
		{
			return;
		}
		this.StopCoroutineEx("RollingNotice");
	}

	IEnumerator RollingNotice()
	{
        // Range with int arguments excludes the maximum, so the first request waits 5 to 9
        // seconds; later requests wait SendRollingNotice seconds each.
        yield return new Ev.WaitForSeccond(UnityEngine.Random.Range(5, 10));
        while (true)
        {
            Qrollingnotice qm = new Qrollingnotice();
            Client.Send(qm);
            yield return new Ev.WaitForSeccond(SendRollingNotice);
        }
	}

	public void AddChat(ChatInfo chatInfo)
	{
		if (null == chatInfo)
		{
            DebugFileLogger.LogError("null == chatInfo");
			return;
		}

		if (chatInfo.chatType == ChatTypes.Message && string.IsNullOrEmpty(chatInfo.speaker))
        {
            DebugFileLogger.LogError("chatInfo.chatType == ChatTypes.Message && string.IsNullOrEmpty(chatInfo.speaker)");
			return;
		}

		if (string.IsNullOrEmpty(chatInfo.msg))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(chatInfo.msg)");
			return;
		}
		
		// The oldest line is dropped as soon as 20 are held, before the type is checked, so it
		// also happens for entries that go elsewhere.
		if (20 <= m_Chats.Count)
        {
            m_Chats.RemoveAt(0);
        }

		switch (chatInfo.chatType)
        {
		case ChatTypes.Notice:
			switch (chatInfo.noticeType)
            {
			case NoticeTypes.IngameNotice:
				// In-game notices skip the chat list and wait in m_Notices for ShowNotice.
				m_Notices.Add(chatInfo.msg);
				break;
            default:
				m_Chats.Add(string.Format(
					"{0}{1}[-] : {2}{3}[-]",
					m_SpeakerColor[(int)chatInfo.chatType],
					chatInfo.speaker,
					m_MessageColor[(int)chatInfo.chatType],
                    chatInfo.msg
					));
				m_RollingNotice.Add(string.Format(
					"{0}{1}[-] : {2}{3}[-]",
					m_SpeakerColor[(int)chatInfo.chatType],
					chatInfo.speaker,
					m_MessageColor[(int)chatInfo.chatType],
                    chatInfo.msg
					));
				break;
			}
			break;
        case ChatTypes.Message:
            m_Chats.Add(string.Format(
				"{0}{1}[-] : {2}{3}[-]",
				m_SpeakerColor[(int)chatInfo.chatType],
				chatInfo.speaker,
				m_MessageColor[(int)chatInfo.chatType],
				chatInfo.msg
				));
            break;

		case ChatTypes.Alarm:
			// Alarm entries carry server format data, which AlarmParse expands.
			AlarmParse(chatInfo);
            break;
        case ChatTypes.Alert:
            m_Chats.Add(string.Format(
				"[FF0000]Error : {0}[-]",
				chatInfo.msg
                ));

            m_RollingNotice.Add(string.Format(
				"[FF0000]Error : {0}[-]",
				chatInfo.msg
                ));
            break;
        default:
            DebugFileLogger.LogError("Not Found ChatType");
            break;
        }
	}

	public IEnumerator ShowNotice(float duration)
	{
		if (null == m_Notices)
		{
			DebugFileLogger.LogError("m_Notices == null");
			yield break;
		}

		if (false == m_Notices.Any())
		{
			DebugFileLogger.LogError("false == m_Notices.Any()");
			yield break;
		}

		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("GameStateMgr.instance == null");
			yield break;
		}

		// In a game room the notice appears in a label for duration seconds; anywhere else it
		// appears in a popup, and duration is not used.
		if (GameStateTypes.GameRoom == GameStateMgr.instance.currentGameState.gameStateType)
		{
			UIRootEx uiRoot = GameMain.instance.GetCurrentRoot();
			if (null == uiRoot)
			{
				DebugFileLogger.LogError("uiRoot == null");
				yield break;
			}

			GUIingame guiIngame = uiRoot as GUIingame;
			if (null == guiIngame)
			{
				DebugFileLogger.LogError("guiIngame == null");
				yield break;
			}

			guiIngame.SetLabel("ingame/AnchorCenter/dlg_notice/lbl_autoplay_msg", m_Notices[0]);
			guiIngame.OnOffSet("ingame/AnchorCenter/dlg_notice", true, false, false);
			yield return new Ev.WaitForSeccond(duration);
			guiIngame.OnOffSet("ingame/AnchorCenter/dlg_notice", false, false, false);

			// Moves on to the next queued notice only after this one has been hidden.
			CheckRetryNotice();
			yield break;
		}
		
		PopupMgr.instance.Push(new PopupInfo
		{
			taskName = GameMain.instance.GetLocaleString(8000339),
			message = m_Notices[0],
			okAction = () =>
			{
				CheckRetryNotice();
			}
		});
	}

	void CheckRetryNotice()
	{
		// Drops the notice just shown and schedules the next one with a 5 second display time.
		m_Notices.RemoveAt(0);
		if (m_Notices.Any())
		{
			this.StartCoroutineEx("ShowNotice", 5);
		}
	}

	/// <summary>
	/// 채팅에 보여줄 메세지를 만든다 (서버 측에서 사용하는 String ID 값과 파라미터 값이 넘어 온다)
	/// </summary>
	/// <param name="chatInfo"></param>
	private void AlarmParse(ChatInfo chatInfo)
	{
		// 캐릭터 이름,아이템 정보,몬스터이름 : ',' 으로 구분
		string[] tempStrs = chatInfo.msg.Split(","[0]);
		// Any count other than four fields falls back to fixed templates: the message "0" uses one
		// template, and any other text is inserted into the second.
		if (tempStrs.Length != 4)
		{
			if (chatInfo.msg == "0")
			{
				m_Chats.Add(string.Format(GameMain.instance.GetLocaleString(7150009)));
				m_RollingNotice.Add(string.Format(GameMain.instance.GetLocaleString(7150009)));
				return;
			}
			m_Chats.Add(string.Format(GameMain.instance.GetLocaleString(7150002), chatInfo.msg));
			m_RollingNotice.Add(string.Format(GameMain.instance.GetLocaleString(7150002), chatInfo.msg));
			return;
		}
			
		// 값 읽기
		int localeNum = 0;
		// A field that cannot be parsed leaves localeNum at 0, so it is rejected together with an
		// actual 0.
		int.TryParse(tempStrs[0], out localeNum);
		// localeNum 못 읽어 들임
		if (localeNum == 0)
		{
			DebugFileLogger.LogError("localeNum == 0 :: ChatMgr");
			return;
		}

		// 포멧형식 메세지 읽기
		string getLocale = GameMain.instance.GetLocaleString(localeNum);
		// getLocale 못 읽어 들임
		if (string.IsNullOrEmpty(getLocale))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(getLocale) : ChatMgr");
			return;
		}
		
		// characterId 정보 처리
		int characterId = 0;
		int.TryParse(tempStrs[2], out characterId);
		// characterId 못 읽어 들임
		if (characterId == 0)
		{
			DebugFileLogger.LogError("characterId == 0 :: ChatMgr");
			return;
		}
		
		// The character's name comes from its master-data row and must have the form "@number";
		// for example, "@12" splits into "" and "12", and locale 12 becomes the name.
		string characterNameLocale = GameMain.instance.gameData.character_master
			.Where(x=>x.character_id == characterId)
			.Select(y=>y.character_name_locale)
			.FirstOrDefault();
		// characterNameLocale 못 읽어 들임
		if( string.IsNullOrEmpty( characterNameLocale ) )
		{
			DebugFileLogger.LogError("characterNameLocale is null or empty : ChatMgr");
			return;
		}
		
		// 몬스터 이름처럼 서버에 로컬시트로 있는 경우 처리
		string characterName = null;
		if( characterNameLocale.StartsWith( "@" ) )
		{
			// @숫자 형태로 들어온다
			string[] characterNameStr = characterNameLocale.Split( "@"[0] );
			if (characterNameStr.Length == 2)
			{
				int nameLocaleNum = 0;
				if (true == int.TryParse(characterNameStr[1], out nameLocaleNum))
                {
                    characterName = GameMain.instance.GetLocaleString(nameLocaleNum);
                }
			}
		}
		
		if( string.IsNullOrEmpty( characterName ) )
		{
			DebugFileLogger.LogError("characterName is null or empty : ChatMgr");
			return;
		}
		
		// 문자열 합치기
		string msg = string.Format(getLocale, tempStrs[1], characterName, tempStrs[3]);
		m_RollingNotice.Add(msg);
		m_Chats.Add(msg);
	}

	public string GetRollingNoticeMsg()
	{
		if (null == m_RollingNotice)
		{
			return null;
		}

        if (m_RollingNotice.Count() == 0)
        {
            // A non-null placeholder text stands for an empty queue, so callers can tell it apart
            // from a null list.
            return "EmptyMsg";
        }
		return m_RollingNotice.First();
	}

	public void RemoveRollingNotice()
	{
		if (null == m_RollingNotice)
		{
			return;
		}
		if (0 == m_RollingNotice.Count())
		{
			return;
		}
		m_RollingNotice.RemoveAt(0);
	}

	public void RemoveChat(int index)
	{
		if (0 > index)
        {
            return;
        }

		if (m_Chats.Count <= index)
        {
            return;
        }

		m_Chats.RemoveAt(index);
	}

	public void Clear()
	{
		if (null == m_Chats)
        {
            return;
        }

		m_Chats.Clear();
	}

    public List<string> GetChats()
	{
        if (null == m_Chats)
		{
			return null;
		}

		// Returns the live list itself, so changes made by the caller affect the buffer.
		return m_Chats;
	}

    public string GetLastChat()
	{
		if (null == m_Chats)
		{
			return null;
		}

		if (0 == m_Chats.Count())
		{
			DebugFileLogger.LogError("0 == m_Chats.Count()");
			return null;
		}

		return m_Chats.Last();
	}

	/// <summary>
	/// 채팅에 출력할 문장을 설정한다 (채널에 들어오면 기존 채팅 상황을 받아온다)
	/// </summary>
	/// <param name="data">채팅 문장을 새로 채운다</param>
	public void SetChat(IEnumerable<string> data)
	{
		if (null == data)
		{
			return;
		}

		if (null == m_Chats)
		{
			m_Chats = new List<string>();
			if (null == m_Chats)
			{
				return;
			}
		}

		m_Chats.Clear();
		// Replaces the buffer as given, with no formatting and no 20-line cap.
		m_Chats.AddRange(data);
	}

	public void SetChat(IEnumerable<ChatInfo> data)
	{
		if (null == data)
        {
            DebugFileLogger.LogError("null == data");
            return;
        }

		if (null == m_Chats)
        {
            m_Chats = new List<string>();
            if (null == m_Chats)
            {
				return;
            }
		}

		m_Chats.Clear();

		// AddChat -> SetChat에서 가져왔으니까 AddChat을 쓴다
		data.Each(x => AddChat(x));
	}

	/// <summary>
	/// Called once per chat: it makes sure the monitor runs, restarts the 15-second stop timer and
	/// counts the chat.
	/// </summary>
	public void CheckStartForBlock()
	{
		if (false == this.IsCoroutineEx("ChekcChatState"))
		{
			this.StartCoroutineEx("ChekcChatState");
		}

		if (this.IsCoroutineEx("StopChekShatState"))
		{
			this.StopCoroutineEx("StopChekShatState");
		}
		this.StartCoroutineEx("StopChekShatState");

		++m_ChatCountForBlock;
	}

	IEnumerator ChekcChatState()
	{
		m_CheckTimeForBlock = 0;
		m_ChatCountForBlock = 0;

		while (true)
		{
			switch (m_ChatMode)
			{
			case ChatMode.Normal:
				{
					// Time accumulates across frames; once more than 10 seconds pass, the window
					// and its count start over.
					m_CheckTimeForBlock += Time.deltaTime;
					//check for 10 seconds
					if (10f < m_CheckTimeForBlock)
					{
						m_CheckTimeForBlock = 0;
						m_ChatCountForBlock = 0;
						yield return null;
					}
					//display 5 times
					if (5 <= m_ChatCountForBlock)
					{
						m_CheckTimeForBlock = 0;
						m_ChatCountForBlock = 0;
						//Start block
						StartBlock();
					}
				}
				break;
			case ChatMode.Block:
				{
					m_RemaindBlockTime -= Time.deltaTime;
					// Counting down past zero ends the block and this coroutine; the next
					// CheckStartForBlock starts it again.
					if (float.Epsilon > m_RemaindBlockTime)
					{
						m_ChatMode = ChatMode.Normal;
						yield break;
					}						
				}
				break;
			default:
				yield break;
			}
			yield return null;
		}
	}

	IEnumerator StopChekShatState()
	{
		// The monitor is stopped 15 seconds after the last chat, but not while a block is still
		// running.
		yield return new Ev.WaitForSeccond(15f);
		yield return new Ev.WaitForCondition(() =>
		{
			return (m_ChatMode == ChatMode.Normal);
		});

		this.StopCoroutineEx("ChekcChatState");
	}

	void StartBlock()
	{
		m_RemaindBlockTime = 10f;
		m_ChatMode = ChatMode.Block;
	}

	public ChatMode GetChatMode()
	{
		if (ChatMode.None == m_ChatMode)
		{
			DebugFileLogger.LogError("m_ChatMode == ChatMode.None");
		}
		return m_ChatMode;
	}

	public int GetRemaindBolckTime()
	{
		if (float.Epsilon > m_RemaindBlockTime)
		{
			return 0;
		}

		// Truncates toward zero; for example, 3.7 seconds left reports 3.
		return (int)m_RemaindBlockTime;
	}
}
