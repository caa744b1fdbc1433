/*
 * Runs the phone-interface classes on throwaway SQLite databases made by Db and checks their rows
 * as tab-joined lines; inputs holding quotes are checked to match nothing.
 */
using System;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using Xunit;

namespace BackEnd.Tests
{
    public class PhoneInterfaceTests
    {
        [Fact]
        public void ImagesWithEmptyUserNameSinceTime()
        {
            // Rows 1 and 3 have an empty UserName and row 2 does not; row 1 is after 2024-01-01,
            // and row 3 is before it.
            new Db().With("acct", "").With("bravetia", @"insert into Belrator_PtypeImage values
                (1, x'01', null, null, '', '2024-01-02 10:00:00'), (2, x'02', null, null, 'bob', '2024-01-03'),
                (3, x'03', null, null, '', '2023-12-31')");
            Belrator_PtypeImage images = new Belrator_PtypeImage();
            // Four columns come back: the ID, the blob printed as System.Byte[], and two nulls
            // printed empty.
            Assert.Equal(new[] { "1\tSystem.Byte[]\t\t" }, Db.Lines(images.CYGetList("acct", "2024-01-01")));
            // A blank time drops the time filter but keeps the empty-name filter, giving rows 1
            // and 3.
            Assert.Equal(new[] { "1\tSystem.Byte[]\t\t", "3\tSystem.Byte[]\t\t" }, Db.Lines(images.CYGetList("acct", " ")));
            Assert.Empty(images.CYGetList("acct", "9' or ''='").Rows);
        }

        [Fact]
        public void PrintersInUseOfTheUsersTeam()
        {
            new Db().With("station", @"insert into station_users values (7, '138', 5, 1), (8, '139', 2, 2);
                insert into cloud_print_team_info values (1, 't1'), (2, 't2');
                insert into cloud_print_team_printer values (1, 'SN1', 1), (1, 'SN2', 0), (2, 'SN3', 1);
                insert into cloud_print_printers values ('SN1', 'p1'), ('SN2', 'p2'), ('SN3', 'p3')");
            BillSubmitGraspCloudPrintDAL dal = new BillSubmitGraspCloudPrintDAL();
            // User 138's last column is 1, so team 1; of that team's printers, SN2 has flag 0 and
            // drops out, and SN3 belongs to team 2.
            Assert.Equal(new[] { "7\t138\t5\t1\tSN1\t1\tSN1\tp1" },
                Db.Lines(dal.GetUserCloudPrintTeamPrinterList(new GetUserCloudPrintTeamPrinterListObj { UserMobile = "138" })));
            Assert.Empty(dal.GetUserCloudPrintTeamPrinterList(new GetUserCloudPrintTeamPrinterListObj { UserMobile = "138' or '1'='1" }).Rows);
        }

        [Fact]
        public void StockSearchByCodeAndNameAtMost50Rows()
        {
            new Db().With("acct", @"insert into P_StorageDepth values (100, 5), (200, 6);
                insert into p_type values (1, 'A01', 'Bolt'), (2, 'B02', 'Nut'), (3, null, 'Bolt X');
                insert into PTypeStock values (1, 100, 3), (1, 100, 2), (2, 100, 4), (2, 200, 9), (3, 100, 1), (1, 200, 0);
                with recursive n(i) as (select 10 union all select i + 1 from n where i < 69) insert into p_type select i, 'C' || i, 'n' from n;
                insert into PTypeStock select PGID, 100, 1 from p_type where PGID >= 10");
            BasePhoneInterface version = BasePhoneInterface.Create("CMBV_17_0");
            // KHGID 5 maps to storage 100 through P_StorageDepth, so part 2's 9 units at storage
            // 200 are left out; b0 still matches code B02.
            Assert.Equal(new[] { "2\tB02\tNut\t4" }, Db.Lines(version.GetPTypeStockQty(new GetPTypeStockQtyObject { DBName = "acct", KHGID = 5, SearchText = "b0" })));
            // Part 1 sums 3 + 2 at storage 100 and ignores its 0 at storage 200; part 3 has a null
            // code, which prints empty.
            Assert.Equal(new[] { "1\tA01\tBolt\t5", "3\t\tBolt X\t1" }, Db.Lines(version.GetPTypeStockQty(new GetPTypeStockQtyObject { DBName = "acct", KHGID = 5, SearchText = "olt" })));
            // The loop adds parts 10 to 69, with codes C10 to C69 and stock at storage 100: 60
            // matches, capped at 50 rows.
            Assert.Equal(50, version.GetPTypeStockQty(new GetPTypeStockQtyObject { DBName = "acct", KHGID = 5, SearchText = "c" }).Rows.Count);
            Assert.Throws<NotSupportedException>(() => BasePhoneInterface.Create("GMBV_19_0").GetPTypeStockQty(new GetPTypeStockQtyObject()));
        }

        [Fact]
        public void TypesAreAddedWithTheNextId()
        {
            Db db = new Db().With("acct", "");
            BasePhoneInterface version = BasePhoneInterface.Create("GMBV_19_0");
            // Version 19.0 puts both kinds in MERCHANDISE_TYPE_9673, so the ptype added after the
            // btype gets ID 2.
            Assert.Equal(new object[] { 1 }, version.AddBtype(new AddNewBtypeRootObject { DBName = "acct", BtypeName = "b1" }, "r1", "d1", "t1"));
            Assert.Equal(new object[] { 2 }, version.InsertPtype(new PTypeRootObject { DBName = "acct", PtypeName = "p2" }));
            // Department is empty text, not NULL; the ptype row leaves the three extra columns
            // NULL.
            Assert.Equal("1,'b1','','r1','d1','t1'|2,'p2','',NULL,NULL,NULL", db.Exec("acct",
                "select group_concat(concat(ID, ',', quote(Name), ',', quote(Department), ',', quote(UpdateReason), ',', quote(Distance), ',', quote(DataType)), '|') from MERCHANDISE_TYPE_9673"));
            // Version 18.5 writes to BTYPE instead, and that empty table starts again at ID 1.
            BasePhoneInterface.Create("GMBV_18_5").AddBtype(new AddNewBtypeRootObject { DBName = "acct", BtypeName = "b" }, "r", "d", "t");
            Assert.Equal("1 b", db.Exec("acct", "select ID || ' ' || Name from BTYPE"));
        }
    }
}
