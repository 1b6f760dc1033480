// Stand-in for the A* Pathfinding Project's AstarData: holds the serialized graph data the map loads
// (the map_asd_<map> bundle) and the graphs built from it. The stand-in reads its own plain form of a
// saved grid graph, not the A* Project's binary one:
//   graph0        JSON settings: {"width": W, "depth": D, "nodeSize": S, "center": {"x":..,"y":..,"z":..}}
//   meta          JSON: {"graphs": N}, the number of graphs saved (this form saves one, graph0)
//   graph0_nodes  D lines of W characters, one per node from the -z, -x corner: '.' walkable, '#' not
//   graph0_conns  D lines of W characters, the links of each node to its walkable neighbours:
//                 '8' all eight, '4' the four straight ones, '0' none; empty: '8' everywhere
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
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

		/// <summary>Builds the grid graph from the kept data (none without data); a malformed part is logged.</summary>
		internal void BuildGraphs()
		{
			if (string.IsNullOrEmpty(graphText) || graphs.Length > 0)
				return;
			try
			{
				using (JsonDocument meta = JsonDocument.Parse(string.IsNullOrEmpty(metaText) ? "{}" : metaText))
				{
					JsonElement count;
					if (meta.RootElement.TryGetProperty("graphs", out count) && count.GetInt32() != 1)
						throw new FormatException("this form holds one graph, the meta names " + count.GetInt32());
				}
				using (JsonDocument doc = JsonDocument.Parse(graphText))
				{
					JsonElement r = doc.RootElement, c = r.GetProperty("center");
					var center = new UnityEngine.Vector3(c.GetProperty("x").GetSingle(), c.GetProperty("y").GetSingle(), c.GetProperty("z").GetSingle());
					graphs = new NavGraph[] { new GridGraph(r.GetProperty("width").GetInt32(), r.GetProperty("depth").GetInt32(),
						r.GetProperty("nodeSize").GetSingle(), center, Rows(nodeBytes), Rows(connectionBytes)) };
				}
			}
			catch (Exception e) when (e is FormatException || e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
			{
				UnityEngine.Debug.LogError("AstarData: the graph data does not read: " + e.Message);
			}
		}

		static string[] Rows(byte[] bytes)
		{
			string text = bytes == null ? "" : Encoding.UTF8.GetString(bytes);
			return text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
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
