using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Base of every table manager: reads the UTF-8 comma-separated file at TablePath(). Row 0 names the
/// fields of V; data rows start at indexRead(). GetItem returns the first row with a key, while
/// GetAllItem keeps every row in file order.
/// </summary>
public abstract class TableManager<K, V>
{
    private readonly List<V> mRows = new List<V>();
    private readonly Dictionary<K, V> mItems = new Dictionary<K, V>();
    private V[] mAll = new V[0];
    private bool mLoaded;

    public abstract K MakeKey(V obj);
    public abstract int indexRead();
    public abstract string TablePath();

    /// <summary>
    /// Reads the file; false skips a table already read, true reads it again. A missing or bad
    /// file is logged and leaves the table empty.
    /// </summary>
    public void Load(bool force)
    {
        if (mLoaded && !force)
            return;
        mLoaded = true;
        mRows.Clear();
        mItems.Clear();
        string path = null;
        try
        {
            path = TablePath();
            List<List<string>> rows = ParseCsv(File.ReadAllText(path, Encoding.UTF8));
            if (rows.Count > 0)
                ReadRows(rows, path);
        }
        catch (Exception e)
        {
            Debug.LogError("table " + path + " not loaded: " + e.Message);
        }
        mAll = mRows.ToArray();
    }

    public V GetItem(K key)
    {
        Load(false);
        V item;
        mItems.TryGetValue(key, out item);
        return item;
    }

    public V[] GetAllItem()
    {
        Load(false);
        return mAll;
    }

    private void ReadRows(List<List<string>> rows, string path)
    {
        List<string> header = rows[0];
        var setters = new Action<object, object>[header.Count];
        var types = new Type[header.Count];
        for (int c = 0; c < header.Count; c++)
        {
            FieldInfo f = typeof(V).GetField(header[c].Trim(), BindingFlags.Public | BindingFlags.Instance);
            if (f != null) { types[c] = f.FieldType; setters[c] = f.SetValue; }
        }
        for (int r = Math.Max(indexRead(), 1); r < rows.Count; r++)
        {
            List<string> cells = rows[r];
            if (cells.TrueForAll(string.IsNullOrEmpty))
                continue;
            V row = Activator.CreateInstance<V>();
            for (int c = 0; c < cells.Count && c < setters.Length; c++)
            {
                if (setters[c] == null || cells[c].Length == 0)
                    continue;
                try
                {
                    setters[c](row, ParseCell(cells[c], types[c]));
                }
                catch (Exception)
                {
                    Debug.LogWarning(path + " row " + r + " column " + header[c] + ": bad value '" + cells[c] + "'");
                }
            }
            K key = MakeKey(row);
            if (mItems.ContainsKey(key))
                Debug.LogWarning(path + " row " + r + ": duplicate key " + key);
            else
                mItems[key] = row;
            mRows.Add(row);
        }
    }

    private static object ParseCell(string s, Type t)
    {
        return t == typeof(string) ? s : System.Convert.ChangeType(s.Trim(), t, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Splits CSV text into rows of cells: a leading BOM is dropped, quoted cells may hold commas,
    /// line breaks and doubled quotes, and lines end with LF or CRLF.
    /// </summary>
    private static List<List<string>> ParseCsv(string text)
    {
        var rows = new List<List<string>>();
        var row = new List<string>();
        var cell = new StringBuilder();
        bool quoted = false;
        int i = text.Length > 0 && text[0] == '\uFEFF' ? 1 : 0;
        for (; i < text.Length; i++)
        {
            char ch = text[i];
            if (quoted)
            {
                if (ch != '"') cell.Append(ch);
                else if (i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                else quoted = false;
            }
            else if (ch == '"') quoted = true;
            else if (ch == ',') { row.Add(cell.ToString()); cell.Length = 0; }
            else if (ch == '\r' || ch == '\n')
            {
                if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                row.Add(cell.ToString()); cell.Length = 0;
                rows.Add(row); row = new List<string>();
            }
            else cell.Append(ch);
        }
        if (cell.Length > 0 || row.Count > 0)
        {
            row.Add(cell.ToString());
            rows.Add(row);
        }
        return rows;
    }
}
