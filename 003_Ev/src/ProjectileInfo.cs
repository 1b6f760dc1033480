/*
 * Data shapes that the projectile XML is read into. ProjectileInfo holds a dictionary of entries
 * bound to the Projectiles node. Each nested Projectile holds one entry's settings, and an
 * XmlOperator attribute binds each field to a child element. ProjectileMgr fills one
 * ProjectileInfo and builds a template per entry. Projectile.Load then copies these fields into
 * the component.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class ProjectileInfo
{    
    /// <summary>
    /// ProjectileMgr keys its templates by projectileName rather than by this int key. It skips
    /// entries whose name is missing or repeated.
    /// </summary>
    [XmlOperator.XmlValueSet("/Projectiles")]
    public Dictionary<int, Projectile> projectiles = new Dictionary<int, Projectile>();
    
    /// <summary>
    /// The field initializers give the defaults: speed 0.5, both effect scales 1, and Dummy
    /// targeting at the spine dummy with a zero fixed offset. Projectile divides the distance by
    /// objMoveSpeed to get the flight time. Both effect names must be set, or Projectile.Initialize
    /// returns before it computes an aim point.
    /// </summary>
    [Serializable]
    public class Projectile
    {
        /// <summary>
        /// projectileType
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/ProjectileType")]
        public ProjectileTypes projectileType;
        
        /// <summary>
        /// projectileName
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/ProjectileName")]
        public string projectileName = string.Empty;
        
        /// <summary>
        /// objMoveSpeed
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/ObjMoveSpeed")]
        public float objMoveSpeed = .5f;

        /// <summary>
        /// objEffectName
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/ObjEffectName")]
        public string objEffectName = string.Empty;

        /// <summary>
        /// objEffectScale
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/ObjEffectScale")]
        public float objEffectScale = 1.0f;

        /// <summary>
        /// hitEffectName
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/HitEffectName")]
        public string hitEffectName = string.Empty;
        
        /// <summary>
        /// hitEffectScale
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/HitEffectScale")]
        public float hitEffectScale = 1.0f;

        /// <summary>
        /// offsetX
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/OffsetX")]
        public float offsetX;
        
        /// <summary>
        /// offsetY
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/OffsetY")]
        public float offsetY;
        
        /// <summary>
        /// offsetZ
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/OffsetZ")]
        public float offsetZ;
        
        /// <summary>
        /// delayTime
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/DelayTime")]
        public float delayTime;
        
        /// <summary>
        /// skillIndex
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/SkillIndex")]
        public int skillIndex;
        
        /// <summary>
        /// hitEffectDuration
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/HitEffectDuration")]
        public float hitEffectDuration;
        
        /// <summary>
        /// effectRotationTypes
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/EffectRotationType")]
        public EffectRotationTypes effectRotationTypes;
        
        /// <summary>
        /// effectRotationDirection
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/EffectRotationDirection")]
        public EffectRotationDirection effectRotationDirection;
        
        /// <summary>
        /// targetOffsetType
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/TargetOffsetTypes")]
        public TargetOffsetTypes targetOffsetType = TargetOffsetTypes.Dummy;
        
        /// <summary>
        /// targetOffsetValue
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/TargetOffsetValue")]
        public Vector3 targetOffsetValue = Vector3.zero;
        
        /// <summary>
        /// targetOffsetDummyType
        
        /// </summary>
        [XmlOperator.XmlAppendedValue("/TargetOffsetDummyType")]
        public DummyTypes targetOffsetDummyType = DummyTypes.dummy_spine;
    }
}
