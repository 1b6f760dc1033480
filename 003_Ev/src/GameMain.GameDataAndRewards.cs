using UnityEngine;
using lego;
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson;

public partial class GameMain : MonoBehaviour
{
	/// <summary>
	/// Party size in a battle: leader and two strikers.
	/// </summary>
	public const int MAXUNITINBATTLE = 3;

	public bool DebugMode = false;

	/// <summary>
	/// Cleared by AssetBundleMgr when a bundle download starts and set again once it is ready or
	/// has failed.
	/// </summary>
	public bool completeBundleLoading;

	/// <summary>
	/// Roster index (m_UnitDatas) of the character selected in the inventory; -1 when none.
	/// </summary>
	public int currentSelectedInvenCharacterIndex
	{
		get { return (null == m_UnitDatas) ? -1 : m_UnitDatas.IndexOf(currentInvenCharacter); }
	}

	/// <summary>
	/// Set when a sale of several characters went through; equipedStatusList then lists the
	/// equipment uids still worn by the remaining roster.
	/// </summary>
	public bool isSellMultipleCharacter;
	public List<ulong> equipedStatusList = new List<ulong>();

	/// <summary>
	/// Set whenever the roster changed under the party screen, so that it reloads the party.
	/// </summary>
	public bool isPartyMemberChange;

	public List<EquipmentData> receiveEquipmentDatas = new List<EquipmentData>();

	public lego.REntSoloRaid soloRaidInfo;
	public lego.REntCorpsFight enemyFindLegion;

	/// <summary>
	/// The item master table of the loaded game data.
	/// </summary>
	public List<lego.ITEM_MASTER> itemMaster
	{
		get { return (null == gameData) ? null : gameData.item_master; }
	}

	/// <summary>
	/// The PvP rank rewards of the loaded game data (force_rank_reward), one a row: the item box the reward gives, the
	/// item master row of the reward's place (item_box_id counts from 1).
	/// </summary>
	public PvPRankReward[] pvpRankRewards
	{
		get { return (null == gameData) ? null : gameData.force_rank_reward.Select(x => new PvPRankReward { item_box_id = x.force_rank_reward_id }).ToArray(); }
	}

	/// <summary>
	/// What the PvP lobby's reward lists show of the PvP join rewards of the loaded game data (force_join_reward), one a
	/// row: the reward's name as its one box, and the number of fights that earns it.
	/// </summary>
	public PvPRankRewardBoxInfo[] pvpRankRewardBoxInfo
	{
		get
		{
			return (null == gameData) ? null : gameData.force_join_reward.Select(x => new PvPRankRewardBoxInfo
			{
				box = new PvPRankRewardBox[] { new PvPRankRewardBox { itembox_item_name = GetLocaleString(x.force_join_reward_locale) } },
				boxCount = 1,
				item_BonusCount = x.join_num_list.FirstOrDefault(),
			}).ToArray();
		}
	}

	/// <summary>
	/// The character master table of the loaded game data.
	/// </summary>
	public List<lego.CHARACTER_MASTER> characterMaster
	{
		get { return (null == gameData) ? null : gameData.character_master; }
	}

	/// <summary>
	/// True while a tutorial runs.
	/// </summary>
	public bool isTutorial
	{
		get { return null != TutorialMgr.instance && null != TutorialMgr.instance.currentTutorial; }
	}

	/// <summary>
	/// True while the chat dialog is loaded and shown.
	/// </summary>
	public bool IsShowReservationDialog
	{
		get { return CanUseChattingDialog() && IsActiveChattingDialog; }
	}

	public static void LoadLevel(string levelName)
	{
		Application.LoadLevel(levelName);
	}

	private GameStateTypes m_DlgPrefabStateType;
	private bool m_TopMenuRequested;
	private bool m_SharedDlgRequested;

