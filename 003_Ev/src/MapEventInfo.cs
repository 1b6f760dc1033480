/*
 * Serializable map event: a type plus event, time and execute property records, each created up
 * front so none starts null.
 */
using UnityEngine;

[System.Serializable]
public class MapEventInfo
{
	public MapEventTypes eventType;
	public MapEventEventProperty mapEventEventProperty = new MapEventEventProperty();
	public MapEventTimeProperty  mapEventTimeProperty  = new MapEventTimeProperty();
	public MapEventExcuteProperty mapEventExcuteProperty = new MapEventExcuteProperty();
}
