/*
 * Adds a named row with the next ID to a table chosen beforehand; RealThenAdd must run first,
 * because Add uses the table and department it stores.
 */
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBUtility.PhoneInterface.Back
{
    // 新增配件大类
    public class InsertPtype
    {
        private string tableName;
        private string department;

        // 设置新增到的表和存入的部门
        public void RealThenAdd(string tableName, string department)
        {
            this.tableName = tableName;
            this.department = department;
        }

        public int Add(PTypeRootObject model)
        {
            return Add(model.DBName, model.PtypeName, "");
        }

        // 取下一个ID(最大ID + 1),插入 ID、名称、部门及 columns 列,返回新ID
        protected int Add(string DBName, string name, string columns, params object[] values)
        {
            DbHelperSQLP db = new DbHelperSQLP(DBName);
            int id = Convert.ToInt32(db.Query("select coalesce(max(ID), 0) + 1 from " + tableName).Tables[0].Rows[0][0]);
            List<object> parms = new List<object> { id, name, department };
            parms.AddRange(values);
            db.Query("insert into " + tableName + " (ID,Name,Department" + columns + ") values (" +
                string.Join(",", parms.Select((value, i) => "@p" + i)) + ")", parms.ToArray());
            return id;
        }
    }
}
