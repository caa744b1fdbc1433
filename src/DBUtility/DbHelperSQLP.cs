/*
 * Runs one SQL statement on the database named at construction, through the DbSettings factory,
 * and returns every result set in a DataSet. The connection string is fixed when the helper is
 * built, but the factory is read again on each query.
 */
using System;
using System.Data;
using System.Data.Common;

namespace DBUtility
{
    // 数据访问类,连接由 DbSettings 的工厂创建
    public class DbHelperSQLP
    {
        private readonly string connectionString;

        public DbHelperSQLP(string DbName)
        {
            // E.g. the template Data Source=/tmp/{0}.db with the name acct gives /tmp/acct.db.
            connectionString = string.Format(DbSettings.ConnectionString, DbName);
        }

        // 执行SQL语句,返回DataSet;参数依次为 @p0、@p1…
        public DataSet Query(string SQLString, params object[] cmdParms)
        {
            DataSet ds = new DataSet();
            using (DbConnection connection = DbSettings.Factory.CreateConnection())
            using (DbCommand cmd = DbSettings.Factory.CreateCommand())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                cmd.Connection = connection;
                cmd.CommandText = SQLString;
                for (int i = 0; i < cmdParms.Length; i++)
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    // Null arguments go as DBNull, which providers send as SQL NULL.
                    parameter.Value = cmdParms[i] ?? DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
                DbDataAdapter adapter = DbSettings.Factory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(ds);
            }
            return ds;
        }
    }
}
