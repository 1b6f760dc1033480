using UnityEngine;
using lego;

/// <summary>
/// Shell with empty Unity callbacks; all behaviour comes from UIRootEx.
/// </summary>
public class GUIreentrance : UIRootEx
{
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
