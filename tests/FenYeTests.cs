/*
 * Each test opens a fresh Browser, so a new session, and checks rows, counter and pager bar
 * against 95 News rows after clicks and typed boxes. The expected bars show up to five page
 * numbers on each side of the current one, the first page as 首页, and the last page after the
 * window unless it is already inside it.
 */
using System;
using NUnit.Framework;

/// <summary>
/// FenYe 的各项功能, 经由 nginx 与 fastcgi-mono-server4 上的页面
/// </summary>
[TestFixture]
public class FenYeTests
{
    Browser b;

    /// <summary>
    /// A new cookie container per test keeps page positions held in the session from carrying over
    /// between tests.
    /// </summary>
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
        // With 95 rows at 10 per page there are 10 pages, and the last one holds 91-95.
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
        // At 3 rows per page, 95 rows need 32 pages. Page 15 starts at row 14*3+1 = 43, and its
        // window runs from 10 to 20.
        b.Type("txtPage", "3");
        b.Type("txtPageNow", "15");
        Assert.AreEqual("43-45", b.Rows());
        Assert.AreEqual("首页 〔 10 11 12 13 14 (15) 16 17 18 19 20 32 〕", b.Bar());
        b.Click("32");
        Assert.AreEqual("首页 〔 27 28 29 30 31 (32)", b.Bar());
    }

    [TestCase("DataList1")]
    [TestCase("GridView1")]
    public void DataListAndGridView(string grid)
    {
        b.Get("/Test/List.aspx?grid=" + grid);
        Assert.AreEqual("1-10", b.Rows());
        b.Click("2");
        Assert.AreEqual("11-20", b.Rows());
    }

    [Test]
    public void GridInMasterPage()
    {
        b.Get("/Test/Master.aspx");
        Assert.AreEqual("1-10", b.Rows());
        b.Click("2");
        Assert.AreEqual("11-20", b.Rows());
    }

    [Test]
    public void JumpBox()
    {
        b.Get("/Admin/Default.aspx");
        b.Type("txtPageNow", "4");
        Assert.AreEqual("31-40", b.Rows());
        // A page of 0 or a non-numeric page goes to page 1, and 99 stops at the last page, 10.
        b.Type("txtPageNow", "0");
        Assert.AreEqual("1-10", b.Rows());
        b.Type("txtPageNow", "99");
        Assert.AreEqual("91-95", b.Rows());
        Assert.AreEqual("共<b>95</b>记录 <b>10</b>/<b>10</b>页", b.Count());
        b.Type("txtPageNow", "x");
        Assert.AreEqual("1-10", b.Rows());
    }

    [Test]
    public void RowsPerPage()
    {
        b.Get("/Admin/Default.aspx");
        b.Click("3");
        // Changing rows per page goes back to page 1, and 5 per page gives 19 pages. A value of 0,
        // or "x" after 5, returns to 10 rows.
        b.Type("txtPage", "5");
        Assert.AreEqual("1-5", b.Rows());
        Assert.AreEqual("共<b>95</b>记录 <b>1</b>/<b>19</b>页", b.Count());
        b.Type("txtPage", "0");
        Assert.AreEqual("1-10", b.Rows());
        b.Type("txtPage", "5");
        b.Type("txtPage", "x");
        Assert.AreEqual("1-10", b.Rows());
    }

    [Test]
    public void SelectedRowOnEachPage()
    {
        b.Get("/Test/List.aspx?grid=GridView1&select=7");
        // select is a zero-based index, so 7 marks the eighth row. Page 3 keeps that index (row
        // 28), and the five-row last page selects its final row, 95.
        Assert.AreEqual("8", b.Selected());
        b.Click("3");
        Assert.AreEqual("28", b.Selected());
        b.Click("10");
        Assert.AreEqual("95", b.Selected());
    }

    [Test]
    public void ListsKeepTheirOwnPage()
    {
        // Default and List set different CkeFrist values, and each returns to its own last page
        // within the same session.
        b.Get("/Admin/Default.aspx");
        b.Click("3");
        b.Get("/Test/List.aspx?grid=GridView1");
        Assert.AreEqual("1-10", b.Rows());
        b.Click("2");
        b.Get("/Admin/Default.aspx");
        Assert.AreEqual("21-30", b.Rows());
        b.Get("/Test/List.aspx?grid=GridView1");
        Assert.AreEqual("11-20", b.Rows());
    }

    [Test]
    public void CallersHandlerAfterPageChange()
    {
        b.Get("/Test/List.aspx?grid=DataList1");
        // The caller's handler runs only after a page change, whether by link or by the jump box,
        // and not on first load.
        StringAssert.DoesNotContain("换页到", b.Html);
        b.Click("2");
        StringAssert.Contains("换页到2", b.Html);
        b.Type("txtPageNow", "5");
        StringAssert.Contains("换页到5", b.Html);
    }
}
