/*
 * Runs the loading screen that turns downloaded data into game-ready state, then hands control to
 * the SDK login state. OnEnter starts WaitCompletePatching, builds the loading UI, starts the
 * rotating ad loop and finds the progress bar sprite. WaitCompletePatching waits for patching and
 * runs the FSM and skill XML loads in turn. It then parses the game, locale and slang bundles in
 * that order, fills GameMain's balance data and album, quest and equipment maps, and calls
 * OnCompleteLoading. CloseState tears down the UI, stops the ad loop and releases the Patcher.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using lego;


public class LoadingState : GameState
{
	private UnityEngine.Object m_UIRootObjectPrefab;

	private UIRootEx m_UIRootEx;
	private UnityEngine.GameObject m_UIRootObject;

	private float m_ProgessMax = 0.0f;
	private UISprite m_PrograssBar = null;

	private bool m_IsSlangDataUpdated = false;
	private bool m_IsSlangDataDownloaded = false;

	public override GameStateTypes gameStateType
	{
		get
		{
			return GameStateTypes.Loading;
		}
	}
	
	// Use this for initialization
	void Start()
	{
		OnEnter(null);
	}
	
	public override void OnEnter(GameState prevState)
	{
		DebugFileLogger.LogError("StartCoroutineEx(WaitCompletePatching)");
		// Started before the GameMain check and the UI setup, so patch waiting goes on even if the
		// setup below returns early.
		CoroutineEx.StartCoroutineEx(this, "WaitCompletePatching");
		
		if( null == GameMain.instance )
		{
			DebugFileLogger.LogError("null == GameMain.instance");
			return;
		}

		GameMain.instance.currentSceneName = gameStateType.ToString();

		m_UIRootObjectPrefab = Resources.Load("Scene/loading");
		if( null == m_UIRootObjectPrefab )
		{
			DebugFileLogger.LogError("null == m_UIRootObjectPrefab");
			return;
		}
		
		m_UIRootObject = UnityEngine.Object.Instantiate(m_UIRootObjectPrefab) as GameObject;
		if( null == m_UIRootObject )
		{
			DebugFileLogger.LogError("null == m_UIRootObject");
			return;
		}
		
		if( null == m_UIRootObject )
		{
			DebugFileLogger.LogError("null == m_UIRootObject");
			return;
		}
		m_UIRootObject.name = "loading";
		m_UIRootObject.SetActive(true);
		m_UIRootEx = m_UIRootObject.GetComponent<UIRootEx>();
		if( null == m_UIRootEx )
		{
			m_UIRootEx = m_UIRootObject.AddComponent<GUIloading>();
		}
		
		m_UIRootEx.Initialize();

		CoroutineEx.StartCoroutineEx(this, "LoopLoadingAD");

		if( string.IsNullOrEmpty(gameStateInfo.bgmInfo.source) == false )
		{
			PlayNewBGM(gameStateInfo.bgmInfo);
		}
		
		m_UIRootEx.UpdateLocales();

		// The bar is looked up by its full hierarchy path under the object renamed to loading
		// above. If it is missing, OnEnter returns before registering the UI with GameMain.
		var prograssBarObject = GameObject.Find("loading/AnchorCenter/pnl_Center/prb_loading/Foreground");
		if( null == prograssBarObject )
		{
			DebugFileLogger.LogError("prograssBarObject == null");
			return;
		}
		
		m_PrograssBar = prograssBarObject.GetComponent<UISprite>();
		if( null == m_PrograssBar )
		{
			DebugFileLogger.LogError("m_PrograssBar == null");
			return;
		}

		GameMain.instance.uirootLoadingState = m_UIRootEx;
	}

	/// <summary>
	/// Only clears the bar and the GameMain registration; the UI object is destroyed in CloseState,
	/// which OnCompleteLoading calls before switching state.
	/// </summary>
	public override void OnLeave(GameState nextState)
	{
		m_PrograssBar = null;

		GameMain.instance.uirootLoadingState = null;

	}

	IEnumerator UpdateProgressBar()
	{
		float current = 0.0f;
		
		while(true)
		{
			UpdateProgress(current);
			
			current = Mathf.Min(current + 0.1f, m_ProgessMax);
			
			if (Mathf.Abs(1.0f-current) < float.Epsilon)
				break;
			
			yield return new Ev.WaitForSeccond(0.1f);
		}
	}

	private IEnumerator WaitCompletePatching()
	{
		// The label is set only if OnEnter has already built the UI when this code runs.
		if( null != m_UIRootEx )
		{
			m_UIRootEx.SetLabel("loading/AnchorCenter/pnl_Center/lbl_text", GameMain.instance.GetLocaleString(7000006));
		}

		// Waits frame by frame until a Patcher exists, then until it either disappears or reports
		// completeLoad. If no Patcher ever appears, loading does not continue.
		while(true)
		{
			if( Patcher.instance == null )
				yield return null;
			else
			{
				yield return new Ev.WaitForCondition(()=>Patcher.instance == null || Patcher.instance.completeLoad);
				break;
			}
		}
		
		UpdateProgress(0f);

		// The FSM and skill XML loads run one at a time; each is awaited through its manager's
		// completeLoad flag before the next starts.
		CoroutineEx.StartCoroutineEx(FSMMgr.instance, "LoadXML");
		
		yield return new Ev.WaitForCondition(()=>FSMMgr.instance.completeLoad);
		CoroutineEx.StartCoroutineEx(SkillMgr.instance, "LoadXML");

		yield return new Ev.WaitForCondition(()=>SkillMgr.instance.completeLoad);
		
		// Waits for the gamedata bundle, parses its bytes as lego.GameData and wraps them in
		// SafeGameData on GameMain, then unloads the bundle. A missing asset ends the coroutine,
		// so OnCompleteLoading is never reached.
		yield return new Ev.WaitForLoadAssetBundle("gamedata", "gamedata", typeof(TextAsset));
		
		var tes = AssetBundleMgr.instance.GetAsset("gamedata", "gamedata", typeof(TextAsset)) as TextAsset;
		if( null == tes )
		{
			DebugFileLogger.LogError("null == tes");
			yield break;
		}
		
		// safe object
		var test = Client.instance.GetProtoBuf<lego.GameData>(tes.bytes);
		GameMain.instance.gameData = new SafeGameData(test);
		if( null == GameMain.instance.gameData )
		{
			DebugFileLogger.LogError("null == GameMain.instance.gameData");
			yield break;
		}
		
		AssetBundleMgr.instance.UnLoad("gamedata");
		
		// locale data load
		CoroutineEx.StartCoroutineEx(this, "LocaleDataSetting");
		
		// locale data load wait
		yield return new Ev.WaitForCondition(()=>CoroutineEx.IsCoroutineEx(this, "LocaleDataSetting") == false);
		
		// Locale data and then slang data load strictly in sequence. Each is awaited until its
		// coroutine stops running, which happens whether it succeeded or ended early on an error.
		CoroutineEx.StartCoroutineEx(this, "SlangDataSetting");

		yield return new Ev.WaitForCondition(()=>CoroutineEx.IsCoroutineEx(this, "SlangDataSetting") == false);
		
		// Starts loading the default equipment without waiting for it.
		CoroutineEx.StartCoroutineEx(ItemMgr.instance, "LoadDefaultEquipment");
		
		GameMain.instance.albumMap.Clear();
		GameMain.instance.questMap.Clear();
		GameMain.instance.equipAlbumMap.Clear();
		
		// For each balance type, the first matching balance_adjustment row is copied into a
		// BalanceData. A type with no row leaves the earlier GameMain value unchanged.
		var tempBalance = GameMain.instance.gameData.balance_adjustment.FirstOrDefault(x => x.balance_type == (int)BalanceTypes.Normal);
		if( tempBalance != null )
		{
			GameMain.instance.normalData = new BalanceData() { 
				apFacteor = tempBalance.ap_factor,
				dpFacteor = tempBalance.dp_factor,
				hpFacteor = tempBalance.hp_factor,
				damageFactor = tempBalance.damage_factor
			};
		}
		
		tempBalance = GameMain.instance.gameData.balance_adjustment.FirstOrDefault(x => x.balance_type == (int)BalanceTypes.Pvp);
		if( tempBalance != null )
		{
			GameMain.instance.PvpData = new BalanceData() { 
				apFacteor = tempBalance.ap_factor,
				dpFacteor = tempBalance.dp_factor,
				hpFacteor = tempBalance.hp_factor,
				damageFactor = tempBalance.damage_factor
			};
		}
		
		tempBalance = GameMain.instance.gameData.balance_adjustment.FirstOrDefault(x => x.balance_type == (int)BalanceTypes.Infinity);
		if( tempBalance != null )
		{
			GameMain.instance.InfinityData = new BalanceData() { 
				apFacteor = tempBalance.ap_factor,
				dpFacteor = tempBalance.dp_factor,
				hpFacteor = tempBalance.hp_factor,
				damageFactor = tempBalance.damage_factor
			};
		}
		
		tempBalance = GameMain.instance.gameData.balance_adjustment.FirstOrDefault(x => x.balance_type == (int)BalanceTypes.Legion);
		if( tempBalance != null )
		{
			GameMain.instance.legionData = new BalanceData() { 
				apFacteor = tempBalance.ap_factor,
				dpFacteor = tempBalance.dp_factor,
				hpFacteor = tempBalance.hp_factor,
				damageFactor = tempBalance.damage_factor
			};
		}
		tempBalance = null;

		GameMain.instance.gameData.character_master.ForEach(x=> {
			GameMain.instance.albumMap.Add(x.character_id, new Album() { character_id = x.character_id, max_level_reward = default(REWARD_FLAG), new_check = NewCheck.Release});
		});

		GameMain.instance.gameData.quest_info.ForEach(x=> {
			// Each quest starts with count 0. Its status comes from the first questList entry with
			// the same quest_id, or is the default status when none matches.
			GameMain.instance.questMap.Add(x.quest_id, new Quest(){quest_id = x.quest_id, count = 0, status = 
			                               	GameMain.instance.questList.Where(y=>y.quest_id == x.quest_id).Select(y=>y.status).FirstOrDefault()});
		});

		// Each item from GetEquipment(true) gets an album entry with status None; a null result
		// leaves the map empty.
		IEnumerable<EQUIPMENT> exceptDefaultEquips = ItemMgr.instance.GetEquipment(true);
		if( null != exceptDefaultEquips )
		{
			exceptDefaultEquips.Each(x=> {
				GameMain.instance.equipAlbumMap.Add(x.equipment_id, new EquipAlbumInfo { itemId = x.equipment_id , status = AlbumIndex.None });
			});
		}
		
		// Sorts groups by ascending priority; for example, priorities 3, 1, 2 become 1, 2, 3.
		GameMain.instance.gameData.group_info.Sort((g1, g2) => {
			return g1.priority.CompareTo(g2.priority);
		});

		OnCompleteLoading();

	}
	/// <summary>
	/// Fills the bar sprite to the given fraction and refreshes its UVs. Does nothing while the bar
	/// has not been found.
	/// </summary>
	public void UpdateProgress(float current)
	{
		if( null == m_PrograssBar )
		{
			return;
		}
		
		m_PrograssBar.fillAmount = current;
		m_PrograssBar.UpdateUVs(true);
	}
	
	public void OnCompleteLoading()
	{
		
		CloseState();

		GameStateMgr.instance.SetState(GameStateTypes.SDKLogin, true);
	}

	public void CloseState()
	{
		if( CoroutineEx.IsCoroutineEx(this, "LoopLoadingAD") == true )
			CoroutineEx.StopCoroutineEx(this, "LoopLoadingAD");

		if( null != m_UIRootObject )
		{
			// Unloads the main texture of the atlas of the first UISprite found in the UI, then
			// destroys the UI object.
			var sprite = m_UIRootObject.GetComponentInChildren<UISprite>();
			if( sprite != null && sprite.atlas != null && sprite.atlas.spriteMaterial != null )
			{
				Resources.UnloadAsset(sprite.atlas.spriteMaterial.mainTexture);
			}
			
			Destroy(m_UIRootObject);
			m_UIRootObject = null;
		}

		if( null != m_UIRootObjectPrefab ) 
		{ 
			m_UIRootObjectPrefab = null; 
		}

		m_UIRootEx = null;

		// Releases the Patcher and forces a garbage collection once loading is over.
		if( null != Patcher.instance )
		{
			DebugFileLogger.Log("Patcher Release");
			Patcher.instance.Release();
			GC.Collect();
		}
	}

	
	/// <summary>
	/// Loads the slangdata bundle into GameMain.slangData. On a missing asset or a null parse it
	/// logs and ends without unloading the bundle; WaitCompletePatching continues either way.
	/// </summary>
	private IEnumerator SlangDataSetting()
	{
		{
			yield return new Ev.WaitForLoadAssetBundle("slangdata", "slangdata", typeof(TextAsset));
			
			var tSlangData = AssetBundleMgr.instance.GetAsset("slangdata", "slangdata", typeof(TextAsset)) as TextAsset;
			if( tSlangData == null )
			{
				DebugFileLogger.LogError("tSlangData == null");
				yield break;
			}
			
			GameMain.instance.slangData = Client.instance.GetProtoBuf<lego.SlangData>(tSlangData.bytes);
			if( GameMain.instance.slangData == null )
			{
				DebugFileLogger.LogError("GameMain.instance.slangData == null");
				yield break;
			}

			AssetBundleMgr.instance.UnLoad("slangdata");
		}


	}
	
	/// <summary>
	/// Loads localedata the same way as SlangDataSetting, then calls SetLocaleText before unloading
	/// the bundle.
	/// </summary>
	private IEnumerator LocaleDataSetting()
	{
		{
			yield return new Ev.WaitForLoadAssetBundle("localedata", "localedata", typeof(TextAsset));
			var tes = AssetBundleMgr.instance.GetAsset("localedata", "localedata", typeof(TextAsset)) as TextAsset;
			if( null == tes )
			{
				DebugFileLogger.LogError("null == tes");
				yield break;
			}
			
			GameMain.instance.localeData = Client.instance.GetProtoBuf<lego.LocaleData>(tes.bytes);
			if( null == GameMain.instance.localeData )
			{
				DebugFileLogger.LogError("null == GameMain.instance.gameData");
				yield break;
			}

			GameMain.instance.SetLocaleText();
			AssetBundleMgr.instance.UnLoad("localedata");
		}
	}
	
	IEnumerator LoopLoadingAD()
	{
		// Integer Random.Range excludes its upper bound, so the first ad is 1 to 7. The index then
		// steps every 15 s and wraps after 8; for example 7, 8, 1, 2.
		var index = UnityEngine.Random.Range(1, 8);
		while(true)
		{
			var adSpriteName = string.Format("ad_{0}", index);
			
			m_UIRootEx.SetSprite("loading/AnchorCenter/pnl_Center/dspr_ad", adSpriteName, true);
			
			yield return new Ev.WaitForSeccond(15.0f);
			
			index++;
			
			if( index > 8)
			{
				index = 1;
			}
		}
	}
}
