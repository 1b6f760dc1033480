using UnityEngine;

/// <summary>
/// クラス名 : ダメージ情報.<br />
/// クラス概要 : ダメージ情報を保持するクラス.
/// </summary>
[System.Serializable]
public class DamageInfo
{
    /// <summary>
    /// 攻撃者.
    /// </summary>
    public int attacker = 0;
    /// <summary>
    /// ヒット時間.
    /// </summary>
    public float time = 0.0f;
    /// <summary>
    /// クリティカルヒットしたか.
    /// </summary>
    public bool isCritical = false;
    /// <summary>
    /// コンボ数を無視するか.
    /// </summary>
    public bool ignoreComboCount = false;
    /// <summary>
    /// 属性補正ダメージ.
    /// </summary>
    public bool isProperty = false;
    /// <summary>
    /// ダメージ.
    /// </summary>
    public SafeInt damage = new SafeInt(0);
    /// <summary>
    /// 属性補正ダメージ.
    /// </summary>
    public SafeInt elementdamage = new SafeInt(0);

    /// <summary>
    /// The display logic takes the skill type into account; it defaults to Skill.
    /// </summary>
    public Skill_Type skilltype = Skill_Type.Skill;   // スキル情報でのスキルタイプ ダメージ表示時に考慮する
}
