/*
 * Empty HUD root type for the in-game loading screen.
 */
using UnityEngine;
using lego;

public class GUIingameloading : UIRootEx
{
}
