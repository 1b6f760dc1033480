/*
 * A MonoBehaviour that owns a set of conditions and behaviours kept as child GameObjects. Each Add
 * method either creates a child and adds a component by type name or adopts an existing component.
 * It then initializes the component with this expression or the skill data, parents it here and
 * records it. Check succeeds only when no condition's CheckCondition returns false, and Run
 * executes every behaviour, inline or through the Running coroutine when it has a delay. Reset
 * rebuilds both lists from the current children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace Ev
{
    public class Expression : MonoBehaviour
    {
        public string expressionName
        {
            get
            {
                return this.m_ExpressionName;
            }

            set
            {
                this.m_ExpressionName = value;
            }
        }

        public string expressionDocument
        {
            get
            {
                return this.m_ExpressionDocument;
            }

            set
            {
                this.m_ExpressionDocument = value;
            }
        }

        /// <summary>
        /// Both lists start empty until Reset or the Add methods fill them.
        /// </summary>
        private void Awake()
        {
            this.m_Conditions.Clear();
            this.m_Behaviours.Clear();
        }

        /// <summary>
        /// After this the lists are null, so no Add, Check or Run call can follow on a destroyed
        /// expression.
        /// </summary>
        private void OnDestroy()
        {
            this.Clear();
            this.m_Conditions = null;
            this.m_Behaviours = null;
            this.m_TempCondition = null;
            this.m_TempBehaviour = null;
        }

        protected void Clear()
        {
            this.m_Conditions.Clear();
            this.m_Behaviours.Clear();
        }

        /// <summary>
        /// Only direct children are scanned, in transform order. A child that has a condition
        /// component is listed only as a condition, even if it also carries a behaviour.
        /// </summary>
        public void Reset()
        {
            this.Clear();
            foreach (Transform item in this.transform)
            {
                this.m_TempCondition = item.gameObject.GetComponent<ExCondition>();
                if (this.m_TempCondition != null)
                {
                    this.m_Conditions.Add(this.m_TempCondition);
                }
                else
                {
                    this.m_TempBehaviour = item.gameObject.GetComponent<ExBehaviour>();
                    if (this.m_TempBehaviour != null)
                    {
                        this.m_Behaviours.Add(this.m_TempBehaviour);
                    }
                }
            }
        }

        public void AddCondition(string conditionName)
        {
            if (string.IsNullOrEmpty(conditionName))
            {
                DebugFileLogger.LogError("string.IsNullOrEmpty(conditionName)");
                return;
            }
            // The child name prefixes the current count, so with 2 conditions already, "ChkTime"
            // becomes "2ChkTime".
            GameObject newCondition = new GameObject(this.m_Conditions.Count + conditionName);
            if (newCondition == null)
            {
                DebugFileLogger.LogError("newCondition == null");
                return;
            }
            // AddComponent by name can add a component that is not an ExCondition; the as cast
            // then yields null and the new object is destroyed.
            this.m_TempCondition = newCondition.AddComponent(conditionName) as ExCondition;
            if (this.m_TempCondition == null)
            {
                UnityEngine.Object.DestroyImmediate(newCondition);
                DebugFileLogger.LogError("m_TempCondition == null");
                return;
            }
            // Initialize runs before the object is parented, so a condition's initialization
            // cannot rely on its parent.
            this.m_TempCondition.Initialize(this);
            newCondition.transform.parent = this.transform;
            this.m_Conditions.Add(this.m_TempCondition);
        }

        public void AddCondition(SkillInfo.Skill.Expression.Condition condition)
        {
            if (condition == null)
            {
                DebugFileLogger.LogError("condition == null");
                return;
            }
            string conditionName = condition.excute;
            if (string.IsNullOrEmpty(conditionName))
            {
                DebugFileLogger.LogError("string.IsNullOrEmpty(conditionName)");
                return;
            }
            GameObject newCondition = new GameObject(this.m_Conditions.Count + conditionName);
            if (newCondition == null)
            {
                DebugFileLogger.LogError("newCondition == null");
                return;
            }
            this.m_TempCondition = newCondition.AddComponent(conditionName) as ExCondition;
            if (this.m_TempCondition == null)
            {
                UnityEngine.Object.DestroyImmediate(newCondition);
                DebugFileLogger.LogError("m_TempCondition == null");
                return;
            }
            // Only the skill-data overload is called here; Initialize(Expression) is not.
            this.m_TempCondition.Initialize(condition);
            newCondition.transform.parent = this.transform;
            this.m_Conditions.Add(this.m_TempCondition);
        }

        /// <summary>
        /// An existing instance is reparented here without a duplicate check, so adding it twice
        /// lists it twice.
        /// </summary>
        public void AddCondition(ExCondition condition)
        {
            if (condition == null)
            {
                DebugFileLogger.LogError("condition == null");
                return;
            }
            condition.Initialize(this);
            condition.transform.parent = this.transform;
            this.m_Conditions.Add(condition);
        }

        public void AddBehaviour(string behaviourName)
        {
            if (string.IsNullOrEmpty(behaviourName))
            {
                DebugFileLogger.LogError("string.IsNullOrEmpty(behaviourName)");
                return;
            }
            GameObject newBehaviour = new GameObject(this.m_Behaviours.Count + behaviourName);
            if (newBehaviour == null)
            {
                DebugFileLogger.LogError("newBehaviour == null");
                return;
            }
            this.m_TempBehaviour = newBehaviour.AddComponent(behaviourName) as ExBehaviour;
            if (this.m_TempBehaviour == null)
            {
                UnityEngine.Object.DestroyImmediate(newBehaviour);
                DebugFileLogger.LogError("m_TempBehaviour == null");
                return;
            }
            this.m_TempBehaviour.Initialize(this);
            newBehaviour.transform.parent = this.transform;
            this.m_Behaviours.Add(this.m_TempBehaviour);
        }

        public void AddBehaviour(SkillInfo.Skill.Expression.Behaviour behaviour)
        {
            if (behaviour == null)
            {
                DebugFileLogger.LogError("null == behaviour");
                return;
            }
            string behaviourName = behaviour.excute;
            if (string.IsNullOrEmpty(behaviourName))
            {
                // Unlike AddCondition, an empty excute returns silently without logging.
                return;
            }
            GameObject newBehaviour = new GameObject(this.m_Behaviours.Count + behaviourName);
            if (newBehaviour == null)
            {
                DebugFileLogger.LogError("newBehaviour == null");
                return;
            }
            this.m_TempBehaviour = newBehaviour.AddComponent(behaviourName) as ExBehaviour;
            if (this.m_TempBehaviour == null)
            {
                UnityEngine.Object.DestroyImmediate(newBehaviour);
                DebugFileLogger.LogError("m_TempBehaviour == null " + behaviourName);
                return;
            }
            this.m_TempBehaviour.Initialize(behaviour);
            newBehaviour.transform.parent = this.transform;
            this.m_Behaviours.Add(this.m_TempBehaviour);
        }

        public void AddBehaviour(ExBehaviour behaviour)
        {
            if (behaviour == null)
            {
                DebugFileLogger.LogError("newBehaviour == null");
                return;
            }
            behaviour.Initialize(this);
            behaviour.transform.parent = this.transform;
            this.m_Behaviours.Add(behaviour);
        }

        public bool Check(ExContainer container)
        {
            if (container == null)
            {
                DebugFileLogger.LogError("null == container");
                return false;
            }

            if (LinqEx.Any<ExCondition>(this.m_Conditions, x => x.CheckCondition(container) == false))
            {
                return false;
            }

            return true;
        }

        public bool Check()
        {
            // Every condition receives a null container here, so checks such as ChkStopRound log
            // and return false through this overload.
            if (LinqEx.Any<ExCondition>(this.m_Conditions, x => x.CheckCondition(null) == false))
            {
                return false;
            }

            return true;
        }

        public void Run(ExContainer container)
        {
            if (container == null)
            {
                DebugFileLogger.LogError("null == container");
                return;
            }
            foreach (ExBehaviour exBehaviour in this.m_Behaviours)
            {
                // Behaviours without a delay run immediately in list order, while delayed ones run
                // later from coroutines, so their relative order is not kept.
                if (exBehaviour.delay > float.Epsilon)
                {
                    object[] arguments = new object[] { exBehaviour, container };
                    CoroutineEx.StartCoroutineEx(this, "Running", arguments);
                }
                else
                {
                    exBehaviour.RunBehaviour(container);
                }
            }
        }

        public void Run()
        {
            foreach (ExBehaviour exBehaviour in this.m_Behaviours)
            {
                if (exBehaviour.delay > float.Epsilon)
                {
                    object[] arguments = new object[] { exBehaviour, null };
                    CoroutineEx.StartCoroutineEx(this, "Running", arguments);
                }
                else
                {
                    exBehaviour.RunBehaviour(null);
                }
            }
        }

        /// <summary>
        /// The coroutine receives behaviour and container from the argument array in that order and
        /// waits only when the delay is above float.Epsilon.
        /// </summary>
        private IEnumerator Running(ExBehaviour behaviour, ExContainer container)
        {
            if (behaviour.delay > float.Epsilon)
            {
                yield return new WaitForSeccond(behaviour.delay);
            }
            behaviour.RunBehaviour(container);
            yield break;
        }

        public System.Collections.Generic.IEnumerable<ExBehaviour> GetBehaviours()
        {
            // AsEnumerable hands back the list itself typed as IEnumerable, so callers see later
            // additions.
            return this.m_Behaviours.AsEnumerable();
        }

        public System.Collections.Generic.IEnumerable<ExCondition> GetConditions()
        {
            return this.m_Conditions.AsEnumerable();
        }

        public bool DebugMessage;
        protected System.Collections.Generic.List<ExCondition> m_Conditions = new System.Collections.Generic.List<ExCondition>();
        protected System.Collections.Generic.List<ExBehaviour> m_Behaviours = new System.Collections.Generic.List<ExBehaviour>();
        /// <summary>
        /// Scratch fields that hold only the last component found or created.
        /// </summary>
        private ExCondition m_TempCondition;
        private ExBehaviour m_TempBehaviour;
        private string m_ExpressionName = string.Empty;
        private string m_ExpressionDocument = string.Empty;
    }
}
