/*
 * Holds a serializable tree of finite-state-machine settings and has no methods, only public
 * fields. FSMData maps int keys to FSMInfo entries. Each FSMInfo has a name, a flag and eight
 * fixed State slots. Each State has a use flag and int-keyed StateActions, which carry timing,
 * layer and damage-blending values plus int-keyed Info entries. Each Info bundles a next action
 * type with animation, effect, sound and skill settings. Every field carries an XmlOperator
 * attribute with a path segment: nested objects and dictionaries use XmlValueSet and single values
 * use XmlAppendedValue. Initializers build every nested object and dictionary, so a new tree has
 * no null branches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static XmlOperator;

[Serializable]
public class FSMData
{
    /// <summary>
    /// The int key is not stored inside FSMInfo, so an entry's id is known only from its slot in
    /// this dictionary.
    /// </summary>
    [XmlValueSet("/FSMInfos")]
    public Dictionary<int, FSMInfo> fsmInfos = new Dictionary<int, FSMInfo>();

    [Serializable]
    public class FSMInfo
    {
        /// <summary>
        /// fsmName starts as string.Empty rather than null.
        /// </summary>
        [XmlAppendedValue("/FSMName")]
        public string fsmName = string.Empty;
        [XmlAppendedValue("/IsDamagedDirectly")]
        public bool isDamagedDirectly = false;


        /// <summary>
        /// The states are eight separate fields rather than a collection. Supporting another state
        /// kind therefore means adding a field with its own path. A new FSMInfo starts with all
        /// eight built, whatever their use flags say.
        /// </summary>
        [XmlValueSet("/ApearState")]
        public State apearState = new State();

        [XmlValueSet("/IdleState")]
        public State idleState = new State();

        [XmlValueSet("/EmotionState")]
        public State emotionState = new State();

        [XmlValueSet("/BattleState")]
        public State battleState = new State();
        
        [XmlValueSet("/DisappearState")]
        public State disappearState = new State();

        [XmlValueSet("/DeathState")]
        public State deathState = new State();

        [XmlValueSet("/RestoreState")]
        public State restoreState = new State();

        [XmlValueSet("/WaitState")]
        public State waitState = new State();


        [Serializable]
        public class State
        {
            /// <summary>
            /// use starts false in each of the eight slots.
            /// </summary>
            [XmlAppendedValue("/Use")]
            public bool use = false;

            /// <summary>
            /// Dictionary does not define its enumeration order, so code that needs actions in
            /// sequence cannot rely on iterating this table.
            /// </summary>
            [XmlValueSet("/Actions")]
            public Dictionary<int, StateAction> actions = new Dictionary<int, StateAction>();


            [Serializable]
            public class StateAction
            {
                [XmlAppendedValue("/ActionType")]
                public FSMStateActionTypes actionType;

                /// <summary>
                /// deathtime is an int while the other timings in this class are floats, and its
                /// casing differs from its DeathTime tag.
                /// </summary>
                [XmlAppendedValue("/DeathTime")]
                public int deathtime;
                [XmlAppendedValue("/ActionWaitingTime")]
                public float actionWaitingTime = 0.0f;


                /// <summary>
                /// A StateAction starts with actionLayer -2, damage blending weight 0.1 and damage
                /// blending time 0.2 until these fields are assigned.
                /// </summary>
                [XmlAppendedValue("/ActionLayer")]
                public int actionLayer = -2;

                [XmlAppendedValue("/DamageBlendingWeight")]
                public float damageBlendingWeight = 0.1f;

                [XmlAppendedValue("/DamageBlendingTime")]
                public float damageBlendingTime = 0.2f;


                /// <summary>
                /// Each action keeps its own int-keyed table of Info entries, separate from the
                /// state's action keys.
                /// </summary>
                [XmlValueSet("/Infos")]
                public Dictionary<int, Info> infos = new Dictionary<int, Info>();


                [Serializable]
                public class AnimationInfo
                {
                    [XmlAppendedValue("/Name")]
                    public string name = string.Empty;

                    /// <summary>
                    /// endFrame, trailStartFrame and trailEndFrame all start at -1.0, while delay,
                    /// fadeLength and targetWeight start at 0.
                    /// </summary>
                    [XmlAppendedValue("/EndFrame")]
                    public float endFrame = -1.0f;

                    [XmlAppendedValue("/Delay")]
                    public float delay;

                    [XmlAppendedValue("/AnimationPlayType")]
                    public AnimationPlayTypes animationPlayType;

                    [XmlAppendedValue("/FadeLength")]
                    public float fadeLength;

                    [XmlAppendedValue("/TargetWeight")]
                    public float targetWeight;


                    [XmlAppendedValue("/SyncAction")]
                    public bool syncAction = true;

                    [XmlAppendedValue("/TrailStartFrame")]
                    public float trailStartFrame = -1.0f;

                    [XmlAppendedValue("/TrailEndFrame")]
                    public float trailEndFrame = -1.0f;

                    /// <summary>
                    /// Color is a Unity struct, so each AnimationInfo holds its own copy starting
                    /// at Color.white.
                    /// </summary>
                    [XmlAppendedValue("/TrailColor")]
                    public Color trailColor = Color.white;

                    [XmlAppendedValue("/TrailAliveTime")]
                    public float trailAliveTime = 0.07f;

                    [XmlAppendedValue("/TrailStartWidth")]
                    public float trailStartWidth = 1.0f;

                    [XmlAppendedValue("/TrailEndWidth")]
                    public float trailEndWidth = 1.0f;
                }

                [Serializable]
                public class EffectInfo
                {
                    [XmlAppendedValue("/PlayType")]
                    public EffectPlayTypes playType;


                    [XmlAppendedValue("/Name")]
                    public string name = string.Empty;

                    /// <summary>
                    /// EffectInfo and SkillInfo durations start at -1.0.
                    /// </summary>
                    [XmlAppendedValue("/Duration")]
                    public float duration = -1.0f;

                    [XmlAppendedValue("/Delay")]
                    public float delay;

                    [XmlAppendedValue("/RotationType")]
                    public EffectRotationTypes effectRotationTypes;

                    [XmlAppendedValue("/RotationDirection")]
                    public EffectRotationDirection effectRotationDirection;

                    [XmlAppendedValue("/EffectAttachTypes")]
                    public EffectAttachTypes effectAttachType;


                    [XmlAppendedValue("/SyncAction")]
                    public bool syncAction = true;

                    [XmlAppendedValue("/Offset")]
                    public Vector3 offset = Vector3.zero;

                    /// <summary>
                    /// The field named scale is written under the Value tag, so searching for a
                    /// Scale tag will not find it.
                    /// </summary>
                    [XmlAppendedValue("/Value")]
                    public float scale = 1.0f;
                }

                [Serializable]
                public class SoundInfo
                {
                    [XmlAppendedValue("/Loop")]
                    public bool loop;

                    [XmlAppendedValue("/Delay")]
                    public float delay;

                    /// <summary>
                    /// Unlike EffectInfo and SkillInfo durations, this duration has no initializer
                    /// and starts at 0.
                    /// </summary>
                    [XmlAppendedValue("/Duration")]
                    public float duration;

                    [XmlAppendedValue("/Source")]
                    public string source = string.Empty;

                    [XmlAppendedValue("/SyncAction")]
                    public bool syncAction = true;

                    [XmlAppendedValue("/Volume")]
                    public float volume = 1.0f;
                }

                [Serializable]
                public class SkillInfo
                {
                    /// <summary>
                    /// ID starts at 0 and keeps its uppercase name, matching its tag.
                    /// </summary>
                    [XmlAppendedValue("/ID")]
                    public int ID;

                    [XmlAppendedValue("/Delay")]
                    public float delay;

                    [XmlAppendedValue("/Duration")]
                    public float duration = -1.0f;

                    [XmlAppendedValue("/SyncAction")]
                    public bool syncAction = true;
                }

                [Serializable]
                public class Info
                {
                    /// <summary>
                    /// nextActionType has no initializer, so it starts as the enum's zero value.
                    /// </summary>
                    [XmlAppendedValue("/NextActionType")]
                    public FSMStateActionTypes nextActionType;


                    /// <summary>
                    /// All four payload objects are created up front, so reading any of them on a
                    /// new Info gives an object even when only one kind is filled in.
                    /// </summary>
                    [XmlValueSet("/AnimationInfo")]
                    public AnimationInfo animationInfo = new AnimationInfo();

                    [XmlValueSet("/EffectInfo")]
                    public EffectInfo effectInfo = new EffectInfo();

                    [XmlValueSet("/SoundInfo")]
                    public SoundInfo soundInfo = new SoundInfo();

                    [XmlValueSet("/SkillInfo")]
                    public SkillInfo skillInfo = new SkillInfo();
                }
            }
        }
    }
}
