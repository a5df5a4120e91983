/*
 * Reads one page of rows from a table, using the provider and connection string named MiteTo in
 * the configuration.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace MiteTo
{
    /// <summary>
    /// 数据服务, 连接取自 web.config
    /// </summary>
    public class clsService
    {
        //取第 intNow 页, 每页 PageCount 条: select 字段 from 表名+条件
        public static DataTable GetTable(string TableName, int PageCount, int intNow, string[] ArrFile)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["MiteTo"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(setting.ProviderName);
            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = setting.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select " + String.Join(",", ArrFile) + " from " + TableName;
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                DataSet ds = new DataSet();
                // Fill skips (intNow-1)*PageCount rows and keeps at most PageCount of them, so
                // page 3 at 10 per page starts at row 20 and returns rows 21-30.
                adapter.Fill(ds, (intNow - 1) * PageCount, PageCount, TableName);
                // The rows land in a DataSet table named after TableName.
                return ds.Tables[TableName];
            }
        }
    }
}
