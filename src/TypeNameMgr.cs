/*
 * Builds a random full name by joining a value from the xing column with one from either the
 * nan_ming or nv_ming column of the type_name table. GetName first calls GetColCount, which
 * rescans the rows from key 1 upward and finds, for each column, how many leading rows hold a
 * value. The random row numbers are then drawn within those counts, which sit in public properties
 * that each call overwrites.
 */
using UnityEngine;
using System;

public class TypeNameMgr : TableManager<int, TypeName>
{
	private static TypeNameMgr sInstance = null;
    /// <summary>
    /// The manager is built on the first read of It, and every later read returns that same
    /// instance.
    /// </summary>
    public static TypeNameMgr It
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new TypeNameMgr();
            }
            return sInstance;
        }
    }

    public override int indexRead() { return 1; }

    public override int MakeKey(TypeName obj)
    {
        return obj.Key();
    }

    public override string TablePath() { return TableUtil.GetPathFromName("type_name"); }

    private int GetXingCountValue = 0;
    public  int GetXingCount { get => GetXingCountValue; set => GetXingCountValue = value; }

    private int GetNan_mingCountValue = 0;
    public int GetNan_mingCount { get => GetNan_mingCountValue; set => GetNan_mingCountValue = value; }

    private int GetNvMingCountValue = 0;
    public int GetNvMingCount { get => GetNvMingCountValue; set => GetNvMingCountValue = value; }

    /// <summary>
    /// Each count is the index i of the first row whose value is null or empty, which is the number
    /// of filled rows before it; a column with no gap gets the number of rows scanned. Example:
    /// five rows with xing filled at keys 1 to 3 and empty at key 4 give GetXingCount 3, so names
    /// draw xing from rows 1 to 3.
    /// </summary>
    private void GetColCount()
        {
        int i;
        GetNan_mingCount = 0;
        GetNvMingCount = 0;
        GetXingCount = 0;
        for (i = 0; i < GetAllItem().Length; i++)
        {
            var item = GetItem(i + 1);
            if (item == null)
            {
                // A missing key stops the scan, and any count still zero then becomes the number
                // of rows read before the gap.
                Debug.LogError("type_name index" + i + "is not found");
                break;
            }
            if (String.IsNullOrEmpty(item.nan_ming))
            {
                if (GetNan_mingCount == 0)
                    GetNan_mingCount = i;
            }
            if (String.IsNullOrEmpty(item.xing))
            {
                if (GetXingCount == 0)
                    GetXingCount = i;
            }
            if (String.IsNullOrEmpty(item.nv_ming))
            {
                if (GetNvMingCount == 0)
                    GetNvMingCount = i;
            }
        }
        if (GetXingCount == 0)
            GetXingCount = i;
        if (GetNan_mingCount == 0)
            GetNan_mingCount = i;
        if (GetNvMingCount == 0)
            GetNvMingCount = i;
    }

    public string GetName(int sex)
    {
        // The counts are rebuilt on every call, so each generated name costs a full scan of the
        // table.
        GetColCount();
        // Keys run 1..count; Random.Range(int, int) excludes its upper bound.
        int row_xing = UnityEngine.Random.Range(1, GetXingCount + 1);
        int row_mingz;
        // Only 1 picks the nan_ming column; any other value, including 0, uses nv_ming.
        if (sex == 1)
        {
            row_mingz = UnityEngine.Random.Range(1, GetNan_mingCount + 1);
            return this.GetItem(row_xing).xing + this.GetItem(row_mingz).nan_ming;
        }
        else
        {
            row_mingz = UnityEngine.Random.Range(1, GetNvMingCount + 1);
            return this.GetItem(row_xing).xing + this.GetItem(row_mingz).nv_ming;
        }
    }
}
