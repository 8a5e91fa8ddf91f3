/*
 * Builds a data folder that holds the test CSV tables, boots to the launcher and checks that table
 * managers answer from those rows. It also drives TypeCopytypeMgr directly against handwritten CSV
 * to check how a header maps to fields: BOM, CRLF, quoting, column order, duplicate ids and absent
 * columns. StartToLuncher and DataWithTables are public so other test classes reuse them.
 */
using System.IO;
using UnityEngine;
using VeldaVel.AutoUpdate;
using Xunit;

public class TableTests
{
    /// <summary>
    /// The CSV folder is tests/data/tables beside the repo data folder.
    /// </summary>
    static readonly string Csvs = Path.Combine(Host.RepoData, "..", "tests", "data", "tables");

    /// <summary>A copy of the repo data folder with the test tables in its Data/csv (the standalone target path).</summary>
    public static string DataWithTables()
    {
        string data = Host.NewFolder();
        foreach (string f in Directory.GetFiles(Host.RepoData, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(data, Path.GetRelativePath(Host.RepoData, f));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(f, to);
        }
        Directory.CreateDirectory(Path.Combine(data, "Data", "csv"));
        foreach (string f in Directory.GetFiles(Csvs))
            File.Copy(f, Path.Combine(data, "Data", "csv", Path.GetFileName(f)), true);
        return data;
    }

    /// <summary>Starts the program and enables the launcher as the end of the patch update does.</summary>
    public static void StartToLuncher()
    {
        Host.Start(DataWithTables());
        int sdkCalls = HaiWaiCallBack.calls.Count;
        // Waits for one SDK callback beyond the count taken before the start, so the launcher is
        // enabled only after the SDK init.
        Assert.True(Host.RunUntil(() => HaiWaiCallBack.calls.Count > sdkCalls, 30));
        CyriZoApp.It.InitLuncher();
        Assert.True(Host.RunUntil(() => Application.loadedLevelName == "0", 60));
    }

    [Fact]
    public void StartLoadsTablesAndManagersAnswer()
    {
        StartToLuncher();
        Assert.Equal("Night, stamina", TypePushMgr.It.GetItem(2).desc);
        Assert.Equal(new[] { 1, 2, 3 }, System.Array.ConvertAll(TypePushMgr.It.GetAllItem(), p => p.id));
        Assert.Equal("LiWei", TypeNameMgr.It.GetName(1));
        Assert.Equal("LiNa", TypeNameMgr.It.GetName(2));
    }

    static TypeCopytype[] LoadCopytype(string csv)
    {
        // A fresh target folder each call keeps an earlier table file out; the trailing slash
        // matters because paths are built by concatenation.
        UpdateCfg.It.strTargetPath = Host.NewFolder() + "/";
        if (csv != null)
        {
            Directory.CreateDirectory(UpdateCfg.It.strTargetPath + "csv");
            // TablePath is read after strTargetPath is set, so the CSV lands in the new folder.
            File.WriteAllText(TypeCopytypeMgr.It.TablePath(), csv);
        }
        TypeCopytypeMgr.It.Load(true);
        UpdateCfg.It.Init();
        return TypeCopytypeMgr.It.GetAllItem();
    }

    [Theory]
    [InlineData("id,type\n1,main\n2,elite\n", 2, "elite", 2)]
    [InlineData("\uFEFFtype,extra,id\r\n\"a,\"\"b\"\"\",x,7\r\n", 7, "a,\"b\"", 1)]
    [InlineData("id,type\n1,first\n1,second\n", 1, "first", 2)]
    [InlineData("id\n5\n", 5, null, 1)]
    public void LoaderMapsHeaderToFields(string csv, int key, string type, int rows)
    {
        // Traced cases: the quoted field "a,""b""" becomes a,"b" with id 7 taken from the last
        // column; a duplicate id keeps the first row's type but both rows count; with no type
        // column, type stays null.
        Assert.Equal(rows, LoadCopytype(csv).Length);
        Assert.Equal(type, TypeCopytypeMgr.It.GetItem(key).type);
        // An id with no row gives null.
        Assert.Null(TypeCopytypeMgr.It.GetItem(99));
    }

    [Fact]
    public void MissingFileLeavesEmptyTable()
    {
        // No file is written, so the table loads empty.
        Assert.Empty(LoadCopytype(null));
        Assert.Null(TypeCopytypeMgr.It.GetItem(1));
    }
}
