using System;
using System.Data;
using System.IO;
using BRITEVEL;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.PhoneInterface.Help;
using Model.JsonClass;
using Stubs;

// dotnet run --project example -- <job> <args...>
string[] a = args;
if (a[0] == "rsa")
{
    string[] keys = RSACryptoProvider.GenerateKeys();
    Console.WriteLine(RSACryptoProvider.SectionDecrypt(RSACryptoProvider.SectionEncrypt(a[1], keys[1]), keys[0]));
    // one block only: at most 58 characters
    Console.WriteLine(RSACryptoProvider.Decrypt(RSACryptoProvider.Encrypt(a[1], keys[1]), keys[0]));
    return;
}
if (a[0] == "md5")
{
    Console.WriteLine(a[1].GetMD5Hash());
    return;
}
DbSettings.Factory = new SqlServerStandIn();
DbSettings.ConnectionString = "Data Source=" + Path.Combine(a[1], "{0}.db");
switch (a[0])
{
    case "images": Print(new Belrator_PtypeImage().CYGetList(a[2], a[3])); break;
    case "printers": Print(new BillSubmitGraspCloudPrintDAL().GetUserCloudPrintTeamPrinterList(new GetUserCloudPrintTeamPrinterListObj { UserMobile = a[2] })); break;
    case "stock": Print(BasePhoneInterface.Create(a[2]).GetPTypeStockQty(new GetPTypeStockQtyObject { DBName = a[3], KHGID = int.Parse(a[4]), SearchText = a[5] })); break;
    case "btype": Console.WriteLine(BasePhoneInterface.Create(a[2]).AddBtype(new AddNewBtypeRootObject { DBName = a[3], BtypeName = a[4] }, a[5], a[6], a[7])[0]); break;
    case "ptype": Console.WriteLine(BasePhoneInterface.Create(a[2]).InsertPtype(new PTypeRootObject { DBName = a[3], PtypeName = a[4] })[0]); break;
    case "sync":
        SqliteHelper.Folder = Path.GetDirectoryName(Path.GetFullPath(a[4]));
        Console.WriteLine(UpdateRalmevelCYDatabase.SQLServerReadToSQLite_Public(a[2], a[3], "", "Data Source=" + a[4], a[5]));
        break;
}

static void Print(DataTable dt)
{
    foreach (DataRow row in dt.Rows)
    {
        Console.WriteLine(string.Join("\t", row.ItemArray));
    }
}
