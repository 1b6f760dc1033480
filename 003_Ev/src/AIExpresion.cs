/*
 * Turns one AI expression into a small object tree and evaluates it. Condition components sit on
 * direct children of this object, and behaviour components sit under child objects named "Failed"
 * and "Success". The lists are built either by Initialize followed by AddCondition and
 * AddBehaviour from AIInfo records, or by Reset, which re-reads an existing hierarchy. Check folds
 * every condition into a Failed or Success result, and Run fires the behaviour list for that
 * result, deferring delayed entries through the Running coroutine. Initialize or Reset must run
 * first, because Check, Run, Stop and the getters use the lists without null checks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;

public class AIExpresion : MonoBehaviour 
{
    public bool DebugMessage;

    protected List<Ev.ExCondition> m_Conditions;
    /// <summary>
    /// Indexed by (int)AIBehaviourTypes; only the Failed and Success slots are created, so the
    /// array has length 2.
    /// </summary>
    protected List<Ev.ExBehaviour>[] m_Behaviours;

    private GameObject m_Failed;
    private GameObject m_Success;

    /// <summary>
    /// Scratch slots reused by Reset, AddCondition and AddBehaviour; after a call they still point
    /// at the last component handled.
    /// </summary>
    private Ev.ExCondition m_TempCondition;
    private Ev.ExBehaviour m_TempBehaviour;

    private string m_ExpressionName = string.Empty;
    private string m_ExpressionDocument = string.Empty;

    public string expressionName
    {
        get
        {
            return m_ExpressionName;
        }
        set
        {
            m_ExpressionName = value;
        }
    }

    public string expressionDocument
    {
        get
        {
            return m_ExpressionDocument;
        }
        set
        {
            m_ExpressionDocument = value;
        }
    }

    /// <summary>
    /// Creates only what is missing, so repeated calls keep existing holder objects and list
    /// contents.
    /// </summary>
    public void Initialize()
    {
        if (null == m_Failed)
        {
            m_Failed = new GameObject("Failed");
            m_Failed.transform.parent = transform;
        }
        if (null == m_Success)
        {
            m_Success = new GameObject("Success");
            m_Success.transform.parent = transform;
        }
        if (null == m_Conditions)
        {
            m_Conditions = new List<Ev.ExCondition>();
        }
        if (null == m_Behaviours)
        {
            m_Behaviours = new List<Ev.ExBehaviour>[2];
            m_Behaviours[(int)AIBehaviourTypes.Failed] = new List<Ev.ExBehaviour>();
            m_Behaviours[(int)AIBehaviourTypes.Success] = new List<Ev.ExBehaviour>();
        }
    }

    /// <summary>
    /// Clear only empties the lists; the child objects are destroyed along with this GameObject by
    /// Unity itself.
    /// </summary>
    void OnDestroy()
    {
        Clear();
        m_Conditions = null;
        m_Behaviours = null;
        m_TempCondition = null;
        m_TempBehaviour = null;
    }

    protected void Clear()
    {
        if (null != m_Conditions)
        {
            m_Conditions.Clear();
        }
        if (null != m_Behaviours)
        {
            m_Behaviours.Each(x => { x.Clear(); });
        }
    }

    public void Reset()
    {
        if (null == m_Failed)
        {
            m_Failed = new GameObject("Failed");
            m_Failed.transform.parent = transform;
        }
        if (null == m_Success)
        {
            m_Success = new GameObject("Success");
            m_Success.transform.parent = transform;
        }

        // Rebinds both fields to the children found by name, so existing "Failed" and "Success"
        // children in a loaded hierarchy are the ones read below.
        m_Failed = transform.Find("Failed").gameObject;
        m_Success = transform.Find("Success").gameObject;

        if (null == m_Conditions)
        {
            m_Conditions = new List<Ev.ExCondition>();
        }
        if (null == m_Behaviours)
        {
            m_Behaviours = new List<Ev.ExBehaviour>[2];
            m_Behaviours[(int)AIBehaviourTypes.Failed] = new List<Ev.ExBehaviour>();
            m_Behaviours[(int)AIBehaviourTypes.Success] = new List<Ev.ExBehaviour>();
        }

        // Children without an ExBehaviour are logged and skipped; the rest are appended to
        // whatever the list already holds.
        foreach (Transform t in m_Failed.transform)
        {
            m_TempBehaviour = t.gameObject.GetComponent<Ev.ExBehaviour>();
            if (null == m_TempBehaviour)
            {
                DebugFileLogger.LogError("null == m_TempBehaviour");
                continue;
            }
            m_Behaviours[(int)AIBehaviourTypes.Failed].Add(m_TempBehaviour);
        }
        // Sorting by object name restores the order AddBehaviour gave through index.ToString().
        // The comparison is on text, so with indices 2 and 10 the object "10" comes first.
        m_Behaviours[(int)AIBehaviourTypes.Failed] = m_Behaviours[(int)AIBehaviourTypes.Failed].OrderBy(x => x.gameObject.name).ToList();

        foreach (Transform t in m_Success.transform)
        {
            m_TempBehaviour = t.gameObject.GetComponent<Ev.ExBehaviour>();
            if (null == m_TempBehaviour)
            {
                DebugFileLogger.LogError("null == m_TempBehaviour");
                continue;
            }
            m_Behaviours[(int)AIBehaviourTypes.Success].Add(m_TempBehaviour);
        }
        m_Behaviours[(int)AIBehaviourTypes.Success] = m_Behaviours[(int)AIBehaviourTypes.Success].OrderBy(x => x.gameObject.name).ToList();

        // Only direct children are scanned, so the "Failed" and "Success" holders, which carry no
        // ExCondition, are skipped without a log.
        foreach (Transform t in transform)
        {
            m_TempCondition = t.gameObject.GetComponent<Ev.ExCondition>();
            if (null == m_TempCondition)
            {
                continue;
            }
            m_Conditions.Add(m_TempCondition);
        }
        m_Conditions = m_Conditions.OrderBy(x => x.gameObject.name).ToList();
    }

    public void AddCondition(int index, AIInfo.AIList.StateAction.Expression.Condition condition)
    {
        // excute is the condition component's type name, resolved at run time by
        // AddComponent(string).
        string conditionName = condition.excute;
        if (string.IsNullOrEmpty(conditionName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(conditionName)");
            return;
        }
        GameObject newCondition = new GameObject(index.ToString());
        if (newCondition == null)
        {
            DebugFileLogger.LogError("newCondition == null");
            return;
        }
        // A null here means the name did not yield an ExCondition; the empty object is destroyed
        // at once so no stray child stays under this transform.
        m_TempCondition = newCondition.AddComponent(conditionName) as Ev.ExCondition;
        if (m_TempCondition == null)
        {
            DestroyImmediate(newCondition);
            DebugFileLogger.LogError("m_TempCondition == null " + conditionName);
            return;
        }
        // invert is copied ahead of Initialize, and the object joins the hierarchy and the list
        // only after its component exists.
        m_TempCondition.invert = condition.invert;
        m_TempCondition.Initialize(condition);
        newCondition.transform.parent = transform;
        m_Conditions.Add(m_TempCondition);
    }

    public void AddBehaviour(int index, AIBehaviourTypes behaviourType, AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (behave == null)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
        // behave must be the subclass matching behaviourType (Failed or Success); otherwise the as
        // cast yields null and reading its name field throws.
        string behaviourName = behaviourType == AIBehaviourTypes.Failed ? (behave as AIInfo.AIList.StateAction.Expression.Failed).failed : (behave as AIInfo.AIList.StateAction.Expression.Success).success;
        if (string.IsNullOrEmpty(behaviourName))
        {
            DebugFileLogger.LogError("string.IsNullOrEmpty(behaviourName)");
            return;
        }
        GameObject newBehavior = new GameObject(index.ToString());
        if (newBehavior == null)
        {
            DebugFileLogger.LogError("newBehaviour == null");
            return;
        }
        m_TempBehaviour = newBehavior.AddComponent(behaviourName) as Ev.ExBehaviour;
        if (m_TempBehaviour == null)
        {
            DestroyImmediate(newBehavior);
            DebugFileLogger.LogError("m_TempBehaviour == null");
            return;
        }
        m_TempBehaviour.Initialize(behave);
        // The chosen parent decides which holder Reset will later read this behaviour back from.
        newBehavior.transform.parent = behaviourType == AIBehaviourTypes.Failed ? m_Failed.transform : m_Success.transform;
        m_Behaviours[(int)behaviourType].Add(m_TempBehaviour);
    }

    public AIBehaviourTypes Check(Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return AIBehaviourTypes.Failed;
        }
        // A condition passes when CheckCondition differs from its invert flag, and a single result
        // equal to invert fails the whole expression. Example: with invert false, a false result
        // gives false == false, so Failed; with invert true the same result passes. An empty
        // condition list yields Success.
        return m_Conditions.Any(x => x.CheckCondition(container) == x.invert) ? AIBehaviourTypes.Failed : AIBehaviourTypes.Success;
    }

    public void Run(AIBehaviourTypes behaviourType, Ev.ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        // The count is read once, before any behaviour runs.
        int counter = m_Behaviours[(int)behaviourType].Count();

        for (int i = 0; i < counter; ++i)
        {
            Ev.ExBehaviour behaviour = m_Behaviours[(int)behaviourType][i];
            if (null == behaviour)
            {
                DebugFileLogger.LogError("null == behaviour");
                continue;
            }
            // Only a delay above float.Epsilon is deferred; zero or negative delays run at once in
            // list order. The coroutine is started by its method name, so renaming Running breaks
            // this call.
            if (behaviour.delay > float.Epsilon)
            {
                this.StartCoroutineEx("Running", new object[] { behaviour, container }, null, null);
            }
            else
            {
                behaviour.RunBehaviour(container);
            }
        }
    }

    /// <summary>
    /// Runs one deferred behaviour after its wait. The delay test is repeated, so a start without a
    /// delay runs the behaviour on the first step.
    /// </summary>
    IEnumerator Running(Ev.ExBehaviour behaviour, Ev.ExContainer container)
    {
        if (behaviour.delay > float.Epsilon)
        {
            yield return new Ev.WaitForSeccond(behaviour.delay);
        }
        behaviour.RunBehaviour(container);
    }

    public IEnumerable<Ev.ExBehaviour> GetBehaviours(AIBehaviourTypes behaviourType)
    {
        // Returns the live list rather than a copy, so later AddBehaviour calls show through to
        // the caller.
        return m_Behaviours[(int)behaviourType].AsEnumerable();
    }

    public IEnumerable<Ev.ExCondition> GetConditions()
    {
        return m_Conditions.AsEnumerable();
    }

    public void Stop()
    {
        // Pending delayed runs started through StartCoroutineEx are halted before each condition
        // and behaviour component is stopped.
        this.StopAllCoroutineEx();
        m_Conditions.Each(x => { x.Stop(); });
        m_Behaviours.Each(x => x.Each(y => { y.Stop(); }));
    }
}
