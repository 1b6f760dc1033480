/*
 * Drives one row of the raid friend-invite list. FriendsSetting stores the friend, builds the
 * row's object path from the GameObject name and fills its icon, name, level, rarity and
 * last-login labels. The invite button sends an invite to the raid server and then blocks the
 * button for a cooldown. The cooldown is the friend's Invitecooltime, a Unix time in seconds where
 * 0 means none, and BlockBtnInvite checks it again every frame until it passes.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class ITEMitm_raid_ready_friend_invite_list : UIRootEx
{
	/// <summary>
	/// Path prefix of this row in the UI tree. It is set in FriendsSetting and used by the other
	/// methods, so Friend_Invite_Reset relies on FriendsSetting having run first.
	/// </summary>
	string m_TempPath;
	InviteFriendInfo FriendInvite;


	public override void Initialize()
	{
		base.Initialize();
	}

	public override void ReInitialize()
	{
		base.ReInitialize();
		Friend_Invite_Reset();
	}

	void Friend_Invite_Reset()
	{
		OnOffSet(m_TempPath + "/btn_block", false);
		OnOffSet(m_TempPath + "/btn_cool_time", false);
		OnOffSet(m_TempPath + "/btn_invite/lbl_raid_invite", true);
		CoroutineEx.StopAllCoroutineEx(this);
	}

	public void FriendsSetting( InviteFriendInfo friendinfo)
	{
		FriendInvite = friendinfo;

		m_TempPath = string.Format("raid_ready/AnchorCenter/pnl_Center/grp_friend_invite/grp_friend_invite_list/grp_friend_invite_list_grid/{0}", gameObject.name);

		DebugFileLogger.Log("friendinfo.lcharacterId  = " + FriendInvite.lcharacterId);
		
		// Character Master Data
		var character = GameMain.instance.gameData.character_master.Where(x => x.character_id == FriendInvite.lcharacterId).FirstOrDefault();
		// With no matching master row, the method returns before the cooldown check and the
		// last-login label.
		if (character == null)
		{
			DebugFileLogger.LogError("null == character");
			return;
		}

		SetSprite(string.Format("{0}/grp_ch/icon_ch", m_TempPath), string.Format("face_{0}", character.prefabname), true);
		SetLabel(string.Format("{0}/grp_id/lbl_id", m_TempPath), FriendInvite.nickName);
		SetLabel(string.Format("{0}/lbl_lv", m_TempPath), string.Format("Lv.{0}", FriendInvite.level));
		GameMain.instance.SetRarityStar(character.rarity, this, string.Format("{0}", m_TempPath));
		
		if (FriendInvite.gamePushFlag == KakaoOnOff.on)
		{
			OnOffSet(m_TempPath + "/btn_block", false);
		}

		// Resumes a cooldown that is still running when the row is set up again.
		if (FriendInvite.Invitecooltime != 0 && FriendInvite.Invitecooltime > GameTime.GetUnixTime(DateTime.UtcNow))
		{
			CoroutineEx.StartCoroutineEx(this, "BlockBtnInvite", null, null);
		}
		SetLabel(string.Format("{0}/lbl_access_time", m_TempPath) , GameTime.GetLastLoginTime((uint)FriendInvite.lastLogin));
	}

	public void OnButton_btn_invite(GameObject btnobject)
	{
		// A click during the cooldown sends nothing, but it still resets the cooldown to five
		// seconds from now and starts the blocker again. Example: a click at Unix time 1000 sets
		// Invitecooltime to 1005.
		if (FriendInvite.Invitecooltime == 0 || FriendInvite.Invitecooltime <= GameTime.GetUnixTime(DateTime.UtcNow))
		{
			SendQInviteRaidFriend(FriendInvite.useruId);
		}
		FriendInvite.Invitecooltime = GameTime.GetUnixTime(DateTime.UtcNow) + 5;
		CoroutineEx.StartCoroutineEx(this, "BlockBtnInvite", null, null);
	}

	void SendQInviteRaidFriend(ulong userUid)
	{
		// A uid of 0 is refused before anything is sent.
		if (userUid == 0)
		{
			DebugFileLogger.LogError("userUid == 0");
			return;
		}
		DebugFileLogger.Log("userUid = " +userUid);
		Client.Send(new lego.QInviteRaidFriend
		{
			ip = GameMain.instance.raidServerIP,
			port = GameMain.instance.raidServerPort,
			friend_useruid = userUid

		}, null);
	}
	IEnumerator BlockBtnInvite()
	{
		OnOffSet(m_TempPath + "/btn_block", true);
		OnOffSet(m_TempPath + "/btn_cool_time", true);
		OnOffSet(m_TempPath + "/btn_invite/lbl_raid_invite", false);

		uint Second = 0;
		while (true)
		{
			uint CurrentTime = GameTime.GetUnixTime(DateTime.UtcNow);
			// Second is computed before the expiry check. Once the cooldown has passed, the
			// unsigned subtraction wraps, but that value is never shown because the branch below
			// exits first.
			Second = FriendInvite.Invitecooltime - CurrentTime;
			
			// On expiry the button is restored and Invitecooltime goes back to 0, so the next
			// click sends at once.
			if (FriendInvite.Invitecooltime <= CurrentTime)
			{
				OnOffSet(m_TempPath + "/btn_block", false);
				OnOffSet(m_TempPath + "/btn_cool_time", false);
				OnOffSet(m_TempPath + "/btn_invite/lbl_raid_invite", true);
				FriendInvite.Invitecooltime = 0;
				yield break;
			}
			SetLabel(string.Format("{0}/btn_cool_time/lbl_cooltime", m_TempPath), GameTime.CoolTimeConveter(GameTime.StringType.M_S_NUMBER, GameTime.GetDateTimeFromUnixTime(Second)));
			yield return null;
		}
	}
}
