/*
 * Defines instructions that a Fibra scheduler runs between the steps of an IEnumerator task.
 * Execute receives the scheduler and the task. FiContinue returns true at once. The two wait
 * instructions return false and start a Unity coroutine on the scheduler that later hands the task
 * back through StartFibraCoroutine, either after a delay that pause can freeze or once a condition
 * holds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace DranoRix
{
    /// <summary>
    /// 基礎指令
    /// </summary>
    public abstract class FInstruction
    {
        /// <summary>
        /// 指令開始
        /// </summary>
        public abstract bool Execute(Fibra scheduler, IEnumerator task);

        /// <summary>
        /// 暫停
        /// </summary>
        public bool pause;
    }

    /// <summary>
    /// 繼續執行接下來的指令 (等同「yield return」)
    /// </summary>
    public class FiContinue : FInstruction
    {
        public override bool Execute(Fibra scheduler, IEnumerator task)
        {
            return true;
        }
    }

    /// <summary>
    /// 等待 N 秒
    /// </summary>
    public class FiWaitForSeconds : FInstruction
    {
        private float m_Second;
        public FiWaitForSeconds(float sec)
        {
            m_Second = sec;
        }

        /// <summary>
        /// timer is the absolute end time; while pause is set it is pushed forward every frame, so
        /// leftTime stays fixed. With a delay of 2 and a pause after 0.5 s, leftTime holds at 1.5
        /// and 1.5 s remain after unpausing. leftTime starts positive only so the loop is entered;
        /// even a delay of 0 waits one frame.
        /// </summary>
        private IEnumerator m_WaitForSecond(float delay, Fibra scheduler, IEnumerator task)
        {
            var timer = Time.time + delay;
            var leftTime = 10f;
            while (0 < leftTime)
            {
                if (false == pause)
                {
                    leftTime = timer - Time.time;
                }
                else
                {                    
                    timer = Time.time + leftTime;
                }
                yield return null;
            }
            //end event task
            scheduler.StartFibraCoroutine(task);
        }

        public override bool Execute(Fibra scheduler, IEnumerator task)
        {
            scheduler.StartCoroutine(m_WaitForSecond(m_Second, scheduler, task));
            return false;
        }
    }

    /// <summary>
    /// 等待條件
    /// </summary>
    public class FiWaitForCondition : FInstruction
    {
        private System.Func<bool> m_con;
        public FiWaitForCondition(System.Func<bool> con)
        {
            m_con = con;
        }

        /// <summary>
        /// Polls the condition once per frame; if it already holds, StartFibraCoroutine runs inside
        /// Execute before it returns false, because Unity runs a new coroutine up to its first
        /// yield immediately.
        /// </summary>
        private IEnumerator m_WaitForCondition(System.Func<bool> con, Fibra scheduler, IEnumerator task)
        {
            var _Condition = con;
            while (!_Condition())
            {
                yield return null;
            }
            scheduler.StartFibraCoroutine(task);
        }

        public override bool Execute(Fibra scheduler, IEnumerator task)
        {
            scheduler.StartCoroutine(m_WaitForCondition(m_con, scheduler, task));
            return false;
        }
    }
}
