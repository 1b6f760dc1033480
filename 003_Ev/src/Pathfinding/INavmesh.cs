using UnityEngine;

namespace Pathfinding {
	public interface INavmesh {

		/** All vertices in the original Navmesh/Recast format, contains all nodes in their original form.
		 * These are not the vertices used by the TriangleMeshNode class.*/
		Int3[] vertices { get; set; }

		/// <summary>
		/// Bounding box tree over the graph's nodes, kept next to the vertices it covers.
		/// </summary>
		BBTree bbTree { get; set; }

	}

	/// <summary>
	/// The hint overloads pass a node to start from; the out overload also reports hit details.
	/// </summary>
	public interface IRaycastableGraph {
		bool Linecast (Vector3 start, Vector3 end);
		bool Linecast (Vector3 start, Vector3 end, Node hint);
		bool Linecast (Vector3 start, Vector3 end, Node hint, out GraphHitInfo hit);
	}

	/// <summary>
	/// Applies one update object to the part of the graph it covers.
	/// </summary>
	public interface IUpdatableGraph {
		void UpdateArea (GraphUpdateObject o);
	}

}
