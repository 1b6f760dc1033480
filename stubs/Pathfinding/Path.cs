// Stand-in for the A* Pathfinding Project's Path and ABPath (only the members the game calls): a
// request from a start point to an end point, searched by AstarPath over its graphs and handed back
// through the callback, with error set when no path was found.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public class Path
	{
		private static uint nextPathID = 1;

		public OnPathDelegate callback;
		public NNConstraint nnConstraint = NNConstraint.Default;
		public readonly uint pathID;
		public bool error;
		public string errorLog = string.Empty;
		public PathCompleteState CompleteState = PathCompleteState.NotCalculated;
		public List<Node> path = new List<Node>();
		public List<Vector3> vectorPath = new List<Vector3>();

		private PathState state = PathState.Created;
		private readonly List<object> claimed = new List<object>();

		public Path()
		{
			pathID = nextPathID++;
		}

		public PathState GetState()
		{
			return state;
		}

		internal void SetState(PathState s)
		{
			state = s;
		}

		/// <summary>Marks the path as failed and logs why.</summary>
		public void LogError(string msg)
		{
			Error(msg);
			UnityEngine.Debug.LogWarning(msg);
		}

		internal void Error(string msg)
		{
			error = true;
			CompleteState = PathCompleteState.Error;
			errorLog += msg;
		}

		/// <summary>Keeps the path for o until o releases it.</summary>
		public void Claim(object o)
		{
			claimed.Add(o);
		}

		public void ReleaseSilent(object o)
		{
			claimed.Remove(o);
		}

		internal virtual void Search(NavGraph[] graphs)
		{
			Error("This kind of path cannot be searched");
		}

		internal void ReturnPath()
		{
			state = PathState.ReturnQueue;
			if (callback != null)
				callback(this);
			state = PathState.Returned;
		}
	}

	/// <summary>A path from startPoint to endPoint.</summary>
	public class ABPath : Path
	{
		public Vector3 startPoint;
		public Vector3 endPoint;

		public static ABPath Construct(Vector3 start, Vector3 end, OnPathDelegate callback)
		{
			var p = new ABPath();
			p.startPoint = start;
			p.endPoint = end;
			p.callback = callback;
			return p;
		}

		internal override void Search(NavGraph[] graphs)
		{
			if (graphs == null || graphs.Length == 0 || AstarPath.active == null)
			{
				Error("No graphs to search (no graph is loaded)");
				return;
			}
			NNInfo start = AstarPath.active.GetNearest(startPoint, nnConstraint);
			NNInfo end = AstarPath.active.GetNearest(endPoint, nnConstraint);
			if (start.node == null || !start.node.walkable)
			{
				Error("Couldn't find a walkable node close to the start point");
				return;
			}
			if (end.node == null || !end.node.walkable)
			{
				Error("Couldn't find a walkable node close to the end point");
				return;
			}
			List<Node> nodes = AStar(start.node, end.node);
			if (nodes == null)
			{
				Error("The end point cannot be reached from the start point");
				return;
			}
			path = nodes;
			vectorPath = new List<Vector3>();
			vectorPath.Add(start.clampedPosition);
			for (int i = 1; i < nodes.Count - 1; i++)
				vectorPath.Add(nodes[i].position);
			vectorPath.Add(end.clampedPosition);
			CompleteState = PathCompleteState.Complete;
		}

		// A* over the nodes' connections, with straight-line distance as cost and heuristic.
		private static List<Node> AStar(Node from, Node to)
		{
			var g = new Dictionary<Node, float> { { from, 0f } };
			var parent = new Dictionary<Node, Node>();
			var open = new List<Node> { from };
			var closed = new HashSet<Node>();
			while (open.Count > 0)
			{
				int best = 0;
				for (int i = 1; i < open.Count; i++)
					if (g[open[i]] + (open[i].position - to.position).magnitude < g[open[best]] + (open[best].position - to.position).magnitude)
						best = i;
				Node n = open[best];
				open.RemoveAt(best);
				if (n == to)
				{
					var result = new List<Node>();
					for (Node c = to; c != null; c = parent.ContainsKey(c) ? parent[c] : null)
						result.Insert(0, c);
					return result;
				}
				closed.Add(n);
				foreach (Node m in n.connections)
				{
					if (m == null || !m.walkable || closed.Contains(m))
						continue;
					float cost = g[n] + (m.position - n.position).magnitude;
					float old;
					if (g.TryGetValue(m, out old) && old <= cost)
						continue;
					g[m] = cost;
					parent[m] = n;
					if (!open.Contains(m))
						open.Add(m);
				}
			}
			return null;
		}
	}
}
