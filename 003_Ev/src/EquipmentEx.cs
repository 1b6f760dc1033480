/*
 * Builds client-side EquipmentData records from the game data tables and gives each one a single
 * score. The by-id overload of CreateEquipmentData looks up the equipment row and passes it to the
 * row-based overload. The row-based overload and the overload taking a client Equipment then
 * follow the same steps: find the reinforce row, fill the stats, copy any special-character and
 * set-item bonuses, then compute the score. Any failed lookup returns null. GetEquipmentPoint
 * divides by three constants that are read from the game data on first use and cached in static
 * fields shared by every call.
 */
using UnityEngine;
using System.Collections.Generic;
using lego;
using System.Linq;

// 장비 확장
public class EquipmentEx
{
    // 캐쉬화
    private static float m_APOffset = -1;
    /// <summary>
    /// These static divisors start at -1, which IsInitOffset reads as "not loaded", so the constant
    /// lookup is retried on each score request until all three are set.
    /// </summary>
    private static float m_DPOffset = -1;
    private static float m_HPOffset = -1;
    // end

	public static EQUIPMENT GetEquipment( int equipId )
	{
		// With no GameMain or no game data loaded, there is no table to search, so the lookup
		// yields null instead of throwing.
		if ( GameMain.instance == null ) {
			return null;
		}

		if ( GameMain.instance.gameData == null ) {
			return null;
		}

		// FirstOrDefault returns null when no row has this equipment_id, and every caller treats
		// that as an unknown item and returns null itself.
		return GameMain.instance.gameData.m_safe_equipment.GetEquipmentData(_=>_.equipment_id == equipId).FirstOrDefault();
	}

    // 기존의 코드에서 클라용으로 약간 수정(id를 equipmentuid로 이용)
    public static EquipmentData CreateEquipmentData( ulong uid, int equipId, int reinforceLevel, int rPoint, int statusValue, int getTime, ulong characterUid = 0 )
    {
        // Resolving the row first and delegating keeps the reinforce, special and set-item logic
        // in one place for id-based creation.
        EQUIPMENT equip = GetEquipment( equipId );
        if ( equip == null ) {
            return null;
        }

        return CreateEquipmentData( uid, equip, reinforceLevel, rPoint, statusValue, getTime, characterUid );
    }
	
	public static EquipmentData CreateEquipmentData( ulong uid, EQUIPMENT equip, int reinforceLevel, int rPoint, int statusValue, int getTime, ulong characterUId = 0 )
	{
		if ( equip == null ) {
			return null;
		}


		if ( GameMain.instance.gameData == null ) {
			return null;
		}
		// The reinforce row must match both the item's reinforce pattern and the exact level, e.g.
		// pattern 3 at level 5 needs a row with reinforce_id 3 and r_level 5; a level with no row
		// yields null.
		var reinforce = GameMain.instance.gameData.m_safe_reinforce.GetReinforceData(_=>
		                                                                              {
		                                                                                return equip.reinforce_pattern == _.reinforce_id &&
		                                                                                       _.r_level == reinforceLevel;
		                                                                              }).FirstOrDefault();
		if ( reinforce == null ) {
			return null;
		}

		// Each stat is the base value plus the reinforce bonus for that level, e.g. ap 100 with
		// plus_ap 15 gives ap 115; the uid and the owning character come from the arguments.
		var equipmentData = new EquipmentData() {
				equipmentUid = uid,
				equipmentId = equip.equipment_id,
				equipmentType = ( int )equip.equipment_type,
				reinforce = reinforceLevel,
				// 강화 보정 수치 다바르고 적용시킵니다.
				hp = equip.hp + reinforce.plus_hp,
				ap = equip.ap + reinforce.plus_ap,
				dp = equip.dp + reinforce.plus_dp,
				rpoint = rPoint,
				attackSpeed = equip.attack_speed + reinforce.plus_as, 
				criticalPower =  equip.critpower + reinforce.plus_critpower, 
				criticalRate = equip.critical_rate + reinforce.plus_critrate,
				moveSpeed = equip.move_speed + reinforce.plus_ms, 
				sellPrice = equip.sell_price,
				status = statusValue,
				gettime = getTime,
				rarity = equip.rarity,
				prefabname = equip.prefabname,
				name = equip.equipment_locale,
				story = equip.equipment_story,
				probableJobs = equip.probable_jobs,
                characterUid = characterUId,
                speciality = equip.speciality
		};

		// 특수 장비 스펙
		if (equip.special_char.Count() > 0) {
			// The special fields are set only when special_char lists at least one character;
			// otherwise they keep their defaults.
			equipmentData.specialCharacterIds = new List <int>();
			equipmentData.specialCharacterIds.AddRange(equip.special_char);
			equipmentData.specialAttackPower = equip.special_ap;
			equipmentData.specialAttackSpeed = equip.special_attack_speed;
			equipmentData.specialCriticalPower = equip.special_critpower;
			equipmentData.specialDefencePoint = equip.special_dp;
			equipmentData.specialCriticalRate = equip.special_critical_rate;
			equipmentData.specialMaxHealthPoint = equip.special_hp;
			equipmentData.specialMoveSpeed = equip.special_move_speed;
		}
		
		// setitem 존재하면
		if ( equip.setitem_id > 0 ) {
			// Set bonuses are copied only when the set row exists; a setitem_id that points to no
			// row leaves the set fields at their defaults.
			SETITEM_INFO setItem = GameMain.instance.gameData.m_safe_setiteminfo.GetSetItemInfoData(_=>_.setitem_id == equip.setitem_id).FirstOrDefault();

			if ( setItem != null ) {
				equipmentData.setItemId = equip.setitem_id;

				// setItems is cleared and refilled here rather than allocated, so it must already
				// exist on a new EquipmentData; after this call it holds exactly the set's
				// item_list.
				equipmentData.setItems.Clear();
				equipmentData.setItems.AddRange( setItem.item_list );

				// 세트 특효 부여
				equipmentData.setItemAttackPower = setItem.effection_ap;
				equipmentData.setItemAttackSpeed = setItem.effection_as;
				equipmentData.setItemCriticalPower = 0;
				equipmentData.setItemDefencePoint = setItem.effection_dp;
				equipmentData.setItemCriticalRate = setItem.effection_cr;
				equipmentData.setItemMaxHealthPoint = setItem.effection_hp;
				equipmentData.setItemMoveSpeed = setItem.effection_ms;
			}
		}

		// 장비 점수 계산
		equipmentData.point = GetEquipmentPoint( equipmentData );
		
		// The point is computed only after every stat is filled, because GetEquipmentPoint reads
		// the final ap, dp and hp.
		return equipmentData;
	}

