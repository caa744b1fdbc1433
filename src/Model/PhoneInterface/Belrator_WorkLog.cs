/*
 * Prefix naming bravetia tables; SqlServerStandIn rewrites .dbo. to a single dot.
 */
namespace Model.PhoneInterface
{
    public class Belrator_WorkLog
    {
        public const string 数据库名_bravetia = "bravetia.dbo.";
        public const string 字段_CheckTime = "CheckTime";
    }
}
