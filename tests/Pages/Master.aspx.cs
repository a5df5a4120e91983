/*
 * On first load, binds the pager to News with a fixed 95-row count and sets IsMaster for the grid
 * inside a master page.
 */
using System;
using System.Web.UI;

//测试页: 表在母版的 ContentPlaceHolder1 中
public partial class Test_Master : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            FenYe1.CkeFrist = "Master";
            FenYe1.IsMaster = 1;
            FenYe1.TableName = "News";
            FenYe1.ArrFile = "ID,Title";
            FenYe1.Count = 95;
        }
    }
}
