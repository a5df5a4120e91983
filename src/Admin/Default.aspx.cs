/*
 * On first load only, points the pager at the News table's ID and Title columns and sets its total
 * from a one-row count(*) query.
 */
using System;
using System.Data;
using System.Web.UI;
using MiteTo;

public partial class Admin_Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //分页设置, 控件首次载入时读取
            FenYe1.CkeFrist = "News";
            FenYe1.TableName = "News";
            FenYe1.ArrFile = "ID,Title";
            DataTable count = clsService.GetTable("News", 1, 1, new string[] { "count(*)" });
            FenYe1.Count = Convert.ToInt32(count.Rows[0][0]);
        }
    }
}
