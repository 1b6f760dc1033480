using UnityEngine;

/// <summary>
/// A regenerating stock: the last known value and the time of its last update.
/// </summary>
public class Ink
{
	public int inklastupdate;
	
	private SafeInt safeInkValue = new SafeInt(0);
	
	// Properties
	public int inklastvalue 
	{ 
		get{ return safeInkValue.Get(); }
		set{ safeInkValue.Set(value); }		
	}
}
