/*
 * Holds one invitable friend's profile and builds a sort key whose layout depends on the
 * Friend_Sort kind.
 */
using lego;
using System.Linq;
using System;
public class InviteFriendInfo
{
	public ulong  useruId			= 0;
	public string nickName		    = string.Empty;
	public int lcharacterId	        = 0;
	public int	  lastLogin		    = 0;
	public int	  level			    = 0;
	public string kknick		    = string.Empty;
	public string kkuid			    = string.Empty;
	public string kkURL		        = string.Empty;
	public int rarity               = 0;
	public uint   Invitecooltime    = 0;
	public int    recent_raid_play  = 0;
	public int    awaken            = 0;
	public int reinforce = 0;

    public KakaoOnOff gamePushFlag  = KakaoOnOff.on;

    /// <summary>
    /// GameFriend and kakaoFriend give rarity/level (2 digits)/9-(3+speciality)/0/0/lastLogin (10
    /// digits). RaidFriend gives recent_raid_play (10
    /// digits)/10-rarity/99-level/9-(3+speciality)/0/0. Any other kind returns an empty string.
    /// </summary>
    public string Get_Sort_Value(Friend_Sort Type)
    {
        // Both layouts read this master row's speciality unchecked, so a row for lcharacterId must
        // exist.
        lego.CHARACTER_MASTER param = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == this.lcharacterId);

        string value = string.Empty;

        switch (Type)
        {
            case Friend_Sort.GameFriend:
            case Friend_Sort.kakaoFriend:
                value = string.Format("{0}/{1:00}/{2}/{3}/{4}/{5:0000000000}",
                   rarity,
                   level,
                   9 - (3 + (int)param.speciality),
                   0,
                   0,
                   lastLogin);
                break;
            case Friend_Sort.RaidFriend:
                // Example: recent_raid_play 88, rarity 4, level 7 and speciality 1 give
                // "0000000088/06/92/5/0/0". The subtraction makes higher rarity and level produce
                // smaller text.
                value = string.Format("{0:0000000000}/{1:00}/{2:00}/{3}/{4}/{5}",
                    recent_raid_play,
                    10 - rarity,
                    99 - level,
                    9 - (3 + (int)param.speciality),
                    0,
                    0);
                break;
        }
        return value;
                    
    }
}
