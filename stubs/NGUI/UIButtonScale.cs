// Stand-in for NGUI 2.x UIButtonScale: scales a button while it is hovered or pressed. Nothing is
// hovered or drawn here; the game only turns the component on and off.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
