/*
 * State of one owned character: uid and id, level and growth counters, equipped items, status,
 * acquisition time and a like flag. The ap, dp and hp values are kept in private SafeInt fields
 * and are reached only through properties that call Get and Set.
 */
using UnityEngine;

public class UnitData
{
    public ulong characteruid = 0;
    public int characterId = 0;
    public int critpower = 0;

    private SafeInt safeAp = new SafeInt();
    private SafeInt safeDp = new SafeInt();
    private SafeInt safeHp = new SafeInt();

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

    public int level       = 0;
	public int exp         = 0;
    public int reinforce   = 0; //強化
    public int rpoint      = 0; //合成
    public int awaken = 0;
    public int transcendence = 0;
    public int maxLevel = 0;

    /// <summary>
    /// Each equipment slot has a ulong field and an int ...Id field, set independently; nothing
    /// here keeps a pair consistent.
    /// </summary>
    public ulong weapon     = 0;
    public int weaponId        = 0;
    public ulong armor      = 0;
    public int armorId         = 0;
    public ulong accessory1 = 0;
    public int accessory1Id    = 0;
    public ulong accessory2 = 0;
    public int accessory2Id    = 0;
    public int status          = 0;
    public int gettime         = 0;
    public bool isLiek         = false;
}
