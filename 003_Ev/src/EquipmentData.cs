/*
 * Describes one owned equipment piece: uids, master id, reinforce and point values, bonuses for
 * specific characters and for set items, and display text. The ap, dp, hp, critical-rate,
 * attack-speed and move-speed values are kept in private SafeInt and SafeSingle fields and are
 * reached only through properties that call Get and Set. Get_Sort_Value combines several of these
 * values with the matching lego.EQUIPMENT master row to build a single slash-separated key.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using lego;

public class EquipmentData
{
    public int rpoint = 0;  //	int	合成ポイント

    public bool isLike = false;
    public ulong equipmentUid = 0; // 所有武具UID
    public int equipmentId = 0;  // 武具ID  武器ID02501～
    public int equipmentType = 0;
    public ulong characterUid = 0; // 装備キャラクターID
    public int reinforce = 0;  // 強化値
    public int criticalPower = 0; // クリティカルパワー

    /// <summary>
    /// These fields are private, so the public properties below are the only way to reach them,
    /// each calling Get or Set on its wrapper.
    /// </summary>
    private SafeInt safeAp = new SafeInt(0);
    private SafeInt safeDp = new SafeInt(0);
    private SafeInt safeHp = new SafeInt(0);
    private SafeInt safeCriticalRate = new SafeInt(0);
    private SafeSingle safeMoveSpeed = new SafeSingle(0);
    private SafeSingle safeAttackSpeed = new SafeSingle(0);

    // Properties
    public int ap
    {
        get { return safeAp.Get(); }
        set { safeAp.Set(value); }
    }

    public int dp
    {
        get { return safeDp.Get(); }
        set { safeDp.Set(value); }
    }

    public int hp
    {
        get { return safeHp.Get(); }
        set { safeHp.Set(value); }
    }

    public int sellPrice = 0; // 売却価格
    public int status = 0;
    public int gettime = 0; // 取得日
    public string prefabname = string.Empty;
    public int rarity = 0; // レア度 / クエストボーナスで使用
    public string name = string.Empty;
    public int point = 0; // 特性ポイント

    public string story = string.Empty;
    public List<lego.JOB_SUBTYPE> probableJobs = new List<lego.JOB_SUBTYPE>();

    public lego.SPECIALITY speciality = lego.SPECIALITY.Deleted;
    /// <summary>
    /// Has no initializer, so it is null until assigned, unlike setItems, which starts as an empty
    /// list.
    /// </summary>
    public List<int> specialCharacterIds; // 固有キャラ
    public int specialAttackPower = 0;  // 固有ボーナス
    public float specialAttackSpeed = 0f;  // 固有ボーナス
    public int specialCriticalPower = 0;  // 固有ボーナス
    public int specialDefencePoint = 0;  // 固有ボーナス
    public int specialCriticalRate = 0;  // 固有ボーナス
    public int specialMaxHealthPoint = 0;  // 固有ボーナス
    public float specialMoveSpeed = 0f;  // 固有ボーナス

    public int setItemId = 0; // セット装備ID
    public int setItemAttackPower = 0;  // セット装備ボーナス
    public float setItemAttackSpeed = 0f;  // セット装備ボーナス
    public int setItemCriticalPower = 0;  // セット装備ボーナス
    public int setItemDefencePoint = 0;  // セット装備ボーナス
    public int setItemCriticalRate = 0;  // セット装備ボーナス
    public int setItemMaxHealthPoint = 0;  // セット装備ボーナス
    public float setItemMoveSpeed = 0f;  // セット装備ボーナス
    public List<int> setItems = new List<int>();  // セット装備リスト

    public float attackSpeed
    {
        get { return safeAttackSpeed.Get(); }
        set { safeAttackSpeed.Set(value); }
    }

    public int criticalRate
    {
        get { return safeCriticalRate.Get(); }
        set { safeCriticalRate.Set(value); }
    }

    public float moveSpeed
    {
        get { return safeMoveSpeed.Get(); }
        set { safeMoveSpeed.Set(value); }
    }


    /// <summary>
    /// The key is rarity (2 digits), the master row's speciality (2 digits), its combine_prob, ap
    /// (4 digits), dp (4 digits), and the name passed through GetLocaleString. Example: rarity 3,
    /// speciality 2, combine_prob 50, ap 120 and dp 45 give "03/02/50/0120/0045/" followed by the
    /// localized name.
    /// </summary>
    public string Get_Sort_Value()
    {
        string value = string.Empty;
        // Takes the first master row with this equipmentId; the format call reads it without a
        // null check, so equipmentId must have a row in gameData.equipment.
        lego.EQUIPMENT weapon_param = GameMain.instance.gameData.equipment.FirstOrDefault(x => x.equipment_id == equipmentId);

        value = string.Format("{0:00}/{1:00}/{2}/{3:0000}/{4:0000}/{5}",
               rarity,
               (int)weapon_param.speciality,
               weapon_param.combine_prob,
               ap,
               dp,
               GameMain.instance.GetLocaleString(name));

        return value;
    }
}
