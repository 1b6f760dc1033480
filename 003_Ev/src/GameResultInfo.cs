/*
 * Outcome of one game: whether it was cleared, and the last round reached.
 */
using UnityEngine;

public class GameResultInfo
{
	public bool  isClear   = false;
	public int   lastRound = 0;
	
}
