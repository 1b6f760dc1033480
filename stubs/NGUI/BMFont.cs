// Stand-in for NGUI 2.x BMFont: the glyph table of a bitmap font. Each glyph is a character code with the
// width it advances the pen by; charSize is the size the font was made at.
using System.Collections.Generic;

[System.Serializable]
public class BMFont
{
	public int charSize = 0;

	/// <summary>
	/// Character code -> horizontal advance, as the font file gives them.
	/// </summary>
	public Dictionary<int, int> glyphAdvances = new Dictionary<int, int>();

	public bool HasGlyph(int index)
	{
		return glyphAdvances.ContainsKey(index);
	}

	internal int GetAdvance(int index)
	{
		int advance;
		return glyphAdvances.TryGetValue(index, out advance) ? advance : 0;
	}
}
