using System;
using NUnit.Framework;

/// <summary>
/// FenYe 的各项功能, 经由 nginx 与 fastcgi-mono-server4 上的页面
/// </summary>
[TestFixture]
public class FenYeTests
{
    Browser b;

    [SetUp]
    public void NewSession()
    {
        b = new Browser();
    }

    [Test]
    public void ExamplePageShowsFirstTenRows()
    {
        b.Get("/Admin/Default.aspx");
        Assert.AreEqual("1-10", b.Rows());
        Assert.AreEqual("共<b>95</b>记录 <b>1</b>/<b>10</b>页", b.Count());
    }
}
