/*
 * A key and value string pair, both null until assigned.
 */
using UnityEngine;

public class PatchHeaderInfo 
{
	public string key;
	public string value;
}
