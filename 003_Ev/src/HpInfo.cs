using UnityEngine;

/// <summary>
/// クラス名 : HP情報.<br />
/// クラス概要 : HP情報を保持するクラス.
/// </summary>
[System.Serializable]
public class HpInfo
{
    /// <summary>
    /// HP前回値.
    /// </summary>
    public SafeInt prevHp = new SafeInt(0);
    /// <summary>
    /// HP現在値.
    /// </summary>
    public SafeInt curHp = new SafeInt(0);
    /// <summary>
    /// HP最大値.
    /// </summary>
    public SafeInt maxHp = new SafeInt(0);
}
