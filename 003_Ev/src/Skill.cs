/*
 * Turns a skill definition into child GameObjects that carry Ev.Expression components grouped by
 * animation frame, then runs those expressions when the skill plays. Load builds per-frame
 * SkillImpactInfo entries and names each child "count_Kind_frame". Reset later rebuilds the same
 * dictionary by parsing those names, so the naming format and Reset must stay in step. Initialize
 * binds an owner unit and attaches a fresh ExContainer; Play then either waits for each impact's
 * animation frame in a coroutine or runs it at once. canUse gates use on liveness and on the
 * owner's cooldown entry, and Restore tears state down and hands the skill to SkillMgr.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using static SkillInfo;
using System;
using System.Linq;
using Ev;

public class Skill : MonoBehaviour
{
    /// <summary>
    /// Matched against cooldown entries in canUse and copied into skillIndex by GetAttackMaterial.
    /// </summary>
    public int id;
    public string skillName = string.Empty;
    public string skillIconName = string.Empty;

    /// <summary>
    /// Set by Initialize and nulled by Restore and OnDestroy; canUse and Play check IsAlive before
    /// reaching Target.
    /// </summary>
    private WeakReferenceEx<Unit> m_Owner = null;
    private ExContainer m_Container = null;
    [SerializeField] private SkillInfo.Skill m_SkillInfo;
    /// <summary>
    /// Keyed by animation frame; filled by Load and Reset and emptied by Clear.
    /// </summary>
    private Dictionary<int, SkillImpactInfo> m_ImpactInfos = new Dictionary<int, SkillImpactInfo>();
    public ExContainer container
    {
        get { return m_Container; }
    }

    public SkillInfo.Skill skillInfo
    {
        get { return m_SkillInfo; }
    }

    /// <summary>
    /// Reading this when the dictionary is empty calls Reset, which re-registers expressions from
    /// the child objects, so entries come back after Clear as long as the children still exist.
    /// </summary>
    public Dictionary<int, SkillImpactInfo> impacts
    {
        get
        {
            if (null == m_ImpactInfos)
            {
                m_ImpactInfos = new Dictionary<int, SkillImpactInfo>();
            }

            if (0 == m_ImpactInfos.Count)
            {
                Reset();
            }

            return m_ImpactInfos;
        }
    }


    /// <summary>
    /// Every check returns false on the first failure; Target-type skills also need a live
    /// container target before the cooldown is considered.
    /// </summary>
    public bool canUse
    {
        get
        {
            if (null == m_SkillInfo)
            {
                return false;
            }

            if (null == m_Owner)
            {
                return false;
            }

            if(false == m_Owner.IsAlive)
            {
                return false;
            }

            if(false == m_Owner.Target.isAlive)
            {
                return false;
            }

            if(SkillTargetTypes.Target == skillInfo.skillTargetType)
            {
                if( null == container )
                {
                    return false;
                }

                if (null == container.target)
                {
                    return false;
                }
                if (false == container.target.IsAlive)
                {
                    return false;
                }
            }

            // A missing cooldown entry for this id makes the skill unusable.
            m_TempSkillCooltimeInfo = m_Owner.Target.privateSkillIinfo.coolTimeInfo.FirstOrDefault(x => x.id == id);
            if(null == m_TempSkillCooltimeInfo)
            {
                return false;
            }

            // Strictly greater: with lastTime 10 and coolTime 3, stageTime 13 gives 3 > 3, false,
            // while 13.1 gives true.
            return GameTime.stageTime - m_TempSkillCooltimeInfo.lastTime > m_TempSkillCooltimeInfo.coolTime;
        }
    }

    /// <summary>
    /// Same teardown as Restore, but the skill is not handed back to SkillMgr.
    /// </summary>
    void OnDestroy()
    {
        Clear();

        m_Owner = null;
        m_SkillInfo = null;
        m_TempSkillCooltimeInfo = null;
        m_TempExpression = null;

        if (null != m_Container)
        {
            GameObject.Destroy(m_Container);
            m_Container = null;
        }

        m_TempSkillCooltimeInfo = null;
    }

    /// <summary>
    /// Existing entries are not cleared first; Dictionary.Add throws if two impacts share a frame
    /// or the frame is already registered.
    /// </summary>
    public void Load(SkillInfo.Skill skillInfo)
    {
        if (null == skillInfo)
        {
            DebugFileLogger.LogError("null == skillInfo");
            return;
        }

        m_SkillInfo = skillInfo;
        skillName = skillInfo.skillName;
        skillIconName = skillInfo.skillIconName;

        GameObject newExpressionObject = null;
        Ev.Expression newExpression = null;
        // count is reset before each target loop but not before each use loop, so with two use and
        // one target expression on one impact the next impact's use names start at 1; only the
        // frame segment matters to Reset.
        var count = 0;
        skillInfo.impacts.Each(x =>
            {
                var skillImpactInfo = new SkillImpactInfo();
                skillImpactInfo.frame = x.Value.frame;

                #region use expression
                x.Value.useExpressions.Each(y =>
                    {
                        // Split on "_" this gives [count, kind, frame], the layout Reset parses
                        // back.
                        newExpressionObject = new GameObject(count + "_UseExpression_" + skillImpactInfo.frame);
                        newExpressionObject.transform.parent = this.transform;

                        if (null != newExpressionObject)
                        {
                            newExpression = newExpressionObject.AddComponent<Ev.Expression>();
                            if (null != newExpression)
                            {
                                y.Value.conditions.Each(z =>
                                    {
                                        newExpression.AddCondition(z.Value);
                                    });
                                y.Value.behaviours.Each(z =>
                                    {
                                        newExpression.AddBehaviour(z.Value);
                                    });

                                skillImpactInfo.useExpression.Add(newExpression);
                            }
                        }
                        ++count;
                    });
                #endregion

                #region target expression
                count = 0;
                x.Value.targetExpressions.Each(y =>
                    {
                        newExpressionObject = new GameObject(count + "_TargetExpression_" + skillImpactInfo.frame);
                        newExpressionObject.transform.parent = this.transform;

                        if (null != newExpressionObject)
                        {
                            newExpression = newExpressionObject.AddComponent<Ev.Expression>();
                            if (null != newExpression)
                            {
                                y.Value.conditions.Each(z =>
                                    {
                                        newExpression.AddCondition(z.Value);
                                    });
                                y.Value.behaviours.Each(z =>
                                    {
                                        newExpression.AddBehaviour(z.Value);
                                    });

                                skillImpactInfo.targetExpression.Add(newExpression);
                            }
                        }
                        ++count;
                    });
                #endregion

                // The frame becomes the key Play iterates and the frame WaitingForAnimation waits
                // for.
                m_ImpactInfos.Add(x.Value.frame, skillImpactInfo);
            });
    }

    /// <summary>
    /// Copies only the skill info reference; impacts, name and icon stay as they were.
    /// </summary>
    public void Copy(Skill skill)
    {
        if (null == skill)
        {
            DebugFileLogger.LogError("null == skill");
            return;
        }

        m_SkillInfo = skill.skillInfo;
    }

    /// <summary>
    /// The previous container is removed with DestroyImmediate before the new one is added; if the
    /// target has no container the method returns before Reset.
    /// </summary>
    public void Initialize(Unit target)
    {
        if (null == target)
        {
            DebugFileLogger.LogError("null == target");
            return;
        }

        m_Owner = new WeakReferenceEx<Unit>
        {
            Target = target
        };

        if (null != m_Container)
        {
            DestroyImmediate(m_Container);
            m_Container = null;
        }

        m_Container = gameObject.AddComponent<ExContainer>();
        if (null == m_Container)
        {
            DebugFileLogger.LogError("null == m_Container");
            return;
        }

        m_Container.Initialize(target);

        if (null == m_ImpactInfos)
        {
            m_ImpactInfos = new Dictionary<int, SkillImpactInfo>();
        }

        if (null == target.container)
        {
            DebugFileLogger.LogError("null == target.container");
            return;
        }

        Reset();
    }

    /// <summary>
    /// skill을 재생시킨다. impactInfos로 등록된 데이터 대로 사용을 예약한다. (애니메이션 이벤트로 사용하거나 코루틴으로 시간 대기 후 사용)
    /// </summary>
    /// <param name="animationName">애니메이션 이름</param>
    public void Play(string animationName)
    {
        if(null == m_ImpactInfos)
        {
            DebugFileLogger.LogError("null == m_Expressions");
            return;
        }

        if (null == m_Owner || false == m_Owner.IsAlive)
        {
            DebugFileLogger.LogError("null == m_Owner || m_Owner.IsAlive == false");
            return;
        }

        if(null == m_SkillInfo)
        {
            DebugFileLogger.LogError("m_SkillInfo == null");
            return;
        }

        // With a non-empty animationName each impact gets its own coroutine waiting for its frame;
        // an empty name runs every impact immediately in dictionary order.
        foreach (var pairs in m_ImpactInfos)
        {
            var skillImpactInfo = pairs.Value;
            if (null == skillImpactInfo)
            {
                DebugFileLogger.LogError("null == skillImpactInfo");
                continue;
            }

            if (0 != animationName.Length)
            {
                CoroutineEx.StartCoroutineEx(this, "WaitingForAnimation", new object[] { skillImpactInfo, animationName }, null, null);
            }
            else
            {
                PlayNow(skillImpactInfo);
            }
        }

        // Only non-synced skills with a positive duration schedule their own end.
        if (false == m_SkillInfo.syncAction && m_SkillInfo.duration > float.Epsilon)
        {
            CoroutineEx.StartCoroutineEx(this, "WaitingForSkillPlayEnd", null, null);
        }
    }

    /// <summary>
    /// Stop halts every CoroutineEx coroutine on this skill, including impacts still waiting for
    /// their frame, before Restore releases it.
    /// </summary>
    IEnumerator WaitingForSkillPlayEnd()
    {
        yield return new WaitForSeccond(m_SkillInfo.duration);

        Stop();
        Restore();
    }

    IEnumerator WaitingForAnimation(SkillImpactInfo skillImpactInfo, string animationName)
    {
        if (null == skillImpactInfo)
        {
            DebugFileLogger.LogError("null == skillImpactInfo");
            yield return "break";
        }

        if (null == m_Owner || false == m_Owner.IsAlive)
        {
            DebugFileLogger.LogError("null == m_Owner || m_Owner.IsAlive == false");
            yield return "break";
        }


        // Suspends until the owner's animation named animationName reaches the impact's frame.
        yield return new WaitForAnimationFrame(m_Owner.Target.gameObject, animationName, skillImpactInfo.frame);

        PlayNow(skillImpactInfo);
    }

    /// <summary>
    /// impactInfo로 등록된 데이터가 있다면 즉시 실행시킨다.
    /// </summary>
    /// <param name="skillImpactInfo">실행할 impactInfo</param>
    void PlayNow(SkillImpactInfo skillImpactInfo)
    {
        if (null == skillImpactInfo)
        {
            return;
        }

        // Chosen by a case-sensitive substring test: a skillName such as "NormalAttack" gives
        // Normal, anything else Skill.
        m_Container.skilltype = (skillName.Contains("Normal")) ? Skill_Type.Normal : Skill_Type.Skill;

        var checkSkill = skillImpactInfo.useExpression.Where(x => x.Check(m_Container));
        // ToList evaluates every Check before any Run, so an expression's run cannot change
        // whether a later expression in the same impact passes its check.
        var temp = checkSkill.ToList();

        temp.Each(x =>
        {
            if (null != m_Container)
            {
                // Each expression starts with an empty victim list, so victims from one Run never
                // carry into the next.
                m_Container.victimList.Clear();
                x.Run(m_Container);
            }
        });
    }

    public void Stop()
    {
        CoroutineEx.StopAllCoroutineEx(this);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void Pause(float time = 0)
    {

    }

    /// <summary>
    /// After this, canUse returns false and Play logs an error until Initialize and a skill info
    /// are set again.
    /// </summary>
    public void Restore()
    {
        Clear();

        m_Owner = null;
        m_SkillInfo = null;
        m_TempSkillCooltimeInfo = null;
        m_TempExpression = null;

        if (null != m_Container)
        {
            GameObject.Destroy(m_Container);
            m_Container = null;
        }

        m_TempSkillCooltimeInfo = null;

        // Called last, after all references are cleared.
        SkillMgr.instance.RestoreSkill(this);
    }

    /// <summary>
    /// Returns null when no skill info is loaded; otherwise copies range and size values from the
    /// info's attack material.
    /// </summary>
    public AttackMaterial GetAttackMaterial()
    {
        if(null == m_SkillInfo)
        {
            return null;
        }

        var attackMaterial = new AttackMaterial();
        attackMaterial.attackMaterialType = AttackMaterialTypes.Skill;
        attackMaterial.attackDistance = m_SkillInfo.attackMaterialInfo.attackDistance;
        attackMaterial.attackHeightEnd = m_SkillInfo.attackMaterialInfo.attackHeightEnd;
        attackMaterial.attackHeightStart = m_SkillInfo.attackMaterialInfo.attackHeightStart;
        // Replaces the Skill type assigned above with the type stored in the skill info.
        attackMaterial.attackMaterialType = m_SkillInfo.attackMaterialInfo.attackMaterialType;
        attackMaterial.attackRange = m_SkillInfo.attackMaterialInfo.attackRange;
        attackMaterial.attackWidth = m_SkillInfo.attackMaterialInfo.attackWidth;
        // Ties the attack back to this skill through its id.
        attackMaterial.skillIndex = id;
        return attackMaterial;
    }

    public void Resume()
    {

    }

    /// <summary>
    /// Scratch reference reused by the Reset loop and nulled during teardown.
    /// </summary>
    Expression m_TempExpression = null;
    /// <summary>
    /// Walks only direct children, resets each Expression and files it by the kind and frame in its
    /// name; children without an Expression are logged and skipped.
    /// </summary>
    public void Reset()
    {
        m_TempExpression = null;

        foreach (Transform child in transform)
        {
            m_TempExpression = child.gameObject.GetComponent<Ev.Expression>();
            if (null == m_TempExpression)
            {
                DebugFileLogger.LogError("null == m_TempExpression");
                continue;
            }

            m_TempExpression.Reset();

            string[] temp = m_TempExpression.gameObject.name.Split(new string[] { "_" }, StringSplitOptions.None);
            // For "1_TargetExpression_12" this gives frame 12; a name with fewer than three parts
            // or a non-numeric third part throws here.
            int frame = int.Parse(temp[2]);
            SkillImpactInfo skillImpactInfo = null;

            // Every child is registered under its frame; a child already listed there is not
            // added twice.
            if (false == m_ImpactInfos.TryGetValue(frame, out skillImpactInfo))
            {
                skillImpactInfo = new SkillImpactInfo();
                m_ImpactInfos.Add(frame, skillImpactInfo);
                skillImpactInfo.frame = frame;
            }

            // A kind other than these two still creates the frame entry but leaves both lists
            // unchanged.
            if ("UseExpression" == temp[1])
            {
                if (false == skillImpactInfo.useExpression.Contains(m_TempExpression))
                    skillImpactInfo.useExpression.Add(m_TempExpression);
            }
            else if ("TargetExpression" == temp[1])
            {
                if (false == skillImpactInfo.targetExpression.Contains(m_TempExpression))
                    skillImpactInfo.targetExpression.Add(m_TempExpression);
            }
        }
    }

    /// <summary>
    /// Empties the lists and dictionary but leaves the child objects, which is what lets the
    /// impacts getter rebuild from them.
    /// </summary>
    public void Clear()
    {
        if (null != m_Container)
        {
            m_Container.Clear();
        }

        if (null != m_ImpactInfos)
        {
            m_ImpactInfos.Each(x =>
            {
                x.Value.useExpression.Clear();
                x.Value.targetExpression.Clear();
            });
            m_ImpactInfos.Clear();
        }
    }

    public bool IsPlay()
    {
        return false;
    }

    public bool IsPause()
    {
        return false;
    }

    public bool IsStop()
    {
        return false;
    }

    /// <summary>
    /// Holds the cooldown entry last found by canUse.
    /// </summary>
    private SkillCooltimeInfo m_TempSkillCooltimeInfo = null;
}
