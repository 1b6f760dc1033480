/*
 * Relays trigger enter and leave notifications to registered listener objects through SendMessage,
 * passing the collider along. Each TriggerEventBroadcasterInfo names a target and the method names
 * to call on enter and on exit, and an empty name skips that event for that entry. AddListner and
 * DelListner maintain the list, and OnDestroy empties it.
 */
using System.Collections.Generic;
using UnityEngine;
using lego;

public class TriggerEventBroadcaster : MonoBehaviour
{
	private List<TriggerEventBroadcasterInfo> m_Listner = new List<TriggerEventBroadcasterInfo> ();

	public bool DebuMessage;

	void OnTriggerEnterEvent (Collider other)
	{
		if (null == other) {
			return;
		}

		if (DebuMessage) {
			DebugFileLogger.Log ("OnTriggerEnterEvent " + other.gameObject.name);
		}

		m_Listner.Each ((x) => {
			if (null != x.listner && 0 != x.enterEventName.Length) {
				if (DebuMessage) {
					DebugFileLogger.Log ("SendMessage " + x.enterEventName + " " + x.listner.name);
				}
				x.listner.SendMessage (x.enterEventName, other);
			}
		});
	}
	
	void OnTriggerLeaveEvent (Collider other)
	{
		if (null == other) {
			return;
		}

		if (DebuMessage) {
			DebugFileLogger.Log ("OnTriggerLeaveEvent " + other.gameObject.name);
		}
		m_Listner.Each ((x) => {
			if (null != x.listner && 0 != x.exitEventName.Length) {
				if (DebuMessage) {
					DebugFileLogger.Log ("SendMessage " + x.exitEventName + " " + x.listner.name);
				}
				x.listner.SendMessage (x.exitEventName, other);
			}
		});
	}

	public void AddListner(TriggerEventBroadcasterInfo triggerEventBroadcasterInfo)
	{
		// Adding the same entry a second time is ignored.
		if (m_Listner.Contains (triggerEventBroadcasterInfo)) {
			return;
		}

		// The index is the list position at the moment of adding, so the third entry added gets 2.
		triggerEventBroadcasterInfo.index = m_Listner.Count;
		m_Listner.Add (triggerEventBroadcasterInfo);
	}

	public void DelListner(TriggerEventBroadcasterInfo triggerEventBroadcasterInfo)
	{
		m_Listner.Remove (triggerEventBroadcasterInfo);
	}

	void OnDestroy()
	{
		m_Listner.Clear ();
	}

}
