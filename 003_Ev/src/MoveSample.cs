using UnityEngine;

/// <summary>
/// Plays its tween once from Start, so the pingpong loop begins from wherever the object sits when
/// the scene starts.
/// </summary>
public class MoveSample : MonoBehaviour {
	
	public MoveSample(){ }

	void Start () {
		// Moves the game object 2 units on the x axis from it's starting position using an ease in and out effect. The delay is set to 0.1 seconds.
		// The pingpong loop type means the object will remain at it's new position until it moves back to zero.
		iTween.MoveBy(gameObject, iTween.Hash("x", 2, "easeType", "easeInOutExpo", "loopType", "pingPong", "delay", 0.1));
	}
}
