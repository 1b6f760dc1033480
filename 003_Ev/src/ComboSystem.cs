/*
 * Drives the on-screen combo counter: ComboUpCnt receives the game's combo total, and each Update
 * moves the shown count up by at most one toward it, then plays a pop-in scale, a shrink-out and a
 * praise-text animation. Update runs three timed phases in order, all measured against
 * GameTime.playTime: view (m_StartAni), disappear (m_EndAni), then text (m_EndTextAni). When 0.7 s
 * passes with no new hit, the view phase ends, or a lone single hit is cleared without showing
 * anything. Start must run InitData before InitObject because InitObject scales by m_ScaleSize and
 * m_TextScaleSize, and InitOffImage needs the sprites InitObject finds.
 */
using UnityEngine;
using System.Collections.Generic;

public class ComboSystem : MonoBehaviour
{
    /// <summary>
    /// Bounds for the shown count; ints are cast to this enum for comparison, so nothing above 99
    /// is ever displayed.
    /// </summary>
    enum ComboMax
    {
        Min = 0,
        Max = 99,
    }
    /// <summary>
    /// Only the member names are used, as sprite names for the praise text; the thresholds in
    /// ComboPraiseString are written there as literals.
    /// </summary>
    enum ComboStringTypes
    {
        d_good = 1,
        d_nice = 5,
        d_excellent = 15,
        d_crazy = 30,
        d_awesome = 50,
        d_99 = 99,
    }
    /// <summary>
    /// Member names are the digit sprite names, indexed by digit value 0 to 9; Max (10) sizes
    /// m_AtlasNames.
    /// </summary>
    enum ComboCountStringTypes
    {
        combo_c_0 = 0,
        combo_c_1,
        combo_c_2,
        combo_c_3,
        combo_c_4,
        combo_c_5,
        combo_c_6,
        combo_c_7,
        combo_c_8,
        combo_c_9,

        Max,
    }
    /// <summary>
    /// Names of the digit child objects, where the value is the digit position: 0 for ones, 1 for
    /// tens.
    /// </summary>
    enum ComboDsprNameTypes
    {
        dspr_1 = 0,
        dspr_10,

        Max,
    }
    /// <summary>
    /// Names of the background, hit-label and praise-word children looked up in InitObject.
    /// </summary>
    enum DsprStringNameTypes
    {
        dspr_combo_bg = 0,
        dspr_text_hit,
        dspr_text_word,
    }
    /// <summary>
    /// Names of the digit group children, where the value is the digit count minus one: grp_1 shows
    /// one digit, grp_10 shows two.
    /// </summary>
    enum ComboPerfapTypes
    {
        grp_1 = 0,
        grp_10,

        Max,
    }

    /// <summary>
    /// Maximum digit count, matching the cap of 99; it sizes every per-digit array.
    /// </summary>
    private const int cNUMBER = 2;
    /// <summary>
    /// Start scale is the rest scale times m_ScaleSize (2), so a new digit pops in at double size
    /// and settles back.
    /// </summary>
    private Vector3 m_VecStartScaleSize = Vector3.one;
    private Vector3 m_VecEndScaleSize = Vector3.one;
    /// <summary>
    /// Play time of the last count increase; every phase timing in Update is measured from it.
    /// </summary>
    private float m_CurrentTime;
    private float m_NowTime;
    private float m_AfterTime;
    private float m_EndingTime;
    private float m_EndTextTime;
    private float m_ScaleSize;
    private float m_MaxScaleTime;
    /// <summary>
    /// m_CurrentCount is the value on screen and m_NowCount the target from ComboUpCnt; the gap
    /// between them closes by one per frame.
    /// </summary>
    private int m_CurrentCount;
    private int m_NowCount;
    /// <summary>
    /// Seconds without a new hit before the counter starts to disappear (0.7, set in InitData).
    /// </summary>
    private float m_ComboNoCountTime;

