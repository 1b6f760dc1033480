/*
 * Popup request: type, display type (Alert), layer (AlwaysOnTop), task and custom names, message,
 * image, OK and cancel callbacks that start null, and an ignoreLockGUI flag.
 */
using UnityEngine;

public class PopupInfo
{
	public PopupTypes popupType 				= PopupTypes.None;
	public PopupDisplayTypes displyType			= PopupDisplayTypes.Alert;
	public UILayerTypes layer					= UILayerTypes.AlwaysOnTop;
	public string taskName						= string.Empty;
	public string message						= string.Empty;
	public string customPopupName				= string.Empty;
	public System.Action okAction				= null;
	public System.Action cancelAction			= null;
	public bool ignoreLockGUI					= false;
	public string image							= string.Empty;
}
