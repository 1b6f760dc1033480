/*
 * Runs the character combine screen: it shows the base and material character cards, sends sort
 * and inventory-filter choices to the active CombineState, and checks a combine request before
 * asking the player to confirm it. When a result arrives through RecieverPacket, it either opens
 * the failure dialog or clears the old effects and models and fills the result dialog. It then
 * runs CallLoadCharacter, which waits for a delay, loads the new character model and shows the OK
 * button once the upgrade effect ends. ExitCombine closes the result dialog, restores the camera
 * and focused unit, and steps back one game state. Most handlers read and write m_State and the
 * GameMain character fields (combineOfferCharacter, combineResultCharacter, reCombineCharacter),
 * so the order of these calls matters.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using lego;

/// <summary>
/// Screen controller for the combine UI. It finds widgets through full hierarchy paths handed to
/// the UIRootEx helpers (SetLabel, SetSprite, OnOffSet, GetObject) and keeps no character data of
/// its own beyond the cached references below.
/// </summary>
public class GUIcombine : UIRootEx
{
	/// <summary>
	/// Parameterless callback type used to remember the last sort the player picked, so the
	/// inventory-size toggles can run that sort again.
	/// </summary>
	public delegate void InvenDele();	

	public UIGrid userCharacterList;
	public GameObject characterCardInfo;

	/// <summary>
	/// The active game state cast to CombineState. The cast gives null when another state type is
	/// active, and most handlers below return early in that case.
	/// </summary>
	private CombineState m_State;
	private string m_TempName = string.Empty;
	
	/// <summary>
	/// Skill whose name and description SkillLocaleSetting writes into the skill info panel.
	/// ResultPopUpSetting and the four skill buttons set it.
	/// </summary>
	private SKILL_CHARACTER charSkill;
	/// <summary>
	/// Becomes true only at the end of CallLoadCharacter, after the upgrade effect has finished and
	/// the OK button is visible. This class never sets it back to false.
	/// </summary>
	public bool combineEnd = false;
	
	/// <summary>
	/// Result dialog, cached by DialogSetting. SetDialogPopUp and ExitCombine do nothing when it is
	/// null.
	/// </summary>
	private GameObject m_DlgChCombine;
	/// <summary>
	/// Failure dialog, cached by DialogSetting and shown by SetDialogPopUp when a combine fails.
	/// </summary>
	private GameObject m_DlgComBineFailObject;
	
	/// <summary>
	/// Stays null until the player picks a rank, level or element sort. Until then the
	/// inventory-size toggles fall back to LevelSort.
	/// </summary>
	InvenDele SortCallback;
		
	/// <summary>
	/// Initialize reads the state right away and also starts WaitForUIGameState, which reads it
	/// again once a state exists. The dialogs, grid and card references are cached either way.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
		
		// The state may not exist yet at this point. The cast then gives null and only logs an
		// error, because the coroutine started next sets the field again later.
		m_State = GameStateMgr.instance.currentGameState as CombineState;
		
		if ( m_State == null )
		{
			DebugFileLogger.LogError ( "m_State == null" );
		}
		
		// The coroutine is started by name, so the method name WaitForUIGameState must stay as it
		// is.
		CoroutineEx.StartCoroutineEx ( this , "WaitForUIGameState" );
		
		// Dialogs are cached before the grid lookups, so they are still available even if one of
		// the early returns below is taken.
		DialogSetting ();
	
		// m_GUIObjects is keyed by the full hierarchy path. If the key is missing, the method logs
		// and returns, and both userCharacterList and characterCardInfo stay unassigned.
		if ( m_GUIObjects.ContainsKey ( "combine/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid" ) == false )
		{
			DebugFileLogger.LogError ( "false == m_GUIObjects.ContainsKey(combine/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid)" );
			return;
		}
		GameObject tmpObj = m_GUIObjects[ "combine/AnchorCenter/pnl_Center/grp_right/grp_ch_list/grp_ch_grid" ];
		userCharacterList = tmpObj.GetComponent< UIGrid >();
		if ( null == userCharacterList )
		{
			DebugFileLogger.LogError ( "null == userCharacterList" );
			return;
		}
				
		if ( m_GUIObjects.ContainsKey ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party" ) == false )
		{
			DebugFileLogger.LogError ( "false == m_GUIObjects.ContainsKey(combine/AnchorCenter/pnl_Center/grp_left/grp_party)" );
			return;
		}
		// LoadOfferCharacter later searches under this object for grp_ch_material, so it depends
		// on this assignment having been made.
		characterCardInfo = m_GUIObjects[ "combine/AnchorCenter/pnl_Center/grp_left/grp_party" ];
		
	}

	public IEnumerator WaitForUIGameState ()
	{
		// Suspends until GameStateMgr reports a current state, whatever its type. The checks below
		// then decide whether it is a CombineState.
		yield return new Ev.WaitForCondition ( delegate() { return GameStateMgr.instance.currentGameState != null; } );
		
		if ( null == GameStateMgr.instance.currentGameState )
		{
			DebugFileLogger.LogError ( "null == GameStateMgr.instance.currentGameState" );
			yield break;
		}
		
		// Overwrites whatever Initialize stored, so handlers that run after this see the state
		// that was active once one existed.
		m_State = GameStateMgr.instance.currentGameState as CombineState;
		
		if ( m_State == null )
		{
			DebugFileLogger.LogError ( "m_State == null" );
			yield break;
		}
	}
	
	/// <summary>
	/// Fills the inventory capacity label with clientInfo.maxcharacter and the owned label with the
	/// number of entries in m_UnitDatas, counted through LINQ Count().
	/// </summary>
	public void InvenCharacterDisplay()
	{
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_all" , GameMain.instance.clientInfo.maxcharacter.ToString() );
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_right/grp_inside/grp_count/lbl_have" , GameMain.instance.m_UnitDatas.Count().ToString() );
	}

    /// <summary>
    /// Fills the main (base) card from GameMain.currentInvenCharacter. Each early return below
    /// leaves the remaining widgets showing whatever they held before.
    /// </summary>
    public void LoadBaseCharacter()
    {
	
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/lbl_ch_name" , GameMain.instance.currentInvenCharacter.unitName );
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/lbl_ch_level" , string.Format ( "Lv.{0}" , GameMain.instance.currentInvenCharacter.level.ToString () ) );
        GameMain.instance.SetRarityStar ( GameMain.instance.currentInvenCharacter.rarity , this , "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main" );

		int charProperty = GameMain.instance.currentInvenCharacter.characterPropertyType;
		// A NORMAL property type is treated as invalid. Job icon, speciality, stats and background
		// are then not updated.
		if ( charProperty == (int)CharacterPropertyTypes.NORMAL )
		{
			DebugFileLogger.LogError ( "0 == charProperty" );
			return;
		}
		
		ChangeColor ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_element/dspr_job" , GameMain.instance.GetCharacterPropertyColor ( charProperty ) );
		
		JobSubTypes charJobtype = GameMain.instance.currentInvenCharacter.jobSubType;
		if ( charJobtype == JobSubTypes.None )
		{
			DebugFileLogger.LogError ( "JobSubTypes.None == charJobtype" );
			return;
		}

        // The sprite name comes from the lower-cased enum name. For example, a job sub type named
        // Archer would give "icon_archer".
        string job_subtype_image_name = charJobtype.ToString().ToLower();
        SetSprite("combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_element/dspr_job" , string.Format ( "icon_{0}" , job_subtype_image_name ) , true );
		SetSprite("combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_element/dspr_speciality" , GameMain.instance.currentInvenCharacter.specialityIcon.ToString () , true );
		
		// Each shown stat is the base value plus the item bonus. For example, attackPower 120 and
		// itemAttackPower 30 show "150".
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_ch_info/grp_ap/lbl_ap_count" , ( GameMain.instance.currentInvenCharacter.attackPower + GameMain.instance.currentInvenCharacter.itemAttackPower ).ToString () );
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_ch_info/grp_dp/lbl_dp_count" , ( GameMain.instance.currentInvenCharacter.defencePoint + GameMain.instance.currentInvenCharacter.itemDefencePoint).ToString () );
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_ch_info/grp_hp/lbl_hp_count" , ( GameMain.instance.currentInvenCharacter.maxHP + GameMain.instance.currentInvenCharacter.itemMaxHealthPoint).ToString () );
		
		// Sets the background behind the main character from that character's data.
		GameMain.instance.ElementLandChage ( "combine/AnchorCenter/pnl_bg/dspr_ch_main" , GameMain.instance.currentInvenCharacter );
    }

    /// <summary>
    /// Shows the material (offer) character. It replaces any model already loaded in m_State and
    /// fills the material card from GameMain.combineOfferCharacter.
    /// </summary>
    public void LoadOfferCharacter()
    {
		if ( m_State == null )
		{
			DebugFileLogger.LogError ( "m_State == null" );
			return;
		}
		
		// An earlier model has to be removed before the new one is loaded, otherwise two models
		// would share the preview.
		if ( m_State.unitObject != null )
		{
			if ( null != m_State.unit )
			{
				// SimpleRelease is skipped when m_State.unit has the same characterId as
				// GameMain.focusingUnit. The GameObject is destroyed in either case.
				if ( GameMain.instance.focusingUnit .unitInfo.characterId != m_State.unit.unitInfo.characterId )
					m_State.unit.SimpleRelease ( true );
			}
			DestroyImmediate ( m_State.unitObject );
			// Set to null so that later null checks here and in SetDialogPopUp see that no model
			// is present.
			m_State.unitObject = null;
		}

        // LoadCharacter runs as a coroutine on m_State with the offer character and a false flag.
        // It runs on its own, so the card labels below are filled without waiting for the model.
        CoroutineEx.StartCoroutineEx(m_State, "LoadCharacter", new object[] { GameMain.instance.combineOfferCharacter, false }, null, null);

        // Hides the empty-slot placeholder now that a material is chosen. SetMaterialCharater and
        // ExitCombine show it again.
        OnOffSet("combine/AnchorCenter/pnl_bg/dspr_ch_select", false);
		
		GameObject materialCharacter = GetObject ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material" );
		if ( null == materialCharacter )
		{
			DebugFileLogger.LogError ( "null == materialCharacter" );
			return;
		}
		
		// The material group is found again as a child of characterCardInfo and switched on
		// through that reference.
		Transform GrpOfferCharacter = characterCardInfo.transform.FindChild ( "grp_ch_material" );
		if ( null == GrpOfferCharacter )
		{
			DebugFileLogger.LogError ( "null == GrpOfferCharacter" );
			return;
		}
		
		GrpOfferCharacter.gameObject.SetActive ( true );
		
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/lbl_ch_name" , GameMain.instance.combineOfferCharacter.unitName );
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/lbl_ch_level" , string.Format ( "Lv.{0}" , GameMain.instance.combineOfferCharacter.level.ToString () ) );
        GameMain.instance.SetRarityStar(GameMain.instance.combineOfferCharacter.rarity, this, "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material");

		int charProperty = GameMain.instance.combineOfferCharacter.characterPropertyType;
		// The same NORMAL rule as the base card applies. The name, level and stars above are
		// already set when this return is taken.
		if ( charProperty == (int)CharacterPropertyTypes.NORMAL )
		{
			DebugFileLogger.LogError ( "charProperty == (int)CharacterPropertyTypes.NORMAL" );
			return;
		}
		
		ChangeColor ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_element/dspr_job" , GameMain.instance.GetCharacterPropertyColor ( charProperty ) );
		
		JobSubTypes charJobtype = GameMain.instance.combineOfferCharacter.jobSubType;
		if ( charJobtype == JobSubTypes.None )
		{
			DebugFileLogger.LogError ( "JobSubTypes.None == charJobtype" );
			return;
		}
		
        string job_subtype_image_name = charJobtype.ToString().ToLower();
        SetSprite("combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_element/dspr_job" , string.Format ( "icon_{0}" , job_subtype_image_name ) , true );
		SetSprite("combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_element/dspr_speciality" , GameMain.instance.combineOfferCharacter.specialityIcon.ToString () , true );
		
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_ch_info/grp_ap/lbl_ap_count" , (GameMain.instance.combineOfferCharacter.attackPower + GameMain.instance.combineOfferCharacter.itemAttackPower).ToString () );
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_ch_info/grp_dp/lbl_dp_count" , (GameMain.instance.combineOfferCharacter.defencePoint + GameMain.instance.combineOfferCharacter.itemDefencePoint).ToString () );
		SetLabel ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material/grp_ch_info/grp_hp/lbl_hp_count" , (GameMain.instance.combineOfferCharacter.maxHP + GameMain.instance.combineOfferCharacter.itemMaxHealthPoint).ToString () );

		GameMain.instance.ElementLandChage ( "combine/AnchorCenter/pnl_bg/dspr_ch_material" , GameMain.instance.combineOfferCharacter );

    }

	/// <summary>
	/// Undoes the visible part of LoadOfferCharacter: it hides the material card, shows the
	/// placeholder and clears the material background by passing null.
	/// GameMain.combineOfferCharacter itself is not changed here.
	/// </summary>
	public void SetMaterialCharater ()
	{
		OnOffSet ( "combine/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_material" , false , false );
		OnOffSet ( "combine/AnchorCenter/pnl_bg/dspr_ch_select" , true , false );
		GameMain.instance.ElementLandChage ( "combine/AnchorCenter/pnl_bg/dspr_ch_material" , null );
	}

    public void OnButton_btn_ink_add(GameObject btnObject)
    {
		if ( !canAcceptEvent )
			return;
		
		// shopState is set before Shop switches state, so the value is already in place when the
		// Shop state is entered.
		GameMain.instance.shopState = GoShopState.INK;
		Shop ();
    }

    public void OnButton_btn_luna_add(GameObject btnObject)
    {
		if ( !canAcceptEvent )
			return;
		
		GameMain.instance.shopState = GoShopState.LUNA;
		Shop ();
    }

    public void OnButton_btn_silver_add(GameObject btnObject)
    {
		if ( !canAcceptEvent )
			return;
		
		GameMain.instance.shopState = GoShopState.SILVER;

		Shop ();
    }

	/// <summary>
	/// Checks canAcceptEvent again and guards against a missing GameStateMgr before switching to
	/// the Shop state.
	/// </summary>
	public void Shop()
	{
		if ( !canAcceptEvent )
			return;
		
		if ( null == GameStateMgr.instance )
		{
			DebugFileLogger.LogError ( "null == GameStateMgr.instance" );
			return;
		}
		
		GameStateMgr.instance.SetState ( GameStateTypes.Shop , true );
    }
	
	/// <summary>
    /// 채팅 버튼
    /// </summary>
    public void OnButton_btn_chat(GameObject btnobject)
    {
		if ( !canAcceptEvent )
			return;
		
        GameMain.instance.ShowChattingDialog();
    }

    public void OnButton_btn_lobby(GameObject btnObject)
    {
		if ( !canAcceptEvent )
			return;
		
		GameStateMgr.instance.SetState ( GameStateTypes.Lobby , true );
        
    }

    public void OnButton_btn_back(GameObject btnobject)
    {
		if ( !canAcceptEvent )
			return;
		
		// Material visuals are reset before leaving, so the screen starts with the placeholder the
		// next time it is shown.
		SetMaterialCharater ();
		
		GameStateMgr.instance.PrevState(1);
		
    }

    /// <summary>
    /// Rarity sort. It runs only on the checked event, since unchecking also fires this handler
    /// with false.
    /// </summary>
    public void OnCheckBox_chb_rank(bool isCheck)
    {
		if ( !isCheck )
			return;
		
		if ( m_State == null )
			return;
		
		// While entrypartyFlag is set, one checked event is used up: the flag is cleared and no
		// sort runs. Later checks sort as usual.
		if ( m_State.entrypartyFlag == true )
		{
			m_State.entrypartyFlag = false;
			return;
		}
	
		// Storing the callback lets the inventory-size toggles run the rarity sort again after
		// they change the filter.
		SortCallback = new InvenDele ( m_State.RaritySort );
        
		
		if ( SortCallback != null )
		{
			SortCallback ();
		}
		else
		{
			m_State.RaritySort ();
		}
		
    }
    /// <summary>
    /// Level sort. Unlike the rank handler, it does not look at entrypartyFlag.
    /// </summary>
    public void OnCheckBox_chb_level(bool isCheck)
    {
		if ( !isCheck )
			return;
		
		if ( m_State == null )
			return;
		
		// Remembers the level sort for the inventory-size toggles.
		SortCallback = new InvenDele ( m_State.LevelSort );
		if ( SortCallback != null )
		{
			SortCallback ();
		}
		else
		{
			m_State.LevelSort ();
		}
    }
	
    /// <summary>
    /// Element (property) sort. It is also remembered so that later inventory-size changes run it
    /// again.
    /// </summary>
    public void OnCheckBox_chb_element(bool isCheck)
    {
		if ( !isCheck )
			return;
		
		if ( m_State == null )
			return;
		
		SortCallback = new InvenDele ( m_State.PropertySort );
		if ( SortCallback != null )
		{
			SortCallback ();
		}
		else
		{
			m_State.PropertySort ();	
		}
    }

    /// <summary>
    /// The three inventory-size toggles share one pattern: exactly one of isInven1, isInven2 and
    /// isInven3 is made true, and the list is sorted again.
    /// </summary>
    public void OnCheckBox_chb_inven_plus_1(bool isCheck)
    {
		if ( !isCheck )
			return;
		
		if ( m_State == null )
			return;

		m_State.isInven1 = true;
		m_State.isInven2 = false;
		m_State.isInven3 = false;
		
		// Runs the last sort the player chose again. If none was chosen yet, it falls back to
		// LevelSort.
		if ( SortCallback != null )
		{
			SortCallback ();
		}
		else
		{
			m_State.LevelSort ();
		}
    }
	
    /// <summary>
    /// Selects the second inventory filter. The same sort rule as the first toggle then applies.
    /// </summary>
    public void OnCheckBox_chb_inven_plus_2(bool isCheck)
    {
		if ( !isCheck )
			return;
		
		if ( m_State == null )
			return;
		
		m_State.isInven1 = false;
		m_State.isInven2 = true;
		m_State.isInven3 = false;
		
		if ( SortCallback != null )
		{
			SortCallback ();
		}
		else
		{
			m_State.LevelSort ();
		}
    }

	
    /// <summary>
    /// Selects the third inventory filter. The same sort rule as the first toggle then applies.
    /// </summary>
    public void OnCheckBox_chb_inven_plus_3(bool isCheck)
    {
		if ( !isCheck )
			return;
		
		if ( m_State == null ) 
			return;
		
		m_State.isInven1 = false;
		m_State.isInven2 = false;
		m_State.isInven3 = true;
		
		if ( SortCallback != null )
		{
			SortCallback ();
		}
		else
		{
			m_State.LevelSort ();
		}
    }
	
    /// <summary>
    /// Checks the request before any network call. Only the OKCANCEL popup at the end can lead to
    /// SendCombine.
    /// </summary>
    public void OnButton_btn_combine(GameObject btnobject)
    {
		if ( !canAcceptEvent )
			return;
		
		if ( null == m_State )
			return;
		
		string popupTilte = GameMain.instance.GetLocaleString ( 8000339 );
		
		// Falls back to the literal "Error" when the locale table has no text for the title id.
		if ( string.IsNullOrEmpty ( popupTilte ) )
			popupTilte = "Error";
		
		// Without a chosen material character, an information popup is shown and nothing is sent.
		if ( null == GameMain.instance.combineOfferCharacter )
		{
			PopupMgr.instance.Push ( new PopupInfo ()
			{
				taskName = popupTilte,
				message = GameMain.instance.GetLocaleString ( 7020415 )
			} , null );
			return;
		}
		
		// A nonzero value in any of the four equipment slots (weapon, armor, accessory1,
		// accessory2) blocks the combine with a popup.
		if ( GameMain.instance.combineOfferCharacter.weapon != 0 || GameMain.instance.combineOfferCharacter.armor != 0 || GameMain.instance.combineOfferCharacter.accessory1 != 0 || GameMain.instance.combineOfferCharacter.accessory2 != 0 )
		{	
			PopupMgr.instance.Push ( new PopupInfo ()
			{
				taskName = popupTilte,
				message = GameMain.instance.GetLocaleString ( 7020323 )
			} , null );
			return;
		}
		
		// The request is sent only if the player presses OK, through okAction.
		PopupMgr.instance.Push ( new PopupInfo ()
		{
			taskName = popupTilte,
			message = GameMain.instance.GetLocaleString ( 7020421 ),
			popupType = PopupTypes.OKCANCEL,
			okAction = OnCombine_confirm
		} , null );		
    }
	
	/// <summary>
	/// Reached through the popup pushed by OnButton_btn_combine, which only does this when m_State
	/// was non-null at that time.
	/// </summary>
	public void OnCombine_confirm()
	{
		m_State.SendCombine ();
	}
	
	/// <summary>
	/// 콤비네이션 실패 후 OK 버튼
	/// </summary>
	public void OnButton_btn_combine_fail_confirm ( GameObject btnobject )
	{
		if ( !canAcceptEvent )
			return;
		
		// Only hides the failure dialog. The material card and the state are left as they were.
		m_DlgComBineFailObject.SetActive ( false );
	}

    public void OnButton_btn_setting(GameObject btnobject)
    {
		if ( !canAcceptEvent )
			return;
		
        GameMain.instance.ShowOptionDialog();
    }
	
	public void DialogSetting()
	{
		// The failure dialog is looked up first. If it is missing, the method returns before the
		// result dialog is looked up, so both fields stay null.
		m_DlgComBineFailObject = GetObject ( "combine/AnchorCenter/dlg_combine_fail_btn" );
		if ( null == m_DlgComBineFailObject )
		{
			DebugFileLogger.LogError ( "m_DlgComBineFailObject== null" );
			return;
		}
		
		m_DlgChCombine = GetObject ( "combine/AnchorCenter/dlg_ch_combine" );		
		if ( null == m_DlgChCombine)
		{
			DebugFileLogger.LogError ( "m_DlgChCombine == null");	
			return;
		}
	}
	
	/// <summary>
	/// Handles a combine reply. The character info is stored on the state whether the combine
	/// succeeded or not, and may be null.
	/// </summary>
	public void RecieverPacket ( bool success , string packmsg = "" , lego.Character characterInfo = null )
	{
		if ( null != m_State )
		{
			m_State.reservedChatacterInfo = characterInfo;
		}
		
		if ( success == true )
		{
			// Reads the current state again instead of using m_State. If another state is active,
			// it returns without showing any dialog.
			CombineState combineState = GameStateMgr.instance.currentGameState as CombineState;
			if ( null == combineState )
			{
				DebugFileLogger.Log ( "null == combineState " );
				return;
			}
			// The combine items are refreshed before the result dialog is built.
			combineState.ReNewCombineAllItem();
			
			SetDialogPopUp ( success , string.Empty , characterInfo );
			
		}
		else if ( success == false )
		{
			// On failure, packmsg becomes the notice text of the failure dialog.
			SetDialogPopUp ( success , packmsg , characterInfo );
		}
				
	}
	
	/// <summary>
	/// Builds the result dialog. Success fully tears down the old preview so that CallLoadCharacter
	/// can load the new character.
	/// </summary>
	public void SetDialogPopUp ( bool success , string packmsg = "" , lego.Character characterInfo = null )
	{
		// This check comes first, so even the failure dialog is not shown when the result dialog
		// reference is missing.
		if ( null == m_DlgChCombine )
		{
			DebugFileLogger.LogError ( "m_DlgChCombine == null" );
			return;
		}
		
		if ( null == m_State )
		{
			DebugFileLogger.LogError ( "m_State == null" );
			return;
		}
		
		if ( success == false )
		{
			m_DlgComBineFailObject.SetActive ( true );
			SetLabel ( "combine/AnchorCenter/dlg_combine_fail_btn/lbl_notice" , packmsg );
		
			return;
		}
		
		// The OK button stays hidden until CallLoadCharacter shows it after the upgrade effect
		// ends.
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/btn_ok_combine" , false , false );
		
		m_DlgChCombine.SetActive ( true );
		
		// For a reserved combine, the first TweenAlpha found under the dialog has its start alpha
		// set to 1.
		if ( m_State.isReservedCombine == true )
		{
			TweenAlpha tweenColor = m_DlgChCombine.GetComponentInChildren< TweenAlpha >();
			if ( null != tweenColor )
			{
				tweenColor.from = 1.0f;
			}
		}
		

		// characterInfo is dereferenced here, so the success path needs a non-null character.
		DebugFileLogger.Log ( characterInfo.character_id.ToString() );
		// Finds the master row with the same character_id. If none matches, FirstOrDefault gives
		// null and the method returns after showing the empty dialog.
		CHARACTER_MASTER charMa = GameMain.instance.gameData.character_master.Where ( delegate ( CHARACTER_MASTER x ) { return x.character_id == characterInfo.character_id ; } ).FirstOrDefault ();
		if ( charMa == null )
		{
			DebugFileLogger.LogError ( "charMa == null" );
			return;
		}
		
		// CallLoadCharacter later reads this object's characteruid to pick the uid of the loaded
		// model.
		GameMain.instance.reCombineCharacter = UnitInfo.Create ( charMa );
		if ( GameMain.instance.reCombineCharacter == null )
		{
			DebugFileLogger.LogError ( "GameMain.instance.reCombineCharacter == null" );
			return;
		}
		
		string resultChar = GameMain.instance.reCombineCharacter.unitName;
		
		if ( string.IsNullOrEmpty ( resultChar ) )
		{
			DebugFileLogger.LogError ( "string.IsNullOrEmpty(resultChar" );
			return;
		}
		
		// Clears the material card before the result is shown over it.
		SetMaterialCharater ();
		
		if ( string.IsNullOrEmpty ( resultChar ) )
		{
			DebugFileLogger.LogError ( "resultChar == null" );
			return;
		}
		// Shows the result group with the in-progress text and keeps the success group hidden
		// until CallLoadCharacter reveals it.
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result" , true , false );
		
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_result/lbl_ing" , GameMain.instance.GetLocaleString ( 7020417 ) );
		
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success" , false );		
		
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/lbl_ing" );

		// Old effects are handed back to EffectMgr and the fields are set to null, so they are not
		// restored a second time later.
		if ( null != m_State.successEffect )
		{
			EffectMgr.instance.Restore ( m_State.successEffect );
			m_State.successEffect = null;
		}
        if (null != m_State.upgradeEffect)
        {
            EffectMgr.instance.Restore(m_State.upgradeEffect);
            m_State.upgradeEffect = null;
        }
		
		// The previous unit, its GameObject and the fsm are all removed before a new model is
		// loaded.
		if ( null != m_State.unit )
		{
			m_State.unit.Restore ( false );
		}
		
		if ( null != m_State.unitObject )
		{
			DestroyImmediate ( m_State.unitObject );
			m_State.unitObject = null;
		}
		
		if ( null != m_State.fsm )
		{
			DestroyImmediate ( m_State.fsm );
			m_State.fsm = null;
		}

		// Normal combine: play the combine effect, fill the result card, then reveal the result
		// after a 3 second delay.
		if ( !m_State.isReservedCombine )
		{
        	m_State.CombineEffectPlay();
			ResultPopUpSetting ( characterInfo );
            CoroutineEx.StartCoroutineEx ( this , "CallLoadCharacter" , new object[] { characterInfo.character_id , 3f } , null , null );	
		}
		else
		{
			// Reserved combine: no combine effect and no delay. m_State.OnCompleteReservedSetting
			// is passed in both callback slots of StartCoroutineEx.
			ResultPopUpSetting ( characterInfo );
			CoroutineEx.StartCoroutineEx ( this , "CallLoadCharacter" , new object[] { characterInfo.character_id , 0f } , m_State.OnCompleteReservedSetting , m_State.OnCompleteReservedSetting );
		}
	}
	
	/// <summary>
	/// Fills the result card. Name, story and skills come from the master row, while level, stats,
	/// reinforce and transcendence come from GameMain.combineResultCharacter.
	/// </summary>
	public void ResultPopUpSetting ( lego.Character characterInfo )
	{
		CHARACTER_MASTER charMaster = GameMain.instance.gameData.character_master.Where ( delegate ( CHARACTER_MASTER x ) { return x.character_id == characterInfo.character_id; } ).FirstOrDefault ();
		if ( charMaster == null )
		{
			DebugFileLogger.LogError ( "charMaster == null" );
			return;
		}
      
        SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/lbl_ch_name" , charMaster.character_name_locale );

		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_club" , false , false );
		
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/lbl_ch_level" , string.Format ( "Lv.{0}" , GameMain.instance.combineResultCharacter.level.ToString () ) );
        GameMain.instance.SetRarityStar(GameMain.instance.combineResultCharacter.rarity, this, "combine/AnchorCenter/dlg_ch_combine/grp_ch_on");
		
		
		int charProperty = GameMain.instance.combineResultCharacter.characterPropertyType;
		// A NORMAL property type ends the method here, so job, stats, story, reinforce and skill
		// widgets are not filled.
		if ( charProperty == (int)CharacterPropertyTypes.NORMAL )
		{
			DebugFileLogger.LogError ( "0 == charProperty" );
			return;
		}
		ChangeColor ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/dspr_job" , GameMain.instance.GetCharacterPropertyColor ( charProperty ) );
		
		JobSubTypes charJobtype = GameMain.instance.combineResultCharacter.jobSubType;
		if ( charJobtype == JobSubTypes.None )
		{
			DebugFileLogger.LogError ( "JobSubTypes.None == charJobtype" );
			return;
		}

        string job_subtype_image_name = charJobtype.ToString().ToLower();
        SetSprite("combine/AnchorCenter/dlg_ch_combine/grp_ch_on/dspr_job" , string.Format ( "icon_{0}" , job_subtype_image_name ) , true );
		SetSprite("combine/AnchorCenter/dlg_ch_combine/grp_ch_on/dspr_speciality" , GameMain.instance.combineResultCharacter.specialityIcon.ToString () , true );
		
		// Both branches pass the transcendence value into the same locale format string. The zero
		// branch passes a literal 0.
		if ( GameMain.instance.combineResultCharacter.transcendence == 0 )
		{
			SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce" , string.Format ( GameMain.instance.GetLocaleString(7170007) , 0 ) );
		}
		else
		{
			SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce" , string.Format ( GameMain.instance.GetLocaleString(7170007) , GameMain.instance.combineResultCharacter.transcendence.ToString () ) );
		}
		
		if ( charMaster == null )
		{
			DebugFileLogger.LogError ( "charMaster == null" );
			return;
		}
		
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_info/grp_ap/lbl_ap_count" , (GameMain.instance.combineResultCharacter.attackPower + GameMain.instance.combineResultCharacter.itemAttackPower).ToString () );
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_info/grp_dp/lbl_dp_count" , (GameMain.instance.combineResultCharacter.defencePoint + GameMain.instance.combineResultCharacter.itemDefencePoint).ToString () );
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_info/grp_hp/lbl_hp_count" , (GameMain.instance.combineResultCharacter.maxHP + GameMain.instance.combineResultCharacter.itemMaxHealthPoint).ToString () );
		
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_story/lbl_story" , charMaster.character_story_locale );
		
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce" );

		// There are three cases. When another_ver is 0, one text is shown and grp_1 is hidden.
		// When the result's awaken is 0, another text is shown and grp_1 is hidden. Otherwise
		// grp_1 shows "+N" taken from characterInfo.awaken, for example "+2".
		if ( charMaster.another_ver == 0 )
		{	
		
			SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce" , GameMain.instance.GetLocaleString ( 7020122 ) );
		
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1" , false );
		}

        else if (GameMain.instance.combineResultCharacter.awaken == 0)
        {
			SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce" , GameMain.instance.GetLocaleString ( 7020121 ) );
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1" , false );
        }
		
		else
		{
			SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1/lbl_reinforce" , string.Format ( "+{0}" , characterInfo.awaken.ToString () ) );
			SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce" , GameMain.instance.GetLocaleString ( 7020103 ) );
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/grp_1" , true );
		}
		
		// The percentage comes from the master reinforce pattern together with the reply's awaken
		// and reinforce values, and is written into locale text 7020123.
		int charElement = DamageCalculator.GetElementDamagePlusPercent( charMaster.reinforce_pattern , characterInfo.awaken , characterInfo.reinforce );
		string reinforce_boast = GameMain.instance.GetLocaleString ( 7020123 );
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_reinforce/lbl_reinforce_per" ,  string.Format(reinforce_boast,charElement));
		
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count" , string.Format ( "+{0}" , GameMain.instance.combineResultCharacter.reinforce.ToString () ) );
		
		// A reinforce of 6 or more turns both labels red. 5 or less uses the color below.
		if ( GameMain.instance.combineResultCharacter.reinforce > 5 )
		{
			ChangeColor ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count" , Color.red  );
			ChangeColor ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade" , Color.red  );
		}
		else
		{
			// The components are given on a 0 to 255 scale and divided by 255 into Unity's 0 to 1
			// range. For example, 236 becomes about 0.925, and alpha 255 becomes 1.
			Color color = new Color(236f, 154f, 129f , 255f )/255.0f;
			ChangeColor ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count" , color  );
			
			ChangeColor ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on/grp_ch_upgrade/lbl_upgrade" , color  );			
		}
		
		
		// Each lookup gives null when no skill row matches the id. The matching button is then
		// hidden.
		SKILL_CHARACTER skillStriker = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == charMaster.skill_striker; } ).FirstOrDefault ();
		SKILL_CHARACTER skillNormal1 = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == charMaster.skill_normal1; } ).FirstOrDefault ();
		SKILL_CHARACTER skillNormal2 = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == charMaster.skill_normal2; } ).FirstOrDefault ();
		SKILL_CHARACTER skillNormal3 = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == charMaster.skill_normal3; } ).FirstOrDefault ();
		
		
		if ( skillStriker == null )
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_s_skill" , false );
		}
		else
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_s_skill" );
			SetSprite ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_s_skill/icon_skill" , skillStriker.skill_icon , true );
		}

		if ( skillNormal1 == null )
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill1" , false );
		}
		else
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill1" );
			SetSprite ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill1/icon_skill" , skillNormal1.skill_icon , true );
			
			// The info panel starts on the first normal skill. If that skill is missing, charSkill
			// keeps its previous value and the panel is not refreshed here.
			charSkill = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == charMaster.skill_normal1; } ).FirstOrDefault ();
		
			SkillLocaleSetting ();
		}

		if ( skillNormal2 == null )
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill2" , false );
		}
		else
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill2" );
			SetSprite ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill2/icon_skill" , skillNormal2.skill_icon , true );
		}
		
		if ( skillNormal3 == null )
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill3" , false );
		}
		else
		{
			OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill3" );
			SetSprite ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill/btn_skill3/icon_skill" , skillNormal3.skill_icon , true );	
		}
		
		
		
	}
	
	/// <summary>
	/// The skill buttons look up ids from combineResultCharacter, not from the master row. If
	/// nothing matches, charSkill becomes null and the panel keeps its old text.
	/// </summary>
	public void OnButton_btn_s_skill ( GameObject btnobject )
	{
		charSkill = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == GameMain.instance.combineResultCharacter.skillStriker; } ).FirstOrDefault ();
		
		SkillLocaleSetting ();
	}
	
	public void OnButton_btn_skill1 ( GameObject btnobject )
	{
		charSkill = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == GameMain.instance.combineResultCharacter.skillNormal1; } ).FirstOrDefault ();
		                                                               
		SkillLocaleSetting ();                                                               
	}
	
	public void OnButton_btn_skill2 ( GameObject btnobject )
	{
		charSkill = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == GameMain.instance.combineResultCharacter.skillNormal2; } ).FirstOrDefault ();
		
		SkillLocaleSetting ();
	}
	
	public void OnButton_btn_skill3 ( GameObject btnobject )
	{
		charSkill = GameMain.instance.gameData.skill_character.Where ( delegate ( SKILL_CHARACTER x ) { return x.skill_id == GameMain.instance.combineResultCharacter.skillNormal3; } ).FirstOrDefault ();
		
		SkillLocaleSetting ();
	}
	
	/// <summary>
	/// Writes the chosen skill's localized name and description. With no skill chosen, it only logs
	/// an error.
	/// </summary>
	public void SkillLocaleSetting ()
	{
		if ( null == charSkill )
		{
			DebugFileLogger.LogError ( "charSkill == null" );
			return;
		}
		
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill_info/lbl_skill_name" , charSkill.skill_name_locale );
		SetLabel ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success/grp_skill_info/lbl_skill_info" , charSkill.skill_text_locale );
	}
	
	/// <summary>
	/// Reveals the result in timed steps. The coroutine is started by name from SetDialogPopUp,
	/// with the character id and a delay of 3 or 0 seconds.
	/// </summary>
	IEnumerator CallLoadCharacter ( int charid , float delayTime )
	{
		if ( null == m_State )
			yield break;
		
		// The background first uses the base character's property, for example "bg_" plus the
		// lower-cased enum name. It is replaced with the result character's property further
		// below.
		SetSprite ( "combine/AnchorCenter/dlg_ch_combine/grp_ch/icon_bg" , string.Format ( "bg_{0}" , ( (CharacterPropertyTypes ) GameMain.instance.currentInvenCharacter.characterPropertyType).ToString ().ToLower () ) , true );
		
		// For a non-reserved combine, the focused unit is hidden. ExitCombine makes it visible
		// again.
		if ( m_State.isReservedCombine == false )
		{
			GameMain.instance.focusingUnitObject.SetActive ( false );
		}
		
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result" , false );
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on" , false );

        // During this wait only the in-progress text is visible, because the card and result
        // groups were just hidden.
        yield return new Ev.WaitForSeccond(delayTime);
		
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/lbl_ing" , false );
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_ch_on" , true );
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result" , true );
		
		// The prefab name is used only to check that the master table has the id. A missing name
		// stops the coroutine before the success group is shown.
		string charPrefabName = GameMain.instance.gameData.character_master.Where ( delegate ( CHARACTER_MASTER x ) { return x.character_id == charid; } ).Select ( delegate ( CHARACTER_MASTER x ) { return x.prefabname; } ).FirstOrDefault ();
		
		if ( string.IsNullOrEmpty ( charPrefabName ) )
		{
			DebugFileLogger.LogError ( "string.IsNullOrEmpty(charPrefabName)" );
			yield break;
		}
		
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/grp_result/grp_success" , true );
		
		if ( m_State.isReservedCombine == false )
		{
			// The success effect plays only for a non-reserved combine, which matches the combine
			// effect played in SetDialogPopUp.
			m_State.SuccessEffectPlay ();	
		}

		CHARACTER_MASTER characterData = GameMain.instance.gameData.character_master.Where( delegate( CHARACTER_MASTER x ) { return x.character_id == charid; } ).FirstOrDefault ();
        if (null == characterData)
        {
            DebugFileLogger.LogError("null == characterData");
            yield break;
        }
        
		UnitInfo unitInfo = UnitInfo.Create( characterData );
		if( unitInfo == null )
		{
			DebugFileLogger.LogError ( "unitInfo == null" );
			yield break;
		}

        // Uses reCombineCharacter's uid when it is positive, and otherwise the uid of
        // combineResultCharacter.
        if (GameMain.instance.reCombineCharacter.characteruid > 0)
        {
            unitInfo.characteruid = GameMain.instance.reCombineCharacter.characteruid;
        }

        else
        {
            unitInfo.characteruid = GameMain.instance.combineResultCharacter.characteruid;
        }

        SetSprite ( "combine/AnchorCenter/dlg_ch_combine/grp_ch/icon_bg" , string.Format ( "bg_{0}" , ( (CharacterPropertyTypes ) unitInfo.characterPropertyType).ToString ().ToLower () ) , true );
        
        // Loads the result model through m_State with a true flag, where LoadOfferCharacter passes
        // false.
        CoroutineEx.StartCoroutineEx ( m_State , "LoadCharacter" , new object[] { unitInfo , true } , null , null );
        GameMain.instance.resultChar = characterData;
		
        // Waits until the upgrade effect reports that it is no longer alive. Only then can the
        // player close the dialog.
        yield return new Ev.WaitForCondition( delegate() { return !m_State.upgradeEffect.isAlive; } );
		OnOffSet ( "combine/AnchorCenter/dlg_ch_combine/btn_ok_combine" , true , false );
		
		combineEnd = true;
		
		// Starts the combine-success tutorial only when no forced tutorial is pending.
		if(!TutorialMgr.instance.NeedForceTutorial())
		{
			TutorialMgr.instance.StartTutorial(TutorialNames.CombineSuccess.ToString());
		}
	}

	/// <summary>
	/// Closes the boast prompt, prepares the friend boast data and then opens the friend boast, in
	/// that order.
	/// </summary>
	public void OnButton_btn_boast_go ()
	{
		OnOffSet ( "combine/AnchorCenter/dlg_boast" , false );
		
		GameMain.instance.BoastFriendSetting ();
		
		GameMain.instance.BoastFreindOn ();
	}
	
	/// <summary>
	/// Closing the boast prompt also leaves the combine screen.
	/// </summary>
	public void OnButton_btn_boast_close ()
	{
		OnOffSet ( "combine/AnchorCenter/dlg_boast" , false );	
		ExitCombine ();
	}
	
	/// <summary>
	/// Destroys every non-null friend boast entry in GameMain.boastFriendList, hides that dialog
	/// and leaves the combine screen.
	/// </summary>
	public void OnButton_btn_boast_friend_close ()
	{
		GameMain.instance.boastFriendList.Each 
		(
			delegate ( UIRootEx x ) 
			{ 
				if ( x != null )
				{
					DestroyImmediate ( x.gameObject );
					x = null;
				}
			}
		);
		
		OnOffSet ( "combine/AnchorCenter/dlg_boast_friend" , false );
        ExitCombine();
	}
	
	

	/// <summary>
	/// Only writes a log line when called.
	/// </summary>
	public void OncompleteSendReCombine ()
	{
		DebugFileLogger.Log ( "OncompleteSendReCombine" );
	}
	
    public void OnButton_btn_ok_combine(GameObject btnobject)
    {
		ExitCombine ();
    }
	
	
	
	/// <summary>
	/// Leaves the result view and steps back one game state. The early returns below stop the exit
	/// part of the way through.
	/// </summary>
	public void ExitCombine ()
	{
		
		if ( null == m_DlgChCombine )
		{
			DebugFileLogger.LogError ( "m_DlgChCombine == null" );
			return;
		}
		
		if ( null == m_State )
			return;
		
		// Resets the state's againCount to 1 each time the result view is closed.
		m_State.againCount = 1;
		
		m_DlgChCombine.SetActive ( false );
		
		// Releases the preview unit shown in the result dialog and clears the reference.
		m_State.popupUnit.SimpleRelease ( true );
		m_State.popupUnit = null;

        // Without a focused unit object, the method returns here, so the camera rect is not
        // restored and the state does not change.
        if (GameMain.instance.focusingUnitObject == null)
        {
            DebugFileLogger.LogError("GameMain.instance.focusingUnitObject == null");
            return;
        }
        
        GameMain.instance.focusingUnitObject.SetActive ( true );
		
		if ( null == m_State.charCamObj )
		{
			DebugFileLogger.LogError ( "m_State.charCamObj == null" );
			return;
		}
		
		if ( null == m_State.charCamObj.camera )
		{
			DebugFileLogger.LogError ( "m_State.charCamObj.camera == null" );
			return;
		}
		
		// Shows the empty material placeholder again, ready for the next pick.
		OnOffSet ( "combine/AnchorCenter/pnl_bg/dspr_ch_select" , true , true );
		
		// Puts the character camera back to the rect saved in GameMain.charCamOriginRect.
		m_State.charCamObj.camera.rect = GameMain.instance.charCamOriginRect;
		
		// Both effects are handed back to EffectMgr, but the fields are not set to null here.
		EffectMgr.instance.Restore ( m_State.successEffect );
		EffectMgr.instance.Restore ( m_State.upgradeEffect );
		
		GameStateMgr.instance.PrevState(1);
		
	}

}