	/// <summary>
	/// Runs at the end of every GameState.OnEnter. Once the player is logged in, the dialogs
	/// shared by the screens (top menu, chat, raid invite) are loaded, and the top menu is shown
	/// and set up for the state just entered, or hidden where that state has none.
	/// </summary>
	public void SettingDlgPrefab()
	{
		// Before the login the bundles and the wallet these dialogs read are not there yet.
		if (false == isLogin)
		{
			return;
		}

		if (null == GameStateMgr.instance || null == GameStateMgr.instance.currentGameState)
		{
			return;
		}

		m_DlgPrefabStateType = GameStateMgr.instance.currentGameState.gameStateType;

		if (null != loadTopMenu)
		{
			SettingTopMenu();
		}
		else if (false == m_TopMenuRequested)
		{
			// While it loads, a later state entry only updates m_DlgPrefabStateType. A logout unloads
			// the shared dialogs with the top menu: they are asked for again with it (a load skips
			// those still there).
			m_TopMenuRequested = true;
			m_SharedDlgRequested = false;
			LoadTopMenu(() =>
			{
				m_TopMenuRequested = false;
				SettingTopMenu();
			});
		}

		if (false == m_SharedDlgRequested)
		{
			m_SharedDlgRequested = true;
			LoadChattingDialog();
			LoadRaidInviteDialog();
		}
	}

	private void SettingTopMenu()
	{
		if (SetTopMenuBarVisible(m_DlgPrefabStateType))
		{
			SetTopMenuBarIcon(m_DlgPrefabStateType);
			MoveTopMenu();
			UpdateTopMenu();
		}
		else if (CoroutineEx.IsCoroutineEx(this, "MoveTopMenuNow"))
		{
			// A move started by the load would show the menu again.
			CoroutineEx.StopCoroutineEx(this, "MoveTopMenuNow");
		}
	}

	#region Character property

	/// <summary>
	/// Colours of the element (character property) icons, keyed by CHARACTER_PROPERTY value.
	/// They are the element colours of the damage numbers (DamageObject).
	/// </summary>
	void BuildCharacterPropertyColor()
	{
		if (null == m_CharacterPropertyColor)
		{
			m_CharacterPropertyColor = new Dictionary<int, Color>();
		}

		m_CharacterPropertyColor.Clear();
		m_CharacterPropertyColor[(int)CHARACTER_PROPERTY.PROPERTY_EMPTY] = Color.white;
		m_CharacterPropertyColor[(int)CHARACTER_PROPERTY.FOREST] = new Color(122, 218, 61, 255) / 255f;
		m_CharacterPropertyColor[(int)CHARACTER_PROPERTY.WATER] = new Color(81, 140, 255, 255) / 255f;
		m_CharacterPropertyColor[(int)CHARACTER_PROPERTY.FIRE] = new Color(255, 53, 53, 255) / 255f;
		m_CharacterPropertyColor[(int)CHARACTER_PROPERTY.LIGHT] = new Color(247, 255, 107, 255) / 255f;
		m_CharacterPropertyColor[(int)CHARACTER_PROPERTY.DARK] = Color.black;
		m_CharacterPropertyColor[(int)CHARACTER_PROPERTY.MIX] = Color.white;
	}

	/// <summary>
	/// Colour of a property value. A combined value (several property bits) takes the colour of
	/// its highest bit; an unknown value is white.
	/// </summary>
	public Color GetCharacterPropertyColor(int property)
	{
		if (null == m_CharacterPropertyColor || 0 == m_CharacterPropertyColor.Count)
		{
			BuildCharacterPropertyColor();
		}

		Color color;
		if (m_CharacterPropertyColor.TryGetValue(property, out color))
		{
			return color;
		}

		for (int bit = 1 << 30; bit > 0; bit >>= 1)
		{
			if ((property & bit) != 0 && m_CharacterPropertyColor.TryGetValue(bit, out color))
			{
				return color;
			}
		}

		return Color.white;
	}

