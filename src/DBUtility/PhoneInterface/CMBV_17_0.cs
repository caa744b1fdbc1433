/*
 * Lists products matching a search text with their positive stock summed for one storage location,
 * then formats and pages the rows.
 */
using DBUtility.AccessHelper;
using Model.JsonClass;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    class CMBV_17_0 : BasePhoneInterface
    {
        public override DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            // Doubles single quotes so the text fits inside the quoted LIKE literal, and wraps it
            // in % for a substring match. This overwrites back.SearchText.
            back.SearchText = "%" + back.SearchText.Replace("'", "''") + "%";
            // Uses the first P_StorageDepth PGID found for KHGID as the stock location.
            var sql = string.Format(@"
select pt.PGID ,pt.PTypeCode ,pt.PName ,SUM(t2.RemainQty) StockQty
from PTypeStock t2
LEFT JOIN p_type pt on pt.PGID = t2.PGID
WHERE t2.DGID = (select top 1 PGID from P_StorageDepth where DGID = {1}) and t2.RemainQty > 0
and (pt.PTypeCode like '{0}' or pt.PName like '{0}')
GROUP BY pt.PGID ,pt.PTypeCode ,pt.PName", back.SearchText, back.KHGID);
            var loginDb = DBHelperCe.GetDBInfo(back.DBName);
            var dt = DBHelperCe.GetDataTable(loginDb, sql);
            return Common.PagingDataTable(Common.FormatDataTable(dt), 50);
        }
    }
}
