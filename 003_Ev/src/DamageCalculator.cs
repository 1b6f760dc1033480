/*
 * Turns a raw damage number into a DamageInfo record, and provides the defence, element and
 * type-counter rules used around it. The id-based Calculate overloads look up attacker and victim
 * through UnitMgr. Each then hands off to the Unit/Unit overload, which scales damage by the
 * current game mode's factor, rolls a critical hit and stamps a time. ProcessingDamage separately
 * reduces an incoming hit by the victim's defence with random spread. The element helpers read
 * reinforce table rows and fall back to a 0.1 multiplier when the data is missing or unusable.
 */
using UnityEngine;
using lego;
using System;
using System.Linq;

public class DamageCalculator
{
	/// <summary>
	/// A zero attacker id or negative damage returns null without logging; only a unit that cannot
	/// be found is logged.
	/// </summary>
	public static DamageInfo Calculate(Skill_Type skilltype, Unit victim, int attackerId, int damage, bool ignoreComboCount = false, float time = 0f)
	{
		if (victim == null)
		{
			DebugFileLogger.LogError("victim == null");
			return null;
		}

		if(attackerId == 0)
		{
			return null;
		}
		if(damage < 0)
		{
			return null;
		}

		Unit atk = null;

		atk = UnitMgr.instance.GetUnit(attackerId, UnitActiveTypes.All);
	
		if(atk == null)
		{
			DebugFileLogger.LogError("attacker == null");
			return null;
		}

		return Calculate(skilltype, victim, atk, damage, ignoreComboCount, time);
	}

	/// <summary>
	/// Unlike the other overloads, time comes before ignoreComboCount here, so positional callers
	/// must follow this order.
	/// </summary>
	public static DamageInfo Calculate(Skill_Type skilltype, int victimID, int attackerId, int damage, float time = 0f, bool ignoreComboCount = false)
	{
		if(victimID == 0)
		{
			return null;
		}
		if(attackerId == 0)
		{
			return null;
		}
		if(damage < 0)
		{
			return null;
		}

		Unit vct = null;
		Unit atk = null;

		vct = UnitMgr.instance.GetUnit(victimID, UnitActiveTypes.All);
		
		if(vct == null)
		{
			DebugFileLogger.LogError("vitim == null");
			return null;
		}

		atk = UnitMgr.instance.GetUnit(attackerId, UnitActiveTypes.All);
		
		if(atk == null)
		{
			DebugFileLogger.LogError("attacker == null");
			return null;
		}

		return Calculate(skilltype, vct, atk, damage, ignoreComboCount, time);
	}

	/// <summary>
	/// The attacker is passed on unchecked; the final overload logs and returns null if it is null.
	/// </summary>
	public static DamageInfo Calculate(Skill_Type skilltype, int victimID, Unit attacker, int damage, bool ignoreComboCount = false, float time = 0f)
	{
		if(victimID == 0)
		{
			return null;
		}
		if(damage < 0)
		{
			return null;
		}

		Unit vct = null;

		vct = UnitMgr.instance.GetUnit(victimID, UnitActiveTypes.All);
		
		if(vct == null)
		{
			DebugFileLogger.LogError("victim == null");
			return null;
		}
		
		return Calculate(skilltype, vct, attacker, damage, ignoreComboCount, time);
	}

	public static DamageInfo Calculate(Skill_Type skilltype, Unit victim, Unit attacker, int damage, bool ignoreComboCount = false, float time = 0f)
	{
		if (victim == null)
		{
			DebugFileLogger.LogError("victim == null");
			return null;
		}

		if (attacker == null)
		{
			DebugFileLogger.LogError("");
			return null;
		}

		if(damage < 0)
		{
			return null;
		}

		// Mode scaling comes first, e.g. damage 200 with a PVP factor of 0.5 becomes 100.
		int absorbRate = GameSubTypePerDamage(damage);

		// The integer Random.Range excludes its maximum, so the roll is 1 to 999: a rate of 100
		// crits on about one roll in ten, 999 or more always crits, and 0 or less never does.
		bool bCri = (attacker.curCriticalRate >= UnityEngine.Random.Range(1, 1000));

		if(bCri)
		{
			// Critical power is a percentage, so 100 damage at power 150 becomes 150.
			absorbRate = (int)((float)absorbRate * attacker.curCriticalPower / 100f);
		}

		DamageInfo dmginfo = new DamageInfo();
		dmginfo.skilltype = skilltype;
		dmginfo.attacker = attacker.id;
		dmginfo.damage.Set(absorbRate);
		dmginfo.isCritical = bCri;

		// A time of zero means the current moment and is replaced by GameTime.gameTime.
		dmginfo.time = Mathf.Abs(time) < float.Epsilon ? GameTime.gameTime : time;

		return dmginfo;
	}
	
	/// <summary>
	/// Raid and RaidAuto skip scaling, unlisted modes use normalData, and the int cast truncates
	/// toward zero.
	/// </summary>
	private static int GameSubTypePerDamage(int damage)
	{
		switch (GameMain.instance.gameSubType)
		{
			case GameSubTypes.PVP:
				return (int)((float)damage * GameMain.instance.PvpData.damageFactor);
			case GameSubTypes.Infinite:
				return (int)((float)damage * GameMain.instance.InfinityData.damageFactor);
			case GameSubTypes.Raid:
			case GameSubTypes.RaidAuto:
				return damage;
			case GameSubTypes.Legion:
				return (int)((float)damage * GameMain.instance.legionData.damageFactor);
			default:
				return (int)((float)damage * GameMain.instance.normalData.damageFactor);
		}
	}