    /// <summary>
    /// Per-position digit child names, filled from ComboDsprNameTypes in InitObject.
    /// </summary>
    private string[] m_DsprNames = new string[cNUMBER];
    /// <summary>
    /// Digit sprite names indexed by digit value, for example index 7 holds "combo_c_7".
    /// </summary>
    private string[] m_AtlasNames = new string[(int)ComboSystem.ComboCountStringTypes.Max];

    /// <summary>
    /// Digit group objects indexed by digit count minus one.
    /// </summary>
    private GameObject[] m_CombosGrp = new GameObject[cNUMBER];
    /// <summary>
    /// Key is the ComboPerfapTypes value; the array holds that group's digit children by position,
    /// and grp_1's tens slot stays null.
    /// </summary>
    private Dictionary<int, GameObject[]> m_DicComboGrps = new Dictionary<int, GameObject[]>();

    /// <summary>
    /// Digit count minus one of the group now shown; it selects which children the scale animations
    /// touch.
    /// </summary>
    private int m_ObjectNum;
    private GameObject m_GoBackSpr;
    private Vector3 m_VecBackScale;

    private GameObject m_GoHitSpr;
    private Vector3 m_VecHitScale;

    private GameObject m_GoTextSpr;
    private Vector3 m_VecEndTextScale;
    /// <summary>
    /// Text start scale is the rest scale times m_TextScaleSize (1.4), so the praise word shrinks
    /// into place.
    /// </summary>
    private Vector3 m_VecStartTextScale;
    /// <summary>
    /// Sprite name picked by ComboPraiseString for each count, shown only once the digits have
    /// disappeared; null means no text.
    /// </summary>
    private string m_TextSpriteName;
    private float m_TextScaleSize;
    
    /// <summary>
    /// Total length of the three text phases: 0.1 pop-in, 0.5 hold and 0.2 shrink, 0.8 s in all.
    /// </summary>
    private float m_TotalTextAniTime;
    private float m_FirstTextAniTime;
    private float m_SecondTextAniTime;
    private float m_ThirdTextAniTime;

    /// <summary>
    /// m_ComboCntOne marks that only one hit has been counted, which is never displayed on its own.
    /// </summary>
    bool m_ComboCntOne;  // 콤보 카운트 1개
    bool m_StartAni;    // 연출 시작
    bool m_EndAni;      // 이펙트 끝
    bool m_EndTextAni;  // 텍스트 끝

	/// <summary>
	/// The object deactivates itself after setup and is reactivated from outside when combos
	/// arrive.
	/// </summary>
	void Start () 
    {
        m_StartAni = false;
        m_EndAni = false;

        InitData();
        InitObject();
        InitOffImage();
        gameObject.SetActive(false);
	}
	
	void Update () 
    {
        // Advance the shown count first so m_CurrentTime is fresh before the idle time is measured
        // this frame.
        ComboCntCurrentUp();

		m_NowTime = GameTime.playTime;

        m_AfterTime = m_NowTime - m_CurrentTime;

        // A lone single hit that times out is cleared without playing the disappear or text
        // phases.
        if(m_ComboCntOne && m_AfterTime > m_ComboNoCountTime)
        {
            InitData();
            InitOffImage();

            return;
        }

        // InitData also clears m_StartAni and the counts, so after this the view phase stops and
        // only the disappear phase runs.
        if( m_AfterTime > m_ComboNoCountTime && m_StartAni)
        {
            InitData();
            m_EndingTime = m_NowTime;
            m_EndAni = true;
        }

        if( m_StartAni )
        {
            ComboViewAni(m_AfterTime);
        }

        if( m_EndAni )
        {
            ComboDisappearAni(m_NowTime - m_EndingTime);
            // Re-stamped every frame of the disappear phase, so the text timer starts on the frame
            // the disappear phase hands over.
            m_EndTextTime = m_NowTime;
        }

        if(m_EndTextAni)
        {
            ComboTextAni(m_NowTime - m_EndTextTime);
        }
	}

