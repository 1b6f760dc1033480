/*
 * Serializable eight-slot arrays of skills and cooldown records; every slot starts null.
 */
using UnityEngine;

[System.Serializable]
public class PrivateSkillIinfo
{
    public SkillInfo.Skill[] skillInfo = new SkillInfo.Skill[8]; // 私的に使うかもしれないのでスキル情報は別に持つ。
    public SkillCooltimeInfo[] coolTimeInfo = new SkillCooltimeInfo[8];
}
