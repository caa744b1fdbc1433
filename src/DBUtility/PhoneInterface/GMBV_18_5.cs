/*
 * Version 18.5 adds rows to BTYPE and PTYPE, both with an empty department, through helpers made
 * on first use and kept on the instance; each call returns a one-item list holding the new ID.
 */
using Model.JsonClass;
using DBUtility.PhoneInterface.Back;
using System.Collections.Generic;

namespace DBUtility.PhoneInterface
{
    class GMBV_18_5 : BasePhoneInterface
    {
        protected InsertBtype insertBtype;
        protected InsertPtype insertPtype;

        #region 18.5--新增辅助类别
        public override List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            // The table is fixed here, so later calls change only the database, through DBName.
            if (insertBtype == null)
            {
                insertBtype = new InsertBtype();
                insertBtype.RealThenAdd("BTYPE", "");
            }
            return new List<object> { insertBtype.Add(model, UpdateReason, Distance, DataType) };
        }
        #endregion

        #region 18.5--新增配件大类
        public override List<object> InsertPtype(PTypeRootObject UPback)
        {
            if (insertPtype == null)
            {
                insertPtype = new InsertPtype();
                insertPtype.RealThenAdd("PTYPE", "");
            }
            return new List<object> { insertPtype.Add(UPback) };
        }
        #endregion
    }
}
