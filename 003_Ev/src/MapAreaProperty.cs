/*
 * Area type, name and preset name, plus lerp delay and move times stored as text.
 */
using UnityEngine;

public class MapAreaProperty
{
	public MapAreaTypes type;
	public string name = string.Empty;
	public string presetName = string.Empty;
    public string lerpDelayTime      = "0.0";
    public string lerpMoveTime       = "0.0";
}
