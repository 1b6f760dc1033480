/*
 * Runs the legion battle flow, builds and sends the battle record, tracks the current scroll set,
 * and serves localized text, character dialogue and equipment popup text for GameMain. Legion
 * entry and give-up both build lego request messages and send them with Client.Send, and
 * AddBattleInfo accumulates the shared m_battle_info record that the result query carries.
 * m_Locales is the one text table behind every lookup: SetLocaleText fills it from server data and
 * SetLoadingLocaleText fills it from defaults, and each clears it first, so the last one called
 * wins. Dialogue goes from EmotionText, which filters by game subtype, to the in-game UI, while
 * GetDialog picks lines from the character_say table by type, relationship or chance.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System.Net;

public partial class GameMain : MonoBehaviour
{
	public void StartLegionMode(bool useLuna, long historyId)
	{
		//현재 파티 정보를 레기온 파티 정보로 setting
		InitLegion();
		
		// The round table name is fixed, so every legion fight in this mode loads the same round
		// data.
		GameMain.instance.gameSubType = GameSubTypes.Legion;
		GameMain.instance.currentStage.roundXmlName = "legion_fight_01";
		
		//파티 설정
		GameMain.instance.SetLegionInfo(new PartyInfo { unitInfo = GameMain.instance.partyInfos[2].unitInfo }, 0, TeamTypes.Ally);
		GameMain.instance.SetLegionInfo(new PartyInfo { unitInfo = GameMain.instance.partyInfos[3].unitInfo }, 1, TeamTypes.Ally);
		GameMain.instance.SetLegionInfo(new PartyInfo { unitInfo = GameMain.instance.partyInfos[4].unitInfo }, 2, TeamTypes.Ally);
		
		List<lego.Party> parties = new List<lego.Party>();
		for (int i = 0; i < 3; ++i)
		{
			// Only filled legion slots go into the request, so the party list can hold fewer than
			// three entries.
			if (null == GameMain.instance.currentLegionInfo.partyinfos[i])
				continue;

			lego.Party party = new lego.Party();
			party.slot = i + 1; // server에서 1부터 시작
			// An empty unit position keeps the message's default uid, and the same holds for the
			// two partner uids below.
			party.lcharacteruid = (GameMain.instance.currentLegionInfo.partyinfos[i].unitInfo[0] != null ? GameMain.instance.currentLegionInfo.partyinfos[i].unitInfo[0].characteruid : party.lcharacteruid);
			party.p1characteruid = (GameMain.instance.currentLegionInfo.partyinfos[i].unitInfo[1] != null ? GameMain.instance.currentLegionInfo.partyinfos[i].unitInfo[1].characteruid : party.p1characteruid);
			party.p2characteruid = (GameMain.instance.currentLegionInfo.partyinfos[i].unitInfo[2] != null ? GameMain.instance.currentLegionInfo.partyinfos[i].unitInfo[2].characteruid : party.p2characteruid);
			
			parties.Add(party);
		}
		
		//REQ_ENT_CORPS_FIGHT
		int combat_power = GameMain.instance.gameData.consume_luna.Where(x => x.consumeluna_id == 7000).Select(y => y.price).FirstOrDefault();
		lego.QEntCorpsFight query = new lego.QEntCorpsFight();
		
		
		// GetAddCorpsInk returning -1 marks unlimited legion ink, so only then is the free pass
		// set, as the infinity and force fight entries do; otherwise the message keeps its default.
		if (GameMain.instance.vipMgr.GetAddCorpsInk() == -1)
			query.vip_pass = lego.VIP_PASS.FREE_PASS;
		query.party.AddRange(parties);
		// A historyId of 0 leaves the message's default history id. Any other value is sent and
		// also marks the fight as a revenge in isRevengeLegion.
		query.history_id = historyId == 0 ? query.history_id : historyId;
		query.luna_enter = useLuna ? combat_power : 0;
		this.isRevengeLegion = historyId != 0;
		// No response callback is passed, so nothing here runs when the server answers.
		Client.Send(query, null);
	}
	

	/// <summary>
	/// Starts the "LegionPartySetting" coroutine on the in-game UI. Outside a GameRoom state, or
	/// when the UI root is not GUIingame, it only logs and returns.
	/// </summary>
	public void LegionPartySetting()
	{
		GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
		if (null == gameRoomState)
		{
			DebugFileLogger.LogError(" null == currentState"); 
			return;
		}
		
		GUIingame guiingame = gameRoomState.uiRoot as GUIingame;
		if (null == guiingame)
		{
			DebugFileLogger.LogError("null == guiingame");
			return;
		}
		
		guiingame.StartCoroutineEx("LegionPartySetting", null);
		
	}
	public void LegionActivePassiveSkill()
	{
		GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
		if (null == gameRoomState)
		{
			DebugFileLogger.LogError(" null == currentState"); 
			return;
		}
		
		//pvp 보상 전용입니다.
		if (gameRoomState.IsCoroutineEx("ActivePassiveSkill")) 
			return;
		
		// The IsCoroutineEx check above keeps a second ActivePassiveSkill from being started while
		// one is still running.
		gameRoomState.StartCoroutineEx("ActivePassiveSkill",null);
	}
	public void GiveUpLegion()
	{
		// The flag is set before the request is sent, so it is already true while the result is
		// pending.
		GameMain.instance.isGiveUpLegion = true;
		
		lego.QResultCorpsFight query = new lego.QResultCorpsFight();
		query.result = lego.FightResult.FIGHT_LOSE; // ProtoBufDLL throws writing CLOSE_DEFEAT (only WIN, LOSE on the wire)
		// End time and both combat powers are written into the current m_battle_info, which is the
		// object the query then carries.
		GameMain.instance.AddBattleInfo(global::BattleInfo_Index.END_TIME, GameTime.GetCurrntUTCTime());
		GameMain.instance.AddBattleInfo(global::BattleInfo_Index.ENEMY_PT, GameMain.instance.MeasureTotalCombatPower(BATTLE_TYPE.CORPS, UNIT_TYPE.ENEMY));
		GameMain.instance.AddBattleInfo(global::BattleInfo_Index.TEAM_PT, GameMain.instance.MeasureTotalCombatPower(BATTLE_TYPE.CORPS, UNIT_TYPE.TEAM));
		query.battleinfo = GameMain.instance.m_battle_info;
		// The game is cancelled only in the response callback, so the round keeps running until
		// the server answers.
		Client.Send(query, () => {
			RoundMgr.instance.CancelGame(-1);
		});
	}
	
	/// <summary>
	/// Looks up the character's master row, and through it the scroll rows of the same scroll_type.
	/// An unknown id only logs and leaves the current scrolls unchanged.
	/// </summary>
	public void SetCurrentScrolls(int characterid)
	{
		var charInfo = GameMain.instance.gameData.character_master.FirstOrDefault(x=>x.character_id == characterid);
		if (null == charInfo)
		{
			DebugFileLogger.LogError("null == charInfo");
			return;
		}
		SetCurrentScrolls(charInfo);
	}
	
	public void SetCurrentScrolls(lego.CHARACTER_MASTER charInfo)
	{
		if (null == charInfo)
		{
			DebugFileLogger.LogError("null == charInfo");
			return;
		}
		
		// When no scroll_combine row shares the scroll_type, the list is empty and the current
		// scrolls end up cleared.
		var scrollInfos = GameMain.instance.gameData.scroll_combine.Where(x=>x.scroll_type == charInfo.scroll_type).ToList();
		SetCurrentScrolls(scrollInfos);
	}
	
	private void SetCurrentScrolls(List<lego.SCROLL_COMBINE> scrollInfos)
	{
		if (null == scrollInfos)
		{
			DebugFileLogger.LogError("null == scrollInfo");
			return;
		}
		
		// The contents are replaced in place rather than by reassigning the list, so any reference
		// handed out by GetCurrentScrolls sees the new set.
		m_CurrentScrolls.Clear();
		m_CurrentScrolls.AddRange(scrollInfos);
	}
	
	public List<lego.SCROLL_COMBINE> GetCurrentScrolls()
	{
		if (null == m_CurrentScrolls)
		{
			DebugFileLogger.LogError("null == m_CurrentScroll");
			return null;
		}
		
		return m_CurrentScrolls;
	}
	
	public bool IsEmptyCurrentScroll()
	{
		// A null list and an empty list both count as empty.
		if (null == m_CurrentScrolls || 0 >= m_CurrentScrolls.Count())
			return true;
		
		return false;
	}
	
	/// <summary>
	/// m_IsReceiveScrollInfo is only ever set to true in this code, by CompleteReceiveScroll.
	/// </summary>
	public bool IsReceiveScroll()
	{
		return m_IsReceiveScrollInfo;
	}
	
	public void CompleteReceiveScroll()
	{
		m_IsReceiveScrollInfo = true;
	}
	
	/// <summary>
	/// Every case except START_TIME writes into the existing m_battle_info, so START_TIME has to
	/// come first in a battle. Damage cases keep a count, a sum and a maximum. For example,
	/// AP_DAMAGE with 30 and then 50 raises ap_count by 2 and ap_damage by 80, and leaves max_ap at
	/// least 50.
	/// </summary>
	public void AddBattleInfo(global::BattleInfo_Index info_index, int value)
	{
		switch (info_index)
		{
			case BattleInfo_Index.CHARACTER_DIE:	m_battle_info.characters_die.Add(value);		break;
			case BattleInfo_Index.AP_DAMAGE:		
				m_battle_info.ap_count++;
				m_battle_info.ap_damage += value;
				m_battle_info.max_ap = m_battle_info.max_ap >= value ? m_battle_info.max_ap : value;
				break;
			case BattleInfo_Index.SK_DAMAGE:
				m_battle_info.sk_count++;
				m_battle_info.sk_damage += value;
				m_battle_info.max_sk = m_battle_info.max_sk >= value ? m_battle_info.max_sk : value;
				break;
			case BattleInfo_Index.CURE:				m_battle_info.cure += value;					break;
			case BattleInfo_Index.SUFFER_AP_DAMAGE:	
				m_battle_info.suffer_ap_count++;
				m_battle_info.suffer_ap_damage += value;
				break;
			case BattleInfo_Index.SUFFER_SK_DAMAGE:
				m_battle_info.suffer_sk_count++;
				m_battle_info.suffer_sk_damage += value;
				break;
			case BattleInfo_Index.MONSTER_KILL_COUNT:	m_battle_info.monster_killed++;				break;
			case BattleInfo_Index.START_TIME:
				// START_TIME swaps in a fresh record, so anything accumulated before it is
				// discarded.
				m_battle_info = null;
				m_battle_info = new lego.BattleInfo();
				m_battle_info.start_time = value;
				// Enchant slot i-1 of enchantOnOff maps to enchant id i. For example, with slots 0
				// and 2 switched on, ids 1 and 3 are added.
				for (int i = 1; i <= 3; i++)
				{
					if (enchantOnOff[i-1] == true)
					{
						int enchantId = GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == i).FirstOrDefault().enchant_id;
						m_battle_info.enchant_id.Add(GameMain.instance.gameData.enchant_info.Where(x => x.enchant_id == i).FirstOrDefault().enchant_id);
						
					}
				}
				// The supporter is the friend's characterId, or 0 when there is no friend.
				if(GameMain.instance.friendInfo != null)
				{
					m_battle_info.supporter   = GameMain.instance.friendInfo.characterId;						break;
				}
				else
				{
					m_battle_info.supporter = 0;
				}
				break;
			case BattleInfo_Index.END_TIME:				m_battle_info.end_time = value;					break;
			case BattleInfo_Index.BLESS_TYPE:
				// A value of zero or below records no bless, as 0.
				if (0 >= value)  m_battle_info.bless_id = 0;
				else			 m_battle_info.bless_id = value;
				break;
			case BattleInfo_Index.COMBO:
				// Only the highest combo reported is kept, so a sequence of 5, 12, 8 leaves 12.
				if (value > m_battle_info.combo)
					m_battle_info.combo = value;
				break;
			case BattleInfo_Index.PAUSE_COUNT:			m_battle_info.pause_count ++;					break;
			case BattleInfo_Index.PAUSE_TIME:			m_battle_info.pause_time += value;				break;
			case BattleInfo_Index.CHANGE_CHARACTER_COUNT:	m_battle_info.change_initiative ++;			break;
			case BattleInfo_Index.CURE_OTHER: m_battle_info.cure_other += value; DebugFileLogger.LogWarning(value.ToString()); break;
			case BattleInfo_Index.TEAM_PT:	  m_battle_info.team_fighting = value; DebugFileLogger.LogWarning(value.ToString()); break;
			case BattleInfo_Index.ENEMY_PT:	  m_battle_info.enemy_fighting = value; DebugFileLogger.LogWarning(value.ToString()); break;
			case BattleInfo_Index.ADDITION_AP: m_battle_info.addition_ap.Add(value); DebugFileLogger.LogWarning(value.ToString()); break;
			case BattleInfo_Index.ADDITION_DP: m_battle_info.addition_dp.Add(value); DebugFileLogger.LogWarning(value.ToString()); break;
			case BattleInfo_Index.ADDITION_HP: m_battle_info.addition_hp.Add(value); DebugFileLogger.LogWarning(value.ToString()); break;
		}
	}
	
	/// <summary>
	/// The key is the decimal string of index. The out value is written into the shared field
	/// m_TempLocaleText, and a missing key returns an empty string.
	/// </summary>
	public string GetLocaleString(int index)
	{
		var key = index.ToString();
		if (!m_Locales.TryGetValue(key, out m_TempLocaleText))
		{
			DebugFileLogger.LogError("Not Found Locale Text " + index);
			return string.Empty;
		}
		
		return m_TempLocaleText;
	}
	
	/// <summary>
	/// Returns the same dictionary instance that SetLocaleText and SetLoadingLocaleText clear and
	/// refill.
	/// </summary>
	public Dictionary<string, string> GetLocale_Dic()
	{
		return m_Locales;
	}
	
	/// <summary>
	/// Only a string that exactly names a LocalizingTextIndex member is translated, through that
	/// member's numeric value. Any other text comes back unchanged.
	/// </summary>
	public string GetLocaleString(string convValue)
	{
		if (string.IsNullOrEmpty(convValue))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(convValue)");
			return convValue;
		}
		
		if (System.Enum.IsDefined(typeof(global::LocalizingTextIndex), convValue))
			return GetLocaleString((int)System.Enum.Parse(typeof(global::LocalizingTextIndex), convValue));
		
		return convValue;
	}

	public string GetResString(string key)
	{
		string value = string.Empty;
		value = GetNetworkLocale(key);
		return value;
	}

	/// <summary>
	/// Codes below 200 or from 400 up are treated as errors, while 2xx and 3xx return a fixed
	/// non-error string. The HTTP_ERROR names are checked before the HttpStatusCode names, and
	/// either name is used directly as the locale key.
	/// </summary>
	public string GetHttpErrorString(int httpError)
	{
		if (httpError < (int)HttpStatusCode.OK || (int)HttpStatusCode.BadRequest <= httpError)
		{
			if (System.Enum.IsDefined(typeof(HTTP_ERROR), httpError))
			{
				string httpMsg;
				httpMsg = GetNetworkLocale(((HTTP_ERROR)httpError).ToString());
				return httpMsg;
			}
			else if (System.Enum.IsDefined(typeof(HttpStatusCode), httpError))
			{
				string httpMsg;
				httpMsg = GetNetworkLocale(((HttpStatusCode)httpError).ToString());
				return httpMsg;
			}
			else
			{
				// The code is neither an HTTP_ERROR nor a known HttpStatusCode, so the generic
				// packet message is used.
				return GetLocaleString(LocalizingTextIndex.HTTPERROR_PACKET_MAYBE_RUNNING.ToString());
			}
		}
		
		return "Non Error!!!";
		
	}

	/// <summary>
	/// Looks up the raw key directly. A miss falls back to the HTTPERROR_PACKET_MAYBE_RUNNING text,
	/// found through its enum value.
	/// </summary>
	public string GetNetworkLocale(string key)
	{
		string value = string.Empty;
		if (m_Locales.ContainsKey(key))
		{
			value = m_Locales[key];
		}
		else
		{
			value = GetLocaleString(LocalizingTextIndex.HTTPERROR_PACKET_MAYBE_RUNNING.ToString());
		}
		return value;
	}
	
	public bool IsLocaleString(int index)
	{
		var key = index.ToString();
		return m_Locales.ContainsKey(key);
	}
	
	/// <summary>
	/// 서버에서 내려보낸 locale Text를 세팅
	/// </summary>
	public void SetLocaleText()
	{
		DebugFileLogger.Log("SetLocaleText");
		// If any guard fails, the current table is left untouched rather than cleared.
		if (null == localeData)
		{
			DebugFileLogger.LogError("null == localeData");
			return;
		}
		
		if (null == localeData.localedata_keyvalue)
		{
			DebugFileLogger.LogError("null == localeData.localedata_keyvalue");
			return;
		}

		if(null == m_Locales)
		{
			DebugFileLogger.LogError("null == m_Locales");
			return;
		}
		m_Locales.Clear();
		// When an id appears more than once, the first text is kept and later ones are only
		// logged.
		localeData.localedata_keyvalue.Each(x => {
			if (m_Locales.ContainsKey(x.locale_id))
			{
				DebugFileLogger.LogError("Already exist locale key " + x.locale_id);
				return;
			}
			
			m_Locales.Add(x.locale_id, x.locale_text);
		});
	}
	
	/// <summary>
	/// LoadingState에서 사용될 Locale
	/// </summary>
	/// <param name='defaultLocaleInfo'>
	/// Default locale info.
	/// </param>
	public void SetLoadingLocaleText(DefaultLocaleInfo defaultLocaleInfo)
	{
		if (null == defaultLocaleInfo)
		{
			DebugFileLogger.LogError("null == defaultLocaleInfo");
			return;
		}
		
		if(null == m_Locales)
		{
			DebugFileLogger.LogError("null == m_Locales");
			return;
		}
		m_Locales.Clear();
		// The enum-like keys become strings so that numeric lookups in GetLocaleString(int) find
		// them, and only the chn text of each entry is stored.
		defaultLocaleInfo.defaultLocale.Each(x => {
			var key = x.Key.ToString();
			if (m_Locales.ContainsKey(key))
			{
				DebugFileLogger.LogError("Already exist locale key " + x.Key);
				return;
			}
			
			m_Locales.Add(key, x.Value.chn);
		});
		
		
	}
	
	
	//게임 안에서 플레이어의 액션에 반응하는 대사와 일반 대사는 다름
	//일단 여기가 실행되는 시점은 무조건 플레이 화면일것임.
	public void EmotionText(Unit owner, EmotionTextTypes dlgType)
	{
		if (null == owner)
		{
			DebugFileLogger.LogError("null == owner");
			return;
		}
		
		// Infinite allows team skill, striker skill and swap lines, PVP allows only striker skill,
		// and both raid types allow striker skill and swap. Any other subtype passes every type
		// through.
		switch (this.gameSubType)
		{
			case GameSubTypes.Infinite:
				if (dlgType != EmotionTextTypes.TeamSkill && 
				    dlgType != EmotionTextTypes.StrikerSkill && 
				    dlgType != EmotionTextTypes.Swap)
				{
					return;
				}
				break;
			case GameSubTypes.PVP:
				if (dlgType != EmotionTextTypes.StrikerSkill)
				{
					DebugFileLogger.Log("not enough EmotionText State");
					return;
				}
				break;
			case GameSubTypes.Raid:
				if (dlgType != EmotionTextTypes.StrikerSkill && 
				    dlgType != EmotionTextTypes.Swap)
				{
					return;
				}
				break;
			case GameSubTypes.RaidAuto:
				if (dlgType != EmotionTextTypes.StrikerSkill && 
				    dlgType != EmotionTextTypes.Swap) 
				{
					return;
				}
				break;
		}
		
		if (null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		

		// Dialogue is shown only in the GameRoom state, and only when its UI root is a GUIingame.
		if (GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.GameRoom)
		{
			DebugFileLogger.LogError("GameStateMgr.instance.currentGameState.gameStateType != GameStateTypes.GameRoom");
			return;
		}
		
		GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
		if (null == gameRoomState)
		{
			DebugFileLogger.LogError("null == gameRoomState");
			return;
		}
		
		GUIingame guiingame = gameRoomState.uiRoot as GUIingame;
		if (null == guiingame)
		{
			DebugFileLogger.LogError("null == guiingame");
			return;
		}
		
		guiingame.EmotionText(owner, dlgType);
	}
	
	public string GetDialog(Unit owner, EmotionTextTypes dlgType)
	{
		string dlg = string.Empty;
		// Skill lines depend on a chance roll, the three fixed types pick a random scripted line,
		// and every other type is chosen by the owner's relationship to the stage boss.
		if (dlgType == EmotionTextTypes.Skill)	// character_master의 확률에 의해 선택
		{
			dlg = GetLocaleFormPercent(owner, dlgType);
		}
		else if (dlgType == EmotionTextTypes.TeamSkill || dlgType == EmotionTextTypes.Swap || dlgType == EmotionTextTypes.StrikerSkill)	// character_say.xlsx 이미 정해져 있는 데이터
		{
			dlg = GetLocale(owner, dlgType);
		}
		else	//character_say.xlsx, STAGE_START와 STAGE_END 데이터는 우정, 라이벌 관련에서 랜덤하게 선택됨
		{
			RelationshipType relationType = GetRelationship(owner, dlgType);
			dlg = GetLocaleFormRelation(owner, dlgType, relationType);
		}
		
		
		// Null and empty results both come back as an empty string.
		if (string.IsNullOrEmpty(dlg))
		{
			return string.Empty;
		}
		
		return dlg;

	}
	
	private RelationshipType GetRelationship(Unit owner, EmotionTextTypes dlgType)
	{
		
		if (null == owner)
		{
			DebugFileLogger.LogError("null == owner");
			return RelationshipType.None;
		}
		
		if (EmotionTextTypes.None == dlgType)
		{
			DebugFileLogger.LogError("dlgType == DialogTypes.None");
			return RelationshipType.None;
		}
		
		var characterInfo = gameData.character_master.FirstOrDefault(x => x.character_id == owner.unitInfo.characterId);


		if (null == characterInfo)
		{
			return RelationshipType.None;
		}
		// The lists are checked in the order rival, friend, revenge, family. A boss listed in
		// several of them gets the first match.
		int bossID = currentStateBossid;
		if (characterInfo.relative_rival.Contains(bossID))
		{
			return RelationshipType.Rival;
		}
		else if (characterInfo.relative_friend.Contains(bossID))
		{
			return RelationshipType.Friend;
		}
		else if (characterInfo.relative_revenge.Contains(bossID))
		{
			return RelationshipType.Revenge;
		}
		else if(characterInfo.relative_family.Contains(bossID))
		{
			return RelationshipType.Family;
		}

		return RelationshipType.None;
	}
	
	private string GetLocaleFormRelation(Unit owner, EmotionTextTypes dlgType, RelationshipType relationType = RelationshipType.None)
	{
		//이 함수가 호출되는 시점
		//1. 스테이지 시작할 때 : 이 함수를 거쳐서 input을 넣어줌. GetDialog부를 때 
		//2. 스테이지 끝날 때 : 이 함수를 거쳐서 input을 넣어줌. GetDialog부를 때 
		if (null == owner)
		{
			DebugFileLogger.LogError("null == owner");
			return string.Empty;
		}
		
		if (EmotionTextTypes.None == dlgType)
		{
			DebugFileLogger.LogError("dlgType == DialogTypes.None");
			return string.Empty;
		}

		var dlg = gameData.character_say.FirstOrDefault(x => x.character_id == owner.unitInfo.characterId);
		if (null == dlg)
		{
			DebugFileLogger.LogError("null == dlg");
			return string.Empty;
		}
		
		// BossAppear always yields no line. Start and end lines come from the column set matching
		// the relationship, and any other type logs and falls through to an empty result.
		if (RelationshipType.None == relationType)
		{
			if (dlgType == EmotionTextTypes.BossAppear)
			{
				return string.Empty;
			}
			else if (dlgType == EmotionTextTypes.StageStart)
			{
				return dlg.default_start;
			}
			else if (dlgType == EmotionTextTypes.StageEnd)
			{
				return dlg.default_end;
			}
			else
			{
				DebugFileLogger.LogError("Not Match DiglogType");
			}
		}
		else if (RelationshipType.Family == relationType)
		{
			if (dlgType == EmotionTextTypes.BossAppear)
			{
				return string.Empty;
			}
			else if (dlgType == EmotionTextTypes.StageStart)
			{
				return dlg.family_start;
			}
			else if (dlgType == EmotionTextTypes.StageEnd)
			{
				return dlg.family_end;
			}
			else
			{
				DebugFileLogger.LogError("Not Match DiglogType");
			}
		}
		else if (RelationshipType.Friend == relationType)
		{
			if (dlgType == EmotionTextTypes.BossAppear)
			{
				return string.Empty;
			}
			else if (dlgType == EmotionTextTypes.StageStart)
			{
				return dlg.friend_start;
			}
			else if (dlgType == EmotionTextTypes.StageEnd)
			{
				return dlg.friend_end;
			}
			else
			{
				DebugFileLogger.LogError("Not Match DiglogType");
			}
		}
		else if (RelationshipType.Revenge == relationType)
		{
			if (dlgType == EmotionTextTypes.BossAppear)
			{
				return string.Empty;
			}
			else if (dlgType == EmotionTextTypes.StageStart)
			{
				return dlg.revenge_start;
			}
			else if (dlgType == EmotionTextTypes.StageEnd)
			{
				return dlg.revenge_end;
			}
			else
			{
				DebugFileLogger.LogError("Not Match DiglogType");
			}
		}
		else if (RelationshipType.Rival == relationType)
		{
			if (dlgType == EmotionTextTypes.BossAppear)
			{
				return string.Empty;
			}
			else if (dlgType == EmotionTextTypes.StageStart)
			{
				return dlg.rival_start;
			}
			else if (dlgType == EmotionTextTypes.StageEnd)
			{
				return dlg.rival_end;
			}
			else
			{
				DebugFileLogger.LogError("Not Match DiglogType");
			}
		}
		else
		{
			DebugFileLogger.LogError("Not Match RelationshipType");
			return string.Empty;
		}
		
		return string.Empty;
	}
	
	private string GetLocaleFormPercent(Unit owner, EmotionTextTypes dlgType)
	{
		if (null == owner)
		{
			DebugFileLogger.LogError("null == owner");
			return string.Empty;
		}
		
		if (EmotionTextTypes.None == dlgType)
		{
			DebugFileLogger.LogError("dlgType == DialogTypes.None");
			return string.Empty;
		}
		
		var characterInfo = gameData.character_master.FirstOrDefault(x => x.character_id == owner.unitInfo.characterId);
		if (null == characterInfo)
		{
			DebugFileLogger.LogError(string.Format("Not Found Character {0}", owner.unitInfo.characterId));
			return string.Empty;
		}
		
		// Random.Range with int bounds gives 0 to 99. A line is spoken when skill_say_percent is
		// at least the roll, so 30 speaks on 31 of the 100 values.
		int dice = UnityEngine.Random.Range(0, 100);
		if (characterInfo.skill_say_percent < dice)
		{
			DebugFileLogger.Log("Percent Is Low");
			return string.Empty;
		}

		var dlgChapters = gameData.character_say.FirstOrDefault(x => x.character_id == owner.unitInfo.characterId);
		if (null == dlgChapters)
		{
			DebugFileLogger.LogError("Check Character Say Table. Id is " + owner.unitInfo.characterId);
			return string.Empty;
		}
		// All three skill columns are candidates, empty ones included.
		List<string> dlgs = new List<string>();
		dlgs.Add(dlgChapters.skill_1);
		dlgs.Add(dlgChapters.skill_2);
		dlgs.Add(dlgChapters.skill_3);
		return DlgAfterShuffle(dlgs);
	}
	
	private string GetLocale(Unit owner, EmotionTextTypes dlgType)
	{
		if (null == owner)
		{
			DebugFileLogger.LogError("null == owner");
			return string.Empty;
		}
		
		var dlgChapters = gameData.character_say.FirstOrDefault(x => x.character_id == owner.unitInfo.characterId);
		if (null == dlgChapters)
		{
			DebugFileLogger.LogError(string.Format("Not Found Character {0}", owner.unitInfo.characterId));
			return string.Empty;
		}
		
		// Types other than the three handled here leave the list empty and return an empty string.
		List<string> dlgs = new List<string>();
		if (dlgType == EmotionTextTypes.TeamSkill)
		{
			dlgs.Add(dlgChapters.teamskill_1);
			dlgs.Add(dlgChapters.teamskill_2);
		}
		else if (dlgType == EmotionTextTypes.Swap)
		{
			dlgs.Add(dlgChapters.swap_1);
			dlgs.Add(dlgChapters.swap_2);
			dlgs.Add(dlgChapters.swap_3);
		}
		else if (dlgType == EmotionTextTypes.StrikerSkill)
		{
			dlgs.Add(dlgChapters.striker_1);
			dlgs.Add(dlgChapters.striker_2);
			dlgs.Add(dlgChapters.striker_3);
		}

		if (0 == dlgs.Count())
		{
			DebugFileLogger.LogError("0 == dlgs.Count()");
			return string.Empty;
		}
		return DlgAfterShuffle(dlgs);
	}
	
	/// <summary>
	/// Draws elements in random order and returns the first one drawn, which is one uniformly
	/// random element. It removes every item from the list passed in, so callers must not reuse
	/// that list.
	/// </summary>
	public T DlgAfterShuffle<T>(List<T> list)
	{
		List<T> suffle = new List<T>();

		// A new System.Random is created on every call.
		System.Random rand = new System.Random ();
		while (list.Count > 0)
		{
			int index = rand.Next(0, list.Count);
			suffle.Add(list[index]);
			list.RemoveAt(index);
		}
		
		return suffle[0];
	}

	/// <summary>
	/// Fixed name of the locale data file.
	/// </summary>
	public string GetLocaleDataName()
	{
		return "localedata_chn.gad";
	}

	/// <summary>
	/// Fixed name of the game data file.
	/// </summary>
	public string GetGameDataName()
	{
		return "gamedata.gad";
	}

	public string GetEquipmentDisplayTextForSuccessPopup(EquipmentData equipData)
	{
		// A missing equipment row or reinforce row returns a single space rather than an empty
		// string.
		var equipmentData = instance.gameData.m_safe_equipment.GetEquipmentData(x=>x.equipment_id == equipData.equipmentId).FirstOrDefault();
		if (null == equipmentData)
		{
			DebugFileLogger.LogError("equipmentData == nul");
			return " ";
		}

		// The reinforce row is the one in the equipment's reinforce_pattern whose r_level equals
		// the item's current reinforce level.
		var reinforceData = instance.gameData.m_safe_reinforce.GetReinforceData(x=>x.reinforce_id == equipmentData.reinforce_pattern).FirstOrDefault(x=>x.r_level == equipData.reinforce);
		if (null == reinforceData)
		{
			DebugFileLogger.LogError("reinforceData == null");
			return " ";
		}

		// display_count, cast to DisplayEquipTypes, sets how many format fields are shown, one per
		// line. For example, Column_3 joins format_1 to format_3 with newlines.
		switch((DisplayEquipTypes)reinforceData.display_count)
		{
			case DisplayEquipTypes.Column_1: return string.Format("{0}", GetEquipData(reinforceData.format_1, equipData));
			case DisplayEquipTypes.Column_2: return string.Format("{0}\n{1}", GetEquipData(reinforceData.format_1, equipData), GetEquipData(reinforceData.format_2, equipData));
			case DisplayEquipTypes.Column_3: return string.Format("{0}\n{1}\n{2}", GetEquipData(reinforceData.format_1, equipData), GetEquipData(reinforceData.format_2, equipData), GetEquipData(reinforceData.format_3, equipData));
			case DisplayEquipTypes.Column_4: return string.Format("{0}\n{1}\n{2}\n{3}", GetEquipData(reinforceData.format_1, equipData), GetEquipData(reinforceData.format_2, equipData), GetEquipData(reinforceData.format_3, equipData), GetEquipData(reinforceData.format_4, equipData));
			case DisplayEquipTypes.Column_5: return string.Format("{0}\n{1}\n{2}\n{3}\n{4}", GetEquipData(reinforceData.format_1, equipData), GetEquipData(reinforceData.format_2, equipData), GetEquipData(reinforceData.format_3, equipData), GetEquipData(reinforceData.format_4, equipData), GetEquipData(reinforceData.format_5, equipData));
			case DisplayEquipTypes.Column_6: return string.Format("{0}\n{1}\n{2}\n{3}\n{4}\n{5}", GetEquipData(reinforceData.format_1, equipData), GetEquipData(reinforceData.format_2, equipData), GetEquipData(reinforceData.format_3, equipData), GetEquipData(reinforceData.format_4, equipData), GetEquipData(reinforceData.format_5, equipData), GetEquipData(reinforceData.format_6, equipData));
		}

		// A display_count that matches no column case yields an empty string.
		return string.Empty;
	}
}
