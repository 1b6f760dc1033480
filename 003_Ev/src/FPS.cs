/*
 * Measures frame rate: Update counts frames and, once more than 0.5 s of real time has passed,
 * divides the count by the elapsed span and resets (30 frames over 0.5 s gives 60). OnGUI draws
 * the latest value to two decimals.
 */
using UnityEngine;

public class FPS : MonoBehaviour
{
	private float lastInterval;
	private float frames = 0;
	private float fps;
	private float updateInterval = 0.5f;
	[SerializeField]
	private Rect m_Area = new Rect(10, 10, 100, 100);
	
	
	public FPS()
	{
	}
	
	public float FPSTIME
	{
		get 
		{
			return fps;
		}
	}
	
	void Start ()
	{
		
	}
	
	void OnGUI ()
	{
		GUI.Label (m_Area, (string.Empty + fps.ToString ("f2")));
	}
	
	void Update ()
	{
		++frames;
	    float timeNow = Time.realtimeSinceStartup;
	    if (timeNow > lastInterval + updateInterval)
	    {
	        fps = frames / (timeNow - lastInterval);
	        frames = 0;
	        lastInterval = timeNow;
			
	    }
	}
}
