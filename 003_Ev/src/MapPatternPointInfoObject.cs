/*
 * Per-child point id, written by Load and read by Initialize.
 */
using UnityEngine;


public class MapPatternPointInfoObject : MonoBehaviour
{
    public int id = 0;
}
