/*
 * SQL helpers: a query on the platform database, SQL literals built from values, and split-table
 * names.
 */
using System.Data;
using System.Globalization;

namespace DBUtility
{
    // 平台数据库访问
    public static class DBManager
    {
        public static DataTable Query(string sql)
        {
            return new DbHelperSQLP(DbSettings.PlatformDbName).Query(sql).Tables[0];
        }

        // 转为SQL字面值:字符串加引号并转义引号,数字原样
        public static string ConvertData<T>(T value)
        {
            // E.g. O'Neil becomes 'O''Neil'; numbers use invariant culture, so 2.5 stays 2.5 on
            // any machine.
            if (value is string text)
            {
                return "'" + text.Replace("'", "''") + "'";
            }
            return string.Format(CultureInfo.InvariantCulture, "{0}", value);
        }

        // 分表名,如 MERCHANDISE_TYPE_9673
        public static string SelectTableName(string name, int number)
        {
            return name + "_" + number;
        }
    }
}
