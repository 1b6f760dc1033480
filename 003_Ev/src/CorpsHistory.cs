using UnityEngine;

/// <summary>
/// One entry in the corps battle history. Status defaults to Win.
/// </summary>
public class CorpsHistory
{
    /// <summary>
    /// 履歴UID
    /// </summary>
    public long historyid;
    /// <summary>
    /// 対戦相手UID
    /// </summary>
    public int enemyuid;
    /// <summary>
    /// 対戦相手名前
    /// </summary>
    public string enemyNickname = string.Empty;
    /// <summary>
    /// 対戦相手キャラID
    /// </summary>
    public int enemyCharacterId;
    /// <summary>
    /// 獲得PT
    /// </summary>
    public int medalChange;
    /// <summary>
    /// 終了時刻
    /// </summary>
    public long etime;
    /// <summary>
    /// 勝敗
    /// </summary>
    public lego.CorpsHistroyStatus status = lego.CorpsHistroyStatus.NORMAL_WIN;
}
