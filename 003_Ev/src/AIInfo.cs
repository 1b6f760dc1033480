/*
 * Holds AI scripts as plain data bound to XML by the XmlOperator attributes on its fields. Here
 * XmlValueSet marks dictionaries and nested records, and XmlAppendedValue marks single values,
 * each with the path segment of its element. The tree runs from aiLists, keyed by int, to AIList,
 * whose fixed StateAction fields each hold a use flag and int-keyed expressions. An Expression
 * groups its conditions with its success and failed behaviours. AIExpresion builds one expression
 * from these records: each Condition and each Success or Failed entry becomes a component named by
 * its Excute string and receives the whole record through Initialize.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[System.Serializable]
public class AIInfo
{
    /// <summary>
    /// Top-level table under /AILists, keyed by int. It starts empty, so reading an absent key
    /// through the indexer throws KeyNotFoundException, while TryGetValue returns false.
    /// </summary>
    [XmlOperator.XmlValueSet("/AILists")]
    public Dictionary<int, AIList> aiLists = new Dictionary<int, AIList>();

    /// <summary>
    /// One AI's scripts, with one StateAction field per state. Every field is created by its
    /// initializer, so a freshly made AIList never holds a null StateAction.
    /// </summary>
    [Serializable]
    public class AIList
    {
        [XmlOperator.XmlValueSet("/ApearAction")]
        public StateAction apearAction = new StateAction();
        [XmlOperator.XmlValueSet("/BattleAttackAction")]
        public StateAction battleAttackAction = new StateAction();
        [XmlOperator.XmlValueSet("/BattleDamagedAction")]
        public StateAction battleDamagedAction = new StateAction();
        [XmlOperator.XmlValueSet("/BattleIdleAction")]
        public StateAction battleIdleAction = new StateAction();
        [XmlOperator.XmlValueSet("/BattleMovingAction")]
        public StateAction battleMovingAction = new StateAction();
        [XmlOperator.XmlValueSet("/BattleChasingAction")]
        public StateAction battleChasingAction = new StateAction();
        [XmlOperator.XmlValueSet("/BattleSkillAction")]
        public StateAction battleSkillAction = new StateAction();
        [XmlOperator.XmlValueSet("/BattleCaughtAction")]
        public StateAction battleCaughtAction = new StateAction();
        [XmlOperator.XmlValueSet("/WaitAction")]
        public StateAction waitAction = new StateAction();
        [XmlOperator.XmlValueSet("/DeathAction")]
        public StateAction deathAction = new StateAction();
        [XmlOperator.XmlValueSet("/DisappearAction")]
        public StateAction disappearAction = new StateAction();
        [XmlOperator.XmlValueSet("/EmotionWinAction")]
        public StateAction emotionWinAction = new StateAction();
        [XmlOperator.XmlValueSet("/EmotionLoseAction")]
        public StateAction emotionLoseAction = new StateAction();
        /// <summary>
        /// IdleAction starts with a capital letter, unlike the other slots; code must use that
        /// exact field name, while the XML element is /IdleAction.
        /// </summary>
        [XmlOperator.XmlValueSet("/IdleAction")]
        public StateAction IdleAction = new StateAction();
        [XmlOperator.XmlValueSet("/RestoreAction")]
        public StateAction restoreAction = new StateAction();

        /// <summary>
        /// Script for one state. use comes from /Use and the expressions dictionary starts empty;
        /// nothing in this class links the two, so a record can have use set with no expressions,
        /// or expressions with use cleared.
        /// </summary>
        [Serializable]
        public class StateAction
        {
            [XmlOperator.XmlAppendedValue("/Use")]
            public bool use;
            [XmlOperator.XmlValueSet("/Expressions")]
            public Dictionary<int, Expression> expressions = new Dictionary<int, Expression>();

            /// <summary>
            /// One rule: conditions decide the outcome, and success or failed list what runs for
            /// it, matching the two behaviour lists AIExpresion keeps. AIExpresion.AddCondition and
            /// AddBehaviour take an int index with each record and use it as the new child's name,
            /// which Reset later sorts as text.
            /// </summary>
            [Serializable]
            public class Expression
            {
                [XmlOperator.XmlAppendedValue("/ActionName")]
                public string actionName = string.Empty;
                [XmlOperator.XmlValueSet("/Conditions")]
                public Dictionary<int, Condition> conditions = new Dictionary<int, Condition>();
                [XmlOperator.XmlValueSet("/Success")]
                public Dictionary<int, Success> success = new Dictionary<int, Success>();
                [XmlOperator.XmlValueSet("/Failed")]
                public Dictionary<int, Failed> failed = new Dictionary<int, Failed>();

                /// <summary>
                /// One test of an expression. AIExpresion.AddCondition itself reads only excute and
                /// invert; every other field reaches the condition component only through
                /// Initialize(condition), so a new field here must also be read there.
                /// </summary>
                [Serializable]
                public class Condition
                {
                    [XmlOperator.XmlAppendedValue("/Standard")]
                    public float standard = 0.0f;
                    /// <summary>
                    /// The comparison is read from /Compare here, whereas Behaviour reads its
                    /// comparison from /CompareType.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/Compare")]
                    public CompareTypes compare;
                    [XmlOperator.XmlAppendedValue("/AttackMaterialType")]
                    public AttackMaterialTypes attackMaterialType;
                    [XmlOperator.XmlAppendedValue("/JobType")]
                    public JobTypes jobtype;
                    [XmlOperator.XmlAppendedValue("/JobSubType")]
                    public JobSubTypes jobSubType;
                    [XmlOperator.XmlAppendedValue("/CharacterPropertyType")]
                    public int characterPropertyType;
                    [XmlOperator.XmlAppendedValue("/TeamType")]
                    public TeamTypes teamType;
                    /// <summary>
                    /// AIExpresion.Check counts a condition as passed when its result differs from
                    /// invert. Example: with the default false, a true result passes and a false
                    /// one fails the whole expression; with invert true these outcomes swap.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/Invert")]
                    public bool invert = false;
                    [XmlOperator.XmlAppendedValue("/GameSubTypes")]
                    public GameSubTypes gameSubType;
                    [XmlOperator.XmlAppendedValue("/FSMStateActionTypes")]
                    public FSMStateActionTypes fsmStateActionType;
                    /// <summary>
                    /// Type name handed to AddComponent(string); it must resolve to an ExCondition.
                    /// An empty value makes AddCondition log an error and add nothing.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/Excute")]
                    public string excute = string.Empty;
                    /// <summary>
                    /// Starts true, unlike invert, the other flag in this record, which starts
                    /// false.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/IsPercentValue")]
                    public bool isPercentValue = true;
                    /// <summary>
                    /// level, attackPower, defencePoint and skillIndex start at -1, whereas
                    /// standard starts at 0 and the enum fields at their zero value.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/Level")]
                    public int level = -1;
                    [XmlOperator.XmlAppendedValue("/AttackPower")]
                    public int attackPower = -1;
                    [XmlOperator.XmlAppendedValue("/DefencePoint")]
                    public float defencePoint = -1;
                    [XmlOperator.XmlAppendedValue("/SkillIndex")]
                    public int skillIndex = -1;
                }

                /// <summary>
                /// Flat record shared by every behaviour kind. AIExpresion.AddBehaviour needs the
                /// Success or Failed subclass, since only those carry the Excute name it reads. It
                /// then passes the whole record to the component's Initialize, so each field below
                /// reaches a component only that way.
                /// </summary>
                [Serializable]
                public class Behaviour
                {
                    [XmlOperator.XmlAppendedValue("/StateActionType")]
                    public FSMStateActionTypes stateActionType;
                    [XmlOperator.XmlAppendedValue("/SelectTargetType")]
                    public SelectTargetTypes selectTargetType;
                    [XmlOperator.XmlAppendedValue("/OrderType")]
                    public OrderTypes orderType;
                    [XmlOperator.XmlAppendedValue("/SelectTargetListType")]
                    public SelectTargetListTypes selectTargetListType;
                    [XmlOperator.XmlAppendedValue("/SelectTargetListExceptType")]
                    public SelectTargetListExceptTypes selectTargetListExceptTypes;
                    [XmlOperator.XmlAppendedValue("/CompareType")]
                    public CompareTypes compare;
                    [XmlOperator.XmlAppendedValue("/LimitDistance")]
                    public float limitDistance = 0.0f;
                    [XmlOperator.XmlAppendedValue("/LimitLevel")]
                    public int limitLevel;
                    [XmlOperator.XmlAppendedValue("/LimitHP")]
                    public int limitHP;
                    [XmlOperator.XmlAppendedValue("/LimitDefencePoint")]
                    public int limitDefencePoint;
                    [XmlOperator.XmlAppendedValue("/AttackDistance")]
                    public float attackDistance = 0.0f;
                    [XmlOperator.XmlAppendedValue("/AttackHeightStart")]
                    public float attackHeightStart = 0.0f;
                    [XmlOperator.XmlAppendedValue("/AttackHeightEnd")]
                    public float attackHeightEnd = 0.0f;
                    [XmlOperator.XmlAppendedValue("/AttackRange")]
                    public float attackRange = 0.0f;
                    [XmlOperator.XmlAppendedValue("/AttackWidth")]
                    public float attackWidth = 0.0f;
                    /// <summary>
                    /// Read again by AIExpresion.Run: a delay above float.Epsilon sends the
                    /// behaviour through the Running coroutine, which first waits on
                    /// Ev.WaitForSeccond(delay). Example: 0.5 is deferred, while the default 0 or
                    /// any negative value runs at once in list order.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/Delay")]
                    public float delay = 0.0f;
                    [XmlOperator.XmlAppendedValue("/Duration")]
                    public float duration = 0.0f;
                    [XmlOperator.XmlAppendedValue("/MesType")]
                    public MesTypes mesType;
                    /// <summary>
                    /// Starts at AttackMaterialTypes.Attack, whereas Condition.attackMaterialType
                    /// starts at the enum's zero value.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/AttackMaterialType")]
                    public AttackMaterialTypes attackMaterialType = AttackMaterialTypes.Attack;
                    [XmlOperator.XmlAppendedValue("/Damage")]
                    public string damage = string.Empty;
                    [XmlOperator.XmlAppendedValue("/DecreaseAttackSpeed")]
                    public float decreaseAttackSpeed = 0.0f;
                    [XmlOperator.XmlAppendedValue("/DecreaseMoveSpeed")]
                    public float decreaseMoveSpeed = 0.0f;
                    [XmlOperator.XmlAppendedValue("/SetUnitTargetType")]
                    public SetUnitTargetTypes setUnitTargetType;
                    [XmlOperator.XmlAppendedValue("/SetUnitPositionType")]
                    public SetUnitPositionTypes setUnitPositionType;
                    [XmlOperator.XmlAppendedValue("/TargetAbleType")]
                    public TargetAbleTypes targetAbleTypes;
                    [XmlOperator.XmlAppendedValue("/Source")]
                    public string source = string.Empty;
                    [XmlOperator.XmlAppendedValue("/SyncAction")]
                    public bool syncAction = true;
                    [XmlOperator.XmlAppendedValue("/HealValue")]
                    public int healValue = 0;
                    [XmlOperator.XmlAppendedValue("/OwnerPauseTime")]
                    public float ownerPauseTime = 0.0f;
                    [XmlOperator.XmlAppendedValue("/VictimPauseTime")]
                    public float victimPauseTime = 0.0f;
                    [XmlOperator.XmlAppendedValue("/TargetAbleType")]
                    public TargetAbleTypes targetAbleType;
                    /// <summary>
                    /// volume and scale start at 1, as do trailStartWidth and trailEndWidth, while
                    /// most other float settings start at 0.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/Volume")]
                    public float volume = 1.0f;
                    [XmlOperator.XmlAppendedValue("/Outline")]
                    public float outline = 0.0f;
                    [XmlOperator.XmlAppendedValue("/ShaderName")]
                    public string shaderName = string.Empty;
                    /// <summary>
                    /// Color and Vector3 are Unity structs, so outlineColor, color, trailColor,
                    /// offset, start and end each hold their own value. outlineColor and color
                    /// start black, and trailColor starts white.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/OutlineColor")]
                    public Color outlineColor = Color.black;
                    [XmlOperator.XmlAppendedValue("/Intensity")]
                    public float intensity = 0.0f;
                    [XmlOperator.XmlAppendedValue("/Time")]
                    public float time = 0.0f;
                    [XmlOperator.XmlAppendedValue("/Color")]
                    public Color color = Color.black;
                    [XmlOperator.XmlAppendedValue("/EffectPlayType")]
                    public EffectPlayTypes playType;
                    [XmlOperator.XmlAppendedValue("/EffectAttachType")]
                    public EffectAttachTypes attachType;
                    [XmlOperator.XmlAppendedValue("/Scale")]
                    public float scale = 1.0f;
                    [XmlOperator.XmlAppendedValue("/Offset")]
                    public Vector3 offset = Vector3.zero;
                    [XmlOperator.XmlAppendedValue("/DummyType")]
                    public DummyTypes dummyType = DummyTypes.dummy_move;
                    [XmlOperator.XmlAppendedValue("/Start")]
                    public Vector3 start = Vector3.zero;
                    [XmlOperator.XmlAppendedValue("/End")]
                    public Vector3 end = Vector3.zero;
                    [XmlOperator.XmlAppendedValue("/SkyBoxChangeTypes")]
                    public SkyBoxChangeTypes skyBoxChangeTypes;
                    [XmlOperator.XmlAppendedValue("/Cycle")]
                    public int cycle;
                    [XmlOperator.XmlAppendedValue("/ExceptTarget")]
                    public bool exceptTarget = false;
                    /// <summary>
                    /// Both trail frames start at -1, and trailAliveTime starts at 0.07.
                    /// </summary>
                    [XmlOperator.XmlAppendedValue("/TrailStartFrame")]
                    public float trailStartFrame = -1.0f;
                    [XmlOperator.XmlAppendedValue("/TrailEndFrame")]
                    public float trailEndFrame = -1.0f;
                    [XmlOperator.XmlAppendedValue("/TrailColor")]
                    public Color trailColor = Color.white;
                    [XmlOperator.XmlAppendedValue("/TrailAliveTime")]
                    public float trailAliveTime = 0.07f;
                    [XmlOperator.XmlAppendedValue("/TrailStartWidth")]
                    public float trailStartWidth = 1.0f;
                    [XmlOperator.XmlAppendedValue("/TrailEndWidth")]
                    public float trailEndWidth = 1.0f;
                    [XmlOperator.XmlAppendedValue("/TextureName")]
                    public string textureName = string.Empty;
                    [XmlOperator.XmlAppendedValue("/NextTextureName")]
                    public string nextTextureName = string.Empty;
                }

                /// <summary>
                /// Adds the behaviour's component type name. AIExpresion.AddBehaviour casts the
                /// record to Success when filling the Success list and reads this field; an empty
                /// name is logged and the behaviour is skipped.
                /// </summary>
                [Serializable]
                public class Success : Behaviour
                {
                    [XmlOperator.XmlAppendedValue("/Excute")]
                    public string success = string.Empty;
                }
                /// <summary>
                /// Mirror of Success for the Failed list. Both subclasses read the same /Excute
                /// element, so in XML only the enclosing /Success or /Failed dictionary tells them
                /// apart.
                /// </summary>
                [Serializable]
                public class Failed : Behaviour
                {
                    [XmlOperator.XmlAppendedValue("/Excute")]
                    public string failed = string.Empty;
                }
            }
        }
    }
}