    /// <summary>
    /// Drops the arrays and the group map; the counter cannot animate again after this call.
    /// </summary>
    public void Release()
    {
        m_DsprNames = null;
        m_AtlasNames = null;
        m_CombosGrp = null;

        m_DicComboGrps.Clear();
        m_DicComboGrps = null;
        
    }

#region Data_, Init_ - 초기화 함수들
    /// <summary>
    /// 데이터 초기화 함수
    /// </summary>
    private void InitData()
    {
        // Called from Start, from Update on timeout and from the end of a combo; besides timers
        // and flags it calls GameMain.instance.ComboClear, so the game's combo count is reset too.
        m_ScaleSize = 2.0f;         // 커지는 정도
        m_MaxScaleTime = 0.1f;      // 커지는 시간

        m_CurrentTime = 0f;
        m_NowTime = 0f;
        m_AfterTime = 0f;
        m_EndingTime = 0f;
        m_EndTextTime = 0f;

        m_CurrentCount = 0;
        m_NowCount = 0;

        GameMain.instance.ComboClear();

        m_ComboNoCountTime = 0.7f;  // 카운트 안됐을떄 시간
        m_ComboCntOne = false;      // 카운트 1개
        m_StartAni = false;         // 연출 시작
        m_EndAni = false;           // 이펙트 끝
        m_EndTextAni = false;       // 텍스트 끝

        m_TextScaleSize = 1.4f;
        m_FirstTextAniTime = 0.1f;
        m_SecondTextAniTime = 0.5f;
        m_ThirdTextAniTime = 0.2f;
        // With the values above, 0.1 + 0.5 + 0.2 = 0.8 s.
        m_TotalTextAniTime = m_FirstTextAniTime + m_SecondTextAniTime + m_ThirdTextAniTime;
    }

    private void InitAniBool()
    {
        m_ComboCntOne = false;      // 카운트 1개
        m_StartAni = false;         // 연출 시작
        m_EndAni = false;           // 이펙트 끝
        m_EndTextAni = false;       // 텍스트 끝
    }

