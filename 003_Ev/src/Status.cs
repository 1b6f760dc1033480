/*
 * Snapshot of a unit's base and current stats, copied field by field as ints and floats when
 * constructed, so later changes to the unit do not show here.
 */
using UnityEngine;

// 스테이터스 데이터
public class Status
{
	/// <summary>
	/// A null unit is logged and leaves every field at its default: zero, except ATTACK_SPEED and
	/// CUR_ATTACK_SPEED, which start at 1.0.
	/// </summary>
	public Status(Unit unit)
	{
		if(null == unit)
		{
			DebugFileLogger.LogError("null == unit");
			return;
		}
		
		HP						= unit.hp;
		LEVEL					= unit.level;
		MAX_HP					= unit.maxHP;
		ATTACK_POWER			= unit.attackPower;
		CRITICAL_POWER			= unit.criticalPower;
		WALKING_SPEED			= unit.walkingSpeed;
		RUNNING_SPEED			= unit.runningSpeed;
		ATTACK_SPEED			= unit.attackSpeed;
		HP_RECOVERY				= unit.hpRecovery;
		CRITICAL_RATE			= unit.criticalRate;
		CUR_HP					= unit.curHP;
		CUR_LEVEL				= unit.curLevel;
		CUR_MAX_HP				= unit.curMaxHP;
		CUR_ATTACK_POWER		= unit.curAttackPower;
		CUR_CRITICAL_POWER		= unit.curCriticalPower;
		CUR_WALKING_SPEED		= unit.curWalkingSpeed;
		CUR_RUNNING_SPEED		= unit.curRunningSpeed;
		CUR_ATTACK_SPEED		= unit.curAttackSpeed;
		CUR_HP_RECOVERY			= unit.curHPRecovery;
		CUR_CRITICAL_RATE		= unit.curCriticalRate;
	}
	
	public	int		HP;
	public	int		LEVEL;
	public	int		MAX_HP;
	public	int		ATTACK_POWER;
	public	int		CRITICAL_POWER;
	public	float	WALKING_SPEED;
	public	float	RUNNING_SPEED;
	public	float	ATTACK_SPEED = 1.0f;
	public	float	HP_RECOVERY;
	public	float	CRITICAL_RATE;
		
	/// <summary>
	/// The CUR_ fields hold the unit's cur-prefixed values, kept apart from the base values above.
	/// </summary>
	public	int		CUR_HP;
	public	int		CUR_LEVEL;
	public	int		CUR_MAX_HP;
	public	int		CUR_ATTACK_POWER;
	public	int		CUR_CRITICAL_POWER;
	public	float	CUR_WALKING_SPEED;
	public	float	CUR_RUNNING_SPEED;
	public	float	CUR_ATTACK_SPEED = 1.0f;
	public	float	CUR_HP_RECOVERY;
	public	float	CUR_CRITICAL_RATE;		
}