    /// 클라가 가진 Equipment로 장비를 생성합니다.
    public static EquipmentData CreateEquipmentData( Equipment equipment )
    {
        if ( equipment == null ) {
            return null;
        }

        // 장비 정보
        var equip = GetEquipment( equipment.equipment_id );
        // When the equipment id is missing from the table, there are no base rates or reinforce
        // pattern to build from.
        if ( equip == null ) {
            return null;
        }

        if ( equip == null ) {
            return null;
        }

        if ( GameMain.instance.gameData == null ) {
            return null;
        }

        // 강화 계수를 계산해서 각 수치에 적용해서 걸어 줍니다.
        var reinforce = GameMain.instance.gameData.m_safe_reinforce.GetReinforceData(_ =>
        {
            // The level comes from the client's stored reinforce value, and the matching row
            // supplies only the speed and critical bonuses below.
            return equip.reinforce_pattern == _.reinforce_id &&
                   _.r_level == equipment.reinforce;
        }).FirstOrDefault();

        if ( reinforce == null ) {
            return null;
        }

        // Unlike the other overloads, hp, ap, dp and rpoint are taken as stored on the client
        // Equipment without adding reinforce bonuses, while attack speed, critical and move speed
        // still add the table's bonuses.
        var equipmentData = new EquipmentData() {
            equipmentUid = equipment.equipmentuid, // 장비 고유 번호(UID)
            equipmentId = equipment.equipment_id, // 장비 아이디
            equipmentType = ( int )equip.equipment_type, // 장비 타입 0:weapon 1:armor
            reinforce = equipment.reinforce, // 강화 수치(+0 ~ +10)
            hp = equipment.hp, // 장비가 가지고 있는 체력
            ap = equipment.ap, // 장비가 가지고 있는 공격력
            dp = equipment.dp, // 장비가 가지고 있는 방어력
            rpoint = equipment.rpoint, // 장비의 재능 (0 ~ 9)
            attackSpeed = equip.attack_speed + reinforce.plus_as, // 공격 속도
            criticalPower = equip.critpower + reinforce.plus_critpower, // 크리티컬 파워
            criticalRate = equip.critical_rate + reinforce.plus_critrate, // 크리티컬 비율
            moveSpeed = equip.move_speed + reinforce.plus_ms, // 이동 속도
            sellPrice = equip.sell_price, // 판매 가격
            status = equipment.status, // 현재 상태
            gettime = equipment.gettime, // 장비 획득 시간
            rarity = equip.rarity, // 희귀도
            prefabname = equip.prefabname, // 프리팹 이름
            name = equip.equipment_locale, // 장비 이름
            story = equip.equipment_story, // 아이템 설명
            probableJobs = equip.probable_jobs, // 착용 가능 직업
            characterUid = equipment.characteruid, // 장비에 착용된 유저id
            speciality = equip.speciality
        };

        // 특수 장비 스펙
        if ( equip.special_char != null && equip.special_char.Count() > 0 ) {
            // The special block also checks special_char for null before counting its entries.
            equipmentData.specialCharacterIds = new List<int>();
            equipmentData.specialCharacterIds.AddRange( equip.special_char );
            equipmentData.specialAttackPower = equip.special_ap;
            equipmentData.specialAttackSpeed = equip.special_attack_speed;
            equipmentData.specialCriticalPower = equip.special_critpower;
            equipmentData.specialDefencePoint = equip.special_dp;
            equipmentData.specialCriticalRate = equip.special_critical_rate;
            equipmentData.specialMaxHealthPoint = equip.special_hp;
            equipmentData.specialMoveSpeed = equip.special_move_speed;
        }

        // setitem 존재하면
        if ( equip.setitem_id > 0 ) {
            // The set-item lookup and copy follow the same rules as in the row-based overload.
            SETITEM_INFO setItem = GameMain.instance.gameData.m_safe_setiteminfo.GetSetItemInfoData(_ => _.setitem_id == equip.setitem_id).FirstOrDefault();

            if ( setItem != null ) {
                equipmentData.setItemId = equip.setitem_id;

                equipmentData.setItems.Clear();
                equipmentData.setItems.AddRange( setItem.item_list );

                // 세트 특효 부여
                equipmentData.setItemAttackPower = setItem.effection_ap;
                equipmentData.setItemAttackSpeed = setItem.effection_as;
                equipmentData.setItemCriticalPower = 0;
                equipmentData.setItemDefencePoint = setItem.effection_dp;
                equipmentData.setItemCriticalRate = setItem.effection_cr;
                equipmentData.setItemMaxHealthPoint = setItem.effection_hp;
                equipmentData.setItemMoveSpeed = setItem.effection_ms;
            }
        }

        // 장비 점수 계산
        equipmentData.point = GetEquipmentPoint( equipmentData );

        return equipmentData;
    }

