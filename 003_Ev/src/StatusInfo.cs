/*
 * Holds plain data classes for passives, unit effects, popups, equipment and set items, balance,
 * rewards, suppression, legions, solo raids, scrolls and exp books, plus helpers that keep a
 * second copy of selected numeric game-table values. Each Safe* helper reads one GameData table in
 * its constructor and stores the chosen fields per key in SafeInt, SafeSingle or VIPInfo holders.
 * On each query it assigns those stored values back into the fields of the rows it returns.
 * SafeGameData copies a source GameData's fields onto itself through reflection, then builds one
 * of each helper from that same source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;
using UnityEngine;

/// <summary>
/// 패시브 정보를 가지고 있는 클래스
/// </summary>
public class PassiveInfo
{
	#region member-variables

	/// <summary>
	/// 체력
	/// </summary>
	public int addHp = 0;

	/// <summary>
	/// 공격력
	/// </summary>
	public int addAp = 0;

	/// <summary>
	/// 방어력
	/// </summary>
	public int addDp = 0;

	/// <summary>
	/// 공격수치
	/// </summary>
	public float addAttackSpeed = 0;

	/// <summary>
	/// 공격 모션수치
	/// </summary>
	public float addAttackAnimationSpeed = 0;

	/// <summary>
	/// 뛰는속도
	/// </summary>
	public float addRunningSpeed = 0;

	/// <summary>
	/// 뛰는 모션수치
	/// </summary>
	public float addRunningAnimationSpeed = 0;

	/// <summary>
	/// 걷는속도
	/// </summary>
	public float addWalkingSpeed = 0;

	/// <summary>
	/// 걷는 모션수치
	/// </summary>
	public float addWalkingAnimationSpeed = 0;

	/// <summary>
	/// 대쉬속도
	/// </summary>
	public float addDashSpeed = 0;

	/// <summary>
	/// 대쉬 모션수치
	/// </summary>
	public float additionalDashAnimationSpeed = 0;

	/// <summary>
	/// 방어력포인트
	/// </summary>
	public float addDefencePoint = 0;

	/// <summary>
	/// 0.1초마다체력회복
	/// </summary>
	public int addHpRecovery = 0;

	/// <summary>
	/// 크리티컬 확률 증가
	/// </summary>
	public float addCriticalRate = 0;

	#endregion
};

public class UnitEffectInfo
{
	public string unitEffectName = String.Empty;
	public string unitEffectDummy = String.Empty;
	public Vector3 unitEffectOffset = Vector3.zero;
	public bool unitEffectEnable = true;
}

public class PopupDataInfo
{
	public string cdn = String.Empty;
	public string link = String.Empty;
}

public class EquipmentState
{
	public EquipmentStateTypes state;
	public EQUIPMENT equipData;
}

public class SetItemState
{
	public SetItemTypes type;
	/// <summary>
	/// Holds four slots that start as null until filled.
	/// </summary>
	public EquipmentState[] equips = new EquipmentState[4];
	public String setItemLocale = String.Empty;
}

public class PassiveStatus
{
	public string iconName = String.Empty;
	public List<int> connectionId = new List<int>();
	public string passiveLocale = String.Empty;
	public string passiveLocaleId = String.Empty;
}

public class BalanceData
{
	public BalanceTypes balanceType;
	public float apFacteor = 1.0f;
	public float dpFacteor = 1.0f;
	public float hpFacteor = 1.0f;
	public float damageFactor = 1.0f;
}

public class SequenceRewardInfo
{
	public SequenceAdventureRewardType rewardType;
	public ElementDetailTypes elementType;
	public int rank;
	public int count;
}

public class SequenceRewardWindowInfo
{
	public bool reservedShowWindow = false;
	public int playCount = 0;
	public int sliver;
	public List<SequenceRewardInfo> rewardInfos = new List<SequenceRewardInfo>();
}

public class SuppressionData
{
	public int mapId = -1;
	/// <summary>
	/// Defaults to -1 like the other fields here, rather than to 0.
	/// </summary>
	public int suppressionSlot = -1; // 서버에서 0번 인덱스로 오는데 0번인덱스는 유니엘 슬롯이라 일단 -1로 한다.
	public int startTime = -1;
	public int duration = -1;
}

public class SuppressionMap
{
	public int mapId = -1;
	public int bossHp = -1;
}

public class LegionInfo
{
	public int score = 0;
	public int count = 0; // 진행도
	public string playerNickName = string.Empty;
	/// <summary>
	/// Holds three slots, null until assigned.
	/// </summary>
	public PartyInfo[] partyinfos = new PartyInfo[3];
}

public class Legion
{
	/// <summary>
	/// Holds three slots, null until assigned.
	/// </summary>
	public Party[] party = new Party[3];
}

public class SoloRaidPartyInfo
{
	public ulong userUid;
	public lego.SoloRaidFriend lcharacter;
	public lego.SoloRaidFriend p1character;
	public lego.SoloRaidFriend p2character;
	public int supportEndTime = -1;
	public string nickName = string.Empty;
}

public class ScrollInfo
{
	public int scrollId;
	public int amount;
}

public class ExpBookInfo
{
	public int id;
	public int count;
	public int rairity;
	public int chargeExp;

	public string nameLocale = string.Empty;
	public string detailLocale = string.Empty;
	public string descLocale = string.Empty;
	public string iconName = string.Empty;
}

/// <summary>
/// 봉인석 확률 정보 웬도우에서 아이템 정보
/// </summary>
public class RewardPotInfo
{
	public string iconName = string.Empty;
	public int rarity = -1;
}

public class SafeSetitemInfo
{
	/// <summary>
	/// The source table that queries return rows from; m_safe_data only supplies the values written
	/// into them.
	/// </summary>
	private GameData m_origin_data;
	/// <summary>
	/// Stored copies keyed by setitem_id, filled once in the constructor and only read afterwards.
	/// </summary>
	private Dictionary<int, Abillity> m_safe_data;

	public SafeSetitemInfo(GameData data)
	{
		m_origin_data = data;
		m_safe_data = new Dictionary<int, Abillity>();

		// A repeated setitem_id keeps the first row's values, and later rows with that id are
		// skipped. On query those later rows are still overwritten with the first row's values,
		// because lookup goes by id alone.
		m_origin_data.setitem_info.Each(x =>
		{
			if (!m_safe_data.ContainsKey(x.setitem_id))
			{
				var tempAbillity = new Abillity();
				tempAbillity.ap = new SafeInt(x.effection_ap);
				tempAbillity.dp = new SafeInt(x.effection_dp);
				tempAbillity.hp = new SafeInt(x.effection_hp);
				tempAbillity.critical_rate = new SafeInt(x.effection_cr);
				tempAbillity.attack_speed = new SafeSingle(x.effection_as);
				tempAbillity.move_speed = new SafeSingle(x.effection_ms);

				m_safe_data.Add(x.setitem_id, tempAbillity);
			}
		});
	}

	/// <summary>
	/// Filters the source table with predicate, or takes all of it when predicate is null. It then
	/// overwrites the six effection fields of every row whose id has a stored entry. The returned
	/// sequence is the same lazy query, so enumerating it again re-runs predicate over the table.
	/// </summary>
	public IEnumerable<SETITEM_INFO> GetSetItemInfoData(Func<SETITEM_INFO, bool> predicate = null)
	{
		IEnumerable<SETITEM_INFO> retEnum = null;

		if (predicate != null)
		{
			retEnum = m_origin_data.setitem_info.Where(predicate);
		}
		else
		{
			retEnum = m_origin_data.setitem_info.AsEnumerable();
		}

		// One variable captured by the lambda and reassigned for each row.
		int key = 0;
		retEnum.Each(x =>
		{
			key = x.setitem_id;
			// Rows whose id was never stored keep their current values.
			if (m_safe_data.ContainsKey(key))
			{
				x.effection_ap = m_safe_data[key].ap.Get();
				x.effection_dp = m_safe_data[key].dp.Get();
				x.effection_hp = m_safe_data[key].hp.Get();
				x.effection_as = m_safe_data[key].attack_speed.Get();
				x.effection_ms = m_safe_data[key].move_speed.Get();
				x.effection_cr = m_safe_data[key].critical_rate.Get();
			}
		});

		return retEnum;
	}
}

public class SafeReinforce
{
	private GameData m_origin_data;
	/// <summary>
	/// Keyed by reinforce_id and r_level joined with an underscore, because one id has a row per
	/// level.
	/// </summary>
	private Dictionary<string, Abillity> m_safe_data;

	public SafeReinforce(GameData data)
	{
		m_origin_data = data;
		m_safe_data = new Dictionary<string, Abillity>();

		string key = string.Empty;
		m_origin_data.reinforce.Each(x =>
		{
			// For example, reinforce_id 12 at r_level 3 gives the key "12_3".
			key = string.Format("{0}_{1}", x.reinforce_id, x.r_level);
			if (!m_safe_data.ContainsKey(key))
			{
				var tempAbillity = new Abillity();
				tempAbillity.ap = new SafeInt(x.plus_ap);
				tempAbillity.dp = new SafeInt(x.plus_dp);
				tempAbillity.hp = new SafeInt(x.plus_hp);
				tempAbillity.critical_rate = new SafeInt(x.plus_critrate);
				tempAbillity.attack_speed = new SafeSingle(x.plus_as);
				tempAbillity.move_speed = new SafeSingle(x.plus_ms);

				m_safe_data.Add(key, tempAbillity);
			}
		});
	}

	/// <summary>
	/// Works like the set-item query: the table is filtered, or taken whole when predicate is null.
	/// The six plus_ fields of each row with a stored id and level are then overwritten from the
	/// stored copies.
	/// </summary>
	public IEnumerable<REINFORCE> GetReinforceData(Func<REINFORCE, bool> predicate = null)
	{
		IEnumerable<REINFORCE> retEnum = null;

		if (predicate != null)
		{
			retEnum = m_origin_data.reinforce.Where(predicate);
		}
		else
		{
			retEnum = m_origin_data.reinforce.AsEnumerable();
		}

		string key = string.Empty;
		retEnum.Each(x =>
		{
			key = string.Format("{0}_{1}", x.reinforce_id, x.r_level);
			if (m_safe_data.ContainsKey(key))
			{
				x.plus_ap = m_safe_data[key].ap.Get();
				x.plus_dp = m_safe_data[key].dp.Get();
				x.plus_hp = m_safe_data[key].hp.Get();
				// plus_as was stored in a SafeSingle, so its value is cast back to int, dropping
				// any fraction, before assignment.
				x.plus_as = (int)m_safe_data[key].attack_speed.Get();
				x.plus_ms = m_safe_data[key].move_speed.Get();
				x.plus_critrate = m_safe_data[key].critical_rate.Get();
			}
		});

		return retEnum;
	}
}

public class SafeEquipment
{
	private GameData m_origin_data;
	/// <summary>
	/// Keyed by equipment_id; the first row for an id wins.
	/// </summary>
	private Dictionary<int, Abillity> m_safe_data;

	public SafeEquipment(GameData data)
	{
		m_origin_data = data;
		m_safe_data = new Dictionary<int, Abillity>();

		m_origin_data.equipment.Each(x =>
		{
			if (!m_safe_data.ContainsKey(x.equipment_id))
			{
				var tempAbillity = new Abillity();
				tempAbillity.ap = new SafeInt(x.ap);
				tempAbillity.dp = new SafeInt(x.dp);
				tempAbillity.hp = new SafeInt(x.hp);
				tempAbillity.critical_rate = new SafeInt(x.critical_rate);
				tempAbillity.attack_speed = new SafeSingle(x.attack_speed);
				tempAbillity.move_speed = new SafeSingle(x.move_speed);

				m_safe_data.Add(x.equipment_id, tempAbillity);
			}
		});
	}

	/// <summary>
	/// Filters or takes the whole equipment table, then assigns the stored ap, dp, hp,
	/// attack_speed, move_speed and critical_rate to each row whose equipment_id was recorded.
	/// </summary>
	public IEnumerable<EQUIPMENT> GetEquipmentData(Func<EQUIPMENT, bool> predicate = null)
	{
		IEnumerable<EQUIPMENT> retEnum = null;

		if (predicate != null)
		{
			retEnum = m_origin_data.equipment.Where(predicate);
		}
		else
		{
			retEnum = m_origin_data.equipment.AsEnumerable();
		}

		int key = 0;
		retEnum.Each(x =>
		{
			key = x.equipment_id;
			if (m_safe_data.ContainsKey(key))
			{
				x.ap = m_safe_data[key].ap.Get();
				x.dp = m_safe_data[key].dp.Get();
				x.hp = m_safe_data[key].hp.Get();
				x.attack_speed = m_safe_data[key].attack_speed.Get();
				x.move_speed = m_safe_data[key].move_speed.Get();
				x.critical_rate = m_safe_data[key].critical_rate.Get();
			}
		});

		return retEnum;
	}
}

public class SafeGrow
{
	private GameData m_origin_data;
	/// <summary>
	/// Only ap, dp and hp are kept for growth rows, as Item1, Item2 and Item3, under a
	/// "grow_id_level" key.
	/// </summary>
	private Dictionary<string, Tuple3<SafeInt, SafeInt, SafeInt>> m_safe_data;

	public SafeGrow(GameData data)
	{
		m_origin_data = data;
		m_safe_data = new Dictionary<string, Tuple3<SafeInt, SafeInt, SafeInt>>();

		Tuple3<SafeInt, SafeInt, SafeInt> tempTuple = null;
		string key = string.Empty;
		m_origin_data.character_grow.Each(x =>
		{
			key = string.Format("{0}_{1}", x.grow_id, x.level);
			if (!m_safe_data.ContainsKey(key))
			{
				tempTuple = new Tuple3<SafeInt, SafeInt, SafeInt>(
					new SafeInt(x.ap),
					new SafeInt(x.dp),
					new SafeInt(x.hp));

				m_safe_data.Add(key, tempTuple);
			}
		});
	}

	/// <summary>
	/// Unlike the other queries, predicate has no null fallback, and Enumerable.Where throws
	/// ArgumentNullException when given null.
	/// </summary>
	public IEnumerable<CHARACTER_GROW> GetGrowData(Func<CHARACTER_GROW, bool> predicate)
	{
		IEnumerable<CHARACTER_GROW> retEnum = null;

		retEnum = m_origin_data.character_grow.Where(predicate);

		string key = string.Empty;
		retEnum.Each(x =>
		{
			key = string.Format("{0}_{1}", x.grow_id, x.level);
			if (m_safe_data.ContainsKey(key))
			{
				x.ap = m_safe_data[key].Item1.Get();
				x.dp = m_safe_data[key].Item2.Get();
				x.hp = m_safe_data[key].Item3.Get();
			}
		});

		return retEnum;
	}
}

public class SafeVIP
{
	private GameData m_origin_data;
	/// <summary>
	/// Keyed by the grade's string form, so grade 2 is stored under "2".
	/// </summary>
	private Dictionary<string, VIPInfo> m_safe_data;

	public SafeVIP(GameData data)
	{
		// A single VIPInfo variable reused across rows; each new grade gets a fresh instance
		// before it is added.
		VIPInfo temp_vip_info;

		m_origin_data = data;
		m_safe_data = new Dictionary<string, VIPInfo>();

		string key = string.Empty;
		m_origin_data.vip_reward.Each(x =>
		{
			key = x.grade.ToString();
			if (!m_safe_data.ContainsKey(key))
			{
				temp_vip_info = new VIPInfo();
				temp_vip_info.luna_terms = new SafeInt(x.luna_terms);
				temp_vip_info.add_exp = new SafeSingle(x.add_exp);
				temp_vip_info.add_gold = new SafeSingle(x.add_gold);
				temp_vip_info.add_ink = new SafeInt(x.add_ink);
				temp_vip_info.add_infinity_ink = new SafeInt(x.add_infinity_ink);
				temp_vip_info.add_team_ink = new SafeInt(x.add_team_ink);
				temp_vip_info.add_corps_ink = new SafeInt(x.add_corps_ink);
				temp_vip_info.add_raid_ink = new SafeInt(x.add_raid_ink);
				temp_vip_info.reduce_supp_time = new SafeInt(x.reduce_supp_time);
				temp_vip_info.add_cha_inventory = new SafeInt(x.add_cha_inventory);
				temp_vip_info.add_eqip_inventory = new SafeInt(x.add_eqip_inventory);
				temp_vip_info.consecutively_advanture = new SafeInt(x.consecutively_advanture);
				temp_vip_info.free_resurrection = new SafeInt(x.free_resurrection);
				temp_vip_info.free_pot_pull = new SafeInt(x.free_pot_pull);

				m_safe_data.Add(key, temp_vip_info);
			}
		});
	}

	/// <summary>
	/// Filters the reward table, or takes it whole when predicate is null. It then restores all
	/// fourteen stored fields on each row whose grade was recorded.
	/// </summary>
	public IEnumerable<VIP_REWARD> GetVIPData(Func<VIP_REWARD, bool> predicate = null)
	{
		IEnumerable<VIP_REWARD> retEnum = null;

		if (predicate != null)
		{
			retEnum = m_origin_data.vip_reward.Where(predicate);
		}
		else
		{
			retEnum = m_origin_data.vip_reward.AsEnumerable();
		}

		string key = string.Empty;
		retEnum.Each(x =>
		{
			key = x.grade.ToString();
			if (m_safe_data.ContainsKey(key))
			{
				x.luna_terms = m_safe_data[key].luna_terms.Get();
				x.add_exp = m_safe_data[key].add_exp.Get();
				x.add_gold = m_safe_data[key].add_gold.Get();
				x.add_ink = m_safe_data[key].add_ink.Get();
				x.add_infinity_ink = m_safe_data[key].add_infinity_ink.Get();
				x.add_team_ink = m_safe_data[key].add_team_ink.Get();
				x.add_corps_ink = m_safe_data[key].add_corps_ink.Get();
				x.add_raid_ink = m_safe_data[key].add_raid_ink.Get();
				x.reduce_supp_time = m_safe_data[key].reduce_supp_time.Get();
				x.add_cha_inventory = m_safe_data[key].add_cha_inventory.Get();
				x.add_eqip_inventory = m_safe_data[key].add_eqip_inventory.Get();
				x.consecutively_advanture = m_safe_data[key].consecutively_advanture.Get();
				x.free_resurrection = m_safe_data[key].free_resurrection.Get();
				x.free_pot_pull = m_safe_data[key].free_pot_pull.Get();
			}
		});

		return retEnum;
	}
}

/// <summary>
/// Quest table rows keyed by quest_id. The first row for an id wins.
/// </summary>
public class SafeQuestInfo
{
	private Dictionary<int, QUEST_INFO> m_safe_data;

	public SafeQuestInfo(GameData data)
	{
		m_safe_data = new Dictionary<int, QUEST_INFO>();

		data.quest_info.Each(x =>
		{
			if (!m_safe_data.ContainsKey(x.quest_id))
			{
				m_safe_data.Add(x.quest_id, x);
			}
		});
	}

	/// <summary>
	/// The row of a quest id, or null when the table has none.
	/// </summary>
	public QUEST_INFO GetQuestData(int questId)
	{
		QUEST_INFO questInfo;
		return m_safe_data.TryGetValue(questId, out questInfo) ? questInfo : null;
	}
}

/// <summary>
/// 해킹의 위험이있기때문에 변수들의 메모리를 안전한곳에 카피하여서 사용할것.
/// 조심해서 작성할것.
/// </summary>
public class SafeGameData : GameData
{
	/// <summary>
	/// Each helper is built from the source GameData passed to the constructor, not from this
	/// object.
	/// </summary>
	public SafeGrow m_safe_grow;
	public SafeEquipment m_safe_equipment;
	public SafeReinforce m_safe_reinforce;
	public SafeSetitemInfo m_safe_setiteminfo;
	public SafeVIP m_safe_vip;
	public SafeQuestInfo m_safe_quest;

	public SafeGameData(GameData originData)
	{
		// Gets the public and non-public instance fields that reflection reports for the source
		// object's runtime type.
		var fieldlist = originData.GetType().
			GetFields(System.Reflection.BindingFlags.NonPublic | 
			          System.Reflection.BindingFlags.Public | 
						 System.Reflection.BindingFlags.Instance);

		// Copies each of those field values from the source onto this object, so this instance
		// exposes the same table fields. Reference-type values end up shared rather than
		// duplicated.
		fieldlist.Each(x => x.SetValue(this, x.GetValue(originData)));

		// Runs after the field copy; every helper reads its table from originData, so their order
		// among themselves does not matter.
		m_safe_grow = new SafeGrow(originData);
		m_safe_equipment = new SafeEquipment(originData);
		m_safe_reinforce = new SafeReinforce(originData);
		m_safe_setiteminfo = new SafeSetitemInfo(originData);
		m_safe_vip = new SafeVIP(originData);
		m_safe_quest = new SafeQuestInfo(originData);
	}
}


public class QuestEventInfo
{
	public int questID;
	public DateTime startDate;
	public DateTime endDate;
	public bool isActive;
}
