/*
 * Runs the in-battle tutorial. OnEnter starts loading the finger-pointer prefab in parallel, while
 * Loop waits for the game state, UI root, a live own unit and a ready round. Loop then turns
 * auto-run off and freezes time while notices are stepped through. Next it unfreezes and briefly
 * runs the InputMgr MouseInputPoint coroutine for the player's unit. It then freezes again, waits
 * for the loaded pointer and a chain of targets, places the pointer over that target on screen,
 * and moves on at step 7; OnLeave unloads the bundle and destroys the pointer.
 */
using UnityEngine;
using System.Collections;

public class TUSIngameInIngameTutorial : TutorialState
{
    /// <summary>
    /// Created inactive by LoadFingerPoint, shown by Loop once it is positioned, and destroyed in
    /// OnLeave.
    /// </summary>
    [SerializeField]
    private GameObject m_FingerPoint;

    public TUSIngameInIngameTutorial()
    {
        
    }

    public override void OnEnter(Tutorial tutorial)
    {
        base.OnEnter( tutorial );

		// The load runs alongside Loop; Loop later waits for m_FingerPoint to be non-null before
		// using it.
		this.StartCoroutineEx("LoadFingerPoint");
    }
    
    public override IEnumerator Loop()
    {
        // The waits are split so each condition only dereferences what the previous one has
        // already confirmed exists.
        yield return new Ev.WaitForCondition(() => { return null != GameStateMgr.instance.currentGameState; });
        yield return new Ev.WaitForCondition(() => { return null != GameStateMgr.instance.currentGameState.uiRoot; });
        yield return new Ev.WaitForCondition(() => { return null != UnitMgr.instance.me && UnitMgr.instance.me.IsAlive == true; });
        yield return new Ev.WaitForCondition(() => { return RoundMgr.instance.readyRound == true; });

        GUIingame guiingame = GameStateMgr.instance.currentGameState.uiRoot as GUIingame;
        if ( null == guiingame )
        {
            DebugFileLogger.LogError( "null == guiingame" );
            yield return "break";
        }

        // Passing false turns the auto-run checkbox handler off before time is frozen.
        guiingame.OnCheckBox_chb_auto_run(false);

        // A timeScale of 0 pauses scaled game time while the notice is read; it goes back to 1
        // after step 4.
        Time.timeScale = 0;
        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/grp_notice", true, false, false);
        // Three waits in a row act like one wait for step 3; each passes as soon as step reaches
        // its value, even if step jumps ahead.
        yield return new Ev.WaitForCondition(() => { return this.step >= 1; });
        yield return new Ev.WaitForCondition(() => { return this.step >= 2; });
        yield return new Ev.WaitForCondition(() => { return this.step >= 3; });

        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/grp_notice", false, false, false);
        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/lbl_tip", true, false, false);
        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/grp_3", true, false, false);
        yield return new Ev.WaitForCondition( () => this.step >= 4 );
        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/lbl_tip", false, false, false);
        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/grp_3", false, false, false);

        Time.timeScale = 1;

        {
            var me = UnitMgr.instance.me;
            if (     null == me
                  || false == me.IsAlive
                  || null == me.Target
                  || me.Target.container == null )
            {
                yield return "break;";
            }

			// Runs the input coroutine with the player's unit as its only argument, stops it 0.1
			// seconds later, then waits one more second before pausing again.
			InputMgr.instance.StartCoroutineEx("MouseInputPoint", new object[] { me }, null, null);

            yield return new Ev.WaitForSeccond(0.1f);

			InputMgr.instance.StopCoroutineEx("MouseInputPoint");

            yield return new Ev.WaitForSeccond(1f);
        }

        // Freezes time again for the second notice, which covers steps 5 and 6.
        Time.timeScale = 0;
        m_Tutorial.root.OnOffSet("tu_ingame/AnchorCenter/pnl_Center/grp_notice", true, false, false);
        yield return new Ev.WaitForCondition(() => { return this.step >= 5; });
        yield return new Ev.WaitForCondition(() => { return this.step >= 6; });

        DebugFileLogger.Log("yield return new Ev.WaitForCondition( () => this.step >= 6 )");

        // Each wait confirms one more link of me.Target.container.owner.Target, so the placement
        // below can read the whole chain without null checks.
        yield return new Ev.WaitForCondition(() => { return m_FingerPoint != null; } );
        DebugFileLogger.Log("yield return new Ev.WaitForCondition( () => m_FingerPoint != null )");
        yield return new Ev.WaitForCondition(() => { return UnitMgr.instance.me.Target != null; });
        DebugFileLogger.Log("yield return new Ev.WaitForCondition( () => UnitMgr.instance.me.Target != null )");
        yield return new Ev.WaitForCondition(() => { return UnitMgr.instance.me.Target.container != null && UnitMgr.instance.me.Target.container.owner != null; });
        DebugFileLogger.Log("yield return new Ev.WaitForCondition( () => UnitMgr.instance.me.Target.container != null && UnitMgr.instance.me.Target.container.target != null )");
        yield return new Ev.WaitForCondition(() => { return UnitMgr.instance.me.Target.container.owner.Target != null; });
        DebugFileLogger.Log("yield return new Ev.WaitForCondition( () => UnitMgr.instance.me.Target.container.target.Target != null)");

        // The UI camera is the Camera component on the tutorial root's own GameObject.
        var uiCamera = GetUICamera(this.m_Tutorial.root);
        if ( null == uiCamera )
        {
            DebugFileLogger.LogError( "null == uiCamera" );
            yield return "break";
        }

        // 3d좌표를 2d 좌표로 바꿈.
        Vector3 fingerPosition = uiCamera.ViewportToWorldPoint( Camera.main.WorldToViewportPoint( UnitMgr.instance.me.Target.container.owner.Target.transform.position ) );
        // The finger is placed in the UI camera's space, at the point where the main camera
        // shows the target.
        m_FingerPoint.transform.position = new Vector3( fingerPosition.x, fingerPosition.y, fingerPosition.z );
        // The pointer is activated only after it has been moved, so it never shows at its prefab
        // position.
        m_FingerPoint.SetActive( true );

        yield return new Ev.WaitForCondition(() => { return this.step >= 7; });
        // Time resumes only after step 7, just before handing over to the next state.
        Time.timeScale = 1;

        m_Tutorial.NextState();
    }

