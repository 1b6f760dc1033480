/*
 * Serializable timing: a loop flag, plus delay and play times stored as text.
 */
using UnityEngine;

[System.Serializable]
public class MapEventTimeProperty
{
	public bool loop;
    public string delayTime      = "0.0";
    public string playTime       = "0.0";
}