	public static int ProcessingDamage(Unit me, Unit attacker, int damage)
	{
		if (me == null)
		{
			DebugFileLogger.LogError("me == nul");
			return 0;
		}
		else if (attacker == null)
		{
			DebugFileLogger.LogError("attacker == nul");
			return 0;
		}

		// The defence share is 100/(100+defence), and the spread is 0.80 to 1.19. For example, 200
		// damage against defence 100 gives 100 before spread and 80 to 119 after it. The result is
		// clamped to at least 1.
		float realdmg = Mathf.Clamp((float)damage * ((100f / (100f + (float)me.curDefencePoint)) * UnityEngine.Random.Range(80, 120) * 0.01f), 1, int.MaxValue);
		
		// During the two named tutorials, a player below 100 HP takes no damage, which overrides
		// the minimum of 1.
		if (TutorialMgr.instance.currentTutorial != null) 
		{
			if(TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoThree.ToString()
			   || TutorialMgr.instance.currentTutorialName == TutorialNames.ChnForceTutoSix.ToString())
			{
				if(me.characterType == CharacterTypes.Player && me.curHP < 100)
				{
					realdmg = 0;
				}
			}
			
		}
		return (int)realdmg;
	}
	
	/// <summary>
	/// Returns the first row matching both pattern and level, or null.
	/// </summary>
	private static REINFORCE GetReinforceDataByAwaken(int reinforcePatternId, int awakenLv)
	{
		if (GameMain.instance.gameData.m_safe_reinforce == null)
		{
			DebugFileLogger.LogError("GameData is null");
			return null;
		}

		return GameMain.instance.gameData.m_safe_reinforce.GetReinforceData(x => x.reinforce_id == reinforcePatternId && x.r_level == awakenLv).FirstOrDefault();
	}
	
	private static REINFORCE GetReinforceDataByReinforce(int reinforcePatternId, int reinforceLv)
	{
		if (GameMain.instance.gameData.m_safe_reinforce == null)
		{
			DebugFileLogger.LogError("GameData is null");
			return null;
		}

		return GameMain.instance.gameData.m_safe_reinforce.GetReinforceData(x => x.reinforce_id == reinforcePatternId && x.r_level == reinforceLv).FirstOrDefault();
	}

	public static float GetElementDamagePlus(int reinforcePatternId, int awakenLv, int reinforceLv = 0)
	{
		#region ERROR
		if (GameMain.instance.gameData.m_safe_reinforce == null)
		{
			DebugFileLogger.LogError("GameData is null");
			return 0.1f;
		}
		
		// With neither level above zero, the default 0.1 is returned without an error log.
		if (awakenLv <= 0 && reinforceLv <= 0)
		{
			DebugFileLogger.Log("Not Error.. DataSheet was not define.");
			return 0.1f;
		}
		#endregion

		// An awaken level takes priority, and its lookup uses pattern 1000 whatever
		// reinforcePatternId is.
		var reinforceData = awakenLv > 0 ? GetReinforceDataByAwaken(1000, awakenLv) : GetReinforceDataByReinforce(reinforcePatternId, reinforceLv);

		#region ERROR
		if (reinforceData == null)
		{
			DebugFileLogger.LogError(string.Format("Please Check Reinforce Data. reinforceID : {0}, awakenLv : {1}, plus_property : {2}",
					reinforcePatternId,
					awakenLv,
					"null"));
			return 0.1f;
		}

		// A zero or negative plus_property counts as missing data and falls back to 0.1.
		if (reinforceData.plus_property < float.Epsilon)
		{
			DebugFileLogger.LogError(string.Format("Please Check Reinforce Data. reinforceID : {0}, awakenLv : {1}, plus_property : {2}",
					reinforcePatternId,
					awakenLv,
					reinforceData.plus_property));
			return 0.1f;
		}
		#endregion

		return reinforceData.plus_property;
	}
	
	public static int GetElementDamagePlusPercent(int reinforcePatternId, int awakenLv, int reinforceLv = 0)
	{
		// Convert.ToInt32 rounds to the nearest integer, e.g. 0.25 gives 25, whereas
		// GetElementDamage truncates.
		return Convert.ToInt32(GetElementDamagePlus(reinforcePatternId, awakenLv, reinforceLv) * 100f);
	}
	
	public static int GetElementDamage(int originDamage, int reinforcePatternId, int awakenLv, int reinforceLv = 0)
	{
		// With the 0.1 fallback, 300 damage gives 30.
		return (int)(originDamage * GetElementDamagePlus(reinforcePatternId, awakenLv, reinforceLv));
	}

	/// <summary>
	/// True when the attacker's element counters mine: FIRE beats LIGHT, LIGHT beats FOREST, FOREST
	/// beats WATER, WATER beats FIRE. MIX and any other value never counter.
	/// </summary>
	public static bool CheckPropertyCounter(CharacterPropertyTypes me, CharacterPropertyTypes attacker)
	{
		switch(attacker)
		{
			case CharacterPropertyTypes.MIX:
			return false;
			case CharacterPropertyTypes.FIRE:
				if(me == CharacterPropertyTypes.LIGHT)
				{
					return true;
				}
				return false;
			case CharacterPropertyTypes.FOREST:
				if(me == CharacterPropertyTypes.WATER)
				{
					return true;
				}
				return false;
			case CharacterPropertyTypes.LIGHT:
				if(me == CharacterPropertyTypes.FOREST)
				{
					return true;
				}
				return false;
			case CharacterPropertyTypes.WATER:
				if(me == CharacterPropertyTypes.FIRE)
				{
					return true;
				}
				return false;
		}

		return false;
	}

}
