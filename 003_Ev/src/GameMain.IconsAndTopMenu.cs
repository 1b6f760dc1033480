/*
 * Turns master game data into display strings and sprite names, and manages the shared loading
 * screen, top menu and chat dialog. Reward and gift records all go through GetMoneyInfo, which
 * picks the character, equipment, element or money table by gift type and returns either an icon
 * name or a label. Locale keys of the form "@<number>" are resolved by getLocaleToId. The loading
 * screen is reference-counted, so input stays off until every Show has a matching Hide. The top
 * menu and chat dialog load asynchronously through GUIMgr; their callbacks fill loadTopMenu and
 * loadChattingDialog, and the methods that use them return early until those fields are set.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LitJson;
using lego;

public partial class GameMain : MonoBehaviour {

	#region EquipData
	/// <summary>
	/// Finds the equipment master row by equipmentId, then the reinforce row for that row's
	/// reinforce_pattern at the item's current reinforce level. display_count picks how many stat
	/// columns (one to six) to show, taken in order from format_1 onward and joined with single
	/// spaces. For example, Column_2 with format_1 DISPLAY_AP and format_2 DISPLAY_HP, ap 120 and
	/// hp 500, gives "&lt;AP label&gt; : 120 &lt;HP label&gt; : 500". A failed lookup returns a
	/// single space; a display_count outside the Column cases returns an empty string.
	/// </summary>
	public string GetEquipmentDisplayText(EquipmentData equipData)
	{
		DebugFileLogger.Log("GetEquipmentDisplayText");
		lego.EQUIPMENT equipmentData = instance.gameData.m_safe_equipment.GetEquipmentData(x=> x.equipment_id == equipData.equipmentId).FirstOrDefault();
		if(null == equipmentData)
		{
			DebugFileLogger.LogError("equipmentData == nul");
			return " ";
		}
		// The reinforce table can hold several rows for one pattern, so the pattern filter is
		// followed by a second filter on r_level that keeps the first row at the item's level.
		lego.REINFORCE reinforceData = instance.gameData.m_safe_reinforce.GetReinforceData(x=> x.reinforce_id == equipmentData.reinforce_pattern).FirstOrDefault(x=> x.r_level == equipData.reinforce);
		if(null == reinforceData)
		{
			DebugFileLogger.LogError("reinforceData == null");
			return " ";
		}
		
		// The integer is cast straight to the enum, so any value without a matching case reaches
		// the default branch.
		DisplayEquipTypes type = (DisplayEquipTypes)reinforceData.display_count;
		switch(type)
		{
		case DisplayEquipTypes.Column_1:
			return string.Format("{0}", GetEquipData(reinforceData.format_1,equipData));
		case DisplayEquipTypes.Column_2:
			return string.Format("{0} {1}", GetEquipData(reinforceData.format_1,equipData) ,GetEquipData(reinforceData.format_2,equipData));
		case DisplayEquipTypes.Column_3:
			return string.Format("{0} {1} {2}", GetEquipData(reinforceData.format_1,equipData), GetEquipData(reinforceData.format_2,equipData), GetEquipData(reinforceData.format_3,equipData));
		case DisplayEquipTypes.Column_4:
			return string.Format("{0} {1} {2} {3}", GetEquipData(reinforceData.format_1,equipData), GetEquipData(reinforceData.format_2,equipData), GetEquipData(reinforceData.format_3,equipData), GetEquipData(reinforceData.format_4,equipData));
		case DisplayEquipTypes.Column_5:
			return string.Format("{0} {1} {2} {3} {4}", GetEquipData(reinforceData.format_1,equipData), GetEquipData(reinforceData.format_2,equipData), GetEquipData(reinforceData.format_3,equipData), GetEquipData(reinforceData.format_4,equipData), GetEquipData(reinforceData.format_5,equipData));
		case DisplayEquipTypes.Column_6:
			return string.Format("{0} {1} {2} {3} {4} {5}", GetEquipData(reinforceData.format_1,equipData), GetEquipData(reinforceData.format_2,equipData), GetEquipData(reinforceData.format_3,equipData), GetEquipData(reinforceData.format_4,equipData), GetEquipData(reinforceData.format_5,equipData), GetEquipData(reinforceData.format_6,equipData));
		default:
			return string.Empty;
		}
			
	}

	/// <summary>
	/// Formats one stat as "label : value". AP, DP and HP are flat values read from the unadjusted
	/// equip. Attack speed, critical rate and move speed come from the rate-adjusted data and get a
	/// '%' suffix. An unknown format type gives an empty string, which still leaves its separating
	/// space in GetEquipmentDisplayText.
	/// </summary>
	private string GetEquipData(DisplayEquipFormatTypes type, EquipmentData equip)
	{
		// The adjustment runs on every call, but only the three rate cases read adjEquip.
		EquipmentData adjEquip = AdjustRateToPercentage(equip);
		switch(type)
		{
		case DisplayEquipFormatTypes.DISPLAY_AP:
			return string.Format("{0} : {1}", instance.GetLocaleString(7020104), equip.ap.ToString());
		case DisplayEquipFormatTypes.DISPLAY_DP:
			return string.Format("{0} : {1}", instance.GetLocaleString(7020105), equip.dp.ToString());
		case DisplayEquipFormatTypes.DISPLAY_HP:
			return string.Format("{0} : {1}", instance.GetLocaleString(7020106), equip.hp.ToString());
		case DisplayEquipFormatTypes.DISPLAY_AS:
			return string.Format("{0} : {1}", instance.GetLocaleString(7020118), (adjEquip.attackSpeed.ToString() + '%'));
		case DisplayEquipFormatTypes.DISPLAY_CR:
			return string.Format("{0} : {1}", instance.GetLocaleString(7020119), (adjEquip.criticalRate.ToString() + '%'));
		case DisplayEquipFormatTypes.DISPLAY_MS:
			return string.Format("{0} : {1}", instance.GetLocaleString(7020120), (adjEquip.moveSpeed.ToString() + '%'));
		default:
			return string.Empty;
		}
	}
	#endregion
	
	#region Infomation

	/// <summary>
	/// Central lookup for gift and reward display. returntype string_icon asks for a sprite name;
	/// any other value asks for label text. obj_id names the character, equipment or element for
	/// those gift types and is ignored by the money fallback. A missing master row is logged and
	/// gives an empty string.
	/// </summary>
	private string GetMoneyInfo(lego.GIFT_TYPE gifttype, Moneyinfo_Return_Type returntype, int obj_id = 0)
	{
		switch(gifttype)
		{
		case lego.GIFT_TYPE.GIFT_TYPE_MESSAGE:
			// A message gift has an icon but no label.
			if(returntype == Moneyinfo_Return_Type.string_icon){return "icon_message";}else{return string.Empty;}
	
		case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_CARD:
			lego.CHARACTER_MASTER charInfo = instance.GetCharacterInfo(obj_id);
			if(null == charInfo){DebugFileLogger.LogError("null == charInfo"); return string.Empty;}
			if(returntype == Moneyinfo_Return_Type.string_icon){return string.Format("face_{0}", charInfo.prefabname);}
			lego.MONEY_INFO moneyInfo2 = instance.gameData.money_info.FirstOrDefault(x => x.money_id == (int)gifttype);
			if(null == moneyInfo2){DebugFileLogger.LogError("Not found Money_info ID : " + gifttype.ToString()); return string.Empty;}
			// The money_info locale string works as a format string, with its slots filled by
			// rarity, speciality and the localized character name.
			string cardlabel = string.Format(getLocaleToId(moneyInfo2.money_locale), charInfo.rarity, charInfo.speciality,getLocaleToId(charInfo.character_name_locale));
			return cardlabel;
		case lego.GIFT_TYPE.GIFT_TYPE_CHARACTER:
			lego.CHARACTER_MASTER charInfo1 = instance.GetCharacterInfo(obj_id);
			if(null == charInfo1){DebugFileLogger.LogError("null == charInfo"); return string.Empty;}
			if(returntype == Moneyinfo_Return_Type.string_icon){return string.Format("face_{0}", charInfo1.prefabname);}
			else{return charInfo1.character_name_locale;}
		case lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT:
			lego.EQUIPMENT equipmentInfo = instance.gameData.m_safe_equipment.GetEquipmentData(x=> x.equipment_id == obj_id).FirstOrDefault();
			if(null == equipmentInfo){DebugFileLogger.LogError("null == euipmentInfo"); return string.Empty;}
			if(returntype == Moneyinfo_Return_Type.string_icon){return string.Format("icon_{0}", equipmentInfo.prefabname);}
			else{ return equipmentInfo.equipment_locale;}
			
		case lego.GIFT_TYPE.GIFT_TYPE_ELEMENT:
			lego.ELEMENT elementInfo = instance.gameData.element.FirstOrDefault(x=> x.element_id == obj_id);
			if(null == elementInfo){DebugFileLogger.LogError("null == elementInfo"); return string.Empty;}
			// The braced block after the if has no else keyword, but the return above makes it act
			// as the label branch.
			if(returntype == Moneyinfo_Return_Type.string_icon){return elementInfo.element_icon_name;}
			{ return elementInfo.element_locale;}
		// Every other gift type is treated as a currency whose money_id equals the enum's integer
		// value. The label is resolved from its "@<number>" key.
		default:
			lego.MONEY_INFO moneyInfo = instance.gameData.money_info.FirstOrDefault(x => x.money_id == (int)gifttype);
			if(null == moneyInfo){DebugFileLogger.LogError("Not found Money_info ID : " + gifttype.ToString()); return string.Empty;}
			if(returntype == Moneyinfo_Return_Type.string_icon){ return moneyInfo.money_icon;}
			else{return getLocaleToId(moneyInfo.money_locale);}
		}
	}
	
	/// <summary>
	/// Parses the quest's reward_type JSON and returns the value of the last "silver" or "luna" key
	/// it finds. It returns 0 when neither key is present. For example,
	/// {"silver":500,"GIFT_TYPE_CHARACTER":[[3,1]]} gives 500.
	/// </summary>
	public int GetQuestRewardNum(lego.QUEST_INFO questInfo)
	{
		JsonData jsonData = JsonMapper.ToObject(questInfo.reward_type);
		int loopcount = 0;
		for(int i = 0; i < jsonData.Count; ++i)
		{
			if(jsonData.objectList[i].Key == "silver" || jsonData.objectList[i].Key == "luna")
			{
				loopcount = (int)jsonData.objectList[i].Value;
			}
		}
		return loopcount;
	}
	
	/// <summary>
	/// Counts top-level reward keys, not quantities: {"silver":500,"luna":20} gives 2.
	/// </summary>
	public int GetQuestRewardCount(lego.QUEST_INFO questInfo)
	{
		JsonData jsonData = JsonMapper.ToObject(questInfo.reward_type);
		return jsonData.Count;
	}

    /// <summary>
    /// Maps each reward's icon name to its amount as text. silver and luna become "icon_silver" and
    /// "icon_luna". A GIFT_TYPE_CHARACTER value is an array of [id, count] pairs, and each pair
    /// gets the character's face icon. Any other key must be a GIFT_TYPE enum name. Dictionary.Add
    /// throws on a repeated key, such as the same character twice or two failed lookups that both
    /// give an empty icon name.
    /// </summary>
    public Dictionary<string, string> GetIconInfo(lego.QUEST_INFO questInfo)
	{
        Dictionary<string, string> dic = new Dictionary<string, string>();	
		int ObjId = 0;
		JsonData jsonData = JsonMapper.ToObject(questInfo.reward_type);
		string key = string.Empty;
		for(int i = 0; i < jsonData.Count; ++i)
		{
			if(jsonData.objectList[i].Key == "silver"|| jsonData.objectList[i].Key == "luna")
			{
				dic.Add(string.Format("icon_{0}",jsonData.objectList[i].Key), jsonData.objectList[i].Value.ToString());

			}
			else if(jsonData.objectList[i].Key.Equals("GIFT_TYPE_CHARACTER"))
			{
				for(int j = 0; j < jsonData.objectList[i].Value.Count; ++j)
				{
					// When TryParse fails, ObjId is 0, so GetMoneyInfo finds no character and the
					// key becomes an empty string.
					int.TryParse(jsonData.objectList[i].Value[j][0].ToString(), out ObjId);
					key = GetMoneyInfo(ConvertToGiftType(jsonData.objectList[i].Key), Moneyinfo_Return_Type.string_icon, ObjId);
				    dic.Add(key , jsonData.objectList[i].Value[j][1].ToString());
				}
			}
			else
			{
				// obj_id is 0 here, so only types handled by the money fallback or the message
				// case resolve to a usable icon.
				key = GetMoneyInfo(ConvertToGiftType(jsonData.objectList[i].Key), Moneyinfo_Return_Type.string_icon, 0);
			    dic.Add(key , jsonData.objectList[i].Value.ToString());
			}
		}
		return dic;
	}
	
	/// <summary>
	/// Adds one entry per top-level key. Keys that are exactly "CHARACTER" or "EQUIPMENT" map to
	/// those gift types, and every other key, including silver and luna, maps to GIFT_TYPE_MESSAGE.
	/// </summary>
	public System.Collections.Generic.List<lego.GIFT_TYPE> GetGiftInfo(lego.QUEST_INFO questInfo)
	{
		System.Collections.Generic.List<lego.GIFT_TYPE> giftList = new List<lego.GIFT_TYPE>();
		JsonData jsonData = JsonMapper.ToObject(questInfo.reward_type);
		for(int i = 0; i  < jsonData.Count; ++i)
		{
			if(jsonData.objectList[i].Key.Equals("CHARACTER") || jsonData.objectList[i].Key.Equals("EQUIPMENT"))
			{
				giftList.Add(jsonData.objectList[i].Key.Equals("CHARACTER") ? lego.GIFT_TYPE.GIFT_TYPE_CHARACTER : lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT);
			}
			else
			{
				giftList.Add(lego.GIFT_TYPE.GIFT_TYPE_MESSAGE);
			}			
		}
		return giftList;
	}
	
	/// <summary>
	/// Collects object ids in key order. A CHARACTER or EQUIPMENT array adds one id per [id, ...]
	/// pair, and any other key adds a single 0. The list can be longer than GetGiftInfo's:
	/// {"CHARACTER":[[5,1],[7,1]],"silver":100} gives ids [5,7,0] but only two gift types.
	/// </summary>
	public System.Collections.Generic.List<int> GetGiftId(lego.QUEST_INFO questInfo)
	{
		System.Collections.Generic.List<int> giftList = new List<int>();
		JsonData jsonData = JsonMapper.ToObject(questInfo.reward_type);
		int id = 0;
		for(int i = 0; i < jsonData.Count; ++i)
		{
			if(jsonData.objectList[i].Key.Equals("CHARACTER") || jsonData.objectList[i].Key.Equals("EQUIPMENT"))
			{
				for(int j = 0; j < jsonData.objectList[i].Value.Count; ++j)
				{
					int.TryParse(jsonData.objectList[i].Value[j][0].ToString(), out id);
					giftList.Add(id);
				}
			}
			else
			{
				giftList.Add(0);
			}		
		}
		return giftList;
	}
	
	/// <summary>
	/// Enum.Parse is case-sensitive and throws ArgumentException for a name that is not in
	/// GIFT_TYPE, so an unexpected reward key stops the whole JSON walk.
	/// </summary>
	public lego.GIFT_TYPE ConvertToGiftType(string jsonObjListKey)
	{
		return (lego.GIFT_TYPE)System.Enum.Parse(typeof(lego.GIFT_TYPE), jsonObjListKey);
	}

	/// <summary>
	/// These overloads adapt each reward record type to GetMoneyInfo in icon or label mode. Records
	/// that carry their gift type as an integer cast it to GIFT_TYPE.
	/// </summary>
	public string GetIconName(Package_Reward reward)
	{
		return GetMoneyInfo(reward.Type, Moneyinfo_Return_Type.string_icon, reward.Obj_ID);
	}
	
	public string GetLabelName(Package_Reward reward)
	{
		return GetMoneyInfo(reward.Type, Moneyinfo_Return_Type.string_label, reward.Obj_ID);
	}


	public string GetIconName(lego.QUEST_INFO questInfo)
	{
		return string.Empty;
	}
	
	public string GetIconName(lego.MISSION_INFO mission_info)
	{
		return GetMoneyInfo(mission_info.mission_gift_type, Moneyinfo_Return_Type.string_icon, mission_info.reward_id);
	}
	
	public string GetIconName(lego.ATTENDANCE_INFO attedanceinfo)
	{
		return GetMoneyInfo(attedanceinfo.gift_type, Moneyinfo_Return_Type.string_icon, attedanceinfo.gift_object_id);
	}
	public string GetLabelName(lego.ATTENDANCE_INFO attedanceinfo)
	{
		return GetMoneyInfo(attedanceinfo.gift_type, Moneyinfo_Return_Type.string_label, attedanceinfo.gift_object_id);
	}
	public string GetElementLable(GiftInfo giftInfo)
	{
		return GetMoneyInfo((lego.GIFT_TYPE)giftInfo.atype, Moneyinfo_Return_Type.string_label, giftInfo.id);	
	}
	
	public string GetIconName(GiftInfo giftinfo)
	{
		return GetMoneyInfo((lego.GIFT_TYPE)giftinfo.atype, Moneyinfo_Return_Type.string_icon, giftinfo.id);	
	}
	public string GetLabelName(GiftInfo giftinfo)
	{
		return GetMoneyInfo((lego.GIFT_TYPE)giftinfo.atype, Moneyinfo_Return_Type.string_label, giftinfo.id);	
	}
	
	/// <summary>
	/// Reads the money_info icon for a lego.GiftType by its integer value. It returns null, not an
	/// empty string, when the row or the icon is missing, so callers must check for null.
	/// </summary>
	public string SettingIcon(lego.GiftType giftType)
	{
		string iconName = 	instance.gameData.money_info.Where(x => x.money_id == (int)giftType).Select(x => x.money_icon).FirstOrDefault();
		if(string.IsNullOrEmpty(iconName))
		{
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(iconName)");
			return null;
		}
		return iconName;
	}
	
	public string getLocaleToId(string id)
	{
		if(id.StartsWith("@"))
		{
			string content = null;
			string[] dividIdAndLabel = id.Split('@');
			int contentId = 0;
			if(dividIdAndLabel.Length != 2){return null;}
			if(int.TryParse(dividIdAndLabel[1], out contentId))
			{
				return instance.GetLocaleString(contentId);
			}
		}
		return null;
	}
	
	/// <summary>
	/// Fetches the format string by id and fills it with one or two values. content is resolved
	/// first when it is an "@" key. The method returns null if the format is empty or content ends
	/// up empty. content2 is optional; leaving it null picks the one-argument overload.
	/// </summary>
	public string SettingFormat(int formatId, string content, string content2 = null)
	{
		string format = instance.GetLocaleString(formatId);
		if(string.IsNullOrEmpty(format))
		{							
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(format)");
			return null;
		}
		if(content.StartsWith("@"))
		{
			content = getLocaleToId(content);
		}
		if(string.IsNullOrEmpty(content))
		{							
			DebugFileLogger.LogError("true == string.IsNullOrEmpty(content)");
			return null;
		}
		return content2 == null ? string.Format(format, content):string.Format(format, content, content2);
	}

    /// <summary>
    /// Fits a message into the label's lineWidth, cutting it with "..." when it is too wide. A
    /// lineWidth of 0 means no limit. Widths are font-measured sizes multiplied by the label's x
    /// scale only.
    /// </summary>
    public void ConventerString(UILabel uilabel, string message)
	{

		string strResult = message;
		
		Vector3 Labelsize =  uilabel.font.CalculatePrintedSize(strResult, false, UIFont.SymbolStyle.None)*uilabel.transform.localScale.x; 
		if(uilabel.lineWidth == 0)
		{
			uilabel.text = strResult;
		   return;
		}
		 
		
		if(Labelsize.x < uilabel.lineWidth)
		{
			uilabel.text = strResult;
			return;
		}
		
		// Drops one character per pass until the text measures at most lineWidth - 30, which
		// leaves room for the ellipsis. With lineWidth 200, trimming stops at the first prefix 170
		// or narrower, and then "..." is added.
		while(true)
		{
			strResult = strResult.Remove(strResult.Length-1);
			Labelsize =  uilabel.font.CalculatePrintedSize(strResult, false, UIFont.SymbolStyle.None)*uilabel.transform.localScale.x; 
			if(Labelsize.x  > uilabel.lineWidth - 30)
			{
				continue;
			}
			strResult += "...";
			break;
		}
		
		uilabel.text = strResult;
	}	

	#endregion
	/// <summary>
	/// [디자인정책] 무한대전 - 아이디가 바뀌어도 클리어 스테이지는 유지되어야 한다
	/// </summary>
	public int infinite_clear_num
	{
		get
		{
		
			return m_infinite_clear_num;
		}
		set
		{
			// The value can only go up: with 12 stored, setting 10 leaves 12 and setting 15 stores
			// 15.
			if(value > m_infinite_clear_num)
			{
				m_infinite_clear_num = value;
			}
		}
	}
	
	public string upgradeEffectName
	{
		get{return m_UpgradeEffectName;}
		set{m_UpgradeEffectName = value;}
	}
	
	public string successEffectName
	{
		get{return m_SuccessEffectName;}
	}
	
	public string succNumEffectName
	{
		get{return m_SuccNumEffectName;}	
	}
	
	public string succTextEffectName
	{
		get{return m_SuccTextEffectName;}	
	}

	/// <summary>
	/// The screen counts as up while any Show call still lacks its matching Hide.
	/// </summary>
	public bool IsNetworkLoadingScreen()
	{
		return m_NetworkLoadingScreenRefCounting > 0; 
	}

	/// <summary>
	/// Each call increments the count with no upper limit and turns UI input off. With no screen
	/// object assigned, nothing happens and the count does not change.
	/// </summary>
	public void ShowNetWorkLoadingScreen()
	{
		if(null == networkLoadingScreen)
			return;

		networkLoadingScreen.SetActive(true);
		UICamera.enableInput = false;
		DebugFileLogger.Log("ShowNetWorkLoadingScreen :: UICamera.enableInput = false");
		
		m_NetworkLoadingScreenRefCounting++;
		DebugFileLogger.Log("networkloading ref : " + m_NetworkLoadingScreenRefCounting);
	}
	
	/// <summary>
	/// The screen hides only when the count reaches zero. Show, Show, Hide leaves it visible at 1;
	/// a second Hide takes it to 0, hides it and turns input back on. A negative count is clamped
	/// to 0, so an extra Hide cannot push later Shows out of balance.
	/// </summary>
	public void HideNetworkdLoadingScreen()
	{
		if(null == networkLoadingScreen)
			return;
		
		m_NetworkLoadingScreenRefCounting--;
		DebugFileLogger.Log("networkloading ref : " + m_NetworkLoadingScreenRefCounting);
		if(m_NetworkLoadingScreenRefCounting <= 0)
		{
			m_NetworkLoadingScreenRefCounting = 0;
			networkLoadingScreen.SetActive(false);				
			UICamera.enableInput = true;
			DebugFileLogger.Log("HideNetworkdLoadingScreen : UICamera.enableInput = true");
		}
	}
	
	/// <summary>
	/// 로딩바를 강제로 0으로 내림
	/// </summary>
	public void AllHideNetworkLoadingScreen()
	{
		// Drops every outstanding Show at once. Hide calls still pending from earlier requests
		// then clamp at 0 instead of going negative.
		DebugFileLogger.Log("AllHideNetworkLoadingScreen");
		if(null == networkLoadingScreen)
		{
			DebugFileLogger.LogError("null == networkLoadingScreen");
			return;
		}
		
		DebugFileLogger.LogError("m_NetworkLoadingScreenRefCounting = 0 , SetActive(false)");
		m_NetworkLoadingScreenRefCounting = 0;
		networkLoadingScreen.SetActive(false);				
		UICamera.enableInput = true;
		DebugFileLogger.Log("AllHideNetworkLoadingScreen : UICamera.enableInput = true");		
	}
	

	/// <summary>
	/// TopMenu
	/// </summary>
	private void LoadTopMenu(UIRootEx rootex)
	{
		// The field is set before the TopMenu cast is checked, so loadTopMenu stays filled even
		// when the loaded root is not a TopMenu.
		loadTopMenu = rootex.gameObject;
		
		if(null ==   loadTopMenu)
		{
			DebugFileLogger.LogError("null == loadTopMenu");
			return;
		}
		TopMenu topMenu = rootex as TopMenu;
	
		if(null == topMenu)
		{
			DebugFileLogger.LogError("null == topMenu");
			return;
		}
		// After parenting, the menu is positioned by the coroutine and then refreshed.
		loadTopMenu.transform.parent = transform;
		MoveTopMenu();
		UpdateTopMenu();
	}
	
	/// <summary>
	/// If the menu is already loaded, finish runs at once. Otherwise GUIMgr loads "dlg_top_menu"
	/// and is given both finish and the private overload as callbacks.
	/// </summary>
	public void LoadTopMenu(Action finish = null)
	{		
		
		if(null != loadTopMenu)
		{
			if(finish != null)
				finish();
			return;
		}
		GUIMgr.instance.Load("dlg_top_menu" ,finish, LoadTopMenu);
	}

	/// <summary>
	/// Clearing the field lets the next LoadTopMenu load the menu again.
	/// </summary>
	public void UnLoadTopMenu()
	{

		if(null == loadTopMenu)
		{
			DebugFileLogger.LogError("null == loadTopMenu");
			return;
		}
		GUIMgr.instance.UnLoad("dlg_top_menu");
		loadTopMenu = null;
	}	
	
	/// <summary>
	/// Returns false when the menu is not loaded, lacks a TopMenu component or has not finished
	/// initializing; otherwise it returns TopMenu's own result.
	/// </summary>
	public bool SetTopMenuBarVisible(GameStateTypes gameStateType)
	{
		


		if(null == loadTopMenu)
		{
			DebugFileLogger.LogError("null == loadTopMenu");
			return false;
		}
		
		TopMenu topMenu = loadTopMenu.GetComponent<TopMenu>();
		
		if(topMenu == null)
		{
			DebugFileLogger.LogError("null == topMenu");
			return false;
		}
		
		if(false == topMenu.isInitialize)
		{
			DebugFileLogger.LogError("topMenu Initialize not yet ");
			return false;
		}
		
		return topMenu.SetTopMenuBarVisible(gameStateType);
	}
	
	public void SetTopMenuBarIcon(GameStateTypes gameStateType)
	{
		if(null == loadTopMenu)
		{
			DebugFileLogger.LogError("null == loadTopMenu");
			return;
		}
		
		TopMenu topMenu = loadTopMenu.GetComponent<TopMenu>();
		
		if(topMenu == null)
		{
			DebugFileLogger.LogError("null == topMenu");
			return;
		}
		
		if(false == topMenu.isInitialize)
		{
			DebugFileLogger.LogError("topMenu Initialize not yet ");
			return;
		}
	
		topMenu.SetTopMenuBar(gameStateType);
	}
	
	/// <summary>
	/// Stops any earlier run before starting a new one, so only one positioning pass is active and
	/// the newest call decides the final position.
	/// </summary>
	public void MoveTopMenu()
	{
		if(CoroutineEx.IsCoroutineEx(this,"MoveTopMenuNow"))
		{
			CoroutineEx.StopCoroutineEx(this, "MoveTopMenuNow");
		}
		CoroutineEx.StartCoroutineEx(this, "MoveTopMenuNow", null, null);
	}
	
	public void UpdateTopMenu()
	{
		if(null == loadTopMenu)
		{
			DebugFileLogger.LogError("null == loadTopMenu");
			return;
		}
		
		TopMenu topMenu = loadTopMenu.GetComponent<TopMenu>();
		
		if(topMenu == null)
		{
			DebugFileLogger.LogError("null == topMenu");
			return;
		}
		
		if(false == topMenu.isInitialize)
		{
			DebugFileLogger.LogError("topMenu Initialize not yet ");
			return;
		}
		
		topMenu.UpdateTopMenu();
	}
	public void UpdateWallet()
	{
		if(null == loadTopMenu)
		{
			DebugFileLogger.LogError("null == loadTopMenu");
			return;
		}
		
		TopMenu topMenu = loadTopMenu.GetComponent<TopMenu>();
		
		if(topMenu == null)
		{
			DebugFileLogger.LogError("null == topMenu");
			return;
		}
		
		if(false == topMenu.isInitialize)
		{
			DebugFileLogger.LogError("topMenu Initialize not yet ");
			return;
		}
		
		topMenu.UpdateWallet();
	}
	

	/// <summary>
	///  Topmenu 
	/// </summary>
	private IEnumerator MoveTopMenuNow()
	{		
		// The top menu waits here until GetTopPosition has finished. If that coroutine exits
		// early, topMenuPos keeps its previous value and that value is still applied.
		yield return CoroutineEx.StartCoroutineEx(this,"GetTopPosition",null, null);
		
		if(null == loadTopMenu)
		{
			DebugFileLogger.LogError("null == loadTopMenu");
			yield break;
		}
		
		TopMenu topMenu = loadTopMenu.GetComponent<TopMenu>();
		if(topMenu == null)
		{
			DebugFileLogger.LogError("null == topMenu");
			yield break;
		}
		topMenu.SetPosition(topMenuPos);
		// The menu is made visible only after it has been positioned.
		loadTopMenu.SetActive(true);		
				
	}
	
	/// <summary>
	/// Waits until the current game state has a UI root, then stores the world position of its
	/// pnl_Top panel. For a root named "Lobby", the path searched is "Lobby/AnchorTop/pnl_Top". The
	/// wait condition reads currentGameState again each time it is checked.
	/// </summary>
	private IEnumerator GetTopPosition()
	{									
		if(GameStateMgr.instance == null)
		{
			DebugFileLogger.LogError("GameStateMgr.instance == null");
			yield break;
		}
		
		if(GameStateMgr.instance.currentGameState == null)
		{
			DebugFileLogger.LogError("GameStateMgr.instance.currentGameState == null");
			yield break;
		}
		
		yield return new Ev.WaitForCondition(()=>GameStateMgr.instance.currentGameState.uiRoot != null);
		
		GameObject pnlTop = GameStateMgr.instance.currentGameState.uiRoot.GetObject(GameStateMgr.instance.currentGameState.uiRoot.name +"/AnchorTop/pnl_Top");
		
		if(pnlTop == null)
		{
			DebugFileLogger.LogError("anchorTop not Found.. findPath : " + GameStateMgr.instance.currentGameState.uiRoot.name +"/AnchorTop/pnl_Top");
			yield break;
		}

		topMenuPos = pnlTop.transform.position;
		

		
		yield break;
	}


	
	/// <summary>
	/// ChattingDialog
	/// </summary>
	public void ShowChattingDialog()
	{
		// Shows the loaded chat dialog, sets its font on first use only, refreshes its GUI and
		// fills it with ChatMgr's stored messages. The IsActiveChattingDialog flag is set only
		// after the list step.
		DebugFileLogger.Log("ShowChattingDialog");
		if(null == loadChattingDialog)
		{
			DebugFileLogger.LogError("null == loadChattingDialog");
			return;
		}
		
		loadChattingDialog.SetActive(true);
		ChattingDialog chatDlg = loadChattingDialog.GetComponent<ChattingDialog>();
		if(null == chatDlg)
		{
			DebugFileLogger.LogError("null == chatDlg");
			return;
		}
		if(false == chatDlg.fontLoadComplete)
		{
			chatDlg.SetFont();				
		}
		chatDlg.SetChattingDialogGUI();
		
		/// Get Chat TextMessages from ChatMgr
		List<string> textList = ChatMgr.instance.GetChats();
		if(textList == null)
		{
			DebugFileLogger.Log("textList == null");
			return;
		}
		// An empty list is logged, and nothing is passed to the dialog.
		if(textList.Count() != 0)
		{
			chatDlg.SetTextList(textList);
		}
		else
		{
			DebugFileLogger.Log("textList.Count() : " + textList.Count());
		}
		IsActiveChattingDialog = true;
	}
	
	/// <summary>
	/// Hiding also clears the dialog's messages and sets the popup state back to NO_USE_POPUP.
	/// </summary>
	public void HideChattingDialog()
	{
		if(null == loadChattingDialog)
		{
			DebugFileLogger.LogError("null == loadChattingDialog");			
			return;
		}
		
		loadChattingDialog.SetActive(false);
		ChattingDialog chattingDialog = loadChattingDialog.GetComponent<ChattingDialog>();
		if(null == chattingDialog)
		{
			DebugFileLogger.LogError("null == chattingDialog");
			return;
		}
		chattingDialog.ClearTextList();
		
		IsActiveChattingDialog = false;
		instance.Current_PopupState = PopState.NO_USE_POPUP;
	}
	
	/// <summary>
	/// Does nothing when the chat dialog is not loaded. After the message is added, the top menu's
	/// rolling notice is shown whether or not the dialog is visible.
	/// </summary>
	public void AddChatInTextList()
	{
		if(null == loadChattingDialog)
		return;
		ChattingDialog chattingDialog = loadChattingDialog.GetComponent<ChattingDialog>();
		if(null == chattingDialog)
		{
			DebugFileLogger.LogError("null == chattingDialog");
			return;
		}
		
		/// Add the Chat to TextList
		chattingDialog.AddChatMsg();
		if(instance.loadTopMenu == null)
		{
			DebugFileLogger.Log("GameMain.instance.loadTopMenu == null");
			return;
		}
		TopMenu tmp = instance.loadTopMenu.GetComponent<TopMenu>();
		
		if(tmp == null)
		{
			DebugFileLogger.Log("topmenu == null");
			return;
		}
		tmp.ShowRollingNotice();
	}
	
	public void SetChannelGUI()
	{
		if(null == loadChattingDialog)
		{
			DebugFileLogger.Log("null == loadChattingDialog");
			return ;
		}
		
		ChattingDialog chattingDialog = loadChattingDialog.GetComponent<ChattingDialog>();
		if(null == chattingDialog)
		{
			DebugFileLogger.LogError("null == chattingDialog");
			return;
		}
		chattingDialog.SetCurrentChannelGUI();
	}
	
	/// <summary>
	/// The dialog is parented to GameMain and starts inactive; ShowChattingDialog activates it.
	/// </summary>
	private void OnCopmpleteLoadChatdlg(UIRootEx rootex)
	{
		loadChattingDialog = rootex.gameObject;
		
		ChattingDialog chattingDialog = rootex as ChattingDialog;
		
		if(null == chattingDialog)
		{
			DebugFileLogger.LogError("null == chattingDialog");
			return;
		}
		loadChattingDialog.transform.parent = transform;
		loadChattingDialog.SetActive(false);
	}
	
	/// <summary>
	/// CanUseChattingDialog returning true means the dialog is already loaded, so the load request
	/// is skipped.
	/// </summary>
	public void LoadChattingDialog()
	{
		if(CanUseChattingDialog())
		{
			return;
		}
		GUIMgr.instance.Load(DlgPrefabName.dlg_chat.ToString(), null, OnCopmpleteLoadChatdlg);
	}	
	
	public void UnLoadChattingDialog()
	{
		if(!CanUseChattingDialog())
		{
			return;
		}
		GUIMgr.instance.UnLoad(DlgPrefabName.dlg_chat.ToString());
		loadChattingDialog = null;		
	}
	
	/// <summary>
	/// True exactly when the dialog's GameObject has been stored.
	/// </summary>
	public bool CanUseChattingDialog()
	{
		return loadChattingDialog == null ? false: true;
	}
	
	#region Room Character

	public Vector3[] defaultRotation	{	get { return m_DefaultRotation;	}}
	public Vector3 dummyCharacterPos	{	get { return m_DummyCharacterPos; }}
	public Vector3 dummyCharacterRot	{	get{return m_DummyCharacterRot;}}
	
	/// <summary>
	/// Lobby setup writes the lobby rotations and makes sure the dummy point exists.
	/// Adventure-ready setup does the same with its own rotations and then calls UpdatePosition.
	/// </summary>
	public void InitializeLobbyCharacter()
	{
		SetLobbyCharacterDefaultOption();
		SetDummyPoint();
	}
	
	public void InitializeAdventureReady()
	{
		SetAdventureReadyCharacterDefaultOption();
		SetDummyPoint();
		
		UpdatePosition();
	}
	
	private void SetLobbyCharacterDefaultOption()
	{
		// Indices 0 to 2 are written, so m_DefaultRotation must hold at least three entries. The
		// order in which they are written does not matter.
		m_DefaultRotation[0]  = new Vector3(0, 154.7458f, 0);
		m_DefaultRotation[2]  = new Vector3(0, 174.6748f, 0);
		m_DefaultRotation[1]  = new Vector3(0, 176.033f, 0);
	}
	
	private void SetPartyCharacterDefaultOption()
	{
		m_DefaultRotation[0]  = new Vector3(21.01f,167.04f,354.1999f);
		m_DefaultRotation[1]  = new Vector3(16.91f,167.65f,357.7f);
		m_DefaultRotation[2]  = new Vector3(12.88671f, 201.9456f, 6.038569f);			
	}
		
	private void SetAdventureReadyCharacterDefaultOption()
	{
		m_DefaultRotation[0] = new Vector3(9.9f,147.6f, 1.86336E-05f);
		m_DefaultRotation[1] = new Vector3(7.3f,147.989f,0.2000001f);
		m_DefaultRotation[2] = new Vector3(0.3122414f, 184.1977f, 359.4818f);
	}

	/// <summary>
	/// The dummy point is created once. Later calls return early, so changes made afterwards to
	/// m_DummyCharacterPos or m_DummyCharacterRot are not applied to it.
	/// </summary>
	private void SetDummyPoint()
	{
		if(null != m_DummyPoint)
		{
			return;
		}
		
		m_DummyPoint = new GameObject("DummyPoint");
		if(null == m_DummyPoint)
		{
			DebugFileLogger.LogError("null == m_DummyPoint");
			return;
		}
		m_DummyPoint.transform.position = m_DummyCharacterPos;
		m_DummyPoint.transform.eulerAngles = m_DummyCharacterRot;
		// Unity keeps the world position when a parent is assigned, so the pose set above survives
		// parenting.
		m_DummyPoint.transform.parent = gameObject.transform;
	}
	#endregion
	
}
