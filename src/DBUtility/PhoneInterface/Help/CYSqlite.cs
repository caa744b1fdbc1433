/*
 * SQL creating the SQLite tables PEOPLEDATABASE, SEFINDATABASE and SELFPHOTO unless they exist;
 * each integer primary key ID aliases the rowid.
 */
namespace DBUtility.PhoneInterface.Help
{
    public static class CYSqlite
    {
        public const string Createtable_PEOPLEDatabase = "create table if not exists PEOPLEDATABASE (ID integer primary key, NAME text)";
        public const string Createtable_SefinDatabase = "create table if not exists SEFINDATABASE (ID integer primary key, NAME text)";
        public const string CeateDatabase_SelfPhoto = "create table if not exists SELFPHOTO (ID integer primary key, PHOTO blob)";
    }
}
