/*
 * Attaches one RoundInfo round action entry to a GameObject as a public field.
 */
using UnityEngine;

public class RoundActionInfoObject : MonoBehaviour 
{
    public RoundInfo.Round.RoundActionInfo roundActionInfo;
}
