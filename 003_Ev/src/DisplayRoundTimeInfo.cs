/*
 * Pairs a round-time display type, None by default, with a float time of 0.
 */
using UnityEngine;

public class DisplayRoundTimeInfo 
{
	public DisplayRoundTimeTypes displayRoundTimeType = DisplayRoundTimeTypes.None;
	public float time = 0f;
}
