// Stand-in for the one member that the game's copy of LitJson adds to JsonData: objectList, the
// members of a JSON object as key/value pairs in the order the text gives them. The rest of
// LitJson (JsonData, JsonMapper, JsonWriter, IJsonWrapper) is the LitJson package.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace LitJson
{
	public static class JsonDataObjectList
	{
		extension(JsonData data)
		{
			/// <summary>
			/// The object's members in document order; empty for a value that is not an object.
			/// </summary>
			public IList<KeyValuePair<string, JsonData>> objectList
			{
				get
				{
					var list = new List<KeyValuePair<string, JsonData>>();
					if (data == null || !data.IsObject)
						return list;
					// The ordered-dictionary view of JsonData enumerates in insertion order.
					IDictionaryEnumerator e = ((IOrderedDictionary)data).GetEnumerator();
					while (e.MoveNext())
						list.Add(new KeyValuePair<string, JsonData>((string)e.Key, (JsonData)e.Value));
					return list;
				}
			}
		}
	}
}