    /// <summary>
    /// 이미지 끄는 함수
    /// </summary>
    private void InitOffImage()
    {
        // Returns every digit child to its rest scale and hides all sprites and groups;
        // m_ObjectNum is reset to the one-digit group.
        foreach (KeyValuePair<int, GameObject[]> childs in m_DicComboGrps)
        {
            for (int i = 0; i < childs.Value.Length; i++ )
            {
                if(null != childs.Value[i])
                {
                    childs.Value[i].transform.localScale = m_VecEndScaleSize;
                }
            }
        }

        m_ObjectNum = 0;

        m_GoBackSpr.transform.localScale = m_VecBackScale;
        m_GoHitSpr.transform.localScale = m_VecHitScale;
        m_GoTextSpr.transform.localScale = m_VecEndTextScale;

        m_GoBackSpr.SetActive(false);
        m_GoHitSpr.SetActive(false);
        m_GoTextSpr.SetActive(false);
        m_CombosGrp[(int)ComboDsprNameTypes.dspr_1].SetActive(false);
        m_CombosGrp[(int)ComboDsprNameTypes.dspr_10].SetActive(false);
    }
    /// <summary>
    /// 오브젝트 초기화
    /// </summary>
    private void InitObject()
    {
        // The children must be named after DsprStringNameTypes members; a missing child makes
        // .gameObject throw.
        m_GoBackSpr = transform.FindChild(DsprStringNameTypes.dspr_combo_bg.ToString()).gameObject;
        m_GoHitSpr = transform.FindChild(DsprStringNameTypes.dspr_text_hit.ToString()).gameObject;
        m_GoTextSpr = transform.FindChild(DsprStringNameTypes.dspr_text_word.ToString()).gameObject;
        m_VecBackScale = m_GoBackSpr.transform.localScale;
        m_VecHitScale = m_GoHitSpr.transform.localScale;
        m_VecEndTextScale = m_GoTextSpr.transform.localScale;
        // The rest scale read from the object in the scene is used as the scale the text shrinks
        // back to.
        m_VecStartTextScale = m_VecEndTextScale * m_TextScaleSize;
        // 찾을 이름 저장
        foreach (ComboDsprNameTypes type in System.Enum.GetValues(typeof(ComboDsprNameTypes)))
        {
            if (ComboDsprNameTypes.Max == type)
                continue;
            m_DsprNames[(int)type] = type.ToString();
        }
        // 바꿀 이름 저장
        foreach (ComboCountStringTypes type in System.Enum.GetValues(typeof(ComboCountStringTypes)))
        {
            if (ComboCountStringTypes.Max == type)
                continue;
            m_AtlasNames[(int)type] = type.ToString();
        }
        // 자릿수 오브젝트 및 스프라이트 저장
        foreach (ComboPerfapTypes type in System.Enum.GetValues(typeof(ComboPerfapTypes)))
        {
            if (ComboPerfapTypes.Max == type)
                continue;
            GameObject obj = transform.FindChild(type.ToString()).gameObject;
            m_CombosGrp[(int)type] = obj;
            GameObject[] childs = new GameObject[cNUMBER];

            foreach (ComboDsprNameTypes type2 in System.Enum.GetValues(typeof(ComboDsprNameTypes)))
            {
                if (ComboDsprNameTypes.Max == type2)
                    continue;
                // A group only looks up positions up to its own index, so grp_1 (0) finds dspr_1
                // and grp_10 (1) finds dspr_1 and dspr_10.
                if ((int)type >= (int)type2)
                {
                    GameObject c = obj.transform.Find(type2.ToString()).gameObject;
                    childs[(int)type2] = c;
                }
            }
            
            m_DicComboGrps.Add((int)type, childs);

        }

        // The ones digit of the two-digit group sets the shared rest scale for every digit child.
        m_VecEndScaleSize = m_DicComboGrps[(int)ComboPerfapTypes.grp_10][(int)ComboDsprNameTypes.dspr_1].transform.localScale;
        m_VecStartScaleSize = m_VecEndScaleSize * m_ScaleSize;

    }


#endregion

#region Set_ - 데이터 적용
    /// <summary>
    /// Splits the count into digits, least significant first, and logs it as battle info before
    /// drawing; counts of 0 or below return early.
    /// </summary>
    private void SetNumber(int nComboCnt)
    {
        // 자릿수 구하기
        if (ComboSystem.ComboMax.Min >= (ComboSystem.ComboMax)nComboCnt)
            return;
        int nNumbercut = nComboCnt;
        int nNumber = 0;
        int[] nParsingCnt = new int[cNUMBER];
        while (true)
        {
            // Example 47: first pass stores 7 and leaves 4, second stores 4 and leaves 0, so
            // nParsingCnt is [7, 4] and nNumber ends at 1.
            nParsingCnt[nNumber] = nNumbercut % 10;
            nNumbercut = nNumbercut / 10;

            if (0 == nNumbercut)
                break;
            ++nNumber;
        }
        // Reported on each increment, so the battle info receives every intermediate count.
        GameMain.instance.AddBattleInfo(BattleInfo_Index.COMBO, nComboCnt);
        SetComboImg(nNumber, nParsingCnt);
    }
    
    /// <summary>
    /// 콤보 이미지 적용
    /// </summary>
    /// <param name="nNumber">자릿수</param>
    /// <param name="nComboCnt">셋팅할 카운트 배열</param>
    private void SetComboImg(int nNumber, int[] nComboCnt)
    {
        // nNumber picks the group: 0 uses grp_1, 1 uses grp_10; for 47 the tens child gets
        // combo_c_4 and the ones child combo_c_7.
        GameObject obj = m_CombosGrp[nNumber];
        for (int i = 0; i <= nNumber; ++i )
        {
            if ((int)ComboPerfapTypes.Max == i)
                continue;
            GameObject cmbNumObj = GameObjectEx.FindDescendantsByName(obj, m_DsprNames[i]);
            UISprite cmbSpr = cmbNumObj.GetComponent<UISprite>();
            cmbSpr.spriteName = m_AtlasNames[nComboCnt[i]];
        }

        // Moving from one digit to two hides everything first so the one-digit group does not stay
        // visible next to the new one.
        if (m_ObjectNum - nNumber < 0)
            InitOffImage();

        m_ObjectNum = nNumber;
        if (false == obj.activeSelf)
            obj.SetActive(true);

    }

#endregion

#region ComboAni_ - 액팅적 연출
    /// <summary>
    /// 보이는 연출
    /// </summary>
    /// <param name="fAfterTime"></param>
    private void ComboViewAni(float fAfterTime)
    {
        // Scale moves from double to rest size over 0.1 s; at 0.05 s the factor is 0.5, giving 1.5
        // times rest scale, and after 0.1 s it is held at 1.
        float fLerpNumber = fAfterTime / m_MaxScaleTime;
        if (1 < fLerpNumber)
            fLerpNumber = 1.0f;
        Vector3 vScale = Vector3.Lerp(m_VecStartScaleSize, m_VecEndScaleSize, fLerpNumber);

        // Only the group now shown is scaled; its null slots are skipped.
        GameObject[] childs = m_DicComboGrps[m_ObjectNum];
        for (int i = 0; i < childs.Length; ++i)
        {
            if (null != childs[i])
            {
                childs[i].transform.localScale = vScale;
            }
        }
    }

