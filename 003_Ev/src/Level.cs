using UnityEngine;

/// <summary>
/// Marks the root object of the loaded level (scene); effects shown over the level are put
/// under it.
/// </summary>
public class Level : MonoBehaviour
{
}
