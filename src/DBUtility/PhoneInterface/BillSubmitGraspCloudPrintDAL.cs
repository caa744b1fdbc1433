/*
 * Lists the printers in use for the cloud print team of the user with a given mobile number,
 * returning them as a DataTable from DBManager.Query.
 */
using System.Linq;

using Model;
using DBUtility;
using Maticsoft.Model.Station;

namespace DBUtility.PhoneInterface
{
    public class BillSubmitGraspCloudPrintDAL
    {
        /// <summary>
        /// 获取云打印团队打印机列表
        /// </summary>
        public System.Data.DataTable GetUserCloudPrintTeamPrinterList(Model.JsonClass.GetUserCloudPrintTeamPrinterListObj back)
        {
            // Inner joins chain user to team, team to its printer links, and links to printer
            // records by printer_sn, keeping only links whose is_using equals STATUS1.
            string strSql = "select a.id as user_id,a.mobile as user_mobile,a.voice_sms_num as user_voice_sms_num,c.*,d.* " + 
            "from station_users a,cloud_print_team_info b,cloud_print_team_printer c,cloud_print_printers d " + 
            "where a.cloud_print_team_id=b.id " + 
            "and b.id=c.team_id and c.printer_sn=d.printer_sn and a.mobile = " + 
            DBManager.ConvertData<string>(back.UserMobile) + " and c.is_using = "+
            DBManager.ConvertData<int>((int)EnableStatus.STATUS1);
            // Has no rows when the user has no team or no matching printer.
            return DBManager.Query(strSql);
        }
    }
}
