/*
 * Settings read by UVAnimation; a duration of -1 means unlimited.
 */
using UnityEngine;


public class UVAnimationData : MonoBehaviour 
{
	public float delay = 0;
	public float duration = -1;
	public float step = -1;
	public Vector2 speed = Vector2.zero;
	public Vector2 offSet = Vector2.zero;
}
