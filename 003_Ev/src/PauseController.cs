/*
 * Freezes the animation of the Unit on the parent object for a set number of seconds and then
 * resumes it. ApplyPause pauses the animation and starts the Pausing coroutine through
 * CoroutineEx. Pausing waits and then resumes, while CancelPause stops that wait and resumes at
 * once. After Release drops the unit, the other methods only log an error.
 */
using System.Collections;
using UnityEngine;

public class PauseController : MonoBehaviour
{

    private Unit m_Unit = null;
    private float m_PauseTime = 0.0f;




    void Start()
    {
        m_Unit = gameObject.transform.parent.GetComponent<Unit>();
        if (null == m_Unit)
        {
            // Without a Unit on the parent object, the component removes itself at once.
            DestroyImmediate(this);
            DebugFileLogger.LogError("null == m_Unit");
            return;
        }
    }




    /** 
    概要：休憩処理をはじめる。
    @param pauseTime 休憩時間（秒）。
    */
    public void ApplyPause(float pauseTime)
    {
        // The time is stored before the checks, so it changes even when no pause starts; Pausing
        // reads this shared field when it reaches its wait.
        m_PauseTime = pauseTime;

        if (null == m_Unit)
        {
            DebugFileLogger.LogError("null == m_Unit");
            return;
        }
        // A dead unit is not paused, and no coroutine is started.
        if (!m_Unit.isAlive)
        {
            return;
        }
        if (null == m_Unit.animationController)
        {
            DebugFileLogger.LogError("null == m_Unit.animationController");
            return;
        }

        m_Unit.animationController.Pause();

        CoroutineEx.StartCoroutineEx(this, "Pausing", null, null);
    }

    public void CancelPause()
    {
        if (null == m_Unit)
        {
            DebugFileLogger.LogError("null == m_Unit");
            return;
        }
        if (!m_Unit.isAlive)
        {
            DebugFileLogger.Log("m_Unit.isAlive == false");
            return;
        }
        if (null == m_Unit.animationController)
        {
            DebugFileLogger.LogError("null == m_Unit.animationController");
            return;
        }

        if (CoroutineEx.IsCoroutineEx(this, "Pausing"))
        {
            CoroutineEx.StopCoroutineEx(this, "Pausing");
        }

        m_Unit.animationController.Resume(1.0f);
    }

    private IEnumerator Pausing()
    {
        if (null == m_Unit)
        {
            DebugFileLogger.LogError("null == m_Unit");
            yield break;
        }
        if (!m_Unit.isAlive)
        {
            DebugFileLogger.Log("m_Unit.isAlive == false");
            yield break;
        }
        if (null == m_Unit.animationController)
        {
            DebugFileLogger.LogError("null == m_Unit.animationController");
            yield break;
        }

        yield return new Ev.WaitForSeccond(m_PauseTime);

        if (null == m_Unit)
        {
            DebugFileLogger.LogError("null == m_Unit");
            yield break;
        }
        if (null == m_Unit.animationController)
        {
            DebugFileLogger.LogError("null == m_Unit.animationController");
            yield break;
        }
        // When ApplyPause runs again during a pause, several Pausing runs exist. One that finishes
        // while CoroutineEx still counts another leaves the resume to the last run, e.g. pauses of
        // 2 s at time 0 and 3 s at time 1 resume at time 4.
        if (CoroutineEx.GetCoroutineCount(this, "Pausing") == 1)
        {
            m_Unit.animationController.Resume(1.0f);
        }
    }

    public void Release()
    {
        m_Unit = null;
        CoroutineEx.StopAllCoroutineEx(this);
    }
}
