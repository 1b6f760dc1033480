/*
 * Serializable object placement: path, name, enabled flag and look type, with offset and scale
 * each stored as a Vector3 and again as text fields defaulting to "0.0" and "1.0".
 */
using UnityEngine;

[System.Serializable]
public class MapObjectInfo
{
	public string path = string.Empty;
	public string name = string.Empty;
	public bool enabled = true;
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
