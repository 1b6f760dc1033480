/*
 * Serializable shake record: a float time plus start and end vectors, all zero by default.
 */
using UnityEngine;

[System.Serializable]
public class CameraShakingInfo
{
	public float time 		  = 0f;	
	public Vector3 start = Vector3.zero;
	public Vector3 end	 = Vector3.zero;
}
