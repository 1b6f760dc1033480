// Stand-in for the A* Pathfinding Project's AstarData: holds the serialized graph data the map loads
// and the graphs built from it. This stand-in has no reader for the A* graph format, so the data is
// kept and no graph is built from it.
using Pathfinding.Serialization;

namespace Pathfinding
{
	public class AstarData
	{
		public NavGraph[] graphs = new NavGraph[0];

		private string graphText;
		private string metaText;
		private byte[] nodeBytes;
		private byte[] connectionBytes;

		/// <summary>
		/// Keeps the four parts of a saved graph (settings and meta as text, nodes and connections as
		/// bytes) for DataUpdate.
		/// </summary>
		public void DeserializeEx(SerializeSettings settings, string graph, string meta, byte[] nodes, byte[] conns)
		{
			graphText = graph;
			metaText = meta;
			nodeBytes = nodes;
			connectionBytes = conns;
		}

		internal void BuildGraphs()
		{
			int size = (graphText ?? "").Length + (metaText ?? "").Length + (nodeBytes != null ? nodeBytes.Length : 0) + (connectionBytes != null ? connectionBytes.Length : 0);
			if (size > 0 && graphs.Length == 0)
				UnityEngine.Debug.LogWarning("AstarData: " + size + " bytes of graph data kept; this stand-in builds no graph from them");
		}
	}
}

namespace Pathfinding.Serialization
{
	/// <summary>Which parts of the graphs a save holds; All holds nodes as well as settings.</summary>
	public class SerializeSettings
	{
		public bool nodes;

		public static SerializeSettings All
		{
			get { return new SerializeSettings { nodes = true }; }
		}
	}

	/// <summary>Reads and writes graph settings (see ISerializableObject).</summary>
	public class AstarSerializer
	{
	}
}
