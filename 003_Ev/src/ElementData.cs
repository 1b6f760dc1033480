/*
 * An element id with its count and cost, all defaulting to zero.
 */
using UnityEngine;

public class ElementData
{
	public int elementid = 0;
	public int count = 0;
	public int cost = 0;
}
