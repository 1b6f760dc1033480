/*
 * Draws an immediate-mode GUI on each OnGUI pass: a description label, then a horizontal row with
 * a label and a button that opens a web page.
 */
using UnityEngine;

public class SampleInfo : MonoBehaviour {

	public SampleInfo(){ }
	
	void OnGUI () {
		//basic display
		GUILayout.Label ("iTween can spin, shake, punch, move, handle audio, fade color and transparency \nand much more with each task needing only one line of code.");
		
		GUILayout.BeginHorizontal();
		//information display
		GUILayout.Label ("iTween works with C#, JavaScript and Boo. For full documentation and examples visit:");
		
		//opens pixelplacement.com
		if(GUILayout.Button("http://itween.pixelplacement.com")){
			Application.OpenURL("http://itween.pixelplacement.com");
		}
		
		// This must pair with the BeginHorizontal above, or the GUILayout groups mismatch.
		GUILayout.EndHorizontal();	
	}
}
