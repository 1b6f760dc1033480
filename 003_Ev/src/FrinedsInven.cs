/*
 * Snapshot of a friend's character: id, level, reinforce and awaken values, four equipment ids,
 * status, rarity, class attribute stored as an int, and job and speciality values that start at
 * None.
 */
using UnityEngine;
using lego;

public class FrinedsInven	
{
	public ulong characterId = 0;
	public int level	= 0;
    public int reinforce = 0;  // 強化
	public int awaken	= 0;
	public int weaponId	= 0;  // 武器
	public int armorId = 0;  // 防具
	public int accessory1Id = 0; // アクセサリー１
	public int accessory2Id = 0; // アクセサリー２
	public int status	= 0;
	public int rarity 	= 0;	// レア度 / クエストボーナスで使用
	public int characterPropertyType = (int)CharacterPropertyTypes.NORMAL;	// モンスター / クエストボーナスで使用	
	public JobSubTypes jobSubType = JobSubTypes.None;
	public Speciality speciality = Speciality.None;
	public SpecialityIcon specialityIcon = SpecialityIcon.None;
}
