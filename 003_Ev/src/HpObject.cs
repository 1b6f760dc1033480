/*
 * Keeps a UI health bar over one unit. Initialize stores a weak reference to the unit and its
 * HpInfo. WaitForUIRoot waits for the game state's UI root, finds the Foreground sprite, places
 * the bar and sets its first fill. In LateUpdate the bar hides for dead or inactive units; once
 * m_UpdateTick has passed, it is moved by projecting a point above the unit to screen space, and
 * ChkVisibleUnit hides it near screen edges or beyond the local player's sight range.
 */
using UnityEngine;
using System.Collections;
using System;

public class HpObject : MonoBehaviour
{
    //*****************************************//
    [NonSerialized]
    public int			id = -1;									//
    //*****************************************//

    //*****************************************//

    public Ev.WeakReferenceEx< Unit >
                           m_Target;
    private Transform		m_TargetTr;								//

    private bool			isplay;
    private bool			ispuase;									//
    private bool			isstop;

    private HpInfo 			m_HpInfo;									//
    private float 			m_UpdateTick;
    private float 			m_CurrentTick;

    private GameObject		m_SprHpObject;
    public GameObject       m_PrbObject;
    public float m_TempSight;
    private float			m_Offset = 0.1f;

    /// <summary>
    /// Edge margins in pixels: a unit whose base projects within 10 of the left or right edge, or
    /// 30 of the top or bottom, loses its bar.
    /// </summary>
    public float m_InvisibleX = 10;
    public float m_InvisibleY = 30;
    private float fCharCollHight;
    //*****************************************//

    //*****************************************//
    private UIRoot			m_UiRoot;									//
    /// <summary>
    /// When non-zero, screen coordinates are multiplied by this before use as UI positions.
    /// </summary>
    private float 			m_PixelRatio;

    public GameObject sprHPObject
    {
        get
        {
            return m_SprHpObject;
        }
    }
    //*****************************************//

    private static float 			m_depth = 0;							//

    void OnDestroy()
    {
        m_Target = null;
    }

