/*
 * Attaches a free-form Hashtable of arguments to a GameObject.
 */
using UnityEngine;
using System.Collections;

public class UIIdentifier : MonoBehaviour
{
	public Hashtable args = new Hashtable();

}
