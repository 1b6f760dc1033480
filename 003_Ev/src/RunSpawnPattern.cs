/*
 * Empty MonoBehaviour: no fields or logic beyond an empty constructor.
 */
using UnityEngine;

public class RunSpawnPattern : MonoBehaviour
{
    public RunSpawnPattern()
    {
            
    }
}
