/*
 * Reshapes in-memory DataTables: one copies every value as text, and the other keeps only the
 * leading rows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace DBUtility
{
    public static class Common
    {
        // 所有值转为文本,DBNull 为 ""
        public static DataTable FormatDataTable(DataTable dt)
        {
            DataTable result = new DataTable(dt.TableName);
            foreach (DataColumn column in dt.Columns)
            {
                result.Columns.Add(column.ColumnName, typeof(string));
            }
            foreach (DataRow row in dt.Rows)
            {
                // Invariant culture keeps numbers the same on every machine, e.g. 1.5 stays 1.5
                // and never becomes 1,5.
                result.Rows.Add(row.ItemArray.Select(value => Convert.ToString(value, CultureInfo.InvariantCulture)).ToArray());
            }
            return result;
        }

        // 取前 PageSize 行
        public static DataTable PagingDataTable(DataTable dt, int PageSize)
        {
            // Clone copies the columns but no rows; a size of zero or less gives an empty table.
            DataTable result = dt.Clone();
            foreach (DataRow row in dt.Rows.Cast<DataRow>().Take(PageSize))
            {
                result.ImportRow(row);
            }
            return result;
        }
    }
}