	/// <summary>
	/// Colour of the highest property in the list.
	/// </summary>
	public Color GetCharacterPropertyColor(List<CHARACTER_PROPERTY> characterProperty)
	{
		if (null == characterProperty || 0 == characterProperty.Count)
		{
			return GetCharacterPropertyColor((int)CHARACTER_PROPERTY.PROPERTY_EMPTY);
		}

		return GetCharacterPropertyColor((int)characterProperty.Max());
	}

	/// <summary>
	/// The CharacterPropertyTypes value of a property list: NORMAL for none, the property itself
	/// for one, MIX for several.
	/// </summary>
	public int GetCharacterIndex(List<CHARACTER_PROPERTY> characterProperty)
	{
		if (null == characterProperty || 0 == characterProperty.Count)
		{
			return (int)CharacterPropertyTypes.NORMAL;
		}

		int property = (int)characterProperty[0];
		if (1 == characterProperty.Distinct().Count() && Enum.IsDefined(typeof(CharacterPropertyTypes), property))
		{
			return property;
		}

		return (int)CharacterPropertyTypes.MIX;
	}

	#endregion

	#region Speciality

	/// <summary>
	/// Sprite of a speciality: 1 bronze, 2 silver, 3 gold; empty for anything else.
	/// </summary>
	public string SpecialityIconSetting(int speciality)
	{
		switch (speciality)
		{
			case 1: return SpecialityIcon.rare_bronze.ToString();
			case 2: return SpecialityIcon.rare_silver.ToString();
			case 3: return SpecialityIcon.rare_gold.ToString();
		}

		return string.Empty;
	}

	/// <summary>
	/// Prefix of the two frame sprites of a speciality (f_silver, f_gold); empty where it has no
	/// frame.
	/// </summary>
	public string SpecialityFrameIcon(int speciality)
	{
		if (speciality == (int)global::SpecialityFrameIcon.f_silver || speciality == (int)global::SpecialityFrameIcon.f_gold)
		{
			return ((global::SpecialityFrameIcon)speciality).ToString();
		}

		return string.Empty;
	}

	#endregion

	#region Combo

	public void ComboClear()
	{
		m_ComboCount = 0;
	}

	/// <summary>
	/// One more hit in the running combo: the highest combo is kept for the missions and the
	/// combo display counts up to the new value.
	/// </summary>
	public void ComboCountUp()
	{
		m_ComboCount++;

		if (null != MissionMgr.instance && m_ComboCount > MissionMgr.instance.currentMaxComboCount)
		{
			MissionMgr.instance.currentMaxComboCount = m_ComboCount;
		}

		if (null != comboSystem)
		{
			comboSystem.ComboUpCnt(m_ComboCount);
		}
	}

	#endregion

	/// <summary>
	/// Sum of the combat power (UnitInfo.GetPT) of one side's units in a battle of the given type.
	/// </summary>
	public int MeasureTotalCombatPower(BATTLE_TYPE battleType, UNIT_TYPE unitType)
	{
		List<UnitInfo> units = new List<UnitInfo>();

		if (BATTLE_TYPE.CORPS == battleType)
		{
			LegionInfo legion = (UNIT_TYPE.TEAM == unitType) ? currentLegionInfo : currentEnemyLegionInfo;
			if (null != legion && null != legion.partyinfos)
			{
				legion.partyinfos.Where(x => null != x && null != x.unitInfo).Each(x => units.AddRange(x.unitInfo));
			}
		}
		else if (UNIT_TYPE.TEAM == unitType)
		{
			if (null != currentPartyInfo)
			{
				units.AddRange(currentPartyInfo);
			}
		}
		else if (BATTLE_TYPE.PVP == battleType)
		{
			if (null != enemyPlayerPartyInfo)
			{
				units.AddRange(enemyPlayerPartyInfo);
			}
		}

		float total = 0f;
		units.Where(x => null != x && x.characterId > 0).Each(x => total += x.GetPT());

		return (int)total;
	}

