/*
 * Attaches one RoundInfo round-end action entry to a GameObject as a public field.
 */
using UnityEngine;

public class RoundEndActionInfoObject : MonoBehaviour 
{
    public RoundInfo.Round.RoundEndActionInfo roundEndActionInfo;
}
