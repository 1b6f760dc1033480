/*
 * Holds one gift-box entry: its giftboxuid, the wuseruid, wnickname and wpartyleader values, the
 * atype and aqty pair, item id, level, reinforce and awaken, plus the receive time and a title.
 * ToDebugString writes part of it to the debug log.
 */
using UnityEngine;
/******************************************************************************/
// @file    GiftInfo.cs
// @brief   送受信で情報を受け渡すためのクラス
/******************************************************************************/
public class GiftInfo
{
    //===================================
    // プレゼント対象(サーバーから取得)
    //===================================
    public ulong giftboxuid = 0;
    public ulong wuseruid = 0;

    public string wnickname = string.Empty;
    public int wpartyleader = 0;

    //===================================
    // 種別(サーバーから取得)
    //===================================
    public int    atype     = 0;
    public int    aqty      = 0;

    //===================================
    // 種別(アイテムのみ存在, サーバーから取得)
    //===================================
    public int    id        = 0;
    public int    level     = 0;
    public int    reinforce = 0;
    public int    awaken    = 0;

    //===================================
    // 詳細(サーバーから取得)
    //===================================
    public int    gettime   = 0;
    public string title = string.Empty;

    /// <summary>
    /// Returns nothing; it logs title, atype, id and giftboxuid, in that order, as four separate
    /// warnings through DebugFileLogger.
    /// </summary>
    public void ToDebugString()
    {
        DebugFileLogger.LogWarning(title.ToString());
        DebugFileLogger.LogWarning(atype.ToString());
        DebugFileLogger.LogWarning(id.ToString());
        DebugFileLogger.LogWarning(giftboxuid.ToString());
    }
}