	/// <summary>
	/// Units that wear any equipment cannot be sold or used as material.
	/// </summary>
	public bool CheckHaveEquip(UnitInfo unitInfo)
	{
		if (null == unitInfo)
		{
			return false;
		}

		return unitInfo.weapon > 0 || unitInfo.armor > 0 || unitInfo.accessory1 > 0 || unitInfo.accessory2 > 0;
	}

	/// <summary>
	/// Checks a stage entry request against what the player owns: the element it consumes and
	/// the ink, silver, fp and luna of its entry, enchant and bless wallets.
	/// </summary>
	public EnterStageResult CanEnterStage(QentStage qEntStage)
	{
		if (null == qEntStage || 0 >= qEntStage.stage_id)
		{
			return EnterStageResult.NullStage;
		}

		ulong silver = 0, fp = 0, luna = 0;
		int ink = 0;
		foreach (lego.Wallet cost in new lego.Wallet[] { qEntStage.wallet, qEntStage.enchant_wallet, qEntStage.bless_wallet })
		{
			if (null == cost)
			{
				continue;
			}

			silver += cost.silver;
			fp += cost.fp;
			luna += cost.luna;
			if (null != cost.ink)
			{
				ink += cost.ink.last_value;
			}
		}

		global::Wallet wallet = clientInfo.wallet;

		if (ink > wallet.ink.inklastvalue)
		{
			return EnterStageResult.NotEnoughInk;
		}

		if (silver > wallet.silver)
		{
			return EnterStageResult.NotEnoughSilver;
		}

		if (fp > wallet.fp)
		{
			return EnterStageResult.NotEnoughFP;
		}

		if (luna > wallet.luna)
		{
			return EnterStageResult.NotEnoughLuna;
		}

		if (null != qEntStage.element && 0 < qEntStage.element.count)
		{
			ElementData element = m_ElementDatas.FirstOrDefault(x => x.elementid == qEntStage.element.element_id);
			if (null == element || element.count < qEntStage.element.count)
			{
				return EnterStageResult.NotEnoughElement;
			}
		}

		return EnterStageResult.Success;
	}

	/// <summary>
	/// True when the party of that slot is out on a suppression.
	/// </summary>
	public bool isSuppression(int partySlot)
	{
		if (null == SuppressionMgr.instance)
		{
			return false;
		}

		return null != SuppressionMgr.instance.GetSuppressionFromPartySlot(partySlot);
	}

	/// <summary>
	/// Opens the raid socket when it is not open yet and logs in with the raid token.
	/// </summary>
	public void SendRaidLogin()
	{
		if (!Client.instance.isRaidTCP)
		{
			bool connected = Client.instance.StartTCP(raidServerIP, raidServerPort, new RaidSocketDisconnectadapter());
			if (!connected)
			{
				DebugFileLogger.LogError("Failed Connect to Raid Server");
				return;
			}
		}

		QRaidLogin login = new QRaidLogin();
		login.token = raidToken;
		Client.SendTCP(login);
	}

	/// <summary>
	/// The chosen support friend is gone: the choice is dropped and the support list asked for
	/// again.
	/// </summary>
	public void RefreshFriendData()
	{
		selectFriendInfo = null;
		completeSupportFriendList = false;
		Client.Send(new QfriendSupportList());
	}

	public string GetLocaleString(LocalizingTextIndex index)
	{
		return GetLocaleString((int)index);
	}

	/// <summary>
	/// 1-based place of a suppression map in suppressionDungeon (grp_N of the map screen); 0 when
	/// the map is not there.
	/// </summary>
	public int SuppressionMapIndex(int mapId)
	{
		if (null == suppressionDungeon)
		{
			return 0;
		}

		return suppressionDungeon.FindIndex(x => x.mapId == mapId) + 1;
	}

	public string GetBundleId()
	{
		return DorlevioSDK.GetBundleID();
	}

