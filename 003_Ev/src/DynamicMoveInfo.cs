/*
 * Serializable set of height, rotation, distance, damping and speed values with defaults.
 * heightMin/heightMax and distanceMin/distanceMax form ranges, 0 to 10 and 1 to 10 by default, but
 * nothing in this class clamps values to them.
 */
using UnityEngine;

/// <summary>
/// クラス名 : ダイナミックムーブ情報.
/// </summary>
[System.Serializable]
public class DynamicMoveInfo 
{
	public float height				  = 0f;	
	public float rotation			  = 0f;
	public float heightMin			  = 0f;
	
	public float distance			  = 1.0f;		
	public float heightDamping		  = 2.0f;
	public float rotationDamping	  = 3.0f;
	public float roundSpeedX          = 5f;

	public float  roundBreak          = 10f;
	public float  heightMax			  = 10f;		
	public float  distanceMin		  = 1.0f;		
	public float  distanceMax		  = 10f;
	
	public float  damping			  = 2.0f;
	
}
