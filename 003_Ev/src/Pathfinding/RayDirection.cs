using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace Pathfinding {
	/// <summary>
	/// Values are ordinals 0 to 2, with Both last.
	/// </summary>
	public enum RayDirection {
		Up, /** Trace in the up direction only */
		Down, /** Check in the downwards direction only */
		Both /** Check in both up and down direction. If any one of them hits an obstacle, the node will be unwalkable */
	}
}
