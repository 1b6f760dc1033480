/*
 * Times a list of effect objects: Start hides each one and starts one coroutine per entry, which
 * waits Start_delay seconds, shows the object, and may hide it again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public partial class Effect_Time_Control : MonoBehaviour {
	public List<EffectObject> EffectList;
	// Use this for initialization
	void Start () {
	
		if(EffectList.Count != 0)
		{
		   for(int index = 0; index < EffectList.Count ; index++)
		   {
			   EffectList[index].EffectObj.SetActive(false);
			   StartCoroutine("StartEffect",EffectList[index]);
			}
		}
	}
	
	IEnumerator StartEffect(EffectObject EffectObj)
	{
	   yield return new WaitForSeconds(EffectObj.Start_delay);
	   EffectObj.EffectObj.SetActive(true);
	   // end_time counts from activation, and zero leaves the object shown; e.g. a delay of 1 and
	   // an end_time of 2 hide it again at 3 seconds.
	   if(EffectObj.end_time != 0)
		{
			yield return new WaitForSeconds(EffectObj.end_time);
			EffectObj.EffectObj.SetActive(false);
		}
	}
	
}

public partial class Effect_Time_Control
{
	[System.Serializable]
	public class EffectObject 
	{
		public GameObject EffectObj;
		public float Start_delay;
		public float end_time;
	}
}
