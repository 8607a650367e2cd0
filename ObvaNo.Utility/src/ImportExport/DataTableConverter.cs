/*
 * Converts lists of objects into DataTables by reflection, and builds ColumnInfo lists that
 * describe a table's or a list's columns. Each public property becomes a column with the same
 * name. GetNullableType unwraps Nullable<T> column types, because DataColumn does not accept them.
 * Each item becomes a row, and null property values are stored as DBNull. The overloads that take
 * a ColumnInfo list keep only properties whose names appear in it; the generic one also orders the
 * columns by that list and caps the row count. ExcelExporterOpenXml uses these methods to hand its
 * writers a DataSet and a matching column list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Data;
using ObvaNo.Data;

namespace ObvaNo.Utility.ImportExport
{
    public class DataTableConverter
    {
        /// <summary>
        /// Column info comes from the table itself: Name is the column name, and PersianName is the
        /// caption, which DataColumn sets to the column name unless another caption was given.
        /// </summary>
        public static List<ColumnInfo> GetColumnInfoList(DataTable table)
        {
            List<ColumnInfo> list = new List<ColumnInfo>();
            for (int i = 0; i < table.Columns.Count; i++)
                list.Add(new ColumnInfo()
                {
                    Name = table.Columns[i].ColumnName,
                    PersianName = table.Columns[i].Caption
                });

            return list;
        }

        public static List<ColumnInfo> GetColumnInfoList(IList list)
        {
            List<ColumnInfo> tableColumns = new List<ColumnInfo>();

            // Columns come from the runtime type of the first item, so an empty list throws here
            // and no other item is inspected; PersianName is left empty for every entry.
            PropertyInfo[] Props = list[0].GetType().GetProperties();
            foreach (PropertyInfo propInfo in Props)
                tableColumns.Add(new ColumnInfo()
                {
                    Name = propInfo.Name,
                    PersianName = ""
                });

            return tableColumns;

        }

        /// <summary>
        /// A null or empty list returns an empty table with no columns. Columns keep the order
        /// reflection returns, not the order of columnInfoList, and names in columnInfoList with no
        /// matching property are ignored.
        /// </summary>
        public static System.Data.DataTable ListToDataTable(IList list, string tableName, List<ColumnInfo> columnInfoList)
        {
            System.Data.DataTable tblResult = new System.Data.DataTable(tableName);
            if (list == null || list.Count == 0)
                return tblResult;

            // Every item is read with the first item's properties, so each item must be of that
            // type or derived from it; otherwise GetValue throws TargetException.
            PropertyInfo[] Props = list[0].GetType().GetProperties();
            Props = Props.Where(p => columnInfoList.Select(q => q.Name).Contains(p.Name)).ToArray();

            foreach (PropertyInfo propInfo in Props)
                tblResult.Columns.Add(new DataColumn(propInfo.Name, GetNullableType(propInfo.PropertyType)));

            foreach (object item in list)
            {
                DataRow dr = tblResult.NewRow();
                foreach (PropertyInfo propInfo in Props)
                    dr[propInfo.Name] = propInfo.GetValue(item, null) ?? DBNull.Value;

                tblResult.Rows.Add(dr);
            }
            return tblResult;
        }

        /// <summary>     
        /// ListToDataTable     
        /// </summary>     
        /// <typeparam name="T"></typeparam>   
        /// <param name="list">IEnumerable</param>   
        /// <returns>DataTable</returns>     
        public static System.Data.DataTable ListToDataTable<T>(List<T> list)
        {
            // The table is unnamed and has one column per public property of the declared type T,
            // so properties that exist only on subclasses of T are not exported.
            System.Data.DataTable tblResult = new System.Data.DataTable();
            foreach (PropertyInfo info in typeof(T).GetProperties())
            {
                tblResult.Columns.Add(new DataColumn(info.Name, GetNullableType(info.PropertyType)));
            }
            foreach (T item in list)
            {
                DataRow dr = tblResult.NewRow();
                foreach (PropertyInfo info in typeof(T).GetProperties())
                {
                    // Reference types and Nullable<T> can yield null here, so they get the DBNull
                    // substitution.
                    if (IsNullableType(info.PropertyType))
                        dr[info.Name] = info.GetValue(item, null) ?? DBNull.Value;
                    else
                        dr[info.Name] = info.GetValue(item, null);
                }
                tblResult.Rows.Add(dr);
            }
            return tblResult;
        }

        /// <summary>     
        /// ListToDataTable     
        /// </summary>     
        /// <typeparam name="T"></typeparam>   
        /// <param name="list">IEnumerable</param>   
        /// <returns>DataTable</returns>     
        public static System.Data.DataTable ListToDataTable<T>(List<T> list, List<ColumnInfo> columnInfoList, string dataTableName)
        {
            // Unlike the IList overload, an empty list still yields a table with its columns and
            // no rows, but the list must not be null.
            System.Data.DataTable tblResult = new System.Data.DataTable(dataTableName);

            PropertyInfo[] Props = typeof(T).GetProperties();
            Props = Props.Where(p => columnInfoList.Select(q => q.Name).Contains(p.Name)).ToArray();
            // Reorders the kept properties by their position in columnInfoList. Example: with
            // entries [Price, Name] and properties Name, Price and Id, the columns come out as
            // Price then Name, and Id is dropped.
            Props = Props.OrderBy(p => columnInfoList.Select(q => q.Name).ToList().IndexOf(p.Name)).ToArray();

            foreach (PropertyInfo info in Props)
            {
                tblResult.Columns.Add(new DataColumn(info.Name, GetNullableType(info.PropertyType)));
            }

            // Lists longer than 1048575 items are cut to their first 1048575. GetRange returns a
            // new list assigned only to the parameter, so the caller's list keeps all its items.
            if (list.Count > 1048575)
            {
                list = list.GetRange(0, 1048575);
            }

            foreach (T item in list)
            {
                DataRow dr = tblResult.NewRow();
                foreach (PropertyInfo info in Props)
                {
                    if (IsNullableType(info.PropertyType))
                        dr[info.Name] = info.GetValue(item, null) ?? DBNull.Value;
                    else
                        dr[info.Name] = info.GetValue(item, null);
                }
                tblResult.Rows.Add(dr);
            }
            return tblResult;
        }

        /// <summary>
        /// Maps int? to int, DateTime? to DateTime and so on, and returns any other type unchanged,
        /// because a DataColumn cannot have a Nullable&lt;T&gt; type; missing values are then
        /// carried as DBNull.
        /// </summary>
        private static Type GetNullableType(Type t)
        {
            Type returnType = t;
            if (t.IsGenericType && t.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                returnType = Nullable.GetUnderlyingType(t);
            }
            return returnType;
        }
        /// <summary>
        /// True for types whose values can be null: reference types and Nullable&lt;T&gt;.
        /// </summary>
        private static bool IsNullableType(Type type)
        {
            return (!type.IsValueType ||
                    (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>))));
        }
    }
}
