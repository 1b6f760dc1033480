/*
 * Attaches one RoundInfo camera lerp entry to a GameObject as a public field.
 */
using UnityEngine;

public class CameraLerpInfoObject : MonoBehaviour 
{
    public RoundInfo.Round.CameraLerpInfo cameraLerpInfo;
}
