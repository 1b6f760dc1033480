/*
 * The context handed to conditions and behaviours. It holds weak references to the owning unit and
 * the current target, plus lists of targets, victims and attacker records carrying damage and the
 * last attack time. Setting target notifies targetValueObj listeners of the cleared or new target
 * object. The aggro queries pick the highest-damage attacker that is alive, active and ready, and
 * GetLastAttackTime returns -1 when no record matches. Clear empties the lists for reuse, while
 * Release also sets them to null, so the attacker queries must not be called after Release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace Ev
{
    public class ExContainer : MonoBehaviour
    {
        /// <summary>
        /// A null unit leaves owner untouched rather than clearing it.
        /// </summary>
        public void Initialize(Unit unit)
        {
            if (null != unit)
            {
                var weakOwner = new WeakReferenceEx<Unit>();
                weakOwner.Target = unit;
                owner = weakOwner;
            }
        }

        /// <summary>
        /// Each frame this copies the weakly held owner and target into the plain debug fields,
        /// writing null when a reference is missing or no longer alive.
        /// </summary>
        private void Update()
        {
            if (this.owner == null)
            {
                this.ownerDebug = null;
            }
            else
            {
                this.ownerDebug = this.owner.IsAlive ? this.owner.Target : null;
            }

            if (this.target == null)
            {
                this.targetDebug = null;
            }
            else
            {
                this.targetDebug = this.target.IsAlive ? this.target.Target : null;
            }
        }

        public void Clear()
        {
            // Going through the property rather than m_Target lets listeners receive the
            // cleared-target event.
            this.target = null;
            if (this.targetList != null)
            {
                this.targetList.Clear();
            }

            if (this.victimList != null)
            {
                this.victimList.Clear();
            }

            if (this.attackerList != null)
            {
                this.attackerList.Clear();
            }
        }

        /// <summary>
        /// Unlike Clear, this leaves the lists null, so later Clear calls skip them but the
        /// attacker queries would dereference null.
        /// </summary>
        public void Release()
        {
            this.target = null;
            if (this.targetList != null)
            {
                this.targetList.Clear();
                this.targetList = null;
            }

            if (this.victimList != null)
            {
                this.victimList.Clear();
                this.victimList = null;
            }

            if (this.attackerList != null)
            {
                this.attackerList.Clear();
                this.attackerList = null;
            }
        }

        /// <summary>
        /// Only attackers whose weak reference is alive and whose unit is alive, active and
        /// readyBattle are considered. For example, A with damage 30 and ready beats B with damage
        /// 50 but not ready.
        /// </summary>
        public AttackerInfo GetMaxAggroAttackerInfo()
        {
            var readyAttackers = this.attackerList.Where(x =>
            {
                if (x.attacker != null)
                {
                    if (x.attacker.IsAlive)
                    {
                        if (x.attacker.Target.isAlive)
                        {
                            if (x.attacker.Target.gameObject.activeSelf)
                            {
                                return x.attacker.Target.readyBattle;
                            }
                        }
                    }
                }

                return false;
            });
            return IEnumerableEx.MaxBy<AttackerInfo, int>(readyAttackers, x => x.damage);
        }

        /// <summary>
        /// When a living target is set, its own entry is excluded. For example, target T with
        /// damage 80 and attacker U with 40 returns U. Without a living target the search is the
        /// same as GetMaxAggroAttackerInfo.
        /// </summary>
        public AttackerInfo GetMaxAggroAttackerInfoIgnoreTarget()
        {
            if (this.target != null && this.target.IsAlive)
            {
                // target.Target is read only after the IsAlive check above.
                if (this.target.Target.isAlive)
                {
                    var otherAttackers = this.attackerList.Where(x =>
                    {
                        if (x.attacker != null)
                        {
                            if (x.attacker.IsAlive)
                            {
                                if (x.attacker.Target.isAlive)
                                {
                                    if (x.attacker.Target.gameObject.activeSelf)
                                    {
                                        if (x.attacker.Target.readyBattle)
                                        {
                                            // Entries are matched to the target by unit id, not by
                                            // reference.
                                            return x.attacker.Target.id != this.target.Target.id;
                                        }
                                    }
                                }
                            }
                        }

                        return false;
                    });
                    return IEnumerableEx.MaxBy<AttackerInfo, int>(otherAttackers, x => x.damage);
                }
            }

            var readyAttackers = this.attackerList.Where(x =>
            {
                if (x.attacker != null)
                {
                    if (x.attacker.IsAlive)
                    {
                        if (x.attacker.Target.isAlive)
                        {
                            if (x.attacker.Target.gameObject.activeSelf)
                            {
                                return x.attacker.Target.readyBattle;
                            }
                        }
                    }
                }

                return false;
            });
            return IEnumerableEx.MaxBy<AttackerInfo, int>(readyAttackers, x => x.damage);
        }

        /// <summary>
        /// Returns the time of the first record whose living attacker has the same id as unit. A
        /// null unit or no record gives -1, so callers can tell that case apart from any real time.
        /// </summary>
        public float GetLastAttackTime(Unit unit)
        {
            if (unit == null)
            {
                return -1f;
            }

            AttackerInfo attacker = LinqEx.FirstOrDefault<AttackerInfo>(this.attackerList, x =>
            {
                if (x.attacker != null)
                {
                    if (x.attacker.IsAlive)
                    {
                        return x.attacker.Target.id == unit.id;
                    }
                }

                return false;
            });
            if (attacker == null)
            {
                return -1f;
            }

            return attacker.time;
        }

        /// <summary>
        /// A null or dead weak reference gives -1, the same as a missing record.
        /// </summary>
        public float GetLastAttackTime(Ev.WeakReferenceEx<Unit> unit)
        {
            if (unit == null)
            {
                return -1f;
            }

            if (unit.IsAlive == false)
            {
                return -1f;
            }

            return GetLastAttackTime(unit.Target);
        }

        public WeakReferenceEx<Unit> owner;
        public Skill_Type skilltype = Skill_Type.Skill;
        public event System.EventHandler<ValueChangedEventArgs<GameObject>> targetValueObj;
        public WeakReferenceEx<Unit> target
        {
            get
            {
                return this.m_Target;
            }
            set
            {
                if (targetValueObj != null)
                {
                    // Clearing reports the previous object only while the old reference is still
                    // alive.
                    if (value == null)
                    {
                        if (this.m_Target != null && this.m_Target.IsAlive && targetValueObj != null)
                        {
                            GameObject oldObject = this.m_Target.Target != null ? this.m_Target.Target.gameObject : null;
                            targetValueObj(this, new ValueChangedEventArgs<GameObject>(oldObject, null, null));
                        }
                    }
                    else
                    {
                        // An incoming reference that is no longer alive raises no event but is
                        // still stored below.
                        if (value.IsAlive)
                        {
                            if (targetValueObj != null)
                            {
                                if (this.m_Target == null)
                                {
                                    GameObject newObject = value.Target != null ? value.Target.gameObject : null;
                                    targetValueObj(this, new ValueChangedEventArgs<GameObject>(null, null, newObject));
                                }
                                else
                                {
                                    // A different wrapper, compared with !=, raises the event with
                                    // the new object only; the old object is passed as null.
                                    if (this.m_Target != value)
                                    {
                                        targetValueObj(this, new ValueChangedEventArgs<GameObject>(null, null, value.Target.gameObject));
                                    }
                                }
                            }
                        }
                    }
                }

                // Stored in every case, with or without listeners.
                this.m_Target = value;
            }
        }

        public System.Collections.Generic.List<Ev.WeakReferenceEx<Unit>> targetList = new System.Collections.Generic.List<Ev.WeakReferenceEx<Unit>>();
        public System.Collections.Generic.List<Ev.WeakReferenceEx<Unit>> victimList = new System.Collections.Generic.List<Ev.WeakReferenceEx<Unit>>();
        public System.Collections.Generic.List<AttackerInfo> attackerList = new System.Collections.Generic.List<AttackerInfo>();
        /// <summary>
        /// Writing m_Target directly skips targetValueObj entirely.
        /// </summary>
        public WeakReferenceEx<Unit> m_Target;
        public Unit ownerDebug;
        public Unit targetDebug;
    }
}
