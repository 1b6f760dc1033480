/*
 * Empty HUD root type for the intro screen.
 */
using UnityEngine;

public class GUIintro : UIRootEx
{
}
