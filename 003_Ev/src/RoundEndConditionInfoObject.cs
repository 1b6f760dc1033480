/*
 * Attaches one RoundInfo round-end condition entry to a GameObject as a public field.
 */
using UnityEngine;

public class RoundEndConditionInfoObject : MonoBehaviour 
{
    public RoundInfo.Round.RoundEndConditionInfo roundEndConditionInfo;
}
