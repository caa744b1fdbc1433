/*
 * Creates the HWDCINFO table, unless it already exists, in the SQLite file named by virualName,
 * creating that file too.
 */
using DBUtility.PhoneInterface.Help;

namespace ClassLibraryMD
{
    public static class Hwdc_Sqlite
    {
        // 创建 hwdc 融合表
        public static void CreateHwdcInfo(string virualName)
        {
            SqliteHelper.ExecuteNonQuery("create table if not exists HWDCINFO (ID integer primary key, INFO text)", virualName);
        }
    }
}
