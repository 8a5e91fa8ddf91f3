// UI jobs: the Lua-driven virtual grid (members called as the Lua binder calls them; Lua_UIGridEx is not generated yet),
// the battle HUD started by the Level's nodes, and the smaller UI helpers.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class UiTests
{
    // A clipped panel with a UIScrollViewEx and a grid under it, as a Lua view holds them; the template is not a child.
    static UIGridEx Grid(UIGridEx.Arrangement a, int perLine, float w, float h, List<int> fills)
    {
        Host.Start();
        var go = new GameObject("list");
        var panel = go.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0, 0, w, h);
        go.AddComponent<UIScrollViewEx>();
        var grid = new GameObject("grid").AddComponent<UIGridEx>();
        grid.transform.parent = go.transform;
        grid.arrangement = a;
        grid.maxPerLine = perLine;
        grid.cellWidth = 100;
        grid.cellHeight = 50;
        Host.RunUntil(() => !grid.enabled, 3);
        grid.FillGrid = (id, t) => fills.Add(id);
        grid.SetTemplate(new GameObject("cell").transform);
        return grid;
    }

    // Visible cells as "index@x,y", in index order.
    static string Cells(UIGridEx g) => string.Join(" ", g.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf)
        .Select(t => (g.GetIndex(t), t.localPosition)).OrderBy(c => c.Item1).Select(c => $"{c.Item1}@{c.localPosition.x},{c.localPosition.y}"));

    [Fact]
    public void GridBuildsOnlyVisibleCellsAndRecyclesThemOnScroll()
    {
        var fills = new List<int>();
        var grid = Grid(UIGridEx.Arrangement.Horizontal, 4, 250, 100, fills);
        grid.SetCellCount(10, 0, 0);
        Assert.Equal("0@0,0 1@100,0 2@200,0 4@0,-50 5@100,-50 6@200,-50", Cells(grid));
        Assert.Equal(new Vector3(400, 150, 0), grid.transform.parent.GetComponent<UIScrollViewEx>().bounds.size);

        fills.Clear();
        grid.transform.parent.GetComponent<UIScrollViewEx>().MoveRelative(new Vector3(-150, 0, 0));
        Assert.Equal("1@-50,0 2@50,0 3@150,0 5@-50,-50 6@50,-50 7@150,-50", Cells(grid));
        Assert.Equal(6, grid.transform.childCount);   // column 0's cells were reused for column 3
        Assert.Equal(new[] { 3, 7 }, fills.OrderBy(i => i));
    }

    // Layout rules: cells per page follow the arrangement's axes; x runs by cell width and y by cell height.
    [Theory]
    [InlineData(UIGridEx.Arrangement.Horizontal, 3, 250, 100, 7, "0@0,0 1@100,0 2@200,0 3@0,-50 4@100,-50 5@200,-50")]
    [InlineData(UIGridEx.Arrangement.Vertical, 3, 250, 100, 7, "0@0,0 1@0,-50 3@100,0 4@100,-50 6@200,0")]
    [InlineData(UIGridEx.Arrangement.Horizontal, 0, 250, 100, 5, "0@0,0 1@100,0 2@200,0")]
    [InlineData(UIGridEx.Arrangement.Horizontal, 4, 500, 500, 6, "0@0,0 1@100,0 2@200,0 3@300,0 4@0,-50 5@100,-50")]
    public void GridLaysOutTheCellsItsClipShows(UIGridEx.Arrangement a, int perLine, float w, float h, int count, string cells)
    {
        var grid = Grid(a, perLine, w, h, new List<int>());
        grid.SetCellCount(count, 0, 0);
        Assert.Equal(cells, Cells(grid));
    }

    // Dragging is clamped to one page beyond the content on each axis; a release springs the offset back inside.
    [Fact]
    public void GridDragIsClampedAndSpringsBackOnRelease()
    {
        var grid = Grid(UIGridEx.Arrangement.Horizontal, 4, 250, 100, new List<int>());
        var sv = grid.transform.parent.GetComponent<UIScrollViewEx>();
        grid.SetCellCount(10, 0, 0);
        sv.MoveRelative(new Vector3(0, -300, 0));
        Assert.Equal(-100f, grid.m_offset[1]);
        Assert.Equal("", Cells(grid));
        sv.MoveRelative(new Vector3(0, 150, 0));
        Assert.Equal("4@0,0 5@100,0 6@200,0 8@0,-50 9@100,-50", Cells(grid));

        sv.MoveRelative(new Vector3(40, -50, 0));
        sv.Press(false);
        Assert.True(Host.RunUntil(() => Mathf.Abs(grid.m_offset[0]) < 0.5f && Mathf.Abs(grid.m_offset[1]) < 0.5f, 120));
        Assert.StartsWith("0@", Cells(grid));
    }
}
