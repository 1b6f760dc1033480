/*
 * Attaches one RoundInfo round-end entry to a GameObject as a public field.
 */
using UnityEngine;

public class RoundEndInfoObject : MonoBehaviour 
{
    public RoundInfo.Round.RoundEndInfo roundEndInfo;
}
