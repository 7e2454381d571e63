using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// key的本地数据库：DBPath下的数据库文件，ADO.NET提供程序和连接串取自配置。
    /// </summary>
    public static class DBHelperOleDb
    {
        public static string DBPath;

        public static string DBFile
        {
            get { return DBPath + ConfigurationManager.AppSettings["DbFile"]; }
        }

        /// <summary>Runs a query whose values are passed as the parameters @p0, @p1, ...</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["DbProvider"]);
            using (DbConnection conn = factory.CreateConnection())
            {
                // The provider opens the file itself, so a path written with backslashes is given
                // in this system's own form.
                conn.ConnectionString = string.Format(ConfigurationManager.AppSettings["DbConnection"],
                    DBFile.Replace('\\', Path.DirectorySeparatorChar));
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    cmd.Parameters.Add(parameter);
                }
                conn.Open();
                DataTable dt = new DataTable();
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                return dt;
            }
        }
    }
}
