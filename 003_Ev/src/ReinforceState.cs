/*
 * Runs the character reinforcement screen as a game state with three modes, Normal, Upper and
 * Transcendence, picked by GameMain.instance.reinforceSubType. OnEnter starts WaitForUIRoot, which
 * waits for the UI root and then lays out positions, the clipped candidate grid, the mode's panel,
 * the base character, the material slots and the filtered candidate list. Grid rows feed
 * ClickUnitList, which edits m_OffetUnitList and reruns OfferUnitSetting to redraw the slots and
 * recompute Reinforce_Price. CheckReinforce validates the choice and asks for confirmation before
 * SendPacketForReinforce sends the request. RecieverPacket takes the outcome and opens the result
 * dialog, which ShowSuccessPopUp fills before StartSuccessEffect plays the effects, reloads the
 * model through LoadCharacter and resets the lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static FSMData;
using lego;
using UnityEngine;

public class ReinforceState : GameState
{
	/// <summary>
	/// Candidate units for the right-hand grid, rebuilt by FilterCharacter and ordered by
	/// SetReinforceList. Grid row indexes are positions in this list, since Set_Itm_Info and
	/// ClickUnitList both index it directly, so its order must not change without SetGridList being
	/// rerun. FilterCharacter also hands this same instance to
	/// GameMain.instance.m_ReinforceUnitDatas, so clearing or sorting it here is seen there too.
	/// </summary>
	private List<UnitInfo>	m_SelectUnitList = new List<UnitInfo>();
	/// <summary>
	/// Units chosen as materials, compared by reference. Normal mode holds up to six; Upper and
	/// Transcendence keep at most one because ClickUnitList clears it before adding. It is emptied
	/// in OnLeave and in Reainforce_Reset.
	/// </summary>
	private List<UnitInfo>	m_OffetUnitList = new List<UnitInfo>();
	
	/// <summary>
	/// Found by scene name in CharCamSet; stays null if no object has that name.
	/// </summary>
	public GameObject		charCamObj;
	public CharacterCamera	charCam;
	/// <summary>
	/// The UI root cast to GUIreinforce in WaitForUIRoot; most drawing methods go through it, so
	/// they can only do their work once that coroutine has passed the cast.
	/// </summary>
	private GUIreinforce	guireinforce;
	/// <summary>
	/// Created in WaitForUIRoot for the grid object, with Set_Itm_Info as its row callback; OnLeave
	/// frees its pooled rows.
	/// </summary>
	private GridClipping	m_ClippingList;
	
	/// <summary>
	/// Page number handed to SetGridList each time the list is redrawn.
	/// </summary>
	public int			Currentpage;
	/// <summary>
	/// Guard for SetReinforceList: set to true only after FilterCharacter has filled
	/// m_SelectUnitList, and back to false in OnLeave.
	/// </summary>
	private bool		UnitListLoad;
	/// <summary>
	/// Cost computed by OfferUnitSetting for the current selection. CheckReinforce compares it with
	/// the silver balance, and SendPacketForReinforce sends it as the silver amount for Normal and
	/// Upper requests.
	/// </summary>
	private int			Reinforce_Price;
	/// <summary>
	/// Grid row object of the last unit added; in the single-material modes ClickUnitList unchecks
	/// it before a new choice replaces the old one.
	/// </summary>
	private GameObject	m_CurrentObject;
	
	/// <summary>
	/// Key passed to UnitInfo.Get_Sort_Value when SetReinforceList orders the candidates.
	/// </summary>
	public SortType		m_CurrentSort;
	
	/// <summary>
	/// Set to true near the end of StartSuccessEffect, after the result dialog's OK button is
	/// shown.
	/// </summary>
	public bool			reinforceEnd;
	
	/// <summary>
	/// Effect most recently placed by OnEffectLoad. When another effect loads, this one is handed
	/// back to EffectMgr.Restore, so only one effect is kept here at a time.
	/// </summary>
	private Effect currenteffect;
	
	/// <summary>
	/// Where the focused unit model is placed. SetPosition passes the current value to
	/// GUIMgr.ConvertPosition together with a UI dummy position and then replaces it with the
	/// result, so each later call feeds in the previous result.
	/// </summary>
	private Vector3 m_DefaultPosition = new Vector3(-1.6f, 1f, 0.8f);
	private Vector3 m_MaterialsPosition = new Vector3(1.357943f, 1f, 0.8f);
	/// <summary>
	/// Position given to every loaded effect in OnEffectLoad; SetPosition replaces it the same way
	/// as m_DefaultPosition and then forces z to 0.
	/// </summary>
	private Vector3 m_DefaultEffectPosition = new Vector3(-0.82f, 3000f, -0.05f);
	
	public override GameStateTypes gameStateType
	{
		get { return GameStateTypes.Reinforce; }
	}
	
	public override void OnEnter(GameState prevState)
	{
		base.OnEnter(prevState);
		
		// The UI work needs uiRoot, so it runs as the named coroutine WaitForUIRoot, which waits
		// for it. CharCamSet runs right after the coroutine is started, and the coroutine's later
		// SetPosition step reads charCam.
		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot", (Action)null, (Action)null);
		
		CharCamSet();
		
	}
	
	/// <summary>
	/// Looks up the camera object by name, takes its CharacterCamera and stores the object's world
	/// position in GameMain.instance.charCamOriginPosition, the value CloseResultWindow puts back.
	/// When the object is missing it logs and returns, leaving charCam as it was.
	/// </summary>
	private void CharCamSet()
	{
		charCamObj = GameObject.Find("ReinforceCharactetCamera");
		
		if(null == charCamObj)
		{
			DebugFileLogger.LogError("null == charCamObj");
			return;
		}
		
		charCam = charCamObj.GetComponent<CharacterCamera>();
		GameMain.instance.charCamOriginPosition = charCamObj.transform.position;

	}
	
	/// <summary>
	/// Tears the screen down: it forgets the material selection, frees the grid rows, unloads the
	/// reinforce UI and atlas, clears the camera target, releases effects, destroys the UI root and
	/// unloads every GUI item bundle of this state.
	/// </summary>
	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
		
		// With the flag cleared, a later SetReinforceList call returns before touching the grid
		// whose pool is freed next.
		UnitListLoad = false;
		
		m_OffetUnitList.Clear();

		m_ClippingList.DeletePoolMemory();
		
		GUIMgr.instance.UnLoad("reinforce");
		GUIMgr.instance.UnLoadAtlas("reinforce_ui");
		
		// Leaving for the Shop keeps the focused unit object and reinforceSubType as they are. Any
		// other next state releases the unit's Unit component, drops the object reference and sets
		// the sub type to None.
		if(nextState.gameStateType != GameStateTypes.Shop)
		{
			if(GameMain.instance.focusingUnitObject != null)
			{
				Unit focusingUnit = GameMain.instance.focusingUnitObject.GetComponent<Unit>();
		
				if(null != focusingUnit)
				{
					focusingUnit.SimpleRelease();
				}
			
				GameMain.instance.focusingUnitObject = null;
			}
			GameMain.instance.reinforceSubType = ReinforceSubTypes.None;
		}
		
		
		// After the branch above, a focused unit object can remain only when the next state is the
		// Shop; it is moved to (-3000, 0, 0) rather than destroyed.
		if(GameMain.instance.focusingUnitObject != null)
			GameMain.instance.focusingUnitObject.transform.position = new Vector3(-3000, 0, 0);
			
		charCam.target = null;			
		EffectMgr.instance.Release();
		
		GUIMgr.instance.UnLoad("reinforce");
		GUIMgr.instance.UnLoadAtlas("reinforce_ui");
		
		if(null != uiRoot)
		{
			UnityEngine.Object.DestroyImmediate(uiRoot.gameObject);
		}

		// Each entry's prefab name gets the "gui_" prefix before unloading, e.g. a prefabName of
		// "abc" unloads "gui_abc".
		gameStateInfo.guiInfo.itemInfos.Each(y =>
		{
			AssetBundleMgr.instance.UnLoad("gui_" + y.Value.prefabName);
		});
	}

	/// <summary>
	/// Linear search of m_SelectUnitList by unitInfoId, not by characteruid, returning the first
	/// matching position or -1 when none matches. Several candidates can share a unitInfoId, since
	/// the Transcendence filter keeps only units with the base's unitInfoId, and then only the
	/// first of them is found.
	/// </summary>
	public int GetOfferIndex(int id)
	{
		for (int i = 0; i < m_SelectUnitList.Count; i++)
		{
			if (m_SelectUnitList[i].unitInfoId == id)
				return i;
        }

		return -1;
	}
	
	#region ControlLogic
	
	/// <summary>
	/// Builds the screen once uiRoot exists. The order matters: SetPosition reads charCam and
	/// uiRoot, and m_ClippingList must be initialized before FilterCharacter ends in
	/// SetReinforceList, which calls SetGridList on it. If the root is not a GUIreinforce, the
	/// coroutine logs and stops, leaving guireinforce and m_ClippingList unset.
	/// </summary>
	public override IEnumerator WaitForUIRoot()
	{
		yield return new Ev.WaitForCondition(() => uiRoot != null);
		
		guireinforce = uiRoot as GUIreinforce;
		if (guireinforce == null)
        {
            DebugFileLogger.LogError("guireinforce == null");
            yield break;
        }

		SetPosition();

		GameMain.instance.UpdateTopMenu();
		
		m_ClippingList = GameMain.instance.AddClippingScript(guireinforce.GetObject("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid"));

		// Registers Set_Itm_Info as the callback that fills each grid row; the path strings in
		// Set_Itm_Info expect rows built from the itm_reinforce_ch_list name passed here.
		m_ClippingList.Initialize(Set_Itm_Info, "itm_reinforce_ch_list", true, 100);
		
		PanelSetting();
		
		LoadBaseCharacter();
		
		// Runs while m_OffetUnitList is still empty, because OnLeave clears it, so the slots start
		// hidden and the price label shows 0.
		OfferUnitSetting();
		
		FilterCharacter();
	}
	
	/// <summary>
	/// Fills the left panel with the base character, GameMain.instance.currentInvenCharacter.
	/// Normal writes into the grp_reinforce group and every other sub type into grp_party. Stats
	/// are shown as base plus item bonus, e.g. attackPower 120 with itemAttackPower 30 displays
	/// "150".
	/// </summary>
	public void LoadBaseCharacter()
	{
		string Root = GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal ? "grp_reinforce" : "grp_party";
		
		guireinforce.SetLabel(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/lbl_ch_name" , Root), GameMain.instance.currentInvenCharacter.unitName);
		
		guireinforce.SetLabel(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/lbl_ch_level", Root), "Lv." + GameMain.instance.currentInvenCharacter.level);
		
		guireinforce.SetLabel(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_ch_info/grp_ap/lbl_ap_count" , Root), (GameMain.instance.currentInvenCharacter.attackPower + GameMain.instance.currentInvenCharacter.itemAttackPower).ToString());
		
		guireinforce.SetLabel(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_ch_info/grp_dp/lbl_dp_count" , Root), (GameMain.instance.currentInvenCharacter.defencePoint + GameMain.instance.currentInvenCharacter.itemDefencePoint).ToString());
		
		guireinforce.SetLabel(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_ch_info/grp_hp/lbl_hp_count" , Root), (GameMain.instance.currentInvenCharacter.hp + GameMain.instance.currentInvenCharacter.itemMaxHealthPoint).ToString());

		//별 세팅임
		guireinforce.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_rank_star/grp_rank1", Root), false);
		guireinforce.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_rank_star/grp_rank2", Root), false);
		guireinforce.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_rank_star/grp_rank3", Root), false);
		guireinforce.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_rank_star/grp_rank4", Root), false);
		guireinforce.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_rank_star/grp_rank5", Root), false);
		guireinforce.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_rank_star/grp_rank6", Root), false);
		// All six rank groups are hidden first, then only "grp_rank" plus the rarity is turned
		// back on, e.g. rarity 4 shows grp_rank4.
		guireinforce.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main/grp_rank_star/grp_rank" + GameMain.instance.currentInvenCharacter.rarity, Root), true);
		
		int charProperty = GameMain.instance.currentInvenCharacter.characterPropertyType;
		// A property type of 0, or a job of None further down, ends the method early, so the job
		// icon, speciality and ElementLandChage steps below are skipped for that character.
		if(0 == charProperty)
		{
			DebugFileLogger.LogError("0 == charProperty");
			return;
		}
		else
		{
			GameMain.instance.SetCharProperty(charProperty, uiRoot, string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main", Root));
		}

		JobSubTypes charJobtype = GameMain.instance.currentInvenCharacter.jobSubType;

		if(JobSubTypes.None == charJobtype)
		{
			// DebugMessage gates only the log; the return below happens either way.
			if(DebugMessage) DebugFileLogger.LogError("JobSubTypes.None == charJobtype");
			
			return;
		}
		else
		{
			GameMain.instance.SetCharJobType(charJobtype, uiRoot, string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main", Root));
		}
		
		GameMain.instance.SetCharSpeciality(GameMain.instance.currentInvenCharacter.specialityIcon, guireinforce, string.Format("reinforce/AnchorCenter/pnl_Center/grp_left/{0}/grp_ch_main", Root));
		
		GameMain.instance.ElementLandChage("reinforce/AnchorCenter/pnl_bg/dspr_ch_main" , GameMain.instance.currentInvenCharacter);
	}

	/// <summary>
	/// Switches the left panel to the mode. Normal shows grp_reinforce and hides grp_party; Upper
	/// and Transcendence both show grp_party, hide its bonus label and differ only in whether
	/// btn_plus_reinforce or btn_super_reinforce is on. Any other sub type changes nothing.
	/// </summary>
	private void PanelSetting()
	{
		switch (GameMain.instance.reinforceSubType)
		{
		case ReinforceSubTypes.Normal:
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce" , true);
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_ch_material/btn_reinforce", true);
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party" , false);
			break;
		case ReinforceSubTypes.Upper:
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce" , false);
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party" , true);
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_plus_reinforce" , true);
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_super_reinforce" , false);
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_point/lbl_bonus_count" , false);
			break;
		case ReinforceSubTypes.Transcendence:
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce" , false);
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party" , true);
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_plus_reinforce" , false);
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_super_reinforce" , true);
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_point/lbl_bonus_count" , false);
			break;
		}
	}
	
	/// <summary>
	/// Moves the slider at path from its current value to goalPoint over about one second. Each
	/// frame adds diff × deltaTime, while tempdiff counts the remaining distance down by |diff| ×
	/// deltaTime, and the loop stops once that reaches epsilon. Example: from 0.2 to 0.8 diff is
	/// 0.6, and at 60 frames a second each step adds 0.01, so it takes about 60 frames.
	/// </summary>
	private IEnumerator StartPointSlider(string path, float goalPoint)
	{
		UISlider slider = guireinforce.GetObject(path).GetComponent<UISlider>();
		
		float diff = goalPoint - slider.sliderValue;
		
		float tempdiff = Mathf.Abs(diff);
		
		// Nothing is animated when the slider already sits at the goal.
		if(Mathf.Abs(diff) <= float.Epsilon)
			yield break;
		
		while(true)
		{
			slider.sliderValue += (diff * Time.deltaTime);
			tempdiff -=	Mathf.Abs(diff) * Time.deltaTime;
			if (tempdiff <= float.Epsilon)
				break;
			yield return null;
		}
	}
	
	/// <summary>
	/// Redraws the material area for the current mode and sets Reinforce_Price; it runs after every
	/// change to m_OffetUnitList. Upper and Transcendence show only m_OffetUnitList[0].
	/// </summary>
	private void OfferUnitSetting()
	{
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal)
		{
			// The reinforce button shows only when at least one material is chosen.
			guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_ch_material/btn_reinforce" , m_OffetUnitList.Count > 0);
			
			ReinforceOfferSetting();
		}
		else if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Upper)
		{
			if(m_OffetUnitList.Count != 0)
			{
				guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_plus_reinforce" , true);
				
				SetUnitInfoGUI("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material" , m_OffetUnitList[0]);
				
				// The upper mode uses only the first material. Its price is the cost constant
				// times that unit's R_CHARACTER_ADDPOINT points at reinforce 0.
				Reinforce_Price = GameMain.instance.GetIntConstantValue(ConstantValues.character_reinforce_cost.ToString()) * GameMain.instance.GetCombinePoint(m_OffetUnitList[0].rarity , 0 , REINFORCE_TYPE.R_CHARACTER_ADDPOINT);
			}
			else
			{
				guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_plus_reinforce" , false);
				
				guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_ch" , false);
				
				Reinforce_Price = 0;
			}
			// The cost label is written in both branches, so an empty selection shows 0.
			guireinforce.SetLabel("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_plus_reinforce/grp_upgrade_cost/lbl_silver_cost", Reinforce_Price.ToString());
		}
		else if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Transcendence)
		{
			if(m_OffetUnitList.Count != 0)
			{
				guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_super_reinforce" , true);
				
				SetUnitInfoGUI("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material" , m_OffetUnitList[0]);
				
				// The price comes from the transcendence row for the next level (current + 1). If
				// no row matches, FirstOrDefault returns null and the price is shown as 0.
				TRANSCENDENCE transcendence = GameMain.instance.gameData.transcendence.Where(x => x.transcendence_add == GameMain.instance.currentInvenCharacter.transcendence + 1).FirstOrDefault();
				
				Reinforce_Price = transcendence != null ? transcendence.transcendence_price : 0;
			}
			else
			{
				guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_super_reinforce" , false);
				
				guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_ch" , false);
				Reinforce_Price = 0;
			}
			guireinforce.SetLabel("reinforce/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/btn_super_reinforce/grp_upgrade_cost/lbl_silver_cost", Reinforce_Price.ToString());
		}
	}
	
	/// <summary>
	/// Fills up to six Normal slots and sums their points and cost. Each material adds its ADDPOINT
	/// value to addRCount, and that value times the cost constant to the price. For example,
	/// materials worth 10 and 20 points with a constant of 100 give addRCount 30 and a price of
	/// 3000. Slots without a material hide their grp_ch, and materials past the sixth are not
	/// counted.
	/// </summary>
	private void ReinforceOfferSetting()
	{
		int curRCount , addRCount;
		curRCount = GameMain.instance.currentInvenCharacter.rpoint;
		addRCount = 0;
				
		// Points the base character needs, looked up by its rarity and current reinforce level.
		int totalRCount = GameMain.instance.GetCombinePoint(GameMain.instance.currentInvenCharacter.rarity , GameMain.instance.currentInvenCharacter.reinforce , REINFORCE_TYPE.R_CHARACTER_NEEDPOINT);
		
		int reinforcePrice = 0;
		
		for (int i = 0; i < 6; i++)
		{
			if (m_OffetUnitList.Count > i)
			{
				SetUnitInfoGUI("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_ch_material/grp_ch_slot/grp_slot_" + (i + 1) , m_OffetUnitList[i]);
				// A material's value is looked up with the R_CHARACTER_ADDPOINT type and its own
				// reinforce level. The base character's total uses R_CHARACTER_NEEDPOINT.
				int curCount = GameMain.instance.GetCombinePoint(m_OffetUnitList[i].rarity , m_OffetUnitList[i].reinforce , REINFORCE_TYPE.R_CHARACTER_ADDPOINT);
				
				addRCount += curCount;
				reinforcePrice += curCount * GameMain.instance.GetIntConstantValue(ConstantValues.character_reinforce_cost.ToString());
			}
			else
			{
				guireinforce.OnOffSet("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_ch_material/grp_ch_slot/grp_slot_" + (i + 1) + "/grp_ch" , false);
			}
		}
		Reinforce_Price = reinforcePrice;
		// The point label comes from a locale format string that receives the current, added and
		// needed points as its three arguments.
		guireinforce.SetLabel("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_point/lbl_point_count", string.Format(GameMain.instance.GetLocaleString(7510002), curRCount, addRCount, totalRCount));
		guireinforce.SetLabel("reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_ch_material/btn_reinforce/grp_upgrade_cost/lbl_silver_cost", reinforcePrice.ToString());
		
		// A running slider coroutine is stopped first, so two animations never move the same
		// slider at once.
		if (CoroutineEx.IsCoroutineEx(this, "StartPointSlider")) { CoroutineEx.StopCoroutineEx(this, "StartPointSlider"); }
		
		// Float division: current 40, added 30 and needed 100 give 0.7. A totalRCount of 0 yields
		// Infinity, or NaN when both other counts are also 0, instead of an exception.
		float goalPoint = ((float)addRCount + (float)curRCount) / (float)totalRCount;
		CoroutineEx.StartCoroutineEx(this, "StartPointSlider" , new object[] { "reinforce/AnchorCenter/pnl_Center/grp_left/grp_reinforce/grp_point/prb_reinforce_point" , goalPoint }, null, null);
	}
	
	/// <summary>
	/// Turns on the grp_ch group under path and lets GameMain.CharSetting fill it for unit.
	/// </summary>
	private void SetUnitInfoGUI(string path , UnitInfo unit)
	{
		guireinforce.OnOffSet(string.Format("{0}/grp_ch", path), true);
		GameMain.instance.CharSetting(unit, guireinforce, string.Format("{0}/grp_ch", path));
	}

	/// <summary>
	/// Handles a click on grid row index, a position in m_SelectUnitList. Equipped units are
	/// refused with a popup. Clicking a unit that is already chosen removes it. Otherwise Normal
	/// adds the unit while fewer than six are chosen, and the other modes replace their single
	/// choice. Every path that changes the list reruns OfferUnitSetting and updates the row's check
	/// mark.
	/// </summary>
	public void ClickUnitList(int index, ITEMitm_reinforce_ch_list itmobj)
	{
		UnitInfo selectunit = m_SelectUnitList[index];
		
		if(null == selectunit)
		{
			DebugFileLogger.LogError("selectunit == null");
			return;
		}
		
		// A nonzero weapon, armor or either accessory field counts as equipped, and the selection
		// stays unchanged.
		if (selectunit.weapon != 0 || selectunit.armor != 0 || selectunit.accessory1 != 0 || selectunit.accessory2 != 0)

		{
			PopupMgr.instance.Push(new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(8000062)
			});

			return;
		}
		
		// Membership is by reference, so clicking the same UnitInfo object a second time removes
		// it.
		for (int i = 0; i < m_OffetUnitList.Count; i++)
		{
			if (m_OffetUnitList[i] == selectunit)
			{
				m_OffetUnitList.RemoveAt(i);
				
				OfferUnitSetting();
				
				itmobj.Check_Click(false);
				
				return;
			}
        }
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal)
		{
			
			// A seventh pick in Normal is refused by unchecking the row and returning.
			if (m_OffetUnitList.Count >= 6)
			{
				itmobj.Check_Click(false);
				return;
			}
		}
		else
		{
			// Upper and Transcendence keep one material: the previous row is unchecked and the
			// list emptied before the new unit is added.
			if(m_CurrentObject != null)
			{
				m_CurrentObject.GetComponent<ITEMitm_reinforce_ch_list>().Check_Click(false);
			}
			m_OffetUnitList.Clear();
		}
		
		m_CurrentObject = itmobj.gameObject;
		
		m_OffetUnitList.Add(selectunit);
		// The transcendence reply takes the material out of the lists under these names.
		GameMain.instance.reinforceOfferCharacter = selectunit;
		// This is the row index in m_SelectUnitList, not an id.
		GameMain.instance.currentReinforceCharacterId = index;
		
		itmobj.Check_Click(true);
		
		OfferUnitSetting();
	}

	/// <summary>
	/// Rebuilds m_SelectUnitList from GameMain.instance.m_UnitDatas using the current mode's rules.
	/// Every mode skips the base character itself, units with any partySlot and units
	/// CheckHaveEquip reports. Normal keeps units whose rarity is not above the base's, except
	/// those with both rarity and reinforce of 6 or more; for a rarity 4 base, a rarity 5 unit is
	/// skipped and a rarity 3 one kept. Upper keeps units of rarity 6 or more with reinforce under
	/// 6. Transcendence keeps units of rarity 6 or more that share the base's unitInfoId and have
	/// awaken above 0.
	/// </summary>
	private void FilterCharacter()
	{
		
		UnitInfo curUnitInfo = GameMain.instance.currentInvenCharacter;
		
		// The old list is cleared first, so candidates from an earlier filter do not remain.
		m_SelectUnitList.Clear();
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal)
		{
			for (int i = 0; i < GameMain.instance.m_UnitDatas.Count; i++)
			{
				if ( GameMain.instance.m_UnitDatas[i].rarity > curUnitInfo.rarity)			continue;
				if ( GameMain.instance.m_UnitDatas[i].rarity >= 6 && GameMain.instance.m_UnitDatas[i].reinforce >= 6)	continue;
				if ( GameMain.instance.m_UnitDatas[i] == curUnitInfo)						continue;
				if ( GameMain.instance.m_UnitDatas[i].partySlot.Count > 0)					continue;
				if ( GameMain.instance.CheckHaveEquip(GameMain.instance.m_UnitDatas[i]))	continue;

				m_SelectUnitList.Add(GameMain.instance.m_UnitDatas[i]);
			}
		}
		else if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Upper)
		{
			for (int i = 0; i < GameMain.instance.m_UnitDatas.Count; i++)
			{
				if ( GameMain.instance.m_UnitDatas[i] == curUnitInfo)						continue;
				if ( GameMain.instance.m_UnitDatas[i].rarity < 6)							continue;
				if ( GameMain.instance.m_UnitDatas[i].partySlot.Count > 0)					continue;
				if ( GameMain.instance.m_UnitDatas[i].reinforce >= 6)						continue;
				if ( GameMain.instance.CheckHaveEquip(GameMain.instance.m_UnitDatas[i]))	continue;

				m_SelectUnitList.Add(GameMain.instance.m_UnitDatas[i]);
			}
		}
		else if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Transcendence)
		{
			for (int i = 0; i < GameMain.instance.m_UnitDatas.Count; i++)
			{
				if ( GameMain.instance.m_UnitDatas[i] == curUnitInfo)						continue;
				if ( GameMain.instance.m_UnitDatas[i].unitInfoId != curUnitInfo.unitInfoId)	continue;
				if ( GameMain.instance.m_UnitDatas[i].awaken <= 0)							continue;
				if ( GameMain.instance.m_UnitDatas[i].rarity < 6)							continue;
				if ( GameMain.instance.m_UnitDatas[i].partySlot.Count > 0)					continue;
				if ( GameMain.instance.CheckHaveEquip(GameMain.instance.m_UnitDatas[i]))	continue;
		
				m_SelectUnitList.Add(GameMain.instance.m_UnitDatas[i]);
			}
		}
		
		// The flag is raised before SetReinforceList so that call passes its guard.
		UnitListLoad = true;
		// The reinforce list is the one the transcendence reply removes its material from.
		GameMain.instance.m_ReinforceUnitDatas = m_SelectUnitList;
		
		SetReinforceList();
	}

	/// <summary>
	/// Shows the material a card row chose (reinforceOfferCharacter) as the one material.
	/// </summary>
	private IEnumerator LoadOfferCharacter()
	{
		// Whatever was chosen before is dropped, leaving exactly one entry.
		m_OffetUnitList.Clear();
		m_OffetUnitList.Add(GameMain.instance.reinforceOfferCharacter);
		OfferUnitSetting();
		yield break;
	}
	
	/// <summary>
	/// Orders the candidates by Get_Sort_Value(m_CurrentSort) from high to low and redraws the
	/// grid. Sort is ascending and Reverse flips it: keys 3, 1, 2 become 1, 2, 3 and then 3, 2, 1.
	/// List.Sort is not stable, so units with equal keys may change places between calls.
	/// </summary>
	public void SetReinforceList()
	{
		//유니트 로드끝나면
		if(!UnitListLoad)
			return;
		
		m_SelectUnitList.Sort((x,y) => x.Get_Sort_Value(m_CurrentSort).CompareTo(y.Get_Sort_Value(m_CurrentSort)));
		m_SelectUnitList.Reverse();
		

		// The grid receives the new count; its rows are filled through Set_Itm_Info, which reads
		// m_SelectUnitList by index.
		m_ClippingList.SetGridList(m_SelectUnitList.Count, Currentpage);
	}
	
	/// <summary>
	/// Shows clientInfo.maxcharacter as the total and count as the held number; GridSettingComplate
	/// passes the candidate count here.
	/// </summary>
	public void InvenCharacterDisplay(int count)
	{
		guireinforce.SetLabel("reinforce/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_all", GameMain.instance.clientInfo.maxcharacter.ToString());
		guireinforce.SetLabel("reinforce/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_have", count.ToString());
	}
	
	#endregion
	
	#region Grid : Set_Itm_Info
	/// <summary>
	/// Writes the count labels from the candidate count and ends the loading display.
	/// </summary>
	public override void GridSettingComplate()
	{
		InvenCharacterDisplay(m_SelectUnitList.Count);
		EndLoading();
	}
	
	/// <summary>
	/// Fills one grid row for m_SelectUnitList[index]. The row is renamed from "(Clone)" to "$"
	/// plus the 1-based index, so row 0 becomes itm_reinforce_ch_list$1, and every path string
	/// below uses that name. The row component keeps index so that a click can map back to the
	/// list.
	/// </summary>
	public override void Set_Itm_Info(GameObject itm_object, int index)
	{
		UnitInfo selectUnit = m_SelectUnitList[index];
		// Any UIPanel on the row is removed at once with DestroyImmediate before the row is
		// filled.
		UIPanel curUIP = itm_object.GetComponent<UIPanel>();
		if(curUIP != null){
			UnityEngine.Object.DestroyImmediate(curUIP);
		}

		itm_object.name = itm_object.name.Replace("(Clone)" , "$" + (index + 1));
		
		UIRootEx uiListItemRoot = itm_object.GetComponent<UIRootEx>();
		if (null == uiListItemRoot)
		{
			if (DebugMessage)
				DebugFileLogger.LogError("null == uiListItemRoot");
		}
		
		itm_object.GetComponent<ITEMitm_reinforce_ch_list>().index = index;
		
		// Runs after the rename; the path strings below rely on the renamed $n segment.
		uiListItemRoot.UpdateGUIObjects();
		
		//캐릭터 골라여부
		uiListItemRoot.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_reinforce_ch_list${0}/grp_ch_card/dspr_character_select" , index + 1), false);
		// The selection mark is turned off first and turned on again only if this unit is in
		// m_OffetUnitList by reference, so a reused row does not keep an old mark.
		for(int i = 0; i < m_OffetUnitList.Count; i++)
		{
			if(m_OffetUnitList[i] == selectUnit)
			{
				uiListItemRoot.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_reinforce_ch_list${0}/grp_ch_card/dspr_character_select" , index + 1), true);
				
				break;
			}
		}
		
		GameMain.instance.CharSetting(selectUnit , uiListItemRoot , string.Format("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_reinforce_ch_list${0}", index + 1));
		// grp_select is hidden on every row after CharSetting.
		uiListItemRoot.OnOffSet(string.Format("reinforce/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid/itm_reinforce_ch_list${0}/grp_ch_card/grp_select" , index + 1), false);
	}
	

	#endregion

	#region Reinforce
	/// <summary>
	/// Checks whether a reinforcement may start and, if so, pushes an OK/Cancel popup whose OK
	/// calls SendPacketForReinforce. Each failed check shows a popup, or the go-to-shop dialog for
	/// silver, and returns. Normal and Upper test silver here against Reinforce_Price.
	/// </summary>
	public void CheckReinforce()
	{
		
		// The silver check uses Reinforce_Price for the normal and upper modes. Transcendence is
		// checked against the right currency in SendPacketForReinforce.
		if(GameMain.instance.reinforceSubType != ReinforceSubTypes.Transcendence && (ulong)Reinforce_Price > GameMain.instance.clientInfo.wallet.silver)
		{
			// The go-to-shop dialog is shown in place of the confirmation.
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_go_shop_btn" , true );
			
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_go_shop_btn/lbl_notice", GameMain.instance.GetLocaleString(7020316));
			
			return;
		}


		if (GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal)

		{
			// A Normal reinforce is refused when the base character's reinforce is exactly 5.
			if(GameMain.instance.currentInvenCharacter.reinforce == 5)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(7020317)
				});

				return;
			}

			if(m_OffetUnitList.Count == 0)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(7180003)
				});

				return;
			}

			PopupMgr.instance.Push(new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(7020321),
				popupType = PopupTypes.OKCANCEL,
				okAction = SendPacketForReinforce
			});
		}
		else if (GameMain.instance.reinforceSubType == ReinforceSubTypes.Upper)
		{
			// The character's reinforce_pattern from character_master; FirstOrDefault gives 0 when
			// no row matches.
			int reinforcePattern = GameMain.instance.gameData.character_master
				.Where(x => x.character_id == GameMain.instance.currentInvenCharacter.characterId)
				.Select(x => x.reinforce_pattern).FirstOrDefault();
			
			IEnumerable<REINFORCE> allData = GameMain.instance.gameData.m_safe_reinforce.GetReinforceData(x => x.reinforce_id == reinforcePattern);
			
			
			// The number of REINFORCE rows with that pattern caps Upper: with 6 rows, a character
			// at reinforce 6 or more is refused.
			if (GameMain.instance.currentInvenCharacter.reinforce >= allData.Count())
			{
                var errorMessage = GameMain.instance.GetLocaleString(7020334);

				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = errorMessage
				});

				return;
			}

			if(m_OffetUnitList.Count == 0)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(7180003)
				});

				return;
			}

			// The material's equipment is checked again at confirm time, not only when it was
			// clicked.
			if(m_OffetUnitList[0].weapon != 0 || m_OffetUnitList[0].armor != 0 || m_OffetUnitList[0].accessory1 != 0 || m_OffetUnitList[0].accessory2 != 0)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(8000062)
				});

				return;
			}

			PopupMgr.instance.Push(new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(7180002),
				popupType = PopupTypes.OKCANCEL,
				okAction = SendPacketForReinforce
			});
		}
		else if (GameMain.instance.reinforceSubType == ReinforceSubTypes.Transcendence)
		{
			if(m_OffetUnitList.Count == 0)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(7170004)
				});

				return;
			}
			
			// Transcendence needs the base at MaxLevel and with awaken above 0; both refusals use
			// the same message.
			if(GameMain.instance.currentInvenCharacter.MaxLevel > GameMain.instance.currentInvenCharacter.level)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(7020340)
				});

				return;
			}
			
			if(GameMain.instance.currentInvenCharacter.awaken <= 0)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(7020340)
				});

				return;
			}
			
			// Counts every transcendence row, not rows for this character: with 5 rows, a base at
			// transcendence 5 is refused.
			int transcendenceDataCount = GameMain.instance.gameData.transcendence.Count();
			
			if(GameMain.instance.currentInvenCharacter.transcendence >= transcendenceDataCount)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(7020335)
				});

				return;
			}
			
			if(m_OffetUnitList[0].weapon != 0 || m_OffetUnitList[0].armor != 0 || m_OffetUnitList[0].accessory1 != 0 || m_OffetUnitList[0].accessory2 != 0)
			{
				PopupMgr.instance.Push(new PopupInfo
				{
					taskName = GameMain.instance.GetLocaleString(8000339),
					message = GameMain.instance.GetLocaleString(8000062)
				});

				return;
			}

			PopupMgr.instance.Push(new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				popupType = PopupTypes.OKCANCEL,
				message = GameMain.instance.GetLocaleString(7170003),
				okAction = () => SendPacketForReinforce()
			});
		}
	}
	
	/// <summary>
	/// Builds and sends the request for the current mode. Transcendence sends the base and first
	/// material uids with the cost in the currency its row names. The other modes send all material
	/// uids, Reinforce_Price as silver and the sub type.
	/// </summary>
	public void SendPacketForReinforce()
	{
		//강화하기
		if (GameMain.instance.reinforceSubType == ReinforceSubTypes.Transcendence)
		{
			Qtranscendence send = new Qtranscendence();
			
			send.basecharacter_uid = GameMain.instance.currentInvenCharacter.characteruid;
			send.offercharacter_uid = m_OffetUnitList[0].characteruid;
			
			// Cost row for the next transcendence step (current + 1); without one, nothing is
			// sent.
			TRANSCENDENCE transcendence = GameMain.instance.gameData.transcendence.Where(x => x.transcendence_add == GameMain.instance.currentInvenCharacter.transcendence + 1).FirstOrDefault();
			
			if(transcendence == null)
			{
				DebugFileLogger.LogError("transcendence == null");
				return;
			}
			
			send.wallet = new Wallet();
			
			
			// The price goes into the wallet field matching transcendence_type, "silver" or
			// "luna", and is checked against that balance; a short balance opens the go-to-shop
			// dialog and nothing is sent. Any other type is sent without a balance check and
			// without either field being set here.
			if (transcendence.transcendence_type == "silver")
			{
				send.wallet.silver = (ulong)transcendence.transcendence_price;
				
				if(GameMain.instance.clientInfo.wallet.silver < (ulong)transcendence.transcendence_price)
				{
					guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_go_shop_btn" , true );
					
					guireinforce.SetLabel("reinforce/AnchorCenter/dlg_go_shop_btn/lbl_notice", GameMain.instance.GetLocaleString(7020316));
					
					return;
				}
			}
			else if (transcendence.transcendence_type == "luna")
			{
				send.wallet.luna = (ulong)transcendence.transcendence_price;
				
				if(GameMain.instance.clientInfo.wallet.luna < (ulong)transcendence.transcendence_price)
				{
					guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_go_shop_btn" , true );
					
					guireinforce.SetLabel("reinforce/AnchorCenter/dlg_go_shop_btn/lbl_notice", GameMain.instance.GetLocaleString(7020316));
					
					return;
				}
			}
			
			
			// The callback only logs; the result screen is built by RecieverPacket.
			Client.Send(send , OnCompleteReinforceCharacter);
		}
		else
		{
			Qcharacterreinforce qCharacterreinforce = new Qcharacterreinforce();
			qCharacterreinforce.basecharacteruid = GameMain.instance.currentInvenCharacter.characteruid;
			
			// Cleared first so that only the current materials go in, in m_OffetUnitList order.
			qCharacterreinforce.offercharacteruid.Clear();
			
			m_OffetUnitList.Each(x =>
	        {
	            qCharacterreinforce.offercharacteruid.Add(x.characteruid);
	        });
			
			qCharacterreinforce.silver = (ulong)Reinforce_Price;
			
			// The cast keeps the numeric value, so ReinforceSubTypes and lego.ReinforceType must
			// keep matching numbers.
			qCharacterreinforce.reinforce_type = (lego.ReinforceType)GameMain.instance.reinforceSubType;
			
			//튜토리얼
			if(TutorialMgr.instance.currentTutorial != null && TutorialMgr.instance.currentTutorialName ==  TutorialNames.ChnForceTutoFive.ToString())
			{	
				qCharacterreinforce.complete_tutorial_id = TutorialMgr.instance.GetCurrentTutorialNum();
			}
			

			Client.Send(qCharacterreinforce , OnCompleteReinforceCharacter);
		}
	}
	
	/// <summary>
	/// Send callback; it logs only when DebugMessage is set.
	/// </summary>
	public void OnCompleteReinforceCharacter()
	{
		if(DebugMessage) DebugFileLogger.Log("Recieve ReinforceCharacter packet");
	}
	
	/// <summary>
	/// Shows the outcome of a request. When result is false, a popup reports the points gained and
	/// the screen resets. Otherwise the result dialog opens with its success parts hidden, the
	/// mode's in-progress text is set, and ShowSuccessPopUp fills the dialog and starts the effect
	/// sequence.
	/// </summary>
	public void RecieverPacket(bool result, UnitInfo prevcharacter, Character resultcharacter)
	{
		if(!result)
		{
			string message = GameMain.instance.GetLocaleString(7510006);

            // The gain is the difference of the rpoint values, e.g. 40 before and 55 after gives
            // "15".
            message = string.Format(message,(resultcharacter.rpoint - prevcharacter.rpoint).ToString());

            PopupMgr.instance.Push(new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = GameMain.instance.GetLocaleString(message)
			});

			Reainforce_Reset();

			return;
		}
		
		// The success parts and the OK button stay hidden until StartSuccessEffect turns them on
		// after its wait.
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success", false);
		
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/btn_ok_combine", false);
		
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success", false);
		
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce", true);

		// The background sprite name is "bg_" plus the lowercase name of the base's
		// CharacterPropertyTypes value.
		guireinforce.SetSprite("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch/icon_bg", "bg_" + ((CharacterPropertyTypes)GameMain.instance.currentInvenCharacter.characterPropertyType).ToString().ToLower(), true);
		
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal)
		{
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/lbl_ing", GameMain.instance.GetLocaleString(7020319));
		}
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Upper)
		{
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/lbl_ing", GameMain.instance.GetLocaleString(7180004));
		}
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Transcendence)
		{
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/lbl_ing", GameMain.instance.GetLocaleString(7170005));
		}
		
		ShowSuccessPopUp(prevcharacter , resultcharacter);
	}
	
	/// <summary>
	/// Removes the used materials from GameMain.instance.m_UnitDatas, empties the selection and
	/// redraws the top menu, base panel, material slots and candidate list. OfferUnitSetting runs
	/// after the clear, so the slots show empty and the price drops to 0; FilterCharacter then
	/// rebuilds the candidates without the removed units.
	/// </summary>
	private void Reainforce_Reset()
	{
		m_OffetUnitList.Each(x =>
		{
			if (GameMain.instance.m_UnitDatas.Any(y => y == x))
			{
				GameMain.instance.m_UnitDatas.Remove(x);
			}
		});

		m_OffetUnitList.Clear();
		
		GameMain.instance.UpdateTopMenu();
		
		LoadBaseCharacter();
		OfferUnitSetting();
		FilterCharacter();
	}
	#endregion
	
	#region ReinforceEffect
	/// <summary>
	/// Runs the success sequence: it hides the model, plays the mode's upgrade effect and sound,
	/// and waits 4 seconds. It then shows the success parts, plays the success effect, reloads the
	/// model with a win motion, shows the OK button and resets the lists.
	/// </summary>
	private IEnumerator StartSuccessEffect(UnitInfo prevcharacter , Character resultcharacter)
	{
		//이펙트 돌리자 이펙트
		GameMain.instance.focusingUnitObject.SetActive(false);
		
		// Normal uses "eff_upgrade_3"; Upper and Transcendence use "eff_upgrade_4".
		GameMain.instance.upgradeEffectName = GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal ? "eff_upgrade_3" : "eff_upgrade_4";
		
		RequestEffectInfo upgradeEffectInfo = new RequestEffectInfo { source = GameMain.instance.upgradeEffectName, attachType = EffectAttachTypes.World };
		
		EffectMgr.instance.PlayEffect(upgradeEffectInfo, null, x => OnEffectLoad(x));
		
		#region effecSound
		GameMain.instance.PlayEffectSound(EffectName.reinforce.ToString());
		#endregion
		yield return new Ev.WaitForSeccond(4.0f);
		
		GameMain.instance.focusingUnitObject.SetActive(true);
		
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success", true);
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success", true);
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/lbl_ing", " ");

		RequestEffectInfo successEffectInfo = new RequestEffectInfo { source = GameMain.instance.successEffectName, duration = 3000, attachType = EffectAttachTypes.World };
		// When this effect loads, OnEffectLoad hands the upgrade effect back to EffectMgr.
		EffectMgr.instance.PlayEffect(successEffectInfo, null, x => OnEffectLoad(x));
		
		// LoadCharacter runs as its own coroutine with result true, so it carries on alongside the
		// reset below.
		CoroutineEx.StartCoroutineEx(this, "LoadCharacter", new object[] { prevcharacter, true }, null, null);
		
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/btn_ok_combine", true);
		
		
		reinforceEnd = true;
		
		Reainforce_Reset();
	}

	#endregion
	
	/// <summary>
	/// Places a loaded effect at m_DefaultEffectPosition and makes it current, restoring the
	/// previous one; a null effect is logged and ignored.
	/// </summary>
	public void OnEffectLoad(Effect effect)
	{
		if(null == effect)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}

		effect.transform.position = m_DefaultEffectPosition;
		
		
		if(currenteffect != null){
			EffectMgr.instance.Restore(currenteffect);
		}
		
		currenteffect = effect;
	}
	
	/// <summary>
	/// Fills the success dialog with stats before (prevCharacter) and after (resultCharacter), a
	/// story line for the mode, skill icons, job and speciality icons, reinforce and transcendence
	/// counts, awaken info, level, name, stars and the experience bar. It ends by starting
	/// StartSuccessEffect, which does not start if one of the early returns below is taken.
	/// </summary>
	public void ShowSuccessPopUp(UnitInfo prevCharacter , Character resultCharacter)
	{
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_info/grp_ap/lbl_ap_count", prevCharacter.attackPower.ToString());
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_info/grp_dp/lbl_dp_count", prevCharacter.defencePoint.ToString());
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_info/grp_hp/lbl_hp_count", prevCharacter.maxHP.ToString());
		
		if(GameMain.instance.currentInvenCharacter.status != 1)
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_team", false);
		}
		else
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_fail/grp_team", true);
		}
		
		
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_info/grp_change/lbl_ap_count", resultCharacter.ap.ToString());
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_info/grp_change/lbl_dp_count", resultCharacter.dp.ToString());
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_info/grp_change/lbl_hp_count", resultCharacter.hp.ToString());
		
		// Master row for the result's character_id; the story, skill and experience steps read it.
		CHARACTER_MASTER charMaster = GameMain.instance.gameData.character_master.Where(x => x.character_id == resultCharacter.character_id).FirstOrDefault();
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Normal)
		{
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_story/lbl_story", charMaster.character_story_locale);
		}
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Transcendence)
		{
			// Looks up the row equal to the current transcendence, unlike the +1 lookup used for
			// pricing and sending.
			TRANSCENDENCE transcendence = GameMain.instance.gameData.transcendence.Where(x => x.transcendence_add == GameMain.instance.currentInvenCharacter.transcendence).FirstOrDefault();
			
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_story/lbl_story", string.Format(GameMain.instance.GetLocaleString(7170006), transcendence.transcendence_max_level_plus.ToString()));
		}
		
		if(GameMain.instance.reinforceSubType == ReinforceSubTypes.Upper)
		{
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_story/lbl_story", GameMain.instance.GetLocaleString(7180005));
		}
		
		//스트라이커 스킬
		
		if (GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_striker) == null)
		{
			
			// Each skill button is shown only when skill_character has a row for the matching id
			// in charMaster; only skill_normal1 also fills the skill name and text labels.
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_s_skill", false);
		}
		else
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_s_skill", true);
			guireinforce.SetSprite("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_s_skill/icon_skill", GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_striker).skill_icon);
		}
		
		if (GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_normal1) == null)
		{
			
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill1", false);
		}
		else
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill1", true);
			guireinforce.SetSprite("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill1/icon_skill", GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_normal1).skill_icon);
			
			SkillLocaleSetting(GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_normal1));
		}
		
		if (GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_normal2) == null)
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill2", false);
		}
		else
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill2", true);
			guireinforce.SetSprite("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill2/icon_skill", GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_normal2).skill_icon);
		}
		
		//궁극
		if (GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_normal3) == null)
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill3", false);
		}
		else
		{
			guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill3", true);
			guireinforce.SetSprite("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill/btn_skill3/icon_skill", GameMain.instance.gameData.skill_character.FirstOrDefault(x=>x.skill_id == charMaster.skill_normal3).skill_icon);
		}
		
		guireinforce.ChangeColor("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/dspr_job", GameMain.instance.GetCharacterPropertyColor(prevCharacter.characterPropertyType));
		
		guireinforce.SetSprite("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/dspr_job", string.Format("icon_{0}", prevCharacter.jobSubType.ToString().ToLower()), true);
		guireinforce.SetSprite("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/dspr_speciality", prevCharacter.specialityIcon.ToString(), true);
		
		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_club", false);
		
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_upgrade/lbl_upgrade_count", "+" + resultCharacter.reinforce.ToString());
		
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_super_reinforce/lbl_reinforce", string.Format(GameMain.instance.GetLocaleString(7170007), resultCharacter.transcendence_count.ToString()));
		
		// With another_ver 0, the awaken group is hidden and a fixed label is used; otherwise the
		// display depends on the result's awaken value.
		if (charMaster != null)
		{
			if(charMaster.another_ver == 0)
			{
				guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/lbl_reinforce", GameMain.instance.GetLocaleString(7020122));
				
				guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/grp_1", false);
			}else{
				if(resultCharacter.awaken == 0)
				{
					guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/lbl_reinforce", GameMain.instance.GetLocaleString(7020121));
					
					guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/grp_1", false);
					
					// elementPlusDamage is shown as a whole percent: 0.25 gives 25.
					// Convert.ToInt32 rounds halves to even, so 0.125 gives 12.
					int elementdamegeper = Convert.ToInt32(prevCharacter.elementPlusDamage * 100f);
					
					guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/lbl_reinforce_per", string.Format(GameMain.instance.GetLocaleString(7020123) , elementdamegeper));
				}
				else
				{
					guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/grp_1/lbl_reinforce", "+" + resultCharacter.awaken.ToString());
					guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/lbl_reinforce", GameMain.instance.GetLocaleString(7020103));
						
					guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/grp_1", true);
					
					int awakenelementper = Convert.ToInt32(prevCharacter.elementPlusDamage * 100f);
					
					guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_ch_reinforce/lbl_reinforce_per", string.Format(GameMain.instance.GetLocaleString(7020123), awakenelementper));
				}
			}
		}
		
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/lbl_ch_level", string.Format( "Lv.{0}", resultCharacter.level.ToString()) );
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/lbl_ch_name", prevCharacter.unitName);
		
		GameMain.instance.SetRarityStar(prevCharacter.rarity, guireinforce, "reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success");
		
		// Experience row matching the master's exp_pattern and the result's level; without it the
		// method returns before the bar and the effect sequence.
		CHARACTER_EXP exppattern = GameMain.instance.gameData.character_exp.Where(x => x.exp_id == charMaster.exp_pattern && x.level == resultCharacter.level).FirstOrDefault();
		
		if(null == exppattern)
		{
			DebugFileLogger.LogError("charExpInfo");
			return;
		}
		
		// The bar shows how far prevCharacter.exp is past the level's levelup_exp, as a floored
		// percent of levelup_exp_diff. Example: diff 200, exp 1150 and levelup_exp 1000 give 150 /
		// 200, so 75%. A diff below float.Epsilon, such as 0, counts as 100%.
		float width = (float)exppattern.levelup_exp_diff;
		int currentGage = prevCharacter.exp - exppattern.levelup_exp;
		float ratio = 0;
		
		if(width < float.Epsilon)
		{
			ratio = 100;
		}
		else
		{
			ratio = (int)Math.Floor((100f / width * currentGage));
		}
		
		guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_exp/lbl_exp", ((int)ratio) + "%");

		GameObject ExpSliderObj = guireinforce.GetObject("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch_success/grp_exp/prb_exp");
		if(null == ExpSliderObj)
		{
			DebugFileLogger.LogError("ExpSliderObj == null");
			return;
		}
		 
		UISlider expSlider = ExpSliderObj.GetComponent<UISlider>();
		if(null == expSlider)
		{
			DebugFileLogger.LogError("expSlider == null");
			return;
		}
		
        // The slider takes the ratio on a 0 to 1 scale, so 75 becomes 0.75.
        expSlider.sliderValue = ratio / 100f;
		
		CoroutineEx.StartCoroutineEx(this, "StartSuccessEffect" , new object[] { prevCharacter , resultCharacter}, null, null);
	}
	
	/// <summary>
	/// Writes a skill's name and text into the success group, or into the fail group when success
	/// is false.
	/// </summary>
	public void SkillLocaleSetting(SKILL_CHARACTER charSkill , bool success = true)
	{
		if (success)
		{
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill_info/lbl_skill_name", charSkill.skill_name_locale);
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_success/grp_skill_info/lbl_skill_info", charSkill.skill_text_locale);
		}
		else
		{
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_fail/grp_skill_info/lbl_skill_name", charSkill.skill_name_locale);
			guireinforce.SetLabel("reinforce/AnchorCenter/dlg_ch_reinforce/grp_result/grp_fail/grp_skill_info/lbl_skill_info", charSkill.skill_text_locale);
		}
	}
	
	/// <summary>
	/// Rebuilds the 3D model for unitInfo. It releases the current Unit, waits for UnitMgr to exist
	/// and finish loading, then loads and instantiates "cha_" plus prefabName and gives each
	/// renderer the outline shader. The model is scaled, set up as a Unit with a weapon and rotated
	/// 180 degrees about y before the camera is placed and a motion plays. Any missing piece ends
	/// the coroutine early.
	/// </summary>
	private IEnumerator LoadCharacter(UnitInfo unitInfo , bool result)
	{
		yield return new Ev.WaitForCondition(() => uiRoot != null);
		
		if(GameMain.instance.focusingUnitObject != null)
		{
			Unit focusingUnit = GameMain.instance.focusingUnitObject.GetComponent<Unit>();
			
			if(null != focusingUnit)
			{
				focusingUnit.SimpleRelease();
			}
		}
		
		// Waits a frame at a time until UnitMgr.instance exists, then until its completeLoad is
		// true.
		while(true)
		{
			if(UnitMgr.instance == null)
			{
				yield return null;
				continue;
			}
			
			break;
		}
		
		while(true)
		{
			if(UnitMgr.instance.completeLoad == false)
			{
				yield return null;
				continue;
			}
			
			break;
		}
		
		// Both name arguments are "cha_" plus prefabName, e.g. prefabName "abc" gives "cha_abc"
		// for each.
		string pcAssetName = "cha_" + unitInfo.prefabName;

		yield return new Ev.WaitForLoadAssetBundle(pcAssetName, pcAssetName, typeof(GameObject));

		GameObject obj = AssetBundleMgr.instance.GetAsset(pcAssetName, pcAssetName, typeof(GameObject)) as GameObject;

		if(null == obj)
		{
			yield break;
		}

		GameMain.instance.focusingUnitObject = UnityEngine.Object.Instantiate(obj) as GameObject;

		if(null == GameMain.instance.focusingUnitObject)
		{
            yield break;
		}
		

		//edge
		GameMain.instance.focusingUnitObject.transform.DoRecursively(x =>
		{
	        // Every renderer in the hierarchy gets the Custom/OutlineToonShader shader with
	        // _Outline set to 0.01.
	        if ( x.gameObject.renderer != null)
	        {
	        	x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
	        	x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
	        }
	    });
		
		// The scale comes from currentInvenCharacter, not from unitInfo.
		GameMain.instance.focusingUnitObject.transform.localScale = new Vector3(
			GameMain.instance.currentInvenCharacter.lobbyScaleX, GameMain.instance.currentInvenCharacter.lobbyScaleY,
			GameMain.instance.currentInvenCharacter.lobbyScaleZ);

		DebugFileLogger.Log("position : " + GameMain.instance.focusingUnitObject.transform.position);
		GameMain.instance.focusingUnit = GameMain.instance.focusingUnitObject.AddComponent<Unit>();
		Unit unit = GameMain.instance.focusingUnit;

		if(null == unit)
		{
			yield break;
		}

		unit.SimpleInitialize(unitInfo);

		// Weapon setup also uses currentInvenCharacter.
		unit.WeaponInitialize(GameMain.instance.currentInvenCharacter);

		yield return new Ev.WaitForCondition(() => unit.ready == true);

		unit.transform.localEulerAngles = new Vector3(0, 180f, 0);
		
		if(null == charCam)
		{
			DebugFileLogger.LogError("null == charCam");
			yield break;
		}
		
		GameMain.instance.PopupFocusingPosSet(charCam);
		GameMain.instance.SetCameraViewPort(charCam);
		
		#region playMotion
		
		yield return new Ev.WaitForCondition(() => unit.fsm != null && unit.fsm.ready);
		
		// With result true, the first motion is the emotion state's EmotionWinAction with an
		// animation containing "win"; otherwise it is the battle state's BattleMesAction with one
		// containing "mes". The follow-up is the BattleIdleAction animation containing "idle".
		FSMData.FSMInfo.State.StateAction beforeStateAction = result ? unit.fsm.fsmInfo.emotionState.actions.Select(x => x.Value).Where(x => x.actionType == FSMStateActionTypes.EmotionWinAction).FirstOrDefault()
			: unit.fsm.fsmInfo.battleState.actions.Select(x => x.Value).Where(x => x.actionType == FSMStateActionTypes.BattleMesAction).FirstOrDefault();
		
		if(beforeStateAction == null)	yield break;
		
		FSMData.FSMInfo.State.StateAction.AnimationInfo beforeAnimationInfo = result ? 
				beforeStateAction.infos.Select(x => x.Value).Where(x => x.animationInfo.name.Length != 0 && x.animationInfo.name.Contains("win")).Select(x => x.animationInfo).FirstOrDefault() :
				beforeStateAction.infos.Select(x => x.Value).Where(x => x.animationInfo.name.Length != 0 && x.animationInfo.name.Contains("mes")).Select(x => x.animationInfo).FirstOrDefault();
		
		if(beforeAnimationInfo == null)	yield break;
		
		FSMData.FSMInfo.State.StateAction nextStateAction = unit.fsm.fsmInfo.battleState.actions.Select(x => x.Value).Where(x => x.actionType == FSMStateActionTypes.BattleIdleAction).FirstOrDefault();
		
		if(nextStateAction == null) yield break;
		
		FSMData.FSMInfo.State.StateAction.AnimationInfo nextAnimationInfo = nextStateAction.infos.Select(x => x.Value).Where(x => x.animationInfo.name.Length != 0 && x.animationInfo.name.Contains("idle")).Select(x => x.animationInfo).FirstOrDefault();
		
		if(nextAnimationInfo == null) yield break;
		
		// Animation names are split at '@' and the part after the first '@' is played, e.g.
		// "abc@win" plays "win"; a name without '@' ends the coroutine.
		string[] curAnimations = beforeAnimationInfo.name.Split('@');
		
		if(curAnimations.Length < 2) 	yield break;
		
		string[] nextAnimations = nextAnimationInfo.name.Split('@');
		
		if(nextAnimations.Length < 2) yield break;
		
		unit.SimplePlayAnimation(curAnimations[1]);
		// Only the win motion is waited for; when result is false, idle is started right after the
		// first call.
		if(result)
			yield return new Ev.WaitForAnimation(GameMain.instance.focusingUnitObject, curAnimations[1]);
		
		unit.SimplePlayAnimation(nextAnimations[1]);
		
		#endregion
		
	}

	
	#region ClickDelegate
	/// <summary>
	/// Closes the result dialog. It clears the camera target, puts the camera back at
	/// charCamOriginPosition with zero rotation, reapplies normal focusing and reruns SetPosition
	/// to place the camera and model.
	/// </summary>
	public void CloseResultWindow()
	{
		if(charCam != null)
		{
			charCam.target = null;
			charCamObj.transform.localPosition = GameMain.instance.charCamOriginPosition;
			charCam.transform.eulerAngles = Vector3.zero;
		}
		GameMain.instance.NormalFocusingPosSet(charCamObj);
		SetPosition();

		guireinforce.OnOffSet("reinforce/AnchorCenter/dlg_ch_reinforce", false);
	}
	#endregion
		
	#region PositionSetting
		
	/// <summary>
	/// Converts two UI dummy points into world positions: the model spot through charCam's camera
	/// and the effect spot through PopUpPopupCamera under sceneBaseObject. It stores both and then
	/// runs PositionSetting. Any missing object is logged and the method returns before changing
	/// anything.
	/// </summary>
	private void SetPosition()
	{
		GameObject dummyPos1 = uiRoot.GetObject("reinforce/AnchorCenter/pnl_bg/dummy_pos_1");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			return;
		}

		GameObject effectDummyPos = uiRoot.GetObject("reinforce/AnchorCenter/dlg_ch_reinforce/grp_ch/dummy_pos_eff");
		if(null == effectDummyPos)
		{
			DebugFileLogger.LogError("null == effectDummyPos");
			return;
		}

		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			return;
		}

		Transform trCharCamera = charCam.transform;
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			return;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			return;
		}
		
		Transform trPopupCameras = sceneBaseObject.transform.Find("PopUpCameras");
		if(null == trPopupCameras)
		{
			DebugFileLogger.LogError("null == trPopupCameras");
			return;
		}

		Transform trEffectCamera = trPopupCameras.Find("PopUpPopupCamera");
		if(null == trEffectCamera)
		{
			DebugFileLogger.LogError("null == trEffectCamera");
			return;
		}
		
		Camera effectCamera = trEffectCamera.GetComponent<Camera>();
		if(null == effectCamera)
		{
			DebugFileLogger.LogError("null == effectCamera");
			return;
		}
		
		// Each conversion receives the previously stored value, and its result replaces that
		// value.
		Vector3 position = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position , camera3D , m_DefaultPosition);
		
		
		m_DefaultPosition = position;
		
		position = GUIMgr.instance.ConvertPosition(uiRoot.camera, effectDummyPos.transform.position , effectCamera , m_DefaultEffectPosition);
		
		
		m_DefaultEffectPosition = position;
		// The effect's z is forced to 0 after conversion.
		m_DefaultEffectPosition.z = 0f;
		
		PositionSetting();
	}
	
	/// <summary>
	/// Resets the character camera, then moves the focused model, if there is one, to
	/// m_DefaultPosition.
	/// </summary>
	public void PositionSetting()
	{
		normalReinforceCamSet();
		
		if (GameMain.instance.focusingUnitObject != null)
			GameMain.instance.focusingUnitObject.transform.position = m_DefaultPosition;
	}
	
	/// <summary>
	/// Puts charCam's camera at depth 0 with GameMain.instance.partyStateNormalRect as its
	/// viewport, then calls ResetPostion; it does nothing when charCam is null.
	/// </summary>
	public void normalReinforceCamSet(){
		if(charCam != null){
			
			if(null == charCam.gameObject)
			{
				DebugFileLogger.LogError("charCam.gameObject == null");
				return;
			}
			
			if(null == charCam.gameObject.camera)
			{
				DebugFileLogger.LogError("charCam.gameObject.camera == null");
				return;
			}
			
			
			charCam.gameObject.camera.depth = 0;
			charCam.gameObject.camera.rect = GameMain.instance.partyStateNormalRect;
			charCam.ResetPostion();
		}
	}
	#endregion
}
