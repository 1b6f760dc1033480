/*
 * Silver plus four int arrays of three slots each, created filled with zeros.
 */
using UnityEngine;

public class GameRewardInfo
{
	public int silver = 0;
	public int[] rewardCharacterID 		= new int[3];
	public int[] rewardEquipmentID		= new int[3];
	public int[] rewardElementID		= new int[3];
	public int[] rewardElementCnt		= new int[3];
}
