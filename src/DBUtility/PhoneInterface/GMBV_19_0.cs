/*
 * Before adding an auxiliary category or a parts category, each override gives a fresh inserter a
 * table name resolved for MERCHANDISE_TYPE, then hands the request to the 18.5 behaviour
 * unchanged.
 */
using Model;
using Model.JsonClass;
using DBUtility.PhoneInterface.Back;
using System.Collections.Generic;

namespace DBUtility.PhoneInterface
{
    class GMBV_19_0 : GMBV_18_5
    {
         public GMBV_19_0() : base() { }
         #region 19.0--新增辅助类别
         public override List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
         {
             // A new inserter is created on every call, so setup from an earlier request isn't
             // reused.
             insertBtype = new InsertBtype();
             insertBtype.RealThenAdd(DBManager.SelectTableName("MERCHANDISE_TYPE", 9673), "");//在新增的时候直接存主意部门
             return base.AddBtype(model, UpdateReason, Distance, DataType);
         }

         #region 19.0--新增配件大类
         public override List<object> InsertPtype(PTypeRootObject UPback)
         {
             // Same pattern as AddBtype, applied to parts categories.
             insertPtype = new InsertPtype();
             insertPtype.RealThenAdd(DBManager.SelectTableName("MERCHANDISE_TYPE", 9673), "");//在新增的时候直接存主意部门
             return base.InsertPtype(UPback);
         }
        #endregion

        #endregion 
    }
}
