/*
 * Keeps a shadow object following a Unit, held through a weak reference. Each LateUpdate copies
 * the target's active state, moves the shadow under the target's parent and places it 0.01 above
 * the target's local position. When the shadow or its target is gone, Restore resets the id and
 * hands the object back to UnitMgr. Initialize links target and shadow both ways and then
 * activates the shadow.
 */
using UnityEngine;

public class ShadowObject : MonoBehaviour
{
    private Ev.WeakReferenceEx<Unit> m_Target;

    public int mShadowID = -1;

    bool isplay = false;
    bool ispuase = false;
    bool isstop = false;

    void Start()
    {
    }

    void LateUpdate()
    {
        if (m_Target == null)
        {
            DebugFileLogger.LogError("m_Target == null");
            return;
        }

        if (gameObject == null)
        {
            Restore();
            return;
        }

        // A lost target returns the shadow to UnitMgr instead of only hiding it.
        if (m_Target.Target == null)
        {
            Restore();
            return;
        }

        gameObject.SetActive(m_Target.Target.gameObject.activeSelf);

        // m_Target 이 파괴되는 경우에 발생.
        if (m_Target.IsAlive == false)
        {
            DebugFileLogger.LogError("m_Target.IsAlive == false");
            gameObject.SetActive(false);
            return;
        }

        // 무덤.
        if (m_Target.Target.isAlive == false)
        {
            gameObject.SetActive(false);
            return;
        }

        ShadowPostion();
    }

    public void OnDestroy()
    {
        m_Target = null;
        isplay = false;
        ispuase = false;
        isstop = false;
    }

    public void Play()
    {
        gameObject.SetActive(true);
    }

    public void Stop()
    {
        isstop = true;
    }

    public void Show()
    {
        gameObject.SetActive(false);
    }

    public void Hide()
    {
        gameObject.SetActive(true);
    }

    public void Pause(float time = 0)
    {
        ispuase = true;
    }

    public void Restore()
    {
        // -1 marks the shadow as unassigned before it goes back to UnitMgr.
        mShadowID = -1;
        gameObject.SetActive(false);
        UnitMgr.instance.RestoreShadowObject(this);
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

    public bool IsPlay()
    {
        return isplay;
    }

    public bool IsPause()
    {
        return ispuase;
    }

    public bool IsStop()
    {
        return isstop;
    }

    public void Initialize(Unit target, int id)
    {
        m_Target = target;
        mShadowID = id;

        // An id of 3 names the object "shadow3".
        this.name = "shadow"+mShadowID.ToString();
        target.shadowObjet = gameObject;

        ShadowPostion();

        Play();
    }

    void ShadowPostion()
    {
        // Sharing the target's parent lets local coordinates be copied directly; the 0.01 lift
        // keeps the shadow just above the unit.
        transform.parent = m_Target.Target.transform.parent;
        transform.localPosition = new Vector3(m_Target.Target.transform.localPosition.x, m_Target.Target.transform.localPosition.y + 0.01f,
                                              m_Target.Target.transform.localPosition.z);
    }
}
