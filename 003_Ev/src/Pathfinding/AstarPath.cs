using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Pathfinding {
	public enum ColliderType {
		/** Sphere shaped collider */
		Sphere,
		/** Capsule shaped collider */
		Capsule,
		/** Uses raycasts to check if the nodes are unwalkable or not.
		  * This can be useful on 2D games when the graphs are in the XY plane instead of the XZ plane. */
		Ray
	}

	/// <summary>
	/// Four links only orthogonal neighbours; Eight adds the diagonals.
	/// </summary>
	public enum NumNeighbours {
		Four,
		Eight
	}
}
