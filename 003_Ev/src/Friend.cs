/*
 * Timer component that, once Play is called, waits a fixed time and then sends its owner Unit into
 * DisappearAction if that unit is still alive, after which it destroys itself. Initialize should
 * run before Play: it stores the owner through a weak reference and sets the delay, and a null
 * owner removes the component at once. The coroutine is started, checked and stopped by name
 * through CoroutineEx, so OnDestroy can stop a wait that is still pending.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Friend.
/// </summary>
public class Friend : MonoBehaviour
{
    #region member variable

    private float m_Time;
    private Ev.WeakReferenceEx<Unit> m_Friend;
    private Unit m_TempUnit;
    #endregion

    #region function

    /// <summary>
    /// Initialize the specified owner.
    /// </summary>
    /// <param name="owner">Owner.</param>
    public void Initialize(Unit owner)
    {
        if (null == owner)
        {
            DebugFileLogger.LogError("owner == null");
            Object.DestroyImmediate(this);
            return;
        }

        // Delay in seconds before the owner is sent away; the zero check below only matters if
        // this value is changed.
        m_Time = 15f;

        if (0 == m_Time)
        {
            DebugFileLogger.LogError("m_Time == 0");
            Object.DestroyImmediate(this);
            return;
        }
        m_Friend = new Ev.WeakReferenceEx<Unit>();
        m_Friend.Target = owner;

        if (null == m_Friend)
        {
            DebugFileLogger.LogError("m_Friend == null");
            Object.DestroyImmediate(this);
            return;
        }
    }

    /// <summary>
    /// Call when on destroy.
    /// </summary>
    public void OnDestroy()
    {
        if (CoroutineEx.IsCoroutineEx(this, "PlayNow"))
        {
            CoroutineEx.StopCoroutineEx(this, "PlayNow");
        }
    }

    /// <summary>
    /// Play this instance.
    /// </summary>
    public void Play()
    {
        CoroutineEx.StartCoroutineEx(this, "PlayNow");
    }

    /// <summary>
    /// Plays it now.
    /// </summary>
    /// <returns>The now.</returns>
    private IEnumerator PlayNow()
    {
        yield return new Ev.WaitForSeccond(m_Time);

        // Holds the coroutine until Initialize has assigned the weak reference.
        yield return new Ev.WaitForCondition(() => {
            return null != m_Friend;
        });
        
		if (null == m_Friend)
        {
            DebugFileLogger.LogError("m_Friend == null");
            Destroy(this);
            yield break;
        }

        // Checked before Target is read; if it fails the component is destroyed without touching
        // the unit.
        if (false == m_Friend.IsAlive)
        {
            DebugFileLogger.LogError("m_Friend.IsAlive == false");
            Destroy(this);
            yield break;
        }

        m_TempUnit = m_Friend.Target;
        if (null == m_TempUnit.fsm)
        {
            DebugFileLogger.LogError("m_Friend.fsm == null");
            Destroy(this);
            yield break;
        }

        // A unit whose own isAlive flag is false is left alone, but the component is still
        // released.
        if (m_TempUnit.isAlive)
        {
            m_TempUnit.fsm.SetAction(FSMStateActionTypes.DisappearAction);
        }
        Release();
    }

    /// <summary>
    /// Release this instance.
    /// </summary>
    public void Release()
    {		
        Destroy(this);
    }

    #endregion
}
