/*
 * Holds one entry of the friend list: rank, user and character ids, last login, nickname, support
 * character and level, cooldown and resend times, awaken and reinforce, on/off flags, gifting and
 * messaging flags, profile strings and online state. Several fields can also be reached under a
 * second name through pass-through properties.
 */
using UnityEngine;

public class KakaoFriend
{
    public int rank                 = 0;
    public int process              = 0;
	public long MemberNo				= 0;
	public ulong useruid                  = 0;
	public int lastLogin                = 0;
    public string nickname          = string.Empty;
	public string partyRank   = string.Empty;
    public int fpResendTime         = 0;
    public int lcharacterid         = 0;
    public ulong lcharacteruid      = 0;
    public int level                = 0;
    public int supportEndtime       = 0;
    public uint inviteitme          = 0;
    public uint heartcooltime       = 0;
    public int friRank              = 0;
    public int awaken               = 0;
    public int reinforce            = 0;

    /// <summary>
    /// All three on/off flags start at on.
    /// </summary>
    public KakaoOnOff pushFlag = KakaoOnOff.on;
    public KakaoOnOff profileFlag = KakaoOnOff.on;
    public KakaoOnOff gamePushFlag = KakaoOnOff.on;

    public string kknick = string.Empty;
    public string kkuid = string.Empty;
    public string kkURL = string.Empty;

    /// <summary>
    /// 送信可能か(under15対応)
    /// </summary>
    public bool isGiftable = true;
    /// <summary>
    /// 招待可能か(under15対応)
    /// </summary>
    public bool isInvitable = true;
    /// <summary>
    /// メッセージ受信拒否か
    /// </summary>
	public bool iskakaoMsgBlocked = true;

    //kakaoSDK用
    public bool kakaoMessageBlocked = true;
    /// <summary>
    /// Starts true, as do both blocked flags; kakaoMessageBlocked and iskakaoMsgBlocked are
    /// separate fields that nothing in this class keeps in step.
    /// </summary>
    public bool kakaoSupportedDevice = true;
    public string kakaoHashedTalkUserID = string.Empty;

    // The friend-info reply (PacketReciever OnRkakaoFriendInfo) writes these names; they are the
    // same values as the fields above.
    public string nickName { get { return nickname; } set { nickname = value; } }
    /// <summary>
    /// These properties store nothing of their own: userId reads and writes kkuid, friend_user_id
    /// reads and writes useruid, playerLev reads and writes level, and so on, so either name gives
    /// the same value.
    /// </summary>
    public string userId { get { return kkuid; } set { kkuid = value; } }
    public string profile_image_url { get { return kkURL; } set { kkURL = value; } }
    public ulong friend_user_id { get { return useruid; } set { useruid = value; } }
    public int playerLev { get { return level; } set { level = value; } }
    public int supportCharacter { get { return lcharacterid; } set { lcharacterid = value; } }

    public string typingurl = string.Empty;
    public string friend_uuid = string.Empty;
    public bool online = false;
}
