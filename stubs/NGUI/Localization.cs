// Stand-in for NGUI's Localization (third-party UI library) with the game's additions HasLanguage/SelectLanguage: a key table
// loaded from CSV ("KEY,Lang1,Lang2..." then one key per row) or set by the host.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class Localization
{
	public static bool localizationHasBeenSet = false;

	static string[] mLanguages = new string[0];
	static Dictionary<string, string[]> mDictionary = new Dictionary<string, string[]>();
	static int mIndex = 0;
	static string mLanguage;

	public static string[] knownLanguages { get { return mLanguages; } }

	/// <summary>Key to one value per known language; setting it marks localization as loaded.</summary>
	public static Dictionary<string, string[]> dictionary
	{
		get { return mDictionary; }
		set { mDictionary = value ?? new Dictionary<string, string[]>(); localizationHasBeenSet = true; }
	}

	public static string language
	{
		get { return mLanguage; }
		set { SelectLanguage(value); }
	}

	public static bool HasLanguage(string language) { return System.Array.IndexOf(mLanguages, language) >= 0; }

	/// <summary>Makes language current; unknown names keep the current one.</summary>
	public static void SelectLanguage(string language)
	{
		int i = System.Array.IndexOf(mLanguages, language);
		if (i < 0) return;
		mIndex = i;
		mLanguage = language;
	}

	/// <summary>Loads (or with merge adds) the CSV table; the first language becomes current unless one is already chosen.</summary>
	public static bool LoadCSV(TextAsset asset, bool merge)
	{
		if (asset == null || asset.text == null) return false;
		List<List<string>> rows = ParseCSV(asset.text);
		if (rows.Count == 0 || rows[0].Count < 2) return false;
		string[] langs = rows[0].GetRange(1, rows[0].Count - 1).ToArray();
		if (!merge || mLanguages.Length == 0)
		{
			mLanguages = langs;
			mDictionary = new Dictionary<string, string[]>();
		}
		for (int r = 1; r < rows.Count; ++r)
		{
			List<string> row = rows[r];
			if (row.Count < 1 || string.IsNullOrEmpty(row[0])) continue;
			string[] vals;
			if (!mDictionary.TryGetValue(row[0], out vals)) { vals = new string[mLanguages.Length]; mDictionary[row[0]] = vals; }
			for (int c = 1; c < row.Count && c <= langs.Length; ++c)
			{
				int li = System.Array.IndexOf(mLanguages, langs[c - 1]);
				if (li >= 0 && li < vals.Length) vals[li] = row[c].Replace("\\n", "\n");
			}
		}
		localizationHasBeenSet = true;
		if (!HasLanguage(mLanguage)) SelectLanguage(mLanguages.Length > 0 ? mLanguages[0] : null);
		return true;
	}

	public static bool Exists(string key) { return key != null && mDictionary.ContainsKey(key); }

	/// <summary>The key's text in the current language, else in the first language, else the key itself.</summary>
	public static string Get(string key)
	{
		string[] vals;
		if (key == null || !mDictionary.TryGetValue(key, out vals) || vals == null || vals.Length == 0) return key;
		if (mIndex < vals.Length && !string.IsNullOrEmpty(vals[mIndex])) return vals[mIndex];
		return string.IsNullOrEmpty(vals[0]) ? key : vals[0];
	}

	/// <summary>Comma-separated rows; quoted fields may hold commas, line breaks and doubled quotes.</summary>
	static List<List<string>> ParseCSV(string text)
	{
		List<List<string>> rows = new List<List<string>>();
		List<string> row = new List<string>();
		StringBuilder sb = new StringBuilder();
		bool quoted = false, any = false;
		for (int i = 0; i < text.Length; ++i)
		{
			char ch = text[i];
			if (quoted)
			{
				if (ch != '"') sb.Append(ch);
				else if (i + 1 < text.Length && text[i + 1] == '"') { sb.Append('"'); ++i; }
				else quoted = false;
			}
			else if (ch == '"') { quoted = true; any = true; }
			else if (ch == ',') { row.Add(sb.ToString()); sb.Length = 0; any = true; }
			else if (ch == '\n' || ch == '\r')
			{
				if (any || sb.Length > 0) { row.Add(sb.ToString()); rows.Add(row); }
				row = new List<string>(); sb.Length = 0; any = false;
			}
			else sb.Append(ch);
		}
		if (any || sb.Length > 0) { row.Add(sb.ToString()); rows.Add(row); }
		return rows;
	}
}
