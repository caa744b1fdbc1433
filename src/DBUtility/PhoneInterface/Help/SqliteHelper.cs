/*
 * Runs SQL on SQLite files, with one connection per call, and opening a missing file creates it.
 * Edition people files are named under Folder, while the other calls take a path.
 */
using System.Data.SQLite;
using System.IO;

namespace DBUtility.PhoneInterface.Help
{
    public static class SqliteHelper
    {
        // SQLite 库文件所在目录
        public static string Folder = "";

        // 创建版本的人员库文件并执行 sql
        public static void SqliteCreatePeopleDatabase(string EditionName, string DbName, string sql)
        {
            // E.g. Folder /data, edition ED and database src give /data/ED_src.db; with Folder
            // empty, the path is relative.
            ExecuteNonQuery(sql, Path.Combine(Folder, EditionName + "_" + DbName + ".db"));
        }

        public static void SqliteCreateCaptureDatabase(string sql, string virualName)
        {
            ExecuteNonQuery(sql, virualName);
        }

        // 在文件 virualName 上执行 sql,没有时创建
        public static int ExecuteNonQuery(string sql, string virualName)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + virualName))
            {
                connection.Open();
                return new SQLiteCommand(sql, connection).ExecuteNonQuery();
            }
        }
    }
}
