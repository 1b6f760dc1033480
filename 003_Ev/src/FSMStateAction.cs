/*
 * Base class for one action inside a state. It keeps the action's serialized data and mirrors each
 * of the data's info entries as a numbered child object carrying an FSMStateActionInfo; Load
 * builds these children and UpdateAction reads them back. FSMState drives the lifecycle.
 * OnStartAction raises its event, diverts a unit at zero HP to death and runs the unit's AI for
 * this action type, while OnCancelAction and OnEndAction stop coroutines, that AI and any trail.
 * Subclasses use the coroutine helpers to play animation, sound and effects and to chain into the
 * next action.
 */
using UnityEngine;
using System.Collections;
using Ev;
using System;
using static FSMData;
using System.Collections.Generic;

public abstract class FSMStateAction : MonoBehaviour
{
    /// <summary>
    /// Key of this action in the state data; FSMState sets it after Load and uses it as the key
    /// when rebuilding the data.
    /// </summary>
    public int index;

    FSMState m_State;
    [SerializeField]FSMData.FSMInfo.State.StateAction m_ActionInfo;
    /// <summary>
    /// Clip name recorded by PlayAnimation; it is cleared on each start, so a cancel stops only a
    /// clip recorded during the current run.
    /// </summary>
    [SerializeField]string m_ActiveAnimationName = string.Empty;

    /// <summary>
    /// Scratch references reused across calls. m_TempTarget is set only by OnStartAction for a
    /// living owner, and PlayEffect attaches to it.
    /// </summary>
    AI m_TempAI;
    AIStateAction m_TempAIStateAction;
    Unit m_TempTarget;

    public event Ev.EventHandler OnStartActionEvent;
    public event Ev.EventHandler OnCancelActionEvent;
    public event Ev.EventHandler OnEndActionEvent;

    public FSMState state
    {
        get
        {
            return m_State;
        }
    }

    public FSMData.FSMInfo.State.StateAction actionInfo
    {
        get
        {
            return m_ActionInfo;
        }
    }

    public abstract FSMStateActionTypes actionType { get; }
    public abstract ActionLayerTypes layerType { get; }
    public int layer
    {
        get
        {
            // The data overrides the class default. With no action data, or an actionLayer of -2,
            // the layer comes from layerType; any other value is used as is. So 3 gives 3, and -1
            // gives -1, which FSMState handles apart from the normal ordering.
            return (int)(m_ActionInfo == null || m_ActionInfo.actionLayer == -2 ? layerType : (ActionLayerTypes)m_ActionInfo.actionLayer);
        }
    }
    public abstract bool applyDamage { get; }
    public abstract DamagedProcessingTypes damageProcessingType { get; }
    public virtual bool isCancelable
    {
        get
        {
            return true;
        }
    }
    public virtual float animationSpeed
    {
        get
        {
            return 1.0f;
        }
    }
    public virtual bool canAcceptRequestMove
    {
        get
        {
            return false;
        }
    }
    public virtual ActionCancelAnimationTypes actionCancelAnimationType
    {
        get
        {
            return ActionCancelAnimationTypes.Keep;
        }
    }

    void OnDestroy()
    {
        m_TempAI = null;
        m_TempAIStateAction = null;
        m_TempTarget = null;
    }

    /// <summary>
    /// Requires a non-null state and data. The object is parented under the state here as well, so
    /// an action created elsewhere still ends up beneath it.
    /// </summary>
    public virtual void Load(FSMState state, FSMData.FSMInfo.State.StateAction actionInfo)
    {
        if (state == null)
        {
            DebugFileLogger.LogError("state == null");
            return;
        }

        if (actionInfo == null)
        {
            DebugFileLogger.LogError("actionInfo == null");
            return;
        }
        
        gameObject.transform.parent = state.gameObject.transform;

        m_State = state;
        LoadInfo(actionInfo);
    }

    /// <summary>
    /// Each info entry becomes a child object named with its integer key; for example, key 3 gives
    /// the name 3, which UpdateAction parses back into the key.
    /// </summary>
    void LoadInfo(FSMData.FSMInfo.State.StateAction actionInfo)
    {
        if (null == actionInfo)
        {
            DebugFileLogger.LogError("null == actionInfo");
            return;
        }
        m_ActionInfo = actionInfo;

        foreach (KeyValuePair<int, FSMInfo.State.StateAction.Info> info in m_ActionInfo.infos)
        {
            GameObject actionInfoObject = new GameObject(info.Key.ToString());
            if (null == actionInfoObject)
            {
                continue;
            }
            FSMStateActionInfo actionInfoComponent = actionInfoObject.AddComponent<FSMStateActionInfo>();
            if (null == actionInfoComponent)
            {
                continue;
            }
            actionInfoComponent.Load(info.Value);

            actionInfoObject.transform.parent = gameObject.transform;
        }
    }

