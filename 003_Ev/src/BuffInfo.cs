using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using UnityEngine;

/// <summary>
/// Buff settings read from XML, keyed by an integer id.
/// </summary>
[System.Serializable]
public class BuffInfo
{
    [XmlOperator.XmlValueSet("/Buffs")]
    public Dictionary<int, Buff> buffs = new Dictionary<int, Buff>();


    #region Sub Class

    [System.Serializable]
    public class Buff
    {
        [XmlOperator.XmlAppendedValue("/BuffName")]
        public string buffName = string.Empty;


        [XmlOperator.XmlAppendedValue("/BuffType")]
        public BuffTypes buffType;


        /// <summary>
        /// Seconds to wait after the buff is applied before its stats change.
        /// </summary>
        [XmlOperator.XmlAppendedValue("/DelayTime")]
        public float delayTime;   // 버프가 인식하기까지 걸리는 delay




        /// <summary>
        /// Percent of the base stat. For example, 20 with an attack power of 150 gives a bonus of
        /// 30.
        /// </summary>
        [XmlOperator.XmlAppendedValue("/BuffValue")]
        public float buffValue;       // 버프에 곱해지는 정도 퍼센트로 계산 A% X.Y 에 A를 곱한정도


        [XmlOperator.XmlAppendedValue("/BuffTickTime")]
        public float buffTicktime;    // 버프에 틱타임.

        /// <summary>
        /// Seconds the buff lasts after the delay; it is also used as the length of the sound.
        /// </summary>
        [XmlOperator.XmlAppendedValue("/Duration")]
        public float duration;        // 버프 지속 시간.



        [XmlOperator.XmlAppendedValue("/DurationEffect")]
        public string durationEffect = string.Empty; // 버프 지속동안 캐릭터의 이펙트

        [XmlOperator.XmlAppendedValue("/DurationSound")]
        public string durationSound = string.Empty;  // 버프 지속동안 들리는 사운드




        /// <summary>
        /// Stored as an integer; its meaning is not used in the code here.
        /// </summary>
        [XmlOperator.XmlAppendedValue("/Bufferer")]
        public int bufferer;
    }
    #endregion
}
