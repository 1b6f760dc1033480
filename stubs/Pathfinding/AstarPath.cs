// Stand-in for the A* Pathfinding Project's AstarPath component (only the members the game calls).
// It builds the graph from the data the map hands it (AstarData), finds the nearest node of a point and
// searches each path request with A* on the next frame, handing it back through its callback.
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;

public class AstarPath : MonoBehaviour
{
	/// <summary>The AstarPath of the loaded map, set in Awake and cleared when it is destroyed.</summary>
	public static AstarPath active;

	public AstarData astarData;
	public PathLog logPathResults = PathLog.Normal;
	public bool scanOnStartup = true;

	// Paths handed to StartPath, searched and returned to their callbacks on the next frame.
	private static readonly Queue<Path> pathQueue = new Queue<Path>();

	void Awake()
	{
		active = this;
		if (astarData == null)
			astarData = new AstarData();
	}

	void Start()
	{
		if (scanOnStartup)
			Scan();
	}

	void OnDestroy()
	{
		if (active == this)
			active = null;
	}

	/// <summary>Builds the graphs from the graph data given to astarData; with none there is none to build.</summary>
	public void Scan()
	{
		if (astarData == null)
			astarData = new AstarData();
		astarData.BuildGraphs();
	}

	/// <summary>Applies the graph data given to astarData.</summary>
	public void DataUpdate()
	{
		if (astarData == null)
			astarData = new AstarData();
		astarData.BuildGraphs();
	}

	public NNInfo GetNearest(Vector3 position)
	{
		return GetNearest(position, NNConstraint.Default);
	}

	/// <summary>
	/// The nearest node that the constraint allows, over the graphs in its graphMask. With no graph
	/// the node is null and the position comes back unchanged.
	/// </summary>
	public NNInfo GetNearest(Vector3 position, NNConstraint constraint)
	{
		var info = new NNInfo();
		info.clampedPosition = position;
		NavGraph[] graphs = astarData != null ? astarData.graphs : null;
		if (graphs == null)
			return info;
		float best = float.PositiveInfinity;
		for (int i = 0; i < graphs.Length; i++)
		{
			if (graphs[i] == null || (constraint != null && ((constraint.graphMask >> i) & 1) == 0))
				continue;
			NNInfo nn = graphs[i].GetNearest(position, constraint);
			if (nn.node == null)
				continue;
			float d = (nn.clampedPosition - position).sqrMagnitude;
			if (d < best)
			{
				best = d;
				info = nn;
			}
		}
		return info;
	}

	/// <summary>Queues the path; it is searched and its callback called on the next frame.</summary>
	public static void StartPath(Path p)
	{
		if (p == null)
			return;
		p.SetState(PathState.PathQueue);
		if (active == null)
		{
			p.Error("No AstarPath object in the scene");
			p.ReturnPath();
			return;
		}
		pathQueue.Enqueue(p);
	}

	void Update()
	{
		int count = pathQueue.Count;
		for (int i = 0; i < count; i++)
		{
			Path p = pathQueue.Dequeue();
			p.SetState(PathState.Processing);
			p.Search(astarData != null ? astarData.graphs : null);
			if (p.error && logPathResults != PathLog.None)
				UnityEngine.Debug.LogWarning("Path " + p.pathID + " failed: " + p.errorLog);
			p.ReturnPath();
		}
	}
}
