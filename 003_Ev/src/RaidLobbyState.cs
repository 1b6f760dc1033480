/*
 * Sets up the raid lobby on entry, leaves any open raid TCP link, and then waits for the lobby UI
 * before finishing setup. Entry resets the room, ready and start flags, so each visit starts as a
 * fresh room-maker. The raid link is opened later by SendRaidLogin, which connects only when no
 * link exists and then sends the stored token. An invite login waits for the same UI root and
 * passes the call to the lobby UI.
 */
using System.Collections;
using Ev;
using lego;
using UnityEngine;

public class RaidLobbyState : GameState
{
	private GUIraid_lobby m_GUIraidlobby;

	public override GameStateTypes gameStateType => GameStateTypes.RaidLobby;

	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
		GameMain.instance.PartySlotChangeOnly(0);
		GameMain.instance.raidEnterType = JoinState.MAKE_ROOM;
		GameMain.instance.raidRoomInfo.state = RoomState.ROOM_CLOSE;
		GameMain.instance.readyToStart = false;
		// The auto flag picks the subtype: when isRaidAuto is true the subtype is RaidAuto,
		// otherwise Raid.
		GameMain.instance.gameSubType = GameMain.instance.isRaidAuto ? GameSubTypes.RaidAuto : GameSubTypes.Raid;
		GameMain.instance.canStartRaid = false;
		GameMain.instance.isReadyRaid = false;
		// An open link is closed by stopping the ping and sending the raid-out message before
		// ending TCP, so the message goes out while the link still exists.
		if (Client.instance.isRaidTCP)
		{
			Client.StopPing();
			QRaidOut raidOut = new QRaidOut();
			Client.SendTCP(raidOut);
			Client.EndTCP();
		}
		// The coroutine is started by name, so this string must match the method name.
		this.StartCoroutineEx("WaitForLoadUIRoot", (System.Action)null, (System.Action)null);
		GameMain.instance.remainTimeForKick = 30;
		TutorialMgr.instance.StartTutorial(TutorialNames.RaidReady.ToString());
	}

	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
		GUIMgr.instance.UnLoad("raid_lobby");
		if (null != uiRoot)
		{
			// DestroyImmediate removes the UI object at once instead of at the end of the frame.
			Object.DestroyImmediate(uiRoot.gameObject);
		}
	}

	private IEnumerator WaitForLoadUIRoot()
	{
		// The coroutine stays suspended until a UI root has been assigned.
		yield return new WaitForCondition(() => uiRoot != null);
		m_GUIraidlobby = uiRoot as GUIraid_lobby;
		if (null == m_GUIraidlobby)
		{
			DebugFileLogger.LogError("null == m_GUIraidlobby");
			yield break;
		}
		if (GameMain.instance.isKick)
		{
			m_GUIraidlobby.ShowNoButtonMessage(7110205);
		}
		GameMain.instance.SetChatGUIControlFlag();
		GameMain.instance.StartRaidTicketUpdate();
		EndLoading();
	}

	public void OnCompleteRequestRaidServer()
	{
		// Only logs. The IP is checked first, so at most one error is logged per call.
		if (string.IsNullOrEmpty(GameMain.instance.raidServerIP))
		{
			DebugFileLogger.LogError("Not Set Raid Server IP");
		}
		else if (string.IsNullOrEmpty(GameMain.instance.raidToken))
		{
			DebugFileLogger.LogError("Not Set Raid Token");
		}
	}

	public void SendRaidLogin()
	{
		if (!Client.instance.isRaidTCP)
		{
			bool connected = Client.instance.StartTCP(GameMain.instance.raidServerIP, GameMain.instance.raidServerPort, new RaidSocketDisconnectadapter());
			if (!connected)
			{
				DebugFileLogger.LogError("Failed Connect to Raid Server");
				// When the connection fails, the method returns without sending the login.
				return;
			}
		}
		QRaidLogin login = new QRaidLogin();
		login.token = GameMain.instance.raidToken;
		Client.SendTCP(login);
	}

	public void RaidInviteLogIn()
	{
		this.StartCoroutineEx("WaitForRaidInviteLogIn", (System.Action)null, (System.Action)null);
	}

	/// <summary>
	/// Uses the same wait-and-cast steps as WaitForLoadUIRoot, then passes the invite login to the
	/// lobby UI.
	/// </summary>
	private IEnumerator WaitForRaidInviteLogIn()
	{
		yield return new WaitForCondition(() => uiRoot != null);
		m_GUIraidlobby = uiRoot as GUIraid_lobby;
		if (null == m_GUIraidlobby)
		{
			DebugFileLogger.LogError("null == m_GUIraidlobby");
			yield break;
		}
		m_GUIraidlobby.RaidInviteLogIn();
	}
}
