/*
 * Queries the given database for image rows with an empty user-name field, optionally limited to
 * rows whose check time is at or after a given value.
 */
using Model.PhoneInterface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
	public class Belrator_PtypeImage
	{
		public Belrator_PtypeImage()
		{}
			#region 使用ObjectCreator生成

		public DataTable CYGetList(string DbName, string xiwamaxtime)
        {
			string timelog = "";
			if (xiwamaxtime.Trim() != "")
			{
				// Quotes are doubled to keep the value inside its SQL string literal.
				timelog = " And " + Belrator_WorkLog.字段_CheckTime +" >= '" + xiwamaxtime.Replace("'", "''") + "' ";
			}
			string strSql = " SELECT [_XH],[_IMAGE] ,[_IMAGE3],[_IMAGE4]   FROM " + Belrator_WorkLog.数据库名_bravetia + Model.PhoneInterface.Belrator_PtypeImage.数据库表名_bravetia + @" 
	    where  "+Model.PhoneInterface.Belrator_PtypeImage.字段_UserName+"='' " + timelog + " ";
			return new DbHelperSQLP(DbName).Query(strSql).Tables[0];
		}
		#endregion
	}
}
