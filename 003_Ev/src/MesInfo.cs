/*
 * Data loaded from the Mes XML: a dictionary of status-effect definitions, each field filled from
 * the child element named in its attribute. MesMgr finds definitions by matching mesName and
 * builds one template per entry from mesType. The effect classes read fields such as shaderName
 * and time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class MesInfo
{
    /// <summary>
    /// The integer keys are not used for lookup here; GetMesInfo searches the values by mesName, so
    /// with duplicate names only the first match is returned.
    /// </summary>
    [XmlOperator.XmlValueSet("/Mess")]
    public Dictionary<int, Mes> mess = new Dictionary<int, Mes>();

	[Serializable]
	public class Mes
	{
		[XmlOperator.XmlAppendedValue("/MesName")]
		public string mesName = string.Empty;

		/// <summary>
		/// Chooses which component LoadXML attaches (burn, fear, freezing or slow attack speed);
		/// any other value makes LoadXML skip and destroy that entry's object.
		/// </summary>
		[XmlOperator.XmlAppendedValue("/MesType")]
		public MesTypes mesType;

		[XmlOperator.XmlAppendedValue("/MesAnimationPlayType")]
		public MesAnimationPlayTypes mesAnimationPlayType;

        [XmlOperator.XmlAppendedValue("/MesEffectExtendType")]
        public MesEffectExtendTypes mesEffectExtendType;

		[XmlOperator.XmlAppendedValue("/DelayTime")]
		public float delayTime = 0f;

		[XmlOperator.XmlAppendedValue("/Duration")]
		public float duration = 0f;

        [XmlOperator.XmlAppendedValue("/SlowValue")]
        public float slowValue = 0f;

        [XmlOperator.XmlAppendedValue("/ActionTypes")]
        public FSMStateActionTypes actionTypes;

        //DurationEffect
		[XmlOperator.XmlAppendedValue("/DurationEffect")]
		public string durationEffect = string.Empty;

        [XmlOperator.XmlAppendedValue("/BurnDamageValue")]
        public float burnDamageValue = 0f;

        [XmlOperator.XmlAppendedValue("/DotDamageValue")]
        public string dotDamageValue = string.Empty;

        [XmlOperator.XmlAppendedValue("/DotTickTime")]
        public float dotTickTime = 1f;

        [XmlOperator.XmlAppendedValue("/DurationOffset")]
		public Vector3 durationOffset = Vector3.zero;

        [XmlOperator.XmlAppendedValue("/CancelEffect")]
        public string cancelEffect = string.Empty;

        [XmlOperator.XmlAppendedValue("/CancelOffset")]
        public Vector3 cancelOffset = Vector3.zero;

        [XmlOperator.XmlAppendedValue("/AnimationName")]
        public string animationName = string.Empty;

        [XmlOperator.XmlAppendedValue("/BurnDelay")]
        public float burnDelay = 1f;

        [XmlOperator.XmlAppendedValue("/OutLine")]
        public float outline = 0f;

        /// <summary>
        /// MesBurn and MesFreezing use this as the name of the shader to apply and later cancel,
        /// sending time along with it.
        /// </summary>
        [XmlOperator.XmlAppendedValue("/ShaderName")]
        public string shaderName = string.Empty;

        [XmlOperator.XmlAppendedValue("/OutLineColor")]
        public Color outlineColor = Color.black;

        [XmlOperator.XmlAppendedValue("/Color")]
        public Color color = Color.black;

        [XmlOperator.XmlAppendedValue("/intensity")]
        public float intensity = 0;

        /// <summary>
        /// MesFreezing.Extends copies a new time into its held shader request and re-applies it,
        /// which lets an extension restart the shader's timing.
        /// </summary>
        [XmlOperator.XmlAppendedValue("/Time")]
        public float time = 0;

        [XmlOperator.XmlAppendedValue("/DurationEffectTargetOffsetType")]
        public TargetOffsetTypes durationTargetOffsetType = TargetOffsetTypes.Dummy;

        [XmlOperator.XmlAppendedValue("/DurationEffectDummyType")]
        public DummyTypes durationDummyType = DummyTypes.dummy_spine;

        [XmlOperator.XmlAppendedValue("/CancelEffectTargetOffsetType")]
        public TargetOffsetTypes cancelEffectTargetOffsetType = TargetOffsetTypes.Dummy;

        [XmlOperator.XmlAppendedValue("/CancelEffectDummyType")]
        public DummyTypes cancelEffectDummyType = DummyTypes.dummy_spine;
    }
}