	/// <summary>
	/// Text value of a game data constant; empty when there is none.
	/// </summary>
	public string GetConstantValue(string constantName)
	{
		if (string.IsNullOrEmpty(constantName))
		{
			DebugFileLogger.LogError("constantName is null or empty");
			return string.Empty;
		}

		var constantInfo = gameData.constant.FirstOrDefault(x => x.constant_name == constantName);
		if (null == constantInfo)
		{
			DebugFileLogger.LogError("null == constantInfo " + constantName);
			return string.Empty;
		}

		return constantInfo.constant_value;
	}

	/// <summary>
	/// Row index of a list: the copy of the item template under the grid, named like
	/// "itm_name$1" for index 0. It is made the first time.
	/// </summary>
	public UIRootEx GetItemUiRoot(UIRootEx itemTemplate, GameObject gridObj, int index)
	{
		if (null == itemTemplate || null == gridObj)
		{
			DebugFileLogger.LogError("null == itemTemplate || null == gridObj");
			return null;
		}

		string itemName = string.Format("{0}${1}", itemTemplate.gameObject.name, index + 1);
		Transform child = gridObj.transform.FindChild(itemName);
		GameObject newListItem = (null != child) ? child.gameObject : null;

		if (null == newListItem)
		{
			newListItem = (GameObject)Instantiate(itemTemplate.gameObject);
			newListItem.transform.parent = gridObj.transform;

			UIPanel uipanel = newListItem.GetComponent<UIPanel>();
			if (null != uipanel)
			{
				// The row is drawn by the list's panel, not one of its own.
				DestroyImmediate(uipanel);
			}

			newListItem.name = itemName;
			newListItem.transform.localScale = Vector3.one;
			newListItem.transform.localPosition = Vector3.zero;
		}

		newListItem.SetActive(true);

		UIRootEx uiListItemRoot = newListItem.GetComponent<UIRootEx>();
		if (null == uiListItemRoot)
		{
			return null;
		}

		uiListItemRoot.UpdateGUIObjects();

		return uiListItemRoot;
	}

	/// <summary>
	/// The data tables name the shown values by lego.DISPLAY_TYPE, whose values are those of
	/// DisplayEquipFormatTypes.
	/// </summary>
	private string GetEquipData(lego.DISPLAY_TYPE type, EquipmentData equip)
	{
		return GetEquipData((DisplayEquipFormatTypes)type, equip);
	}

	#region Reward text

	// A reward is a JSON object of one entry: {"silver":100}, or {"GIFT_TYPE_CHARACTER":[[id, count]]}
	// for the rewards that name an object.

	/// <summary>
	/// Key of the reward: "silver", "luna", "fp", ... or a GIFT_TYPE name.
	/// </summary>
	public string GetRewardType(string reward)
	{
		JsonData data = ParseReward(reward);
		if (null == data)
		{
			return string.Empty;
		}

		return data.objectList[0].Key;
	}

	/// <summary>
	/// Amount of the reward.
	/// </summary>
	public int GetRewardValue(string reward)
	{
		int id, count;
		return GetRewardAmount(reward, out id, out count) ? count : 0;
	}

	/// <summary>
	/// Icon sprite of the reward, or its display name when isLabel is set.
	/// </summary>
	public string GetSpriteName(string reward, bool isLabel)
	{
		string key = GetRewardType(reward);
		if (string.IsNullOrEmpty(key))
		{
			return string.Empty;
		}

		int id, count;
		GetRewardAmount(reward, out id, out count);

		if (key == "silver" || key == "luna")
		{
			return isLabel ? GetRewardName(key, id) : string.Format("icon_{0}", key);
		}

		return isLabel ? GetRewardName(key, id) : GetMoneyInfo(ConvertToGiftType(key), Moneyinfo_Return_Type.string_icon, id);
	}

	/// <summary>
	/// Label of the reward: its amount, with thousands separators when useComma is set, after
	/// its name when withName is set.
	/// </summary>
	public string GetRewardLocale(string reward, bool withName, bool useComma = false)
	{
		int id, count;
		if (!GetRewardAmount(reward, out id, out count))
		{
			return string.Empty;
		}

		string amount = useComma ? count.ToString("N0") : count.ToString();
		if (!withName)
		{
			return amount;
		}

		return string.Format("{0} {1}", GetRewardName(GetRewardType(reward), id), amount);
	}

