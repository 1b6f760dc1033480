/*
 * Chat window UI that turns typed text into a chat message and a network packet, and lets the
 * player switch channel. Initialize must run first: it resolves mInput and textList under
 * dlg_chat, which OnChat, AddChatMsg, ClearTextList and SetTextList then use without checking.
 * OnChat records each accepted line in ChatMgr, shows ChatMgr's last chat in the list and sends it
 * with Client.SendChat. ShowRollingNotice copies that same last chat onto the top menu's label.
 * Channel changes go through ChatMgr.MoveChannel, and the channel label is refreshed from
 * ChatMgr.chattingChannel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ChattingDialog : UIRootEx
{
    public UITextList textList;
	private UIInput mInput;

	public bool fontLoadComplete = false;

    /// <summary>
    /// Slang filter used by OnChat: BlockFilter decides whether a line may be sent at all, and
    /// ReplaceFilter rewrites the text that is accepted.
    /// </summary>
    private ISlangFilter IChinaSlangFilter = new ChinaSlangFilter();

	public ChattingDialog(){}

	public override void Initialize()
	{
		base.Initialize();
		
		// Each failed lookup logs and returns early, so any field after the failing one stays
		// null.
		GameObject obj = GetObject("dlg_chat/input_chat");
		if(null == obj)
		{
			DebugFileLogger.LogError("null == inputObj");
			return;
		}
		
		mInput = obj.GetComponent<UIInput>();
		if(mInput == null)
		{
			DebugFileLogger.LogError("mInput == null");
			return;
		}
		
		GameObject textListObj = GetObject("dlg_chat/grp_chat_list");
		if(null == textListObj)
		{
			DebugFileLogger.LogError("null == textListObj");
			return;
		}
		
		textList = textListObj.GetComponent<UITextList>();
		if(textList == null)
		{
			DebugFileLogger.LogError("textList == null");
			return;
		}
        return;
	}

    public void OnButton_btn_chat_close( GameObject btnobject )
    {
        // The popup state is reset before GameMain hides the dialog.
        GameMain.instance.Current_PopupState = PopState.NO_USE_POPUP;
        GameMain.instance.HideChattingDialog();
    }

	/// <summary>
	/// Same label update as SetCurrentChannelGUI: shows the channel string held by ChatMgr.
	/// </summary>
	public void SetChattingDialogGUI()
	{
		SetLabel("dlg_chat/lbl_channel_now", ChatMgr.instance.chattingChannel);
	}

	public void SetCurrentChannelGUI()
	{
		SetLabel("dlg_chat/lbl_channel_now", ChatMgr.instance.chattingChannel);
	}

    public void AddChatMsg()
	{
        // GetLastChat is read twice; a null result is logged and nothing is added.
        if (ChatMgr.instance.GetLastChat() == null)
        {
            DebugFileLogger.LogError("null == ChatMgr.instance.GetLastChat()");
            return;
        }

		textList.Add(ChatMgr.instance.GetLastChat());
	}

	public void ClearTextList()
	{
        textList.Clear();
	}

	public void SetTextList(List<string> texts)
	{
        // Appends to the entries already in the list without clearing them; null or empty input
        // logs and adds nothing.
        if (texts == null)
        {
            DebugFileLogger.LogError("null == textList");
            return;
        }

        if (texts.Count() == 0)
        {
            DebugFileLogger.LogError("0 == textList.Count()");
            return;
        }

		texts.Each((x) =>
        {
            textList.Add(x);
        });
	}

	public void ShowRollingNotice()
	{
		// GameStateMgr is only checked for existence, and the method stops when it is absent.
		if(null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		
		string msg = ChatMgr.instance.GetLastChat();

		if(string.IsNullOrEmpty(msg))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(msg)");
			return;
		}

        if (null == GameMain.instance.loadTopMenu)
		{
			DebugFileLogger.LogError("GameMain.instance.loadTopMenu == null");
			return;
		}
		
		TopMenu topMenu = GameMain.instance.loadTopMenu.GetComponent<TopMenu>();
		if(topMenu == null)
		{
			DebugFileLogger.LogError("uiroot == null");
			return;
		}
		
		// The path starts with the top menu's own object name; a top menu named "TopMenu" gives
		// "TopMenu/grp_chat/lbl_chat".
		string objName = string.Format("{0}/grp_chat/lbl_chat", topMenu.gameObject.name);
		
		GameObject noticeObj = topMenu.GetObject(objName);
		if(null == noticeObj)
		{
			DebugFileLogger.LogError("null == noticeObj");
			return;
		}
		
		Ev.CoroutineUnit chatting = noticeObj.GetComponent<Ev.CoroutineUnit>();
		// An older notice still running its WaitingActiveTime routine is destroyed immediately,
		// together with its OnceActiveGameObject, so the component added below is the only one on
		// the object.
		if(null != chatting && "WaitingActiveTime" == chatting.functionName)
		{
			UnityEngine.Object.DestroyImmediate(chatting);
			
			OnceActiveGameObject oag = noticeObj.GetComponent<OnceActiveGameObject>();
			
			if(null != oag)
			{
				UnityEngine.Object.DestroyImmediate(oag);
			}
		}
		
        topMenu.SetLabel(objName, msg);
		
		// A new OnceActiveGameObject initialized with 3.0f is attached only after the label text
		// is set.
		OnceActiveGameObject newOag = noticeObj.AddComponent<OnceActiveGameObject>();
		newOag.Initialize(3.0f);
        
	}
	void OnChat()
	{
        // Block
        if (ChatMgr.instance.GetChatMode() == ChatMode.Block)
        {
            ChatMgr.instance.AddChat(new ChatInfo { chatType = ChatTypes.Alert, msg = string.Format(GameMain.instance.GetLocaleString(7150001), ChatMgr.instance.GetRemaindBolckTime()) });
            GameMain.instance.AddChatInTextList();

            mInput.text = string.Empty;
            mInput.selected = false;

            return;
        }

        // check for starting block
        ChatMgr.instance.CheckStartForBlock();

		// This runs after CheckStartForBlock, so even a submission later dropped as empty reaches
		// that check. NGUI symbol markup is stripped before filtering and sending.
		string text = NGUITools.StripSymbols(mInput.text);

		if(string.IsNullOrEmpty(text))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(text)");
			return;
		}

        //chinese slang filter
        if (!IChinaSlangFilter.BlockFilter(text))
        {
            // A rejected line clears the input and shows a localized popup through PopupMgr.Push;
            // nothing is recorded or sent.
            mInput.text = string.Empty;
            mInput.selected = false;

            // Trying to block sentence
            DebugFileLogger.Log("Dialog Blocked!");
            PopupMgr.instance.Push(new PopupInfo { message = GameMain.instance.GetLocaleString(8600002) });

            return;
        }

        // Only text that passed BlockFilter is rewritten, and the rewritten text is what both the
        // list and the server receive.
        text = IChinaSlangFilter.ReplaceFilter(text);

        // Add new line when chat length extends over the size of chat dialog.
        if (text.Length > 80) 
        {
            // Text over 80 characters is cut to 80, then AddNewLineToStr inserts one line break; a
            // 120-character line becomes 80 characters plus a single newline.
            text = text.Substring(0, 80);
            text = AddNewLineToStr(GetObject("dlg_chat/grp_chat_list/lbl_chat_list").GetComponent<UILabel>(), text, GameMain.instance.clientInfo.nickname + " : ");
        }

		if(!Client.instance.IsChatConnected())
		{
			// When the chat server is down, the input is cleared and the line is dropped with only
			// a log entry. This check comes after filtering, so a blocked line still shows its
			// popup.
			DebugFileLogger.Log("Chat server not connected");
			
			mInput.text = string.Empty;
			mInput.selected = false;
			
			return;
		}

        // The local list is updated before the packet is sent, using whatever ChatMgr now reports
        // as its last chat.
        ChatMgr.instance.AddChat(new ChatInfo { chatType = ChatTypes.Message, msg = text, speaker = GameMain.instance.clientInfo.nickname });
		
        textList.Add( ChatMgr.instance.GetLastChat());

		mInput.text = string.Empty;
		mInput.selected = false;

		// The packet targets the current ChatMgr channel and carries the filtered text with a
		// fixed category value.
		lego.QSpeakChannel qspeakchannel = new lego.QSpeakChannel();

		DebugFileLogger.Log("ChatMgr.instance.chattingChannel : " + ChatMgr.instance.chattingChannel);
		qspeakchannel.channel_uid = ChatMgr.instance.chattingChannel;
				
		qspeakchannel.msg = new lego.MSG();
		qspeakchannel.msg.category = 1000;
		qspeakchannel.msg.msg = text;

		Client.SendChat(qspeakchannel);
	}

	string AddNewLineToStr(UILabel uiLabel, string msg, string nickName)
	{
        string subStringMsg = msg;
        // Widths are measured with the label's font and scaled by the label's x scale. One
        // trailing character is dropped at a time until the text is narrower than
        // textList.maxWidth minus the nickname prefix width, and the newline goes at that length.
        // With maxWidth 400 and a prefix width of 60, line one keeps the longest prefix under 340.
        // If the whole string already fits, the newline is appended at the end.
        Vector3 actualStrSize = uiLabel.font.CalculatePrintedSize(subStringMsg, false, UIFont.SymbolStyle.None) * uiLabel.transform.localScale.x;
        Vector3 nickNameSize = uiLabel.font.CalculatePrintedSize(nickName, false, UIFont.SymbolStyle.None) * uiLabel.transform.localScale.x;

        while (actualStrSize.x >= this.textList.maxWidth - nickNameSize.x)
        {
            subStringMsg = subStringMsg.Remove(subStringMsg.Length - 1);
            actualStrSize = uiLabel.font.CalculatePrintedSize(subStringMsg, false, UIFont.SymbolStyle.None) * uiLabel.transform.localScale.x;
        }

        return msg = msg.Insert(subStringMsg.Length, "\n");
	}

	void OnChangeChannel()
	{
		DebugFileLogger.Log("OnChangeChannel");
		GameObject obj = GetObject("dlg_chat/input_channel");
		
		if(null == obj)
		{
			DebugFileLogger.LogError("null == obj");
			return;
		}
		
		UIInput uiInput = obj.GetComponent<UIInput>();
		if(null == uiInput)
		{
			DebugFileLogger.LogError("null == uiInput");
			return;
		}
		
		if(string.IsNullOrEmpty(uiInput.text))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty( uiInput.text )");
			return;
		}
		
		// The comparison uses the raw text, so "07" does not match a current channel "7"; it is
		// parsed to 7 below and moved to.
		if(ChatMgr.instance.chattingChannel.Equals(uiInput.text))
		{
			uiInput.text = string.Empty;
			DebugFileLogger.Log("Don't Change Same Chennel");
			return;
		}
		
		// The literal "0" adds an Alarm chat holding "0" instead of moving. Input such as "00" or
		// "-3" parses to a value of 0 or less and is only cleared.
		if(uiInput.text == "0")
		{
            ChatMgr.instance.AddChat(new ChatInfo { chatType = ChatTypes.Alarm, msg = uiInput.text });
            GameMain.instance.AddChatInTextList();
		
			uiInput.text = string.Empty;
		}
		else
		{
			int newChannel = -1;
			
			if(!int.TryParse(uiInput.text, out newChannel))
			{
				
				uiInput.text = string.Empty;
				
				return;
			}
			
			if(newChannel <= 0)
			{
				uiInput.text = string.Empty;

				return;
			}
			
			// The parsed value is passed back as a string, so leading zeros and a leading '+' are
			// dropped.
			ChatMgr.instance.MoveChannel(newChannel.ToString());
		}		
		
		uiInput.text = string.Empty;
	}
	
	public void SetFont()
	{
		// Locale text is refreshed before fontLoadComplete is raised.
		UpdateLocales();
		fontLoadComplete = true;
	}
}
