/*
 * Serializable width and height pair, both integers that default to zero.
 */
using UnityEngine;

[System.Serializable]
public class DisplayInfo
{
	public int width;
	public int height;
}
