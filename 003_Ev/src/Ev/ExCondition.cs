/*
 * Abstract base for the tests of an expression. Expression.Check calls CheckCondition on each
 * condition and fails when one returns false. Subclasses override whichever Initialize overload
 * matches how they are created; the base overloads only log a null argument. Neither the base nor
 * Expression applies invert, so subclasses such as ChkUnitAllDisappear apply it themselves.
 */
using System.Collections;
using UnityEngine;
namespace Ev
{
    public abstract class ExCondition : MonoBehaviour
    {
        public string conditionName
        {
            get
            {
                return this.m_ConditionName;
            }

            set
            {
                this.m_ConditionName = value;
            }
        }

        public string conditionDocument
        {
            get
            {
                return this.m_ConditionDocument;
            }

            set
            {
                this.m_ConditionDocument = value;
            }
        }

        private void OnDestroy()
        {
            this.m_TempArguments = null;
        }

        /// <summary>
        /// Expression calls this when it creates a condition by name or adopts an existing
        /// instance; ChkTime starts its timer from here.
        /// </summary>
        public virtual void Initialize(Ev.Expression exp) { }

        public virtual void Initialize(AIInfo.AIList.StateAction.Expression.Condition condition)
        {
            if (condition == null)
            {
                DebugFileLogger.LogError("null == condition");
                return;
            }
        }

        public virtual void Initialize(SkillInfo.Skill.Expression.Condition condition)
        {
            if (condition == null)
            {
                DebugFileLogger.LogError("null == condition");
                return;
            }
        }

        /// <summary>
        /// Cancels coroutines started through CoroutineEx on this component, such as ChkTime's
        /// WaitingTime.
        /// </summary>
        public void Stop()
        {
            CoroutineEx.StopAllCoroutineEx(this);
        }

        /// <summary>
        /// Expression's parameterless Check passes null here.
        /// </summary>
        public abstract bool CheckCondition(Ev.ExContainer container);

        public bool DebugMessage;
        public bool invert;
        protected System.Collections.Hashtable m_TempArguments;
        private string m_ConditionName = string.Empty;
        private string m_ConditionDocument = string.Empty;
    }
}
