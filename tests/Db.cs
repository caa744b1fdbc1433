using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DBUtility;
using Stubs;
using Xunit;

// The database settings are static: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    // A new folder of the SQL Server stand-in, with the settings pointed at it.
    public class Db
    {
        public readonly string Folder = Directory.CreateTempSubdirectory("backend").FullName;

        public Db()
        {
            DbSettings.Factory = new SqlServerStandIn();
            DbSettings.ConnectionString = "Data Source=" + Path.Combine(Folder, "{0}.db");
        }

        // Runs schema.sql, then sql, on database name.
        public Db With(string name, string sql)
        {
            Exec(name, File.ReadAllText("schema.sql") + sql);
            return this;
        }

        // Runs sql on the file name.db of the folder; gives the first value.
        public object Exec(string name, string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Path.Combine(Folder, name + ".db")))
            {
                connection.Open();
                return new SQLiteCommand(sql, connection).ExecuteScalar();
            }
        }

        public static string[] Lines(DataTable dt) => dt.Rows.Cast<DataRow>().Select(row => string.Join("\t", row.ItemArray)).ToArray();
    }
}
