/******************************************************************************/
// @file    FriendInfo.cs
// @brief   名刺一覧用のフレンド情報とかが入ってるクラス
/******************************************************************************/
using UnityEngine;
using System.Linq;

public class FriendInfo
{
    public ulong  useruId = 0;
    public string nickName = string.Empty;
    public int    lastLogin       = 0;
    public ulong  lcharacterUid   = 0;
    public ulong  lcharacterId    = 0;
    public int    level       = 0;
    public int    fpendtime   = 0;
    public int supportendtime = 0;
    public int rarity         = 0;
    public int    awaken      = 0;
    public int reinforce = 0;
    /// <summary>
    /// Builds the key from support end time (10 digits), then 99 minus rarity, 99 minus level, 9
    /// minus (3 + speciality), 9 minus awaken, 9 minus reinforce, and useruId (7 digits). Example:
    /// expired support, rarity 5, level 40, speciality 2, awaken 1, reinforce 3 and useruId 42 give
    /// "0000000000/94/59/4/8/6/0000042".
    /// </summary>
    public string Get_Sort_Value()
    {
        // A support end time already earlier than the current UTC time counts as 0.
        int ltime = supportendtime;
        if (ltime < GameTime.GetCurrntUTCTime())
        {
            ltime = 0;
        }

        // This master row must exist because its speciality is read unchecked; rarity comes from
        // GetCharacterInfo, not from this object's rarity field.
        lego.CHARACTER_MASTER param = GameMain.instance.gameData.character_master.FirstOrDefault(x => x.character_id == (int)lcharacterId);

        string value = string.Format("{0:0000000000}/{1:00}/{2:00}/{3}/{4}/{5}/{6:0000000}",
            ltime,
            99 -GameMain.instance.GetCharacterInfo((int)lcharacterId).rarity,
            99 - level,
            9 - (3 + (int)param.speciality),
            9 -awaken,
            9 - reinforce,
            useruId);
        return value;
    }
}
