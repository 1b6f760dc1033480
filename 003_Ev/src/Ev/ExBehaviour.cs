/*
 * Abstract base for the actions of an expression: subclasses implement RunBehaviour, which
 * Expression runs either inline or after delay. Expression calls the Initialize overload that
 * takes the expression or the skill data when it adds a behaviour. The base overloads only log a
 * null argument. Stop cancels every CoroutineEx coroutine started on this component.
 */
using UnityEngine;
namespace Ev
{
    public abstract class ExBehaviour : MonoBehaviour
    {
        public string behaviourName
        {
            get
            {
                return this.m_BehaviourName;
            }
        }

        public string behaviourDocument
        {
            get
            {
                return this.m_BehaviourDocument;
            }
        }

        private void OnDestroy() { }

        public virtual void Initialize(Ev.Expression exp) { }

        public virtual void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
        {
            if (behave == null)
            {
                DebugFileLogger.LogError("null == behave");
                return;
            }
        }

        public virtual void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
        {
            if (behave == null)
            {
                DebugFileLogger.LogError("null == behave");
                return;
            }
        }

        public void Stop()
        {
            CoroutineEx.StopAllCoroutineEx(this);
        }

        /// <summary>
        /// Expression may pass a null container from its parameterless Run, so implementations have
        /// to cope with null.
        /// </summary>
        public abstract void RunBehaviour(Ev.ExContainer container);

        public bool DebugMessage;
        /// <summary>
        /// A value above float.Epsilon makes Expression run this behaviour from a coroutine after
        /// waiting; zero or less runs it at once.
        /// </summary>
        public float delay;
        private string m_BehaviourName = string.Empty;
        private string m_BehaviourDocument = string.Empty;
    }
}
