/*
 * Base class for one step-driven tutorial state. OnEnter attaches the owning Tutorial and resets
 * the step counter to 0. NextStep increments the counter, and subclasses wait on it inside their
 * Loop coroutines. OnLeave stops coroutines started through CoroutineEx on this object and drops
 * the Tutorial reference.
 */
using System.Collections;

using UnityEngine;

public abstract class TutorialState : MonoBehaviour
{
    protected Tutorial m_Tutorial = null;

    protected string m_TutorialName = string.Empty;
    protected string m_NextTutorialStateName = string.Empty;

    public abstract IEnumerator Loop();

    int m_Step = 0;

    public Tutorial tutorial
    {
        get
        {
            return m_Tutorial;
        }
    }

    public string tutorialName
    {
        get
        { 
            return m_TutorialName; 
        } 
        set 
        {
            m_TutorialName = value; 
        }
    }

    public string nextTutorialStateName
    {
        get
        { 
            return m_NextTutorialStateName; 
        } 
        set 
        { 
            m_NextTutorialStateName = value;
        }
    }

    public int step
    {
        get
        {
            return m_Step;
        }
        // Only subclasses can set the step directly; outside code can advance it only by one at a
        // time through NextStep.
        protected set
        {
            m_Step = value;
        }
    }

    public void NextStep()
    {
        m_Step++;
    }

    /// <summary>
    /// A null argument keeps any Tutorial set earlier, but the step is reset either way.
    /// </summary>
    public virtual void OnEnter( Tutorial tutorial = null )
    {
        if( null != tutorial ) {
            m_Tutorial = tutorial;
        }

        m_Step = 0;
    }

    public virtual void OnLeave()
    {
        CoroutineEx.StopAllCoroutineEx( this );
        m_Tutorial = null;
    }

    public virtual void Release()
    {
        m_Tutorial = null;
    }
}
