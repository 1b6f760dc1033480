/*
 * Serializable decal placement whose offset exists both as a Vector3 and as three text fields;
 * nothing here keeps them in step.
 */
using UnityEngine;

[System.Serializable]
public class MapDecalInfo
{
	public string path = string.Empty;
	public string name = string.Empty;
	public bool enabled = true;
	public LookTypes lookType;
	public Vector3 offset;

    public string textureScale      = "1.0";
    public string offsetX           = "0.0";
    public string offsetY           = "0.0";
    public string offsetZ           = "0.0";
}
