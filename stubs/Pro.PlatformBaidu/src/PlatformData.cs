// Stand-in for the ad platform: instead of the platform's service it reads a data folder.
// accounts.csv lists the accounts (AccountId, AccountName, Days: the days of data kept);
// <DataFolder>/<AccountId>/<table>.csv holds one report table of an account, with a CreateTime
// (report day) column, and ReportFile.csv its report files.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using CsvHelper;
using Pro.PlatformBaidu.Model.LoginModel;

namespace Pro.PlatformBaidu.Common
{
    public static class PlatformData
    {
        /// <summary>
        /// The folder the platform's answers are read from (the program sets it from its settings).
        /// </summary>
        public static string DataFolder = "data";

        public static DataTable GetAccounts()
        {
            return ReadCsv(Path.Combine(DataFolder, "accounts.csv"), "accounts");
        }

        /// <summary>
        /// The account's row of accounts.csv, or null for an account the platform does not list.
        /// </summary>
        public static DataRow FindAccount(long aAccountId)
        {
            DataRow[] lRows = GetAccounts().Select("AccountId = " + aAccountId);
            return lRows.Length > 0 ? lRows[0] : null;
        }

        public static CheckLoginResult CheckLogin(long aAccountId)
        {
            return new CheckLoginResult { ResultType = FindAccount(aAccountId) != null ? LoginResultType.成功 : LoginResultType.账户不存在 };
        }

        /// <summary>
        /// The account's rows of a table whose report days fall in the range, both ends included:
        /// by CreateTime, or for report files by ReportStartDate and ReportEndDate. A table the
        /// account lacks comes back empty.
        /// </summary>
        public static DataTable GetTable(long aAccountId, string aTable, DateTime aStart, DateTime aEnd)
        {
            DataTable lTable = ReadCsv(Path.Combine(DataFolder, aAccountId.ToString(), aTable + ".csv"), aTable);
            bool lDaily = lTable.Columns.Contains("CreateTime");
            foreach (DataRow lRow in lTable.Select())
            {
                DateTime lFirst = (DateTime)lRow[lDaily ? "CreateTime" : "ReportStartDate"];
                DateTime lLast = (DateTime)lRow[lDaily ? "CreateTime" : "ReportEndDate"];
                if (lFirst.Date < aStart.Date || lLast.Date > aEnd.Date)
                {
                    lTable.Rows.Remove(lRow);
                }
            }
            return lTable;
        }

        /// <summary>
        /// Reads a CSV file into a table whose columns are typed by their values: whole numbers,
        /// numbers, dates, else text.
        /// </summary>
        private static DataTable ReadCsv(string aPath, string aTable)
        {
            DataTable lText = new DataTable();
            if (File.Exists(aPath))
            {
                using (StreamReader lReader = new StreamReader(aPath))
                using (CsvReader lCsv = new CsvReader(lReader))
                {
                    lText.Load(new CsvDataReader(lCsv));
                }
            }
            DataTable lTable = lText.Clone();
            lTable.TableName = aTable;
            lTable.Locale = CultureInfo.InvariantCulture;
            foreach (DataColumn lColumn in lTable.Columns)
            {
                lColumn.MaxLength = -1;
                lColumn.DataType = TypeOfValues(lText, lColumn.ColumnName);
            }
            foreach (DataRow lRow in lText.Rows)
            {
                lTable.Rows.Add(lRow.ItemArray);
            }
            return lTable;
        }

        private static Type TypeOfValues(DataTable aTable, string aColumn)
        {
            Func<Func<string, bool>, bool> lAll = aParses =>
            {
                foreach (DataRow lRow in aTable.Rows)
                {
                    if (!aParses(lRow[aColumn].ToString())) return false;
                }
                return aTable.Rows.Count > 0;
            };
            long lLong;
            double lDouble;
            DateTime lDate;
            if (lAll(s => long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out lLong))) return typeof(long);
            if (lAll(s => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out lDouble))) return typeof(double);
            if (lAll(s => DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out lDate))) return typeof(DateTime);
            return typeof(string);
        }
    }
}
