/*
 * Reads the table named ReportFile from PlatformData for one account and date range, and maps each
 * row onto a new MReportFile by reflection. Each public field whose name matches a column, and
 * whose cell is not DBNull, is set from that cell. Enum fields are parsed from the cell's text,
 * and other fields are converted with the invariant culture. Fields with no matching column keep
 * their defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using Pro.PlatformBaidu.Common;
using Report.Model;
using Report.Model.Common;
using Report.Model.MReportClient;

namespace Report.Bll.BReportClient
{
    public class BReportFile
    {
        /// <summary>
        /// 账户的报告文件: those whose report days fall in the filter's range; all of them for a
        /// null filter.
        /// </summary>
        public static List<MReportFile> GetReportFile(DBKey aKey, ReportFileFilter aFilter)
        {
            // A null filter widens the range to DateTime.MinValue through DateTime.MaxValue, so
            // every stored day is read. aKey.Key must parse as a long, or long.Parse throws.
            DataTable lTable = PlatformData.GetTable(long.Parse(aKey.Key), "ReportFile",
                aFilter == null ? DateTime.MinValue : aFilter.StartDate,
                aFilter == null ? DateTime.MaxValue : aFilter.EndDate);
            List<MReportFile> lFiles = new List<MReportFile>();
            foreach (DataRow lRow in lTable.Rows)
            {
                MReportFile lFile = new MReportFile();
                foreach (FieldInfo lField in typeof(MReportFile).GetFields())
                {
                    if (lTable.Columns.Contains(lField.Name) && lRow[lField.Name] != DBNull.Value)
                    {
                        object lValue = lRow[lField.Name];
                        // Enum.Parse takes either a member name or its number as text, so both "1"
                        // and a member's name map to the field.
                        lField.SetValue(lFile, lField.FieldType.IsEnum
                            ? Enum.Parse(lField.FieldType, lValue.ToString())
                            : Convert.ChangeType(lValue, lField.FieldType, CultureInfo.InvariantCulture));
                    }
                }
                lFiles.Add(lFile);
            }
            return lFiles;
        }
    }
}
