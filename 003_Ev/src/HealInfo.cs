using UnityEngine;

/// <summary>
/// クラス名 : 回復情報.<br />
/// クラス概要 : 回復情報を保持するクラス.
/// </summary>
[System.Serializable]
public class HealInfo
{
    /// <summary>
    /// 回復を与えたユニット.
    /// </summary>
    public int healer = 0;
    /// <summary>
    /// クリティカルか.
    /// </summary>
    public bool isCritical = false;
    /// <summary>
    /// コンボ数を無視するか.
    /// </summary>
    public bool ignoreComboCount = false;
    /// <summary>
    /// 回復値.
    /// </summary>
    public SafeInt healValue = new SafeInt(0);
}
