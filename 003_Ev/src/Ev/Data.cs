/*
 * Generic wrappers over framework collections that favour lenient reads: a collected weak target,
 * an empty queue or a missing Lookup key gives null or default instead of an exception. Index
 * extends Lookup to create and store a new value on the first read of a key, raising Getting on
 * creation and Setting before each indexer write. CoroutineCondition is an IEnumerator a coroutine
 * can yield to wait until check is true.
 */
using System;
using System.Collections;

namespace Ev
{
    public class WeakReferenceEx<T> where T : class
    {
        private WeakReference r;

        public WeakReferenceEx()
        {
        }

        public T Target
        {
            get
            {
                if (r == null) return (null);
                return r.IsAlive ? (T)r.Target : null;
            }
            set
            {
                // Each assignment wraps value in a new WeakReference; a null value gives a
                // reference that is never alive.
                r = new WeakReference(value);
            }
        }

        public bool IsAlive
        {
            get
            {
                return (r == null) ? false : r.IsAlive;
            }
        }

        public static implicit operator T(WeakReferenceEx<T> re)
        {
            return re.Target;
        }

        public static implicit operator WeakReferenceEx<T>(T value)
        {
            return new WeakReferenceEx<T>() { Target = value };
        }
    }

    public class Queue<T> : System.Collections.Queue
    {
        public Queue()
        {
        }

        /// <summary>
        /// Return Front
        /// </summary>
        public T Front()
        {
            if (0 < Count)
            {
                return (T)Peek();
            }

            return default(T);
        }

        public void Pop()
        {
            if (0 < Count)
            {
                Dequeue();
            }
        }

        public void Push(T value)
        {
            Enqueue(value);
        }

        /// <summary>
        /// Drains the queue and returns the last item read, the most recently pushed; e.g. after
        /// Push(1), Push(2), Push(3) it returns 3 and the queue is empty.
        /// </summary>
        public T First()
        {
            T a = default(T);
            while (Count > 0)
            {
                a = Front();
                Pop();
            }
            return a;
        }
    }

    public class Lookup<TK, TR> : System.Collections.Generic.Dictionary<TK, TR> where TR : class
    {
        public Lookup()
        {
        }

        /// <summary>
        /// This hides the Dictionary indexer with new, so code holding the object as a Dictionary
        /// still throws on a missing key; virtual lets Index override it.
        /// </summary>
        public virtual new TR this[TK index]
        {
            get
            {
                if (ContainsKey(index))
                {
                    return base[index];
                }

                return null;
            }
            set
            {
                base[index] = value;
            }
        }

        public T Get<T>(TK index) where T : class
        {
            return this[index] as T;
        }
    }

    public class ValueLookup<TK, TR> : System.Collections.Generic.Dictionary<TK, TR> where TR : struct
    {
        public ValueLookup()
        {
        }

        /// <summary>
        /// e.g. ValueLookup&lt;string,int&gt; reads 0 for a missing key, the same as a stored 0.
        /// </summary>
        public virtual new TR this[TK index]
        {
            get
            {
                if (ContainsKey(index))
                {
                    return base[index];
                }

                return default(TR);
            }
            set
            {
                base[index] = value;
            }
        }

        public T Get<T>(TK index) where T : class
        {
            return this[index] as T;
        }
    }

    public class ObservedList<T> : System.Collections.Generic.List<T>
    {
        /// <summary>
        /// Only writes through this indexer raise Changed; Add, Insert, Remove and writes through a
        /// List&lt;T&gt; reference do not.
        /// </summary>
        public new T this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = value;
                Changed(index);
            }
        }
        /// <summary>
        /// The empty starting handler lets Changed be raised without a null check.
        /// </summary>
        public event Action<int> Changed = (int a) => { };
    }

    public class Index<TK, TR> : Lookup<TK, TR>, IChanged where TR : class, new()
    {
        public event Action<TK, TR> Getting = (TK a, TR b) => { };
        public event Action<TK, TR, TR> Setting;

        /// <summary>
        /// Raises Setting with the current value as both old and new to announce an in-place
        /// change; index must be a TK or the cast throws InvalidCastException.
        /// </summary>
        public void Changed(object index)
        {
            if (null != Setting)
            {
                TR value = null;
                if (this.ContainsKey((TK)index))
                {
                    value = this[(TK)index];
                }
                Setting((TK)index, value, value);
            }
        }

        public override TR this[TK index]
        {
            get
            {
                if (ContainsKey(index))
                {
                    return base[index];
                }

                // A missing key gets a new TR, stored before Getting fires; an INeedParent value
                // is first given this index and its key.
                TR val = new TR();
                if (val is INeedParent)
                {
                    (val as INeedParent).SetParent(this, index);
                }
                base[index] = val;
                Getting(index, val);
                return val;
            }
            set
            {
                // Setting sees the old value, null for a new key, before the store; checking
                // ContainsKey first keeps the getter from creating a placeholder.
                if (null != Setting)
                {
                    TR old_value = null;
                    if (this.ContainsKey(index))
                    {
                        old_value = this[index];
                    }
                    Setting(index, old_value, value);
                }
                base[index] = value;
            }
        }
    }

    public abstract class CoroutineCondition : IEnumerator
    {
        public abstract bool check
        {
            get;
        }
        public bool pause = false;

        protected CoroutineCondition()
        {

        }

        /// <summary>
        /// Yielded from a coroutine, this is asked once a frame and the coroutine goes on once check
        /// is met. check is asked while paused too, so that timed waits can hold their time.
        /// </summary>
        public bool MoveNext()
        {
            bool met = this.check;
            // e.g. pause false and check true returns false, ending the wait; every other
            // combination keeps the coroutine waiting another frame.
            return this.pause || false == met;
        }

        public object Current
        {
            get
            {
                return null;
            }
        }

        public void Reset()
        {

        }
    }
}
