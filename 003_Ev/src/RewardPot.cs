/*
 * One reward entry: an id, a count, and a StageRewardType.
 */
using UnityEngine;

public class RewardPot
{
    public int id;
    public int count;
    public StageRewardType type;
}
