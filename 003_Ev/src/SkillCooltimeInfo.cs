/*
 * Serializable cooldown for one skill: id starts at -1 and canUse at true, and coolTime lives in a
 * private SafeSingle reached only through its property.
 */
using UnityEngine;

[System.Serializable]
public class SkillCooltimeInfo
{
	public int id		    = -1;
	public ulong characteruid  = 0;
	public float lastTime = 0f;
	public bool canUse	    = true;

	private SafeSingle safeCoolTime = new SafeSingle(0f);
	
	// Properties
	public float coolTime 
	{ 
		get{ return safeCoolTime.Get(); }
		set{ safeCoolTime.Set(value); }		
	}
}
