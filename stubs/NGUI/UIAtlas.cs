// Stand-in for NGUI's UIAtlas and UISpriteData (third-party UI library): named sprite rectangles on one material's texture.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	Material material;
	List<UISpriteData> mSprites = new List<UISpriteData>();

	public Material spriteMaterial { get { return material; } set { material = value; } }
	public List<UISpriteData> spriteList { get { return mSprites; } set { mSprites = value ?? new List<UISpriteData>(); } }
	public Texture texture { get { return material != null ? material.mainTexture : null; } set { if (material != null) material.mainTexture = value; } }

	/// <summary>Prefab text form of the sprite list: "name x y width height" entries.</summary>
	public string[] sprites
	{
		set
		{
			foreach (string e in value)
			{
				string[] p = e.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
				mSprites.Add(new UISpriteData { name = p[0], x = int.Parse(p[1]), y = int.Parse(p[2]), width = int.Parse(p[3]), height = int.Parse(p[4]) });
			}
		}
	}

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		for (int i = 0; i < mSprites.Count; ++i)
			if (mSprites[i] != null && mSprites[i].name == name) return mSprites[i];
		return null;
	}
}

public class UISpriteData
{
	public string name = "Sprite";
	public int x, y, width, height;
}
