/*
 * Runs the SQL Server to SQLite sync through SqlServerStandIn with twenty one-row source tables; a
 * table made in advance in out.db with other columns makes that table's copy fail. A failure among
 * the people tables stops the later people tables but not the capture tables, and the result stays
 * true; a failure among the capture tables stops the later ones and gives false.
 */
using System.IO;
using System.Linq;
using DBUtility.PhoneInterface;
using DBUtility.PhoneInterface.Help;
using Xunit;

namespace BackEnd.Tests
{
    public class SyncTests
    {
        static readonly string[] People = { "PERSON_CY", "CIDTEXTPERSON", "WITH_MOST_NAME_BNK_PLU", "ALTERNATIVE_NAME_BANK", "HUKOU",
            "DRIVERSLICENSEBANK", "PEOPLE_INFO_RAW", "CREDITMODEL", "COUNTLESSMETADATA", "PROSECU" };
        static readonly string[] Capture = { "COMPARISONRES", "COMPARISONRESVOL", "ILLEGALPASSAGERECORD", "VALIDATIONPASSAGEROPERATION",
            "PASSAGETICKETRECORD", "SETTLEMENTLOGTG", "PEOPLECOMPLETELYNOIDCARD", "BJSEARCHINFO", "PEOPLEPICRECOG", "ALARM" };

        // Copies the tables, each holding one row with its own name, into out.db where the table
        // broken already stands with other columns; gives the result and the tables copied.
        static (bool, string[]) Sync(string broken)
        {
            Db db = new Db();
            db.Exec("src", string.Concat(People.Concat(Capture).Select(t => $"create table {t} (ID int, NAME nvarchar(50)); insert into {t} values (1, '{t}');")));
            // out is a subfolder, so its files are not siblings of src.db and aren't attached when
            // src opens.
            SqliteHelper.Folder = Directory.CreateDirectory(Path.Combine(db.Folder, "out")).FullName;
            db.Exec("out/out", $"create table {broken} (OTHER text)");
            bool result = UpdateRalmevelCYDatabase.SQLServerReadToSQLite_Public("ED", "src", "", "Data Source=" + SqliteHelper.Folder + "/out.db", SqliteHelper.Folder + "/capture.db");
            // A table counts as copied when sqlite_master lists it; the broken table is skipped,
            // since it exists either way.
            string[] copied = People.Concat(Capture).Where(t => t != broken && db.Exec("out/out", $"select count(*) from sqlite_master where name = '{t}'").Equals(1L)).ToArray();
            Assert.All(copied, t => Assert.Equal(t, db.Exec("out/out", $"select NAME from {t}")));
            return (result, copied);
        }

        [Fact]
        public void EveryTableArrives()
        {
            (bool result, string[] copied) = Sync("UNUSED");
            Assert.True(result);
            Assert.Equal(People.Concat(Capture), copied);
            // The people file is edition_database.db in Folder, here ED_src.db.
            Assert.True(File.Exists(Path.Combine(SqliteHelper.Folder, "ED_src.db")));
        }

        [Fact]
        public void AFailedCopyEndsItsRegion()
        {
            (bool result, string[] copied) = Sync("HUKOU");
            Assert.True(result);
            Assert.Equal(People.Take(4).Concat(Capture), copied);
            (result, copied) = Sync("SETTLEMENTLOGTG");
            Assert.False(result);
            Assert.Equal(People.Concat(Capture.Take(5)), copied);
        }
    }
}
