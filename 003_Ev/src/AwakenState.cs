/*
 * Drives the awaken screen for the current inventory character. On entry it saves the character
 * camera's original placement, starts the tutorial and seeds display positions. Coroutines then
 * wait for the UI root and turn its dummy anchors into 3D positions through the character and
 * popup cameras. SendAwaken builds an awaken request from master data. LoadCharacter either swaps
 * an existing unit in as GameMain's focusing unit or instantiates the character as a black
 * silhouette. OnLeave restores effects and FSM, releases units and resets the camera unless the
 * next state is Shop, then unloads UI and bundles.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lego;
using Ev;

public class AwakenState : GameState
{
	// TempCharacter
	public Unit unit;
	public GameObject unitObject;
	
	public FSM fsm;
	
	private GUIawaken guiawaken;
	
	public GameObject charCamObj;
	public CharacterCamera charCam;
	
	public Effect upgradeEffect;
	public Effect successEffect;
	public int prevCharacterUid;
	
	/// <summary>
	/// Previous focusing unit that had the same unitInfoId as the newly shown one;
	/// ChangeFocusingCharacter hides it instead of releasing it, and OnLeave releases it only when
	/// not going to Shop.
	/// </summary>
	private Unit m_ReservedReleaseUnit;
	
	/// <summary>
	/// Scratch slots indexed 0..AwakenElementList.Max-1, filled by SendAwaken from awaken rows and
	/// copied into the packet; they are fields, so values survive between calls.
	/// </summary>
	private int[] m_TempElememtId = new int[(int)AwakenElementList.Max];
	private int[] m_TempNeedElememtCount = new int[(int)AwakenElementList.Max];
	
	/// <summary>
	/// Seed for the AwakenCharPos slot until SetPosition replaces it with a converted position.
	/// </summary>
	Vector3 awakenCharPos = new Vector3(2.15f, 1.0f, 0.8f);
	
	/// <summary>
	/// Indexed by AwakenPosList; SetEnvirmentPosition writes seeds, SetPosition overwrites them
	/// once the UI exists, and LoadCharacter reads whatever value is present at that moment.
	/// </summary>
	Vector3[] m_DefaultPosition = new Vector3[3];
	public Vector3[] defaultPosition{
		get {return m_DefaultPosition;}
	}
	/// <summary>
	/// Where loaded effects are parked; SetPosition replaces it with a popup-camera position whose
	/// z is forced to 0.
	/// </summary>
	Vector3 m_DefaulEffectDummyPosition = new Vector3(-0.82f, 3000.0f, -0.05f);
	
	Vector3[] m_DefaultRotation = new Vector3[3];
	public Vector3[] defaultRotation{
		get {return m_DefaultRotation;}
	}
	
	public override GameStateTypes gameStateType
	{
		get { return GameStateTypes.Awaken; }
	}	
	
	public override void OnEnter(GameState prevState)
	{				
		// Order matters: WaitForUIRoot and SetPosition run as coroutines, while CharCamSet
		// captures the camera's original position and rect before anything moves it.
		base.OnEnter(prevState);		

		CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot");
		CharCamSet();
		
		TutorialMgr.instance.StartTutorial(TutorialNames.Awaken.ToString());
		
		SetEnvirmentPosition();
	}
	
	private void CharCamSet()
	{
		// If the camera is not found, charCam stays unset and nothing is saved to GameMain.
		charCamObj = GameObject.Find("AwakenCharactetCamera");
		if(null == charCamObj)
		{
			DebugFileLogger.LogError("null == charCamObj");
			return;
		}
		
		charCam = charCamObj.GetComponent<CharacterCamera>();
		
		GameMain.instance.charCamOriginPosition = charCamObj.transform.position;
		GameMain.instance.charCamOriginRect = charCamObj.camera.rect;
		
		GameMain.instance.NormalFocusingPosSet(charCamObj);
		// Re-applies the rect saved above after NormalFocusingPosSet, so the viewport stays at its
		// original value.
		charCamObj.camera.rect = GameMain.instance.charCamOriginRect;
	}
	
	public override void OnLeave(GameState nextState)
	{	
		base.OnLeave(nextState);

		// upgradeEffect
		if(upgradeEffect != null)
		{
			upgradeEffect.Restore();
		}
		
		// successEffect
		if(successEffect != null)
		{
			successEffect.Restore();
		}
		
		if(unit != null)
		{
			unit.SimpleRelease();
			// The FSM is returned only when a unit exists, since both come from the same character
			// load.
			if(fsm != null)
			{
				FSMMgr.instance.RestoreFSM(fsm);
			}
		}
		
		// When going to Shop, the focusing unit, the reserved unit and the camera are left as they
		// are; otherwise all are released and the camera gets back its saved rect, position and
		// zero rotation.
		if(nextState.gameStateType != GameStateTypes.Shop)
		{
			if(GameMain.instance.focusingUnit != null)
			{
				GameMain.instance.focusingUnit.SimpleRelease();
				GameMain.instance.focusingUnit = null;
			}
			
			if(null != m_ReservedReleaseUnit)
			{
				m_ReservedReleaseUnit.SimpleRelease();
				
				m_ReservedReleaseUnit = null;
			}
			
			GameMain.instance.PopupFocusingPosSet(charCam);
			charCamObj.camera.rect = GameMain.instance.charCamOriginRect;
			
			charCamObj.transform.localPosition = GameMain.instance.charCamOriginPosition;
			charCamObj.transform.localEulerAngles = Vector3.zero;
		}
		
		if(GameMain.instance.focusingUnitObject != null)
		{
			// Runs for every next state, Shop included: the focusing object is moved out of view
			// to x = -3000 rather than destroyed.
			GameMain.instance.focusingUnitObject.transform.position = new Vector3(-3000.0f, 0.0f, 0.0f);
		}
		
		EffectMgr.instance.Release();
		GUIMgr.instance.UnLoad("awaken");
		GUIMgr.instance.UnLoadAtlas("awaken_ui");
		
		if(null != uiRoot)
		{
			GameObject.DestroyImmediate(uiRoot.gameObject);
		}
		
		// Each GUI item's bundle is unloaded under the name "gui_" plus its prefab name.
		gameStateInfo.guiInfo.itemInfos.Each(y=>
		{
			AssetBundleMgr.instance.UnLoad("gui_"+y.Value.prefabName);		
		});
	}
	
	public override IEnumerator WaitForUIRoot()
	{
		yield return new WaitForCondition(()=>
		{
			return (uiRoot != null);
		});

		// If the root is not a GUIawaken, it logs and stops without setting the chat GUI flag.
		guiawaken = uiRoot as GUIawaken;
		if(guiawaken == null)
		{
			DebugFileLogger.LogError("guiawaken == null");
			yield break;
		}
		
		GameMain.instance.SetChatGUIControlFlag();
	}
	
	// Send Packet
	public void SendAwaken()
	{
		// get another_ver
		var awakenIndex = GameMain.instance.gameData.character_master.Where((x)=> x.character_id == GameMain.instance.currentInvenCharacter.unitInfoId).Select((x)=>x.another_ver).FirstOrDefault();
		
		if(awakenIndex == 0)
		{
			DebugFileLogger.Log("awakenIndex == 0");
			return;
		}
		
		var awakenData = GameMain.instance.gameData.awaken.Where((x)=>x.char_id == GameMain.instance.currentInvenCharacter.unitInfoId);
		
		// Exactly AwakenElementList.Max awaken rows must exist for the character; for example, if
		// Max were 3, then 2 or 4 rows would abort.
		if(awakenData.Count() != (int)AwakenElementList.Max)
		{
			DebugFileLogger.LogError("awakenData.Count() != (int)AwakenElementList.Max");
			return;
		}
		
		var elementCount = 0;
		// Non-null rows fill the slots in enumeration order, and the counter moves only on those
		// rows.
		awakenData.Each((x)=>
		{
			if(x != null)
			{
				m_TempElememtId[elementCount] = x.element_type;
				m_TempNeedElememtCount[elementCount] = x.need_num;
				
				elementCount++;
			}
		});
		
		var packet = new Qcharacterawaken();
		packet.basecharacteruid = GameMain.instance.currentInvenCharacter.characteruid;
		// One Element per slot, in slot order, paired with the base character's uid; the reply
		// goes to OnCompleteAwakenCharacter.
		for(var i=0; i < (int)AwakenElementList.Max; i++)
		{
			var packetUnit = new Element();
			packetUnit.element_id = m_TempElememtId[i];
			packetUnit.count = m_TempNeedElememtCount[i];			
			packet.element.Add(packetUnit);
		}
		Client.Send(packet, OnCompleteAwakenCharacter);		
	}
	
	// Recieve Packet
	void OnCompleteAwakenCharacter()
    {    	
		// The reply handler only logs, and only when DebugMessage is set.
		if(DebugMessage)
		{
			DebugFileLogger.Log("Recieve AwakenCharacter packet");
		}
    }
	
	IEnumerator LoadCharacter(UnitInfo unitInfo)
	{		
		yield return new WaitForCondition(()=>
		{
			return (uiRoot != null);
		});
		
		// Waits until UnitMgr exists and has finished loading before touching units.
		while(UnitMgr.instance == null)
			yield return null;
		
		while(UnitMgr.instance.completeLoad == false)
			yield return null;		
		
		// A repeat call reuses the loaded object: it records the old focusing unit's id, makes
		// this unit the focusing one, gives it the outline toon shader, hides it, applies popup
		// camera placement and returns without loading again.
		if(unitObject != null)
		{
			prevCharacterUid = GameMain.instance.focusingUnit.unitInfo.unitInfoId;
			ChangeFocusingCharacter(unitInfo);
			
			GameMain.instance.focusingUnitObject.transform.DoRecursively(x=>
			{
				if(x.gameObject.renderer != null)
				{
					x.gameObject.renderer.material.shader = Shader.Find("Custom/OutlineToonShader");
					x.gameObject.renderer.material.SetFloat("_Outline", 0.01f);
				}
			});			
			
			GameMain.instance.focusingUnitObject.SetActive(false);
			
			GameMain.instance.PopupFocusingPosSet(charCam);
			GameMain.instance.PopupFocusingRectSet(charCamObj.camera);
			
			yield break;
		}
		
		// Bundle and asset share the name "cha_" plus the prefab name.
		string pcAssetName = "cha_"+unitInfo.prefabName;
        yield return new WaitForLoadAssetBundle(pcAssetName, pcAssetName, typeof(GameObject));

        GameObject obj = AssetBundleMgr.instance.GetAsset(pcAssetName, pcAssetName, typeof(GameObject)) as GameObject;
		
		unitObject = GameObject.Instantiate(obj) as GameObject;
		if(null == unitObject)
		{
			DebugFileLogger.Log("null == unitObject");
			yield break;
		}
		
		unit = unitObject.AddComponent<Unit>();
		unit.SimpleInitialize(unitInfo);
		
		// Placed at the AwakenCharPos slot, turned 180 degrees in yaw and scaled by the
		// character's lobby scale.
		unitObject.transform.position = m_DefaultPosition[(int)AwakenPosList.AwakenCharPos];
		unitObject.transform.localEulerAngles = new Vector3(0.0f, 180.0f, 0.0f);
		unitObject.transform.localScale = new Vector3(GameMain.instance.currentInvenCharacter.lobbyScaleX, GameMain.instance.currentInvenCharacter.lobbyScaleY, GameMain.instance.currentInvenCharacter.lobbyScaleZ);
		
		// Every renderer, and then the weapon once it exists, gets a black transparent
		// single-colour shader, so the character shows as a silhouette.
		unitObject.transform.DoRecursively(x=>
		{
			if(x.gameObject.renderer != null)
			{
				x.gameObject.renderer.material.shader = Shader.Find("Custom/TransparentSingleColorShader");
            	x.gameObject.renderer.material.color = Color.black;
			}
		});
		
		yield return new WaitForCondition(()=>
		{
			return unit.weapon != null;
		});
		
		if(unit.weapon.gameObject.renderer != null)
		{
			unit.weapon.gameObject.renderer.material.shader = Shader.Find("Custom/TransparentSingleColorShader");
            unit.weapon.gameObject.renderer.material.color = Color.black;
		}
		
		// The coroutine ends only when the unit reports ready.
		yield return new WaitForCondition(()=>
		{
			return unit.ready;
		});
	}
	
	/// <summary>
	/// Each of the five checks logs and returns with nothing changed. If the old focusing unit has
	/// the same id as unitInfo, it is hidden and kept for OnLeave; otherwise it is released at
	/// once. Then this state's unit is re-initialized and becomes GameMain's focusing unit and
	/// object.
	/// </summary>
	private void ChangeFocusingCharacter(UnitInfo unitInfo)
	{
		if(GameMain.instance.focusingUnit == null)
		{
			DebugFileLogger.LogError("GameMain.instance.focusingUnit == null");
			return;
		}
		
		if(GameMain.instance.focusingUnitObject == null)
		{
			DebugFileLogger.LogError("GameMain.instance.focusingUnitObject == null");
			return;
		}
		
		if(unitObject == null)
		{
			DebugFileLogger.LogError("unitObject == null");
			return;
		}
		
		if(unit == null)
		{
			DebugFileLogger.LogError("unit == null");
			return;
		}
		
		if(unitInfo == null)
		{
			DebugFileLogger.LogError("unitInfo == null");
			return;
		}
		
		if(GameMain.instance.focusingUnit.unitInfo.unitInfoId == unitInfo.unitInfoId)
		{
			GameMain.instance.focusingUnit.gameObject.SetActive(false);
			m_ReservedReleaseUnit = GameMain.instance.focusingUnit;
		}
		else
		{
			GameMain.instance.focusingUnit.SimpleRelease();
		}
		
		unit.SimpleInitialize(unitInfo);
		GameMain.instance.focusingUnit = unit;
		GameMain.instance.focusingUnitObject = unitObject;
	}
	
	/// <summary>
	/// Does nothing when the clip can't be found; otherwise it adds the clip once under its own
	/// name and plays it.
	/// </summary>
	IEnumerator LoadAnimations(Animation unitAnimation, string assetBundleName, string assetName)
	{
		yield return new WaitForLoadAssetBundle(assetBundleName, assetName, typeof(AnimationClip));
		
		AnimationClip animationClip = AssetBundleMgr.instance.GetAsset(assetBundleName, assetName, typeof(AnimationClip)) as AnimationClip;
		
		if(animationClip != null)
		{
			if(null == unitAnimation.GetClip(animationClip.name)) // 이미 AddClip된 애니메이션이 아닐 경우
			{	
				unitAnimation.AddClip(animationClip, animationClip.name);
			}
			
			unitAnimation.Play(animationClip.name);
		}
	}
	
	public void AwakenEffectPlay()
	{
		// Stores the upgrade effect name on GameMain, requests it in world space and plays the
		// awaken sound straight away, without waiting for the effect callback.
		GameMain.instance.upgradeEffectName = "eff_upgrade_2";
		
		var requestEffect = new RequestEffectInfo{source=GameMain.instance.upgradeEffectName, attachType = EffectAttachTypes.World}; 
		EffectMgr.instance.PlayEffect(requestEffect
									  , null
									  , x=>
		{
			OnUpgradeEffectLoad(x);
		});
		
		GameMain.instance.PlayEffectSound(EffectName.awaken.ToString(), false);
	}	
	
	public void SuccessEffectPlay()
	{
		// Same request as AwakenEffectPlay, with the name read from GameMain's successEffectName
		// and no sound.
		var requestEffect = new RequestEffectInfo{source=GameMain.instance.successEffectName, attachType = EffectAttachTypes.World}; 
		EffectMgr.instance.PlayEffect(requestEffect
									  , null
									  , x=>
		{
			OnSuccessEffectLoad(x);
		});
	}
	
	public void OnUpgradeEffectLoad(Effect effect)
	{
		if(effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}
		
		// Uses the seed position if SetPosition has not yet converted it.
		effect.transform.position = m_DefaulEffectDummyPosition;		
		upgradeEffect = effect;
	}

	public void OnSuccessEffectLoad(Effect effect)
	{
		if(effect == null)
		{
			DebugFileLogger.LogError("effect == null");
			return;
		}
		
		effect.transform.position = m_DefaulEffectDummyPosition;		
		successEffect = effect;
		// Stops coroutines that CoroutineEx runs on the stored effect right after it is kept.
		CoroutineEx.StopAllCoroutineEx(successEffect);
	}
	
	/// <summary>
	/// Only checks the weapon and its GameObject and logs on null; it changes no state.
	/// </summary>
	public void OnCompleteWeaponLoad(Weapon weapon)
	{
		if(null == weapon)
		{
			DebugFileLogger.LogError("null == weapon");
			return;
		}
		
		if(null == weapon.gameObject)
		{
			DebugFileLogger.LogError("null  == weapon.gameObject");
			return;
		}
	}
	
	public void SetEnvirmentPosition()
	{
		// The seeds are written before SetPosition starts, so the slots hold usable values while
		// the UI loads.
		m_DefaultPosition[(int)AwakenPosList.findPos] = new Vector3(-1.6f, 1.0f, 0.8f);
		m_DefaultPosition[(int)AwakenPosList.AwakenCharPos] = awakenCharPos;

		CoroutineEx.StartCoroutineEx(this, "SetPosition");
	}
	
	public IEnumerator SetPosition()
	{
		yield return new WaitForCondition(()=>
		{
			return (uiRoot != null);
		});
		
		// Any missing dummy, scene base, camera or popup camera logs and stops, and the seeded
		// values stay in place.
		GameObject dummyPos1 = uiRoot.GetObject("awaken/AnchorCenter/pnl_bg/dummy_pos_1");
		if(null == dummyPos1)
		{
			DebugFileLogger.LogError("null == dummyPos1");
			yield break;
		}
		
		GameObject dummyPos2 = uiRoot.GetObject("awaken/AnchorCenter/pnl_bg/dummy_pos_2");
		if(null == dummyPos2)
		{
			DebugFileLogger.LogError("null == dummyPos2");
			yield break;
		}
		
		GameObject effectDummyPos = uiRoot.GetObject("awaken/AnchorCenter/dlg_ch_awaken/grp_ch/dummy_pos_eff");
		if(null == effectDummyPos)
		{
			DebugFileLogger.LogError("null == effectDummyPos");
			yield break;
		}
		
		if(null == sceneBaseObject)
		{
			DebugFileLogger.LogError("null == sceneBaseObject");
			yield break;
		}
		
		Transform trCharCamera = sceneBaseObject.transform.Find("AwakenCharactetCamera");
		if(null == trCharCamera)
		{
			DebugFileLogger.LogError("null == trCharCamera");
			yield break;
		}
		
		Camera camera3D = trCharCamera.GetComponent<Camera>();
		if(null == camera3D)
		{
			DebugFileLogger.LogError("null == camera3D");
			yield break;
		}
		
		Transform trPopupCameras = sceneBaseObject.transform.Find("PopUpCameras");
		if(null == trPopupCameras)
		{
			DebugFileLogger.LogError("null == trPopupCameras");
			yield break;
		}
		
		Transform trEffectCamera = trPopupCameras.Find("PopUpPopupCamera");
		if(null == trEffectCamera)
		{
			DebugFileLogger.LogError("null == trEffectCamera");
			yield break;
		}
		
		Camera effectCamera = trEffectCamera.GetComponent<Camera>();
		if(null == effectCamera)
		{
			DebugFileLogger.LogError("null == effectCamera");
			yield break;
		}
		
		// Each UI dummy's world position is converted through the UI camera to the target camera,
		// with the current slot value passed as the last argument.
		var pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos1.transform.position, camera3D, m_DefaultPosition[(int)AwakenPosList.findPos]);
		m_DefaultPosition[(int)AwakenPosList.findPos] = pos;
		
		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, dummyPos2.transform.position, camera3D, m_DefaultPosition[(int)AwakenPosList.AwakenCharPos]);
		m_DefaultPosition[(int)AwakenPosList.AwakenCharPos] = pos;
		
		pos = GUIMgr.instance.ConvertPosition(uiRoot.camera, effectDummyPos.transform.position, effectCamera, m_DefaulEffectDummyPosition);
		m_DefaulEffectDummyPosition = pos;
		m_DefaulEffectDummyPosition.z = 0.0f;
		
		// A focusing unit that already exists is moved to findPos once conversion is done.
		if(GameMain.instance.focusingUnit != null)
		{
			GameMain.instance.focusingUnit.transform.position = m_DefaultPosition[(int)AwakenPosList.findPos];
		}
	}
	
	public void SetCameraViewPort()
	{
		// Picks a viewport rect by the exact screen-key string; keys not listed use the default
		// rect, which matches several listed cases, e.g. "1196x720".
		var screenKey = GUIMgr.instance.GetScreenKey();
		
		switch (screenKey) 
		{
			case "1280x720":
	    		charCam.camera.rect = new Rect(-0.4f, 0.12f, 0.95f, 2.09f);
			break;
			case "1024x768":
			    charCam.camera.rect = new Rect(0.07f, 0.22f, 0.41f, 0.65f);    
			break;
			case "800x480":
			    charCam.camera.rect = new Rect(-0.15f, 0.15f, 0.7f, 0.82f);
			break;
			case "1280x800":
			    charCam.camera.rect = new Rect(-0.15f, 0.16f, 0.7f, 0.8f);
			break;
			case "1800x1080":
			    charCam.camera.rect = new Rect(0f, 0.16f, 0.57f, 0.8f);
			break;
			case "960x540": 
			    charCam.camera.rect = new Rect(0f, 0.13f, 0.55f, 1f);
			break;
			case "1280x768":
			    charCam.camera.rect = new Rect(0f, 0.16f, 0.55f, 0.82f);
			break;
			case "1196x720":
			    charCam.camera.rect = new Rect(0f, 0.16f, 0.55f, 0.8f);
			break;
			case "1200x720":
			    charCam.camera.rect = new Rect(0f, 0.16f, 0.55f, 0.8f);
			break;
			case "1236x720":
			    charCam.camera.rect = new Rect(0f, 0.16f, 0.55f, 0.8f);
			break;
			case "1803x1080":
			    charCam.camera.rect = new Rect(0f, 0.16f, 0.55f, 0.8f);
			break;
			case "1280x752":
			    charCam.camera.rect = new Rect(0f, 0.16f, 0.55f, 0.8f);
			break;
			case "960x640":
			    charCam.camera.rect = new Rect(0f, 0.18f, 0.55f, 0.75f);
			break;
			
			case "1136x640":
			    charCam.camera.rect = new Rect(0f, 0.13f, 0.55f, 0.9f);
			break;
			
			default:
				charCam.camera.rect = new Rect(0f, 0.16f, 0.55f, 0.8f);
			break;
		}
	}	
}
