/*
 * Behaviour that attaches a Summon component to a non-leader member of the current party and
 * initializes it from stored settings. The skill-side Initialize copies the summon, animation and
 * appear/disappear effect settings, while the AI-side one stores nothing. RunBehaviour validates
 * the caller and picks the party slot from partyIndex. It then adds the component to that unit's
 * GameObject and passes it a SummonInfo holding two RequestEffectInfo objects built from the
 * appear and disappear fields.
 */
using UnityEngine;

using Ev;

public class RunSummon : ExBehaviour
{
    /// <summary>
    /// Slot in GameMain.instance.currentParty whose unit receives the Summon; it is cast to int to
    /// index that array, and Leader is rejected at run time.
    /// </summary>
    [SerializeField]
    public PartyIndex partyIndex;
    [SerializeField]
    public int skillIndex;
    [SerializeField]
    public float aiPausetime;
    [SerializeField]
    public float summonTime;

    // Appear 이펙트.
    [SerializeField]
    public EffectPlayTypes appearPlayType;
    [SerializeField]
    public string appearSource;
    [SerializeField]
    public float appearDelay;
    [SerializeField]
    public float appearScale;
    [SerializeField]
    public EffectAttachTypes appearAttachType;
    [SerializeField]
    public EffectRotationTypes appearEffectRotationTypes;
    [SerializeField]
    public EffectRotationDirection appearEffectRotationDirection;
    [SerializeField]
    public string appearProjectileName;

    // Disappear 이펙트.
    [SerializeField]
    public EffectPlayTypes disappearPlayType;
    [SerializeField]
    public string disappearSource;
    [SerializeField]
    public float disappearDelay;
    [SerializeField]
    public float disappearScale;
    [SerializeField]
    public EffectAttachTypes disappearAttachType;
    [SerializeField]
    public EffectRotationTypes disappearEffectRotationTypes;
    [SerializeField]
    public EffectRotationDirection disappearEffectRotationDirection;
    [SerializeField]
    public string disappearProjectileName;

    /// <summary>
    /// Offset handed to SummonInfo, separate from appearOffset and disappearOffset, which go to the
    /// two effects.
    /// </summary>
    [SerializeField]
    public Vector3 offset = new Vector3(0.0f, 0.0f, 0.0f);

    // 애니메이션.
    [SerializeField]
    public string appearAnimationName = string.Empty;
    [SerializeField]
    public string skillAnimationName = string.Empty;

    // 지속시간.
    [SerializeField]
    public float appearDurantion = -1.0f;
    [SerializeField]
    public Vector3 appearOffset = Vector3.zero;
    [SerializeField]
    public Color appearColor = Color.black;
    [SerializeField]
    public float disappearDurantion = -1.0f;
    [SerializeField]
    public Vector3 disappearOffset = Vector3.zero;
    [SerializeField]
    public Color disappearColor = Color.black;

    /// <summary>
    /// RunSummon.
    /// </summary>
    public RunSummon()
    {
    }

    /// <summary>
    /// Only the null check runs, so a summon configured from AI data keeps every default: empty
    /// animation names, zero offsets, -1.0 durations and black colors.
    /// </summary>
    public override void Initialize(AIInfo.AIList.StateAction.Expression.Behaviour behave)
    {
        if (null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }
    }

    public override void Initialize(SkillInfo.Skill.Expression.Behaviour behave)
    {
        if (null == behave)
        {
            DebugFileLogger.LogError("null == behave");
            return;
        }

        this.offset = behave.offset;
        this.appearAnimationName = behave.appearAnimationName;
        this.skillAnimationName = behave.skillAnimationName;
        this.partyIndex = behave.partyIndex;
        this.skillIndex = behave.skillIndex;
        // Some source names differ from the field names here, such as aiPauseTime into aiPausetime
        // and appearEffectDuration into appearDurantion; each source field maps to exactly one
        // field.
        this.aiPausetime = behave.aiPauseTime;
        this.summonTime = behave.summonTime;
        this.appearPlayType = behave.appearEffectPlayType;
        this.appearDelay = behave.appearEffectDelay;
        this.appearDurantion = behave.appearEffectDuration;
        this.appearSource = behave.appearEffectSource;
        this.appearScale = behave.appearEffectScale;
        this.appearAttachType = behave.appearEffectAttachTypes;
        this.appearOffset = behave.appearEffectOffset;
        this.appearColor = behave.appearEffectColor;
        this.appearEffectRotationTypes = behave.appearEffectRotationTypes;
        this.appearEffectRotationDirection = behave.appearEffectRotationDirection;
        this.appearProjectileName = behave.appearEffectProjectileName;
        this.disappearPlayType = behave.disappearEffectPlayType;
        this.disappearDelay = behave.disappearEffectDelay;
        this.disappearDurantion = behave.disappearEffectDuration;
        this.disappearSource = behave.disappearEffectSource;
        this.disappearScale = behave.disappearEffectScale;
        this.disappearAttachType = behave.disappearEffectAttachTypes;
        this.disappearOffset = behave.disappearEffectOffset;
        this.disappearColor = behave.disappearEffectColor;
        this.disappearEffectRotationTypes = behave.disappearEffectRotationTypes;
        this.disappearEffectRotationDirection = behave.disappearEffectRotationDirection;
        this.disappearProjectileName = behave.disappearEffectProjectileName;
    }

