/*
 * Stage id, type, rank, clear time and clear sum, all zero by default.
 */
using UnityEngine;

public class RecieveStage
{
	public int stageID 		= 0;
	public int stageType 	= 0;
	public int rank			= 0;
	public int clearTime 	= 0;
	public int clearSum 	= 0;
}
