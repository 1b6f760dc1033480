/*
 * Reacts to a chat socket disconnect by logging an error and raising ChatMgr's showDisconnectPopup
 * flag.
 */
using UnityEngine;

public class ChatSocketDisconnectadapter : SocketDisconnectadapter
{
	public override void Run()
	{
		DebugFileLogger.LogError("ChatSocketDisconnectadapter :: Run");

		ChatMgr.instance.showDisconnectPopup = true;
	}
}