    public override void OnLeave()
    {
        base.OnLeave();

        // The bundle is unloaded even if no pointer was created; the pointer is an instance, so it
        // is destroyed on its own.
        AssetBundleMgr.instance.UnLoad("gui_tu_finger_point");
        if ( null != m_FingerPoint )
        {
            GameObject.Destroy( m_FingerPoint );
        }
        m_FingerPoint = null;
    }

    public override void Release()
    {
        base.Release();
    }

    /// <summary>
    /// Returns the Camera on the given root's GameObject, or null with a logged error when the
    /// root, its GameObject or the component is missing.
    /// </summary>
    private Camera GetUICamera( UIRootEx uiroot )
    {
        if ( null == uiroot )
        {
            DebugFileLogger.LogError("null == uiroot");
            return null;
        }

        if ( null == uiroot.gameObject )
        {
            DebugFileLogger.LogError("null == uiroot.gameObject");
            return null;
        }

        var uiCamera = uiroot.gameObject.GetComponent<Camera>();
        if ( null == uiCamera )
        {
            DebugFileLogger.LogError("null == uiCamera" );
            return null;
        }

        return uiCamera;
    }

	/// <summary>
	/// Waits for the pointer prefab, then for the tutorial atlas. It assigns that atlas to every
	/// UISprite under the prefab and sets fixed sprite names on spr_finger and spr_select. It then
	/// instantiates the prefab as an inactive m_FingerPoint.
	/// </summary>
	private IEnumerator LoadFingerPoint()
	{
		yield return new Ev.WaitForLoadAssetBundle( "gui_tu_finger_point", "tu_finger_point", typeof( GameObject ) );

		GameObject fingerPointObject = AssetBundleMgr.instance.GetAsset( "gui_tu_finger_point", "tu_finger_point" , typeof( GameObject ) ) as GameObject;
		if ( null == fingerPointObject )
		{
			DebugFileLogger.LogError( "null == fingerPointObject" );
			yield return "break";
		}

        // 등장시 아틀라스 참조가 끊기기 때문에 불러와서 붙여줌
        yield return new Ev.WaitForLoadAssetBundle("gui_atl_tutorial", "tutorial", typeof(GameObject));
        var atlasObj = AssetBundleMgr.instance.GetAsset("gui_atl_tutorial", "tutorial", typeof(GameObject)) as GameObject;
        if (null == atlasObj)
        {
            DebugFileLogger.LogError("null == atlasObj");
            yield return "break";
        }

        UIAtlas atlasOrigin = null;
        if (null != atlasObj)
        {
            atlasOrigin = atlasObj.GetComponent<UIAtlas>();

            if (null == atlasOrigin)
            {
                DebugFileLogger.LogError("atlasOrigin == null");
                yield return "break";
            }
        }

        // Walks the whole prefab hierarchy; sprites other than the two named ones keep their
        // sprite name but still get the atlas and refreshed UVs.
        TransformEx.DoRecursively(fingerPointObject.transform, delegate(Transform x)
            {
                var sprite = x.GetComponent<UISprite>();
                if (null != sprite)
                {
                    sprite.atlas = atlasOrigin;

                    if (x.name == "spr_finger")
                    {
                        sprite.spriteName = "finger";
                    }
                    else if (x.name == "spr_select")
                    {
                        sprite.spriteName = "select_2";
                    }

                    sprite.UpdateUVs(true);
                }
            });

        {
            // The copy is made after the atlas has been patched, so it carries the patched
            // sprites.
            GameObject newFingerPointObject = GameObject.Instantiate( fingerPointObject ) as GameObject;
            if ( null == newFingerPointObject )
            {
                DebugFileLogger.LogError( "null == newFingerPointObject" );
                yield return "break";
            }

            m_FingerPoint = newFingerPointObject;
            m_FingerPoint.SetActive( false );

            // Passing true lets DestroyImmediate remove the loaded asset itself, leaving only the
            // instance in use.
            GameObject.DestroyImmediate( fingerPointObject, true );
        }
	}
}
