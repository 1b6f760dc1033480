/*
 * Serializable character uid with eight cooldown slots, each null until filled.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SkillGroupInfo
{
    public ulong characteruid  = 0;
    // 8つのスキル。 企画様の要望により、最大8つ
    public SkillCooltimeInfo[] coolTimeInfo = new SkillCooltimeInfo[8];
}
