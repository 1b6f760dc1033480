/*
 * Loads UI prefabs from asset bundles named "gui_" plus the prefab name, prepares them and tracks
 * the resulting UIRootEx roots, with one instance kept as a static singleton across scene loads.
 * Each load runs as a coroutine through CoroutineEx: it waits for the bundle, instantiates the
 * prefab inactive under this object, gives its sprites atlases from a SpriteInfo text resource,
 * gives every label the shared font, then attaches or finds the root component. Active roots live
 * in m_UIs keyed by GameObject name, and hidden reusable ones live in m_Restored. Load, Restore
 * and UnLoad move roots between these two collections, and Load reuses a restored root before it
 * loads anything. The manager also caches atlases and icon textures, reads Android display
 * metrics, computes screen-size values and refreshes active roots on orientation change or resume.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Object = UnityEngine.Object;



/// <summary>
/// Awake stores only the first instance in the static instance field; every instance still runs
/// SetManualHeight.
/// </summary>
public class GUIMgr : MonoBehaviour {

	
	public bool DebugMessage ;
	

	
	
	/// <summary>
	/// Set by the first Awake and cleared in OnApplicationQuit, so instance is null before the
	/// first Awake runs.
	/// </summary>
	private static GUIMgr instance_ = null;
    public static GUIMgr instance
    {
        get
        {
            return GUIMgr.instance_;
        }
    }

    
    public  bool completeLoad;

    
    /// <summary>
    /// Loaded from Resources in Awake; GetFont reads its UIFont, and SetFontInfo gives that same
    /// font to every label.
    /// </summary>
    public GameObject fontPrefab;


    /// <summary>
    /// Device pixel size from SetDeviceScreen; both stay 0 until it runs, and GetScreenWidth falls
    /// back to Screen.width while width is 0.
    /// </summary>
    [NonSerialized]
	 public int height ;

	[NonSerialized]
	 public int width ;


    private Dictionary<string, int> m_ManualHeight = new Dictionary<string, int>();
	
	/// <summary>
	/// Roots that are currently in use, keyed by prefab name; Load and LoadGUI check ContainsKey
	/// before Add, so each name appears at most once.
	/// </summary>
	private Ev.Lookup<string, UIRootEx> m_UIs = new Ev.Lookup<string, UIRootEx>();
	
	/// <summary>
	/// Shared out-target for TryGetValue in Show, Hide, UnLoad and GetRoot; it holds whatever root
	/// was looked up last.
	/// </summary>
	private UIRootEx m_TempRoot = null;
	
	
	/// <summary>
	/// Atlas cache keyed by atlas name, filled from "gui_atl_" bundles by LoadSpriteInfo and
	/// LoadAtlas and read through GetAtlas.
	/// </summary>
	public Ev.Lookup<string, UIAtlas> m_Atlases = new Ev.Lookup<string, UIAtlas>();

    private UIAtlas m_TempAtlas = null;

	private Ev.Lookup<string, UIFont> m_FontAtlases = new Ev.Lookup<string, UIFont>();

	/// <summary>
	/// One UIIcon per texture name, created by SetIcon and removed by RestoreIcon once no texture
	/// uses it.
	/// </summary>
	private Ev.Lookup<string, UIIcon> m_Icons = new Ev.Lookup<string, UIIcon>();


	/// <summary>
	/// Hidden roots parented under this object and found by GameObject name; Restore and hidden
	/// LoadGUI calls (from PreLoad) add to it, and Load takes entries back out.
	/// </summary>
	private List<UIRootEx> m_Restored = new List<UIRootEx>();



	
	private void Awake() {
		
		SetManualHeight();

		if (null == instance_) {
		
			// Because the loaded UI roots are parented under this object, they survive scene loads
			// along with it.
			DontDestroyOnLoad(gameObject);
			
			instance_ = this;
			
			completeLoad = false;
			
			
			
			transform.position = Vector3.zero;

			
			fontPrefab = Resources.Load("Font/font", typeof(GameObject)) as GameObject;
			// On a missing font prefab it returns before SetDeviceScreen, so width and height stay
			// 0.
			if ( fontPrefab == null ) { DebugFileLogger.LogError("fontPrefab == null"); return; }

            SetDeviceScreen();

		}


	}

    /// <summary>
    /// Reads the default display's metrics through Android Java interop: currentActivity, then
    /// getWindowManager, then getDefaultDisplay, then getMetrics fills the DisplayMetrics object in
    /// place before its pixel fields are read.
    /// </summary>
    private void SetDeviceScreen()
    {
        AndroidJavaClass jcUnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
  
        AndroidJavaClass jcDisplayMetrics = new AndroidJavaClass("android.util.DisplayMetrics");

       AndroidJavaObject joDisplayMetrics = new AndroidJavaObject("android.util.DisplayMetrics");

        AndroidJavaObject joActivity = jcUnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        
        AndroidJavaObject joWindowsManager = joActivity.Call<AndroidJavaObject>("getWindowManager");

        AndroidJavaObject joDefaultDisplay = joWindowsManager.Call<AndroidJavaObject>("getDefaultDisplay");
        
        joDefaultDisplay.Call("getMetrics", joDisplayMetrics);
        height = joDisplayMetrics.Get<int>("heightPixels");
        width = joDisplayMetrics.Get<int>("widthPixels");

        DebugFileLogger.Log("width : " + width.ToString() + "height : " + height.ToString());
    }

    /// <summary>
    /// Restored roots are destroyed outright, while active roots are only dropped from the lookup;
    /// the collections become null, so the manager is not meant to be used after quit.
    /// </summary>
    private void OnApplicationQuit()
    {
        instance_ = null;

       if (m_UIs != null)
        {
            m_UIs.Clear();
            m_UIs = null;
        }

		if (m_Atlases != null)
		{
			m_Atlases.Clear();
			m_Atlases = null;
		}

		if (m_FontAtlases != null) {
			m_FontAtlases.Clear();
			m_FontAtlases = null;
		}

		if (m_Restored != null)
		{
			m_Restored.Each(x=> { DestroyImmediate(x.gameObject); });
			m_Restored = null;
		}

        m_TempRoot = null;
		m_TempAtlas = null;
    }
	
	
	/// <summary>
	/// A restored root with that name is reused at once and finish runs synchronously, without
	/// calling complete; otherwise LoadGUI runs with visible set to true and gets both callbacks.
	/// </summary>
	public void Load(string guiName, Action finish = null, Action<UIRootEx> complete = null) {
		
		if ( string.IsNullOrEmpty(guiName) ) { DebugFileLogger.LogError("string.IsNullOrEmpty( guiName )"); return; }

		int index = m_Restored.FindIndex(x=> { return x.gameObject.name == guiName; });
		if (index!=-1) {
			UIRootEx root = m_Restored[index];
			if (root!=null) {
				// The root is taken out of m_Restored before it is registered in m_UIs, so it is
				// never in both.
				m_Restored.RemoveAt(index);
				
				root.gameObject.transform.position = new Vector3(0.0f, 3000.0f, 0.0f);

                 root.gameObject.SetActive(true);

                // Roots preloaded hidden never ran Initialize, so they get it now; roots that were
                // shown and then restored are refreshed and reinitialised instead.
                if (root.isInitialize == true)
                {
                    root.UpdateGUIObjects();

                    root.ReInitialize();
                    root.CheckAtlasWithSprite();
                }
                else
                {
                    root.Initialize();
                }
                
				
				if ( m_UIs.ContainsKey(guiName) ) 
				{
					DebugFileLogger.LogError("Alreay included prefab name. check it out this " + guiName);
				 return;
				}
	
				m_UIs.Add(guiName, root);
				
				if (finish != null) finish();
				
				return;
			}
		}

		CoroutineEx.StartCoroutineEx(this, "LoadGUI", new object[] { guiName, true, complete }, finish, null);
	}
	
	
	/// <summary>
	/// Loads the prefab hidden into m_Restored so a later Load can reuse it without waiting on a
	/// bundle; it does nothing for names already active or restored.
	/// </summary>
	public void PreLoad(string guiName, Action<UIRootEx> complete = null) {
		
		if ( string.IsNullOrEmpty(guiName) ) { return; }

		if ( m_UIs.ContainsKey(guiName) ) { return; }

		int index = m_Restored.FindIndex(x=> { return x.gameObject.name == guiName; });
		if (index!=-1) {
			return;
		}
		
		CoroutineEx.StartCoroutineEx(this, "LoadGUI", new object[] { guiName, false, complete }, null, null);
	}

	/// <summary>
	/// The completion hands the loaded root to OnCompletePreLoadItem, which destroys the UIRootEx
	/// component it receives.
	/// </summary>
	public void PreLoadItem(string guiName)
	{
		if (string.IsNullOrEmpty(guiName)) { DebugFileLogger.LogError("string.IsNullOrEmpty( guiName )"); return; }

		Action<UIRootEx> complete = new Action<UIRootEx>(x => { OnCompletePreLoadItem(x); });

		CoroutineEx.StartCoroutineEx(this, "LoadGUIItem", new object[] { guiName, complete }, null, null);
	}

	public void OnCompletePreLoad () {
	}

	public void OnCompletePreLoadItem (UIRootEx uiRoot) {
		
		if (uiRoot == null) return;

		DestroyImmediate(uiRoot);
	}

	/// <summary>
	/// The key is the GameObject name, which LoadGUI set to the prefab name; reparenting under this
	/// object keeps the hidden root alive across scene loads.
	/// </summary>
	public void Restore(UIRootEx guiRoot) {

		if ( null == guiRoot ) { DebugFileLogger.LogError("null == guiRoot"); return; }

		if ( false == m_UIs.ContainsKey(guiRoot.name) ) { DebugFileLogger.LogError("false == m_UIs.ContainsKey(guiRoot.name)"); return; }

		m_UIs.Remove(guiRoot.name);
		
		guiRoot.gameObject.SetActive(false);

		guiRoot.gameObject.transform.parent = transform;
		
		m_Restored.Add(guiRoot);
	}

	/// <summary>
	/// Roots made this way go into neither collection; the caller owns the root passed to complete,
	/// which may be null when CacheInfo reports the bundle as unused.
	/// </summary>
	public void LoadItem(string guiItemName, Action<UIRootEx> complete)
	{
		CoroutineEx.StartCoroutineEx(this, "LoadGUIItem", new object[] { guiItemName, complete }, null, null);
	}

	/// <summary>
	/// Gives an item already made the sprite and font info of the GUI item named guiItemName, as
	/// LoadGUIItem does for a new one.
	/// </summary>
	public void ReloadItem(UIRootEx item, string guiItemName)
	{
		if ( null == item || string.IsNullOrEmpty(guiItemName) ) { DebugFileLogger.LogError("null == item || string.IsNullOrEmpty( guiItemName )"); return; }

		// Unlike LoadGUI, fonts are set right after the sprite coroutine starts, without waiting
		// for it to finish.
		CoroutineEx.StartCoroutineEx( this, "LoadSpriteInfo", new object[] { guiItemName, item.gameObject }, null, null );

		SetFontInfo(item.gameObject);
	}

	/// <summary>
	/// Screen width in pixels: the device's where it was read, else the player's.
	/// </summary>
	public int GetScreenWidth()
	{
		return (width > 0) ? width : Screen.width;
	}

	
	/// <summary>
	/// Only roots in m_UIs can be shown or hidden; a restored root of that name logs an error.
	/// </summary>
	public void Show(string guiName) {
		
		if ( string.IsNullOrEmpty(guiName) ) { return; }

		if ( false == m_UIs.TryGetValue(guiName, out m_TempRoot) ) { DebugFileLogger.LogError("false == m_UIs.TryGetValue( guiName, out m_TempRoot )"); return; }

		m_TempRoot.gameObject.SetActive(true);
	}

	
	public void Hide(string guiName) {
		
		if ( string.IsNullOrEmpty(guiName) ) { return; }

		if ( false == m_UIs.TryGetValue(guiName, out m_TempRoot) ) { DebugFileLogger.LogError("false == m_UIs.TryGetValue( guiName, out m_TempRoot )"); return; }

		m_TempRoot.gameObject.SetActive(false);
	}
	
	
	/// <summary>
	/// The name is looked up in m_UIs first, then in m_Restored; the bundle unload below runs
	/// whether or not any root was found.
	/// </summary>
	public void UnLoad(string guiName) {

		if ( string.IsNullOrEmpty(guiName) ) { return; }
		
		if ( false == m_UIs.TryGetValue(guiName, out m_TempRoot) ) 
		{
            int index = m_Restored.FindIndex(x => { return x.name == guiName; });
		    	if ( index != -1 ) {
				
				m_TempRoot = m_Restored[index];
				
				if ( null!=m_TempRoot ) {

					m_TempRoot.transform.parent = null;
					
					DestroyImmediate(m_TempRoot.gameObject);
					
					m_Restored.RemoveAt(index);
				}
			}
		    }
		else
        {
		m_UIs.Remove(guiName);
		DestroyImmediate(m_TempRoot.gameObject);
        }



			m_TempRoot = null;
		
    
				AssetBundleMgr.instance.UnLoad("gui_"+guiName);

	}
	
	
	/// <summary>
	/// Works the same as the string overload, using root.name as the key.
	/// </summary>
	public void UnLoad(UIRootEx root) {

		if ( null == root ) { return; }

		string guiName = root.name;

		if ( false == m_UIs.TryGetValue(guiName, out m_TempRoot) ) 
		{ 
			int index = m_Restored.FindIndex(x=> { return x.name == guiName; });
			if ( index != -1 ) {
			
				DestroyImmediate(m_Restored[index].gameObject);
			
				m_Restored.RemoveAt(index);
			}
		}
		else
		{
			m_UIs.Remove(guiName);
			DestroyImmediate(m_TempRoot.gameObject);
		}
		
		m_TempRoot = null;


		AssetBundleMgr.instance.UnLoad("gui_" + guiName);
	}
	
	
	/// <summary>
	/// Destroys every tracked root in both collections but unloads no bundles or atlases.
	/// </summary>
	public void UnLoadAll() {

		foreach (var restored in m_Restored) {
			DestroyImmediate(restored.gameObject);
		}
		m_Restored.Clear();

		foreach (var kEntry in m_UIs) {
			DestroyImmediate(kEntry.Value.gameObject);
		}
		
		m_UIs.Clear();
	}
	
	
	/// <summary>
	/// Meant for roots from LoadItem, which neither collection tracks, so the bundle name has to be
	/// passed in.
	/// </summary>
	public void UnLoadItem(UIRootEx root, string assetName) {

		if ( null == root ) { return; }

		DestroyImmediate(root.gameObject);
		
		AssetBundleMgr.instance.UnLoad("gui_"+assetName);
	}


	/// <summary>
	/// Each line of the SpriteInfo text resource reads "path$atlas"; every atlas it names is cached
	/// once, then each listed UISprite under newObj gets its atlas. For example,
	/// "/Panel/Button$Common" looks up "Panel/Button" and assigns m_Atlases["Common"].
	/// </summary>
	public IEnumerator LoadSpriteInfo(string prefabName, GameObject newObj)
	{

		Dictionary<string, string> pairSprite = new Dictionary<string, string>();
		string[] arr;


		var spriteInfo = Resources.Load("SpriteInfo/" + prefabName, typeof(TextAsset)) as TextAsset;

		if (spriteInfo != null)
		{
			DebugFileLogger.Log("find "+prefabName + " : processing to check");

			string atlasName = spriteInfo.text;
			// Splitting on every newline form leaves empty entries; the length check below skips
			// those and any line that does not have exactly one '$'.
			var strs = atlasName.Split(new string[] { "\r\n", "\r", "\n", System.Environment.NewLine }, StringSplitOptions.None);
			
			// Spriteobj$Atlas
			strs.Each(x =>
			{
				arr = x.Split("$"[0]);
				
				if (arr.Length == 2)
				{
					// A sprite path listed twice makes Dictionary.Add throw.
					pairSprite.Add(arr[0], arr[1]);
				}
			});

			//Check to have
			foreach (var kv in pairSprite)
			{
				UIAtlas sh = null;
				if (!m_Atlases.TryGetValue(kv.Value, out sh))
				{
					// The atlas asset is read straight from its "gui_atl_" bundle without waiting
					// for that bundle to load.
					m_Atlases.Add(kv.Value, (AssetBundleMgr.instance.GetAsset("gui_atl_" + kv.Value, kv.Value, typeof(GameObject)) as GameObject).GetComponent<UIAtlas>());
				}
			}
		}
		else
		{
			// It yields only when no SpriteInfo resource exists; with one, the whole method runs
			// without yielding.
			yield return null;
		}


		if (pairSprite != null && pairSprite.Count > 0)
		{
			pairSprite.Each(x =>
			{
				GameObject spriteObject = GameObjectEx.GetGameObjectByFullName(newObj, x.Key.Substring(1, x.Key.Length - 1));
				
				if (null != spriteObject)
				{
					UISprite tempSprite = spriteObject.GetComponent<UISprite>();

					if (tempSprite != null)
					{
						tempSprite.atlas = m_Atlases[x.Value];
					}
					else
					{
						DebugFileLogger.LogError ("Error this " + x.Key.Substring (1, x.Key.Length - 1));
					}
				}
				else
				{
					DebugFileLogger.LogError ( "Not found UISprite GameObject " + x.Key.Substring (1, x.Key.Length - 1));
					
					GameObject t = GameObjectEx.GetGameObjectByFullName(newObj, x.Key.Substring(1, x.Key.Length - 1));
				}
			});
			
		}

		pairSprite = null;
	}

    IEnumerator LoadLabelInfo(string prefabName, GameObject newObj)
    {
		yield return "break";
    }
	
	/// <summary>
	/// Walks every descendant of newObj; for each UILabel it rebuilds the label's path relative to
	/// newObj from its full name, looks it up again and gives it the shared font.
	/// </summary>
	public void SetFontInfo(GameObject newObj)
	{
		UILabel givenlabel = null;
		UILabel tempLabel = null;

		newObj.transform.DoRecursively(x => {

			givenlabel = x.gameObject.GetComponent<UILabel> ();

			if (givenlabel == null) return;

			GameObject lblTarget = null;

			if ( newObj.transform.parent == null ) {
				int wew = 1;
				lblTarget = GameObjectEx.GetGameObjectByFullName(newObj, GameObjectEx.GetFullName(x.gameObject).Substring(wew, (GameObjectEx.GetFullName(x.gameObject).Length) - wew ));
			} else {
				// The name of newObj's parent plus 2 characters is cut from the front, for example
				// 8 characters under a parent named "GUIMgr".
				int len = newObj.transform.parent.name.Length + 2;
				lblTarget = GameObjectEx.GetGameObjectByFullName(newObj, GameObjectEx.GetFullName(x.gameObject).Substring(len, (GameObjectEx.GetFullName(x.gameObject).Length) - len ));
			}
			
			if (null != lblTarget)
			{
				tempLabel = lblTarget.GetComponent<UILabel>();
				if (tempLabel != null)
				{
					tempLabel.font = GetFont();
				}
			}
			else
			{
				DebugFileLogger.Log(string.Format("lbltarget is null!"));				
			}
		});
	}


    /// <summary>
    /// It waits for AssetBundleMgr to exist and finish loading, then for the prefab's bundle, then
    /// instantiates the prefab and prepares it exactly as the overview describes before registering
    /// the root.
    /// </summary>
    private IEnumerator LoadGUI(string prefabName, bool visible, Action<UIRootEx> complete = null)
    {

        while(null == AssetBundleMgr.instance)
        {
            yield return null;
        }

        while(AssetBundleMgr.instance.completeLoad == false)
        {
            yield return null;
        }
		
        yield return new Ev.WaitForLoadAssetBundle("gui_" + prefabName, prefabName, typeof(GameObject));

		GameObject obj = AssetBundleMgr.instance.GetAsset("gui_" + prefabName, prefabName, typeof(GameObject)) as GameObject;
		
		if (null == obj) 
		{ 
			DebugFileLogger.LogError ("null == obj"); 
			yield return "break"; 
		}
		
		GameObject newObj = (GameObject)Instantiate(obj);
		
		if (null == newObj) 
		{ 
			DebugFileLogger.LogError ("null == newObj"); 
			yield return "break"; 
		}
		
		// Every later lookup, including m_UIs keys, Restore, UnLoad and the m_Restored searches,
		// goes by this GameObject name.
		newObj.name = prefabName;
		
		// The object stays inactive while atlases and fonts are assigned, and becomes active only
		// afterwards, according to visible.
		newObj.SetActive(false);

        newObj.transform.parent = transform;
		

		CoroutineEx.StartCoroutineEx( this, "LoadSpriteInfo", new object[] { prefabName, newObj }, null, null );

        yield return new Ev.WaitForCondition(() => {
            // The condition waits until no LoadSpriteInfo coroutine on this manager is running, so
            // loads that overlap also wait for each other's sprite work.
            return !CoroutineEx.IsCoroutineEx(this, "LoadSpriteInfo");
        });
                
        SetFontInfo(newObj);

		newObj.transform.position = new Vector3(newObj.transform.position.x,3000.0f, newObj.transform.position.z);

		newObj.SetActive(visible);
		
		if (null == obj) 
		{ 
			DebugFileLogger.LogError ("null == obj"); 
			yield return "break"; 
		}

        // When the prefab has no UIRootEx, a component is added by the type name "GUI" plus the
        // prefab name (for example "GUIShop" for "Shop"); the cast is null unless that type
        // derives from UIRootEx.
        UIRootEx root = (newObj.GetComponent<UIRootEx>()==null) ? newObj.AddComponent("GUI" + prefabName) as UIRootEx : newObj.GetComponent<UIRootEx>();
		
		if ( null == root ) 
		{ 
			DebugFileLogger.LogError ("null == uiRootEx"); 
			yield return "break"; 
		}
		
		// complete sees the root before Initialize runs and before the root is registered.
		if (complete!=null) {
			complete(root);
		}
		
		if (visible) 
		{
			root.Initialize();
			

			if (m_UIs.ContainsKey (prefabName)) 
			{
				DebugFileLogger.LogError ("Alreay included prefab name. check it out this " + prefabName);
				// The copy already active stays: this one is dropped unless complete has taken it, and its bundle unloaded.
				if (complete == null) DestroyImmediate(newObj);
				AssetBundleMgr.instance.UnLoad("gui_" + prefabName, false);
				yield return "break";
			}
			
			m_UIs.Add (prefabName, root);
		}
		else 
		{
          // Hidden loads skip Initialize; Load calls it when it reuses the root.
          m_Restored.Add(root);
		}

		AssetBundleMgr.instance.UnLoad("gui_" + prefabName, false);
	}

    /// <summary>
    /// Acts only on "ORIENTATION_LANDSCAPE" once Screen reports width greater than height; the
    /// loading screen's root updates first, then every root in m_UIs, but restored roots do not.
    /// </summary>
    public void onConfigurationChanged(string param)
    {
        DebugFileLogger.Log("onConfigurationChanged : " + param);

        if (param != "ORIENTATION_LANDSCAPE") return;

        if (Screen.width <= Screen.height)
        {
            DebugFileLogger.LogError ("Screen.width <= Screen.height ");
	
			return;
        }

		if ( GameStateMgr.instance != null && GameStateMgr.instance.m_LoadingScreen != null )
		{
		}


        if (GameMain.instance.currentSceneName == GameStateTypes.Loading.ToString())
        {
            if (null == GameMain.instance.uirootLoadingState)
            {
                DebugFileLogger.LogError ("null == GameMain.instance.uirootLoadingState");
				return;
            }
			
            GameMain.instance.uirootLoadingState.UpdateResolution();
        }

        DebugFileLogger.Log("onConfigurationChanged : UpdateResolution");		

        m_UIs.Each(x => { if (x.Value != null) x.Value.UpdateResolution(); });

    }
	
	/// <summary>
	/// Same interop chain as SetDeviceScreen, but it returns only heightPixels and stores nothing.
	/// </summary>
	private int GetCurrentDisplayInfo()
	{
		AndroidJavaClass jcUnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		DebugFileLogger.Log("1");

		AndroidJavaClass jcDisplayMetrics = new AndroidJavaClass("android.util.DisplayMetrics");
		DebugFileLogger.Log("2");
		AndroidJavaObject joDisplayMetrics = new AndroidJavaObject("android.util.DisplayMetrics");
		DebugFileLogger.Log("3");
		AndroidJavaObject joActivity = jcUnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		DebugFileLogger.Log("4");
		AndroidJavaObject joWindowsManager = joActivity.Call<AndroidJavaObject>("getWindowManager");
		DebugFileLogger.Log("5");
		AndroidJavaObject joDefaultDisplay = joWindowsManager.Call<AndroidJavaObject>("getDefaultDisplay");
		DebugFileLogger.Log("6");
		joDefaultDisplay.Call("getMetrics", joDisplayMetrics);
		DebugFileLogger.Log("7");
		int h = joDisplayMetrics.Get<int>("heightPixels");
		DebugFileLogger.Log("8");

        DebugFileLogger.LogError("Get Height except softKey : " + h.ToString());

		return h;

	}
	
	private void SetManualHeight() {

		m_ManualHeight.Clear();
	}


	
	/// <summary>
	/// Half-extents are scaled so the height always spans 720 units; at 1920x1080 the scale is
	/// 720/1080*0.5 = 0.333, which gives x from -640 to 640 and y from -360 to 360.
	/// </summary>
	public Rect GetScreenRect() {
	
		Rect rect;
		rect = new Rect();
		
		float scale = 720.0f/ Screen.height* 0.5f;
		
		rect.xMin = -Screen.width*scale; rect.yMin = -Screen.height*scale;
		rect.xMax = -rect.xMin; rect.yMax = -rect.yMin;

		return rect;
	}
	
	/// <summary>
	/// Produces the current size as "width x height" without spaces, for example "1920x1080".
	/// </summary>
	public string GetScreenKey() {

		StringBuilder sb = new StringBuilder(Screen.width.ToString());
		sb.Append("x");
		sb.Append(Screen.height.ToString());

		return sb.ToString();
	}
	

	public int GetManualHeight() {
		StringBuilder sb = new StringBuilder(Screen.width.ToString());
		sb.Append("x");
		sb.Append(Screen.height.ToString());
		string key = sb.ToString();

			DebugFileLogger.Log("GetManualHeight :: height : " + height + " , width : " + width + " , Screen.width : " + Screen.width + " , Screen.height : " + Screen.height );

			// Height for a fixed width of 1280 at the current aspect ratio: 1920x1080 gives
			// 1280*1080/1920 = 720, and 2960x1440 gives 622.7, truncated to 622.
			return (int) ( 1280.0f  * ( (float) Screen.height / (float) Screen.width) );	
	}

	
	public UIRoot GetUIRoot(UIRootEx uirootEx) {
		
		if ( null == uirootEx ) { DebugFileLogger.LogError("null == uirootEx"); return null; }
		
		UIRoot root = uirootEx.gameObject.GetComponent<UIRoot>();
	
		if ( null == root ) { return null; }
	
		return root;
	}
	
	
	/// <summary>
	/// Like LoadGUI, but the root stays inactive, neither collection tracks it, and ownership
	/// passes to complete; it returns with complete(null) and no instance when CacheInfo marks the
	/// bundle unused.
	/// </summary>
	private IEnumerator LoadGUIItem(string prefabName, Action<UIRootEx> complete) {
		
		if ( CacheInfo.instance == null )
		{
			DebugFileLogger.LogError("LoadGUIItem(string prefabName, Action<UIRootEx> complete) CacheInfo.instance == null");

			yield break;
		}

        // Unlike LoadGUI, a missing AssetBundleMgr is waited on for one frame only, not in a loop.
        if (null == AssetBundleMgr.instance)
        {
			yield return null;
        }
		

		var tempObj = AssetBundleMgr.instance.GetAsset ("gui_" + prefabName, prefabName, typeof(GameObject));

		// It waits on the bundle when the bundle is not listed as loaded or the asset could not be
		// read yet.
		if ( AssetBundleMgr.instance == null || AssetBundleMgr.instance.assetbundles.Contains("gui_" + prefabName) == false || tempObj == null )
		{

            yield return new Ev.WaitForLoadAssetBundle("gui_" + prefabName, prefabName, typeof(GameObject));
		}

		
		GameObject obj = AssetBundleMgr.instance.GetAsset("gui_" + prefabName, prefabName, typeof(GameObject)) as GameObject;
		
		// If the asset is still missing, the bundle is unloaded if listed, loaded again and waited
		// on once more before a second read.
		if (null == obj) 
		{
			if ( AssetBundleMgr.instance.assetbundles.Contains("gui_" + prefabName) == true )
			{
				AssetBundleMgr.instance.UnLoad("gui_" + prefabName);
			}

			AssetBundleMgr.instance.Load("gui_" + prefabName);
		
					
			yield return new Ev.WaitForLoadAssetBundle("gui_" + prefabName, prefabName, typeof(GameObject));
			

			obj = AssetBundleMgr.instance.GetAsset("gui_" + prefabName, prefabName, typeof(GameObject)) as GameObject;
		}
		
		
	if ( CacheInfo.instance.IsUsed("gui_" + prefabName) == false )
		{
			// complete is called with no null check here and at the end of this method, so callers
			// must pass one.
			complete(null);

			yield break;
		}


	// An asset whose name contains "CacheNullData" is treated as no asset.
	if ( obj != null && (!String.IsNullOrEmpty(obj.name) && obj.name.Contains("CacheNullData")) ) { obj = null; }

		GameObject newObj = (GameObject)Instantiate(obj);

		if (null == newObj)  
		{ 
			DebugFileLogger.LogError ("null == newObj"); 
			yield break; 
		}

		newObj.name = prefabName;
		
		newObj.SetActive(false);

        newObj.transform.parent = transform;
		

		CoroutineEx.StartCoroutineEx( this, "LoadSpriteInfo", new object[] { prefabName, newObj }, null, null );

        yield return new Ev.WaitForCondition(() => {
            return !CoroutineEx.IsCoroutineEx(this, "LoadSpriteInfo");
        });
               
        SetFontInfo(newObj);

		// The position is fixed at (0, 3000, 0), whereas LoadGUI keeps the prefab's x and z.
		newObj.transform.position = new Vector3(0.0f, 3000.0f, 0.0f);

		
		if (null == obj) 
		{ 
			DebugFileLogger.LogError ("null == obj"); 
			yield break; 
		}

        UIRootEx root = (newObj.GetComponent<UIRootEx>() == null) ? newObj.AddComponent("GUI" + prefabName) as UIRootEx : newObj.GetComponent<UIRootEx>();
		

		if (null == root) 
		{ 
			DebugFileLogger.LogError ("null == root"); 
			yield break; 
		}
						
	

	if ( AssetBundleMgr.instance == null || AssetBundleMgr.instance.assetbundles.Contains("gui_" + prefabName) == true )
	{
		AssetBundleMgr.instance.UnLoad ("gui_" + prefabName, false);
	}

		complete (root);

		// ClearKeepObjects runs on the root after complete has received it.
		root.ClearKeepObjects ();
	}

	
	
	public bool IsRestored(string prefabName) {
		
		if ( string.IsNullOrEmpty(prefabName) ) { return false; }
		
		// Matches by GameObject name, the same key that Load uses to reuse a root.
		return m_Restored.Any(x=> { return x.gameObject.name == prefabName; });
	}
	
	
	public UIRootEx GetRoot(string prefabName) {
		
		if ( string.IsNullOrEmpty(prefabName) ) { return null; }
		
		// Only active roots are returned; restored ones give null.
		if ( m_UIs.TryGetValue(prefabName, out m_TempRoot) ) { return m_TempRoot; }
		
		return null;
	}
	
	
	public UIAtlas GetAtlas(string atlasName) {
		
		if ( string.IsNullOrEmpty(atlasName) ) { return null; }

		if ( m_Atlases.TryGetValue(atlasName, out m_TempAtlas) ) { return m_TempAtlas; }
		
		return null;
	}


    /// <summary>
    /// Waits for the atlas bundle, points every sprite at its UIAtlas and caches it; Add throws if
    /// the name is already cached, so this expects an atlas not yet in m_Atlases.
    /// </summary>
    private IEnumerator LoadAtlas(string atlasName, List<UISprite> spritesList, Action<string> complete)
    {
		yield return new Ev.WaitForLoadAssetBundle("gui_atl_" + atlasName, atlasName, typeof(GameObject));

		GameObject targetAtlas = AssetBundleMgr.instance.GetAsset("gui_atl_"+ atlasName, atlasName, typeof(GameObject)) as GameObject;

		if ( targetAtlas == null )
		{
			DebugFileLogger.LogError("targetAtlas == null");
			yield return "break";
		}

		UIAtlas shaderToAtlas = targetAtlas.GetComponent<UIAtlas>();

		spritesList.Each(x => { x.atlas = shaderToAtlas; });

		m_Atlases.Add(atlasName, shaderToAtlas);

		// Clears the reload flag on the current game state's UI root before complete runs.
		GameStateMgr.instance.currentGameState.uiRoot.atlasReLoading = false;

		complete(atlasName);

		AssetBundleMgr.instance.UnLoad("gui_atl_" + atlasName, false);
    }
	

	
	public void ResetSprite(string atlasName, List<UISprite> spritesList, Action<string> complete) {
		
		if ( string.IsNullOrEmpty(atlasName) ) { return; }
		
		if ( null == spritesList || spritesList.Count <= 0 ) { return; }
	
		CoroutineEx.StartCoroutineEx(this, "LoadAtlas", new object[] { atlasName, spritesList, complete }, null, null );
	}

	/// <summary>
	/// The synchronous form of ResetSprite uses only the cache, so a name not in m_Atlases gives
	/// every sprite a null atlas.
	/// </summary>
	public void ResetSpriteAtlas(string atlasName, List<UISprite> spritesList,  Action<string> complete)
	{
			if ( string.IsNullOrEmpty(atlasName) ) { return; }
		
		if ( null == spritesList || spritesList.Count <= 0 ) { return; }

		UIAtlas shaderToAtlas = GetAtlas(atlasName);

		       spritesList.Each(x => { x.atlas = shaderToAtlas; });

		complete ( atlasName );
	}

	
	/// <summary>
	/// Unloads the atlas texture and drops the cache entry, but leaves its bundle alone.
	/// </summary>
	public void UnLoadAtlas(string atlasName) {

		if ( string.IsNullOrEmpty(atlasName) ) { return; }
	
		if ( m_Atlases.TryGetValue(atlasName, out m_TempAtlas) ) {

			Resources.UnloadAsset(m_TempAtlas.spriteMaterial.mainTexture);
			m_Atlases.Remove(atlasName);

		}
	}

	
	/// <summary>
	/// Unloads the "gui_atl_" bundle for every cached key, then empties the cache.
	/// </summary>
	public void UnLoadAtlasAll() {
		
		if ( null == m_Atlases || m_Atlases.Count <= 0 ) { return; }

		m_Atlases.Select(x => x.Key).Each(x =>
				{
                    AssetBundleMgr.instance.UnLoad("gui_atl_" + x); 
				});


		m_Atlases.Clear();
	}

	
	public void UnLoadAtlasAll(string except) {
		
		if ( null == m_Atlases || m_Atlases.Count <= 0 ) { return; }

		// except is compared with the atlas object's name, not the cache key, and the excluded
		// atlas is still removed from the cache by the Clear below.
		m_Atlases.Where(x => !x.Value.name.Equals(except) ).Each(x =>
		{
                AssetBundleMgr.instance.UnLoad("gui_atl_" + x.Key); Resources.UnloadAsset(x.Value.spriteMaterial.mainTexture); 
		});


		m_Atlases.Clear();
	}

	
	public UIFont GetFont() {

		return fontPrefab.GetComponent<UIFont>();
	}

	/// <summary>
	/// Forwards only while the current game state is a GameRoomState; otherwise it logs and
	/// returns.
	/// </summary>
	public void UpdateHp(Unit unit, int curHp, int prevHp) {

		if ( null == unit ) { DebugFileLogger.LogError("unit == null"); return; }

		GameRoomState gameRoomState = GameStateMgr.instance.currentGameState as GameRoomState;
		
		if ( null == gameRoomState ) { DebugFileLogger.LogError("gameRoomState == null"); return; }

		gameRoomState.UpdateHp(unit, curHp, prevHp);
	}

	/**
	 * Set a texture.
	 */
	public IEnumerator SetIcon (string textureName, UITexture uiTex) {
		
		if ( string.IsNullOrEmpty(textureName) ) { yield return "break"; }

		if ( null == uiTex ) { DebugFileLogger.LogError("null == uiTex"); yield return "break"; }
		
		uiTex.gameObject.SetActive(false);

		if ( null == m_Icons )	{ DebugFileLogger.LogError("null == m_Icons"); yield return "break"; }

		// Waits until no RestoreIcon coroutine on this manager is running before reading or adding
		// to m_Icons.
		yield return new Ev.WaitForCondition(()=> { return !CoroutineEx.IsCoroutineEx(this, "RestoreIcon"); });

		uiTex.textureName = textureName;

		UIIcon uiIcon = null;

		// The first request for a texture name makes a GameObject of that name with an initialised
		// UIIcon and caches it, and the ActiveIcons child under this manager is created if
		// missing; later requests reuse the cached icon.
		if ( !m_Icons.ContainsKey(textureName) ) {
			
			if ( transform.FindChild("ActiveIcons") == null ) {
				GameObject activeIcons = new GameObject("ActiveIcons");
				activeIcons.transform.parent = transform;
			}
		
			GameObject newIcon = new GameObject(textureName);
			
			if ( null == newIcon ) { DebugFileLogger.LogError("null == newIcon"); yield return "break"; }

			uiIcon = newIcon.AddComponent<UIIcon>();
			
			if ( null == uiIcon ) { DebugFileLogger.LogError("null == uiIcon"); yield return "break"; }
			
			uiIcon.Initialize(textureName);

			m_Icons.Add(textureName, uiIcon);
		}

		uiIcon = m_Icons[textureName];
		// UseTexture runs as a coroutine on the icon itself and receives the UITexture.
		CoroutineEx.StartCoroutineEx(uiIcon, "UseTexture", new object[]{ uiTex }, null, null);
	
	}

	/**
	 * Release a texture.
	 */
	public IEnumerator RestoreIcon (UITexture uiTex) {

		if ( null == uiTex ) { DebugFileLogger.LogError("null == uiTex"); yield return "break"; }
	
		// Looks up by the textureName that SetIcon wrote onto the UITexture.
		if ( !m_Icons.ContainsKey(uiTex.textureName) ) { yield return "break"; }

		uiTex.gameObject.SetActive(false);
		
		UIIcon uiIcon = m_Icons[uiTex.textureName];

		if ( null == uiIcon ) { DebugFileLogger.LogError("null == uiIcon"); yield return "break"; }
	
		uiIcon.UnUseTexture(uiTex);

		if ( null != uiTex.material ) {
			uiTex.material.mainTexture = null;
		}

		// Once no texture uses the icon, it is removed and destroyed, so the next SetIcon for that
		// name creates it again.
		if ( uiIcon.GetTextureCount() <= 0 ) {
			m_Icons.Remove(uiTex.textureName);
			DestroyImmediate(uiIcon.gameObject);

			yield return "break";
		}
	}

	/**
	 * Release all textures.
	 */
	public void AllRestoreIcon () {

		if ( null == m_Icons ) { return; }

		if( m_Icons.Count == 0 ) { return; } 

		// Each live icon unloads its texture before its GameObject is destroyed.
		m_Icons.Each(x=>{ 
			if ( null != x.Value && null != x.Value.gameObject ) {
				x.Value.UnLoadTexture(); 
				DestroyImmediate(x.Value.gameObject); 
			} 
		});
				
		m_Icons.Clear();
	}

	
	public void ClearKeepObjects() {
	
		// Clears keep-objects on restored roots only, not on active ones.
		m_Restored.Each(x=> { if ( null != x ) x.ClearKeepObjects(); });
	}

    public void OnPause(bool pause)
    {
        // Only a resume (pause false) in landscape refreshes the active roots, as
        // onConfigurationChanged does.
        if (!pause)
        {
            DebugFileLogger.Log("GUIMgr :: OnPause - call UpdateResolution : " + pause);

            if (Screen.width <= Screen.height)
            {
                DebugFileLogger.LogError("GUIMgr :: OnPause - Screen.width <= Screen.height ");

                return;
            }



            DebugFileLogger.LogError("GUIMgr :: OnPause - UpdateResolution");

            m_UIs.Each(x => { if (x.Value != null) x.Value.UpdateResolution(); });

        }
    }

	private void OnGUI()
	{
	}

	public Vector3 Screen2World(Camera camera2D, Vector3 pos2D, Camera camera3D)
	{

	if (null == camera2D || camera3D == null) { DebugFileLogger.LogError("null == camera2D || camera3D == null"); return Vector3.zero; };

		// The screen point's z is its distance from camera2D, and camera3D reuses that as the
		// depth for the world point.
		Vector3 posScreen = camera2D.WorldToScreenPoint(pos2D);

		return camera3D.ScreenToWorldPoint(posScreen);


	}

	/**
	 * Convert a position from screen space to world space.
	 */
	public Vector3 ConvertPosition (Camera camera2D, Vector3 pos2D, Camera camera3D, Vector3 pos3D) {
		
				if (null == camera2D || camera3D == null) { DebugFileLogger.LogError("null == camera2D || camera3D == null"); return Vector3.zero; }

		// With z set to 0, rPoint is where pos3D's screen position maps at depth 0 for camera3D,
		// and rDifPos measures how far pos3D lies from that point.
		Vector3 posConvertToScreen = camera3D.WorldToScreenPoint(pos3D); posConvertToScreen.z = 0.0f;

		Vector3 rPoint = camera3D.ScreenToWorldPoint(posConvertToScreen);
		Vector3 rDifPos = pos3D - rPoint;

		Vector3 uiPoint = camera2D.WorldToScreenPoint(pos2D);

		Ray ray = camera3D.ScreenPointToRay(uiPoint);

		// Returns the point along camera3D's ray through the UI element's screen position, at that
		// same distance from the ray origin.
		return (ray.direction * rDifPos.magnitude) + ray.origin;
	}

	/**
	 * GUI is loading.
	 */
	public bool IsLoading () {

		bool b = true;
		// True while any LoadGUI, LoadSpriteInfo or LoadGUIItem coroutine is running on this
		// manager, because b is true and the last comparison therefore equals that check.
		return CoroutineEx.IsCoroutineEx(this, "LoadGUI") || CoroutineEx.IsCoroutineEx(this, "LoadSpriteInfo") || b == CoroutineEx.IsCoroutineEx(this, "LoadGUIItem");
	}
	
	
}
