// Stand-in for MiniJSON's Json (the game calls it with and without `using MiniJSON;`, so the class is
// global and the namespace holds its workings): JSON text to and from dictionaries and lists. The
// parsing and writing are handed to System.Text.Json.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Json;

public static class Json
{
	/// <summary>
	/// Objects become Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;, whole numbers long,
	/// other numbers double; null for null or text that is not JSON.
	/// </summary>
	public static object Deserialize(string json)
	{
		return MiniJSON.JsonConvert.Read(json);
	}

	/// <summary>Dictionaries become objects, other collections arrays; other values their JSON form.</summary>
	public static string Serialize(object obj)
	{
		return MiniJSON.JsonConvert.Write(obj);
	}
}

namespace MiniJSON
{
	internal static class JsonConvert
	{
		internal static object Read(string json)
		{
			if (json == null)
				return null;
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json))
					return ToObject(doc.RootElement);
			}
			catch (JsonException)
			{
				return null;
			}
		}

		private static object ToObject(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					var dict = new Dictionary<string, object>();
					foreach (JsonProperty p in e.EnumerateObject())
						dict[p.Name] = ToObject(p.Value);
					return dict;
				case JsonValueKind.Array:
					var list = new List<object>();
					foreach (JsonElement item in e.EnumerateArray())
						list.Add(ToObject(item));
					return list;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					long l;
					if (e.TryGetInt64(out l))
						return l;
					return e.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		internal static string Write(object obj)
		{
			var stream = new MemoryStream();
			using (var writer = new Utf8JsonWriter(stream))
				WriteValue(writer, obj);
			return Encoding.UTF8.GetString(stream.ToArray());
		}

		private static void WriteValue(Utf8JsonWriter w, object value)
		{
			if (value == null)
			{
				w.WriteNullValue();
				return;
			}
			if (value is string s)
			{
				w.WriteStringValue(s);
				return;
			}
			if (value is bool b)
			{
				w.WriteBooleanValue(b);
				return;
			}
			if (value is IDictionary dict)
			{
				w.WriteStartObject();
				foreach (DictionaryEntry entry in dict)
				{
					w.WritePropertyName(entry.Key.ToString());
					WriteValue(w, entry.Value);
				}
				w.WriteEndObject();
				return;
			}
			if (value is IEnumerable seq)
			{
				w.WriteStartArray();
				foreach (object item in seq)
					WriteValue(w, item);
				w.WriteEndArray();
				return;
			}
			if (value is char c)
			{
				w.WriteStringValue(c.ToString());
				return;
			}
			if (value is float f)
			{
				w.WriteRawValue(f.ToString("R", CultureInfo.InvariantCulture));
				return;
			}
			if (value is double || value is decimal || value is int || value is uint || value is long || value is ulong
				|| value is short || value is ushort || value is sbyte || value is byte)
			{
				w.WriteRawValue(System.Convert.ToString(value, CultureInfo.InvariantCulture));
				return;
			}
			w.WriteStringValue(value.ToString());
		}
	}
}
