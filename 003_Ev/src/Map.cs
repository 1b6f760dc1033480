/*
 * Maps each of the eight compass LookTypes to a Y-axis Euler rotation, with north at 0 degrees and
 * angles growing clockwise in 45-degree steps: east 90, south 180, west 270.
 */
using UnityEngine;

public class Map : MonoBehaviour 
{
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}

	public static Vector3 GetRotation(LookTypes look)
	{
		switch(look)
		{
			case LookTypes.E : return new Vector3(0f, 90f, 0f);
			case LookTypes.NE: return new Vector3(0f, 45f, 0f);
			case LookTypes.N : return new Vector3(0f, 0f, 0f);
			case LookTypes.NW: return new Vector3(0f, 315f, 0f);
			case LookTypes.W : return new Vector3(0f, 270f, 0f);
			case LookTypes.SW: return new Vector3(0f, 225f, 0f);
			case LookTypes.S : return new Vector3(0f, 180f, 0f);
			case LookTypes.SE: return new Vector3(0f, 135f, 0f);
		}
		
		// Any other value falls through to a zero vector, the same rotation as north.
		return Vector2.zero;
	}
}
