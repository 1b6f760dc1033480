/*
 * Keeps a registry of the screen rectangles that GUI dialogs occupy, so other code can ask whether
 * a point falls on any of them. Awake publishes the component as the static instance and resets
 * the ID counter. AddArea stamps each entry with the next ID and stores it, and DelArea removes
 * the entry that FindArea matches by owner and ID. The Contains overloads scan entries in
 * insertion order and stop at the first rectangle holding the point, and OnApplicationQuit clears
 * the instance and the list.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One registered rectangle with its owning GameObject; UniqueID stays -1 until AddArea assigns
/// one.
/// </summary>
[System.Serializable]
public class AreaInfo
{
	public GameObject Owner;
	public Rect rcArea					= new Rect (0, 0, 0, 0);
	public long UniqueID				= -1;
}


public class GUIAreaChecker : MonoBehaviour {
	
	public	bool DebugMessage 			= false;
	
	[SerializeField]
	private List<AreaInfo> AreaInfos	= new List<AreaInfo>();
	/// <summary>
	/// Static and shared; it starts at 1 and is reset to 1 by each Awake, so numbering starts over
	/// when a new checker awakens.
	/// </summary>
	static long UniqueID				= 1;
	
	private static GUIAreaChecker s_instance;
	public static GUIAreaChecker instance
	{
		get
		{
			return s_instance;
		}
	}
	
	public GUIAreaChecker()
	{
	}
	
	// Deinitialize Section
	// ================================================================================
	// ===
	void OnApplicationQuit()
	{
		s_instance = null;
		
		if(DebugMessage)
			DebugFileLogger.Log("]OnApplicationQuit[ Success");
		
		AreaInfos.Clear();
		
		if(DebugMessage)
			DebugFileLogger.Log("]OnApplicationQuit[ Failed");
	}
	
	// ===
	// ================================================================================
	// Deinitialize Section
	
	
	// Initialize Section
	// ================================================================================
	// ===
	void Awake()
	{
		UniqueID = 1;
		// The last checker to awaken becomes instance, which is the only way callers reach the
		// registry.
		s_instance = this;
	}	
	
	// ===
	// ================================================================================
	// Initialize Section
	
	
	// Function Section
	// ================================================================================
	// ===
	public void AddArea(AreaInfo stInfo)
	{
		if(DebugMessage)
			DebugFileLogger.Log("[AddArea] GUIAreaChecker");
		
		// This overwrites any ID the caller set and mutates the passed object, so the caller's own
		// reference carries the ID that DelArea later needs to match.
		stInfo.UniqueID = UniqueID++;
		AreaInfos.Add(stInfo);
		
		if(DebugMessage)
			DebugFileLogger.Log( stInfo.UniqueID + " " + stInfo.Owner.name + " " + stInfo.rcArea );
		if(DebugMessage)
			DebugFileLogger.Log("]AddArea[ GUIAreaChecker " + AreaInfos.Count);
	}
	
	public void DelArea(AreaInfo stInfo)
	{
		if(DebugMessage)
			DebugFileLogger.Log("[DelArea] GUIAreaChecker");
		
		int nInfoIdx	= FindArea (stInfo);
		if(nInfoIdx == -1)
		{
			if(DebugMessage)
				DebugFileLogger.Log("]DelArea[ Find Failed");
			
			return;
		}
		
		AreaInfo stFindInfo = AreaInfos[nInfoIdx];
		
		if(DebugMessage)
		{
			DebugFileLogger.Log( stInfo.UniqueID + " " + stInfo.Owner.name + " " + stInfo.rcArea );
			DebugFileLogger.Log( stFindInfo.UniqueID + " " + stFindInfo.Owner.name + " " + stFindInfo.rcArea );
		}
		
		AreaInfos.RemoveAt(nInfoIdx);
		
		if(DebugMessage)
			DebugFileLogger.Log("]DelArea[ GUIAreaChecker " + AreaInfos.Count);
	}
	
	/// <summary>
	/// Returns the list index of the first entry with the same Owner and UniqueID, or -1 when the
	/// query has no owner or nothing matches. Entries with a null owner are skipped, and nIdx is
	/// advanced by hand on each skip because foreach supplies no index.
	/// </summary>
	int FindArea(AreaInfo stInfo)
	{
		if(DebugMessage)
			DebugFileLogger.Log("[FindArea] GUIAreaChecker");
		
		if(null == stInfo.Owner)
		{
			if(DebugMessage)
				DebugFileLogger.Log("]FindArea[ Failed");
			
			return -1;
		}
		
		int nIdx = 0;
		
		foreach(AreaInfo childStInfo in AreaInfos)
		{
			if(null == childStInfo.Owner)
			{
				nIdx++;
				continue;
			}
			
			if(false == stInfo.Owner.Equals(childStInfo.Owner))
			{
				nIdx++;
				continue;
			}
			
			if(stInfo.UniqueID != childStInfo.UniqueID)
			{
				nIdx++;
				continue;
			}
			
			if(DebugMessage)
				DebugFileLogger.Log("]FindArea[ Success");
			
			if(DebugMessage)
			{
				DebugFileLogger.Log( stInfo.UniqueID + " " + stInfo.Owner.name + " " + stInfo.rcArea );
				DebugFileLogger.Log( childStInfo.UniqueID + " " + childStInfo.Owner.name + " " + childStInfo.rcArea );
			}
			
			return nIdx;
		}
		
		if(DebugMessage)
			DebugFileLogger.Log("]FindArea[ Failed");
		
		return -1;
	}
	
	public bool Contains(Vector2 fingerPos)
	{
		if(DebugMessage)
			DebugFileLogger.Log("[Contains] GUIAreaChecker");
		
		// The point is lifted to a Vector3 with z 0; Rect.Contains tests only x and y.
		Vector3 fingerPos3d = new Vector3(fingerPos.x, fingerPos.y, 0);
		
		foreach(AreaInfo childStInfo in AreaInfos)
		{
			if(DebugMessage)
				DebugFileLogger.Log("Check Contains info: " + childStInfo.rcArea + " " + fingerPos3d);
			
			if(childStInfo.rcArea.Contains(fingerPos3d))
			{
				if(DebugMessage)
					DebugFileLogger.Log("]Contains[ Success " + childStInfo.Owner.name + " " + childStInfo.UniqueID);
				
				return true;
			}
		}
		
		if(DebugMessage)
			DebugFileLogger.Log("]Contains[ Failed");
		
		return false;
	}
	public bool Contains(Vector3 fingerPos)
	{
		if(DebugMessage)
			DebugFileLogger.Log("[Contains] GUIAreaChecker");
		
		foreach(AreaInfo childStInfo in AreaInfos)
		{
			if(childStInfo.rcArea.Contains(fingerPos))
			{
				if(DebugMessage)
					DebugFileLogger.Log("]Contains[ Success");
				
				return true;
			}
		}
		
		if(DebugMessage)
			DebugFileLogger.Log("]Contains[ Failed");
		
		return false;
	}
	
	/// <summary>
	/// Skips every entry owned by ignore, so a dialog can test a point without counting its own
	/// rectangle; a null ignore tests all entries.
	/// </summary>
	public bool Contains(Vector3 fingerPos, GameObject ignore)
	{
		if(DebugMessage)
			DebugFileLogger.Log("[Contains] GUIAreaChecker");
		
		foreach(AreaInfo childStInfo in AreaInfos)
		{
			if((null != ignore) && childStInfo.Owner.Equals(ignore))
				continue;
			
			if(childStInfo.rcArea.Contains(fingerPos))
			{
				if(DebugMessage)
					DebugFileLogger.Log("]Contains[ Success");
				
				return true;
			}
		}
		
		if(DebugMessage)
			DebugFileLogger.Log("]Contains[ Failed");
		
		return false;
	}
	
	// ===
	// ================================================================================
	// Function Section
}
