/*
 * Drives one UI screen or list item built from UI widgets. Initialize walks this object's tree
 * once. It registers every descendant in a lookup table keyed by its path relative to this object,
 * connects btn_ and chb_ objects so they send their events back here, and sorts labels, sprites,
 * anchors and icon textures into lists by name prefix. Other code then reaches widgets through
 * those path strings with GetObject and the Set, Change and On/Off helpers, while the coroutine
 * forms apply a change after a delay and can restore it. A full-screen plane built on first use
 * gives black fades, and atlas tracking, reserved icon loads, grid pooling and a parent/sub-root
 * registry share the same component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Ev;

//
// UIRootEx class
//
public class UIRootEx : MonoBehaviour
{
    //
    // Fields
    //
    public enum FadeObjectDepth
    {
		Now = 10,
    }

    /// <summary>
    /// Set by Initialize after the first tree walk; a second Initialize call sees it and returns
    /// without walking again.
    /// </summary>
    public bool isInitialize;

    /// <summary>
    /// ReInitialize sets this to false; nothing in this class sets it back to true.
    /// </summary>
    public bool canAcceptEvent;

	/// <summary>
	/// Maps a path relative to this object, with every '@' removed, to the object at that path.
	/// SetGUIObjects or UpdateGUIObjects fill it, and GetObject and the Change, On and Off helpers
	/// read it. When two objects share a path, the first one visited keeps the key.
	/// </summary>
	protected Ev.Lookup<string, GameObject> m_GUIObjects = new Ev.Lookup<string, GameObject> ();

    /// <summary>
    /// Objects whose name starts with lbl_, collected during Initialize; UpdateLocales gives them
    /// the locale font and translates them again.
    /// </summary>
    public List<GameObject> m_UILabels = new List<GameObject> ();

    /// <summary>
    /// Objects whose name starts with Anchor, collected during Initialize.
    /// </summary>
    public List<GameObject> m_Anchors = new List<GameObject> ();

    /// <summary>
    /// Objects whose name starts with dspr_, collected during Initialize.
    /// </summary>
    public List<GameObject> m_Sprites = new List<GameObject> ();

	/// <summary>
	/// UITexture components found on icon_ objects, each listed at most once; UpdateTexture loads
	/// reserved images into them.
	/// </summary>
	public List<UITexture> m_Textures = new List<UITexture> ();

	/// <summary>
	/// Backing field of fadeObject; it is created on first access and destroyed in OnDestroy.
	/// </summary>
	private GameObject m_FadeObject;

    /// <summary>
    /// Set to true when CheckAtlasWithSprite finds an atlas that GUIMgr no longer holds; this class
    /// never clears it.
    /// </summary>
    public bool atlasReLoading = false;

    /// <summary>
    /// Scratch text shared by UpdateLocales, SetLabel and SetLocale.
    /// </summary>
    private string m_TempText = string.Empty;

    /// <summary>
    /// Scratch slot used in two ways: the fade coroutines, Hiding and Showing keep the fade plane
    /// here, and GetObject writes its lookup result here before returning it.
    /// </summary>
    private GameObject m_TempFadeObject;

    /// <summary>
    /// Renderer of the fade plane; its material color carries the fade alpha.
    /// </summary>
    private MeshRenderer m_TempMeshRenderer;

    /// <summary>
    /// This field and the three below hold the running state of FadeInEx and FadeOutEx; both
    /// coroutines write the same fields.
    /// </summary>
    private float m_TempPrev;

    private float m_TempCurAlpha;

    private float m_TempStep;

    private float m_TempStartTime;
    
    /// <summary>
    /// Sprites whose names contain spr, grouped by the name of their atlas. Atlases whose names
    /// contain ui, update or text are left out. Each list is created holding its first sprite, so
    /// no list is ever empty.
    /// </summary>
    private Dictionary<string, List<UISprite>> m_SpritesWithAtlas = new Dictionary<string, List<UISprite>>();

    /// <summary>
    /// Reserved icon loads, mapping a path to a texture name. ReserveSprite keeps the first name
    /// given for each path, and UpdateSprite and UpdateTexture read the entries.
    /// </summary>
    private Dictionary<string, string> m_ReserveIconNames = new Dictionary<string, string>();


	/// <summary>
	/// Objects that ReInitialize switches back on each time it runs.
	/// </summary>
	private List<GameObject> m_KeepObjects = new List<GameObject> ();

	/// <summary>
	/// Copies made from this item (a loaded list-row template), kept by the state that made them.
	/// </summary>
	public List<GameObject> item_list = new List<GameObject>();

    /// <summary>
    /// Maps an atlas name to whether its sprites have been restored. CompleteResetSprites sets an
    /// entry to true, UnLoadAtlas sets it to false, and CheckCompleteLoadAtlas needs every entry to
    /// be true.
    /// </summary>
    public Dictionary<string, bool> m_loaded_atlas = new Dictionary<string,bool>();

    //
    // Properties
    //

    public GameObject fadeObject
    {
        // Builds the fade plane on first access: a primitive plane on the GUI layer, scaled by
        // screen width and height, parented to this object, turned 270 degrees about X and moved
        // 10 units against this object's forward direction.
        get
        {
            if (null == m_FadeObject)
            {
                m_FadeObject = GameObject.CreatePrimitive(PrimitiveType.Plane);

                if (null == m_FadeObject)
                {
                    DebugFileLogger.LogError("m_FadeObject == null");
	            
                    // Returning null makes the fade methods stop, since they check the result
                    // before using the plane.
                    return null;
                }

                m_FadeObject.layer = LayerMask.NameToLayer("GUI");

                m_FadeObject.transform.localScale = new Vector3(Screen.width, 1, Screen.height);
            
                m_FadeObject.transform.parent = transform;

                m_FadeObject.transform.eulerAngles = new Vector3(270, 0, 0);

                m_FadeObject.transform.position = transform.position - transform.forward * 10.0f;

                m_TempMeshRenderer = m_FadeObject.GetComponent<MeshRenderer>();

                if (null == m_TempMeshRenderer)
                {
                    DebugFileLogger.LogError("null == m_TempMeshRenderer");
	            
                    return null;
                }

                // Transparent/Diffuse blends by the alpha of the material color, which is the
                // value the fade coroutines animate.
                m_TempMeshRenderer.material.shader = Shader.Find("Transparent/Diffuse");
            }

            return m_FadeObject;
        }
    }

    //
    // Methods
    //

    void OnDestroy()
    {
        // Drops cached references and lists when the component is destroyed. The fade plane is the
        // only object destroyed here.
        if (null != m_SpritesWithAtlas && m_SpritesWithAtlas.Count > 0)
        {
            m_SpritesWithAtlas.Clear();
            m_SpritesWithAtlas = null;
        }

        if (null != m_GUIObjects)
        {
            m_GUIObjects.Clear();   
            // From here on m_GUIObjects is null, so UpdateGUIObjects and SetGUIObjects log an
            // error and return.
            m_GUIObjects = null;
        }

        if (null != m_FadeObject)
        {
            DestroyImmediate(m_FadeObject);
            m_FadeObject = null;
            m_TempFadeObject = null;
            
        }

        if (null != m_KeepObjects)
        {
            m_KeepObjects.Clear();
        }
        
        m_TempMeshRenderer = null;

        m_ReserveIconNames.Clear();

        m_UILabels.Clear();

        m_Anchors.Clear();

        m_Sprites.Clear();

		m_Textures.Clear ();
    }

    /// <summary>
    /// The tree walk runs before UpdateResolution and before isInitialize is set. A repeat call is
    /// logged and ignored, so the prefix handlers, which add components and list entries, do not
    /// run twice.
    /// </summary>
    public virtual void Initialize()
    {
        if (isInitialize)
        {
            DebugFileLogger.LogError("true == isInitialize");
            return;
        }

        SetGUIObjects(gameObject);

        DebugFileLogger.Log("Initialize : UpdateResolution");
        UpdateResolution();

        isInitialize = true;
    }

    /// <summary>
    /// Returns true only when every tracked atlas is marked loaded. When no atlas is tracked it
    /// also returns true.
    /// </summary>
    public bool CheckCompleteLoadAtlas()
    {
        foreach (KeyValuePair<string,bool> item in m_loaded_atlas)
        {
            if( false == item.Value)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Marks atlasName as loaded and adds it if it is not tracked yet; CheckAtlasWithSprite passes
    /// this as its completion callback.
    /// </summary>
    public void CompleteResetSprites(string atlasName)
    {
        if( false == m_loaded_atlas.ContainsKey(atlasName))
        {
            m_loaded_atlas.Add(atlasName, true);
        }
        else
        {
            m_loaded_atlas[atlasName] = true;
        }
    }
    /// <summary>
    /// For each atlas group found by SetGUIObjects: if GUIMgr has no such atlas, it is asked to
    /// reload the atlas and reassign the sprites. If GUIMgr has the atlas but the group's first
    /// sprite has lost its atlas reference, GUIMgr is asked only to reassign. In both cases the
    /// callback marks the atlas loaded, which CheckCompleteLoadAtlas reports. Groups whose atlas is
    /// present and attached are left alone.
    /// </summary>
    public void CheckAtlasWithSprite()
    {
        m_SpritesWithAtlas.Keys.Each(
            x =>
            {
                if(null == GUIMgr.instance.GetAtlas(x))
                {
                    atlasReLoading = true;
                    GUIMgr.instance.ResetSprite(x, m_SpritesWithAtlas[x], (y) => { CompleteResetSprites(x); });
                }
                else if (null == m_SpritesWithAtlas[x][0].atlas)
                {
                    // Only the first sprite of the group is checked; index 0 always exists because
                    // each group is created with one sprite.
                    GUIMgr.instance.ResetSpriteAtlas(x, m_SpritesWithAtlas[x], (y) => { CompleteResetSprites(x); });
                }
            }        );
    }

    /// <summary>
    /// Applies the resolution again, stops accepting events until something sets canAcceptEvent
    /// back, and switches every keep object on.
    /// </summary>
    public virtual void ReInitialize()
    {
        DebugFileLogger.Log("ReInitialize : UpdateResolution");

        UpdateResolution();

        canAcceptEvent = false;

        if (null == m_KeepObjects)
        {
            return;
        }

		m_KeepObjects.Each (x => x.SetActive (true));
    }

    /// <summary>
    /// Null objects are ignored. Duplicates are not checked, so an object added twice is kept
    /// twice.
    /// </summary>
    public void AddKeepObject(GameObject obj)
    {
        if (null == obj)
        {
            return;
        }

        if (null == m_KeepObjects)
        {
            return;
        }

        m_KeepObjects.Add(obj);
    }

    /// <summary>
    /// Removes one occurrence of obj; null is ignored.
    /// </summary>
    public void RemoveKeepObject(GameObject obj)
    {
        if (null == obj)
        {
            return;
        }

        if (null == m_KeepObjects)
        {
            return;
        }

        m_KeepObjects.Remove(obj);
    }

    public void ClearKeepObjects()
    {
        if (null == m_KeepObjects)
        {
            return;
        }

        m_KeepObjects.Clear();
    }

    
    /// <summary>
    /// Gives every registered label the current locale font. Labels whose text starts with @ are
    /// then translated again through SetLocale. The text is read before SetLocaleFont runs.
    /// </summary>
    public void UpdateLocales()
    {
        if( null == m_UILabels)
        {
            return;
        }

        if (0 == m_UILabels.Count)
        {
            return;
        }

        UILabel uiTempLabel = null;
        
		// uiTempLabel is reused on each pass; objects without a UILabel are skipped.
		m_UILabels.Each (x =>
		{
			uiTempLabel = x.GetComponent<UILabel> ();
			
			if (null != uiTempLabel)
			{
				m_TempText = uiTempLabel.text;
				
				SetLocaleFont(uiTempLabel);

				if (null != uiTempLabel && m_TempText.StartsWith("@"))
				{
					SetLocale(uiTempLabel);
				}
			}
			
		});
    }

    /// <summary>
    /// Takes the font from GUIMgr. When GUIMgr has none, the label keeps its font and an error is
    /// logged.
    /// </summary>
    public void SetLocaleFont(UILabel uiLabel)
    {
        if (null == uiLabel)
        {
            DebugFileLogger.LogError("uiLabel == null");
            return;
        }

        UIFont localeFont = null;

		localeFont = GUIMgr.instance.GetFont();

        if (null == localeFont)
        {
            DebugFileLogger.LogError("localeFont == null");
            return;
        }

        uiLabel.font = localeFont;
    }

    public void UpdateGUIObjects()
    {
		if (null == m_GUIObjects)
		{
			DebugFileLogger.LogError("null == m_GUIObjects");
			return;
		}

		m_GUIObjects.Clear();

		TransformEx.DoRecursively( gameObject.transform, x =>
		{
			string path = x.gameObject.GetFullName();
			
			if (!string.IsNullOrEmpty(path))
			{
				// "/"·Î ½ÃÀÛ
				path = path.Substring(1, (path.Length - 1));

				
				// GUIMgr/ Á¦°Å 
				if (path.StartsWith("GUIMgr/"))
				{
					path = path.Replace("GUIMgr/", string.Empty);
				}
				
				// Every @ is removed, so callers look objects up by their plain names.
				path = path.Replace("@", string.Empty);

                // When two objects share a path, the first one visited keeps the key.
                if (false == m_GUIObjects.ContainsKey(path))
                {
                    m_GUIObjects.Add(path, x.gameObject);
                }

			}
		});
    }

    /// <summary>
    /// Walks obj and all its descendants once and does two things for each object: the action for
    /// the first name prefix that matches, and registration in m_GUIObjects. This object is
    /// detached from its parent during the walk, so full names start at this object and keys do not
    /// depend on where it sits in the scene. The parent is restored afterwards.
    /// </summary>
    void SetGUIObjects(GameObject obj)
    {
        if (null == obj)
        {
            DebugFileLogger.LogError("obj == null");
            return;
        }

        if (null == m_GUIObjects)
        {
            DebugFileLogger.LogError("null == m_GUIObjects");
            return;
        }

        // The parent is saved before detaching so it can be restored at the end.
        Transform parentTr = transform.parent;
		transform.parent = null;
        
        // Only the path table is cleared; the prefix lists are added to, never cleared here.
        m_GUIObjects.Clear();
		
        TransformEx.DoRecursively( obj.transform, x =>
        {
            string path = x.gameObject.GetFullName();
			
		    if (!string.IsNullOrEmpty(path))
		    {
			    // "/"·Î ½ÃÀÛ
			    path = path.Substring(1, (path.Length - 1));
			    	           
	            // A btn_ object gets a new UIButtonMessage that calls OnButton_ followed by the
	            // object's name on this object; for btn_ok that is OnButton_btn_ok.
	            if (x.gameObject.name.StartsWith("btn_"))
	            {
		            UIButtonMessage uiButtonMessage = x.gameObject.AddComponent<UIButtonMessage>();
		            
                    if (null != uiButtonMessage)
                    {
                        uiButtonMessage.functionName = "OnButton_" + x.gameObject.name;
                        uiButtonMessage.target = gameObject;
                    }
	            }
	            else if (x.gameObject.name.StartsWith("chb_"))
	            {
		            // A chb_ object must already carry a UICheckbox; it is pointed at OnCheckBox_
		            // plus the object name, with this object as the receiver.
		            UICheckbox uiCheckBox = x.gameObject.GetComponent<UICheckbox>();
		            
                    if (null != uiCheckBox)
                    {
                        uiCheckBox.functionName = "OnCheckBox_" + x.gameObject.name;
                        uiCheckBox.eventReceiver = gameObject;
                    }
	            }
                else if (x.gameObject.name.StartsWith("lbl_"))
                {
                    if( null != x.gameObject)
                    {
                        m_UILabels.Add(x.gameObject);
                    }
                }
                else if (x.gameObject.name.StartsWith("dspr_"))
                {
                    if( null != x.gameObject)
                    {
                        m_Sprites.Add(x.gameObject);
                    }
                }
                else if (x.gameObject.name.StartsWith("sdspr_"))
                {
                    if (null != x.gameObject)
                    {
                        // An sdspr_ object gets a UIStrechX component. Its name does not start
                        // with dspr_, so it never reaches m_Sprites.
                        x.gameObject.AddComponent<UIStrechX>();
                    }
                }
                else if (x.gameObject.name.StartsWith("Anchor"))
                {
                    if (null != x.gameObject)
                    {
                        m_Anchors.Add(x.gameObject);
                    }
                }
	            else if (x.gameObject.name.StartsWith("icon_"))
                {
                    if (null != x.gameObject)
                    {
		                UITexture uiTexture = x.gameObject.GetComponent<UITexture>();
		                
                        // An icon texture is listed only once, even if it is visited again.
                        if (null != uiTexture && false == m_Textures.Contains(uiTexture))
		                {
			                m_Textures.Add(uiTexture);
                        }
                    }
	            }
				
				// This check runs for every object, whatever branch matched above, and finds spr
				// anywhere in the name. So dspr_ and sdspr_ objects are included when they carry a
				// sprite with an atlas.
				if(x.gameObject.name.Contains("spr")) {
					UISprite name_us = x.gameObject.GetComponent<UISprite>();
					if(name_us != null && null != name_us.atlas) {
						string atlasName = name_us.atlas.name;
                        // Atlases whose names contain ui, update or text are not tracked for
                        // reloading.
                        if(false == atlasName.Contains("ui") &&
                           false == atlasName.Contains("update") &&
						   false == atlasName.Contains("text"))
                        {
							if(m_SpritesWithAtlas.ContainsKey(atlasName)) {
								m_SpritesWithAtlas[atlasName].Add(name_us);
							} else {
								List<UISprite> name_list = new List<UISprite>();
								name_list.Add(name_us);
								m_SpritesWithAtlas.Add(atlasName, name_list);
							}
						}
					}
				}
				
				// Keys carry no @, the same as in UpdateGUIObjects.
				path = path.Replace("@", string.Empty);

				if (!m_GUIObjects.ContainsKey(path))
				{
					m_GUIObjects.Add(path, x.gameObject);
				}
                else
                {
                    // When two objects share a path, the first one is kept and the second is
                    // logged.
                    DebugFileLogger.LogError("m_GUIObjects.ContainsKey(guiName) " + path);
                }
			}

        });
        
		// The saved parent is restored unless it is missing or is this object's own GameObject.
		if (null != parentTr && parentTr.gameObject != gameObject)
        {
            transform.parent = parentTr;
        }
    }

    /// <summary>
    /// Looks the path up in the table built by SetGUIObjects or UpdateGUIObjects. An empty or
    /// unknown path logs an error and returns null. The result passes through the shared
    /// m_TempFadeObject field.
    /// </summary>
    public GameObject GetObject(string path)
    {
        if (string.IsNullOrEmpty(path))
	    {
		    DebugFileLogger.LogError("string.IsNullOrEmpty(path)");
		    return null;
	    }
	    
        if (null != m_GUIObjects)
        {
            // For this one exact path, every registered key is logged as a warning before the
            // lookup.
            if( path == "dlg_user_event/grp_vip/grp_left_list/grp_grid/itm_user_event_list$1/chb_btn_list/lbl_btn_text")
            {
                foreach(string key in m_GUIObjects.Keys)
                {
                    DebugFileLogger.LogWarning(key);
                }
            }
	    
		    if (!m_GUIObjects.TryGetValue(path, out m_TempFadeObject))
		    {
			    DebugFileLogger.LogError(string.Format("Faield GetObject({0})", path));
			
			    return null;
		    }
        }

        return m_TempFadeObject;
    }

    /// <summary>
    /// Sets only the checkbox's starting state, startsChecked. SetCheckBox changes the live
    /// isChecked value instead.
    /// </summary>
    public void StartCheck(string path, bool isCheck)
    {
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(path)");
            return;
        }

        GameObject chbObject = GetObject(path);

        if (null == chbObject)
        {
            DebugFileLogger.LogError("chbObject == null");
            return;
        }


        UICheckbox uiCheckBox = chbObject.GetComponent<UICheckbox>();

        if (null == uiCheckBox)
        {
            DebugFileLogger.LogError(string.Format("null == uiCheckBox [{0}]", path));
            return;
        }

        uiCheckBox.startsChecked = isCheck;
    }

    /// <summary>
    /// Releases the atlas in GUIMgr. If the atlas is tracked, it is marked not loaded, so
    /// CheckCompleteLoadAtlas returns false until it is restored. Untracked names are not added.
    /// </summary>
    public void UnLoadAtlas(string atlasName)
    {
        GUIMgr.instance.UnLoadAtlas(atlasName);

        if( m_loaded_atlas.ContainsKey(atlasName))
        {
            m_loaded_atlas[atlasName] = false;
        }

    }

    /// <summary>
    /// Returns the UIGrid on the object at path. It returns null and logs an error when the object
    /// or the component is missing.
    /// </summary>
    public UIGrid GetUIGrid(string path)
    {
        GameObject tempObject = GetObject(path);

        if (null == tempObject)
        {
            DebugFileLogger.LogError("null == tempObject");
            return null;
        }

        UIGrid tempGrid = tempObject.GetComponent<UIGrid>();

        if (null == tempGrid)
        {
            DebugFileLogger.LogError("null == tempGrid");
            return null;
        }

        return tempGrid;
    }

    /// <summary>
    /// For a checkbox in a radio group, optionCanBeNone is turned on for the target and each
    /// sibling, and each sibling is set to the opposite value. Outside a group, only the target
    /// changes.
    /// </summary>
    public void SetCheckBox(string path, bool isCheck)
    {
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(path)");
            return;
        }

        GameObject chbObject = GetObject(path);
        
        if (null == chbObject)
        {
            DebugFileLogger.LogError("chbObject == null");
            return;
        }

        UICheckbox uiCheckBox = chbObject.GetComponent<UICheckbox>();
        
        if (null == uiCheckBox)
        {
            DebugFileLogger.LogError(string.Format("null == uiCheckBox [{0}]", path));
            return;
        }
        
        if (null != uiCheckBox.radioButtonRoot)
        {
            IEnumerable<GameObject> chbObjects = chbObject.Sibling();

            if (null == chbObjects)
            {
                DebugFileLogger.LogError("chbObjects == null");
                return;
            }

            uiCheckBox.optionCanBeNone = true;

			chbObjects.Each (x => {
						
						UICheckbox tempUiCheckBox = x.GetComponent<UICheckbox> ();

						if (null != tempUiCheckBox) {
							tempUiCheckBox.optionCanBeNone = true;

							tempUiCheckBox.isChecked = !isCheck;
						}
			});
		}
		
        // The target is set after its siblings, so it ends with isCheck even if Sibling() includes
        // it.
        uiCheckBox.isChecked = isCheck;
    }

    public void SetSliderValue(string path, float sliderValue)
    {
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("Not Found GUI Path");
            return;
        }

		GameObject sliderObject = GetObject(path);

		if (null == sliderObject)
		{
			DebugFileLogger.LogError(string.Format("GUI Path Not Match {0}", path));
			return;
		}
        
		UISlider uiSlider = sliderObject.GetComponent<UISlider>();
        
        if (null == uiSlider)
        {
            DebugFileLogger.LogError("slider == null");
            return;
        }


        uiSlider.sliderValue = sliderValue;
        // ForceUpdate is called right after the value is set, so the slider takes the new value at
        // once.
        uiSlider.ForceUpdate();
    }

    /// <summary>
    /// Objects named icon_ are UITextures loaded through GUIMgr coroutines. All other objects are
    /// UISprites switched to spriteName within their current atlas. An empty spriteName is ignored
    /// without a log, and an icon that already shows a texture named spriteName is left alone.
    /// </summary>
    public void SetSprite( string path, string spriteName, bool immidiatly = true )
    {
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("Not Found GUI Path");
            return;
        }

        if (string.IsNullOrEmpty(spriteName))
        {
            return;
        }

		GameObject sprObject = GetObject(path);

		if (null == sprObject)
		{
			DebugFileLogger.LogError(string.Format("GUI Path Not Match {0}", path));
			return;
		}

		if(sprObject.name.StartsWith("icon_"))
		{
			UITexture iconTexture = sprObject.GetComponent<UITexture>();
			
			if( null == iconTexture)
			{
				DebugFileLogger.LogError(string.Format("null == uiTExture[{0}]", path) );
				return;
			}
			
			if(null != iconTexture.material && null != iconTexture.material.mainTexture
				&& iconTexture.material.mainTexture.name == spriteName)
			{
				DebugFileLogger.Log("uiTexture.material.mainTexture.name == spriteName");

				return;
			}

			// In immediate mode, RestoreIcon is started for the texture shown now, then SetIcon
			// for the new one, both on GUIMgr. In deferred mode, IconTextureLoad runs on this
			// component, and it only starts SetIcon.
			if(immidiatly)
			{
                if (null != iconTexture.material &&
                    null != iconTexture.material.mainTexture &&
                    iconTexture.material.mainTexture.name != spriteName)
                {
			        CoroutineEx.StartCoroutineEx(GUIMgr.instance, "RestoreIcon", new object[] { iconTexture });
                }
                
                CoroutineEx.StartCoroutineEx(GUIMgr.instance, "SetIcon", new object[] { spriteName, iconTexture });
			}
			else
			{
				CoroutineEx.StartCoroutineEx(this, "IconTextureLoad", new object[]{sprObject, spriteName});
			}
		}
		else
		{
			UISprite uiSprite = sprObject.GetComponent<UISprite>();

			if (null == uiSprite)
			{
				DebugFileLogger.LogError(string.Format("null == uiSprite [{0}]",path));
				return;
			}

			// UpdateUVs(true) refreshes the sprite's texture coordinates for the new name straight
			// away.
			uiSprite.spriteName = spriteName;
			
            uiSprite.UpdateUVs(true); 
		}
		
	}

    /// <summary>
    /// Records a texture name to load later for path. The first reservation for a path wins, and
    /// later ones are ignored until ClearReserveSprite.
    /// </summary>
    public void ReserveSprite(string path, string spriteName)
    {
        if (m_ReserveIconNames.ContainsKey(path))
        {
            return;
        }

        m_ReserveIconNames.Add(path, spriteName);
    }

    /// <summary>
    /// Applies every reservation through SetSprite in deferred mode; the reservations stay recorded
    /// afterwards.
    /// </summary>
    public void UpdateSprite()
    {
		m_ReserveIconNames.Each (x => SetSprite (x.Key, x.Value, false));
    }

    public void ClearReserveSprite()
    {
        m_ReserveIconNames.Clear();
    }

    /// <summary>
    /// Checks its arguments, then passes the load to GUIMgr's SetIcon coroutine. It yields nothing
    /// itself and ends at once.
    /// </summary>
    public IEnumerator IconTextureLoad(GameObject iconObject, string textureName)
    {
        if( null == iconObject )
        {
            DebugFileLogger.LogError("iconObject == null");
            yield break;
        }

	    if( string.IsNullOrEmpty(textureName))
	    {
		    DebugFileLogger.LogError("string.IsNullOrEmpty(textureName)");
		    yield break;
	    }
		
	    UITexture iconTexture = iconObject.GetComponent<UITexture>();
	
	    if( null == iconTexture )
	    {
		    DebugFileLogger.LogError("iconTexture == null");
		    yield break;
	    }
		
	    CoroutineEx.StartCoroutineEx(GUIMgr.instance, "SetIcon", new object[] { textureName, iconTexture });
    }

    public void SetLabel(string path, string lblText)
    {
        if (string.IsNullOrEmpty(path))
        {
            return;
        }

        if (null == lblText)
        {
            return;
        }
        
        GameObject labelObject = GetObject(path);

        if (null == labelObject)
        {
            return;
        }

        UILabel lblUi = labelObject.GetComponent<UILabel>();

        if (null == lblUi)
        {
            DebugFileLogger.LogError(string.Format("Failed SetLabel. Cuz Not Found UILabel: {0}", path));
            return;
        }
        
        SetLabel(lblUi, lblText);
    }

    public void SetTweenScaleEndble(string path, bool isEnable)
    {
        if (string.IsNullOrEmpty(path))
	    {
		    DebugFileLogger.LogError("string.IsNullOrEmpty(path)");	
		    return;
	    }
        
        GameObject onOffObject = GetObject(path);
        
        if (null == onOffObject)
        {
            DebugFileLogger.LogError("null == onOffObject");
            return;
        }

        TweenScale tweenScale = onOffObject.GetComponent<TweenScale>();

        if (null == tweenScale)
        {
            DebugFileLogger.LogError("Tween animation = null");
            return;
        }

        DebugFileLogger.LogError(path + " : " + isEnable);

        // Reset runs before enabled is set, so the tween plays again from its start when it is
        // enabled.
        tweenScale.Reset();
		tweenScale.enabled = isEnable;

    }

    /// <summary>
    /// Enables the legacy Animation, plays animationName, waits until it finishes, then rewinds it
    /// and disables it again.
    /// </summary>
    public IEnumerator AnimationPlay(string path, string animationName)
    {
        if (string.IsNullOrEmpty(path))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(path)");
            yield break;
        }

        GameObject onOffObject = GetObject(path);

        if (null == onOffObject)
        {
            DebugFileLogger.LogError("null == onOffObject");
            yield break;
        }

        if (null == onOffObject.animation)
        {
            DebugFileLogger.LogError("onOffObject.animation == null");
            yield break;
        }

        onOffObject.animation.enabled = true;

        onOffObject.animation.Play(animationName);

        yield return new WaitForAnimation(onOffObject, animationName);

        onOffObject.animation.Rewind();

        onOffObject.animation.enabled = false;
    }
	
	public void SetLabel (UILabel uiLabel, string lblText)
	{
		if (null == uiLabel)
		{
			DebugFileLogger.LogError(string.Format("null == uiLabel"));
			return;
		}
		
		m_TempText = lblText;
		
		if (m_TempText.StartsWith("@"))
		{
			string[] splitString = m_TempText.Split("@"[0]);
			
			int stringID = 0;
			
			if (2 == splitString.Length && int.TryParse(splitString[1], out stringID))
			{
				m_TempText = GameMain.instance.GetLocaleString(stringID);
			}
		}
		
		uiLabel.text = m_TempText;
	}

    public void SetLocale(UILabel uiLabel)
    {
        if (null == uiLabel)
        {
            return;
        }

        m_TempText = uiLabel.text;

        if (m_TempText.StartsWith("@"))
        {
            string[] splitString = m_TempText.Split("@"[0]);

            if (null != splitString && 2 == splitString.Length)
            {
                int stringID = 0;

                if (int.TryParse(splitString[1], out stringID))
                {
                    m_TempText = GameMain.instance.GetLocaleString(stringID);
                }
            }
        }

        uiLabel.text = m_TempText;
    }

    /// <summary>
    /// When activating, every TweenAlpha and/or TweenScale on the object and its descendants is
    /// reset and enabled, so it plays again. When deactivating, the tween flags are ignored and the
    /// object is only switched off.
    /// </summary>
    public void OnOffSet(string path, bool isActive = true, bool hasTweenAlpha = false, bool hasTweenScale = false)
	{
		if (string.IsNullOrEmpty(path))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(path)");	
			return;
		}

		GameObject onOffObject = GetObject(path);

		if (null == onOffObject)
		{
			DebugFileLogger.LogError("null == onOffObject");	
			return;
		}

 		if (isActive)
		{
			if (hasTweenAlpha)
			{
				TransformEx.DoRecursively(onOffObject.transform, x =>
				{
					TweenAlpha tweenAlpha = x.GetComponent<TweenAlpha>();

					if (null != tweenAlpha)
					{
						tweenAlpha.Reset();

						tweenAlpha.enabled = true;
					}
				});
			}

			if (hasTweenScale)
			{
				TransformEx.DoRecursively(onOffObject.transform, x =>
				{
					TweenScale tweenScale = x.GetComponent<TweenScale>();

					if (null != tweenScale)
					{
						tweenScale.Reset();

						tweenScale.enabled = true;
					}
				});
			}
		}
		onOffObject.SetActive(isActive);
	}

    /// <summary>
    /// Starts a coroutine on this component whose name is the info's propertyName, passing the
    /// target object and the info; for example, ChangeColorEx with a ChangeColorInfo. The target
    /// must be a key of m_GUIObjects.
    /// </summary>
    public void ChangePorperty(ChangePropertyInfo changePropertyInfo)
    {
        if (null == changePropertyInfo)
        {
            DebugFileLogger.LogError("null == changePropertyInfo");
            return;
        }

        if (string.IsNullOrEmpty(changePropertyInfo.propertyName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(changePropertyInfo.propertyName)");
            return;
        }

        if (string.IsNullOrEmpty(changePropertyInfo.target))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(changePropertyInfo.target)");
            return;
        }

                
        GameObject target = m_GUIObjects[changePropertyInfo.target];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::ChangePorperty");
            return;
        }
        
        this.StartCoroutineEx(changePropertyInfo.propertyName, new object[] { target, changePropertyInfo });
    }

	/// <summary>
	/// Sets the widget color at once; ChangeColorEx is the delayed form that can be reversed.
	/// </summary>
	public void ChangeColor(string targetName, Color color)
	{
        if (string.IsNullOrEmpty(targetName))
		{
            DebugFileLogger.LogError("string.IsNullOrEmpty(target )");
			return;
		}

		GameObject target = m_GUIObjects[targetName];

		if (null == target)
		{
            DebugFileLogger.LogError("null == target in UIRootEX::ChangeColor");
			return;
		}
        
        UIWidget uiWiget = target.GetComponent<UIWidget>();

        if (null == uiWiget)
        {
            DebugFileLogger.LogError("null == uiWiget");
            return;
        }

        uiWiget.color = color;
	}

    /// <summary>
    /// Sets the widget's local scale at once; ChangeSizeEx is the delayed form that can be
    /// reversed.
    /// </summary>
    public void ChangeSize(string targetName, Vector3 size)
    {
        if (string.IsNullOrEmpty(targetName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(target )");
            return;
        }

        GameObject target = m_GUIObjects[targetName];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::ChangeSize");
            return;
        }

        UIWidget uiWiget = target.GetComponent<UIWidget>();

        if (null == uiWiget)
        {
            DebugFileLogger.LogError("null == uiWiget");
            return;
        }

        uiWiget.transform.localScale = size;
    }
    
    /// <summary>
    /// Switches the sprite within its current atlas and refreshes its UVs; ChangeAtlasEx calls this
    /// after swapping the atlas.
    /// </summary>
    public void ChangeSprite(string targetName, string spriteName)
    {
        if (string.IsNullOrEmpty(targetName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(target )");
            return;
        }

        if (string.IsNullOrEmpty(spriteName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( spriteName )");
            return;
        }

        GameObject target = m_GUIObjects[targetName];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::ChangeSprite");
            return;
        }

        UISprite uiSprite = target.GetComponent<UISprite>();

        if (null == uiSprite)
        {
            DebugFileLogger.LogError("null == uiSprite");
            return;
        }

        uiSprite.spriteName = spriteName;
		
		uiSprite.UpdateUVs(true); 
    }

    /// <summary>
    /// Sets the label text as given, with no @ translation; empty text is refused.
    /// </summary>
    public void ChangeText(string targetName, string text)
    {
        if (string.IsNullOrEmpty(targetName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(target )");
            return;
        }

        if (string.IsNullOrEmpty(text))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( text )");
            return;
        }

        GameObject target = m_GUIObjects[targetName];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootE::ChangeText");
            return;
        }

        UILabel uiLabel = target.GetComponent<UILabel>();

        if (null == uiLabel)
        {
            DebugFileLogger.LogError("null == uiLabel");
            return;
        }

        uiLabel.text = text;
    }

    /// <summary>
    /// Sets the local position, relative to the target's parent.
    /// </summary>
    public void ChangePostion(string targetName, Vector3 pos)
    {
        if (string.IsNullOrEmpty(targetName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(target )");
            return;
        }

        GameObject target = m_GUIObjects[targetName];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UiRootEx::ChangePostion");
            return;
        }

        target.transform.localPosition = pos;
    }

    /// <summary>
    /// On and Off switch the registered object only; unlike OnOffSet, they do not touch its tweens.
    /// </summary>
    public void On(string targetName)
    {
        GameObject target = m_GUIObjects[targetName];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::On " + targetName);
            return;
        }

        target.SetActive(true);
    }

    public void Off(string targetName)
    {
        GameObject target = m_GUIObjects[targetName];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::Off" + targetName);
            return;
        }

        target.SetActive(false);
    }

    /// <summary>
    /// FadeIn and FadeOut run as coroutines on this component, started by name; the fade plane
    /// changes, not gameObject.
    /// </summary>
    public void FadeIn(FadeInOutInfo info)
    {
        CoroutineEx.StartCoroutineEx(this, "FadeInEx", new object[] { gameObject, info });
    }

   
	public void FadeOut(FadeInOutInfo info)
	{
        CoroutineEx.StartCoroutineEx(this, "FadeOutEx", new object[] { gameObject, info });
	}

    /// <summary>
    /// Covers the screen. After the optional delay, the plane's alpha rises from 0 toward 1 at
    /// 1/duration per second of game time. With duration 2 and a 0.02 s frame, alpha grows by 0.01
    /// per frame and reaches 1 after about 2 seconds. When the time runs out or alpha reaches 1,
    /// GameStateMgr is told to show its loading screen.
    /// </summary>
    public IEnumerator FadeOutEx(GameObject target, FadeInOutInfo info)
    {
        if (null == info)
        {
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        m_TempFadeObject = fadeObject;

        if (null == m_TempFadeObject)
        {
            yield break;
        }

        m_TempFadeObject.SetActive(true);

        m_TempMeshRenderer = m_TempFadeObject.GetComponent<MeshRenderer>();

        if (null == m_TempMeshRenderer)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer");

            yield break;
        }

        if (null == m_TempMeshRenderer.material)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer.material");

            yield break;
        }

        m_TempMeshRenderer.material.color = new Color(0, 0, 0, 0);

        // m_TempPrev is read after the color is reset, so it is 0, and autoReverse returns the
        // plane to transparent.
        m_TempPrev = m_TempMeshRenderer.material.color.a;

        m_TempCurAlpha = 0.0f;

        m_TempStep = 1.0f / info.duration;

        m_TempStartTime = GameTime.gameTime;

        while (true)
        {
            if (GameTime.gameTime - m_TempStartTime > info.duration || m_TempMeshRenderer.material.color.a >= 1.0f)
            {
                GameStateMgr.instance.OnLoadingScreen();
                break;
            }

            // Clamp01 keeps alpha within 0 to 1, even after a long frame.
            m_TempCurAlpha = Mathf.Clamp01(m_TempCurAlpha + m_TempStep * GameTime.delta);

            m_TempMeshRenderer.material.color = new Color(0, 0, 0, m_TempCurAlpha);

            yield return null;
        }
        
        if (info.autoReverse)
        {
            m_TempMeshRenderer.material.color = new Color(0, 0, 0, m_TempPrev);
        }
    }

    /// <summary>
    /// Shows the fade plane as opaque black at once, with no animation.
    /// </summary>
    public void Hiding()
    {
        m_TempFadeObject = fadeObject;

        if (null == m_TempFadeObject)
        {
            return;
        }

        m_TempFadeObject.SetActive(true);

        m_TempMeshRenderer = m_TempFadeObject.GetComponent<MeshRenderer>();

        if (null == m_TempMeshRenderer)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer");

            return;
        }

        if (null == m_TempMeshRenderer.material)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer.material");

            return;
        }

        m_TempMeshRenderer.material.color = new Color(0, 0, 0, 1);

    }

    /// <summary>
    /// Shows the fade plane as opaque white at once; the plane stays active afterwards.
    /// </summary>
    public void Showing()
    {
        m_TempFadeObject = fadeObject;

        if (null == m_TempFadeObject)
        {
            return;
        }

        m_TempFadeObject.SetActive(true);

        m_TempMeshRenderer = m_TempFadeObject.GetComponent<MeshRenderer>();

        if (null == m_TempMeshRenderer)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer");

            return;
        }

        if (null == m_TempMeshRenderer.material)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer.material");

            return;
        }

        m_TempMeshRenderer.material.color = new Color(1, 1, 1, 1);
    }

    /// <summary>
    /// Uncovers the screen. The plane starts opaque black and its alpha falls to 0 at 1/duration
    /// per second of game time. Afterwards the plane is switched off, unless autoReverse sets it
    /// back to opaque. OnEndLoadingScreen is called once, just before the alpha starts to fall.
    /// </summary>
    public IEnumerator FadeInEx(GameObject target, FadeInOutInfo info)
    {
        if (null == info)
        {
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        // With synLoadMap set, in the GameRoom state outside PVP, the fade waits 2 seconds and
        // then waits until RoundMgr reports readyRound before it touches the plane. In other cases
        // it goes on at once.
        if (info.synLoadMap)
        {
		
            if (null != GameStateMgr.instance.currentGameState && GameStateTypes.GameRoom == GameStateMgr.instance.currentGameState.gameStateType)
		    {
			    if (GameSubTypes.PVP != GameMain.instance.gameSubType)
			    {
				    yield return new WaitForSeccond(2);
				
				    yield return new WaitForCondition(() => { return RoundMgr.instance.readyRound; });
			    }
		    }
        }

        m_TempFadeObject = fadeObject;

        if (null == m_TempFadeObject)
        {
            yield break;
        }

        m_TempFadeObject.SetActive(true);
        
        m_TempMeshRenderer = m_TempFadeObject.GetComponent<MeshRenderer>();

        if (null == m_TempMeshRenderer)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer");

            yield break;
        }

        if (null == m_TempMeshRenderer.material)
        {
            DebugFileLogger.LogError("null == m_TempMeshRenderer.material");

            yield break;
        }

        m_TempMeshRenderer.material.color = new Color(0, 0, 0, 1);

        // m_TempPrev is 1 here, so autoReverse leaves the plane opaque.
        m_TempPrev = m_TempMeshRenderer.material.color.a;

        m_TempCurAlpha = 1.0f;

        m_TempStep = 1.0f / info.duration;

        m_TempStartTime = GameTime.gameTime;
        
        GameStateMgr.instance.OnEndLoadingScreen();

        while (true)
        {
            if (GameTime.gameTime - m_TempStartTime > info.duration
                || m_TempMeshRenderer.material.color.a <= 0.0f)
            {
                break;
            }

            m_TempCurAlpha = Mathf.Clamp01(m_TempCurAlpha - m_TempStep * GameTime.delta);

            m_TempMeshRenderer.material.color = new Color(0, 0, 0, m_TempCurAlpha);

            yield return null;
        }

        if (info.autoReverse)
        {
            m_TempMeshRenderer.material.color = new Color(0, 0, 0, m_TempPrev);
        }
        else
        {
            fadeObject.SetActive(false);
        }
    }

    /// <summary>
    /// The ChangeXxxEx coroutines share one pattern: wait for the delay, remember the old value,
    /// apply the new one, hold it for duration, and restore the old value when autoReverse is set.
    /// An info of the wrong subtype, or a target without the needed component, ends the coroutine
    /// without a log.
    /// </summary>
    public IEnumerator ChangeColorEx(GameObject target, ChangePropertyInfo info)
    {
        if (null == target)
        {
            yield break;
        }

        if (null == info)
        {
            yield break;
        }

        ChangeColorInfo changeColorInfo = info as ChangeColorInfo;

        if (null == changeColorInfo)
        {
            yield break;
        }

        UIWidget uiWiget = target.GetComponent<UIWidget>();

        if (null == uiWiget)
        {
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        Color prev = uiWiget.color;

        uiWiget.color = changeColorInfo.color;

        if (info.duration != 0.0f)
        {
            yield return new WaitForSeccond(info.duration);
        }

        // Checked again because the widget can be destroyed during the wait; Unity reports
        // destroyed objects as equal to null.
        if (null == uiWiget)
        {
            yield break;
        }

        if (changeColorInfo.autoReverse)
        {
            uiWiget.color = prev;
        }
    }

    public IEnumerator ChangeSizeEx(GameObject target, ChangeSizeInfo info)
    {
        if (null == target)
        {
            yield break;
        }

        if (null == info)
        {
            yield break;
        }

        ChangeSizeInfo changeSizeInfo = info as ChangeSizeInfo;

        if (null == changeSizeInfo)
        {
            DebugFileLogger.LogError("null == changeSizeInfo");
            yield break;
        }

        UIWidget uiWiget = target.GetComponent<UIWidget>();

        if (null == uiWiget)
        {
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        Vector3 prev = uiWiget.transform.localScale;

        uiWiget.transform.localScale = changeSizeInfo.scale;

        if (info.duration != 0.0f)
        {
            yield return new WaitForSeccond(info.duration);
        }

        if (null == uiWiget)
        {
            yield break;
        }

        if (changeSizeInfo.autoReverse)
        {
            uiWiget.transform.localScale = prev;
        }
    }

    /// <summary>
    /// Loads an atlas prefab and a shader name from the asset bundle named atlasName, then switches
    /// the target sprite to that atlas and to spriteName. The shader name comes from the text asset
    /// named atlasName plus _ShaderInfo, so for atlas icons it is icons_ShaderInfo. It is applied
    /// to the atlas material before the atlas is assigned.
    /// </summary>
    public IEnumerator ChangeAtlasEx(string targetName, string atlasName, string spriteName)
    {
        if (string.IsNullOrEmpty(targetName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( targetName )");
            yield break;
        }

        if (string.IsNullOrEmpty(atlasName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( atlasName )");
            yield break;
        }

        if (string.IsNullOrEmpty(spriteName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty( spriteName )");
            yield break;
        }

        GameObject target = m_GUIObjects[targetName];

        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::ChangeAtlasEx");
            yield break;
        }

        yield return new WaitForLoadAssetBundle(atlasName, atlasName, typeof(GameObject));

        GameObject loadObject = AssetBundleMgr.instance.GetAsset(atlasName, atlasName, typeof(GameObject)) as GameObject;

        if (null == loadObject)
        {
            DebugFileLogger.LogError("null == " + loadObject + "/name : " + atlasName);

            yield break;
        }

        UIAtlas changeAtlas = loadObject.GetComponent<UIAtlas>();

        if (null == changeAtlas)
        {
            DebugFileLogger.LogError("null == changeAtlas");
            yield break;
        }

        yield return new WaitForLoadAssetBundle(atlasName, atlasName + "_ShaderInfo", typeof(TextAsset));
        
        TextAsset shaderInfo = AssetBundleMgr.instance.GetAsset(atlasName, atlasName + "_ShaderInfo", typeof(TextAsset)) as TextAsset;

        if (null == shaderInfo)
        {
            DebugFileLogger.LogError("null == shaderInfo");
            yield break;
        }

        string shdStr = shaderInfo.ToString();

        if (string.IsNullOrEmpty(shdStr))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(shdStr)");
            yield break;
        }

        // Shader.Find returns null for an unknown name, so the text must name a shader that is
        // included in the build.
        changeAtlas.spriteMaterial.shader = Shader.Find(shdStr);

       
        UISprite uiSprite = target.GetComponent<UISprite>();

        if (null == uiSprite)
        {
            DebugFileLogger.LogError("null == uiSprite");
            yield break;
        }

        uiSprite.atlas = changeAtlas;

        // ChangeSprite looks the target up again by name and refreshes its UVs against the new
        // atlas.
        ChangeSprite(targetName, spriteName);
    }

    /// <summary>
    /// Unlike the color and size forms, the sprite component is looked up after the delay, and the
    /// restore also refreshes UVs.
    /// </summary>
    public IEnumerator ChangeSpriteEx(GameObject target, ChangePropertyInfo info)
    {
        if (null == target)
        {
            yield break;
        }

        if (null == info)
        {
            yield break;
        }

        ChangeSpriteInfo changeSpriteInfo = info as ChangeSpriteInfo;

        if (null == changeSpriteInfo)
        {
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        UISprite uiSprite = target.GetComponent<UISprite>();

        if (null == uiSprite)
        {
            yield break;
        }

        string prev = uiSprite.spriteName;

        uiSprite.spriteName = changeSpriteInfo.spriteName;
		
		uiSprite.UpdateUVs(true);

        if (info.duration != 0.0f)
        {
            yield return new WaitForSeccond(info.duration);
        }

        if (changeSpriteInfo.autoReverse)
        {
            uiSprite.spriteName = prev;
			uiSprite.UpdateUVs(true);
		}
	}

    /// <summary>
    /// The text is applied as given, with no @ translation.
    /// </summary>
    public IEnumerator ChangeTextEx(GameObject target, ChangePropertyInfo info)
    {
        if (null == target)
        {
            yield break;
        }

        if (null == info)
        {
            yield break;
        }

        ChangeTextInfo changeTextInfo = info as ChangeTextInfo;

        if (null == changeTextInfo)
        {
            yield break;
        }

        UILabel uiLabel = target.GetComponent<UILabel>();

        if (null == uiLabel)
        {
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        string prev = uiLabel.text;

        uiLabel.text = changeTextInfo.text;

        if (info.duration != 0.0f)
        {
            yield return new WaitForSeccond(info.duration);
        }

        if (changeTextInfo.autoReverse)
        {
            uiLabel.text = prev;
        }
    }

    /// <summary>
    /// Works in local position, relative to the target's parent.
    /// </summary>
    public IEnumerator ChangePositionEx(GameObject target, ChangePropertyInfo info)
    {
        if (null == target)
        {
            yield break;
        }

        if (null == info)
        {
            yield break;
        }

        ChangePositionInfo changePositionInfo = info as ChangePositionInfo;

        if (null == changePositionInfo)
        {
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        Vector3 prev = target.transform.localPosition;

        target.transform.localPosition = changePositionInfo.pos;

        if (info.duration != 0.0f)
        {
            yield return new WaitForSeccond(info.duration);
        }

        if (changePositionInfo.autoReverse)
        {
            target.transform.localPosition = prev;
        }
    }

    /// <summary>
    /// Each tick waits info.delay, then adds distPosition times tickRatio to the local position. It
    /// stops when the position equals distPosition exactly or when duration has passed. Moving from
    /// (0,0,0) toward (100,0,0) with tickRatio 0.1, ten steps of 10 land on the target. Running out
    /// of time clears info.loop, so a looping move repeats only while each pass finishes in time.
    /// </summary>
    public IEnumerator MoveToEx(GameObject target, MoveAnimInfo info)
	{
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::MoveToEx");
            yield break;
        }

		if (null == info)
		{
			DebugFileLogger.LogError("null == info");
			yield break;
		}

		Vector3 prev = target.transform.localPosition;

        float startTime = Time.time;

        while (true)
        {
			if (Time.time - startTime > info.duration)
			{
				info.loop = false;
				break;
			}

			if (target.transform.localPosition == info.distPosition)
			{
				break;
			}

			yield return new WaitForSeccond(info.delay);

			target.transform.localPosition += info.distPosition * info.tickRatio;
		}

        // A loop resets to the starting position and starts a fresh MoveToEx with the same info
        // object and a new start time.
        if (info.loop)
        {
            target.transform.localPosition = prev;

            this.StartCoroutineEx("MoveToEx", new object[] { target, info });

            yield break;
        }

        if (info.autoReverse)
        {
            target.transform.localPosition = prev;
        }
	}

    /// <summary>
    /// Grows toward distScale times the starting scale, adding that goal times tickRatio on each
    /// tick. Starting at 1 with distScale 2 and tickRatio 0.25, each step adds 0.5, giving 1.5 and
    /// then 2.0, where x reaches the goal and the loop stops. The goal test checks x only, and only
    /// while tickRatio is positive.
    /// </summary>
    public IEnumerator ScaleToBigEx(GameObject target, ScaleAnimInfo info)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::ScaleToBigEx");
            yield break;
        }

        if (null == info)
        {
            DebugFileLogger.LogError("null == info");
            yield break;
        }

        Vector3 prev = target.transform.localScale;

        Vector3 dist = target.transform.localScale * info.distScale;

        float startTime = Time.time;

        while (true)
        {
			if (Time.time - startTime > info.duration)
			{
				info.loop = false;
				break;
			}

			if (info.tickRatio > 0.0f)
			{
				if (target.transform.localScale.x >= dist.x)
				{
					break;
				}
			}

			yield return new WaitForSeccond(info.delay);

			target.transform.localScale += dist * info.tickRatio;
		}

        if (info.loop)
        {
            target.transform.localScale = prev;

            this.StartCoroutineEx("ScaleToBigEx", new object[] { target, info });

            yield break;
        }

        if (info.autoReverse)
        {
            target.transform.localScale = prev;
        }
    }

    /// <summary>
    /// Waits for duration first when it is positive, then shrinks toward the starting scale divided
    /// by distScale, subtracting that goal times tickRatio on each tick. Starting at 2 with
    /// distScale 2 and tickRatio 0.5, the goal is 1, and steps of 0.5 give 1.5 and then 1.0. The
    /// time limit counts from after the first wait.
    /// </summary>
    public IEnumerator ScaleToSmallEx(GameObject target, ScaleAnimInfo info)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::ScaleToSmallEx");
            yield break;
        }

        if (null == info)
        {
            DebugFileLogger.LogError("null == info");
            yield break;
        }

        if (info.duration > 0.0f)
        {
			yield return new WaitForSeccond(info.duration);
        }

        Vector3 prev = target.transform.localScale;

        Vector3 dist = target.transform.localScale / info.distScale;

        float startTime = Time.time;

        while (true)
        {
			if (Time.time - startTime > info.duration)
			{
				info.loop = false;
				break;
			}

			if (target.transform.localScale.x <= dist.x)
			{
				break;
			}

			yield return new WaitForSeccond(info.delay);

			target.transform.localScale -= dist * info.tickRatio;
		}

        if (info.loop)
        {
            target.transform.localScale = prev;

            this.StartCoroutineEx("ScaleToSmallEx", new object[] { target, info });

            yield break;
        }

        if (info.autoReverse)
        {
            target.transform.localScale = prev;
        }
    }

    /// <summary>
    /// Adds distRotation times tickRatio to the Euler angles on each tick, until they are within
    /// 0.5 of distRotation as a vector distance. Unity reports eulerAngles in the range 0 to 360,
    /// so a goal outside that range is never matched and only duration ends the loop.
    /// </summary>
    public IEnumerator RotateToEx( GameObject target, RotateAnimInfo info )
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRooTEx::RotateToEx");
            yield break;
        }

        if (null == info)
        {
            DebugFileLogger.LogError("null == info");
            yield break;
        }
        
        float startTime = Time.time;
        
        while (true)
        {
			if (Time.time - startTime > info.duration)
			{
				info.loop = false;
				break;
			}

			if (Vector3.Distance(target.transform.eulerAngles, info.distRotation) < 0.5f)
			{
				break;
            }

            yield return new WaitForSeccond(info.delay);

            target.transform.eulerAngles += info.distRotation * info.tickRatio;
        }

        // A loop and autoReverse both reset to zero rotation, not to the angles the target had
        // before.
        if (info.loop)
        {
            target.transform.eulerAngles = new Vector3(0, 0, 0);
            
            this.StartCoroutineEx("RotateToEx", new object[] { target, info });

            yield break;
        }

        if (info.autoReverse)
        {
            target.transform.eulerAngles = new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Plays sprite frames named animName_0, animName_1 and so on, one per tickTime, and repeats
    /// the run until duration has passed. A run shows maxCount minus startIndex frames, so maxCount
    /// 5 and startIndex 1 give frames _0 to _3. The target must carry a UISprite.
    /// </summary>
    public IEnumerator SequenceAnimationEx(GameObject target, SequenceAnimInfo info)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::SequenceAnimationEx");
            yield break;
        }

        if (null == info)
        {
            DebugFileLogger.LogError("null == info");
            yield break;
        }

        float startTime = Time.time;

        // info.animName is rewritten in place, with the underscore added at the end.
        info.animName = string.Format("{0}_", info.animName);

        string prev = target.GetComponent<UISprite>().spriteName;

        while (true)
        {
			if (Time.time - startTime > info.duration)
			{
				info.loop = false;
				break;
			}

			for (int i = 0; i < (info.maxCount - info.startIndex); ++i)
            {
                yield return new WaitForSeccond(info.tickTime);

				target.GetComponent<UISprite>().spriteName = info.animName + i.ToString();
            }
        }
        
        if (info.loop)
        {
            target.GetComponent<UISprite>().spriteName = prev;

            this.StartCoroutineEx("SequenceAnimationEx", new object[] { target, info });

            yield break;
        }

        if (info.autoReverse)
        {
            target.GetComponent<UISprite>().spriteName = prev;
        }
    }

    /// <summary>
    /// Blinks the target on and off, with each phase lasting tickTime, until duration passes.
    /// Duration is checked only when a cycle starts, so the blinking can run up to one cycle past
    /// it, and it ends with the target off when any cycle ran.
    /// </summary>
    public IEnumerator AlternateEx(GameObject target, AlternateInfo info)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in UIRootEx::AlternateEx");
            yield break;
        }

        if (null == info)
        {
            DebugFileLogger.LogError("null == info");
            yield break;
        }

        if (float.Epsilon < info.delay)
        {
            yield return new WaitForSeccond(info.delay);
        }

        float start = Time.time;

        bool prev = target.activeSelf;

        while (true)
        {
            if (Time.time - start > info.duration)
            {
                break;
            }

            target.SetActive(true);

            yield return new WaitForSeccond(info.tickTime);

            target.SetActive(false);

            yield return new WaitForSeccond(info.tickTime);
        }

        if (info.autoReverse)
        {
            target.SetActive(prev);
        }
    }

	/// <summary>
	/// OnPress, OnDrag, OnScroll and DragFinished are empty input hooks for subclasses to override.
	/// </summary>
	public virtual void OnPress (bool pressed, GameObject obj)
	{
	}

	public virtual void OnDrag (Vector2 delta, GameObject obj)
	{
	}

	public virtual void OnScroll (float delta, GameObject obj)
	{
	}

	public virtual void DragFinished ()
	{
	}

	/// <summary>
	/// The UIDraggablePanel must sit on the grid's direct parent; a grid with no children is left
	/// alone.
	/// </summary>
	public void UIDraggablePanelResetPosition(UIGrid grid)
	{
		if (null == grid)
		{
			DebugFileLogger.LogError("grid == null");

			return;
		}

		if (grid.transform.childCount == 0)
		{
			return;
		}

		Transform uidTr = grid.transform.parent;

		if (null == uidTr)
		{
			DebugFileLogger.LogError("uidTr == null");

			return;
		}

		UIDraggablePanel uidPanel = uidTr.GetComponent<UIDraggablePanel>();

		if (null == uidPanel)
		{
			DebugFileLogger.LogError("uidPanel == null");

			return;
		}

		uidPanel.ResetPosition();
	}

	/// <summary>
	/// Loads reserved icons only when this item is visible. It finds an ancestor UIPanel and UIGrid
	/// through FindUpward and asks the panel whether this object's position is visible, using the
	/// grid's cell height. If it is, SetIcon starts for each icon texture that has a reservation.
	/// Reservations are matched by the texture's full name with /GUIMgr/ removed, so ReserveSprite
	/// must have been given the path in that form.
	/// </summary>
	public void UpdateTexture()
	{
		Transform uiTr = transform.FindUpward("UIPanel");
		
		if (null == uiTr)
		{
			return;
		}
		
		UIPanel uiPanel = uiTr.GetComponent<UIPanel>();
		
		if (null == uiPanel)
		{
			return;
		}
		
		Transform uiGridTr = transform.FindUpward("UIGrid");
		
		if (null == uiGridTr)
		{
			return;
		}
		
		UIGrid uiGrid = uiGridTr.GetComponent<UIGrid>();
		
		if (null == uiGrid)
		{
			return;
		}

		if (uiPanel.IsVisible(transform.position, uiGrid.cellHeight))
		{
            m_Textures.Each(x =>
                                {
                                    if (null != x)
                                    {
                                        string fullGuiPath = x.gameObject.GetFullName();

				                        fullGuiPath = fullGuiPath.Replace("/GUIMgr/", string.Empty);
                                        
                                        if (m_ReserveIconNames.ContainsKey(fullGuiPath))
				                        {
					                        string spriteName = m_ReserveIconNames[fullGuiPath];
					                        
                                            x.textureName = spriteName;

                                            CoroutineEx.StartCoroutineEx(GUIMgr.instance, "SetIcon", new object[] { x.textureName, x }); 
				                        }
                                    }
                                } );
			
		}
	}

	/// <summary>
	/// Sets the UIRoot's manual height from GUIMgr and calls its Update, so the change takes effect
	/// now. If GUIMgr does not exist yet, WaitForReadyGUIMgr does the same once it appears.
	/// </summary>
	public void UpdateResolution()
	{
		if (null == GUIMgr.instance)
		{
			CoroutineEx.StartCoroutineEx(this, "WaitForReadyGUIMgr");
			
			return;
		}
		
		UIRoot uiRoot = GUIMgr.instance.GetUIRoot(this);

		if (null == uiRoot)
		{
			return;
		}

		uiRoot.manualHeight = GUIMgr.instance.GetManualHeight();
		
		uiRoot.Update();
	}

	/// <summary>
	/// Polls until GUIMgr exists, then applies the same height update as UpdateResolution.
	/// </summary>
	public virtual IEnumerator WaitForReadyGUIMgr()
	{
		yield return new WaitForCondition( () => { return null != GUIMgr.instance; });

		UIRoot uiroot = GUIMgr.instance.GetUIRoot(this);

		if (null == uiroot)
		{
			DebugFileLogger.LogError("null == uiroot");
			yield break;
		}
		
		uiroot.manualHeight = GUIMgr.instance.GetManualHeight();

		uiroot.Update();
	}

	/// <summary>
	/// Destroys children from last to first, because DestroyImmediate removes each one at once and
	/// shifts later indices. With 3 children, i runs from 1 to 3 and destroys indices 2, 1 and then
	/// 0.
	/// </summary>
	public void ClearObjectInGrid(UIGrid uiGrid)
	{
		if( null == uiGrid )
		{
			return;
		}
		
		int count = uiGrid.transform.childCount;
		for (int  i = 1; i <= count; i++)
		{
			DestroyImmediate(uiGrid.transform.GetChild(count-i).gameObject);
		}
		
		// Clears only the local parameter; the caller's reference is not changed.
		uiGrid = null;
	}
	
	/// <summary>
	/// Deactivated list items waiting to be reused; each Pooling call refills it.
	/// </summary>
	System.Collections.Generic.Queue<UIRootEx> poolingItems = new System.Collections.Generic.Queue<UIRootEx>();
	/// <summary>
	/// Replaces the pool with every child of the grid that has a UIRootEx. Each one is switched off
	/// and its icon reservations are cleared. Children without a UIRootEx are left untouched.
	/// </summary>
	public void Pooling(UIGrid uigrid)
	{
		if (null == uigrid)
		{
			DebugFileLogger.LogError("null == uigrid");
			return;
		}

		if( uigrid.transform.childCount <= 0 )
		{
			return;
		}

		poolingItems.Clear();
		
        IEnumerable<GameObject> childs = uigrid.gameObject.GetChildAll();
			childs.Each(x => 
			{
				UIRootEx uir = x.GetComponent<UIRootEx>();
				
				if (null != uir)
				{
					x.SetActive(false);
					uir.ClearReserveSprite();
					poolingItems.Enqueue(uir);
				}
			});
	}

	/// <summary>
	/// Hands out pooled items in the order Pooling found them, switching each one back on. It
	/// returns null when the pool is empty.
	/// </summary>
	public UIRootEx GetPoolingItem()
	{
		if (null == poolingItems)
		{
			DebugFileLogger.LogError("null == poolingitems");
			return null;
		}

		if (poolingItems.Count() <= 0)
		{
			return null;
		}
		UIRootEx uir = poolingItems.Dequeue();
		uir.gameObject.SetActive(true);
		return uir;
	}

	/// <summary>
	/// Sub-roots registered under a UIRootEx (see parent); SubRoot finds one by object name.
	/// </summary>
	public class SubRootList : List<UIRootEx>
	{
		/// <summary>
		/// The UIRootEx whose controls SubRoot searches when no registered sub-root matches.
		/// </summary>
		private UIRootEx m_Owner;

		public SubRootList(UIRootEx owner)
		{
			m_Owner = owner;
		}

		/// <summary>
		/// Sets result to the sub-root named name: a registered one, else the control of that
		/// name under the owner. Returns false, leaving result as it was, when there is none.
		/// </summary>
		public bool SubRoot(string name, ref UIRootEx result)
		{
			// Registered sub-roots are matched first, by exact GameObject name; null entries are
			// skipped.
			UIRootEx found = this.FirstOrDefault(x => null != x && x.gameObject.name == name);

			if (null == found && null != m_Owner)
			{
				// This search can add a UIRootEx component through FindCtrl, but it does not
				// register that component in this list.
				found = m_Owner.FindCtrl(name);
			}

			if (null == found)
			{
				return false;
			}

			result = found;
			return true;
		}
	}

	private UIRootEx m_Parent;

	private SubRootList m_SubRoots;

	/// <summary>
	/// Created on first access.
	/// </summary>
	public SubRootList subRoots
	{
		get
		{
			if (null == m_SubRoots)
			{
				m_SubRoots = new SubRootList(this);
			}

			return m_SubRoots;
		}
	}

	/// <summary>
	/// The UIRootEx this one is registered under. Setting it moves the registration; the
	/// objects themselves stay where they are.
	/// </summary>
	public UIRootEx parent
	{
		get { return m_Parent; }
		set
		{
			// Assigning the current parent, or this object itself, is ignored.
			if (m_Parent == value || value == this)
			{
				return;
			}

			if (null != m_Parent)
			{
				m_Parent.subRoots.Remove(this);
			}

			m_Parent = value;

			// The Contains check keeps a sub-root listed once, even if it was added to the list
			// directly before.
			if (null != m_Parent && !m_Parent.subRoots.Contains(this))
			{
				m_Parent.subRoots.Add(this);
			}
		}
	}

	/// <summary>
	/// The top of the parent chain (this one when it has no parent).
	/// </summary>
	public UIRootEx root
	{
		get
		{
			UIRootEx top = this;
			// The seen set stops the walk when the parent chain loops. If A's parent is B and B's
			// parent is A, starting from A the walk steps to B, back to A, and then stops because
			// A was already seen, returning A.
			HashSet<UIRootEx> seen = new HashSet<UIRootEx>();

			while (null != top.parent && seen.Add(top))
			{
				top = top.parent;
			}

			return top;
		}
	}

	// The object named name (or at the relative path name) at or under this one.
	private GameObject FindChildObject(string name)
	{
		if (string.IsNullOrEmpty(name))
		{
			return null;
		}

		// This object's own name is tested first.
		if (gameObject.name == name)
		{
			return gameObject;
		}

		// transform.Find handles a direct child name or a relative path separated by slashes. When
		// it finds nothing, a recursive walk takes the first object visited whose name matches
		// exactly.
		Transform found = transform.Find(name);

		if (null == found)
		{
			TransformEx.DoRecursively(transform, x =>
			{
				if (null == found && x.gameObject.name == name)
				{
					found = x;
				}
			});
		}

		return (null != found) ? found.gameObject : null;
	}

	/// <summary>
	/// The control named name under this one, as a UIRootEx (one is added to a plain object).
	/// </summary>
	public UIRootEx FindCtrl(string name)
	{
		GameObject ctrl = FindChildObject(name);

		if (null == ctrl)
		{
			DebugFileLogger.LogError("Failed FindCtrl(" + name + ")");
			return null;
		}

		UIRootEx ctrlRoot = ctrl.GetComponent<UIRootEx>();

		if (null == ctrlRoot)
		{
			// A plain object gets a new UIRootEx here. The new component has not run Initialize,
			// so its path table stays empty until it is initialized.
			ctrlRoot = ctrl.AddComponent<UIRootEx>();
		}

		return ctrlRoot;
	}

	/// <summary>
	/// The widget of type T on the object named (or at the relative path) path under this one.
	/// </summary>
	public T FindUIWidget<T>(string path) where T : Component
	{
		GameObject widgetObject = FindChildObject(path);

		if (null == widgetObject)
		{
			DebugFileLogger.LogError("Failed FindUIWidget(" + path + ")");
			return null;
		}

		// Returns null without a log when the object exists but has no component of type T.
		return widgetObject.GetComponent<T>();
	}
}
