// Stand-in for NGUI 2.x UIFont: the component on a font prefab, holding its BMFont glyph table. Printed
// sizes are measured from the glyph advances, in units of the font size (a label's scale is its size).
using UnityEngine;

public class UIFont : MonoBehaviour
{
	public enum SymbolStyle
	{
		None,
	}

	[SerializeField] BMFont mFont = new BMFont();

	public BMFont bmFont
	{
		get { return mFont; }
		set { mFont = value; }
	}

	/// <summary>
	/// Width of the widest line and height of all lines of the text, divided by the font size.
	/// With encoding on, [rrggbb] and [-] color codes take no room.
	/// </summary>
	public Vector2 CalculatePrintedSize(string text, bool encoding, SymbolStyle symbolStyle)
	{
		if (string.IsNullOrEmpty(text))
		{
			return Vector2.zero;
		}

		if (encoding)
		{
			text = NGUITools.StripSymbols(text);
		}

		int size = (mFont.charSize > 0) ? mFont.charSize : 1;
		int lines = 1;
		int x = 0;
		int maxX = 0;

		for (int i = 0; i < text.Length; ++i)
		{
			char c = text[i];

			if (c == '\n')
			{
				if (x > maxX) maxX = x;
				x = 0;
				++lines;
				continue;
			}

			if (c < ' ')
			{
				continue;
			}

			x += mFont.GetAdvance(c);
		}

		if (x > maxX) maxX = x;
		return new Vector2((float)maxX / size, lines);
	}
}
