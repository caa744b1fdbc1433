// Stand-in for SQL Server, which cannot run here: a DbProviderFactory over SQLite (see README).
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

namespace Stubs
{
    public class SqlServerStandIn : DbProviderFactory
    {
        public override DbConnection CreateConnection()
        {
            SQLiteConnection connection = new SQLiteConnection();
            // Unlike SqlConnection, opening attaches every other .db file beside the main file
            // under its own file name, so SQL can reach e.g. bravetia.Table.
            connection.StateChange += (sender, e) =>
            {
                if (e.CurrentState != ConnectionState.Open) return;
                string main = Path.GetFullPath(new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource);
                foreach (string file in Directory.GetFiles(Path.GetDirectoryName(main), "*.db"))
                {
                    if (Path.GetFullPath(file) == main) continue;
                    SQLiteCommand attach = new SQLiteCommand("attach database @file as [" + Path.GetFileNameWithoutExtension(file) + "]", connection);
                    attach.Parameters.AddWithValue("@file", file);
                    attach.ExecuteNonQuery();
                }
            };
            return connection;
        }

        public override DbCommand CreateCommand() => new StandInCommand();

        public override DbDataAdapter CreateDataAdapter() => new SQLiteDataAdapter();

        private class StandInCommand : DbCommand
        {
            private readonly SQLiteCommand inner = new SQLiteCommand();

            public override string CommandText
            {
                get => inner.CommandText;
                // Only .dbo. and a parenthesized select top N are rewritten, though SQL Server
                // runs both as written; other top clauses reach SQLite unchanged.
                set => inner.CommandText = Regex.Replace(value.Replace(".dbo.", "."), @"\(\s*select\s+top\s+(\d+)\s+([^()]*)\)", "(select $2 limit $1)", RegexOptions.IgnoreCase);
            }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            protected override DbConnection DbConnection { get => inner.Connection; set => inner.Connection = (SQLiteConnection)value; }
            protected override DbParameterCollection DbParameterCollection => inner.Parameters;
            protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (SQLiteTransaction)value; }
            public override void Cancel() => inner.Cancel();
            public override void Prepare() => inner.Prepare();
            protected override DbParameter CreateDbParameter() => inner.CreateParameter();
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => inner.ExecuteReader(behavior);
            public override int ExecuteNonQuery() => inner.ExecuteNonQuery();
            public override object ExecuteScalar() => inner.ExecuteScalar();
        }
    }
}
