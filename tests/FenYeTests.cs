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

    [Test]
    public void PageNumberShowsItsRowsAndBar()
    {
        b.Get("/Admin/Default.aspx");
        Assert.AreEqual("(首页) 〔 2 3 4 5 6 10 〕", b.Bar());
        b.Click("3");
        Assert.AreEqual("21-30", b.Rows());
        Assert.AreEqual("共<b>95</b>记录 <b>3</b>/<b>10</b>页", b.Count());
        Assert.AreEqual("首页 〔 2 (3) 4 5 6 7 8 10 〕", b.Bar());
    }

    [Test]
    public void FirstAndLastPageLinks()
    {
        b.Get("/Admin/Default.aspx");
        b.Click("10");
        Assert.AreEqual("91-95", b.Rows());
        Assert.AreEqual("首页 〔 5 6 7 8 9 (10)", b.Bar());
        b.Click("首页");
        Assert.AreEqual("1-10", b.Rows());
        Assert.AreEqual("(首页) 〔 2 3 4 5 6 10 〕", b.Bar());
    }

    [Test]
    public void WindowInTheMiddleAndAtTheEnd()
    {
        b.Get("/Admin/Default.aspx");
        b.Type("txtPage", "3");
        b.Type("txtPageNow", "15");
        Assert.AreEqual("43-45", b.Rows());
        Assert.AreEqual("首页 〔 10 11 12 13 14 (15) 16 17 18 19 20 32 〕", b.Bar());
        b.Click("32");
        Assert.AreEqual("首页 〔 27 28 29 30 31 (32)", b.Bar());
    }
}
