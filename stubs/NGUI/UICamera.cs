// Stand-in for NGUI 2.x UICamera: the camera that turns input into UI events (OnClick, OnInput...). There
// is no input device here, so it sends none. enableInput is this game's own static switch that locks all
// UI input while it is false; whatever delivers clicks in its place (the host) reads it.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public static bool enableInput = true;
}
