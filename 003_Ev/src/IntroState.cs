/*
 * Shows the startup splash sequence and then loads the next scene. Start takes the fade duration
 * from GameMain and calls OnEnter. OnEnter builds the intro UI from a Resources prefab and starts
 * RundIntroFading through CoroutineEx. That coroutine runs each enabled splash step in order,
 * first the faded logo and then the movie, and ends once the asynchronous load of scene build
 * index 1 is done. OnLeave releases the loaded prefab and drops the UI references.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class IntroState : GameState
{
	private UnityEngine.GameObject m_UIRootObjectPrefab;		
	
	private UIRootEx m_UIRootEx;
	private UnityEngine.GameObject m_UIRootObject;

	private Rect m_GuiRect = new Rect(0f, 0f, Screen.width, Screen.height);
	
	private float m_FadeInOutTime = 2f;


	public override GameStateTypes gameStateType
	{
		get
		{
			return GameStateTypes.Intro;
		}
	}

	private string m_KakaoTalk = "Android 800X480";
	private string m_Publisher = "nortator";
	private string m_Dorlevio = "logo_bg";

	// Use this for initialization
	public void Start()
	{		
		// Start overwrites the field's 2-second initial value, so the shared GameMain setting
		// decides every fade and wait in RundIntroFading.
		m_FadeInOutTime = GameMain.instance.defaultFadeInOutTime;
		
		OnEnter(null);
	}

	public override void OnEnter(GameState prevState)
	{
		GameMain.instance.currentSceneName = gameStateType.ToString();

		// The intro screen (the logo the fading shows) is built like the login and loading
		// screens: from Resources, with a GUIintro added when the prefab has no UIRootEx.
		m_UIRootObjectPrefab = Resources.Load("Scene/intro") as GameObject;
		// If the load or instantiate fails, OnEnter returns before the fading coroutine starts, so
		// neither the splash sequence nor the scene load happens.
		if (null == m_UIRootObjectPrefab)
		{
			DebugFileLogger.LogError("Resources.Load fail intro.prefab");
			return;
		}

		m_UIRootObject = GameObject.Instantiate(m_UIRootObjectPrefab) as GameObject;
		if (null == m_UIRootObject)
		{
			DebugFileLogger.LogError("Instantiate fail intro.prefab");
			return;
		}

		m_UIRootObject.name = "intro";
		m_UIRootObject.SetActive(true);

		m_UIRootEx = m_UIRootObject.GetComponent<UIRootEx>();
		if (null == m_UIRootEx)
		{
			m_UIRootEx = m_UIRootObject.AddComponent<GUIintro>();
		}

		m_UIRootEx.Initialize();

		// The coroutine is started by method name, so renaming RundIntroFading must be matched
		// here; both callbacks only log.
		CoroutineEx.StartCoroutineEx(this, "RundIntroFading", 
									 () => { OnCompleteFadingCoroutine(); },
									 () => { OnCancelFadingCoroutine(); });
		
		GameMain.instance.SetInitOptionByPlayerPrefs();
	}
	
	private IEnumerator RundIntroFading()
	{
		DebugFileLogger.Log("IntroState :: RundIntroFading " + Environment.NewLine + 
		                    string.Format(" param - usePublisherCI:{0}, useKakaoTalkCI:{1}, useDorleVioCI:{2}", 
		              GameMain.instance.usePublisherCI, 
		              GameMain.instance.useKakaoTalkCI,
		              GameMain.instance.useDorleVioCI
			));
		
		if( GameMain.instance.useKakaoTalkCI )
		{
			// Hides the root, sets the sprite, then fades in and out. Each wait equals the fade
			// duration, so with a 2 s fade this step takes 4 s: 2 s fading in and 2 s fading out.
			m_UIRootEx.Hiding();
			m_UIRootEx.SetSprite("intro/AnchorCenter/pnl_Center/sdspr_wh_bg", m_KakaoTalk, true);
			m_UIRootEx.FadeIn(new FadeInOutInfo { duration = m_FadeInOutTime });
			
			yield return new Ev.WaitForSeccond(m_FadeInOutTime);

			m_UIRootEx.FadeOut(new FadeInOutInfo { duration = m_FadeInOutTime });
			
			yield return new Ev.WaitForSeccond(m_FadeInOutTime);
		}
		
		if( GameMain.instance.usePublisherCI )
		{
		    DebugFileLogger.Log("GameMain.instance.usePublisherCI");
		}
		
		if( GameMain.instance.useDorleVioCI )
		{
			MoviePlayer.Initialize();
			
			MoviePlayer.Play("DorlevioCI.ogv", MoviePlayModes.Internal, "mp3");
			
			// Waits for the movie to finish, then 2 s more, before cancelling and releasing the
			// player.
			yield return new Ev.WaitForMovie();
			
			yield return new Ev.WaitForSeccond(2f);
			
			MoviePlayer.Cancel();
			MoviePlayer.Release();
		}
		
		DebugFileLogger.Log("IntroState :: LoadLevelAsync LoginScene");
		
		// Loads the scene at build index 1 and polls isDone once per frame, so the coroutine ends
		// only when the load completes. A null operation logs and ends the coroutine without
		// loading.
		AsyncOperation asincIOperation = Application.LoadLevelAsync(1);
		if( null == asincIOperation )
		{
			DebugFileLogger.LogError("null == asincIOperation");
			yield break;
		}
		
		while (true)
		{
			if (asincIOperation.isDone == true)
				break;
			
			yield return null;
		}
	}
	
	private void OnCancelFadingCoroutine()
	{
		DebugFileLogger.Log("IntroState :: OnCancelFadingCoroutine");
	}

	private void OnCompleteFadingCoroutine()
	{
		DebugFileLogger.Log("IntroState :: OnCompleteFadingCoroutine");
	}

	public override void OnLeave(GameState nextState)
	{
		base.OnLeave(nextState);
		// The null check lets OnLeave run even when OnEnter could not load the prefab.
		if( null != m_UIRootObjectPrefab ) 
		{ 
			Resources.UnloadAsset(m_UIRootObjectPrefab); 
			m_UIRootObjectPrefab = null; 
		}
		
		m_UIRootEx = null;
		m_UIRootObject = null;
	}
}