    /// <summary>
    /// LateUpdate does nothing until WaitForUIRoot sets m_UiRoot. A null target or info only logs
    /// and leaves the object unset.
    /// </summary>
    public void Initialize(Unit target, HpInfo hpInfo)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target in HpObject::Initialize");
            return;
        }

        if (hpInfo == null)
        {
            DebugFileLogger.LogError("null == hpInfo");
            return;
        }

        m_HpInfo = hpInfo;
        m_Target = new Ev.WeakReferenceEx<Unit>() { Target = target };

        if (m_Target == null)
        {
            DebugFileLogger.LogError("m_Target == null");
            return;
        }

        m_TargetTr = m_Target.Target.transform;

        isplay 		= false;
        ispuase 	= false;
        isstop 		= false;

        CoroutineEx.StartCoroutineEx(this, "WaitForUIRoot", null, null);
    }

    public IEnumerator WaitForUIRoot()
    {
        // The UI root may not exist yet when the bar is created, so setup waits until the current
        // game state has one.
        yield return new Ev.WaitForCondition(() => GameStateMgr.instance.currentGameState.uiRoot != null);

        m_UiRoot = GameStateMgr.instance.currentGameState.uiRoot.GetComponent<UIRoot>();
        if (m_UiRoot == null)
        {
            DebugFileLogger.LogError("m_UiRoot == null");
            yield break;
        }

        m_PixelRatio = m_UiRoot.pixelSizeAdjustment;

        BuildHpObject();

        Pos3Dto2D();

        // Both values are cast to float so the ratio is not truncated to 0 or 1; maxHp must be
        // non-zero.
        UpdateHp((float)m_HpInfo.prevHp.Get() / (float)m_HpInfo.maxHp.Get());
    }

    private void BuildHpObject()
    {
        // Expects the first child to hold a child named Foreground, whose UISprite UpdateHp fills.
        m_SprHpObject = gameObject.transform.GetChild(0).FindChild("Foreground").gameObject;

        if (m_SprHpObject == null)
        {
            DebugFileLogger.LogError("m_SprHpObject == null");
            return;
        }
    }

    public void Play()
    {
        isplay = true;
    }

    public void Stop()
    {
        isstop = true;
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void Pause(float time = 0f)
    {
        ispuase = true;
    }
    /// <summary>
    /// Clearing the target first makes LateUpdate and UpdateHp return early while the object sits
    /// in UnitMgr's pool.
    /// </summary>
    public void Restore()
    {
        //pool에 돌려준다
        m_Target = null;
        UnitMgr.instance.RestoreHpObject(this);
    }

    public void Resume()
    {
        ispuase = false;
        isstop = false;
    }

    public void Reset()
    {

    }

    public void Clear()
    {
        m_Target = null;
    }

    public Boolean IsPlay()
    {
        return isplay;
    }

    public Boolean IsPause()
    {
        return ispuase;
    }

    public Boolean IsStop()
    {
        return isstop;
    }

    /// <summary>
    /// Projects a point the CharacterController's height plus m_Offset above the target's origin,
    /// then shifts it so the screen centre is the origin. Example: ratio 0, a 1280x720 screen and a
    /// projection at (800, 500) give local position (160, 140).
    /// </summary>
    private void Pos3Dto2D()
    {
        // ui의 루트가 full screen이면 해상도 비율을 사용하도록 한다.
        CharacterController fCharColl = m_Target.Target.gameObject.GetComponent<CharacterController>();
        fCharCollHight = fCharColl.height + m_Offset;
        v3Dto2DPos = (m_PixelRatio != 0 ? Camera.main.WorldToScreenPoint(new Vector3(m_TargetTr.position.x, m_TargetTr.position.y + fCharCollHight, m_TargetTr.position.z))
            * m_PixelRatio : Camera.main.WorldToScreenPoint(new Vector3(m_TargetTr.position.x, m_TargetTr.position.y + fCharCollHight, m_TargetTr.position.z)));
        float centerWidth = m_PixelRatio != 0 ? Screen.width / 2f * m_PixelRatio : Screen.width / 2f;
        float centerHeight = m_PixelRatio != 0 ? Screen.height / 2f * m_PixelRatio : Screen.height / 2f;
        Vector3 newPos = new Vector3(v3Dto2DPos.x - centerWidth, v3Dto2DPos.y - centerHeight, -m_depth);
        transform.localPosition = newPos;
        ChkVisibleUnit();
    }
    private Vector3 v3Dto2DPos = Vector3.zero;//3D->2D 을 한 좌표.
    private void ChkVisibleUnit()
    {
        // Without a live target or local player, visibility is left as it is.
        if (m_Target == null || !m_Target.IsAlive)
            return;
        if (UnitMgr.instance == null || UnitMgr.instance.me == null || !UnitMgr.instance.me.IsAlive)
            return;
        m_TargetTr = m_Target.Target.transform;
        // The edge test uses the unit's base position, not the raised bar point.
        Vector3 viewPos = Camera.main.WorldToScreenPoint(m_TargetTr.position);
        if (viewPos.x < m_InvisibleX || viewPos.y < m_InvisibleY || viewPos.x > (Camera.main.pixelWidth - m_InvisibleX) || viewPos.y > (Camera.main.pixelHeight - m_InvisibleY))
        {
            m_PrbObject.SetActive(false);
            return;
        }
        float sqrDistance;
        // Squared distances avoid a square root. Example: sight range 10 gives 100, so a unit 12
        // away (144) is hidden.
        sqrDistance    = (m_TargetTr.position - UnitMgr.instance.me.Target.transform.position).sqrMagnitude;
        m_TempSight = UnitMgr.instance.me.Target.unitInfo.sightRange;
        if (sqrDistance > m_TempSight * m_TempSight)
        {
            m_PrbObject.SetActive(false);
            return;
        }
        m_PrbObject.SetActive(true);
    }

    void LateUpdate()
    {
        if (m_UiRoot == null)
            return;
        
        if (m_Target == null)
            return;

        if (!m_Target.IsAlive)
            return;

        if (m_Target != null && !m_Target.Target.isAlive && m_Target.Target != null)
        {
            m_PrbObject.SetActive(false);
        }
        else
        {
            m_PrbObject.SetActive(true);
        }

        // This check runs after the alive check and also keeps the bar hidden for a dead unit.
        if (m_Target.Target.gameObject.activeSelf == false || !m_Target.Target.isAlive)
            m_PrbObject.SetActive(false);
        else
            m_PrbObject.SetActive(true);

        if (!m_Target.Target.isAlive)
            return;

        // Repositioning waits until GameTime.delta adds up to m_UpdateTick, then the count
        // restarts.
        m_CurrentTick += GameTime.delta;
        if (m_CurrentTick < m_UpdateTick)
        {
            return;
        }

        m_CurrentTick = 0.0f;

        // ChkVisibleUnit runs inside this, so on frames that reach it, its edge and sight checks
        // decide the final visibility.
        Pos3Dto2D();
    }

    //******************************************************//
    public void UpdateHp(float normalizeHp)
    {
        UISprite sprHp = m_SprHpObject.GetComponent<UISprite>();
        if (sprHp == null)
        {
            DebugFileLogger.LogError("sprHp == null");
            return;
        }

        if (m_Target == null)
            return;

        if (m_Target.Target.teamType == TeamTypes.Enemy)
        {
            sprHp.spriteName = "ingame_boss_hp";
        }
        else
        {
            sprHp.spriteName = "ingame_ch_hp_fill";
        }

        sprHp.fillAmount = normalizeHp;

        sprHp.UpdateUVs(true);
    }

    /// <summary>
    /// Animates the fill from prevHp/maxHp to curHp/maxHp over HpUpTime seconds of GameTime. It
    /// updates the given sprite and the given HpObject each frame, and either may be null. A curHp
    /// of zero or less empties both at once.
    /// </summary>
    IEnumerator UpdateHpNow(GameObject pgbObj, HpObject hpObject, int prevHp, int curHp, int maxHp)
    {
        float disthp = curHp;
        float flowTime = GameTime.playTime;

        UISprite sprPgb = null;

        if (null != pgbObj)
        {
            sprPgb = pgbObj.GetComponent<UISprite>();
        }

        if (curHp <= 0)
        {
            if (null != sprPgb)
            {
                sprPgb.fillAmount = 0.0f;
            }

            if (null != hpObject)
            {
                hpObject.UpdateHp(0.0f);
            }

            yield break;
        }

        float fromFillAmount = (float)prevHp / (float)maxHp;
        float targetFillAmount = (float)disthp / (float)maxHp;

        float currentTime = 0.0f;
        float HpUpTime = 0.5f;

        // Example: prev 80, cur 40 and max 100 run from 0.8 to 0.4; after 0.25 seconds currentTime
        // is 0.5 and the fill 0.6. After 0.5 seconds the exact target is set, so uneven frame
        // steps cannot leave it short.
        while (true)
        {
            if (GameTime.playTime - flowTime > HpUpTime)
            {
                if (null != sprPgb)
                {
                    sprPgb.fillAmount = targetFillAmount;
                }

                if (null != hpObject)
                {
                    hpObject.UpdateHp(targetFillAmount);
                }

                yield break;
            }
            else
            {
                currentTime += GameTime.delta / HpUpTime;
                currentTime = Mathf.Clamp01(currentTime);

                float amount = Mathf.Lerp(fromFillAmount, targetFillAmount, currentTime);

                if (null != sprPgb)
                {
                    sprPgb.fillAmount = amount;
                }

                if (null != hpObject)
                {
                    hpObject.UpdateHp(amount);
                }

                yield return null;
            }
        }
    }
    //******************************************************//
}
