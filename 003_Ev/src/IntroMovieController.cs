/*
 * Skips the playing movie on a left mouse click, then destroys this component at once.
 */
using System;
using UnityEngine;

public class IntroMovieController : MonoBehaviour
{
	public IntroMovieController()
	{
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Mouse0))
		{
			MoviePlayer.Skip();
			UnityEngine.Object.DestroyImmediate(this);
		}
	}
}
