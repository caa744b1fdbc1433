/*
 * Printer-list input: the user's mobile number, matched as text.
 */
namespace Model.JsonClass
{
    public class GetUserCloudPrintTeamPrinterListObj
    {
        public string UserMobile { get; set; }
    }
}
