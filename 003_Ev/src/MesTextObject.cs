/*
 * Floating sprite label that shows a status-effect name above a unit. Initialize picks the sprite
 * named after the lower-cased effect type, places the label over the target in UI coordinates and
 * starts MesTextMove, which scales it in and then returns it to MesMgr's pool. Restore hands the
 * label back to the pool, while Release only clears references and stops coroutines.
 */
using UnityEngine;
using System.Collections;

public class MesTextObject : MonoBehaviour
{
    /// <summary>
    /// Static and only ever increased, so each new label sits slightly further along z (-10, then
    /// -10.01, and so on) than the one before.
    /// </summary>
    private static float m_depth = 0;
    private float m_depthStep = 0.01f;

    public int keyId
    {
      get
      {
          return m_KeyId;
      }
      set
      {
          m_KeyId = value;
      }
    }

    private void Start()
    {

    }

    private void Update()
    {
    }

    public void Initialize(Unit target, MesTypes mestype)
    {
        // A dead target skips placement, and the label goes straight back to the pool.
        if (!target.isAlive)
        {
            Restore();
            return;
        }

        gameObject.SetActive(false);
		if (null == target)
		{
			DebugFileLogger.LogError("null == target in MesTextObject::Initialize");
		}

		string mesTextStr = mestype.ToString ();

        m_sprite = GetComponent<UISprite>();
        m_sprite.spriteName = mesTextStr.ToLower();
		
        m_sprite.MakePixelPerfect();

		if (null == target)
		{
			DebugFileLogger.LogError("null == target in MesTextObject::Initialize");
		}

		m_Target = target;
        m_TargetTr = target.transform;

		fScreanWidth =(float) Screen.width;
		fScreanHeight = (float) Screen.height;
		Pos3Dto2D ();
		gameObject.name = string.Format("MesText{0}", m_KeyId);
		this.StartCoroutineEx("MesTextMove", null, null);
    }

    /// <summary>
    /// Projects a point 1.5 character-controller heights above the target to screen space, turns it
    /// into a 0 to 1 fraction and then into coordinates centred on the screen middle. For example,
    /// x 960 on a 1920-wide screen with ScreenEx.width 1280 becomes 640 - 640 = 0.
    /// </summary>
    private void Pos3Dto2D()
    {
		CharacterController charCol = m_Target.gameObject.GetComponent<CharacterController>();
        fCharCollHight = charCol.height * 1.5f;
        v3Dto2DPos = Camera.main.WorldToScreenPoint(new Vector3(m_TargetTr.position.x, m_TargetTr.position.y + fCharCollHight, m_TargetTr.position.z));

        posXrateTemp = v3Dto2DPos.x / fScreanWidth;
        posYrateTemp = v3Dto2DPos.y / fScreanHeight;

        tempScreanX = ScreenEx.width * posXrateTemp - ScreenEx.width / 2f;
        tempScreanY = ScreenEx.height * posYrateTemp - ScreenEx.height / 2f;

        transform.localPosition = new Vector3(tempScreanX, tempScreanY, -10 - m_depth);
        m_depth += m_depthStep;

        gameObject.SetActive(true);
    }

    IEnumerator MesTextMove()
    {
        float tempTime = 0.2f;

        // The prefab's scale is the end value: the label starts at scale one and tweens to it over
        // 0.2 s, then stays visible another 0.2 s before hiding.
        Vector3 scale = transform.localScale;
        
        transform.localScale = Vector3.one;
        iTween.ScaleTo(gameObject, scale, tempTime);

        yield return new Ev.WaitForSeccond(tempTime * 2f);

        gameObject.SetActive(false);

        Restore();
    }

    public void Restore()
    {
        m_TargetTr = null;
        m_Target = null;
        this.StopAllCoroutineEx();
        MesMgr.instance.RestoreMesTextObject(this);
    }

    public void Release()
    {
        m_TargetTr = null;
        m_Target = null;
        this.StopAllCoroutineEx();
    }

    private UISprite m_sprite = null;
    private Unit m_Target = null;
    private Transform m_TargetTr = null;
    private Vector3 v3Dto2DPos = Vector3.zero;
    private float fCharCollHight = 0;
    private float posXrateTemp = 0;
    private float posYrateTemp = 0;
    private float fScreanWidth = 0;
    private float fScreanHeight = 0;
    private float tempScreanX = 0;
    private float tempScreanY = 0;

	int m_KeyId = 0;
}
