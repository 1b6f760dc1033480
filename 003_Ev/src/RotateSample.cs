using UnityEngine;

/// <summary>
/// The iTween amount is in full turns, not degrees, so 0.25 is a quarter turn each way.
/// </summary>
public class RotateSample : MonoBehaviour {
	
	public RotateSample(){ }
	
	void Start () {
		// Rotates the game object by 0.25 units on the x axis using an easeInOutBack effect. The wait time is 0.4 seconds. Looping is set to pingPong.
		iTween.RotateBy(gameObject, iTween.Hash("x", .25, "easeType", "easeInOutBack", "loopType", "pingPong", "delay", .4));
	}
}
