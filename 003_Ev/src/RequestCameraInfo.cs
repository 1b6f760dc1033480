/*
 * Serializable camera request: mode (Static by default), lerp and stay times, input mode and
 * preset name.
 */
using UnityEngine;

[System.Serializable]
public  class RequestCameraInfo
{
	public CameraMode cameraMode = CameraMode.Static;
	public float lerpTime = 0f;
	public CameraInputMode cameraInputMode;
	public float stayTime = 0f;
	public string cameraPresetName = string.Empty;
	
}
