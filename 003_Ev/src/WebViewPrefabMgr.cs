/*
 * Keeps the platform web-view and code-entry panels alive across scenes and shows or hides them by
 * web-view type. Awake registers the first manager as instance, then LoadPrefabs instantiates each
 * panel, attaches its controller, parents it here, hides it and records it in webViewDic. In
 * Update, Escape starts the platform exit flow.
 */
using UnityEngine;
using System.Collections.Generic;
using DranoRix;
using BrivoRix.Unity3d;

public class WebViewPrefabMgr : MonoBehaviour
{
    /// <summary>
    /// Maps each web-view type to its panel; several types can share one object, so toggling one of
    /// them also shows or hides it for the others.
    /// </summary>
    public Dictionary<Dalrivik.WebViewType, GameObject> webViewDic = new Dictionary<Dalrivik.WebViewType, GameObject>();

	private Vector3 prefabPos = new Vector3(0, 3000, -20);

    private static WebViewPrefabMgr m_WebViewPrefabMgr = null;
    public static WebViewPrefabMgr instance
    {
        get { return m_WebViewPrefabMgr; }
    }

    void Awake()
    {
        // Only the first manager becomes instance and is kept across scenes, but LoadPrefabs below
        // still runs for every manager, and each one builds its own panels.
        if(m_WebViewPrefabMgr == null)
        {
            DontDestroyOnLoad(gameObject);
            m_WebViewPrefabMgr = this;
        }

		LoadPrefabs();
    }

	private void LoadPrefabs()
	{
		GameObject prefabEula = Instantiate(Resources.Load("dalrivik/prefabs/agree")) as GameObject;;
		GameObject prefabExit = Instantiate(Resources.Load("dalrivik/prefabs/back")) as GameObject;
		GameObject prefabNotice = Instantiate(Resources.Load("dalrivik/prefabs/notice")) as GameObject;
		GameObject prefabNPC = Instantiate(Resources.Load("dalrivik/prefabs/npc")) as GameObject;
		GameObject prefabAppUpdate = Instantiate(Resources.Load("dalrivik/prefabs/update")) as GameObject;
		GameObject prefabCoupon = Instantiate(Resources.Load("dalrivik/prefabs/coupon")) as GameObject;
		GameObject prefabActivation = Instantiate(Resources.Load("dalrivik/prefabs/activation")) as GameObject;

		// Panels have no parent yet, so this local position is also their world position;
		// assigning transform.parent below keeps that world position.
		prefabEula.transform.localPosition = prefabPos;
		prefabExit.transform.localPosition = prefabPos;
		prefabNotice.transform.localPosition = prefabPos;
		prefabNPC.transform.localPosition = prefabPos;
		prefabAppUpdate.transform.localPosition = prefabPos;
		prefabCoupon.transform.localPosition = prefabPos;
		prefabActivation.transform.localPosition = prefabPos;

		prefabEula.AddComponent<WebViewAgree>();
		prefabExit.AddComponent<WebViewBack>();
		prefabNotice.AddComponent<WebViewNotice>();
		// The NPC panel reuses the notice controller but is a separate object with its own
		// dictionary entry.
		prefabNPC.AddComponent<WebViewNotice>();
		prefabAppUpdate.AddComponent<WebViewUpdate>();
		prefabCoupon.AddComponent<PlatformCoupon>();
		prefabActivation.AddComponent<PlatformActivation>();

		prefabEula.transform.parent			= transform;
		prefabExit.transform.parent			= transform;
		prefabNotice.transform.parent		= transform;
		prefabNPC.transform.parent			= transform;
		prefabAppUpdate.transform.parent	= transform;
		prefabCoupon.transform.parent		= transform;
		prefabActivation.transform.parent	= transform;

		prefabEula.SetActive		(false);
		prefabExit.SetActive		(false);
		prefabNotice.SetActive		(false);
		prefabNPC.SetActive			(false);
		prefabAppUpdate.SetActive	(false);
		prefabCoupon.SetActive		(false);
		prefabActivation.SetActive	(false);

		// All four update and maintenance types point to the single update panel; Add would throw
		// if a type were registered twice.
		webViewDic.Add (Dalrivik.WebViewType.COMPULSORY_UPDATE, prefabAppUpdate);
		webViewDic.Add (Dalrivik.WebViewType.OPTIONAL_UPDATE, prefabAppUpdate);
		webViewDic.Add (Dalrivik.WebViewType.REGULAR_MAINTENACE, prefabAppUpdate);
		webViewDic.Add (Dalrivik.WebViewType.URGENT_MAINTENANCE, prefabAppUpdate);
		webViewDic.Add (Dalrivik.WebViewType.EXIT, prefabExit);
		webViewDic.Add (Dalrivik.WebViewType.NOTICE, prefabNotice);
		webViewDic.Add (Dalrivik.WebViewType.NPC, prefabNPC);
		webViewDic.Add (Dalrivik.WebViewType.EULA, prefabEula);
		webViewDic.Add (Dalrivik.WebViewType.COUPON, prefabCoupon);
		webViewDic.Add (Dalrivik.WebViewType.ACTIVATION, prefabActivation);
	}

	public void OnOffWebViewPrefab(Dalrivik.WebViewType type, bool active)
    {
        // Unregistered types are logged and ignored instead of throwing KeyNotFoundException.
        if(!webViewDic.ContainsKey(type))
        {
            DebugFileLogger.LogError("unknown type : " + type.ToString());
            return;
        }

		webViewDic [type].SetActive (active);
    }

	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape does nothing until the SDK login has happened; after that, the SDK exit view
			// is preferred and the game's own exit popup is the fallback.
			if(Dalrivik.isSdkLogin == false)
				return;

			DebugFileLogger.Log("UNITY_ANDROID / DEF_SDK_DALRIVIK");
			if(SdkU3d.hasFeature("FEATURE_EXIT_VIEW"))
			{
				SdkU3d.ntOpenExitView();
			}
			else
			{
				GameMain.instance.jc.LaunchExitPopup();
			}
		}
	}
}
