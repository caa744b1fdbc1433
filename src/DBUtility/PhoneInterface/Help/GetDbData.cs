/*
 * Reads all rows of one table in the named database; tableName enters the SQL text as given.
 */
using System.Data;

namespace DBUtility.PhoneInterface.Help
{
    public static class GetDbData
    {
        // 读取SQL Server表的所有行
        public static DataTable GetDataTable(string DbName, string tableName)
        {
            return new DbHelperSQLP(DbName).Query("select * from " + tableName).Tables[0];
        }
    }
}
