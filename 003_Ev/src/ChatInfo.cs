/*
 * One chat line: a notice type, a chat type (Message by default), a speaker and the text.
 */
using UnityEngine;

public class ChatInfo
{
	public NoticeTypes noticeType = NoticeTypes.None;
	public ChatTypes chatType     = ChatTypes.Message;
	public string speaker      = string.Empty;
	public string msg          = string.Empty;
}
