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

	/// <summary>
	/// The wire form of the stock (lego.Ink) with the same value and update time.
	/// </summary>
	public static implicit operator lego.Ink(Ink ink)
	{
		if (null == ink) return null;

		return new lego.Ink { last_value = ink.inklastvalue, last_update = ink.inklastupdate };
	}
}
