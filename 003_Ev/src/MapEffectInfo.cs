/*
 * Serializable effect placement: the enabled and loop flags default to true, and offset and scale
 * are each held as a Vector3 and again as text fields with "0.0" and "1.0" defaults.
 */
using UnityEngine;

[System.Serializable]
public class MapEffectInfo
{
	public string path = string.Empty;
	public string name = string.Empty;
	public bool enabled = true;
	public bool loop = true;
	public LookTypes lookType;
	public Vector3 offset;
	public Vector3 scale;

    public string offsetX           = "0.0";
    public string offsetY           = "0.0";
    public string offsetZ           = "0.0";
    public string scaleX            = "1.0";
    public string scaleY            = "1.0";
    public string scaleZ            = "1.0";
}
