using UnityEngine;
using UnityEngine.UI;
using lego;
using lsharp;

/// <summary>
/// Root for the in-game loading screen, with all behavior in UIRootEx.
/// </summary>
public class GUIingameloading : UIRootEx
{
}
