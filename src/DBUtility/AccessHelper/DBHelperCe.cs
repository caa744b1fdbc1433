/*
 * GetDBInfo binds a database name; GetDataTable runs SQL there and gives the first result table,
 * throwing when there is none.
 */
using System.Data;

namespace DBUtility.AccessHelper
{
    public static class DBHelperCe
    {
        // 登录账套的数据库
        public static DbHelperSQLP GetDBInfo(string DBName)
        {
            return new DbHelperSQLP(DBName);
        }

        public static DataTable GetDataTable(DbHelperSQLP loginDb, string sql)
        {
            return loginDb.Query(sql).Tables[0];
        }
    }
}