	private string GetRewardName(string key, int id)
	{
		if (key == "silver" || key == "luna")
		{
			return GetLocaleString(key);
		}

		return GetMoneyInfo(ConvertToGiftType(key), Moneyinfo_Return_Type.string_label, id);
	}

	private JsonData ParseReward(string reward)
	{
		if (string.IsNullOrEmpty(reward))
		{
			return null;
		}

		JsonData data = JsonMapper.ToObject(reward);
		if (null == data || !data.IsObject || 0 == data.Count)
		{
			DebugFileLogger.LogError("reward is not a JSON object : " + reward);
			return null;
		}

		return data;
	}

	private bool GetRewardAmount(string reward, out int id, out int count)
	{
		id = 0;
		count = 0;

		JsonData data = ParseReward(reward);
		if (null == data)
		{
			return false;
		}

		JsonData value = data.objectList[0].Value;
		if (value.IsArray)
		{
			// [[id, count], ...]: the first pair.
			if (0 == value.Count || !value[0].IsArray || 2 > value[0].Count)
			{
				return false;
			}

			int.TryParse(value[0][0].ToString(), out id);
			int.TryParse(value[0][1].ToString(), out count);
			return true;
		}

		return int.TryParse(value.ToString(), out count);
	}

	#endregion

	#region Scroll list

	/// <summary>
	/// True when the grid holds more rows (or columns) than its panel shows at once, so that the
	/// list can scroll.
	/// </summary>
	public bool CheckLessMinNum(UIPanel panel, UIGrid grid, UIGrid.Arrangement arrangement)
	{
		if (null == panel || null == grid)
		{
			return false;
		}

		int count = 0;
		foreach (Transform child in grid.transform)
		{
			if (child.gameObject.activeSelf)
			{
				count++;
			}
		}

		int lines = (grid.maxPerLine > 0) ? (count + grid.maxPerLine - 1) / grid.maxPerLine : count;

		if (UIGrid.Arrangement.Horizontal == arrangement)
		{
			int shown = Mathf.FloorToInt(panel.width / grid.cellWidth);
			int columns = (grid.maxPerLine > 0) ? Mathf.Min(count, grid.maxPerLine) : count;
			return columns > shown;
		}

		return lines > Mathf.FloorToInt(panel.height / grid.cellHeight);
	}

	/// <summary>
	/// Offset that brings the content bounds (min, max, in the panel's space) back inside the
	/// panel's clip area: an edge that has moved into the area is pulled back to it. Content
	/// smaller than the area is pinned to its top left corner when alignTopLeft is set.
	/// </summary>
	public Vector3 CalculateConstrainOffset(Vector3 min, Vector3 max, UIPanel panel, bool alignTopLeft)
	{
		Vector4 clip = panel.clipRange;
		float halfWidth = panel.width * 0.5f;
		float halfHeight = panel.height * 0.5f;

		Vector2 areaMin = new Vector2(clip.x - halfWidth, clip.y - halfHeight);
		Vector2 areaMax = new Vector2(clip.x + halfWidth, clip.y + halfHeight);

		Vector3 offset = Vector3.zero;

		if (max.x - min.x > areaMax.x - areaMin.x)
		{
			if (min.x > areaMin.x) offset.x = areaMin.x - min.x;
			else if (max.x < areaMax.x) offset.x = areaMax.x - max.x;
		}
		else if (alignTopLeft)
		{
			offset.x = areaMin.x - min.x;
		}

		if (max.y - min.y > areaMax.y - areaMin.y)
		{
			if (max.y < areaMax.y) offset.y = areaMax.y - max.y;
			else if (min.y > areaMin.y) offset.y = areaMin.y - min.y;
		}
		else if (alignTopLeft)
		{
			offset.y = areaMax.y - max.y;
		}

		return offset;
	}

	#endregion
}
