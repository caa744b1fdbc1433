/*
 * Copies a fixed list of tables into two SQLite stores, fetching each by name through
 * Help.GetDbData.GetDataTable from DbName and handing the DataTable, its table name and connectstr
 * to a matching Read_ method of this partial class. The people group runs after the people
 * database is created from EditionName and DbName. The second group runs after the capture
 * database, the self-photo table and the Hwdc info table are created under virualName. Within each
 * group the reads run in a fixed order, and the chain stops at the first Read_ call that returns
 * true. The method returns true only when the last read it runs returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Model;
using System.Data.Common;
using ClassLibraryMD;
using System.Data.SQLite;
#pragma warning disable  
namespace DBUtility.PhoneInterface
{
    public partial class UpdateRalmevelCYDatabase
    {
        //从SQL读取到SQLITE

        public static bool SQLServerReadToSQLite_Public(string EditionName, string DbName, string Type, string connectstr, string virualName)
        {
            // The first read overwrites this value before it is ever tested, so this initial true
            // never reaches the return.
            bool result = true;
            
#region  people数据库录入

            DataTable dt = new DataTable();
            
            // The people database is created once, before the first read of the people group.
            Help.SqliteHelper.SqliteCreatePeopleDatabase(EditionName, DbName, Help.CYSqlite.Createtable_PEOPLEDatabase);

            dt = Help.GetDbData.GetDataTable(DbName, Help.Tables.TABLE_PERSON_CY);

            // Each later block runs only while result is still false, so a Read_ method lets the
            // chain continue by returning false.
            result = UpdateRalmevelCYDatabase.Read_PERSON_Table(dt, Help.Tables.TABLE_PERSON_CY, connectstr);

            // For example, if Read_PERSON_Table returns true, every remaining people-table read is
            // skipped and result stays true.
            if (result == false)
            {

                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_CIDTEXTPERSON);

                result = UpdateRalmevelCYDatabase.Read_CIDTEXTPERSON_Table(dt, Tables.TABLE_CIDTEXTPERSON, connectstr);
            }

            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_WITH_MOST_NAME_BNK_PLU);

                result = UpdateRalmevelCYDatabase.Read_WITH_MOST_NAME_BNK_PLU_Table(dt, Tables.TABLE_WITH_MOST_NAME_BNK_PLU, connectstr);
            }

            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_ALTERNATIVE_NAME_BANK);

                result = UpdateRalmevelCYDatabase.Read_ALTERNATIVE_NAME_BANK_Table(dt, Tables.TABLE_ALTERNATIVE_NAME_BANK, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_HUKOU);

                result = UpdateRalmevelCYDatabase.Read_HUKOU_Table(dt, Tables.TABLE_HUKOU, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_DRIVERSLICENSEBANK);

                result = UpdateRalmevelCYDatabase.Read_DRIVERSLICENSEBANK_Table(dt, Tables.TABLE_DRIVERSLICENSEBANK, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_PEOPLE_INFO_RAW);

                result = UpdateRalmevelCYDatabase.Read_PEOPLE_INFO_RAW_Table(dt, Tables.TABLE_PEOPLE_INFO_RAW, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.CREDITMODEL);

                result = UpdateRalmevelCYDatabase.Read_CREDITMODEL_Table(dt, Tables.CREDITMODEL, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.COUNTLESSMETADATA);

                result = UpdateRalmevelCYDatabase.Read_COUNTLESSMETADATA_Table(dt, Tables.COUNTLESSMETADATA, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_PROSECU);

                result = UpdateRalmevelCYDatabase.Read_PROSECU_Table(dt, Tables.TABLE_PROSECU, connectstr);
            }

#endregion
#region   SELF数据库录入

            // The capture database, the self-photo table and the Hwdc table are all set up under
            // virualName, in that order, before the second group's first read.
            Help.SqliteHelper.SqliteCreateCaptureDatabase(Help.CYSqlite.Createtable_SefinDatabase, virualName);

            Help.SqliteHelper.ExecuteNonQuery(Help.CYSqlite.CeateDatabase_SelfPhoto, virualName);

            //hwdc 融合表
            Hwdc_Sqlite.CreateHwdcInfo(virualName);

            dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_COMPARISONRES);

            // Assigned without checking the people group's result, so the second group always
            // starts and its outcome replaces whatever the first group produced.
            result = Read_COMPARISONRES_Table(dt, Tables.TABLE_COMPARISONRES, connectstr);

            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_COMPARISONRESVOL);

                result = Read_COMPARISONRESVOL_zp_Table(dt, Tables.TABLE_COMPARISONRESVOL, connectstr);
            }

            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_ILLEGALPASSAGERECORD);

                // The illegal-passage table goes to Read_FENXIDesk_COMPARISONRES_Table rather than
                // to a reader named after it, so keep this pairing if the blocks are reordered.
                result = Read_FENXIDesk_COMPARISONRES_Table(dt, Tables.TABLE_ILLEGALPASSAGERECORD, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.VALIDATIONPASSAGEROPERATION);

                result = Read_VALIDATIONPASSAGEROPERATION_Table(dt, Tables.VALIDATIONPASSAGEROPERATION, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.PASSAGETICKETRECORD);

                result = Read_PASSAGETICKETRECORD_Table(dt, Tables.PASSAGETICKETRECORD, connectstr);
            }

            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_SETTLEMENTLOGTG);

                result = Read_SETTLEMENTLOGTG_Table(dt, Tables.TABLE_SETTLEMENTLOGTG, connectstr);
            }
            if (result == false)
            {

                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_PEOPLECOMPLETELYNOIDCARD);

                result = Read_PEOPLECOMPLETELYNOIDCARD_Table(dt, Tables.TABLE_PEOPLECOMPLETELYNOIDCARD, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_BJSEARCHINFO);

                result = Read_BJSEARCHINFO_Table(dt, Tables.TABLE_BJSEARCHINFO, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_PEOPLEPICRECOG);

                result = Read_PEOPLEPICRECOG_Table(dt, Tables.TABLE_PEOPLEPICRECOG, connectstr);
            }
            if (result == false)
            {
                dt = Help.GetDbData.GetDataTable(DbName, Tables.TABLE_ALARM);

                // This is the final read; if any earlier read in this group returned true, this
                // block is skipped and result stays true.
                result = Read_ALARM_Table(dt, Tables.TABLE_ALARM, connectstr);
            }
#endregion


            // Inverts the internal flag, so true means every second-group read ran and returned
            // false; a true from Read_ALARM_Table, for instance, makes the method return false.
            return result == false;
        }
    }
}
