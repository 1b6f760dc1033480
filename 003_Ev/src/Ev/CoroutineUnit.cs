using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace Ev
{
    /// <summary>
    /// One named coroutine started through CoroutineEx. It sits on the owner's GameObject and runs
    /// the owner's method, so the owner can look it up by name, count, pause or stop it; destroying
    /// this component stops the coroutine. Yielded IEnumerators run nested here, a yielded "break"
    /// ends the routine that yielded it, and any other value (null, WaitForSeconds, Coroutine, WWW)
    /// is handed to the player loop.
    /// </summary>
    public class CoroutineUnit : MonoBehaviour
    {
        public string functionName
        {
            get
            {
                return this.m_FunctionName;
            }
        }

        public MonoBehaviour owner
        {
            get
            {
                return this.m_Owner;
            }
        }

        /// <summary>
        /// True from the start until the routine ends, is stopped or this component is destroyed.
        /// </summary>
        public bool isRunning
        {
            get
            {
                return this.m_Running;
            }
        }

        public bool isPause
        {
            get
            {
                return this.m_Pause;
            }
        }

        public Coroutine Run(MonoBehaviour owner, string functionName, IEnumerator routine, Action complete, Action cancel)
        {
            this.m_Owner = owner;
            this.m_FunctionName = functionName;
            this.m_Complete = complete;
            this.m_Cancel = cancel;
            this.m_Stack.Clear();

            // As with Unity's own coroutines, nothing runs on an inactive GameObject.
            if (false == this.gameObject.activeInHierarchy)
            {
                DebugFileLogger.LogError("Coroutine '" + functionName + "' couldn't be started because the game object '" + this.gameObject.name + "' is inactive!");
                UnityEngine.Object.Destroy(this);
                return null;
            }

            this.m_Stack.Push(routine);
            this.m_Running = true;

            return this.StartCoroutine(this.Running());
        }

        public void Pause()
        {
            this.m_Pause = true;
        }

        public void Resume()
        {
            this.m_Pause = false;
        }

        /// <summary>
        /// Ends the routine at once (it no longer counts as running), calls the cancel callback and
        /// removes this component.
        /// </summary>
        public void Stop()
        {
            if (false == this.m_Running)
            {
                return;
            }
            this.Finish(false);
            UnityEngine.Object.Destroy(this);
        }

        /// <summary>
        /// Deactivating the GameObject stops its coroutines for good, as Unity does.
        /// </summary>
        private void OnDisable()
        {
            if (true == this.m_Running)
            {
                this.Finish(false);
                UnityEngine.Object.Destroy(this);
            }
        }

        private void OnDestroy()
        {
            if (true == this.m_Running)
            {
                this.Finish(false);
            }
        }

        private IEnumerator Running()
        {
            while (true == this.m_Running)
            {
                // The owner went away: its routine ends with it, as Unity's own coroutines do.
                if (null == this.m_Owner)
                {
                    this.Finish(false);
                    break;
                }

                IEnumerator current = this.m_Stack.Peek();
                CoroutineCondition condition = current as CoroutineCondition;
                if (null != condition)
                {
                    // A paused wait is still asked every frame so that its timer stands still.
                    condition.pause = this.m_Pause;
                }
                else if (true == this.m_Pause)
                {
                    yield return null;
                    continue;
                }

                bool next;
                try
                {
                    next = current.MoveNext();
                }
                catch (Exception e)
                {
                    // As Unity logs an exception that escapes a coroutine: to the log callback (LogMgr).
                    UnityEngine.Debug.LogException(e);
                    this.Finish(false);
                    break;
                }

                if (false == this.m_Running)
                {
                    break;
                }

                if (false == next)
                {
                    this.m_Stack.Pop();
                    if (0 == this.m_Stack.Count)
                    {
                        this.Finish(true);
                        break;
                    }
                    continue;
                }

                if (null != condition)
                {
                    yield return null;
                    continue;
                }

                object yielded = current.Current;
                IEnumerator nested = yielded as IEnumerator;
                if (null != nested)
                {
                    this.m_Stack.Push(nested);
                    // A wait (CoroutineCondition) is first asked on the next frame, as a yield in Unity always waits
                    // for one: a wait already met never lets a routine go on in the frame it yielded.
                    if (nested is CoroutineCondition)
                    {
                        yield return null;
                    }
                    continue;
                }

                string text = yielded as string;
                if ("break" == text)
                {
                    this.m_Stack.Pop();
                    if (0 == this.m_Stack.Count)
                    {
                        this.Finish(true);
                        break;
                    }
                    continue;
                }

                yield return yielded;
            }

            if (null != this)
            {
                UnityEngine.Object.Destroy(this);
            }
        }

        private void Finish(bool completed)
        {
            this.m_Running = false;
            this.m_Stack.Clear();

            Action callback = completed ? this.m_Complete : this.m_Cancel;
            this.m_Complete = null;
            this.m_Cancel = null;
            if (null != callback)
            {
                callback();
            }
        }

        private MonoBehaviour m_Owner;
        private string m_FunctionName = string.Empty;
        private bool m_Running;
        private bool m_Pause;
        private Action m_Complete;
        private Action m_Cancel;
        private Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
    }
}
