/*
 * Runs a reusable pager for admin pages. It fetches one page of rows through clsService.GetTable
 * and binds them to a DataGrid, DataList or GridView, found either on the host page or inside a
 * master-page container. All settings (table, condition, field list, page size, current page,
 * record count, target control) live in clsCookie's CkeSession store under keys built as CkeFrist
 * plus a fixed "FenYe..." suffix, so CkeFrist must be set before the other properties are used. On
 * first load, and after each link click or text-box change, the code stores the new page or size
 * and rebinds, trying the DataGrid, DataList and GridView binders in turn; each binder then calls
 * KongJian to redraw the numbered links. Count is only read here, so the host must store it for
 * Paging to be right.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MiteTo;

public partial class Control_FenYe : System.Web.UI.UserControl
{
    /// <summary>
    /// Every property below reads or writes this store on each access instead of keeping its own
    /// field, so each read parses the stored string again.
    /// </summary>
    clsCookie cookie = new clsCookie();

    //首缀
    public string CkeFrist
    {
        // Held under the fixed key "FenYeFrist" (missing gives ""); changing it points every other
        // property at a different set of keys.
        get
        {
            if (cookie.CkeSession["FenYeFrist"] == null)
                return "";
            return cookie.CkeSession["FenYeFrist"];
        }
        set
        {
            cookie.AddCkeSession("FenYeFrist", value);
        }
    }
    //选中行
    public int SelectIndex
    {
        // Row to select after binding; missing or non-numeric gives 0. The binders clamp it to the
        // last row of the page.
        get
        {
            int i = 0;
            if (cookie.CkeSession[CkeFrist + "FenYeSelectIndex"]==null)
                return 0;
            try
            {
                i = Convert.ToInt32(cookie.CkeSession[CkeFrist + "FenYeSelectIndex"]);
            }
            catch
            {
                i = 0;
            }
            
            return i;
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeSelectIndex", value.ToString());
        }

    }
    #region //　　是 或 否 Master
    /// <summary>
    /// A value of 1 makes the binders look inside the master page's MasterName container; any other
    /// value, including missing or unparsable (0), searches the page itself.
    /// </summary>
    public int IsMaster
    {
        get
        {
            int i = 0;
            if (cookie.CkeSession[CkeFrist + "FenYeIsMaster"] == null)
                return 0;
            try
            {
                i = Convert.ToInt32(cookie.CkeSession[CkeFrist + "FenYeIsMaster"]);
            }
            catch
            {
                i = 0;
            }

            return i;
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeIsMaster", value.ToString());
        }
    }
    #endregion

    #region 　 //Master 名字

    public string MasterName
    {
        get
        {
            // Defaults to "contentplaceholder1"; read only when IsMaster is 1.
            if (cookie.CkeSession[CkeFrist + "FenYeMasterName"] == null)
                return "contentplaceholder1";
            return cookie.CkeSession[CkeFrist + "FenYeMasterName"];
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeMasterName", value);
        }
    }
    #endregion

    #region //　　控件名 
    public string GridName
    {
        get
        {
            // Defaults to "DataGrid1"; the same ID is tried as a DataGrid, a DataList and a
            // GridView in turn.
            if (cookie.CkeSession[CkeFrist + "FenYeGridName"] == null)
                return "DataGrid1";
            return cookie.CkeSession[CkeFrist + "FenYeGridName"];
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeGridName", value);
        }
    }
    #endregion
    #region //每页记录

    public int PageCount
    {
        // Page size: missing or unparsable gives 10, and a stored 0 becomes 1, so Paging never
        // divides by zero through this getter.
        get
        {
            int i = 10;
            if (cookie.CkeSession[CkeFrist + "FenYePageCount"] == null)
                return 10;
            try
            {
                i = Convert.ToInt32(cookie.CkeSession[CkeFrist + "FenYePageCount"]);
                if (i == 0)
                    i = 1;
            }
            catch
            {
                i = 10;
            }
            return i;
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYePageCount", value.ToString());
        }
    }

    #endregion
    #region //当前页

    public int intNow
    {
        // Current page, 1-based: missing, unparsable or 0 gives 1. It is not clamped to Paging
        // here; only txtPageNow_TextChanged clamps.
        get
        {
            int i = 1;
            if (cookie.CkeSession[CkeFrist + "FenYeintNow"] == null)
                return 1;
            try
            {
                i = Convert.ToInt32(cookie.CkeSession[CkeFrist + "FenYeintNow"]);
                if (i == 0)
                    i = 1;
            }
            catch
            {
                i = 1;
            }
            return i;
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeintNow", value.ToString());
        }
    }
    #endregion

    #region //　　记录数
    public int Count
    {
        // Total record count, written by the host. Missing gives 0 but unparsable gives 1.
        get
        {
            int i = 1;
            if (cookie.CkeSession[CkeFrist + "FenYeCount"] == null)
                return 0;
            try
            {
                i = Convert.ToInt32(cookie.CkeSession[CkeFrist + "FenYeCount"]);
            }
            catch
            {
                i = 1;
            }
            return i;
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeCount", value.ToString());
        }
    }
    #endregion
    #region //　　条件 
    public string Where
    {
        // Passed to GetTable appended directly to TableName, with no separator added here.
        get
        {
            if (cookie.CkeSession[CkeFrist + "FenYeWhere"] == null)
                return "";
            return cookie.CkeSession[CkeFrist + "FenYeWhere"];
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeWhere", value);
        }
    }
    #endregion
    #region //　　表名 

    public string TableName
    {
        get
        {
            if (cookie.CkeSession[CkeFrist + "FenYeTableName"] == null)
                return "";
            return cookie.CkeSession[CkeFrist + "FenYeTableName"];
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeTableName", value);
        }
    }
    #endregion

    #region //　　字段, 以逗号分隔
    public string ArrFile
    {
        // Comma-separated field list, split on ',' for GetTable. While empty, Page_Load binds
        // nothing.
        get
        {
            if (cookie.CkeSession[CkeFrist + "FenYeArrFile"] == null)
                return "";
            return cookie.CkeSession[CkeFrist + "FenYeArrFile"];
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeArrFile", value);
        }
    }
    #endregion

    public int Type
    {
        // Half-width of the link window: KongJian uses 2*Type+1 slots named TdLink/LinkButton
        // 1..2*Type+1. Missing, unparsable or 0 gives 5, i.e. 11 slots. The click handlers here go
        // up to LinkButton15, which 2*Type+1 reaches at Type 7.
        get
        {
            int i = 1;
            if (cookie.CkeSession[CkeFrist + "FenYeType"] == null)
                return 5;
            try
            {
                i = Convert.ToInt32(cookie.CkeSession[CkeFrist + "FenYeType"]);
                if (i == 0)
                    i = 5;
            }
            catch
            {
                i = 5;
            }
            return i;
        }
        set
        {
            cookie.AddCkeSession(CkeFrist + "FenYeType", value.ToString());
        }
    }

    #region //　　总页数 
    public int Paging
    {
        get
        {
            // Ceiling division with at least one page: Count 25, PageCount 10 gives 24/10+1 = 3;
            // Count 20 gives 19/10+1 = 2; Count 0 gives (-1)/10+1 = 1, because integer division
            // truncates toward zero.
            return (Count - 1) / PageCount + 1;
        }
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request draws and binds here; on postbacks the event handlers below
        // rebind themselves.
        if (!IsPostBack)
        {
            // Shows every slot first; KongJian then hides the ones the current layout doesn't use.
            ShowLinks();
            txtPage.Text = PageCount.ToString();
            KongJian();
            // Any exception in a binder moves on to the next one: a failed cast because GridName
            // is another control type, a control not found, or a failing query. An exception
            // thrown by ViewBind propagates.
            if (ArrFile != "")
            {
                try
                {
                    dataBind();
                }
                catch
                {
                    try
                    {
                        ListBind();
                    }
                    catch
                    {
                        ViewBind();
                    }
                }
            }
        }
    }

    protected void ShowLinks()
    {
        // The bound is exclusive, so Type 5 visits i = 1..11. A slot that FindControl can't find
        // makes the Visible assignment throw.
        for (int i = 1; i < (Type + 1) * 2; i++)
        {
            HtmlTableCell TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
            TdLink.Visible = true;
        }

    }

    protected EventHandler _function;
    /// <summary>
    /// Host callback, raised by txtPageNow_TextChanged and LinkPage after rebinding, with this
    /// control as sender; Page_Load doesn't raise it.
    /// </summary>
    public EventHandler function
    {
        get { return _function; }
        set { _function = value; }
    }

    #region //数据绑定

    /// <summary>
    /// Fetches page intNow of PageCount rows with the ArrFile fields, binds them to the DataGrid,
    /// sets the selection and redraws the pager.
    /// </summary>
    public void dataBind()
    {
        System.Web.UI.WebControls.DataGrid _dataGrid = null;
        if (IsMaster == 1)
        {
            // Two-step lookup: first the MasterName container on the master page, then GridName
            // inside it.
            _dataGrid = (DataGrid)this.Page.Master.FindControl(this.MasterName).FindControl(this.GridName);
        }
        else
        {
            _dataGrid = (DataGrid)this.Page.FindControl(this.GridName);
        }
        string[] data = ArrFile.Split(',');
        DataTable dtPage = clsService.GetTable(TableName + Where, PageCount, intNow, data);
        // On a null table it returns before selecting or calling KongJian, so the pager is not
        // redrawn.
        if (dtPage == null) return;
        _dataGrid.DataSource = dtPage;
        _dataGrid.DataBind();

        // Clamp example: SelectIndex 7 on a 3-row page selects 2; an empty page selects -1, i.e.
        // no row.
        if (SelectIndex >= _dataGrid.Items.Count)
        {
            _dataGrid.SelectedIndex = _dataGrid.Items.Count-1;
        }
        else
        {
            _dataGrid.SelectedIndex = SelectIndex;
        }
        // Redrawing after binding keeps the link states in step with the stored intNow.
        KongJian();
    }
    #endregion
    #region　//List绑定

    /// <summary>
    /// Same steps as dataBind, for a DataList.
    /// </summary>
    public void ListBind()
    {
        System.Web.UI.WebControls.DataList _dataList = null;
        if (IsMaster == 1)
        {
            _dataList = (DataList)this.Page.Master.FindControl(this.MasterName).FindControl(this.GridName);
        }
        else
        {
            _dataList = (DataList)this.Page.FindControl(this.GridName);
        }
        string[] data = ArrFile.Split(',');
        DataTable dtPage = clsService.GetTable(TableName + Where, PageCount, intNow, data);
        _dataList.DataSource = dtPage;
        _dataList.DataBind();
        if (SelectIndex >= _dataList.Items.Count)
        {
            _dataList.SelectedIndex = _dataList.Items.Count-1;
        }
        else
        {
            _dataList.SelectedIndex = SelectIndex;
        }

        KongJian();
    }
    #endregion

    #region //View绑定

    /// <summary>
    /// Same steps for a GridView, counting Rows instead of Items.
    /// </summary>
    public void ViewBind()
    {
        System.Web.UI.WebControls.GridView _gridView = null;
        if (IsMaster == 1)
        {
            _gridView = (GridView)this.Page.Master.FindControl(this.MasterName).FindControl(this.GridName);
        }
        else
        {
            _gridView = (GridView)this.Page.FindControl(this.GridName);
        }
        string[] data = ArrFile.Split(',');
        DataTable dtPage = clsService.GetTable(TableName + Where, PageCount, intNow, data);

  

        _gridView.DataSource = dtPage;
        _gridView.DataBind();
        if (SelectIndex >= _gridView.Rows.Count)
        {
            _gridView.SelectedIndex = _gridView.Rows.Count-1;
        }
        else
        {
            _gridView.SelectedIndex = SelectIndex;
        }
        KongJian();
    }
    #endregion
    //分页控件的处理

    protected void KongJian()
    {
        // Summary text showing the total record count and current page / total pages in bold, e.g.
        // 25 records on page 2 of 3.
        LitCount.Text = "共<b>" + Count + "</b>记录 <b>" + intNow.ToString() + "</b>/<b>" + this.Paging.ToString() + "</b>页";
        #region 剩余项目隐藏
        // Link1 goes to page 1 and is disabled only when page 1 is current. Link2 shows the last
        // page. td2 and TDe are shown exactly in the branches that set Link2's text.
        switch (intNow)
        {
            case 1:
                // A single page hides every navigation cell and slot.
                if (intNow == this.Paging)
                {
                    this.Link1.Enabled = false;
                    this.td1.Visible = false;
                    this.td2.Visible = false;
                    this.TDe.Visible = false;
                    for (int i = 1; i < (Type + 1) * 2; i++)
                    {
                        HtmlTableCell TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                        TdLink.Visible = false;
                    }

                }
                else if (this.Paging > Type + 2)
                {
                    // More than Type+2 pages: slots 1..Type show pages 2..Type+1. Example: Type 5,
                    // Paging 20 gives slots 1–5 showing 2–6 and Link2 showing 20.
                    this.Link1.Enabled = false;
                    this.td1.Visible = false;
                    this.td2.Visible = true;
                    this.TDe.Visible = true;
                    Link2.Text = this.Paging.ToString();
                    
                    for (int i = 1; i < (Type + 1) * 2; i++)
                    {
                        HtmlTableCell TdLink;
                        LinkButton Link = (LinkButton)this.FindControl("LinkButton" + i.ToString());

                        if ((Type + 1) > i)
                        {
                            TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                            TdLink.Visible = true;
                            Link.Text = (i + 1).ToString();
                            Link.Enabled = true;
                        }
                        else
                        {
                            TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                            TdLink.Visible = false;
                        }

                    }

                }
                else
                {
                    // 2 to Type+2 pages: slot i is shown while i < Paging, giving pages 2..Paging
                    // and no separate last-page link. Example: Type 5, Paging 4 gives slots 1–3
                    // showing 2, 3, 4.
                    this.Link1.Enabled = false;
                    this.td1.Visible = false;
                    this.td2.Visible = false;
                    this.TDe.Visible = false;

                    for (int i = 1; i < (Type + 1) * 2; i++)
                    {
                        HtmlTableCell TdLink;
                        LinkButton Link = (LinkButton)this.FindControl("LinkButton" + i.ToString());
                        if (this.Paging > i)
                        {
                            TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                            TdLink.Visible = true;
                            Link.Text = (i + 1).ToString();
                            Link.Enabled = true;
                        }
                        else
                        {
                            TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                            TdLink.Visible = false;
                        }

                    }

                }
                break;
            default:
                // Current page near the start: the window still begins at page 2 and td1 stays
                // hidden.
                if (intNow <= (Type + 2))
                {
                    // Window runs to intNow+Type. Example: Type 5, intNow 3, Paging 20: 3+6 < 20,
                    // so slots 1–7 show pages 2–8, slot 2 (page 3) is disabled, and Link2 shows
                    // 20.
                    if (intNow + Type + 1 < this.Paging)
                    {
                        this.Link1.Enabled = true;
                        this.td1.Visible = false;
                        this.td2.Visible = true;
                        this.TDe.Visible = true;
                        Link2.Text = this.Paging.ToString();
                        for (int i = 1; i < (Type + 1) * 2; i++)
                        {
                            HtmlTableCell TdLink;
                            LinkButton Link = (LinkButton)this.FindControl("LinkButton" + i.ToString());
                            if (i < (intNow + Type))
                            {
                                TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                                TdLink.Visible = true;
                                Link.Text = (i + 1).ToString();
                                Link.Enabled = true;

                                // The current page's link is found by comparing text and is
                                // disabled, so it can't be clicked.
                                if (Link.Text == intNow.ToString())
                                {
                                    Link.Enabled = false;
                                }

                            }
                            else
                            {
                                TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                                TdLink.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        // End is within reach: slots up to Paging-1 show pages 2..Paging. Example:
                        // Type 5, intNow 4, Paging 9 gives slots 1–8 showing 2–9, with page 4
                        // disabled.
                        this.Link1.Enabled = true;
                        this.td1.Visible = false;
                        this.td2.Visible = false;
                        this.TDe.Visible = false;
                        for (int i = 1; i < (Type + 1) * 2; i++)
                        {
                            HtmlTableCell TdLink;

                            LinkButton Link = (LinkButton)this.FindControl("LinkButton" + i.ToString());
                            if (i < this.Paging)
                            {
                                TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                                TdLink.Visible = true;
                                Link.Text = (i + 1).ToString();
                                Link.Enabled = true;

                                if (Link.Text == intNow.ToString())
                                {
                                    Link.Enabled = false;
                                }

                            }
                            else
                            {
                                TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                                TdLink.Visible = false;
                            }
                        }
                    }
                }
                else
                {

                    // Far from both ends: all 2*Type+1 slots are centred on intNow and td1 is
                    // shown. Example: Type 5, intNow 10, Paging 30 gives slot i showing 10-6+i,
                    // i.e. pages 5–15, with slot 6 (page 10) disabled.
                    if (intNow + (Type + 1) < this.Paging)
                    {
                        this.Link1.Enabled = true;
                        this.td1.Visible = true;
                        this.td2.Visible = true;
                        this.TDe.Visible = true;
                        Link2.Text = this.Paging.ToString();
                        for (int i = 1; i < (Type + 1) * 2; i++)
                        {
                            HtmlTableCell TdLink;
                            LinkButton Link = (LinkButton)this.FindControl("LinkButton" + i.ToString());
                            TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                            TdLink.Visible = true;
                            Link.Text = (intNow - (Type + 1) + i).ToString();
                            Link.Enabled = true;
                            if (Link.Text == intNow.ToString())
                            {
                                Link.Enabled = false;
                            }
                        }
                    }
                    else
                    {
                        // Near the end: the window finishes at the last page, td1 is shown, and
                        // the separate last-page cells are hidden.
                        this.Link1.Enabled = true;
                        this.td1.Visible = true;
                        this.td2.Visible = false;
                        this.TDe.Visible = false;
                        for (int i = 1; i < (Type + 1) * 2; i++)
                        {
                            HtmlTableCell TdLink;
                            LinkButton Link = (LinkButton)this.FindControl("LinkButton" + i.ToString());

                            // Slot i is hidden when intNow >= Paging-Type+i; otherwise it shows
                            // Paging-2*Type-1+i. Example: Type 5, Paging 20. At intNow 15 nothing
                            // is hidden and the slots show 10–20. At intNow 18 slots 1–3 are
                            // hidden and slots 4–11 show 13–20.
                            if (intNow >= Paging - (Type) + i)
                            {
                                TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                                TdLink.Visible = false;
                            }
                            else
                            {
                                TdLink = (HtmlTableCell)this.FindControl("TdLink" + i.ToString());
                                TdLink.Visible = true;
                                Link.Text = (this.Paging - Type * 2 - 1 + i).ToString();
                                Link.Enabled = true;
                                if (Link.Text == intNow.ToString())
                                {
                                    Link.Enabled = false;
                                }
                            }
                        }
                    }
                }
                break;
        }
        #endregion
    }

    #region //触发页数文本框 text 事件

    protected void txtPageNow_TextChanged(object sender, EventArgs e)
    {
        // Jump-to-page box: unparsable text keeps 1, 0 becomes 1, and a number above Paging is
        // clamped. Example: Paging 3 with text "9" goes to page 3.
        int i = 1;

        try
        {
            i = Convert.ToInt32(txtPageNow.Text);
            if (i == 0)
                i = 1;
        }
        catch { }
        if (i > this.Paging)
            intNow = this.Paging;
        else
            intNow = i;

        try
        {
            // Same fallback chain as Page_Load; the binder that succeeds calls KongJian.
            dataBind();
        }
        catch
        {
            try
            {
                ListBind();
            }
            catch
            {
                ViewBind();
            }
        }
        //调用者的事件
        if (function != null)
            function(this, EventArgs.Empty);
    }
    #endregion

    #region //分页绑定
    protected void LinkPage()
    {
        // Shared rebind for the link handlers and the page-size box. It uses the intNow and
        // PageCount already stored, then raises the host callback.
        try
        {
            dataBind();
        }
        catch
        {
            try
            {
                ListBind();
            }
            catch
            {
                ViewBind();
            }
        }
        //调用者的事件
        if (function != null)
            function(this, EventArgs.Empty);
    }
    #endregion
    //事件
    #region
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // The link text is the page number written by KongJian; Convert.ToInt16 throws for text
        // above 32767.
        intNow = Convert.ToInt16(LinkButton1.Text);
        LinkPage();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton2.Text);
        LinkPage();
    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton3.Text);
        LinkPage();
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton4.Text);
        LinkPage();
    }
    protected void LinkButton5_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton5.Text);
        LinkPage();
    }
    protected void LinkButton6_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton6.Text);
        LinkPage();
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton7.Text);
        LinkPage();
    }
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton8.Text);
        LinkPage();
    }
    protected void LinkButton9_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton9.Text);
        LinkPage();
    }
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton10.Text);
        LinkPage();
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton11.Text);
        LinkPage();
    }
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton12.Text);
        LinkPage();
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton13.Text);
        LinkPage();
    }
    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton14.Text);
        LinkPage();
    }
    protected void LinkButton15_Click(object sender, EventArgs e)
    {
        intNow = Convert.ToInt16(LinkButton15.Text);
        LinkPage();
    }
    protected void Link2_Click(object sender, EventArgs e)
    {
        // Link2's text holds the last page number set by KongJian.
        intNow = Convert.ToInt16(Link2.Text);
        LinkPage();
    }
    protected void Link1_Click(object sender, EventArgs e)
    {
        // Link1 always returns to page 1, whatever its text.
        intNow = 1;
        LinkPage();
    }
    protected void txtPage_TextChanged(object sender, EventArgs e)
    {
        // A new page size resets the current page to 1 before the size is stored. Unparsable or 0
        // input gives 10, unlike the PageCount getter, which reads a stored 0 as 1.
        intNow = 1;
        int i =10;
        try
        {
            i = Convert.ToInt32(txtPage.Text);
            if (i == 0)
                i = 10;
        }
        catch { }
        PageCount = i;
        LinkPage();
    }
    #endregion
}