    /// <summary>
    /// Rebuilds m_ActionInfo.infos from the children, so edits made on the child components flow
    /// back into the data. Children whose name is not an integer, or that lack an
    /// FSMStateActionInfo, are skipped. m_ActionInfo must already exist, since only its entries are
    /// replaced.
    /// </summary>
    public virtual void UpdateAction(FSMState state)
    {
        if (state == null)
        {
            DebugFileLogger.LogError("state == null");
            return;
        }

        m_State = state;

        int tempKey = 0;
        m_ActionInfo.infos.Clear();

        foreach (Transform t in transform)
        {   
            if (false == int.TryParse(t.gameObject.name, out tempKey))
            {
                continue;
            }

            FSMStateActionInfo actionInfo = t.gameObject.GetComponent<FSMStateActionInfo>();
            if (null == actionInfo)
            {
                continue;
            }

            m_ActionInfo.infos.Add(tempKey, actionInfo.actionInfo);
        }
    }

    /// <summary>
    /// Binds the state only; unlike Load, it neither reparents the object nor reads any data.
    /// </summary>
    public void Initialize(FSMState state)
    {
        if(state == null)
        {
            DebugFileLogger.LogError("state == null");
            return;
        }

        m_State = state;
    }

    /// <summary>
    /// The start event is raised before any check on the owner.
    /// </summary>
    public virtual void OnStartAction()
    {
        if(null != OnStartActionEvent)
        {
            OnStartActionEvent(new Ev.StartActionEvent()
            {
                target = state.fsm.owenrUnit.Target
            });
        }

        // 초기화 로직. 
        if(null != state.fsm.owenrUnit && state.fsm.owenrUnit.IsAlive)
        {
            // An owner whose unit has no HP left goes straight to death, except for actions that
            // must run at zero HP. The death switch ignores both layer checks, so it cannot be
            // refused by layer.
            if(state.fsm.owenrUnit.Target.curHP <= 0 && actionType != FSMStateActionTypes.DeathAction
                    && actionType != FSMStateActionTypes.RestoreAction && actionType != FSMStateActionTypes.DisappearAction
                    && actionType != FSMStateActionTypes.WaitAction)
            {
                // Returning here skips both the animation name reset and the AI run for this
                // action.
                state.fsm.SetAction(FSMStateActionTypes.DeathAction, true, true);
                return;
            }

            // 정지 상태 인경우 풀어줌.
            if(null != state.fsm.owenrUnit.Target.animationController && state.fsm.owenrUnit.Target.animationController.isPause)
            {
                state.fsm.owenrUnit.Target.animationController.ResumeAll();
            }
        }

        // Cleared before anything plays, so a cancel that comes before PlayAnimation records a
        // clip stops nothing.
        m_ActiveAnimationName = string.Empty;

        // AI 실행
        if(null != state.fsm.owenrUnit && state.fsm.owenrUnit.IsAlive)
        {
            m_TempTarget = state.fsm.owenrUnit.Target;
            m_TempAI = m_TempTarget.ai;
            if(null != m_TempAI)
            {
                // A unit without AI, or whose AI has no part for this action type, runs the action
                // with no AI.
                m_TempAIStateAction =	m_TempAI.GetAIStateActions(actionType);
                
                if(null !=	m_TempAIStateAction)
                {
                    m_TempAIStateAction.Run(m_TempTarget.container);	
                }
            }
        }
    }

    /// <summary>
    /// Called when another action replaces this one, and with None when the state is left. It first
    /// stops coroutines started through CoroutineEx on this component, then raises the event and
    /// stops this type's AI part and any playing trail.
    /// </summary>
    public virtual void OnCancelAction(FSMStateActionTypes nextActionType)
    {
        if (CoroutineEx.IsCoroutineEx(this))
        {
            CoroutineEx.StopAllCoroutineEx(this);
        }

        if(null != OnCancelActionEvent)
        {
            OnCancelActionEvent(new Ev.CancelActionEvent()
            {
                target = state.fsm.owenrUnit.Target
            });
        }

        // AI 중지
        m_TempAI = state.fsm.owenrUnit.Target.ai;
        if(null != m_TempAI)
        {
            m_TempAIStateAction = m_TempAI.GetAIStateActions(actionType);

            if(null != m_TempAIStateAction)
            {
                m_TempAIStateAction.Stop();
            }
        }

        TrailObject trailObject = state.fsm.owenrUnit.Target.trailObject;
        if (null != trailObject && trailObject.IsPlay())
        {
            trailObject.Stop();
        }
        
        // 취소시 정지로 나오는데 정지인 경우에는 모션이 행동으로 연결되는 모션이 아닌것이 많아서 문제가 됨.
        if (actionCancelAnimationType == ActionCancelAnimationTypes.Stop)
        {
            if (false == string.IsNullOrEmpty(activeAnimationName))
            {
                state.fsm.owenrUnit.Target.animationController.Stop(activeAnimationName);
            }
        }
    }

