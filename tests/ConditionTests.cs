// The Conditions language: what the grammar parses and what ConditionsVisitor makes of it.
using Antlr4.Runtime;
using RALNONO;
using UnityEngine;
using Xunit;

public class ConditionTests
{
    /// <summary>
    /// Each test gets a fresh ACData holding hp 30, pos (1,2,3) and dead true, so an assignment
    /// cannot leak into another test.
    /// </summary>
    static ACData Data()
    {
        var d = ACData.Create(null);
        d.SetUserData("hp", new GenericValue<float>(30));
        d.SetUserData("pos", new Vector3(1, 2, 3));
        d.SetUserData("dead", new GenericValue<bool>(true));
        return d;
    }

    /// <summary>
    /// Parses one expression and visits it with the visitor for d. A null or Nil result becomes
    /// null, which is what the failing cases expect, such as 1 / 0 or an unknown name. The value is
    /// read before Release.
    /// </summary>
    static object Eval(string s, ACData d)
    {
        var tree = new ConditionsParser(new CommonTokenStream(new ConditionsLexer(new AntlrInputStream(s)))).expression();
        VisitResult r = ConditionsVisitor.Get(d).Visit(tree);
        object v = r == null || r.type == VisitResult.ValueType.Nil ? null : r.GetResult();
        VisitResult.Release(r);
        return v;
    }

    /// <summary>
    /// Comparisons and logic yield 1f or 0f: hp &gt; 20 &amp;&amp; pos.y == 2 is 30 &gt; 20 and 2
    /// == 2, so 1.
    /// </summary>
    [Theory]
    [InlineData("1 + 2 * 3", 7f)]
    [InlineData("(1 + 2) * 3 % 4", 1f)]
    [InlineData("-hp + 1", -29f)]
    [InlineData("2 - -1", 3f)]
    [InlineData("1 / 0", null)]
    [InlineData("0 * hp + 1", 1f)]
    [InlineData("hp > 20 && pos.y == 2", 1f)]
    [InlineData("hp < 20 || pos.x != 1", 0f)]
    [InlineData("hp >= 30 && (dead ! 0)", 0f)]
    [InlineData("hp > 10 && dead ! 0", 0f)]
    [InlineData("hp > 10 && !dead", 1f)]
    [InlineData("!dead", null)]
    [InlineData("\"ab\" + \"c\"", "abc")]
    [InlineData("\"b\" > \"a\"", 1f)]
    [InlineData("\"a\" == 1", null)]
    [InlineData("{1, hp, 3}.size", 3f)]
    [InlineData("TYPE_BOSS + BLUE_FORCE", 2f)]
    [InlineData("if (hp < 10) 5", 0f)]
    [InlineData("if (hp > 10) 5", 5f)]
    [InlineData("missing", null)]
    [InlineData("NoSuchFunction(1)", null)]
    public void Evaluates(string expression, object expected)
    {
        Assert.Equal(expected, Eval(expression, Data()));
    }

    [Fact]
    public void AssignsAndCallsFunctions()
    {
        ACData d = Data();
        // The assignment yields 1 and stores 30 * 2 + 1 = 61 under x.
        Assert.Equal(1f, Eval("x = hp * 2 + 1", d));
        Assert.Equal(61f, ((GenericValue<float>)d.GetUserData("x")).Value);
        Assert.Equal(1f, Eval("p = CalcGridPoint(pos, (1,0,0))", d));
        Assert.Equal(new Vector3(4, 2, 3), d.GetUserData("p"));
        var v = (Vector3)Eval("-CalcPosition((0,0,0),(0,90,0),(0,0,1))", d);
        Assert.True(Vector3.Distance(new Vector3(-1, 0, 0), v) < 1e-4f);
    }
}
