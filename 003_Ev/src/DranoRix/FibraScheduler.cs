using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DranoRix
{
    /// <summary>
    /// Runs tasks (IEnumerators yielding FInstructions) once a frame in Update. A task that yields
    /// null or an instruction whose Execute returns true goes on next frame; an instruction whose
    /// Execute returns false takes the task over and hands it back through StartFibraCoroutine,
    /// which runs it on at once.
    /// </summary>
    public class Fibra : MonoBehaviour
    {
        public void StartFibraCoroutine(IEnumerator task)
        {
            if (null == task)
            {
                return;
            }
            Step(task);
        }

        protected void Update()
        {
            if (0 == m_Tasks.Count)
            {
                return;
            }
            IEnumerator[] tasks = m_Tasks.ToArray();
            m_Tasks.Clear();
            foreach (IEnumerator task in tasks)
            {
                Step(task);
            }
        }

        private void Step(IEnumerator task)
        {
            if (false == task.MoveNext())
            {
                return;
            }
            FInstruction instruction = task.Current as FInstruction;
            if (null == instruction || instruction.Execute(this, task))
            {
                m_Tasks.Add(task);
            }
        }

        private List<IEnumerator> m_Tasks = new List<IEnumerator>();
    }
}