    /// <summary>
    /// Same teardown as a cancel, used when FSMState switches with completion set, except that the
    /// animation is never stopped, whatever the cancel type.
    /// </summary>
    public virtual void OnEndAction()
    {
        if (CoroutineEx.IsCoroutineEx(this))
        {
            CoroutineEx.StopAllCoroutineEx(this);
        }

        if(null != OnEndActionEvent)
        {
            OnEndActionEvent(new Ev.EndActionEvent()
            {
                target = state.fsm.owenrUnit.Target
            });
        }

        // AI 중지
        m_TempAI = state.fsm.owenrUnit.Target.ai;
        if(null != m_TempAI)
        {
            m_TempAIStateAction = m_TempAI.GetAIStateActions(actionType);

            if(null != m_TempAIStateAction)
            {
                m_TempAIStateAction.Stop();
            }
        }

        TrailObject trailObject = state.fsm.owenrUnit.Target.trailObject;
        if (null == trailObject)
        {
            return;
        }

        if (trailObject.IsPlay())
        {
            trailObject.Stop();
        }
    }

    /// <summary>
    /// FSMState only asks this when the requested layer is at or below this action's layer, so
    /// overriding it to return false blocks those requests.
    /// </summary>
    public virtual bool CanAcceptAction(FSMStateActionTypes actionType)
    {
        return true;
    }


    public string activeAnimationName
    {
        get
        {
            return m_ActiveAnimationName;
        }
    }

    /// <summary>
    /// Coroutine that plays one info entry's animation after its delay. The state, owner and
    /// animation controller are checked after the wait, since they can change during it. Any failed
    /// check ends the coroutine with a log.
    /// </summary>
    protected IEnumerator PlayAnimation(FSMData.FSMInfo.State.StateAction.Info info)
    {
        if (info.animationInfo.delay > 0.0f)
        {
            yield return new WaitForSeccond(info.animationInfo.delay);
        }

        if (null == state)
        {
            DebugFileLogger.LogError("null == state");
            yield break;
        }

        if (null == state.fsm)
        {
            DebugFileLogger.LogError("null == state.fsm");
            yield break;
        }

        if (null == state.fsm.owenrUnit)
        {
            DebugFileLogger.LogError("null == state.fsm.owenrUnit");
            yield break;
        }

        if (false == state.fsm.owenrUnit.IsAlive)
        {
            DebugFileLogger.LogError("false == state.fsm.owenrUnit.IsAlive");
            yield break;
        }

		if (null == state.fsm.owenrUnit.Target.animationController)
		{
			DebugFileLogger.LogError("null == state.fsm.owenrUnit.Target.animationController");
			yield break;
		}
		
		// The clip name is recorded before anything plays, even for a play type not handled below,
		// so a Stop-type cancel can halt it.
		m_ActiveAnimationName = state.fsm.owenrUnit.Target.animationController.GetClipName(info.animationInfo.name);

        switch (info.animationInfo.animationPlayType)
        {
            case AnimationPlayTypes.RewindAndPlay:
                state.fsm.owenrUnit.Target.animationController.RewindAndPlay(info.animationInfo.name, true, animationSpeed);
                break;
                
            case AnimationPlayTypes.CrossFade:
                state.fsm.owenrUnit.Target.animationController.CrossFade(info.animationInfo.name, info.animationInfo.fadeLength, true, animationSpeed);
                break;
            
            case AnimationPlayTypes.Blending:
                // A fade length of zero or less uses the Blend overload that takes no fade length.
                if (info.animationInfo.fadeLength > float.Epsilon)
                {
                    state.fsm.owenrUnit.Target.animationController.Blend(info.animationInfo.name, info.animationInfo.targetWeight, info.animationInfo.fadeLength, true, animationSpeed);
                }
                else
                {
                    state.fsm.owenrUnit.Target.animationController.Blend(info.animationInfo.name, info.animationInfo.targetWeight, true, animationSpeed);
                }
                break;
        }

        // A trail start frame of 0 or below means the entry has no trail.
        if (info.animationInfo.trailStartFrame > 0.0f)
        {
            ShowTrailObject(info);
        }
    }

