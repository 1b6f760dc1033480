/*
 * Reflection helpers that assign or convert values by going through their string form and the
 * ToObject extension.
 */
using System.Linq;
using lego;

public static class objectEx
{

	public static void SetFieldValue(this object obj , string fieldName , object val)
	{

		// GetFields with no arguments sees only public fields, and a name that matches none is
		// logged and nothing is set.
		var fieldInfos = obj.GetType ().GetFields ();
		if (null == fieldInfos) {
			DebugFileLogger.LogError ("null == fieldInfos");
			return;
		}

		System.Collections.Generic.IEnumerable<System.Reflection.FieldInfo> result =
			from x in fieldInfos where x.Name == fieldName select x;

		if (result.Count () == 0) {
			DebugFileLogger.LogError ("0 == result.Count()");
			return;
		}

		var firstFieldInfo = result.FirstOrDefault ();
		firstFieldInfo.SetValue (obj, val.ToString ().ToObject (firstFieldInfo.FieldType));

	}

	public static object CompactTypeValue(this object obj , System.Reflection.FieldInfo filedInfo)
	{
		return obj.ToString().ToObject (filedInfo.FieldType);
	}


}
