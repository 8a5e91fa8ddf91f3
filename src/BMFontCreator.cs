/*
 * Builds an NGUI bitmap font from atlas sprites. AddChar maps characters to sprite data looked up
 * in the atlas. Apply adds a UIFont to a GameObject, points it at the atlas material and turns
 * each mapped sprite into a glyph. The atlas must be set before AddChar, or every AddChar call is
 * ignored. Apply empties the map, so each new font needs its own round of AddChar calls.
 */
using UnityEngine;
using System.Collections.Generic;

internal class BMFontCreator
{
    protected UIAtlas mAtlas;
    /// <summary>
    /// Maps each character to its sprite data; adding the same character again replaces its sprite.
    /// </summary>
    protected Dictionary<char, UISpriteData> mSprites = new Dictionary<char, UISpriteData>();

    public BMFontCreator() { }

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    /// <summary>
    /// 增加字符，
    /// </summary>
    public void AddChar(char c, string sprite)
    {
        if (mAtlas == null)
            return;
        UISpriteData spriteData = mAtlas.GetSprite(sprite);
        // Unknown sprite names are skipped without any error.
        if (spriteData != null)
            mSprites[c] = spriteData;
    }

    /// <summary>
    /// 应用字体
    /// </summary>
    public UIFont Apply(GameObject host)
    {
        if (host == null)
            return null;

        // A UIFont is added even when no atlas or no characters are set, so the caller gets a
        // component back whenever host is not null.
        UIFont font = host.AddComponent<UIFont>();

        if (mAtlas != null)
        {
            font.material = mAtlas.spriteMaterial;
            if (mSprites.Count > 0)
            {
                BMFont bm = font.bmFont;

                /// 字符大小
                bm.charSize = 32;
                /// 为了调整文字上下位置
                bm.baseOffset = 26;

                /// 设置纹理宽高
                bm.texWidth = mAtlas.texture.width;
                bm.texHeight = mAtlas.texture.height;

                var it = mSprites.GetEnumerator();
                while (it.MoveNext())
                {
                    /// 循环注册字符
                    var item = it.Current;
                    UISpriteData data = item.Value;
                    if (data == null)
                        continue;

                    BMGlyph glyph = bm.GetGlyph(item.Key, true);
                    if (glyph != null)
                    {
                        glyph.x = data.x;
                        glyph.y = data.y;
                        glyph.width = data.width;
                        glyph.height = data.height;

                        /// 字形偏移值
                        glyph.offsetX = 0;
                        glyph.offsetY = 0;
                        glyph.advance = glyph.width;

                        glyph.channel = 0xf;
                    }
                }

                mSprites.Clear();
            }
        }

        return font;
    }
}