    /// <summary>
    /// Copies the entry's trail settings into a new TrailObjectInfo and plays it on the unit's
    /// trail object; the clip name is resolved the same way PlayAnimation resolves it.
    /// </summary>
    protected void ShowTrailObject(FSMInfo.State.StateAction.Info info)
    {
        if (null == info)
        {
            DebugFileLogger.LogError("null == info");
            return;
        }

        TrailObject trailObject = state.fsm.owenrUnit.Target.trailObject;
        if (null == trailObject)
        {
            DebugFileLogger.LogError("null == trailObject");
            return;
        }

        TrailObjectInfo trailInfo = new TrailObjectInfo();

        trailInfo.animationName = state.fsm.owenrUnit.Target.animationController.GetClipName(info.animationInfo.name);
        trailInfo.aliveTime = info.animationInfo.trailAliveTime;
        trailInfo.startFrame = info.animationInfo.trailStartFrame;
        trailInfo.endFrame = info.animationInfo.trailEndFrame;
        trailInfo.startWidth = info.animationInfo.trailStartWidth;
        trailInfo.endWidth = info.animationInfo.trailEndWidth;
        trailInfo.color = info.animationInfo.trailColor;

        trailObject.Play(trailInfo);
    }

    /// <summary>
    /// Copies the entry's sound settings into a request for SoundMgr; this action is passed as the
    /// requester only when syncAction is set.
    /// </summary>
    protected void PlaySound(FSMInfo.State.StateAction.Info info)
    {
        if (null == SoundMgr.instance)
        {
            DebugFileLogger.LogError("null == SoundMgr.instance");
            return;
        }

        PlaySoundInfo playSoundInfo = new PlaySoundInfo();
        playSoundInfo.delay = info.soundInfo.delay;
        playSoundInfo.duration = info.soundInfo.duration;
        playSoundInfo.source = info.soundInfo.source;
        playSoundInfo.loop = info.soundInfo.loop;
        playSoundInfo.volume = info.soundInfo.volume;
        playSoundInfo.sync = info.soundInfo.syncAction;
        if (playSoundInfo.sync)
        {
            playSoundInfo.requestAction = this;
        }

        SoundMgr.instance.Play(playSoundInfo);
    }

    /// <summary>
    /// Coroutine that never waits; it finishes on its first step and skips the effect when
    /// EffectMgr is missing or the quality level is low. The effect attaches to m_TempTarget, so it
    /// depends on OnStartAction having run for a living owner.
    /// </summary>
    protected IEnumerator PlayEffect(FSMInfo.State.StateAction.Info info)
    {
        if (null == EffectMgr.instance)
        {
            DebugFileLogger.LogError("null == EffectMgr.instance");
            yield break;
        }

		// LOW모드면 보여주지 않는다.
        if(null != GameMain.instance.currentSettingOptions &&
           QualityLevels.low == GameMain.instance.currentSettingOptions.qualityLevel)
        {
            yield break;
        }
		
        EffectMgr.instance.PlayEffect(new RequestEffectInfo()
        {
           attach = m_TempTarget.transform,
           playType = info.effectInfo.playType,
           effectRotationTypes = info.effectInfo.effectRotationTypes,
           effectRotationDirection = info.effectInfo.effectRotationDirection,
           delay = info.effectInfo.delay,
           duration = info.effectInfo.duration,
           source = info.effectInfo.name,
           attachType = info.effectInfo.effectAttachType,
           offset = info.effectInfo.offset,
           scale = info.effectInfo.scale
        });
    }

    /// <summary>
    /// Coroutine that chains to the next action once this entry's animation is done. Any missing
    /// link, a None type or a dead owner ends it silently with no switch. An empty animation name
    /// switches at once, and an endFrame below 0 waits for the whole clip. Otherwise it waits until
    /// endFrame, stops the clip and then switches.
    /// </summary>
    protected IEnumerator Next(FSMData.FSMInfo.State.StateAction.Info info, FSMStateActionTypes type)
    {
        if (null == info)
        {
            yield break;
        }

        if (null == state)
        {
            yield break;
        }

        if (null == state.fsm)
        {
            yield break;
        }

        if (null == state.fsm.owenrUnit)
        {
            yield break;
        }

        if (null == state.fsm.owenrUnit.Target)
        {
            yield break;
        }

        if (null == state.fsm.owenrUnit.Target.animation)
        {
            yield break;
        }

        if (type == FSMStateActionTypes.None)
        {
            yield break;
        }

        if (false == state.fsm.owenrUnit.IsAlive)
        {
            yield break;
        }

        if (info.animationInfo.name.Length > 0)
        {
            Unit target = state.fsm.owenrUnit.Target;
            if (info.animationInfo.endFrame < 0.0f)
            {   
                yield return new WaitForAnimation(target.gameObject, target.animationController.GetClipName(info.animationInfo.name));
            }
            else
            {
                yield return new WaitForAnimationFrame(target.gameObject, target.animationController.GetClipName(info.animationInfo.name), info.animationInfo.endFrame);
                target.animationController.Stop(target.animationController.GetClipName(info.animationInfo.name));
            }
        }

        state.fsm.SetAction(type, true, true, true);
    }
}
