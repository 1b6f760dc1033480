using UnityEngine;

/// <summary>
/// Marks an object whose mesh the map tool shows as a wireframe; MapTool toggles it with enabled.
/// </summary>
public class WireFrame : MonoBehaviour
{
}
