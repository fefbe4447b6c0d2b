using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Report.Model.Common;
using Report.Model.SQL.Enum;
using Report.Model.SQL.Model;

namespace Report.Bll.ReportDB
{
    /// <summary>
    /// 本地报表库: one file per DBKey under DataFolder, holding the account's downloaded report
    /// tables. Reads and writes are serialised, as several downloads save at once.
    /// </summary>
    public static class ReportDBManager
    {
        /// <summary>
        /// The folder of the store files (the program sets it from its settings).
        /// </summary>
        public static string DataFolder = "ReportDB";

        private static readonly object _Lock = new object();

        /// <summary>
        /// Saves the table under its name, replacing the account's earlier copy.
        /// </summary>
        public static void Save(DBKey aKey, DataTable aTable)
        {
            lock (_Lock)
            {
                DataSet lSet = Load(aKey);
                if (lSet.Tables.Contains(aTable.TableName))
                {
                    lSet.Tables.Remove(aTable.TableName);
                }
                lSet.Tables.Add(aTable.Copy());
                Directory.CreateDirectory(DataFolder);
                lSet.WriteXml(FileOf(aKey), XmlWriteMode.WriteSchema);
            }
        }

        /// <summary>
        /// The stored rows of the columns' table: the columns in the given order (a repeated
        /// column once), sorted by the sorts. A table not downloaded yet gives an empty result.
        /// </summary>
        public static DataTable Query(DBKey aKey, List<SqlColumn> aColumns, List<SqlSort> aSorts)
        {
            DataTable lTable;
            lock (_Lock)
            {
                lTable = Load(aKey).Tables[aColumns[0].TableName];
            }
            if (lTable == null)
            {
                return new DataTable(aColumns[0].TableName);
            }
            DataView lView = lTable.DefaultView;
            lView.Sort = string.Join(",", aSorts.Select(s => "[" + s.ColumnName + "] " + (s.Order == ESqlOrder.Desc ? "DESC" : "ASC")));
            return lView.ToTable(lTable.TableName, false, aColumns.Select(c => c.ColumnName).Distinct().ToArray());
        }

        private static DataSet Load(DBKey aKey)
        {
            DataSet lSet = new DataSet("ReportDB");
            if (File.Exists(FileOf(aKey)))
            {
                lSet.ReadXml(FileOf(aKey), XmlReadMode.ReadSchema);
            }
            return lSet;
        }

        private static string FileOf(DBKey aKey)
        {
            return Path.Combine(DataFolder, aKey.DBType + "_" + aKey.Key + ".xml");
        }
    }
}
