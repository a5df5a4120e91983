/*
 * Pager test page whose settings come from the query string on first load.
 */
using System;
using System.Web.UI;

//测试页: 绑定 ?grid= 指定的 DataList1 或 GridView1, 选中行 ?select=
public partial class Test_List : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Set on every request, postbacks included, because page changes arrive as postbacks.
        FenYe1.function = new EventHandler(FenYe1_Changed);
        if (!IsPostBack)
        {
            FenYe1.CkeFrist = "List";
            FenYe1.GridName = Request.QueryString["grid"];
            // Convert.ToInt32(null) returns 0, so with no select parameter the first row is
            // selected.
            FenYe1.SelectIndex = Convert.ToInt32(Request.QueryString["select"]);
            FenYe1.TableName = "News";
            FenYe1.ArrFile = "ID,Title";
            FenYe1.Count = 95;
        }
    }

    //换页后由控件调用
    protected void FenYe1_Changed(object sender, EventArgs e)
    {
        LitMark.Text = "换页到" + ((Control_FenYe)sender).intNow;
    }
}
