/*
 * Loads one organisation's data by its code. Load reads the unit row from LOCAL, then every
 * LO_NEXT and BMLDZS row with the same JGSY_CODE, each through the generic Read. Read maps a table
 * named after the model type onto that type's properties, matching them by column name. A code
 * with no LOCAL row throws before the other two tables are read. ToString gives the text frmMain's
 * list shows for a record, such as 单位11000000（11000000）.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 一个机构的记录：单位LOCAL、下设机构LO_NEXT和部门领导职数BMLDZS，按机构编码读取。
    /// </summary>
    public class OrgRecord
    {
        public LOCAL Local;
        public List<LO_NEXT> LoNext;
        public List<BMLDZS> Bmldzs;

        public static OrgRecord Load(string jgsyCode)
        {
            List<LOCAL> local = Read<LOCAL>(jgsyCode);
            if (local.Count == 0)
            {
                throw new Exception("没有机构【" + jgsyCode + "】的单位记录！");
            }
            OrgRecord record = new OrgRecord();
            // Only the first LOCAL row is kept; any further rows for the same code are dropped.
            record.Local = local[0];
            record.LoNext = Read<LO_NEXT>(jgsyCode);
            record.Bmldzs = Read<BMLDZS>(jgsyCode);
            return record;
        }

        /// <summary>The rows of the table named like T, each column into T's property of that name.</summary>
        private static List<T> Read<T>(string jgsyCode) where T : new()
        {
            // The table name comes from the type name, so Read<LOCAL> queries table LOCAL; the
            // code itself goes in as parameter @p0, not into the SQL text.
            DataTable dt = DBHelperOleDb.Query("select * from " + typeof(T).Name + " where JGSY_CODE=@p0", jgsyCode);
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T model = new T();
                foreach (DataColumn column in dt.Columns)
                {
                    // Every column of the table needs a property of the same name on T; otherwise
                    // property is null and the SetValue below throws.
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName);
                    object value = row[column];
                    // DBNull becomes null; any other value is converted to the property type, or
                    // for a Nullable<T> property to T, because Convert.ChangeType can't target
                    // Nullable<T> itself. For example, a stored 5 becomes 5 in an int? property.
                    property.SetValue(model, value == DBNull.Value ? null
                        : Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType), null);
                }
                list.Add(model);
            }
            return list;
        }

        public override string ToString()
        {
            return Local.L_NAME + "（" + Local.JGSY_CODE + "）";
        }
    }
}
