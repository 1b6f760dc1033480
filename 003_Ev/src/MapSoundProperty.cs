/*
 * Serializable sound settings, with volume, duration and maximum distance kept as text.
 */
using UnityEngine;

[System.Serializable]
public class MapSoundProperty
{
	public bool globalSound;
	public string source = string.Empty;
	public string volume      = "1.0";
	public string duration    = "0.0";
	public string maxDistance = "1000.0";
}
