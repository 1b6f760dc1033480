/*
 * Drives the character awakening screen. On entry it takes the current AwakenState and caches
 * three popups. It then starts coroutines that fill the left panel with the current and alternate
 * character and the right panel with needed versus owned element materials, and the last one calls
 * EndLoading on the state. The awaken button checks those materials before calling SendAwaken.
 * RecieverPacket then shows either the error popup or the result popup, which is filled at once
 * and, after a delay, loads the new model and reveals its details. The element arrays and
 * charSkill are shared between methods, and the confirm and close buttons restore effects and step
 * back one state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using lego;

using Ev;

/// <summary>
/// Most handlers that take a GameObject argument return at once while the inherited canAcceptEvent
/// flag is false. UI paths passed to SetLabel, SetSprite and OnOffSet must match the scene
/// hierarchy under "awaken".
/// </summary>
public class GUIawaken : UIRootEx 
{
	/// <summary>
	/// Set to null after the result popup is dismissed. After that, SetDialogPopUp logs and returns
	/// until DialogSetting runs again from Initialize or ReInitialize.
	/// </summary>
	GameObject	m_DlgChAwakenObject = null;			// 각성 여부 선택 팝업
	GameObject	m_DlgChAwakenFailObject = null;		// 각성 실패시 팝업
	GameObject	m_DlgOneObject = null;				// 확인 하나만 있는 다용도 팝업

	/// <summary>
	/// Cached from GameStateMgr's current state. OnButton_btn_awaken reads it again before sending,
	/// so the request goes to whatever state is current at click time.
	/// </summary>
	public AwakenState m_State = null;

	/// <summary>
	/// Scratch string reused for sprite names and UI paths by several coroutines. Its value is only
	/// meaningful right after it is assigned.
	/// </summary>
	private string               m_TempName = string.Empty;
	/// <summary>
	/// Owned amount of the element checked last. FirstOrDefault gives 0 when the player has no
	/// entry for that element.
	/// </summary>
	private int      			 m_TempElememtCount;

	/// <summary>
	/// Parallel with m_TempNeedElememtCount: slot i holds the element id and required amount from
	/// the i-th awaken row, in the order those rows enumerate. Three methods refill both arrays
	/// from the same data.
	/// </summary>
	int[]            			 m_TempElememtId = new int[(int)AwakenElementList.Max];
	int[]            			 m_TempNeedElememtCount = new int[(int)AwakenElementList.Max];

	/// <summary>
	/// The skill whose name and text SkillLocaleSetting writes. The skill buttons set it, and so
	/// does ResultPopUpSetting for the first normal skill.
	/// </summary>
	lego.SKILL_CHARACTER charSkill = null;

	/// <summary>
	/// If there is no current state, or it is not an AwakenState, this returns before
	/// DialogSetting, so the popup fields stay null.
	/// </summary>
	public override void Initialize ()
	{
		base.Initialize();

		if (null == GameStateMgr.instance.currentGameState) {
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			return;
		}
		
		// `as` yields null for any other state type, and the check below catches that.
		m_State = GameStateMgr.instance.currentGameState as AwakenState;

		if (m_State == null) {
			DebugFileLogger.LogError("m_State == null");
			return;
		}

		DialogSetting();
		BtnAwakenSetting();
		
		// The coroutines are named by string, so renaming LoadBaseCharacter,
		// ChangeCharacterSetting or AwakenElementSetting requires changing these strings.
		// AwakenElementSetting is the one that calls EndLoading on the state.
		CoroutineEx.StartCoroutineEx (this, "LoadBaseCharacter");
		CoroutineEx.StartCoroutineEx (this, "ChangeCharacterSetting");
		CoroutineEx.StartCoroutineEx (this, "AwakenElementSetting");

	}

	/// <summary>
	/// Repeats Initialize step for step when the screen is entered again. Keep both bodies in step
	/// when changing either.
	/// </summary>
	public override void ReInitialize ()
	{
		base.ReInitialize();

		if (null == GameStateMgr.instance.currentGameState) {
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			return;
		}
		
		m_State = GameStateMgr.instance.currentGameState as AwakenState;

		if (m_State == null) {
			DebugFileLogger.LogError("m_State == null");
			return;
		}

		DialogSetting();
		BtnAwakenSetting();
		
		CoroutineEx.StartCoroutineEx (this, "LoadBaseCharacter");
		CoroutineEx.StartCoroutineEx (this, "ChangeCharacterSetting");
		CoroutineEx.StartCoroutineEx (this, "AwakenElementSetting");
	}


	#region ButtonSetting
	public void OnButton_btn_chat (GameObject btnobject)
	{
		if(!canAcceptEvent)
			return;

		GameMain.instance.ShowChattingDialog();
	}

	/// <summary>
	/// Requires exactly AwakenElementList.Max awaken rows for the current inventory character, then
	/// checks each slot in order. The first shortfall shows the one-button notice and stops, for
	/// example need 10 and own 7. SendAwaken is called only when every slot is covered.
	/// </summary>
	public void OnButton_btn_awaken (GameObject btnobject)
	{
		if(!canAcceptEvent)
		{            return;
		}

		var awakenData = GameMain.instance.gameData.awaken.Where(x => x.char_id == GameMain.instance.currentInvenCharacter.unitInfoId);
		if(awakenData.Count() != (int)AwakenElementList.Max)
		{
			DebugFileLogger.LogError("awakenData.Count() != (int)AwakenElementList.Max");
			return;
		}

		int count = 0;
		// count is the slot index, so slot order follows the enumeration order of the filtered
		// awaken rows.
		awakenData.Each(x =>
		{
			m_TempElememtId[count] = x.element_type;
	        m_TempNeedElememtCount[count] = x.need_num;
	        count ++;
		});

		for(int i = 0; i < (int)AwakenElementList.Max; ++i)
		{
			// An element the player has never owned reads as 0, so it fails any need above 0.
			m_TempElememtCount =GameMain.instance.m_ElementDatas.Where(x => x.elementid == m_TempElememtId[i]).Select(x => x.count).FirstOrDefault();
			if(m_TempElememtCount < m_TempNeedElememtCount[i])
			{
				m_DlgOneObject.SetActive(true);
				// This notice is closed by OnButton_btn_one_btn_confirm.
				SetLabel("awaken/AnchorCenter/dlg_one_btn/lbl_notice", GameMain.instance.GetLocaleString(7020513));
				return;
			}
		}

		m_State = GameStateMgr.instance.currentGameState as AwakenState;
		if(null == m_State)
		{
			DebugFileLogger.Log("null == m_State ");
			return;
		}
		m_State.SendAwaken();

	}

	/// <summary>
	/// Refused while the awaken state's LoadCharacter coroutine is still running. That check
	/// applies only when the current state's type is Awaken, which is what makes the cast below
	/// valid.
	/// </summary>
	public void OnButton_btn_back (GameObject btnobject) 
	{
		if(!canAcceptEvent)
		{            return;
		}

		GameState currentState = GameStateMgr.instance.currentGameState;
		if( null != currentState )
		{
			if( currentState.gameStateType == GameStateTypes.Awaken )
			{
				AwakenState awakenState = (AwakenState)currentState;

				if( CoroutineEx.IsCoroutineEx( awakenState, "LoadCharacter" ) )
				{
					return;
				}
			}
		}	
		
		// Steps back one state, not to a fixed screen.
		GameStateMgr.instance.PrevState(1);
	}

	public void OnButton_btn_cancel (GameObject btnobject)
	{
		if(!canAcceptEvent)
		{            return;
		}
	}

	/// <summary>
	/// Uses the same LoadCharacter guard as the back button, but jumps straight to the Lobby state.
	/// </summary>
	public void OnButton_btn_lobby (GameObject btnobject)
	{
		if(!canAcceptEvent)
		{            return;
		}

		GameState currentState = GameStateMgr.instance.currentGameState;
		if( null != currentState )
		{
			if( currentState.gameStateType == GameStateTypes.Awaken )
			{
				AwakenState awakenState = (AwakenState)currentState;

				if( CoroutineEx.IsCoroutineEx( awakenState, "LoadCharacter" ) )
				{
					return;
				}
			}
		}	
		
		GameStateMgr.instance.SetState(GameStateTypes.Lobby, true);
	}		

	public void OnButton_btn_ink_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{            return;
		}

		// Records which currency the shop should open for in GameMain.shopState before Shop
		// switches state. The luna and silver buttons differ only in this value.
		GameMain.instance.shopState = GoShopState.INK;
		Shop ();
	}
	
	public void OnButton_btn_luna_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{            return;
		}

		GameMain.instance.shopState = GoShopState.LUNA;
		Shop ();
	}

	public void OnButton_btn_silver_add(GameObject btnObject)
	{
		if(!canAcceptEvent)
		{            return;
		}
        

		GameMain.instance.shopState = GoShopState.SILVER;
		Shop ();
	}

	/// <summary>
	/// Closes the not-enough-materials notice opened by OnButton_btn_awaken.
	/// </summary>
	public void OnButton_btn_one_btn_confirm (GameObject btnobject)
	{
		if(!canAcceptEvent)
		{			return;
		}
		
		m_DlgOneObject.SetActive(false);
	}
	
	/// <summary>
	/// Also checks canAcceptEvent itself, so calling it directly is gated the same way as the
	/// buttons.
	/// </summary>
	public void Shop ()
	{
		if (!canAcceptEvent)
		{
			return;
		}
		
		if(null == GameStateMgr.instance)
		{
			DebugFileLogger.LogError("null == GameStateMgr.instance");
			return;
		}
		
		GameStateMgr.instance.SetState(GameStateTypes.Shop, true);
	}

	public void OnButton_btn_setting (GameObject btnobject)
	{
		if(!canAcceptEvent)
		{            return;
		}

		GameMain.instance.ShowOptionDialog();
	}

	public void OnButton_btn_ok_error (GameObject btnobject)
	{
		if(!canAcceptEvent)
		{            return;
		}

		m_DlgChAwakenFailObject.SetActive(false);
	}

	/// <summary>
	/// Dismisses the awaken result. It clears GameMain.awakenResultCharacter, which the skill
	/// buttons then refuse to use, returns both effects to EffectMgr, hides and forgets the popup,
	/// and steps back one state.
	/// </summary>
	public void OnButton_btn_confirm (GameObject btnobject)
	{
		if(!canAcceptEvent)
		{            return;
		}

		// Clicks are ignored while this screen's GameObject is inactive.
		if(!gameObject.activeSelf) return;

		if (null == m_State)
			return;

		GameMain.instance.awakenResultCharacter = null;

		// Each effect is nulled right after Restore, so a second pass does not restore it again.
		// If EffectMgr is missing, the references are kept.
		if (null != EffectMgr.instance) 
		{
			if(null != m_State.successEffect)
			{
				EffectMgr.instance.Restore(m_State.successEffect);
				m_State.successEffect = null;
			}

			if(null != m_State.upgradeEffect)
			{
				EffectMgr.instance.Restore(m_State.upgradeEffect);
				m_State.upgradeEffect = null;
			}
		}

		if( null == GameMain.instance.focusingUnit )
		{
			DebugFileLogger.LogError("null == GameMain.instance.focusingUnit");
			return;
		}

		if( GameMain.instance.focusingUnit.unitInfo == null )
		{
			DebugFileLogger.LogError("null == GameMain.instance.focusingUnit.unitInfo");
			return;
		}

		// prevCharacterUid is kept only when it equals the focused unit's id; otherwise it is
		// reset to 0.
		if( m_State.prevCharacterUid != GameMain.instance.focusingUnit.unitInfo.unitInfoId )
		{
			m_State.prevCharacterUid = 0;
		}

		if(null != m_DlgChAwakenObject)
		{
			m_DlgChAwakenObject.SetActive(false);
			m_DlgChAwakenObject = null;
		}

		GameStateMgr.instance.PrevState(1);
	}

	/// <summary>
	/// Like the other boast handlers, this takes no argument and skips the canAcceptEvent gate. It
	/// closes the boast dialog and the result popup, then steps back.
	/// </summary>
	public void OnButton_btn_boast_close()
	{
		OnOffSet("awaken/AnchorCenter/dlg_boast", false);

		if(null != m_DlgChAwakenObject)
		{
			m_DlgChAwakenObject.SetActive(false);
			m_DlgChAwakenObject = null;
		}

		GameStateMgr.instance.PrevState(1);
	}

	/// <summary>
	/// Only hides the boast dialog and hands off to GameMain's friend boast UI. The awaken state is
	/// kept.
	/// </summary>
	public void OnButton_btn_boast_go()
	{
		OnOffSet("awaken/AnchorCenter/dlg_boast", false);

		GameMain.instance.BoastFriendSetting();
		GameMain.instance.BoastFreindOn();
	}

	/// <summary>
	/// Destroys each non-null entry of GameMain.boastFriendList immediately. It then closes the
	/// friend dialog and the result popup and steps back one state.
	/// </summary>
	public void OnButton_btn_boast_friend_close()
	{
		GameMain.instance.boastFriendList.Each(x =>
		{
			if(null != x)
			{
				GameObject.DestroyImmediate(x.gameObject);
				x = null;
			}
		});

		OnOffSet("awaken/AnchorCenter/dlg_boast_friend", false);

		if(null != m_DlgChAwakenObject)
		{
			m_DlgChAwakenObject.SetActive(false);
			m_DlgChAwakenObject = null;
		}

		GameStateMgr.instance.PrevState(1);
	}

	#endregion
	#region HelperFunctions

	/// <summary>
	/// Looks up the three popups in order and stops at the first missing one. Later fields then
	/// keep their previous value, which is null on first entry.
	/// </summary>
	public void DialogSetting()
	{
		m_DlgChAwakenObject = GetObject("awaken/AnchorCenter/dlg_ch_awaken");
		if(m_DlgChAwakenObject == null) {
			DebugFileLogger.LogError("m_DlgChAwakenObject == null");
			return;
		}

		m_DlgChAwakenFailObject = GetObject("awaken/AnchorCenter/dlg_error_btn");
		if(m_DlgChAwakenFailObject == null) {
			DebugFileLogger.LogError("m_DlgChAwakenFailObject == null");
			return;
		}

		m_DlgOneObject = GetObject("awaken/AnchorCenter/dlg_one_btn");
		if( m_DlgOneObject == null) {
			DebugFileLogger.LogError("m_DlgOneObject == null");
			return;
		}
	}

	/// <summary>
	/// Fills the element arrays and runs the same affordability loop as OnButton_btn_awaken, but a
	/// shortfall just returns without touching the UI. Only the arrays and m_TempElememtCount
	/// change.
	/// </summary>
	public void BtnAwakenSetting()
	{
		var awakenData = GameMain.instance.gameData.awaken.Where(x => x.char_id == GameMain.instance.currentInvenCharacter.unitInfoId);
		if(awakenData.Count() != (int)AwakenElementList.Max)
		{
			DebugFileLogger.LogError("awakenData.Count() != (int)AwakenElementList.Max");
			return;
		}

		int count = 0;
		awakenData.Each(x =>
		{
			m_TempElememtId[count] = x.element_type;
	        m_TempNeedElememtCount[count] = x.need_num;
	        count ++;
		});
		
		for(int i = 0; i < (int)AwakenElementList.Max; ++i)
		{
			m_TempElememtCount =GameMain.instance.m_ElementDatas.Where(x => x.elementid == m_TempElememtId[i]).Select(x => x.count).FirstOrDefault();
			if(m_TempElememtCount < m_TempNeedElememtCount[i])
			{
				return;
			}
		}
	}

    /// <summary>
    /// Fills the left "main" slot from GameMain.currentInvenCharacter. A missing master row or an
    /// empty property list stops it after the icons, so the job colour, stats and background stay
    /// unset.
    /// </summary>
    IEnumerator LoadBaseCharacter()
	{
		SetLabel("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/lbl_ch_name", GameMain.instance.currentInvenCharacter.unitName	);
		
		SetLabel("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/lbl_ch_level",  "Lv." +GameMain.instance.currentInvenCharacter.level.ToString());

		GameMain.instance.SetRarityStar(GameMain.instance.currentInvenCharacter.rarity, this, "awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main");
		
		m_TempName = GameMain.instance.currentInvenCharacter.jobSubType.ToString ();
		// Sprite names follow icon_ plus the lowercase enum name of the job subtype. The atlas
		// must contain one for every subtype.
		m_TempName = string.Format("icon_{0}", m_TempName.ToLower());
		SetSprite("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_element/dspr_job", m_TempName, true);
		SetSprite("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_element/dspr_speciality", GameMain.instance.currentInvenCharacter.specialityIcon.ToString(), true);

		var charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId).FirstOrDefault();
		if(null == charInfo)
		{
			DebugFileLogger.LogError("null == charInfo");
			yield break;
		}
		var charProperty = charInfo.character_property;
		if(charProperty.Count() == 0)
		{
			DebugFileLogger.Log("charProperty.Count() == 0");
			yield break;
		}
		ChangeColor("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_element/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));

		// Each stat shown is base plus item bonus, and likewise for defence and HP below.
		SetLabel("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_ch_info/grp_ap/lbl_ap_count", (GameMain.instance.currentInvenCharacter.attackPower + GameMain.instance.currentInvenCharacter.itemAttackPower).ToString() ); 
		SetLabel("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_ch_info/grp_dp/lbl_dp_count", ( GameMain.instance.currentInvenCharacter.defencePoint+GameMain.instance.currentInvenCharacter.itemDefencePoint).ToString() ); 
		SetLabel("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_ch_info/grp_hp/lbl_hp_count", ( GameMain.instance.currentInvenCharacter.maxHP + GameMain.instance.currentInvenCharacter.itemMaxHealthPoint).ToString() ); 
		// The fraction is shown as a percent. Convert.ToInt32 rounds to the nearest even number,
		// so 0.125 gives 12.5 and displays as 12%.
		SetLabel("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_main/grp_ch_info/grp_per/lbl_per_count", Convert.ToInt32(GameMain.instance.currentInvenCharacter.elementPlusDamage*100.0f).ToString() +"%");
		
		GameMain.instance.ElementLandChage("awaken/AnchorCenter/pnl_bg/dspr_ch_main", GameMain.instance.currentInvenCharacter);

		yield break;
	}

	/// <summary>
	/// another_ver of the current character is the id of its awakened form. 0, which is also what a
	/// missing master row gives, means there is none, and the right "change" slot is left
	/// untouched.
	/// </summary>
	IEnumerator ChangeCharacterSetting()
	{
		int awakenIndex = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId).Select(x => x.another_ver ).FirstOrDefault();
		if(awakenIndex == 0)
		{
			DebugFileLogger.Log("awakenIndex == 0");
			yield break;
		}

		var changeCharacter = GameMain.instance.gameData.character_master.Where(x => awakenIndex == x.character_id ).FirstOrDefault();
		if(null == changeCharacter)
		{
			DebugFileLogger.LogError("null == changeCharacter");
			yield break;
		}
		
		var changeUnitInfo = UnitInfo.Create(changeCharacter);
		if(changeUnitInfo == null)
		{
			DebugFileLogger.LogError("changeUnitInfo == null");
			yield break;
		}

		// Loads the preview model on the state. While this LoadCharacter runs, the back and lobby
		// buttons do nothing.
		CoroutineEx.StartCoroutineEx(m_State, "LoadCharacter", changeUnitInfo);

		// The level label of the change slot is hidden; only stars, job and speciality icons,
		// colour and background are filled.
		OnOffSet("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_change/lbl_ch_level", false);

		GameMain.instance.SetRarityStar(changeUnitInfo.rarity, this, "awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_change");

		m_TempName = changeUnitInfo.jobSubType.ToString ();
		m_TempName = string.Format("icon_{0}", m_TempName.ToLower());
		
		SetSprite("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_change/grp_element/dspr_job", m_TempName, true);
		SetSprite("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_change/grp_element/dspr_speciality", changeUnitInfo.specialityIcon.ToString(), true);
		
		var charInfo = GameMain.instance.gameData.character_master.Where(x => x.character_id == changeUnitInfo.unitInfoId).FirstOrDefault();
		if(null == charInfo)
		{
			DebugFileLogger.LogError("null == charInfo");
			yield break;
		}
		var charProperty = charInfo.character_property;
		if(charProperty.Count() == 0)
		{
			DebugFileLogger.Log("charProperty.Count() == 0");
			yield break;
		}
		ChangeColor("awaken/AnchorCenter/pnl_Center/grp_left/grp_party/grp_ch_change/grp_element/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));

		GameMain.instance.ElementLandChage("awaken/AnchorCenter/pnl_bg/dspr_ch_change", changeUnitInfo);
	}

	/// <summary>
	/// Refills the element arrays a third time, then writes each slot's icon, needed amount and
	/// owned amount. EndLoading is reached only if there are exactly Max awaken rows and the
	/// current state is an AwakenState.
	/// </summary>
	IEnumerator AwakenElementSetting()
	{
		var awakenData = GameMain.instance.gameData.awaken.Where(x => x.char_id == GameMain.instance.currentInvenCharacter.unitInfoId);
		if(awakenData.Count() != (int)AwakenElementList.Max)
		{
			DebugFileLogger.LogError("awakenData.Count() != (int)AwakenElementList.Max");
			yield break;
		}	

		int count = 0;
		awakenData.Each(x =>
		{
			m_TempElememtId[count] = x.element_type;
	        m_TempNeedElememtCount[count] = x.need_num;
	        count ++;
		});

        for(int i = 0; i < (int)AwakenElementList.Max; ++i)
        {
        	// Slots are 1-based in the hierarchy: index 0 writes grp_materia_1.
        	m_TempName = string.Format("awaken/AnchorCenter/pnl_Center/grp_right/grp_need/grp_materia_{0}/icon_item", (i+1).ToString());
        	var iconName = GameMain.instance.gameData.element.Where(x => x.element_id == m_TempElememtId[i]).Select(x => x.element_icon_name).FirstOrDefault();
	        SetSprite(m_TempName, iconName, true);
	        // Owned amount is 0 when the player has no entry for that element.
	        m_TempElememtCount = GameMain.instance.m_ElementDatas.Where(x => x.elementid == m_TempElememtId[i]).Select(x => x.count).FirstOrDefault();
	        SetLabel(string.Format("awaken/AnchorCenter/pnl_Center/grp_right/grp_need/grp_materia_{0}/lbl_count", (i+1).ToString()), m_TempNeedElememtCount[i].ToString());
            SetLabel(string.Format("awaken/AnchorCenter/pnl_Center/grp_right/grp_need/grp_materia_{0}/lbl_have", (i+1).ToString()), m_TempElememtCount.ToString());
        }


		
		if (null == GameStateMgr.instance.currentGameState) {
			DebugFileLogger.LogError("null == GameStateMgr.instance.currentGameState");
			yield break;
		}
		
		AwakenState awakenState = GameStateMgr.instance.currentGameState as AwakenState;

		if(null == awakenState) {
			DebugFileLogger.Log("null == awakenState ");
			yield break;
		}
		
		awakenState.EndLoading();
	}

	/// <summary>
	/// On success, the current state must be an AwakenState before the popup is shown, and packmsg
	/// is dropped. On failure, the server message goes to the error popup unchanged.
	/// </summary>
	public void RecieverPacket(bool success, string packmsg = "", lego.Character awakenChar = null)
	{
        if(success)
        {
		    var awakenState = GameStateMgr.instance.currentGameState as AwakenState;

			if(null == awakenState) 
			{
				DebugFileLogger.Log("null == awakenState ");
				return;
			}

			SetDialogPopUp(success, string.Empty, awakenChar);
        }
        else if(!success)
        {
        	SetDialogPopUp(success, packmsg, awakenChar);
        }
	}

	/// <summary>
	/// Failure shows the error popup with packmsg. Success hides the confirm button, shows the
	/// popup in its "in progress" form and fills the still-hidden details. It then plays the awaken
	/// effect and schedules CallLoadCharacter, which reveals the details and the confirm button.
	/// </summary>
	public void SetDialogPopUp(bool success, string packmsg = "", lego.Character awakenChar = null)
	{
		if(m_DlgChAwakenObject == null)
		{
			DebugFileLogger.LogError("m_DlgChAwakenObject == null");
			return;
		}

		if(null == m_State)
		{
			DebugFileLogger.LogError("null == m_State");
			return;
		}

		if(!success)
		{
			m_DlgChAwakenFailObject.SetActive(true);
			SetLabel("awaken/AnchorCenter/dlg_error_btn/lbl_notice", packmsg);
			return;
		}

		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/btn_confirm", false);

		m_DlgChAwakenObject.SetActive(true);

		// Only used as an existence check: a missing or empty locale name stops here, before any
		// effect plays.
		var resultChar = GameMain.instance.gameData.character_master.Where(x => x.character_id == awakenChar.character_id).Select(x => x.character_name_locale).FirstOrDefault();
		if(string.IsNullOrEmpty(resultChar))
		{
			DebugFileLogger.LogError("resultChar == null");
			return;
		}

		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_result/lbl_ing", GameMain.instance.GetLocaleString(7020514));
		// grp_ch_on stays hidden until CallLoadCharacter turns it on after the delay.
		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on", false);

		var characterData = GameMain.instance.gameData.character_master.Where(x => x.character_id == awakenChar.character_id).FirstOrDefault();
		if ( null == characterData ) 
		{
			DebugFileLogger.LogError("null == characterData");
			return;
		}

		// Set from the pre-awaken character's property. ResultPopUpSetting overwrites it with the
		// result character's property if it gets that far.
		SetSprite( "awaken/AnchorCenter/dlg_ch_awaken/grp_ch/icon_bg", string.Format( "bg_{0}", ((CharacterPropertyTypes)GameMain.instance.currentInvenCharacter.characterPropertyType).ToString().ToLower()), true);

		ResultPopUpSetting(awakenChar);
		
		m_State.AwakenEffectPlay();

		// Passes the awakened id with a 3-second delay, which CallLoadCharacter waits out before
		// revealing the result.
		CoroutineEx.StartCoroutineEx(this, "CallLoadCharacter", awakenChar.character_id, 3.0f);
	}

	/// <summary>
	/// Name, story and skill ids come from the master row of awakenChar. Level, stats, exp, rarity
	/// and property come from GameMain.awakenResultCharacter, which must already be set. Each early
	/// return leaves every later section as it was.
	/// </summary>
	public void ResultPopUpSetting(lego.Character awakenChar)
	{
		var charMaster = GameMain.instance.gameData.character_master.Where(x => x.character_id == awakenChar.character_id).FirstOrDefault();
		if(null == charMaster)
		{
			DebugFileLogger.LogError("charMaster == null");
			return;
		}
		var unitInfo = UnitInfo.Create(charMaster);
		if(unitInfo == null)
		{
			DebugFileLogger.LogError("unitInfo == null");
			return;
		}
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/lbl_ch_name", charMaster.character_name_locale);
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/lbl_ch_level", string.Format("Lv.{0}", GameMain.instance.awakenResultCharacter.level.ToString()));

		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_info/grp_ap/lbl_ap_count", (GameMain.instance.awakenResultCharacter.attackPower + GameMain.instance.awakenResultCharacter.itemAttackPower).ToString()); 
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_info/grp_dp/lbl_dp_count", ( GameMain.instance.awakenResultCharacter.defencePoint+GameMain.instance.awakenResultCharacter.itemDefencePoint).ToString() ); 
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_info/grp_hp/lbl_hp_count", ( GameMain.instance.awakenResultCharacter.maxHP + GameMain.instance.awakenResultCharacter.itemMaxHealthPoint).ToString() ); 
		
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_story/lbl_story", charMaster.character_story_locale);
		
		var highAlbum = UnitMgr.instance.GetTempler(unitInfo);

		// The club group is shown only for CHARACTER albums, but its label and icon are filled for
		// any album found.
		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_club", highAlbum != null && highAlbum.album_category == lego.ALBUM_CATEGORY.CHARACTER);

		if(highAlbum!=null)
		{
			SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_club/lbl_club", highAlbum.album_locale);
			SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_club/icon_club", string.Format("icon_{0}", highAlbum.group_icon_name), true);
		}

		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", string.Format("+{0}", GameMain.instance.awakenResultCharacter.reinforce.ToString()));

		// Upgrade levels above 5 turn red. Otherwise the 0–255 components are scaled to roughly
		// (0.93, 0.60, 0.51, 1).
		if(GameMain.instance.awakenResultCharacter.reinforce > 5)
		{
			ChangeColor("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", Color.red);
			ChangeColor("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_upgrade/lbl_upgrade", Color.red);
		}
		else 
		{
			Color color = new Color(236, 154, 129, 255) / 255.0f;
			ChangeColor("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_upgrade/lbl_upgrade_count", color);
			ChangeColor("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_upgrade/lbl_upgrade", color);
		}

		float levelPercent = 0.0f;

		float myexp = GameMain.instance.awakenResultCharacter.exp;

		var expInfo = GameMain.instance.GetCharacterExp(GameMain.instance.awakenResultCharacter);

		if(null == expInfo)
		{
			DebugFileLogger.LogError("null == expInfo");
			return;
		}
		float levelUpExp = expInfo.levelup_exp;
		
		if(levelUpExp < 0)
		{
			DebugFileLogger.LogError("levelupexp < 0");
			return;
		}
		
		float levelUpExpDiff = expInfo.levelup_exp_diff;
		// A zero or negative exp span counts as full. Otherwise, for example, levelup_exp 1000,
		// span 500 and exp 1200 give floor(100/500 × 200) = 40%. The result is not clamped.
		if(levelUpExpDiff < float.Epsilon)
		{
			levelPercent = 100.0f;
		}
		else
		{
			levelPercent = (float)Math.Floor((100 / levelUpExpDiff * (myexp - levelUpExp)));
		}

		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_exp/lbl_exp", string.Format("{0}%", ((int)(levelPercent)).ToString()));

		GameObject CharacterExp = GetObject("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_exp/prb_exp");

		if (null == CharacterExp)
		{
			DebugFileLogger.LogError("CharacterExp == null");
			return;
		}

		UISlider sprExpBar = CharacterExp.GetComponent<UISlider>();
		if (null == sprExpBar)
		{
			DebugFileLogger.LogError("sprExpBar == null");
			return;
		}
		// The bar uses the same percent scaled to 0–1.
		sprExpBar.sliderValue = levelPercent / 100.0f;

		// 초월 강화 레벨
		if( GameMain.instance.awakenResultCharacter.transcendence == 0 )
		{
			// The locale format gets the int 0 here and the transcendence value as a string in the
			// other branch.
			SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce", string.Format( GameMain.instance.GetLocaleString(7170007), 0));
		}
		else
		{
			SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_super_reinforce/lbl_reinforce", string.Format( GameMain.instance.GetLocaleString(7170007), GameMain.instance.awakenResultCharacter.transcendence.ToString()));
		}

		// 속성강화 정보 세팅 ( 이전 각성단계 )
		int awakenLevel = awakenChar.awaken;

		// awakenChar.awaken is used as the displayed element-reinforce level. grp_1 is hidden at 0
		// and shows "+n" for positive values; negative values leave it as it was.
		if( awakenLevel == 0 )
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/grp_1", false );
		}
		else
		{
			if( awakenLevel > 0 )
			{
				OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/grp_1", true );
				SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/grp_1/lbl_reinforce", string.Format("+{0}", awakenLevel.ToString()));
			}
		}

		// 속성강화 명
		if( awakenLevel == 0 )
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/grp_1", false );

			// At level 0 the name uses locale 7020121, or 7020122 when the current inventory
			// character has no alternate version. An empty locale string leaves the label
			// unchanged.
			var another_ver = GameMain.instance.gameData.character_master.Where(x => x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId).Select(x => x.another_ver).FirstOrDefault();

			string message = GameMain.instance.GetLocaleString(7020121);
			if(another_ver == 0)
			{
				message = GameMain.instance.GetLocaleString(7020122);
			}
			if( !string.IsNullOrEmpty( message))
			{
				SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/lbl_reinforce", message);
			}

		}
		else
		{
			if( awakenLevel > 0 )
			{
				OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/grp_1", true );
				// Any positive level uses locale 7020103 for the reinforce name.
				string message = GameMain.instance.GetLocaleString(7020103);
				if( !string.IsNullOrEmpty( message))
				{
					SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/lbl_reinforce", message);
				}
			}
		}

		// 속성강화 수치
		int result = DamageCalculator.GetElementDamagePlusPercent(charMaster.reinforce_pattern, awakenLevel, 0 );
		// The percent comes from DamageCalculator with the master row's reinforce_pattern and
		// awakenLevel. It is inserted into the locale 7020123 format.
		string format = GameMain.instance.GetLocaleString(7020123);
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/grp_ch_reinforce/lbl_reinforce_per", string.Format(format, result));
		
		// 별의 갯수
		GameMain.instance.SetRarityStar(GameMain.instance.awakenResultCharacter.rarity, this, "awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on");

		// 속성 ( 수, 풍, 염, 냉, 해 )

		int charProperty = GameMain.instance.awakenResultCharacter.characterPropertyType;
		// Property type 0 is treated as invalid and stops before the job icon, background, edition
		// symbol and skill sections.
		if(charProperty == 0) 
		{
			DebugFileLogger.LogError("0 == charProperty");
			return;
		}

		ChangeColor("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/dspr_job", GameMain.instance.GetCharacterPropertyColor(charProperty));

		SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/dspr_job", 
			string.Format("icon_{0}", GameMain.instance.awakenResultCharacter.jobSubType.ToString().ToLower()), true);
		SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/dspr_speciality",
			GameMain.instance.awakenResultCharacter.specialityIcon.ToString(), true);
		// Overwrites the background that SetDialogPopUp set from the pre-awaken character.
		SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_ch/icon_bg", 
			string.Format("bg_{0}", ((CharacterPropertyTypes)charProperty).ToString().ToLower()), true);

		// 에디션 심볼

		var albumChar = GameMain.instance.albumMap.Where (x => x.Key == GameMain.instance.awakenResultCharacter.characterId).Select ( x => x.Value).FirstOrDefault ();
		// albumMap is searched by key. A missing entry stops here, so the skill buttons keep their
		// previous state.
		if(null == albumChar)
		{
			DebugFileLogger.LogError("null == albumChar");
			return;
		}

		// The max-level icon is shown only when the reward flag is REWARD_GAIN.
		if (albumChar.max_level_reward == lego.REWARD_FLAG.REWARD_GAIN) // 수령
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/dspr_icon_max", true);
		}
		else
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on/dspr_icon_max", false);
		}

		/// 스킬 설명 관련
		var charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_striker).FirstOrDefault();
		// This local charSkill shadows the field. Only the first normal skill below writes the
		// field and fills the info panel. If that skill is missing, the panel keeps its earlier
		// text.
		if(null == charSkill) 
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_s_skill", false);
		}
		else
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_s_skill", true);
			SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_s_skill/icon_skill",
				GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_striker).FirstOrDefault().skill_icon, true);
		}
			

		charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_normal1).FirstOrDefault();
		if(null == charSkill) 
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill1", false);
		}
		else
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill1", true);
			SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill1/icon_skill",
				GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_normal1).FirstOrDefault().skill_icon, true);
			
			// The info panel opens on the first normal skill until another skill button is
			// pressed.
			this.charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_normal1).FirstOrDefault();
			SkillLocaleSetting();
		}

		charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_normal2).FirstOrDefault();
		if(null == charSkill) 
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill2", false);
		}
		else
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill2", true);
			SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill2/icon_skill",
				GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_normal2).FirstOrDefault().skill_icon, true);
		}
		charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_normal3).FirstOrDefault();
		if(null == charSkill) 
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill3", false);
		}
		else
		{
			OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill3", true);
			SetSprite("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill/btn_skill3/icon_skill",
				GameMain.instance.gameData.skill_character.Where(x => x.skill_id == charMaster.skill_normal3).FirstOrDefault().skill_icon, true);
		}
	}

	/// <summary>
	/// The skill buttons look skills up by awakenResultCharacter's ids, while the icons were set
	/// from the master row. A missing skill leaves the panel text, and SkillLocaleSetting logs.
	/// </summary>
	public void OnButton_btn_s_skill(GameObject btnobject)
	{
		if(null == GameMain.instance.awakenResultCharacter)
		{
			DebugFileLogger.LogError("GameMain.instance.awakenResultCharacter == null");
			return;
		}
		
		charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.awakenResultCharacter.skillStriker).FirstOrDefault();
		SkillLocaleSetting();
	}
		
	public void OnButton_btn_skill1(GameObject btnobject)
	{
		if(null == GameMain.instance.awakenResultCharacter)
		{
			DebugFileLogger.LogError("GameMain.instance.awakenResultCharacter == null");
			return;
		}
		
		charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.awakenResultCharacter.skillNormal1).FirstOrDefault();
		SkillLocaleSetting();
	}
	
	public void OnButton_btn_skill2(GameObject btnobject)
	{
		if(null == GameMain.instance.awakenResultCharacter)
		{
			DebugFileLogger.LogError("GameMain.instance.awakenResultCharacter == null");
			return;
		}
		
		charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.awakenResultCharacter.skillNormal2).FirstOrDefault();
		SkillLocaleSetting();
	}
	
	public void OnButton_btn_skill3(GameObject btnobject)
	{
		if(null == GameMain.instance.awakenResultCharacter)
		{
			DebugFileLogger.LogError("GameMain.instance.awakenResultCharacter == null");
			return;
		}
		
		charSkill = GameMain.instance.gameData.skill_character.Where(x => x.skill_id == GameMain.instance.awakenResultCharacter.skillNormal3).FirstOrDefault();
		SkillLocaleSetting();
	}
	
	/// <summary>
	/// Writes the name and text of whichever skill was stored in charSkill last.
	/// </summary>
	public void SkillLocaleSetting()
	{
		if(charSkill == null)
		{
			DebugFileLogger.LogError("charSkill == null");
			return;
		}
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill_info/lbl_skill_name", charSkill.skill_name_locale);	
		SetLabel("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success/grp_skill_info/lbl_skill_info", charSkill.skill_text_locale);	
	}

	/// <summary>
	/// Starts the model load right away and hides the success group, then waits delayTime. After
	/// the wait it shows the unit, plays the success effect and swaps the "in progress" text for
	/// the result. The success group and confirm button come back only if the character has a
	/// prefab name.
	/// </summary>
	public IEnumerator CallLoadCharacter(int charid, float delayTime)
	{
		var characterData = GameMain.instance.gameData.character_master.Where(x => x.character_id == charid).FirstOrDefault();
		if(null == characterData)
		{
			DebugFileLogger.LogError("null == characterData");
			yield break;
		}
		
		var unitInfo = UnitInfo.Create(characterData);
		if(unitInfo == null)
		{
			DebugFileLogger.LogError("unitInfo == null");
			yield break;
		}

		CoroutineEx.StartCoroutineEx(m_State, "LoadCharacter", unitInfo);

		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success", false);

        yield return new WaitForSeccond(delayTime); 

        // Turned on only after the delay, so the model stays hidden while the awaken effect plays.
        GameMain.instance.focusingUnitObject.SetActive( true );
        
        m_State.SuccessEffectPlay();

		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/lbl_ing", false);
		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result", true);
		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_ch_on", true);

		var charPrefabName = GameMain.instance.gameData.character_master.Where(x => x.character_id == charid).Select(x => x.prefabname).FirstOrDefault();
		if(string.IsNullOrEmpty(charPrefabName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(charPrefabName)");
			yield break;
		}

		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/grp_result/grp_success", true);
		
		// This is the only place that turns the confirm button back on after SetDialogPopUp hid
		// it.
		OnOffSet("awaken/AnchorCenter/dlg_ch_awaken/btn_confirm", true);

		m_State.SetCameraViewPort();
	}
	#endregion
}
