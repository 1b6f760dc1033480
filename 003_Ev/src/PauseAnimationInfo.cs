/*
 * An animation name with a speed, defaulting to empty and 0.
 */
using UnityEngine;

public class PauseAnimationInfo
{
	public string animationName = string.Empty;
	public float speed			= 0f;
}
