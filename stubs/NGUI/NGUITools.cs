// Stand-in for NGUI 2.x NGUITools: the helpers the game calls.
using System.Text;
using UnityEngine;

public static class NGUITools
{
	/// <summary>
	/// The first component of type T on the object or on one of its parents, or null.
	/// </summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;

		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	/// <summary>
	/// The text without its color codes: [rrggbb] (six hex digits) and [-].
	/// </summary>
	public static string StripSymbols(string text)
	{
		if (text == null) return null;

		StringBuilder sb = new StringBuilder(text.Length);
		int i = 0;

		while (i < text.Length)
		{
			if (text[i] == '[')
			{
				if (i + 2 < text.Length && text[i + 1] == '-' && text[i + 2] == ']')
				{
					i += 3;
					continue;
				}

				if (i + 7 < text.Length && text[i + 7] == ']' && IsHex(text, i + 1, 6))
				{
					i += 8;
					continue;
				}
			}

			sb.Append(text[i]);
			++i;
		}
		return sb.ToString();
	}

	static bool IsHex(string text, int start, int count)
	{
		for (int i = start; i < start + count; ++i)
		{
			if (!System.Uri.IsHexDigit(text[i])) return false;
		}
		return true;
	}
}
