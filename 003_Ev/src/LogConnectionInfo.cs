/*
 * Serializable pair of connection flags, both false until set.
 */
using UnityEngine;

[System.Serializable]
public class LogConnectionInfo
{
	public bool lastConnection;
	public bool completeConnection;
}