    /// <summary>
    /// 사라지는 연출
    /// </summary>
    /// <param name="fAfterTime"></param>
    private void ComboDisappearAni(float fAfterTime)
    {
        // Over 0.1 s the digits, background and hit label shrink from their rest scales toward a
        // unit scale.
        float fLerpNumber = fAfterTime / m_MaxScaleTime;
        GameObject[] childs = m_DicComboGrps[m_ObjectNum];

        // Once past 0.1 s the digits are hidden and control passes to the text phase, which starts
        // on this same frame in Update.
        if (1 < fLerpNumber)
        {
            InitOffImage();
            m_EndAni = false;
            m_EndTextAni = true;
            SetComboText();
            return; 
        }
        
        for (int i = 0; i < childs.Length; ++i)
        {
            if (null != childs[i])
            {
                childs[i].transform.localScale = Vector3.Lerp(m_VecEndScaleSize, Vector3.one, fLerpNumber);
            }
        }
        m_GoBackSpr.transform.localScale = Vector3.Lerp(m_VecBackScale, Vector3.one, fLerpNumber);
        m_GoHitSpr.transform.localScale = Vector3.Lerp(m_VecHitScale, Vector3.one, fLerpNumber);
    }

    /// <summary>
    /// 비교연출 텍스트 적용
    /// </summary>
    private void SetComboText()
    {
        // With no praise name chosen, the text sprite stays hidden and the text phase just runs
        // out its time before the object is deactivated.
        if (null == m_TextSpriteName)
            return;

        m_GoTextSpr.GetComponent<UISprite>().spriteName = m_TextSpriteName;
        // MakePixelPerfect resizes the sprite to its image, so the rest and start scales are
        // re-read from the new size.
        m_GoTextSpr.GetComponent<UISprite>().MakePixelPerfect();
        m_VecEndTextScale = m_GoTextSpr.transform.localScale;
        m_VecStartTextScale = m_VecEndTextScale * m_TextScaleSize;
        m_GoTextSpr.SetActive(true);
    }

    /// <summary>
    /// 비교연출
    /// </summary>
    /// <param name="fAfterTime"></param>
    private void ComboTextAni(float fAfterTime)
    {
        // After 0.8 s everything is hidden and the object deactivates; between 0.1 and 0.6 s no
        // branch runs, so the text holds its rest scale.
        if (m_TotalTextAniTime < fAfterTime)
        {
            InitOffImage();
            m_EndTextAni = false;
            // 콤보 연출 끝나고 오브젝트 푸시
            gameObject.SetActive(false);
        }
        else if (0 <= fAfterTime && fAfterTime < m_FirstTextAniTime)
        {
            // Pop-in: at 0.05 s the factor is 0.5, halfway from 1.4 times rest scale to rest
            // scale.
            float fLerpNumber = fAfterTime / m_FirstTextAniTime;
            m_GoTextSpr.transform.localScale = Vector3.Lerp(m_VecStartTextScale, m_VecEndTextScale, fLerpNumber);
        }
        else if (m_FirstTextAniTime + m_SecondTextAniTime <= fAfterTime && fAfterTime < m_TotalTextAniTime)
        {
            // The factor is taken against the 0.8 s total, so in this 0.6 to 0.8 s window it runs
            // from 0.75 to 1.
            float fLerpNumber = fAfterTime / m_TotalTextAniTime;
            m_GoTextSpr.transform.localScale = Vector3.Lerp(m_VecEndTextScale, Vector3.one, fLerpNumber);
        }
    }
#endregion

