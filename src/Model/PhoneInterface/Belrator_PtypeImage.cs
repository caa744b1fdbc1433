/*
 * Name constants for the Belrator_PtypeImage table and its UserName column.
 */
namespace Model.PhoneInterface
{
    public class Belrator_PtypeImage
    {
        public const string 数据库表名_bravetia = "Belrator_PtypeImage";
        public const string 字段_UserName = "UserName";
    }
}
