/*
 * Serializable record with one flag, loadCompleteData, false until set.
 */
using UnityEngine;

[System.Serializable]
public class LogDataInfo
{
	public bool loadCompleteData;
}
