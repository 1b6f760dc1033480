/*
 * Declares an empty Unity component class with no fields or behaviour.
 */
using UnityEngine;

public class NortatorContainer : MonoBehaviour
{
    
}
