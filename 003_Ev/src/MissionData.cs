/*
 * Pairs a mission id with its MissionStats value, statas.
 */
using UnityEngine;

public class MissionData
{
    public int missionId = 0;
    public MissionStats statas;
}
