/*
 * Serializable holder for one event name, empty by default.
 */
using UnityEngine;
[System.Serializable]
public class MapEventEventProperty
{
	public string eventName = string.Empty;
}
