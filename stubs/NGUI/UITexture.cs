// Stand-in for NGUI 2.x UITexture: a widget showing one texture through its material. textureName is
// this game's own addition: the name of the icon texture the widget is showing.
using UnityEngine;

public class UITexture : UIWidget
{
	public string textureName = string.Empty;
}
