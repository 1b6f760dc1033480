/*
 * A friend row in the boast dialog. The send button is blocked once three boasts have been sent,
 * and also for a friend whose pushFlag is off; each case shows its own popup. Otherwise the button
 * asks for confirmation, showing the friend's nickname. Confirming calls SendBoastFriend, which
 * sends the boast through GameMain, raises boastFriendCount and sends a packet whose reply only
 * logs.
 */
using UnityEngine;

public class ITEMitm_dlg_boast_friend_list : UIRootEx {

	public string icon_kakaoName = string.Empty; 

	public string userUid = string.Empty;

	public string kakaoNick = string.Empty;	

	public bool alreadySend = false;

	public KakaoOnOff pushFlag = KakaoOnOff.on;

	public bool iskakaoMsgBlocked = true;

	public void OnButton_btn_send(GameObject btnobj)
	{
		if (!this.canAcceptEvent)
			return;

		// At the limit, the popup's OK calls BoastFreindOff instead of sending.
		if(GameMain.instance.boastFriendCount >= 3)
		{
			PopupInfo msgInfo = new PopupInfo();
			msgInfo.taskName = GameMain.instance.GetLocaleString(7070042);
			msgInfo.message = GameMain.instance.GetLocaleString(7070041);
			msgInfo.okAction = () =>
			{
				GameMain.instance.BoastFreindOff();
			};
			PopupMgr.instance.Push(msgInfo);
			return;
		}

		if(pushFlag == KakaoOnOff.off)
		{
			PopupInfo msgInfo = new PopupInfo();
			msgInfo.taskName = GameMain.instance.GetLocaleString(8000339);
			msgInfo.message = GameMain.instance.GetLocaleString(7070034);
			PopupMgr.instance.Push(msgInfo);
			return;
		}

		string[] strArry = gameObject.name.Split('$');
		// The one-based number after '$' in the object name, for example "$2", gives index 1 into
		// kakaoFriendList.
		int Index = int.Parse(strArry[1]) - 1;

		PopupInfo popupInfo = new PopupInfo();
		popupInfo.taskName = GameMain.instance.GetLocaleString(8000339);
		popupInfo.popupType = PopupTypes.OKCANCEL;
		// The friend's nickname fills the format slot of the localized message.
		popupInfo.message = string.Format(GameMain.instance.GetLocaleString(LocalizingTextIndex.KakaoBoastMessage.ToString()), GameMain.instance.kakaoFriendList[Index].kknick);
		popupInfo.layer = UILayerTypes.AlwaysOnTop;
		popupInfo.okAction = () =>
		{
			SendBoastFriend();
		};
		
		PopupMgr.instance.Push(popupInfo);
	}

	public void SendBoastFriend()
	{
		string[] strArry = gameObject.name.Split('$');
		// The index is recomputed from the object name using the same '$' rule as the click
		// handler.
		int Index = int.Parse(strArry[1]) - 1;

		GameMain.instance.SendKakaoBoastFriend(Index);

		// The count goes up as soon as the send is issued, before the packet's reply arrives.
		GameMain.instance.boastFriendCount++;

		lego.QKakaoBoastFp kakaoBoastFpPkt = new lego.QKakaoBoastFp();
		Client.Send(kakaoBoastFpPkt, new Ev.PacketRecieveHandler(CompleteKakaoBoastFp));
	}

	public void CompleteKakaoBoastFp()
	{
		DebugFileLogger.Log("Recieve KakaoBoastFp packet");
	}

	public override void DragFinished() {
		this.UpdateTexture();
		return;
	}
}
