/*
 * Table-name constants whose values are the table names themselves; not every constant carries the
 * TABLE_ prefix, so use each name as it stands.
 */
namespace ClassLibraryMD
{
    public static class Tables
    {
        /// <summary>
        /// From here through PROSECU are the tables the sync tests list as people tables, after
        /// PERSON_CY.
        /// </summary>
        public const string TABLE_CIDTEXTPERSON = "CIDTEXTPERSON";
        public const string TABLE_WITH_MOST_NAME_BNK_PLU = "WITH_MOST_NAME_BNK_PLU";
        public const string TABLE_ALTERNATIVE_NAME_BANK = "ALTERNATIVE_NAME_BANK";
        public const string TABLE_HUKOU = "HUKOU";
        public const string TABLE_DRIVERSLICENSEBANK = "DRIVERSLICENSEBANK";
        public const string TABLE_PEOPLE_INFO_RAW = "PEOPLE_INFO_RAW";
        public const string CREDITMODEL = "CREDITMODEL";
        public const string COUNTLESSMETADATA = "COUNTLESSMETADATA";
        public const string TABLE_PROSECU = "PROSECU";
        /// <summary>
        /// From here through ALARM are the tables the sync tests list as capture tables.
        /// </summary>
        public const string TABLE_COMPARISONRES = "COMPARISONRES";
        public const string TABLE_COMPARISONRESVOL = "COMPARISONRESVOL";
        public const string TABLE_ILLEGALPASSAGERECORD = "ILLEGALPASSAGERECORD";
        public const string VALIDATIONPASSAGEROPERATION = "VALIDATIONPASSAGEROPERATION";
        public const string PASSAGETICKETRECORD = "PASSAGETICKETRECORD";
        public const string TABLE_SETTLEMENTLOGTG = "SETTLEMENTLOGTG";
        public const string TABLE_PEOPLECOMPLETELYNOIDCARD = "PEOPLECOMPLETELYNOIDCARD";
        public const string TABLE_BJSEARCHINFO = "BJSEARCHINFO";
        public const string TABLE_PEOPLEPICRECOG = "PEOPLEPICRECOG";
        public const string TABLE_ALARM = "ALARM";
    }
}
