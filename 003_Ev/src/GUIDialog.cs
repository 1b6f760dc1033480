/*
 * Builds IMGUI dialogs on new GameObjects. CreateDialog copies a CreateDialogInfo into a fresh
 * Dialog, gives it the next dialogID from a static counter, and sets up its AreaInfo with the
 * initial rectangle and owner. On each OnGUI the dialog draws either a draggable window clamped to
 * the screen or a fixed layout area, and both hand drawing to the supplied func with the ID.
 * OnRenderState shows or hides the dialog and registers or unregisters its rectangle with
 * GUIAreaChecker.
 */
using System;
using UnityEngine;

[System.Serializable]
public struct CreateDialogInfo
{
	public bool window;
	public string dialogName;
	public Rect area;
	public Action<int > func;
	
	public CreateDialogInfo(bool w, string n, Rect r, Action<int> f)
	{
		window = w;
		dialogName = n;
		area = r;
		func = f;
	}
}

public class Dialog : MonoBehaviour
{
	public bool window;
	public Rect area = new Rect(20,100,400,200);
	public Action<int> func;
	public int dialogID;
	
	private AreaInfo areaInfo = new AreaInfo();
	private bool isInitialize = false;
	public static int dialogCount = 0;
	public bool visible = true;
	
	private void AddArea()
	{
		if(!isInitialize)
			return;
		
		GUIAreaChecker.instance.AddArea(areaInfo);
	}
	
	private void DelArea()
	{
		if(null != GUIAreaChecker.instance)
			GUIAreaChecker.instance.DelArea(areaInfo);
	}
	
	private void OnGUI()
	{
		if(!visible)
			return;

		if (window)
		{
			area = GUILayout.Window(dialogID, area, OnDialog, gameObject.name);
			// Keeps the window fully on screen after a drag; e.g. a 400-wide window on an 800-wide
			// screen limits x to 0..400. The clamped rect is then copied to areaInfo so hit tests
			// follow the window.
			area.x = Mathf.Clamp(area.x, 0, Screen.width - area.width);
			area.y = Mathf.Clamp(area.y, 0, Screen.height - area.height);
			areaInfo.rcArea = area;
		}
		else
		{
			GUILayout.BeginArea(area);
			OnDialog(dialogID);
			GUILayout.EndArea();
		}
	}
	
	private void OnDialog(int windowID)
	{
		func.Invoke(windowID);
		
		
	}
	
	private void OnRenderState(bool flag)
	{
		visible = flag;
		
		if (visible)
		{
			AddArea();
		}
		else
		{
			DelArea();
		}
	}
	
	public static GameObject CreateDialog(CreateDialogInfo createDialogInfo)
	{
		GameObject dialogObject = new GameObject(createDialogInfo.dialogName);
		Dialog dialog = dialogObject.AddComponent<Dialog>();
		
		if(null == dialog)
		{
			DebugFileLogger.LogError("null == dialog");
			
			return null;
		}
		
		dialog.window 			= createDialogInfo.window;
		dialog.area 			= createDialogInfo.area;
		dialog.func				= createDialogInfo.func;
		dialog.dialogID = dialogCount++;
		
		// rcArea starts as the initial area and follows later dragging.
		dialog.areaInfo.rcArea	= createDialogInfo.area;
		dialog.areaInfo.Owner	= dialog.gameObject;
		dialog.isInitialize		= true;
		
		return dialogObject;
	}
	
}
