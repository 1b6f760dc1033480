/*
 * Gives a line group's bounding corners from the positions of its first and last child points,
 * returning null when there is no group or fewer than two children.
 */
using UnityEngine;
using System;
using System.Linq;

public class MapLine : MonoBehaviour
{
	public MapGroup mapGroup;
	
	public Tuple3<Vector3, Vector3> minMax 
	{
		get 
		{
			if (null == mapGroup)
			{
				DebugFileLogger.LogError("null == mapGroup");
				return null;
			}

			if (mapGroup.children.Count < 2)
			{
				return null;
			}
		
			var start = mapGroup.children[0].gameObject.transform.position;
			var end = mapGroup.children[mapGroup.children.Count - 1].gameObject.transform.position;
			
			// Only x and y are compared, and z always comes from the start point: start (1,5,3)
			// and end (4,2,9) give min (1,2,3) and max (4,5,3).
			return new Tuple3<Vector3, Vector3>(GetMin(start, end), GetMax(start, end));
		}
	}
	
	public Vector3 GetMin(Vector3 lhs, Vector3 rhs)
	{
		var result = lhs;
		
		if (lhs.x > rhs.x)
		{
			result.x = rhs.x;
		}
		
		if (lhs.y > rhs.y)
		{
			result.y = rhs.y;
		}
		
		return result;
	}
	
	public Vector3 GetMax(Vector3 lhs, Vector3 rhs)
	{
		var result = lhs;
		if (lhs.x < rhs.x)
		{
			result.x = rhs.x;
		}
		
		if (lhs.y < rhs.y)
		{
			result.y = rhs.y;
		}
		
		return result;
	}
	
	void OnDestroy()
	{

	}

	public void Initialize (MapGroup mapGroup)
	{
		this.mapGroup = mapGroup;
	}
}
