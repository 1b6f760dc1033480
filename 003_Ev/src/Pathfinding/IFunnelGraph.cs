/*
 * Graphs implementing this fill caller-supplied left and right Vector3 lists from nodes to build
 * funnel corridors.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public interface IFunnelGraph
	{
		void BuildFunnelCorridor(List<Node> path, int sIndex, int eIndex, List<Vector3> left, List<Vector3> right);

		void AddPortal(Node n1, Node n2, List<Vector3> left, List<Vector3> right);
	}
}