    /// <summary>
    /// The score is ap/APOffset + dp/DPOffset + hp/HPOffset in float, cut to an int, e.g. ap 120,
    /// dp 60, hp 500 with offsets 10, 5, 100 gives 12 + 12 + 5 = 29.
    /// </summary>
    public static int GetEquipmentPoint( EquipmentData equipData )
    {
        if ( equipData == null ) {
            DebugFileLogger.LogError( "null == equipData in EquipmentEx::GetEquipmentPoint" );
            return 0;
        }

        // The constants are loaded lazily on the first score request, so they are read only after
        // game data is available.
        if ( IsInitOffset() == false ) {
            InitOffset();
        }

        var point = equipData.ap / m_APOffset + ( equipData.dp ) / m_DPOffset + ( equipData.hp ) / m_HPOffset;

        // The cast truncates toward zero, so a sum of 29.9 becomes 29.
        return ( int )point;
    }

    private static bool IsInitOffset()
    {
        // Returns true only when none of the three divisors still holds the -1 sentinel.
        return ( m_APOffset == -1 || m_DPOffset == -1 || m_HPOffset == -1 ) ? false : true;
    }

    /// <summary>
    /// Loads AP, then DP, then HP, and stops at the first constant that is missing or can't be
    /// parsed; divisors already set keep their values and the rest stay -1, so the next call tries
    /// again.
    /// </summary>
    private static void InitOffset()
    {
        // Each constant is found by comparing constant_name with the enum member's name from
        // ToString.
        var apOffSet = GameMain.instance.gameData.constant.FirstOrDefault(_ => _.constant_name == EquipmentOffset.ap_constant.ToString());
        if ( apOffSet == null ) {
            DebugFileLogger.LogError( "null == apOffSet" );
            return;
        }

        float ap_constant = -1;
        // If parsing fails, the function returns before the field is assigned, so the divisor
        // keeps its -1 sentinel.
        if ( float.TryParse( apOffSet.constant_value, out ap_constant ) == false ) {
            DebugFileLogger.LogError( "false == int.TryParse( apOffSet.constant_value, out ap_constant )" );
            return;
        }

        m_APOffset = ap_constant;

        var dpOffSet = GameMain.instance.gameData.constant.FirstOrDefault(_ => _.constant_name == EquipmentOffset.dp_constant.ToString());
        if ( dpOffSet == null ) {
            DebugFileLogger.LogError( "null == dpOffSet" );
            return;
        }

        float dp_constant = -1;
        if ( float.TryParse( dpOffSet.constant_value, out dp_constant ) == false ) {
            DebugFileLogger.LogError( "false == int.TryParse( dpOffSet.constant_value, out dp_constant )" );
            return;
        }

        m_DPOffset = dp_constant;

        var hpOffSet = GameMain.instance.gameData.constant.FirstOrDefault(_ => _.constant_name == EquipmentOffset.hp_constant.ToString());
        if ( hpOffSet == null ) {
            DebugFileLogger.LogError( "null == hpOffSet" );
            return;
        }

        float hp_constant = -1;
        if ( float.TryParse( hpOffSet.constant_value, out hp_constant ) == false ) {
            DebugFileLogger.LogError( "false == int.TryParse( hpOffSet.constant_value, out hp_constant )" );
            return;
        }

        m_HPOffset = hp_constant;
    }
}
