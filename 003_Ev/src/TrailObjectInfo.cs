/*
 * Serializable trail settings: lifetime, start and end frames and widths, an animation name, and a
 * color that defaults to white.
 */
using UnityEngine;

[System.Serializable]
public class TrailObjectInfo 
{
	public float aliveTime  = 0f;
	public float startFrame = 0f;
	public float endFrame	= 0f;
	public float startWidth	= 0f;
	public float endWidth	= 0f;
	public string animationName = string.Empty;
	public Color color = Color.white;
}