    /// <summary>
    /// 콤보 갯수 외부에서 받음
    /// 99가 넘었을 때
    /// 99가 넘은 수일 경우에 현재 카운트가 99보다 크면 cnt--해서 99를 유지하고
    /// 그냥 99보다 작다면 99로 만든다.
    /// </summary>
    /// <param name="GameComboCnt"></param>
    public void ComboUpCnt(int GameComboCnt)
    {
        // Example: a total of 120 is capped to 99, and if 99 is already shown it drops to 98, so
        // the next frame steps back to 99, refreshing the timer and replaying the pop.
        m_NowCount = GameComboCnt;

        if(m_NowCount >= (int)ComboSystem.ComboMax.Max)
        {
            m_NowCount = (int)ComboSystem.ComboMax.Max;

            // Without the step back, a shown count of 99 would never be below the target again,
            // and the combo would time out despite new hits.
            if(m_CurrentCount >= 99)
            {
                m_CurrentCount--;
            }
        }
    }

    /// <summary>
    /// 콤보 카운트 현재 업
    /// </summary>
    private void ComboCntCurrentUp()
    {
        if(m_CurrentCount < m_NowCount)
        {
            // Each increment restarts the 0.7 s idle window and the 0.1 s pop-in animation.
            m_CurrentTime = GameTime.playTime;
            m_CurrentCount++;

            if (ComboMax.Max < (ComboMax)m_CurrentCount)
                m_CurrentCount = (int)ComboMax.Max;

            // The display starts at two hits; a first hit only sets m_ComboCntOne.
            if (1 < m_CurrentCount)
            {
                // A fresh run clears any leftover disappear or text phase before the new count is
                // drawn.
                if(false == m_StartAni)
                {
                    InitOffImage();
                    InitAniBool();
                }
                ComboPraiseString(m_CurrentCount);
                SetNumber(m_CurrentCount);
                m_StartAni = true;
                m_ComboCntOne = false;
                // SetNumber may call InitOffImage, which hides these sprites, so they are turned
                // back on after it.
                if(false == m_GoBackSpr.activeSelf)
                    m_GoBackSpr.SetActive(true);
                if(false == m_GoHitSpr.activeSelf)
                    m_GoHitSpr.SetActive(true);
            }
            else
            {
                m_ComboCntOne = true;
            }
        }
    }

    /// <summary>
    /// 콤보 칭찬 텍스트
    /// </summary>
    /// <param name="combocnt"></param>
    private void ComboPraiseString(int combocnt)
    {
        // Counts 2 to 5 give d_good, 6 to 15 d_nice, 16 to 30 d_excellent, 31 to 50 d_crazy, 51 to
        // 98 d_awesome and 99 d_99.
        if (99 <= combocnt)
        {
            m_TextSpriteName = ComboStringTypes.d_99.ToString();
        }
        else if (50 < combocnt)
        {
            m_TextSpriteName = ComboStringTypes.d_awesome.ToString();
        }
        else if (30 < combocnt)
        {
            m_TextSpriteName = ComboStringTypes.d_crazy.ToString();
        }
        else if (15 < combocnt)
        {
            m_TextSpriteName = ComboStringTypes.d_excellent.ToString();
        }
        else if (5 < combocnt)
        {
            m_TextSpriteName = ComboStringTypes.d_nice.ToString();
        }
        else if (1 < combocnt)
        {
            m_TextSpriteName = ComboStringTypes.d_good.ToString();
        }
        else
            m_TextSpriteName = null;
    }
}
