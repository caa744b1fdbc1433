/*
 * Adds a row as InsertPtype does, and also fills UpdateReason, Distance and DataType from the
 * arguments, in that order.
 */
using Model.JsonClass;

namespace DBUtility.PhoneInterface.Back
{
    // 新增辅助类别
    public class InsertBtype : InsertPtype
    {
        public int Add(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            return Add(model.DBName, model.BtypeName, ",UpdateReason,Distance,DataType", UpdateReason, Distance, DataType);
        }
    }
}
