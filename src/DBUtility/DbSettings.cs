/*
 * Process-wide settings read by every DbHelperSQLP; the tests and the example swap in
 * SqlServerStandIn and a file template.
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace DBUtility
{
    // SQL Server 连接设置,所有帮助类共用
    public static class DbSettings
    {
        public static DbProviderFactory Factory = SqlClientFactory.Instance;

        // {0} 为数据库名
        public static string ConnectionString = "Data Source=.;Initial Catalog={0};Integrated Security=True";

        // 平台数据库名
        public static string PlatformDbName = "station";
    }
}
