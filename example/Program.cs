/*
 * Command-line driver where args[0] picks the command: rsa and md5 need no database, while every
 * other command first points DbSettings at SqlServerStandIn, mapping each database name to name.db
 * in folder args[1], and then prints what the call returns.
 */
using System;
using System.Data;
using System.IO;
using BRITEVEL;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.PhoneInterface.Help;
using Model.JsonClass;
using Stubs;

// dotnet run --project example -- <command> <args...>
if (args[0] == "rsa")
{
    // In both pairs of calls below, the key at index 1 encrypts and the key at index 0 decrypts.
    string[] keys = RSACryptoProvider.GenerateKeys();
    Console.WriteLine(RSACryptoProvider.SectionDecrypt(RSACryptoProvider.SectionEncrypt(args[1], keys[1]), keys[0]));
    // one block only: at most 58 characters
    Console.WriteLine(RSACryptoProvider.Decrypt(RSACryptoProvider.Encrypt(args[1], keys[1]), keys[0]));
    return;
}
if (args[0] == "md5")
{
    Console.WriteLine(args[1].GetMD5Hash());
    return;
}
DbSettings.Factory = new SqlServerStandIn();
DbSettings.ConnectionString = "Data Source=" + Path.Combine(args[1], "{0}.db");
switch (args[0])
{
    case "images": Print(new Belrator_PtypeImage().CYGetList(args[2], args[3])); break;
    case "printers": Print(new BillSubmitGraspCloudPrintDAL().GetUserCloudPrintTeamPrinterList(new GetUserCloudPrintTeamPrinterListObj { UserMobile = args[2] })); break;
    case "stock": Print(BasePhoneInterface.Create(args[2]).GetPTypeStockQty(new GetPTypeStockQtyObject { DBName = args[3], KHGID = int.Parse(args[4]), SearchText = args[5] })); break;
    case "btype": Console.WriteLine(BasePhoneInterface.Create(args[2]).AddBtype(new AddNewBtypeRootObject { DBName = args[3], BtypeName = args[4] }, args[5], args[6], args[7])[0]); break;
    case "ptype": Console.WriteLine(BasePhoneInterface.Create(args[2]).InsertPtype(new PTypeRootObject { DBName = args[3], PtypeName = args[4] })[0]); break;
    case "sync":
        // Files made through SqliteHelper, such as args[2]_args[3].db, go in the folder that holds
        // args[4].
        SqliteHelper.Folder = Path.GetDirectoryName(Path.GetFullPath(args[4]));
        Console.WriteLine(UpdateRalmevelCYDatabase.SQLServerReadToSQLite_Public(args[2], args[3], "", "Data Source=" + args[4], args[5]));
        break;
}

static void Print(DataTable dt)
{
    // Values print tab-separated, and DBNull prints as empty text.
    foreach (DataRow row in dt.Rows)
    {
        Console.WriteLine(string.Join("\t", row.ItemArray));
    }
}
