// Stand-in for NGUI's BMFont and BMGlyph (third-party UI library): glyph table of a bitmap font.
using System.Collections.Generic;

public class BMFont
{
	Dictionary<int, BMGlyph> mDict = new Dictionary<int, BMGlyph>();

	public int charSize { get; set; }
	public int baseOffset { get; set; }
	public int texWidth { get; set; }
	public int texHeight { get; set; }

	public BMGlyph GetGlyph(int index, bool createIfMissing)
	{
		BMGlyph g;
		if (!mDict.TryGetValue(index, out g) && createIfMissing)
		{
			g = new BMGlyph();
			g.index = index;
			mDict.Add(index, g);
		}
		return g;
	}
}

public class BMGlyph
{
	public int index, x, y, width, height, offsetX, offsetY, advance, channel;
}
