/*
 * Copies in-memory tables into SQLite. Every Read_*_Table method forwards to WriteTable unchanged,
 * so the tableName argument, not the method name, picks the target. WriteTable creates the table
 * from dt's columns if it is absent and inserts all rows in one transaction, so each table arrives
 * whole or not at all.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    public partial class UpdateRalmevelCYDatabase
    {
        /// <summary>
        /// E.g. Read_ALARM_Table(dt, "HUKOU", cs) writes into HUKOU exactly as Read_HUKOU_Table
        /// would.
        /// </summary>
        public static bool Read_PERSON_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_CIDTEXTPERSON_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_WITH_MOST_NAME_BNK_PLU_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_ALTERNATIVE_NAME_BANK_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_HUKOU_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_DRIVERSLICENSEBANK_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_PEOPLE_INFO_RAW_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_CREDITMODEL_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_COUNTLESSMETADATA_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_PROSECU_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_COMPARISONRES_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_COMPARISONRESVOL_zp_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_FENXIDesk_COMPARISONRES_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_VALIDATIONPASSAGEROPERATION_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_PASSAGETICKETRECORD_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_SETTLEMENTLOGTG_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_PEOPLECOMPLETELYNOIDCARD_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_BJSEARCHINFO_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_PEOPLEPICRECOG_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);
        public static bool Read_ALARM_Table(DataTable dt, string tableName, string connectstr) => WriteTable(dt, tableName, connectstr);

        // 把 dt 的行写入SQLite表 tableName(没有时按 dt 的列创建);写入成功返回 false,失败返回 true
        private static bool WriteTable(DataTable dt, string tableName, string connectstr)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(connectstr))
                {
                    connection.Open();
                    using (SQLiteTransaction transaction = connection.BeginTransaction())
                    {
                        // Bracketed names allow reserved words and spaces; no types are declared,
                        // so SQLite stores each value with the type it arrives with.
                        string columns = string.Join(",", dt.Columns.Cast<DataColumn>().Select(column => "[" + column.ColumnName + "]"));
                        // An existing table is kept as it is; if its columns differ, the insert
                        // fails on the unknown names and the method reports failure, which is how
                        // the sync tests break a table.
                        new SQLiteCommand("create table if not exists [" + tableName + "] (" + columns + ")", connection, transaction).ExecuteNonQuery();
                        // Parameters are named by ordinal, e.g. @p0 and @p1 for ID and NAME, so
                        // column names never need to be valid parameter names.
                        SQLiteCommand insert = new SQLiteCommand("insert into [" + tableName + "] (" + columns + ") values (" +
                            string.Join(",", dt.Columns.Cast<DataColumn>().Select(column => "@p" + column.Ordinal)) + ")", connection, transaction);
                        foreach (DataRow row in dt.Rows)
                        {
                            // AddWithValue appends, so the previous row's parameters are cleared
                            // first.
                            insert.Parameters.Clear();
                            foreach (DataColumn column in dt.Columns)
                            {
                                // DBNull is bound as SQL NULL.
                                insert.Parameters.AddWithValue("@p" + column.Ordinal, row[column]);
                            }
                            insert.ExecuteNonQuery();
                        }
                        // Reached only after every row is inserted; an exception before this point
                        // disposes the transaction uncommitted, rolling back both the rows and the
                        // new table.
                        transaction.Commit();
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