    public override void RunBehaviour(ExContainer container)
    {
        if (null == container)
        {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (null == container.owner)
        {
            DebugFileLogger.LogError("null == container.owner");
            return;
        }

		// 아이엠마스터 이외에 소환 시스템은 쓰지 않음. 
		if (false == container.owner.Target.isMe)
		{
			// Any owner without isMe stops here, before the alive check below.
			DebugFileLogger.LogError("Not Support NPC");
			return;
		}

        if (false == container.owner.IsAlive)
        {
            DebugFileLogger.LogError("false == container.owner.IsAlive");
            return;
        }

        // Leader is refused outright, so the summon has to go to another slot.
        if (PartyIndex.Leader == this.partyIndex)
        {
            DebugFileLogger.LogError("partyIndex == PartyIndex.Leader");
            return;
        }

        // Bench1 and Bench2 are confirmed occupied before the array is indexed; an empty slot logs
        // an error and returns.
        if (PartyIndex.Bench1 == this.partyIndex)
        {
            if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench1])
            {
                DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Bench1]");
                return;
            }
        }
        else if (PartyIndex.Bench2 == this.partyIndex)
        {
            if (null == GameMain.instance.currentParty[(int)PartyIndex.Bench2])
            {
                DebugFileLogger.LogError("GameMain.instance.currentParty[(int)PartyIndex.Bench2]");
                return;
            }
        }

        // The summon's owner is the party member in the chosen slot, not container.owner;
        // container.owner only gates the call.
        Unit owner = GameMain.instance.currentParty[(int)this.partyIndex];
        // AddComponent adds a new Summon each time this runs, so repeated calls put several Summon
        // components on the same unit.
        Summon summon = owner.gameObject.AddComponent<Summon>();
        if (null == summon)
        {
            DebugFileLogger.LogError("null == summon");
            return;
        }

        // Each RequestEffectInfo is filled from one group of fields, appear or disappear, so
        // changing a field's source in Initialize changes only that effect.
        summon.Initialize(
            new SummonInfo()
            {
                owner = owner,
                offset = this.offset,
                appearAnimationName = this.appearAnimationName,
                skillAnimationName = this.skillAnimationName,
                partyIndex = this.partyIndex,
                skillIndex = this.skillIndex,
                aiPausetime = this.aiPausetime,
                summonTime = this.summonTime,
                appearEffectInfo = new RequestEffectInfo()
                {
                    attachType = this.appearAttachType,
                    color = this.appearColor,
                    delay = this.appearDelay,
                    duration = this.appearDurantion,
                    effectRotationDirection = this.appearEffectRotationDirection,
                    effectRotationTypes = this.appearEffectRotationTypes,
                    offset = this.appearOffset,
                    playType = this.appearPlayType,
                    projectileName = this.appearProjectileName,
                    scale = this.appearScale,
                    source = this.appearSource,
                },
                disappearEffectInfo = new RequestEffectInfo()
                {
                    attachType = this.disappearAttachType,
                    color = this.disappearColor,
                    delay = this.disappearDelay,
                    duration = this.disappearDurantion,
                    effectRotationDirection = this.disappearEffectRotationDirection,
                    effectRotationTypes = this.disappearEffectRotationTypes,
                    offset = this.disappearOffset,
                    playType = this.disappearPlayType,
                    projectileName = this.disappearProjectileName,
                    scale = this.disappearScale,
                    source = this.disappearSource,
                },
            }
        );
    }
}
