/*
 * Holds a map event's settings and, for time-based events, runs a timer that calls OnEvent after
 * an optional delay, once or repeatedly when the event loops.
 */
using UnityEngine;
using System.Collections;
using System.Globalization;
using Ev;

public class MapEvent : MonoBehaviour 
{
	public MapEventInfo mapEventInfo = null;
	
	public void SetEventInfo(MapEventInfo eventInfo)
	{
		if (eventInfo == null) { return; }

		mapEventInfo = eventInfo;
		
		if (mapEventInfo == null) { return; }

		// 지연시간
		if (mapEventInfo.eventType == MapEventTypes.BasedTime)
		{
			CoroutineEx.StartCoroutineEx(this, "Looping");
		}
	}
	
	IEnumerator Looping()
	{
		// Both times are strings parsed with the invariant culture, so "1.5" reads the same under
		// any locale; delayTime "2" and playTime "0.5" with loop on fire first after 2, then every
		// 0.5.
		var delayTime = float.Parse(mapEventInfo.mapEventTimeProperty.delayTime, CultureInfo.InvariantCulture);
		var playTime = float.Parse(mapEventInfo.mapEventTimeProperty.playTime, CultureInfo.InvariantCulture);
		
		if (delayTime > float.Epsilon) { yield return new WaitForSeccond(delayTime); }
		
		while (true)
		{
			OnEvent(gameObject);
			
			if (mapEventInfo.mapEventTimeProperty.loop == true)
			{
				// A playTime at or near zero fires once per frame instead.
				if (playTime > float.Epsilon) { yield return new WaitForSeccond(playTime); }
				else { yield return null; }
			}
			else
			{
				yield break;
			}
		}
	}
	
	/// <summary>
	/// 이벤트 처리
	/// </summary>
	public void OnEvent(GameObject source)
	{
	}
}
