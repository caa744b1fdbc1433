/*
 * Base for versioned phone interfaces: Create builds a subclass from its class name, and any
 * operation a version doesn't override throws NotSupportedException.
 */
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    // 手机接口各版本的基类
    public abstract class BasePhoneInterface
    {
        // 按版本名创建,如 "CMBV_17_0"
        public static BasePhoneInterface Create(string version)
        {
            // E.g. CMBV_17_0 loads DBUtility.PhoneInterface.CMBV_17_0; an unknown name throws, and
            // the class needs a public parameterless constructor.
            return (BasePhoneInterface)Activator.CreateInstance(Type.GetType(typeof(BasePhoneInterface).Namespace + "." + version, true));
        }

        public virtual DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            throw new NotSupportedException();
        }

        public virtual List<object> AddBtype(AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            throw new NotSupportedException();
        }

        public virtual List<object> InsertPtype(PTypeRootObject UPback)
        {
            throw new NotSupportedException();
        }
    }
}
